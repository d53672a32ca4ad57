namespace PMUtils.UI.Controls
{
    partial class FormulaAssessItemEditView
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
            this.textEditIndicatorName = new DevExpress.XtraEditors.TextEdit();
            this.spinEditSort = new DevExpress.XtraEditors.SpinEdit();
            this.memoEditExpr = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupBasicInfo)).BeginInit();
            this.groupBasicInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIndicatorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditExpr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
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
            this.groupBasicInfo.Text = "公式评定项";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEditItemName);
            this.layoutControl1.Controls.Add(this.textEditIndicatorName);
            this.layoutControl1.Controls.Add(this.spinEditSort);
            this.layoutControl1.Controls.Add(this.memoEditExpr);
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
            // textEditIndicatorName
            // 
            this.textEditIndicatorName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditIndicatorName.Location = new System.Drawing.Point(106, 38);
            this.textEditIndicatorName.Name = "textEditIndicatorName";
            this.textEditIndicatorName.Size = new System.Drawing.Size(680, 22);
            this.textEditIndicatorName.StyleController = this.layoutControl1;
            this.textEditIndicatorName.TabIndex = 1;
            // 
            // spinEditSort
            // 
            this.spinEditSort.Location = new System.Drawing.Point(106, 68);
            this.spinEditSort.Name = "spinEditSort";
            this.spinEditSort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditSort.Size = new System.Drawing.Size(160, 22);
            this.spinEditSort.StyleController = this.layoutControl1;
            this.spinEditSort.TabIndex = 2;
            // 
            // memoEditExpr
            // 
            this.memoEditExpr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditExpr.Location = new System.Drawing.Point(106, 98);
            this.memoEditExpr.Name = "memoEditExpr";
            this.memoEditExpr.Size = new System.Drawing.Size(680, 429);
            this.memoEditExpr.StyleController = this.layoutControl1;
            this.memoEditExpr.TabIndex = 3;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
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
            this.layoutControlItem2.Control = this.textEditIndicatorName;
            this.layoutControlItem2.Location = new System.Drawing.Point(6, 38);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(780, 22);
            this.layoutControlItem2.Text = "输出指标名称：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.spinEditSort;
            this.layoutControlItem3.Location = new System.Drawing.Point(6, 68);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(260, 22);
            this.layoutControlItem3.Text = "计算顺序：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.memoEditExpr;
            this.layoutControlItem4.Location = new System.Drawing.Point(6, 98);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(780, 429);
            this.layoutControlItem4.Text = "计算表达式：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(96, 14);
            // 
            // FormulaAssessItemEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBasicInfo);
            this.Name = "FormulaAssessItemEditView";
            this.Size = new System.Drawing.Size(800, 560);
            ((System.ComponentModel.ISupportInitialize)(this.groupBasicInfo)).EndInit();
            this.groupBasicInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIndicatorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditExpr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.GroupControl groupBasicInfo;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEditItemName;
        private DevExpress.XtraEditors.TextEdit textEditIndicatorName;
        private DevExpress.XtraEditors.SpinEdit spinEditSort;
        private DevExpress.XtraEditors.MemoEdit memoEditExpr;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
