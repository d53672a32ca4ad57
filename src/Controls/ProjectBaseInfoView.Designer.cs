namespace PMUtils.UI.Controls
{
    partial class ProjectBaseInfoView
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.textEditRouteCode = new DevExpress.XtraEditors.TextEdit();
            this.textEditDirection = new DevExpress.XtraEditors.TextEdit();
            this.textEditLane = new DevExpress.XtraEditors.TextEdit();
            this.textEditBeginMileage = new DevExpress.XtraEditors.TextEdit();
            this.textEditEndMileage = new DevExpress.XtraEditors.TextEdit();
            this.textEditStandardCategory = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRouteCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBeginMileage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEndMileage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStandardCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEditName);
            this.layoutControl1.Controls.Add(this.textEditRouteCode);
            this.layoutControl1.Controls.Add(this.textEditDirection);
            this.layoutControl1.Controls.Add(this.textEditLane);
            this.layoutControl1.Controls.Add(this.textEditBeginMileage);
            this.layoutControl1.Controls.Add(this.textEditEndMileage);
            this.layoutControl1.Controls.Add(this.textEditStandardCategory);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1099, 695);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEditName
            // 
            this.textEditName.Enabled = false;
            this.textEditName.Location = new System.Drawing.Point(78, 12);
            this.textEditName.Name = "textEditName";
            this.textEditName.Size = new System.Drawing.Size(400, 20);
            this.textEditName.StyleController = this.layoutControl1;
            this.textEditName.TabIndex = 0;
            // 
            // textEditRouteCode
            // 
            this.textEditRouteCode.Enabled = false;
            this.textEditRouteCode.Location = new System.Drawing.Point(78, 40);
            this.textEditRouteCode.Name = "textEditRouteCode";
            this.textEditRouteCode.Size = new System.Drawing.Size(400, 20);
            this.textEditRouteCode.StyleController = this.layoutControl1;
            this.textEditRouteCode.TabIndex = 1;
            // 
            // textEditDirection
            // 
            this.textEditDirection.Enabled = false;
            this.textEditDirection.Location = new System.Drawing.Point(78, 68);
            this.textEditDirection.Name = "textEditDirection";
            this.textEditDirection.Size = new System.Drawing.Size(400, 20);
            this.textEditDirection.StyleController = this.layoutControl1;
            this.textEditDirection.TabIndex = 2;
            // 
            // textEditLane
            // 
            this.textEditLane.Enabled = false;
            this.textEditLane.Location = new System.Drawing.Point(78, 96);
            this.textEditLane.Name = "textEditLane";
            this.textEditLane.Size = new System.Drawing.Size(400, 20);
            this.textEditLane.StyleController = this.layoutControl1;
            this.textEditLane.TabIndex = 3;
            // 
            // textEditBeginMileage
            // 
            this.textEditBeginMileage.Enabled = false;
            this.textEditBeginMileage.Location = new System.Drawing.Point(78, 124);
            this.textEditBeginMileage.Name = "textEditBeginMileage";
            this.textEditBeginMileage.Size = new System.Drawing.Size(400, 20);
            this.textEditBeginMileage.StyleController = this.layoutControl1;
            this.textEditBeginMileage.TabIndex = 4;
            // 
            // textEditEndMileage
            // 
            this.textEditEndMileage.Enabled = false;
            this.textEditEndMileage.Location = new System.Drawing.Point(78, 152);
            this.textEditEndMileage.Name = "textEditEndMileage";
            this.textEditEndMileage.Size = new System.Drawing.Size(400, 20);
            this.textEditEndMileage.StyleController = this.layoutControl1;
            this.textEditEndMileage.TabIndex = 5;
            // 
            // textEditStandardCategory
            // 
            this.textEditStandardCategory.Enabled = false;
            this.textEditStandardCategory.Location = new System.Drawing.Point(78, 180);
            this.textEditStandardCategory.Name = "textEditStandardCategory";
            this.textEditStandardCategory.Size = new System.Drawing.Size(400, 20);
            this.textEditStandardCategory.StyleController = this.layoutControl1;
            this.textEditStandardCategory.TabIndex = 6;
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
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1099, 695);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEditName;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(470, 28);
            this.layoutControlItem1.Text = "工程名称：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEditRouteCode;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(470, 28);
            this.layoutControlItem2.Text = "路线编号：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEditDirection;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(470, 28);
            this.layoutControlItem3.Text = "方向：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEditLane;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(470, 28);
            this.layoutControlItem4.Text = "车道：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEditBeginMileage;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(470, 28);
            this.layoutControlItem5.Text = "起点桩号：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEditEndMileage;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(470, 28);
            this.layoutControlItem6.Text = "终点桩号：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEditStandardCategory;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(470, 28);
            this.layoutControlItem7.Text = "技术等级：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 196);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1079, 479);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ProjectBaseInfoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ProjectBaseInfoView";
            this.Size = new System.Drawing.Size(1099, 695);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRouteCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBeginMileage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEndMileage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStandardCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.TextEdit textEditRouteCode;
        private DevExpress.XtraEditors.TextEdit textEditDirection;
        private DevExpress.XtraEditors.TextEdit textEditLane;
        private DevExpress.XtraEditors.TextEdit textEditBeginMileage;
        private DevExpress.XtraEditors.TextEdit textEditEndMileage;
        private DevExpress.XtraEditors.TextEdit textEditStandardCategory;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
