/*
 * Hosts an AssessTemplateEditControl that fills the upper panel, and offers two ways to save the
 * template being edited: a plain save, and a checked save whose errors are shown in a message box
 * rather than propagated. The Template property passes straight through to the hosted control, so
 * it must be assigned before either save button is used.
 */
using DevExpress.XtraEditors;
using PMUtils.Templates.AssessTemplates;
using PMUtils.UI.Controls;
using System;
using System.Windows.Forms;

namespace PMUtils.UI.Forms
{
    /// <summary>
    /// 模板编辑器器主窗体
    /// </summary>
    public partial class AssessTemplateEditForm : XtraForm
    {
        private AssessTemplateEditControl _ctrl;

        public AssessTemplateEditForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates panelFill, the panel the editor
            // control is added to.
            InitControl();
        }

        public AssessTemplate Template
        {
            get { return _ctrl.Template; }
            set { _ctrl.Template = value; }
        }

        private void InitControl()
        {
            _ctrl = new AssessTemplateEditControl();
            _ctrl.Dock = DockStyle.Fill;
            this.panelFill.Controls.Add(_ctrl);
        }

        /// <summary>
        /// Closes without saving; edits already made through the control remain on the Template
        /// object.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            Template.Save();
        }

        private void btnCheckAndSave_Click(object sender, EventArgs e)
        {
            try
            {
                Template.CheckAndSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误");
            }
        }

    }
}
