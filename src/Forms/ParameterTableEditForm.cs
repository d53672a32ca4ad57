using DevExpress.XtraEditors;
using PMUtils.Parameters;

namespace PMUtils.UI.Forms
{
    public partial class ParameterTableEditForm : XtraForm
    {
        public ParameterTableEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 编辑的参数表
        /// </summary>
        public ParameterTable ParameterTable { get; set; }
    }
}
