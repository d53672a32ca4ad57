namespace PMUtils.UI.Controls
{
    partial class PBAssessItemEditView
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
            this.spinEditStatisticsSpacing = new DevExpress.XtraEditors.SpinEdit();
            this.textEditPB1ConditionExpr = new DevExpress.XtraEditors.TextEdit();
            this.textEditPB2ConditionExpr = new DevExpress.XtraEditors.TextEdit();
            this.textEditPB3ConditionExpr = new DevExpress.XtraEditors.TextEdit();
            this.spinEditSort = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupBasicInfo)).BeginInit();
            this.groupBasicInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStatisticsSpacing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPB1ConditionExpr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPB2ConditionExpr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPB3ConditionExpr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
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
            this.groupBasicInfo.Text = "PB评定项(路面跳车)";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEditItemName);
            this.layoutControl1.Controls.Add(this.spinEditStatisticsSpacing);
            this.layoutControl1.Controls.Add(this.textEditPB1ConditionExpr);
            this.layoutControl1.Controls.Add(this.textEditPB2ConditionExpr);
            this.layoutControl1.Controls.Add(this.textEditPB3ConditionExpr);
            this.layoutControl1.Controls.Add(this.spinEditSort);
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
            // spinEditStatisticsSpacing
            // 
            this.spinEditStatisticsSpacing.Location = new System.Drawing.Point(106, 38);
            this.spinEditStatisticsSpacing.Name = "spinEditStatisticsSpacing";
            this.spinEditStatisticsSpacing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditStatisticsSpacing.Size = new System.Drawing.Size(160, 22);
            this.spinEditStatisticsSpacing.StyleController = this.layoutControl1;
            this.spinEditStatisticsSpacing.TabIndex = 1;
            // 
            // textEditPB1ConditionExpr
            // 
            this.textEditPB1ConditionExpr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditPB1ConditionExpr.Location = new System.Drawing.Point(106, 68);
            this.textEditPB1ConditionExpr.Name = "textEditPB1ConditionExpr";
            this.textEditPB1ConditionExpr.Size = new System.Drawing.Size(680, 22);
            this.textEditPB1ConditionExpr.StyleController = this.layoutControl1;
            this.textEditPB1ConditionExpr.TabIndex = 2;
            // 
            // textEditPB2ConditionExpr
            // 
            this.textEditPB2ConditionExpr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditPB2ConditionExpr.Location = new System.Drawing.Point(106, 98);
            this.textEditPB2ConditionExpr.Name = "textEditPB2ConditionExpr";
            this.textEditPB2ConditionExpr.Size = new System.Drawing.Size(680, 22);
            this.textEditPB2ConditionExpr.StyleController = this.layoutControl1;
            this.textEditPB2ConditionExpr.TabIndex = 3;
            // 
            // textEditPB3ConditionExpr
            // 
            this.textEditPB3ConditionExpr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditPB3ConditionExpr.Location = new System.Drawing.Point(106, 128);
            this.textEditPB3ConditionExpr.Name = "textEditPB3ConditionExpr";
            this.textEditPB3ConditionExpr.Size = new System.Drawing.Size(680, 22);
            this.textEditPB3ConditionExpr.StyleController = this.layoutControl1;
            this.textEditPB3ConditionExpr.TabIndex = 4;
            // 
            // spinEditSort
            // 
            this.spinEditSort.Location = new System.Drawing.Point(106, 158);
            this.spinEditSort.Name = "spinEditSort";
            this.spinEditSort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditSort.Size = new System.Drawing.Size(160, 22);
            this.spinEditSort.StyleController = this.layoutControl1;
            this.spinEditSort.TabIndex = 5;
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
            this.layoutControlItem6});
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
            this.layoutControlItem2.Control = this.spinEditStatisticsSpacing;
            this.layoutControlItem2.Location = new System.Drawing.Point(6, 38);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(260, 22);
            this.layoutControlItem2.Text = "统计间距(米)：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEditPB1ConditionExpr;
            this.layoutControlItem3.Location = new System.Drawing.Point(6, 68);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(780, 22);
            this.layoutControlItem3.Text = "轻度跳车条件：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEditPB2ConditionExpr;
            this.layoutControlItem4.Location = new System.Drawing.Point(6, 98);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(780, 22);
            this.layoutControlItem4.Text = "中度跳车条件：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEditPB3ConditionExpr;
            this.layoutControlItem5.Location = new System.Drawing.Point(6, 128);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(780, 22);
            this.layoutControlItem5.Text = "重度跳车条件：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.spinEditSort;
            this.layoutControlItem6.Location = new System.Drawing.Point(6, 158);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(260, 22);
            this.layoutControlItem6.Text = "计算顺序：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(96, 14);
            // 
            // PBAssessItemEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBasicInfo);
            this.Name = "PBAssessItemEditView";
            this.Size = new System.Drawing.Size(800, 560);
            ((System.ComponentModel.ISupportInitialize)(this.groupBasicInfo)).EndInit();
            this.groupBasicInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStatisticsSpacing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPB1ConditionExpr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPB2ConditionExpr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPB3ConditionExpr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.GroupControl groupBasicInfo;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEditItemName;
        private DevExpress.XtraEditors.SpinEdit spinEditStatisticsSpacing;
        private DevExpress.XtraEditors.TextEdit textEditPB1ConditionExpr;
        private DevExpress.XtraEditors.TextEdit textEditPB2ConditionExpr;
        private DevExpress.XtraEditors.TextEdit textEditPB3ConditionExpr;
        private DevExpress.XtraEditors.SpinEdit spinEditSort;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
