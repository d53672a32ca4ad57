namespace PMUtils.UI.Controls
{
    partial class ExportTemplateEditControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.panelLeft = new DevExpress.XtraEditors.PanelControl();
            this.panelLFill = new DevExpress.XtraEditors.PanelControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelLTop = new DevExpress.XtraEditors.PanelControl();
            this.buttonEditSearch = new DevExpress.XtraEditors.ButtonEdit();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panelFill = new DevExpress.XtraEditors.PanelControl();
            this.panelFFill = new DevExpress.XtraEditors.PanelControl();
            this.panelFBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnSaveTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.cmsMethodParent = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemAddExportMethod = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAddExportIndicatorTableMethod = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsExportMethodItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemCopyExportMethod = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDeleteExportMethod = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAddExportDataTableMethod = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLeft)).BeginInit();
            this.panelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLFill)).BeginInit();
            this.panelLFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLTop)).BeginInit();
            this.panelLTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFill)).BeginInit();
            this.panelFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFFill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFBottom)).BeginInit();
            this.panelFBottom.SuspendLayout();
            this.cmsMethodParent.SuspendLayout();
            this.cmsExportMethodItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1212, 46);
            this.panelTop.TabIndex = 0;
            this.panelTop.Visible = false;
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.panelLFill);
            this.panelLeft.Controls.Add(this.panelLTop);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 46);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(345, 732);
            this.panelLeft.TabIndex = 1;
            // 
            // panelLFill
            // 
            this.panelLFill.Controls.Add(this.treeList1);
            this.panelLFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLFill.Location = new System.Drawing.Point(2, 42);
            this.panelLFill.Name = "panelLFill";
            this.panelLFill.Size = new System.Drawing.Size(341, 688);
            this.panelLFill.TabIndex = 1;
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(2, 2);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsView.ShowColumns = false;
            this.treeList1.Size = new System.Drawing.Size(337, 684);
            this.treeList1.TabIndex = 0;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // panelLTop
            // 
            this.panelLTop.Controls.Add(this.buttonEditSearch);
            this.panelLTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLTop.Location = new System.Drawing.Point(2, 2);
            this.panelLTop.Name = "panelLTop";
            this.panelLTop.Padding = new System.Windows.Forms.Padding(10);
            this.panelLTop.Size = new System.Drawing.Size(341, 40);
            this.panelLTop.TabIndex = 0;
            // 
            // buttonEditSearch
            // 
            this.buttonEditSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonEditSearch.Location = new System.Drawing.Point(12, 12);
            this.buttonEditSearch.Name = "buttonEditSearch";
            this.buttonEditSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditSearch.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_Properties_ButtonClick);
            this.buttonEditSearch.Size = new System.Drawing.Size(317, 20);
            this.buttonEditSearch.TabIndex = 1;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(345, 46);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 732);
            this.splitterControl1.TabIndex = 2;
            this.splitterControl1.TabStop = false;
            // 
            // panelFill
            // 
            this.panelFill.Controls.Add(this.panelFFill);
            this.panelFill.Controls.Add(this.panelFBottom);
            this.panelFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFill.Location = new System.Drawing.Point(350, 46);
            this.panelFill.Name = "panelFill";
            this.panelFill.Size = new System.Drawing.Size(862, 732);
            this.panelFill.TabIndex = 3;
            // 
            // panelFFill
            // 
            this.panelFFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFFill.Location = new System.Drawing.Point(2, 2);
            this.panelFFill.Name = "panelFFill";
            this.panelFFill.Size = new System.Drawing.Size(858, 681);
            this.panelFFill.TabIndex = 1;
            // 
            // panelFBottom
            // 
            this.panelFBottom.Controls.Add(this.btnSaveTemplate);
            this.panelFBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFBottom.Location = new System.Drawing.Point(2, 683);
            this.panelFBottom.Name = "panelFBottom";
            this.panelFBottom.Size = new System.Drawing.Size(858, 47);
            this.panelFBottom.TabIndex = 0;
            // 
            // btnSaveTemplate
            // 
            this.btnSaveTemplate.AllowFocus = false;
            this.btnSaveTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveTemplate.Location = new System.Drawing.Point(740, 5);
            this.btnSaveTemplate.Name = "btnSaveTemplate";
            this.btnSaveTemplate.Size = new System.Drawing.Size(113, 36);
            this.btnSaveTemplate.TabIndex = 0;
            this.btnSaveTemplate.Text = "保存模板";
            this.btnSaveTemplate.Click += new System.EventHandler(this.btnSaveTemplate_Click);
            // 
            // cmsMethodParent
            // 
            this.cmsMethodParent.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAddExportMethod,
            this.menuItemPaste});
            this.cmsMethodParent.Name = "cmsMethodParent";
            this.cmsMethodParent.Size = new System.Drawing.Size(153, 70);
            // 
            // menuItemAddExportMethod
            // 
            this.menuItemAddExportMethod.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAddExportIndicatorTableMethod,
            this.menuItemAddExportDataTableMethod});
            this.menuItemAddExportMethod.Name = "menuItemAddExportMethod";
            this.menuItemAddExportMethod.Size = new System.Drawing.Size(152, 22);
            this.menuItemAddExportMethod.Text = "添加导出方法";
            // 
            // menuItemAddExportIndicatorTableMethod
            // 
            this.menuItemAddExportIndicatorTableMethod.Name = "menuItemAddExportIndicatorTableMethod";
            this.menuItemAddExportIndicatorTableMethod.Size = new System.Drawing.Size(160, 22);
            this.menuItemAddExportIndicatorTableMethod.Text = "导出指标表方法";
            this.menuItemAddExportIndicatorTableMethod.Click += new System.EventHandler(this.menuItemAddExportIndicatorTableMethod_Click);
            // 
            // menuItemPaste
            // 
            this.menuItemPaste.Name = "menuItemPaste";
            this.menuItemPaste.Size = new System.Drawing.Size(152, 22);
            this.menuItemPaste.Text = "粘贴";
            this.menuItemPaste.Click += new System.EventHandler(this.menuItemPaste_Click);
            // 
            // cmsExportMethodItem
            // 
            this.cmsExportMethodItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemCopyExportMethod,
            this.menuItemDeleteExportMethod});
            this.cmsExportMethodItem.Name = "cmsExportMethodItem";
            this.cmsExportMethodItem.Size = new System.Drawing.Size(101, 48);
            // 
            // menuItemCopyExportMethod
            // 
            this.menuItemCopyExportMethod.Name = "menuItemCopyExportMethod";
            this.menuItemCopyExportMethod.Size = new System.Drawing.Size(100, 22);
            this.menuItemCopyExportMethod.Text = "复制";
            this.menuItemCopyExportMethod.Click += new System.EventHandler(this.menuItemCopyExportMethod_Click);
            // 
            // menuItemDeleteExportMethod
            // 
            this.menuItemDeleteExportMethod.Name = "menuItemDeleteExportMethod";
            this.menuItemDeleteExportMethod.Size = new System.Drawing.Size(100, 22);
            this.menuItemDeleteExportMethod.Text = "删除";
            this.menuItemDeleteExportMethod.Click += new System.EventHandler(this.menuItemDeleteExportMethod_Click);
            // 
            // menuItemAddExportDataTableMethod
            // 
            this.menuItemAddExportDataTableMethod.Name = "menuItemAddExportDataTableMethod";
            this.menuItemAddExportDataTableMethod.Size = new System.Drawing.Size(160, 22);
            this.menuItemAddExportDataTableMethod.Text = "导出数据表方法";
            this.menuItemAddExportDataTableMethod.Click += new System.EventHandler(this.menuItemAddExportDataTableMethod_Click);
            // 
            // ExportTemplateEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelFill);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelTop);
            this.Name = "ExportTemplateEditControl";
            this.Size = new System.Drawing.Size(1212, 778);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLeft)).EndInit();
            this.panelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelLFill)).EndInit();
            this.panelLFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLTop)).EndInit();
            this.panelLTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFill)).EndInit();
            this.panelFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelFFill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFBottom)).EndInit();
            this.panelFBottom.ResumeLayout(false);
            this.cmsMethodParent.ResumeLayout(false);
            this.cmsExportMethodItem.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.PanelControl panelLeft;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.PanelControl panelFill;
        private DevExpress.XtraEditors.PanelControl panelLFill;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraEditors.PanelControl panelLTop;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private System.Windows.Forms.ContextMenuStrip cmsMethodParent;
        private System.Windows.Forms.ToolStripMenuItem menuItemAddExportMethod;
        private System.Windows.Forms.ToolStripMenuItem menuItemAddExportIndicatorTableMethod;
        private DevExpress.XtraEditors.PanelControl panelFFill;
        private DevExpress.XtraEditors.PanelControl panelFBottom;
        private DevExpress.XtraEditors.SimpleButton btnSaveTemplate;
        private System.Windows.Forms.ToolStripMenuItem menuItemPaste;
        private System.Windows.Forms.ContextMenuStrip cmsExportMethodItem;
        private System.Windows.Forms.ToolStripMenuItem menuItemCopyExportMethod;
        private System.Windows.Forms.ToolStripMenuItem menuItemDeleteExportMethod;
        private DevExpress.XtraEditors.ButtonEdit buttonEditSearch;
        private System.Windows.Forms.ToolStripMenuItem menuItemAddExportDataTableMethod;
    }
}
