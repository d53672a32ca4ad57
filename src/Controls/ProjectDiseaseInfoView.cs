/*
 * Shows a project's disease table in a grid, or clears it when given null. Row numbering and
 * mileage formatting are set on the grid view once, in the constructor, not on each attach.
 */
using DevExpress.XtraEditors;
using PMUtils.Models;
using PMUtils.UI.Utils;

namespace PMUtils.UI.Controls
{
    /// <summary>
    /// 病害信息视图：表格显示工程的病害数据（行号、里程显示为桩号）
    /// </summary>
    public partial class ProjectDiseaseInfoView : XtraUserControl
    {
        public ProjectDiseaseInfoView()
        {
            InitializeComponent();
            ControlTool.SetGridViewAutoRowNumber(gridView1);
            ControlTool.SetGridViewMileageFormat(gridView1);
        }

        /// <summary>
        /// 显示工程，null 清空
        /// </summary>
        public bool AttachProject(Project project)
        {
            gridControl1.DataSource = project == null ? null : project.DiseaseTable;
            return true;
        }
    }
}
