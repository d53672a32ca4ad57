using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace PMUtils.UI.Forms
{
    public partial class ProjectSelectForm : XtraForm
    {
        public ProjectSelectForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选中的工程文件夹
        /// </summary>
        public List<string> ProjectPathList { get; } = new List<string>();
    }
}
