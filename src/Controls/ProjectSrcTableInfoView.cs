using System;
using System.Data;
using DevExpress.XtraEditors;
using PMUtils.Models;

namespace PMUtils.UI.Controls
{
    public partial class ProjectSrcTableInfoView : XtraUserControl
    {
        public ProjectSrcTableInfoView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 从工程中取本视图显示的数据表
        /// </summary>
        public Func<Project, DataTable> GetSrcTableFunc { get; set; }

        /// <summary>
        /// 显示工程的数据表，null 清空
        /// </summary>
        public bool AttachProject(Project project)
        {
            return true;
        }
    }
}
