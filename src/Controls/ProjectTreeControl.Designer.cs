namespace PMUtils.UI.Controls
{
    partial class ProjectTreeControl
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
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.panelFill = new DevExpress.XtraEditors.PanelControl();
            this.treeProject = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.buttonEditSearch = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFill)).BeginInit();
            this.panelFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditSearch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.buttonEditSearch);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Padding = new System.Windows.Forms.Padding(10);
            this.panelTop.Size = new System.Drawing.Size(319, 44);
            this.panelTop.TabIndex = 0;
            // 
            // panelFill
            // 
            this.panelFill.Controls.Add(this.treeProject);
            this.panelFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFill.Location = new System.Drawing.Point(0, 44);
            this.panelFill.Name = "panelFill";
            this.panelFill.Size = new System.Drawing.Size(319, 630);
            this.panelFill.TabIndex = 1;
            // 
            // treeProject
            // 
            this.treeProject.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeProject.Location = new System.Drawing.Point(2, 2);
            this.treeProject.Name = "treeProject";
            this.treeProject.OptionsBehavior.Editable = false;
            this.treeProject.OptionsCustomization.ShowBandsInCustomizationForm = false;
            this.treeProject.OptionsFilter.AllowFilterEditor = false;
            this.treeProject.OptionsFilter.ShowAllValuesInCheckedFilterPopup = false;
            this.treeProject.OptionsFind.ShowClearButton = false;
            this.treeProject.OptionsFind.ShowCloseButton = false;
            this.treeProject.OptionsFind.ShowFindButton = false;
            this.treeProject.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeProject.OptionsView.ShowButtons = false;
            this.treeProject.OptionsView.ShowColumns = false;
            this.treeProject.OptionsView.ShowVertLines = false;
            this.treeProject.Size = new System.Drawing.Size(315, 626);
            this.treeProject.TabIndex = 0;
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
            // buttonEditSearch
            // 
            this.buttonEditSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonEditSearch.Location = new System.Drawing.Point(12, 12);
            this.buttonEditSearch.Name = "buttonEditSearch";
            this.buttonEditSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditSearch.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_Properties_ButtonClick);
            this.buttonEditSearch.Size = new System.Drawing.Size(295, 20);
            this.buttonEditSearch.TabIndex = 1;
            // 
            // ProjectTreeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelFill);
            this.Controls.Add(this.panelTop);
            this.Name = "ProjectTreeControl";
            this.Size = new System.Drawing.Size(319, 674);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelFill)).EndInit();
            this.panelFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditSearch.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.PanelControl panelFill;
        private DevExpress.XtraTreeList.TreeList treeProject;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.ButtonEdit buttonEditSearch;
    }
}
