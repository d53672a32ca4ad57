using DevExpress.XtraEditors;
using PMUtils.Models;

namespace PMUtils.UI.Controls
{
    public partial class ProjectDiseaseInfoView : XtraUserControl
    {
        public ProjectDiseaseInfoView()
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
