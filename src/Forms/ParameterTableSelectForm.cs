using DevExpress.XtraEditors;

namespace PMUtils.UI.Forms
{
    public partial class ParameterTableSelectForm : XtraForm
    {
        public ParameterTableSelectForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选中的参数表文件
        /// </summary>
        public string SelectedFilePath { get; private set; }

        /// <summary>
        /// 设置可选的参数表文件
        /// </summary>
        public void SetFilePaths(string[] filePaths)
        {
            throw new System.NotImplementedException("参数表选择");
        }
    }
}
