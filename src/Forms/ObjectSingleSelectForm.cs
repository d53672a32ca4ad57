using DevExpress.XtraEditors;

namespace PMUtils.UI.Forms
{
    public partial class ObjectSingleSelectForm : XtraForm
    {
        public ObjectSingleSelectForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 可选对象（列表）
        /// </summary>
        public object DataSource { get; set; }

        /// <summary>
        /// 选中的对象
        /// </summary>
        public object SelectedObject { get; private set; }
    }
}
