using DevExpress.XtraEditors;
using PMUtils.Templates.ExportTemplates;

namespace PMUtils.UI.Forms
{
    public partial class ExportTemplateEditForm : XtraForm
    {
        public ExportTemplateEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 编辑的导出模板
        /// </summary>
        public ExportTemplate Template { get; set; }
    }
}
