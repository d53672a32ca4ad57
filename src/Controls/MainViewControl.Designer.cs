namespace PMUtils.UI.Controls
{
    partial class MainViewControl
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
            this.projectViewControl1 = new PMUtils.UI.Controls.ProjectViewControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.projectTreeControl1 = new PMUtils.UI.Controls.ProjectTreeControl();
            this.SuspendLayout();
            // 
            // projectViewControl1
            // 
            this.projectViewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectViewControl1.Location = new System.Drawing.Point(286, 0);
            this.projectViewControl1.Name = "projectViewControl1";
            this.projectViewControl1.Size = new System.Drawing.Size(714, 600);
            this.projectViewControl1.TabIndex = 2;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(280, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(6, 600);
            this.splitterControl1.TabIndex = 1;
            this.splitterControl1.TabStop = false;
            // 
            // projectTreeControl1
            // 
            this.projectTreeControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.projectTreeControl1.Location = new System.Drawing.Point(0, 0);
            this.projectTreeControl1.Name = "projectTreeControl1";
            this.projectTreeControl1.Size = new System.Drawing.Size(280, 600);
            this.projectTreeControl1.TabIndex = 0;
            // 
            // MainViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.projectViewControl1);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.projectTreeControl1);
            this.Name = "MainViewControl";
            this.Size = new System.Drawing.Size(1000, 600);
            this.ResumeLayout(false);
        }

        #endregion

        private PMUtils.UI.Controls.ProjectViewControl projectViewControl1;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private PMUtils.UI.Controls.ProjectTreeControl projectTreeControl1;
    }
}
