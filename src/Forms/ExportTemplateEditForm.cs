/*
 * Hosts an ExportTemplateEditControl that fills the form's panel, and passes the control's
 * Template straight through as the form's own property.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PMUtils.Templates.ExportTemplates;
using PMUtils.UI.Controls;

namespace PMUtils.UI.Forms
{
    /// <summary>
    /// 输出模板编辑窗体：承载导出模板编辑控件，保存由控件的“保存模板”完成
    /// </summary>
    public partial class ExportTemplateEditForm : XtraForm
    {
        private ExportTemplateEditControl _ctrl;

        public ExportTemplateEditForm()
        {
            InitializeComponent();
            // InitControl must come after InitializeComponent, because it adds the control to
            // panelFill, which the designer code creates.
            InitControl();
        }

        /// <summary>
        /// 编辑的导出模板
        /// </summary>
        public ExportTemplate Template
        {
            // Reads and writes go straight to the hosted control.
            get { return _ctrl.Template; }
            set { _ctrl.Template = value; }
        }

        private void InitControl()
        {
            _ctrl = new ExportTemplateEditControl();
            _ctrl.Dock = DockStyle.Fill;
            this.panelFill.Controls.Add(_ctrl);
        }
    }
}
