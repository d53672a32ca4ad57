namespace PMUtils.UI.Controls
{
    partial class ExportIndicatorTableItemEditView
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

        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions7 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions8 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.groupBasicInfo = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditMethodName = new DevExpress.XtraEditors.TextEdit();
            this.spinEditUnitSpacing = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditMinStartUnitLength = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditMinStopUnitLength = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditMergeUnits = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditContinuousUnits = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEditAssessTemplate = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelLeft = new DevExpress.XtraEditors.PanelControl();
            this.groupExportFiles = new DevExpress.XtraEditors.GroupControl();
            this.treeListFileInfoList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.panelFill = new DevExpress.XtraEditors.PanelControl();
            this.groupFileInfo = new DevExpress.XtraEditors.GroupControl();
            this.panelColumnsInfo = new DevExpress.XtraEditors.PanelControl();
            this.gridControlColumns = new DevExpress.XtraGrid.GridControl();
            this.gridViewColumns = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelBaseFileBasicInfo = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.buttonEditDstPathExpr = new DevExpress.XtraEditors.ButtonEdit();
            this.textEditFileInfoRemark = new DevExpress.XtraEditors.TextEdit();
            this.textEditUnitMatchExpr = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelTextFileBasicInfo = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditExportColumnNames = new DevExpress.XtraEditors.CheckEdit();
            this.cbxSeparateString = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxNewLineString = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxEncoding = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelExcelFileBasicInfo = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.buttonEditExcelTemplateName = new DevExpress.XtraEditors.ButtonEdit();
            this.spinEditExcelFormatRowIndex = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmsFileinfo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加Excel输出文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加Text输出文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制并粘贴为Excel输出文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制并粘贴为Text输出文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴为Excel输出文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴为Text输出文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBasicInfo)).BeginInit();
            this.groupBasicInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMethodName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditUnitSpacing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMinStartUnitLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMinStopUnitLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMergeUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditContinuousUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditAssessTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLeft)).BeginInit();
            this.panelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupExportFiles)).BeginInit();
            this.groupExportFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListFileInfoList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFill)).BeginInit();
            this.panelFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupFileInfo)).BeginInit();
            this.groupFileInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelColumnsInfo)).BeginInit();
            this.panelColumnsInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBaseFileBasicInfo)).BeginInit();
            this.panelBaseFileBasicInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditDstPathExpr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFileInfoRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUnitMatchExpr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTextFileBasicInfo)).BeginInit();
            this.panelTextFileBasicInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExportColumnNames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSeparateString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNewLineString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEncoding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelExcelFileBasicInfo)).BeginInit();
            this.panelExcelFileBasicInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditExcelTemplateName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditExcelFormatRowIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.cmsFileinfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.groupBasicInfo);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1046, 126);
            this.panelTop.TabIndex = 0;
            // 
            // groupBasicInfo
            // 
            this.groupBasicInfo.Controls.Add(this.layoutControl1);
            this.groupBasicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBasicInfo.Location = new System.Drawing.Point(2, 2);
            this.groupBasicInfo.Name = "groupBasicInfo";
            this.groupBasicInfo.Size = new System.Drawing.Size(1042, 122);
            this.groupBasicInfo.TabIndex = 0;
            this.groupBasicInfo.Text = "基本信息";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEditMethodName);
            this.layoutControl1.Controls.Add(this.spinEditUnitSpacing);
            this.layoutControl1.Controls.Add(this.spinEditMinStartUnitLength);
            this.layoutControl1.Controls.Add(this.spinEditMinStopUnitLength);
            this.layoutControl1.Controls.Add(this.checkEditMergeUnits);
            this.layoutControl1.Controls.Add(this.checkEditContinuousUnits);
            this.layoutControl1.Controls.Add(this.buttonEditAssessTemplate);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 21);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1038, 99);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEditMethodName
            // 
            this.textEditMethodName.Location = new System.Drawing.Point(102, 3);
            this.textEditMethodName.Name = "textEditMethodName";
            this.textEditMethodName.Size = new System.Drawing.Size(933, 20);
            this.textEditMethodName.StyleController = this.layoutControl1;
            this.textEditMethodName.TabIndex = 4;
            // 
            // spinEditUnitSpacing
            // 
            this.spinEditUnitSpacing.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditUnitSpacing.Location = new System.Drawing.Point(102, 51);
            this.spinEditUnitSpacing.Name = "spinEditUnitSpacing";
            this.spinEditUnitSpacing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditUnitSpacing.Size = new System.Drawing.Size(236, 20);
            this.spinEditUnitSpacing.StyleController = this.layoutControl1;
            this.spinEditUnitSpacing.TabIndex = 6;
            // 
            // spinEditMinStartUnitLength
            // 
            this.spinEditMinStartUnitLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditMinStartUnitLength.Location = new System.Drawing.Point(451, 51);
            this.spinEditMinStartUnitLength.Name = "spinEditMinStartUnitLength";
            this.spinEditMinStartUnitLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditMinStartUnitLength.Size = new System.Drawing.Size(236, 20);
            this.spinEditMinStartUnitLength.StyleController = this.layoutControl1;
            this.spinEditMinStartUnitLength.TabIndex = 7;
            // 
            // spinEditMinStopUnitLength
            // 
            this.spinEditMinStopUnitLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditMinStopUnitLength.Location = new System.Drawing.Point(800, 51);
            this.spinEditMinStopUnitLength.Name = "spinEditMinStopUnitLength";
            this.spinEditMinStopUnitLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditMinStopUnitLength.Size = new System.Drawing.Size(235, 20);
            this.spinEditMinStopUnitLength.StyleController = this.layoutControl1;
            this.spinEditMinStopUnitLength.TabIndex = 8;
            // 
            // checkEditMergeUnits
            // 
            this.checkEditMergeUnits.Location = new System.Drawing.Point(3, 75);
            this.checkEditMergeUnits.Name = "checkEditMergeUnits";
            this.checkEditMergeUnits.Properties.Caption = "合并单元后再匹配表?";
            this.checkEditMergeUnits.Size = new System.Drawing.Size(335, 19);
            this.checkEditMergeUnits.StyleController = this.layoutControl1;
            this.checkEditMergeUnits.TabIndex = 9;
            // 
            // checkEditContinuousUnits
            // 
            this.checkEditContinuousUnits.Location = new System.Drawing.Point(352, 75);
            this.checkEditContinuousUnits.Name = "checkEditContinuousUnits";
            this.checkEditContinuousUnits.Properties.Caption = "连续单元的判断?";
            this.checkEditContinuousUnits.Size = new System.Drawing.Size(335, 19);
            this.checkEditContinuousUnits.StyleController = this.layoutControl1;
            this.checkEditContinuousUnits.TabIndex = 10;
            // 
            // buttonEditAssessTemplate
            // 
            this.buttonEditAssessTemplate.Location = new System.Drawing.Point(102, 27);
            this.buttonEditAssessTemplate.Name = "buttonEditAssessTemplate";
            this.buttonEditAssessTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditAssessTemplate.Size = new System.Drawing.Size(933, 20);
            this.buttonEditAssessTemplate.StyleController = this.layoutControl1;
            this.buttonEditAssessTemplate.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1038, 99);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEditMethodName;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1036, 24);
            this.layoutControlItem1.Text = "导出方法名：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.buttonEditAssessTemplate;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1036, 24);
            this.layoutControlItem2.Text = "评定模板：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.spinEditUnitSpacing;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(339, 24);
            this.layoutControlItem3.Text = "单元划分间距：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.spinEditMinStartUnitLength;
            this.layoutControlItem4.Location = new System.Drawing.Point(349, 48);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(339, 24);
            this.layoutControlItem4.Text = "始单元最小长度：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.spinEditMinStopUnitLength;
            this.layoutControlItem5.Location = new System.Drawing.Point(698, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(338, 49);
            this.layoutControlItem5.Text = "终单元最小长度：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(96, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(339, 48);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 49);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(688, 48);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 49);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.checkEditMergeUnits;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(339, 25);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.checkEditContinuousUnits;
            this.layoutControlItem7.Location = new System.Drawing.Point(349, 72);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(339, 25);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.groupExportFiles);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 126);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(266, 546);
            this.panelLeft.TabIndex = 2;
            // 
            // groupExportFiles
            // 
            this.groupExportFiles.Controls.Add(this.treeListFileInfoList);
            this.groupExportFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupExportFiles.Location = new System.Drawing.Point(2, 2);
            this.groupExportFiles.Name = "groupExportFiles";
            this.groupExportFiles.Size = new System.Drawing.Size(262, 542);
            this.groupExportFiles.TabIndex = 0;
            this.groupExportFiles.Text = "输出文件列表";
            // 
            // treeListFileInfoList
            // 
            this.treeListFileInfoList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeListFileInfoList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListFileInfoList.Location = new System.Drawing.Point(2, 21);
            this.treeListFileInfoList.Name = "treeListFileInfoList";
            this.treeListFileInfoList.OptionsBehavior.Editable = false;
            this.treeListFileInfoList.OptionsView.ShowColumns = false;
            this.treeListFileInfoList.Size = new System.Drawing.Size(258, 519);
            this.treeListFileInfoList.TabIndex = 0;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // splitterControl2
            // 
            this.splitterControl2.Location = new System.Drawing.Point(266, 126);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(5, 546);
            this.splitterControl2.TabIndex = 3;
            this.splitterControl2.TabStop = false;
            // 
            // panelFill
            // 
            this.panelFill.Controls.Add(this.groupFileInfo);
            this.panelFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFill.Location = new System.Drawing.Point(271, 126);
            this.panelFill.Name = "panelFill";
            this.panelFill.Size = new System.Drawing.Size(775, 546);
            this.panelFill.TabIndex = 4;
            // 
            // groupFileInfo
            // 
            this.groupFileInfo.Controls.Add(this.panelColumnsInfo);
            this.groupFileInfo.Controls.Add(this.panelBaseFileBasicInfo);
            this.groupFileInfo.Controls.Add(this.panelTextFileBasicInfo);
            this.groupFileInfo.Controls.Add(this.panelExcelFileBasicInfo);
            this.groupFileInfo.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("保存", true, buttonImageOptions1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("添加列", true, buttonImageOptions2),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("插入列", true, buttonImageOptions3),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("删除列", true, buttonImageOptions4),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("上移列", true, buttonImageOptions5),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("下移列", true, buttonImageOptions6),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("复制列", true, buttonImageOptions7),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("按顺序刷新列名", true, buttonImageOptions8)});
            this.groupFileInfo.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupFileInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupFileInfo.Location = new System.Drawing.Point(2, 2);
            this.groupFileInfo.Name = "groupFileInfo";
            this.groupFileInfo.Size = new System.Drawing.Size(771, 542);
            this.groupFileInfo.TabIndex = 0;
            this.groupFileInfo.Text = "文件信息";
            // 
            // panelColumnsInfo
            // 
            this.panelColumnsInfo.Controls.Add(this.gridControlColumns);
            this.panelColumnsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelColumnsInfo.Location = new System.Drawing.Point(2, 220);
            this.panelColumnsInfo.Name = "panelColumnsInfo";
            this.panelColumnsInfo.Size = new System.Drawing.Size(767, 320);
            this.panelColumnsInfo.TabIndex = 3;
            // 
            // gridControlColumns
            // 
            this.gridControlColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlColumns.Location = new System.Drawing.Point(2, 2);
            this.gridControlColumns.MainView = this.gridViewColumns;
            this.gridControlColumns.Name = "gridControlColumns";
            this.gridControlColumns.Size = new System.Drawing.Size(763, 316);
            this.gridControlColumns.TabIndex = 0;
            this.gridControlColumns.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewColumns});
            // 
            // gridViewColumns
            // 
            this.gridViewColumns.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridViewColumns.GridControl = this.gridControlColumns;
            this.gridViewColumns.Name = "gridViewColumns";
            this.gridViewColumns.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "列名";
            this.gridColumn1.FieldName = "ColumnName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 88;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "显示表达式";
            this.gridColumn2.FieldName = "DisplayExprString";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 493;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "默认值表达式";
            this.gridColumn3.FieldName = "DefaultValueExprString";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 97;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "备注";
            this.gridColumn4.FieldName = "Remark";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 67;
            // 
            // panelBaseFileBasicInfo
            // 
            this.panelBaseFileBasicInfo.Controls.Add(this.layoutControl4);
            this.panelBaseFileBasicInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBaseFileBasicInfo.Location = new System.Drawing.Point(2, 140);
            this.panelBaseFileBasicInfo.Name = "panelBaseFileBasicInfo";
            this.panelBaseFileBasicInfo.Size = new System.Drawing.Size(767, 80);
            this.panelBaseFileBasicInfo.TabIndex = 2;
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.buttonEditDstPathExpr);
            this.layoutControl4.Controls.Add(this.textEditFileInfoRemark);
            this.layoutControl4.Controls.Add(this.textEditUnitMatchExpr);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(2, 2);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(763, 76);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // buttonEditDstPathExpr
            // 
            this.buttonEditDstPathExpr.Location = new System.Drawing.Point(126, 3);
            this.buttonEditDstPathExpr.Name = "buttonEditDstPathExpr";
            this.buttonEditDstPathExpr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditDstPathExpr.Size = new System.Drawing.Size(634, 20);
            this.buttonEditDstPathExpr.StyleController = this.layoutControl4;
            this.buttonEditDstPathExpr.TabIndex = 4;
            // 
            // textEditFileInfoRemark
            // 
            this.textEditFileInfoRemark.Location = new System.Drawing.Point(126, 51);
            this.textEditFileInfoRemark.Name = "textEditFileInfoRemark";
            this.textEditFileInfoRemark.Size = new System.Drawing.Size(634, 20);
            this.textEditFileInfoRemark.StyleController = this.layoutControl4;
            this.textEditFileInfoRemark.TabIndex = 6;
            // 
            // textEditUnitMatchExpr
            // 
            this.textEditUnitMatchExpr.Location = new System.Drawing.Point(126, 27);
            this.textEditUnitMatchExpr.Name = "textEditUnitMatchExpr";
            this.textEditUnitMatchExpr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEditUnitMatchExpr.Size = new System.Drawing.Size(634, 20);
            this.textEditUnitMatchExpr.StyleController = this.layoutControl4;
            this.textEditUnitMatchExpr.TabIndex = 5;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup4.Size = new System.Drawing.Size(763, 76);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.buttonEditDstPathExpr;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(761, 24);
            this.layoutControlItem14.Text = "输出路径表达式：";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.textEditUnitMatchExpr;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(761, 24);
            this.layoutControlItem15.Text = "单元匹配条件表达式：";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(120, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.textEditFileInfoRemark;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(761, 26);
            this.layoutControlItem16.Text = "备注：";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(120, 14);
            // 
            // panelTextFileBasicInfo
            // 
            this.panelTextFileBasicInfo.Controls.Add(this.layoutControl3);
            this.panelTextFileBasicInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTextFileBasicInfo.Location = new System.Drawing.Point(2, 83);
            this.panelTextFileBasicInfo.Name = "panelTextFileBasicInfo";
            this.panelTextFileBasicInfo.Size = new System.Drawing.Size(767, 57);
            this.panelTextFileBasicInfo.TabIndex = 1;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.checkEditExportColumnNames);
            this.layoutControl3.Controls.Add(this.cbxSeparateString);
            this.layoutControl3.Controls.Add(this.cbxNewLineString);
            this.layoutControl3.Controls.Add(this.cbxEncoding);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(2, 2);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(763, 53);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // checkEditExportColumnNames
            // 
            this.checkEditExportColumnNames.Location = new System.Drawing.Point(3, 3);
            this.checkEditExportColumnNames.Name = "checkEditExportColumnNames";
            this.checkEditExportColumnNames.Properties.Caption = "是否导出列名?";
            this.checkEditExportColumnNames.Size = new System.Drawing.Size(376, 19);
            this.checkEditExportColumnNames.StyleController = this.layoutControl3;
            this.checkEditExportColumnNames.TabIndex = 4;
            // 
            // cbxSeparateString
            // 
            this.cbxSeparateString.Location = new System.Drawing.Point(434, 3);
            this.cbxSeparateString.Name = "cbxSeparateString";
            this.cbxSeparateString.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxSeparateString.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxSeparateString.Size = new System.Drawing.Size(326, 20);
            this.cbxSeparateString.StyleController = this.layoutControl3;
            this.cbxSeparateString.TabIndex = 5;
            // 
            // cbxNewLineString
            // 
            this.cbxNewLineString.Location = new System.Drawing.Point(54, 27);
            this.cbxNewLineString.Name = "cbxNewLineString";
            this.cbxNewLineString.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxNewLineString.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxNewLineString.Size = new System.Drawing.Size(325, 20);
            this.cbxNewLineString.StyleController = this.layoutControl3;
            this.cbxNewLineString.TabIndex = 6;
            // 
            // cbxEncoding
            // 
            this.cbxEncoding.Location = new System.Drawing.Point(434, 27);
            this.cbxEncoding.Name = "cbxEncoding";
            this.cbxEncoding.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxEncoding.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxEncoding.Size = new System.Drawing.Size(326, 20);
            this.cbxEncoding.StyleController = this.layoutControl3;
            this.cbxEncoding.TabIndex = 7;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem11,
            this.layoutControlItem13});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup3.Size = new System.Drawing.Size(763, 53);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.checkEditExportColumnNames;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(380, 24);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cbxNewLineString;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(380, 27);
            this.layoutControlItem12.Text = "换行符：";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cbxSeparateString;
            this.layoutControlItem11.Location = new System.Drawing.Point(380, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(381, 24);
            this.layoutControlItem11.Text = "分隔符：";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.cbxEncoding;
            this.layoutControlItem13.Location = new System.Drawing.Point(380, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(381, 27);
            this.layoutControlItem13.Text = "字符集：";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(48, 14);
            // 
            // panelExcelFileBasicInfo
            // 
            this.panelExcelFileBasicInfo.Controls.Add(this.layoutControl2);
            this.panelExcelFileBasicInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelExcelFileBasicInfo.Location = new System.Drawing.Point(2, 27);
            this.panelExcelFileBasicInfo.Name = "panelExcelFileBasicInfo";
            this.panelExcelFileBasicInfo.Size = new System.Drawing.Size(767, 56);
            this.panelExcelFileBasicInfo.TabIndex = 0;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.buttonEditExcelTemplateName);
            this.layoutControl2.Controls.Add(this.spinEditExcelFormatRowIndex);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(763, 52);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // buttonEditExcelTemplateName
            // 
            this.buttonEditExcelTemplateName.Location = new System.Drawing.Point(106, 3);
            this.buttonEditExcelTemplateName.Name = "buttonEditExcelTemplateName";
            this.buttonEditExcelTemplateName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditExcelTemplateName.Size = new System.Drawing.Size(654, 20);
            this.buttonEditExcelTemplateName.StyleController = this.layoutControl2;
            this.buttonEditExcelTemplateName.TabIndex = 4;
            // 
            // spinEditExcelFormatRowIndex
            // 
            this.spinEditExcelFormatRowIndex.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditExcelFormatRowIndex.Location = new System.Drawing.Point(106, 27);
            this.spinEditExcelFormatRowIndex.Name = "spinEditExcelFormatRowIndex";
            this.spinEditExcelFormatRowIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditExcelFormatRowIndex.Size = new System.Drawing.Size(654, 20);
            this.spinEditExcelFormatRowIndex.StyleController = this.layoutControl2;
            this.spinEditExcelFormatRowIndex.TabIndex = 5;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup2.Size = new System.Drawing.Size(763, 52);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.buttonEditExcelTemplateName;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(761, 24);
            this.layoutControlItem8.Text = "Excel模板名称：";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(100, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.spinEditExcelFormatRowIndex;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(761, 26);
            this.layoutControlItem9.Text = "Excel样式行索引：";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(100, 14);
            // 
            // cmsFileinfo
            // 
            this.cmsFileinfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加Excel输出文件ToolStripMenuItem,
            this.添加Text输出文件ToolStripMenuItem,
            this.toolStripSeparator1,
            this.复制并粘贴为Excel输出文件ToolStripMenuItem,
            this.复制并粘贴为Text输出文件ToolStripMenuItem,
            this.toolStripSeparator2,
            this.复制ToolStripMenuItem,
            this.toolStripSeparator3,
            this.粘贴为Excel输出文件ToolStripMenuItem,
            this.粘贴为Text输出文件ToolStripMenuItem,
            this.toolStripSeparator4,
            this.删除ToolStripMenuItem});
            this.cmsFileinfo.Name = "cmsFileinfo";
            this.cmsFileinfo.Size = new System.Drawing.Size(226, 204);
            // 
            // 添加Excel输出文件ToolStripMenuItem
            // 
            this.添加Excel输出文件ToolStripMenuItem.Name = "添加Excel输出文件ToolStripMenuItem";
            this.添加Excel输出文件ToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.添加Excel输出文件ToolStripMenuItem.Tag = "1";
            this.添加Excel输出文件ToolStripMenuItem.Text = "添加Excel输出文件";
            // 
            // 添加Text输出文件ToolStripMenuItem
            // 
            this.添加Text输出文件ToolStripMenuItem.Name = "添加Text输出文件ToolStripMenuItem";
            this.添加Text输出文件ToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.添加Text输出文件ToolStripMenuItem.Tag = "2";
            this.添加Text输出文件ToolStripMenuItem.Text = "添加Text输出文件";
            // 
            // 复制并粘贴为Excel输出文件ToolStripMenuItem
            // 
            this.复制并粘贴为Excel输出文件ToolStripMenuItem.Name = "复制并粘贴为Excel输出文件ToolStripMenuItem";
            this.复制并粘贴为Excel输出文件ToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.复制并粘贴为Excel输出文件ToolStripMenuItem.Tag = "3";
            this.复制并粘贴为Excel输出文件ToolStripMenuItem.Text = "复制并粘贴为Excel输出文件";
            // 
            // 复制并粘贴为Text输出文件ToolStripMenuItem
            // 
            this.复制并粘贴为Text输出文件ToolStripMenuItem.Name = "复制并粘贴为Text输出文件ToolStripMenuItem";
            this.复制并粘贴为Text输出文件ToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.复制并粘贴为Text输出文件ToolStripMenuItem.Tag = "4";
            this.复制并粘贴为Text输出文件ToolStripMenuItem.Text = "复制并粘贴为Text输出文件";
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.复制ToolStripMenuItem.Tag = "5";
            this.复制ToolStripMenuItem.Text = "复制";
            // 
            // 粘贴为Excel输出文件ToolStripMenuItem
            // 
            this.粘贴为Excel输出文件ToolStripMenuItem.Name = "粘贴为Excel输出文件ToolStripMenuItem";
            this.粘贴为Excel输出文件ToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.粘贴为Excel输出文件ToolStripMenuItem.Tag = "6";
            this.粘贴为Excel输出文件ToolStripMenuItem.Text = "粘贴为Excel输出文件";
            // 
            // 粘贴为Text输出文件ToolStripMenuItem
            // 
            this.粘贴为Text输出文件ToolStripMenuItem.Name = "粘贴为Text输出文件ToolStripMenuItem";
            this.粘贴为Text输出文件ToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.粘贴为Text输出文件ToolStripMenuItem.Tag = "7";
            this.粘贴为Text输出文件ToolStripMenuItem.Text = "粘贴为Text输出文件";
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.删除ToolStripMenuItem.Tag = "8";
            this.删除ToolStripMenuItem.Text = "删除";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(222, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(222, 6);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(222, 6);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(222, 6);
            // 
            // ExportIndicatorTableItemEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelFill);
            this.Controls.Add(this.splitterControl2);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelTop);
            this.Name = "ExportIndicatorTableItemEditView";
            this.Size = new System.Drawing.Size(1046, 672);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBasicInfo)).EndInit();
            this.groupBasicInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditMethodName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditUnitSpacing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMinStartUnitLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMinStopUnitLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMergeUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditContinuousUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditAssessTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLeft)).EndInit();
            this.panelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupExportFiles)).EndInit();
            this.groupExportFiles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListFileInfoList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFill)).EndInit();
            this.panelFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupFileInfo)).EndInit();
            this.groupFileInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelColumnsInfo)).EndInit();
            this.panelColumnsInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBaseFileBasicInfo)).EndInit();
            this.panelBaseFileBasicInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditDstPathExpr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFileInfoRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUnitMatchExpr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTextFileBasicInfo)).EndInit();
            this.panelTextFileBasicInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExportColumnNames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSeparateString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNewLineString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEncoding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelExcelFileBasicInfo)).EndInit();
            this.panelExcelFileBasicInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditExcelTemplateName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditExcelFormatRowIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.cmsFileinfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.PanelControl panelLeft;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraEditors.GroupControl groupBasicInfo;
        private DevExpress.XtraEditors.GroupControl groupExportFiles;
        private DevExpress.XtraEditors.PanelControl panelFill;
        private DevExpress.XtraEditors.GroupControl groupFileInfo;
        private DevExpress.XtraTreeList.TreeList treeListFileInfoList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEditMethodName;
        private DevExpress.XtraEditors.SpinEdit spinEditUnitSpacing;
        private DevExpress.XtraEditors.SpinEdit spinEditMinStartUnitLength;
        private DevExpress.XtraEditors.SpinEdit spinEditMinStopUnitLength;
        private DevExpress.XtraEditors.CheckEdit checkEditMergeUnits;
        private DevExpress.XtraEditors.CheckEdit checkEditContinuousUnits;
        private DevExpress.XtraEditors.ButtonEdit buttonEditAssessTemplate;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.PanelControl panelColumnsInfo;
        private DevExpress.XtraEditors.PanelControl panelBaseFileBasicInfo;
        private DevExpress.XtraEditors.PanelControl panelTextFileBasicInfo;
        private DevExpress.XtraEditors.PanelControl panelExcelFileBasicInfo;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.ButtonEdit buttonEditExcelTemplateName;
        private DevExpress.XtraEditors.SpinEdit spinEditExcelFormatRowIndex;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.CheckEdit checkEditExportColumnNames;
        private DevExpress.XtraEditors.ComboBoxEdit cbxSeparateString;
        private DevExpress.XtraEditors.ComboBoxEdit cbxNewLineString;
        private DevExpress.XtraEditors.ComboBoxEdit cbxEncoding;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.ButtonEdit buttonEditDstPathExpr;
        private DevExpress.XtraEditors.TextEdit textEditFileInfoRemark;
        private DevExpress.XtraEditors.ButtonEdit textEditUnitMatchExpr;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraGrid.GridControl gridControlColumns;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewColumns;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.Windows.Forms.ContextMenuStrip cmsFileinfo;
        private System.Windows.Forms.ToolStripMenuItem 添加Excel输出文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加Text输出文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 复制并粘贴为Excel输出文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制并粘贴为Text输出文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 粘贴为Excel输出文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 粘贴为Text输出文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
    }
}
