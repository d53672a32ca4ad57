using DevExpress.XtraEditors;
using PMUtils.Models;

namespace PMUtils.UI.Controls
{
    public partial class ProjectBaseInfoView : XtraUserControl
    {
        public ProjectBaseInfoView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示工程，null 清空
        /// </summary>
        public bool AttachProject(Project project)
        {
            return true;
        }
    }
}
