namespace PMUtils.UI.Forms
{
    partial class MainViewForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainViewForm));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnImportProject = new DevExpress.XtraBars.BarButtonItem();
            this.btnAssessAllProject = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportAllProject = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditAssessTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditParameterTable = new DevExpress.XtraBars.BarButtonItem();
            this.btnClearProjects = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportRouteSegmentTable = new DevExpress.XtraBars.BarButtonItem();
            this.btnAssessAllRoute = new DevExpress.XtraBars.BarButtonItem();
            this.btnClearRouteProperties = new DevExpress.XtraBars.BarButtonItem();
            this.btnTest = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportAllRoute = new DevExpress.XtraBars.BarButtonItem();
            this.skinRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.btnConvertExportExcelTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnConvertExportExcelTemplate2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditExportTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage6 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnTest1 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowMinimizeRibbon = false;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnImportProject,
            this.btnAssessAllProject,
            this.btnExportAllProject,
            this.btnEditAssessTemplate,
            this.btnEditParameterTable,
            this.btnClearProjects,
            this.btnImportRouteSegmentTable,
            this.btnAssessAllRoute,
            this.btnClearRouteProperties,
            this.btnTest,
            this.btnExportAllRoute,
            this.skinRibbonGalleryBarItem1,
            this.btnConvertExportExcelTemplate,
            this.btnConvertExportExcelTemplate2,
            this.btnEditExportTemplate,
            this.btnTest1});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 17;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage3,
            this.ribbonPage5,
            this.ribbonPage4,
            this.ribbonPage6});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.Size = new System.Drawing.Size(1113, 147);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnImportProject
            // 
            this.btnImportProject.Caption = "导入工程";
            this.btnImportProject.Id = 1;
            this.btnImportProject.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImportProject.ImageOptions.Image")));
            this.btnImportProject.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnImportProject.ImageOptions.LargeImage")));
            this.btnImportProject.Name = "btnImportProject";
            this.btnImportProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportProject_ItemClick);
            // 
            // btnAssessAllProject
            // 
            this.btnAssessAllProject.Caption = "评定所有工程";
            this.btnAssessAllProject.Id = 2;
            this.btnAssessAllProject.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAssessAllProject.ImageOptions.Image")));
            this.btnAssessAllProject.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAssessAllProject.ImageOptions.LargeImage")));
            this.btnAssessAllProject.Name = "btnAssessAllProject";
            this.btnAssessAllProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAssessAllProject_ItemClick);
            // 
            // btnExportAllProject
            // 
            this.btnExportAllProject.Caption = "导出所有工程";
            this.btnExportAllProject.Id = 3;
            this.btnExportAllProject.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExportAllProject.ImageOptions.Image")));
            this.btnExportAllProject.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnExportAllProject.ImageOptions.LargeImage")));
            this.btnExportAllProject.Name = "btnExportAllProject";
            this.btnExportAllProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportAllProject_ItemClick);
            // 
            // btnEditAssessTemplate
            // 
            this.btnEditAssessTemplate.Caption = "编辑评定模板";
            this.btnEditAssessTemplate.Id = 4;
            this.btnEditAssessTemplate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditAssessTemplate.ImageOptions.Image")));
            this.btnEditAssessTemplate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEditAssessTemplate.ImageOptions.LargeImage")));
            this.btnEditAssessTemplate.Name = "btnEditAssessTemplate";
            this.btnEditAssessTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditAssessTemplate_ItemClick);
            // 
            // btnEditParameterTable
            // 
            this.btnEditParameterTable.Caption = "编辑参数表";
            this.btnEditParameterTable.Id = 5;
            this.btnEditParameterTable.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditParameterTable.ImageOptions.Image")));
            this.btnEditParameterTable.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEditParameterTable.ImageOptions.LargeImage")));
            this.btnEditParameterTable.Name = "btnEditParameterTable";
            this.btnEditParameterTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditParameterTable_ItemClick);
            // 
            // btnClearProjects
            // 
            this.btnClearProjects.Caption = "清空工程";
            this.btnClearProjects.Id = 6;
            this.btnClearProjects.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClearProjects.ImageOptions.Image")));
            this.btnClearProjects.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnClearProjects.ImageOptions.LargeImage")));
            this.btnClearProjects.Name = "btnClearProjects";
            this.btnClearProjects.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClearProjects_ItemClick);
            // 
            // btnImportRouteSegmentTable
            // 
            this.btnImportRouteSegmentTable.Caption = "导入路线分段表";
            this.btnImportRouteSegmentTable.Id = 7;
            this.btnImportRouteSegmentTable.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImportRouteSegmentTable.ImageOptions.Image")));
            this.btnImportRouteSegmentTable.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnImportRouteSegmentTable.ImageOptions.LargeImage")));
            this.btnImportRouteSegmentTable.Name = "btnImportRouteSegmentTable";
            this.btnImportRouteSegmentTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportRouteSegmentTable_ItemClick);
            // 
            // btnAssessAllRoute
            // 
            this.btnAssessAllRoute.Caption = "评定所有路线";
            this.btnAssessAllRoute.Id = 8;
            this.btnAssessAllRoute.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAssessAllRoute.ImageOptions.Image")));
            this.btnAssessAllRoute.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAssessAllRoute.ImageOptions.LargeImage")));
            this.btnAssessAllRoute.Name = "btnAssessAllRoute";
            this.btnAssessAllRoute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAssessAllRoute_ItemClick);
            // 
            // btnClearRouteProperties
            // 
            this.btnClearRouteProperties.Caption = "清空路线属性";
            this.btnClearRouteProperties.Id = 9;
            this.btnClearRouteProperties.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClearRouteProperties.ImageOptions.Image")));
            this.btnClearRouteProperties.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnClearRouteProperties.ImageOptions.LargeImage")));
            this.btnClearRouteProperties.Name = "btnClearRouteProperties";
            this.btnClearRouteProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClearRouteProperties_ItemClick);
            // 
            // btnTest
            // 
            this.btnTest.Caption = "测试";
            this.btnTest.Id = 10;
            this.btnTest.Name = "btnTest";
            this.btnTest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTest_ItemClick);
            // 
            // btnExportAllRoute
            // 
            this.btnExportAllRoute.Caption = "导出所有路线";
            this.btnExportAllRoute.Id = 11;
            this.btnExportAllRoute.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExportAllRoute.ImageOptions.Image")));
            this.btnExportAllRoute.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnExportAllRoute.ImageOptions.LargeImage")));
            this.btnExportAllRoute.Name = "btnExportAllRoute";
            this.btnExportAllRoute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportAllRoute_ItemClick);
            // 
            // skinRibbonGalleryBarItem1
            // 
            this.skinRibbonGalleryBarItem1.Caption = "skinRibbonGalleryBarItem1";
            this.skinRibbonGalleryBarItem1.Id = 12;
            this.skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
            // 
            // btnConvertExportExcelTemplate
            // 
            this.btnConvertExportExcelTemplate.Caption = "TXT转换模板(工程)";
            this.btnConvertExportExcelTemplate.Id = 13;
            this.btnConvertExportExcelTemplate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConvertExportExcelTemplate.ImageOptions.Image")));
            this.btnConvertExportExcelTemplate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvertExportExcelTemplate.ImageOptions.LargeImage")));
            this.btnConvertExportExcelTemplate.Name = "btnConvertExportExcelTemplate";
            this.btnConvertExportExcelTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvertExportExcelTemplate_ItemClick);
            // 
            // btnConvertExportExcelTemplate2
            // 
            this.btnConvertExportExcelTemplate2.Caption = "TXT转换模板(全局)";
            this.btnConvertExportExcelTemplate2.Id = 14;
            this.btnConvertExportExcelTemplate2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConvertExportExcelTemplate2.ImageOptions.Image")));
            this.btnConvertExportExcelTemplate2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConvertExportExcelTemplate2.ImageOptions.LargeImage")));
            this.btnConvertExportExcelTemplate2.Name = "btnConvertExportExcelTemplate2";
            this.btnConvertExportExcelTemplate2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvertExportExcelTemplate2_ItemClick);
            // 
            // btnEditExportTemplate
            // 
            this.btnEditExportTemplate.Caption = "编辑输出模板";
            this.btnEditExportTemplate.Id = 15;
            this.btnEditExportTemplate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditExportTemplate.ImageOptions.Image")));
            this.btnEditExportTemplate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEditExportTemplate.ImageOptions.LargeImage")));
            this.btnEditExportTemplate.Name = "btnEditExportTemplate";
            this.btnEditExportTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditExportTemplate_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup11,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4,
            this.ribbonPageGroup12});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "开始";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnImportProject);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnClearProjects);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "工程";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.btnImportRouteSegmentTable);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnClearRouteProperties);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.ShowCaptionButton = false;
            this.ribbonPageGroup11.Text = "路线";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAssessAllProject);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAssessAllRoute);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "评定";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnExportAllProject);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnExportAllRoute);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "输出";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnEditParameterTable);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "参数表";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5,
            this.ribbonPageGroup6,
            this.ribbonPageGroup7});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "模板";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.ShowCaptionButton = false;
            this.ribbonPageGroup5.Text = "导入模板";
            this.ribbonPageGroup5.Visible = false;
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnEditAssessTemplate);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.ShowCaptionButton = false;
            this.ribbonPageGroup6.Text = "评定模板";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.btnConvertExportExcelTemplate);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnConvertExportExcelTemplate2);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnEditExportTemplate);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.ShowCaptionButton = false;
            this.ribbonPageGroup7.Text = "输出模板";
            // 
            // ribbonPage5
            // 
            this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup9});
            this.ribbonPage5.Name = "ribbonPage5";
            this.ribbonPage5.Text = "数据";
            this.ribbonPage5.Visible = false;
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnTest);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "ribbonPageGroup9";
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "插件";
            this.ribbonPage4.Visible = false;
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "ribbonPageGroup8";
            // 
            // ribbonPage6
            // 
            this.ribbonPage6.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup10});
            this.ribbonPage6.Name = "ribbonPage6";
            this.ribbonPage6.Text = "系统";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.skinRibbonGalleryBarItem1);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.ShowCaptionButton = false;
            this.ribbonPageGroup10.Text = "风格";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.btnTest1);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.ShowCaptionButton = false;
            this.ribbonPageGroup12.Text = "专用测试";
            // 
            // btnTest1
            // 
            this.btnTest1.Caption = "1号测试";
            this.btnTest1.Id = 16;
            this.btnTest1.Name = "btnTest1";
            this.btnTest1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTest1_ItemClick);
            // 
            // MainViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1113, 735);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "MainViewForm";
            this.Ribbon = this.ribbonControl1;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "路线工程迁移工具";
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarButtonItem btnImportProject;
        private DevExpress.XtraBars.BarButtonItem btnAssessAllProject;
        private DevExpress.XtraBars.BarButtonItem btnExportAllProject;
        private DevExpress.XtraBars.BarButtonItem btnEditAssessTemplate;
        private DevExpress.XtraBars.BarButtonItem btnEditParameterTable;
        private DevExpress.XtraBars.BarButtonItem btnClearProjects;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.BarButtonItem btnImportRouteSegmentTable;
        private DevExpress.XtraBars.BarButtonItem btnAssessAllRoute;
        private DevExpress.XtraBars.BarButtonItem btnClearRouteProperties;
        private DevExpress.XtraBars.BarButtonItem btnTest;
        private DevExpress.XtraBars.BarButtonItem btnExportAllRoute;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem1;
        private DevExpress.XtraBars.BarButtonItem btnConvertExportExcelTemplate;
        private DevExpress.XtraBars.BarButtonItem btnConvertExportExcelTemplate2;
        private DevExpress.XtraBars.BarButtonItem btnEditExportTemplate;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.BarButtonItem btnTest1;
    }
}
