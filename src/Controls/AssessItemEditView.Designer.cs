namespace PMUtils.UI.Controls
{
    partial class AssessItemEditView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.groupBasicInfo = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditItemName = new DevExpress.XtraEditors.TextEdit();
            this.spinEditSort = new DevExpress.XtraEditors.SpinEdit();
            this.treeListIndicators = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupBasicInfo)).BeginInit();
            this.groupBasicInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListIndicators)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBasicInfo
            // 
            this.groupBasicInfo.Controls.Add(this.layoutControl1);
            this.groupBasicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBasicInfo.Location = new System.Drawing.Point(0, 0);
            this.groupBasicInfo.Name = "groupBasicInfo";
            this.groupBasicInfo.Size = new System.Drawing.Size(800, 560);
            this.groupBasicInfo.TabIndex = 0;
            this.groupBasicInfo.Text = "评定项";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEditItemName);
            this.layoutControl1.Controls.Add(this.spinEditSort);
            this.layoutControl1.Controls.Add(this.treeListIndicators);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 21);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(796, 537);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEditItemName
            // 
            this.textEditItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditItemName.Location = new System.Drawing.Point(106, 8);
            this.textEditItemName.Name = "textEditItemName";
            this.textEditItemName.Size = new System.Drawing.Size(680, 22);
            this.textEditItemName.StyleController = this.layoutControl1;
            this.textEditItemName.TabIndex = 0;
            // 
            // spinEditSort
            // 
            this.spinEditSort.Location = new System.Drawing.Point(106, 38);
            this.spinEditSort.Name = "spinEditSort";
            this.spinEditSort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditSort.Size = new System.Drawing.Size(160, 22);
            this.spinEditSort.StyleController = this.layoutControl1;
            this.spinEditSort.TabIndex = 1;
            // 
            // treeListIndicators
            // 
            this.treeListIndicators.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListIndicators.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeListIndicators.Location = new System.Drawing.Point(106, 68);
            this.treeListIndicators.Name = "treeListIndicators";
            this.treeListIndicators.OptionsBehavior.Editable = false;
            this.treeListIndicators.OptionsView.ShowButtons = false;
            this.treeListIndicators.OptionsView.ShowColumns = false;
            this.treeListIndicators.OptionsView.ShowVertLines = false;
            this.treeListIndicators.Size = new System.Drawing.Size(680, 160);
            this.treeListIndicators.TabIndex = 2;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "输出指标";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(796, 537);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEditItemName;
            this.layoutControlItem1.Location = new System.Drawing.Point(6, 8);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(780, 22);
            this.layoutControlItem1.Text = "评定项名称：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.spinEditSort;
            this.layoutControlItem2.Location = new System.Drawing.Point(6, 38);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(260, 22);
            this.layoutControlItem2.Text = "计算顺序：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.treeListIndicators;
            this.layoutControlItem3.Location = new System.Drawing.Point(6, 68);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(780, 160);
            this.layoutControlItem3.Text = "输出指标：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(96, 14);
            // 
            // AssessItemEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBasicInfo);
            this.Name = "AssessItemEditView";
            this.Size = new System.Drawing.Size(800, 560);
            ((System.ComponentModel.ISupportInitialize)(this.groupBasicInfo)).EndInit();
            this.groupBasicInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListIndicators)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.GroupControl groupBasicInfo;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEditItemName;
        private DevExpress.XtraEditors.SpinEdit spinEditSort;
        private DevExpress.XtraTreeList.TreeList treeListIndicators;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
