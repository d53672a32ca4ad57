namespace PMUtils.UI.Controls
{
    partial class AssessTemplateEditControl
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
            this.components = new System.ComponentModel.Container();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.panelLeft = new DevExpress.XtraEditors.PanelControl();
            this.panelLFill = new DevExpress.XtraEditors.PanelControl();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelLTop = new DevExpress.XtraEditors.PanelControl();
            this.buttonEditSearch = new DevExpress.XtraEditors.ButtonEdit();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnRecovery = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.panelFill = new DevExpress.XtraEditors.PanelControl();
            this.cmsAssessTemplate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemCmsAssessTemplateAddMatchTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPasteMatchTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAssessMatchTemplate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加评定项ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemcmsAssessMatchTemplateAddFormula = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemcmsAssessMatchTemplateAddDR = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemcmsAssessMatchTemplateAddIRI = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemcmsAssessMatchTemplateAddRD = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemcmsAssessMatchTemplateAddPB = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemcmsAssessMatchTemplateAddMPD = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemCopyMatchTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPasteAssessItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemcmsAssessMatchTemplateDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAssessItemBase = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemCopyAssessItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemcmsAssessItemBaseDelete = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLeft)).BeginInit();
            this.panelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLFill)).BeginInit();
            this.panelLFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLTop)).BeginInit();
            this.panelLTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFill)).BeginInit();
            this.cmsAssessTemplate.SuspendLayout();
            this.cmsAssessMatchTemplate.SuspendLayout();
            this.cmsAssessItemBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1142, 51);
            this.panelTop.TabIndex = 0;
            this.panelTop.Visible = false;
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.panelLFill);
            this.panelLeft.Controls.Add(this.panelLTop);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 51);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(326, 620);
            this.panelLeft.TabIndex = 1;
            // 
            // panelLFill
            // 
            this.panelLFill.Controls.Add(this.treeList);
            this.panelLFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLFill.Location = new System.Drawing.Point(2, 45);
            this.panelLFill.Name = "panelLFill";
            this.panelLFill.Size = new System.Drawing.Size(322, 573);
            this.panelLFill.TabIndex = 1;
            // 
            // treeList
            // 
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList.Location = new System.Drawing.Point(2, 2);
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.Editable = false;
            this.treeList.OptionsCustomization.ShowBandsInCustomizationForm = false;
            this.treeList.OptionsFilter.AllowFilterEditor = false;
            this.treeList.OptionsFilter.ShowAllValuesInCheckedFilterPopup = false;
            this.treeList.OptionsFind.ShowClearButton = false;
            this.treeList.OptionsFind.ShowCloseButton = false;
            this.treeList.OptionsFind.ShowFindButton = false;
            this.treeList.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeList.OptionsView.ShowButtons = false;
            this.treeList.OptionsView.ShowColumns = false;
            this.treeList.OptionsView.ShowVertLines = false;
            this.treeList.Size = new System.Drawing.Size(318, 569);
            this.treeList.TabIndex = 1;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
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
            this.panelLTop.Size = new System.Drawing.Size(322, 43);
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
            this.buttonEditSearch.Size = new System.Drawing.Size(298, 20);
            this.buttonEditSearch.TabIndex = 0;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(326, 51);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 620);
            this.splitterControl1.TabIndex = 2;
            this.splitterControl1.TabStop = false;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnSave);
            this.panelBottom.Controls.Add(this.btnRecovery);
            this.panelBottom.Controls.Add(this.btnHelp);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(331, 628);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(811, 43);
            this.panelBottom.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.AllowFocus = false;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(660, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(132, 31);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存评定对象";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRecovery
            // 
            this.btnRecovery.AllowFocus = false;
            this.btnRecovery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecovery.Enabled = false;
            this.btnRecovery.Location = new System.Drawing.Point(510, 5);
            this.btnRecovery.Name = "btnRecovery";
            this.btnRecovery.Size = new System.Drawing.Size(132, 31);
            this.btnRecovery.TabIndex = 1;
            this.btnRecovery.Text = "还原评定对象";
            this.btnRecovery.Click += new System.EventHandler(this.btnRecovery_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.AllowFocus = false;
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Enabled = false;
            this.btnHelp.Location = new System.Drawing.Point(360, 5);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(132, 31);
            this.btnHelp.TabIndex = 0;
            this.btnHelp.Text = "帮  助";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // panelFill
            // 
            this.panelFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFill.Location = new System.Drawing.Point(331, 51);
            this.panelFill.Name = "panelFill";
            this.panelFill.Size = new System.Drawing.Size(811, 577);
            this.panelFill.TabIndex = 4;
            // 
            // cmsAssessTemplate
            // 
            this.cmsAssessTemplate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemCmsAssessTemplateAddMatchTemplate,
            this.menuItemPasteMatchTemplate});
            this.cmsAssessTemplate.Name = "cmsAssessTemplate";
            this.cmsAssessTemplate.Size = new System.Drawing.Size(149, 48);
            // 
            // menuItemCmsAssessTemplateAddMatchTemplate
            // 
            this.menuItemCmsAssessTemplateAddMatchTemplate.Name = "menuItemCmsAssessTemplateAddMatchTemplate";
            this.menuItemCmsAssessTemplateAddMatchTemplate.Size = new System.Drawing.Size(148, 22);
            this.menuItemCmsAssessTemplateAddMatchTemplate.Text = "添加匹配模板";
            this.menuItemCmsAssessTemplateAddMatchTemplate.Click += new System.EventHandler(this.menuItemCmsAssessTemplateAddMatchTemplate_Click);
            // 
            // menuItemPasteMatchTemplate
            // 
            this.menuItemPasteMatchTemplate.Name = "menuItemPasteMatchTemplate";
            this.menuItemPasteMatchTemplate.Size = new System.Drawing.Size(148, 22);
            this.menuItemPasteMatchTemplate.Text = "粘贴匹配模板";
            this.menuItemPasteMatchTemplate.Click += new System.EventHandler(this.menuItemPasteMatchTemplate_Click);
            // 
            // cmsAssessMatchTemplate
            // 
            this.cmsAssessMatchTemplate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加评定项ToolStripMenuItem,
            this.menuItemCopyMatchTemplate,
            this.menuItemPasteAssessItem,
            this.menuItemcmsAssessMatchTemplateDelete});
            this.cmsAssessMatchTemplate.Name = "cmsAssessMatchTemplate";
            this.cmsAssessMatchTemplate.Size = new System.Drawing.Size(137, 92);
            // 
            // 添加评定项ToolStripMenuItem
            // 
            this.添加评定项ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemcmsAssessMatchTemplateAddFormula,
            this.menuItemcmsAssessMatchTemplateAddDR,
            this.menuItemcmsAssessMatchTemplateAddIRI,
            this.menuItemcmsAssessMatchTemplateAddRD,
            this.menuItemcmsAssessMatchTemplateAddPB,
            this.menuItemcmsAssessMatchTemplateAddMPD});
            this.添加评定项ToolStripMenuItem.Name = "添加评定项ToolStripMenuItem";
            this.添加评定项ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.添加评定项ToolStripMenuItem.Text = "添加评定项";
            // 
            // menuItemcmsAssessMatchTemplateAddFormula
            // 
            this.menuItemcmsAssessMatchTemplateAddFormula.Name = "menuItemcmsAssessMatchTemplateAddFormula";
            this.menuItemcmsAssessMatchTemplateAddFormula.Size = new System.Drawing.Size(197, 22);
            this.menuItemcmsAssessMatchTemplateAddFormula.Text = "公式评定项";
            this.menuItemcmsAssessMatchTemplateAddFormula.Click += new System.EventHandler(this.menuItemcmsAssessMatchTemplateAddFormula_Click);
            // 
            // menuItemcmsAssessMatchTemplateAddDR
            // 
            this.menuItemcmsAssessMatchTemplateAddDR.Name = "menuItemcmsAssessMatchTemplateAddDR";
            this.menuItemcmsAssessMatchTemplateAddDR.Size = new System.Drawing.Size(197, 22);
            this.menuItemcmsAssessMatchTemplateAddDR.Text = "DR评定项(路面破损率)";
            this.menuItemcmsAssessMatchTemplateAddDR.Visible = false;
            this.menuItemcmsAssessMatchTemplateAddDR.Click += new System.EventHandler(this.menuItemcmsAssessMatchTemplateAddDR_Click);
            // 
            // menuItemcmsAssessMatchTemplateAddIRI
            // 
            this.menuItemcmsAssessMatchTemplateAddIRI.Name = "menuItemcmsAssessMatchTemplateAddIRI";
            this.menuItemcmsAssessMatchTemplateAddIRI.Size = new System.Drawing.Size(197, 22);
            this.menuItemcmsAssessMatchTemplateAddIRI.Text = "IRI评定项(平整度)";
            this.menuItemcmsAssessMatchTemplateAddIRI.Visible = false;
            this.menuItemcmsAssessMatchTemplateAddIRI.Click += new System.EventHandler(this.menuItemcmsAssessMatchTemplateAddIRI_Click);
            // 
            // menuItemcmsAssessMatchTemplateAddRD
            // 
            this.menuItemcmsAssessMatchTemplateAddRD.Name = "menuItemcmsAssessMatchTemplateAddRD";
            this.menuItemcmsAssessMatchTemplateAddRD.Size = new System.Drawing.Size(197, 22);
            this.menuItemcmsAssessMatchTemplateAddRD.Text = "RD评定项(车辙)";
            this.menuItemcmsAssessMatchTemplateAddRD.Visible = false;
            this.menuItemcmsAssessMatchTemplateAddRD.Click += new System.EventHandler(this.menuItemcmsAssessMatchTemplateAddRD_Click);
            // 
            // menuItemcmsAssessMatchTemplateAddPB
            // 
            this.menuItemcmsAssessMatchTemplateAddPB.Name = "menuItemcmsAssessMatchTemplateAddPB";
            this.menuItemcmsAssessMatchTemplateAddPB.Size = new System.Drawing.Size(197, 22);
            this.menuItemcmsAssessMatchTemplateAddPB.Text = "PB评定项(路面跳车)";
            this.menuItemcmsAssessMatchTemplateAddPB.Click += new System.EventHandler(this.menuItemcmsAssessMatchTemplateAddPB_Click);
            // 
            // menuItemcmsAssessMatchTemplateAddMPD
            // 
            this.menuItemcmsAssessMatchTemplateAddMPD.Name = "menuItemcmsAssessMatchTemplateAddMPD";
            this.menuItemcmsAssessMatchTemplateAddMPD.Size = new System.Drawing.Size(197, 22);
            this.menuItemcmsAssessMatchTemplateAddMPD.Text = "MPD评定项(构造磨耗)";
            this.menuItemcmsAssessMatchTemplateAddMPD.Visible = false;
            this.menuItemcmsAssessMatchTemplateAddMPD.Click += new System.EventHandler(this.menuItemcmsAssessMatchTemplateAddMPD_Click);
            // 
            // menuItemCopyMatchTemplate
            // 
            this.menuItemCopyMatchTemplate.Name = "menuItemCopyMatchTemplate";
            this.menuItemCopyMatchTemplate.Size = new System.Drawing.Size(136, 22);
            this.menuItemCopyMatchTemplate.Text = "复制";
            this.menuItemCopyMatchTemplate.Click += new System.EventHandler(this.menuItemCopyMatchTemplate_Click);
            // 
            // menuItemPasteAssessItem
            // 
            this.menuItemPasteAssessItem.Name = "menuItemPasteAssessItem";
            this.menuItemPasteAssessItem.Size = new System.Drawing.Size(136, 22);
            this.menuItemPasteAssessItem.Text = "粘贴评定项";
            this.menuItemPasteAssessItem.Click += new System.EventHandler(this.menuItemPasteAssessItem_Click);
            // 
            // menuItemcmsAssessMatchTemplateDelete
            // 
            this.menuItemcmsAssessMatchTemplateDelete.Name = "menuItemcmsAssessMatchTemplateDelete";
            this.menuItemcmsAssessMatchTemplateDelete.Size = new System.Drawing.Size(136, 22);
            this.menuItemcmsAssessMatchTemplateDelete.Text = "删除";
            this.menuItemcmsAssessMatchTemplateDelete.Click += new System.EventHandler(this.menuItemcmsAssessMatchTemplateDelete_Click);
            // 
            // cmsAssessItemBase
            // 
            this.cmsAssessItemBase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemCopyAssessItem,
            this.menuItemcmsAssessItemBaseDelete});
            this.cmsAssessItemBase.Name = "cmsAssessItemBase";
            this.cmsAssessItemBase.Size = new System.Drawing.Size(101, 48);
            // 
            // menuItemCopyAssessItem
            // 
            this.menuItemCopyAssessItem.Name = "menuItemCopyAssessItem";
            this.menuItemCopyAssessItem.Size = new System.Drawing.Size(100, 22);
            this.menuItemCopyAssessItem.Text = "复制";
            this.menuItemCopyAssessItem.Click += new System.EventHandler(this.menuItemCopyAssessItem_Click);
            // 
            // menuItemcmsAssessItemBaseDelete
            // 
            this.menuItemcmsAssessItemBaseDelete.Name = "menuItemcmsAssessItemBaseDelete";
            this.menuItemcmsAssessItemBaseDelete.Size = new System.Drawing.Size(100, 22);
            this.menuItemcmsAssessItemBaseDelete.Text = "删除";
            this.menuItemcmsAssessItemBaseDelete.Click += new System.EventHandler(this.menuItemcmsAssessItemBaseDelete_Click);
            // 
            // AssessTemplateEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelFill);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelTop);
            this.Name = "AssessTemplateEditControl";
            this.Size = new System.Drawing.Size(1142, 671);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLeft)).EndInit();
            this.panelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelLFill)).EndInit();
            this.panelLFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLTop)).EndInit();
            this.panelLTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelFill)).EndInit();
            this.cmsAssessTemplate.ResumeLayout(false);
            this.cmsAssessMatchTemplate.ResumeLayout(false);
            this.cmsAssessItemBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.PanelControl panelLeft;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.PanelControl panelFill;
        private DevExpress.XtraEditors.PanelControl panelLTop;
        private DevExpress.XtraEditors.PanelControl panelLFill;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnRecovery;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private System.Windows.Forms.ContextMenuStrip cmsAssessTemplate;
        private System.Windows.Forms.ContextMenuStrip cmsAssessMatchTemplate;
        private System.Windows.Forms.ContextMenuStrip cmsAssessItemBase;
        private System.Windows.Forms.ToolStripMenuItem menuItemCmsAssessTemplateAddMatchTemplate;
        private System.Windows.Forms.ToolStripMenuItem 添加评定项ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItemcmsAssessMatchTemplateAddFormula;
        private System.Windows.Forms.ToolStripMenuItem menuItemcmsAssessMatchTemplateAddDR;
        private System.Windows.Forms.ToolStripMenuItem menuItemcmsAssessMatchTemplateAddIRI;
        private System.Windows.Forms.ToolStripMenuItem menuItemcmsAssessMatchTemplateAddRD;
        private System.Windows.Forms.ToolStripMenuItem menuItemcmsAssessMatchTemplateAddPB;
        private System.Windows.Forms.ToolStripMenuItem menuItemcmsAssessMatchTemplateAddMPD;
        private System.Windows.Forms.ToolStripMenuItem menuItemcmsAssessMatchTemplateDelete;
        private System.Windows.Forms.ToolStripMenuItem menuItemcmsAssessItemBaseDelete;
        private DevExpress.XtraEditors.ButtonEdit buttonEditSearch;
        private System.Windows.Forms.ToolStripMenuItem menuItemPasteMatchTemplate;
        private System.Windows.Forms.ToolStripMenuItem menuItemPasteAssessItem;
        private System.Windows.Forms.ToolStripMenuItem menuItemCopyMatchTemplate;
        private System.Windows.Forms.ToolStripMenuItem menuItemCopyAssessItem;
    }
}
