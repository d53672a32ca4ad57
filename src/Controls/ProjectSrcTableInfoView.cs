/*
 * Shows, in a numbered grid with formatted mileage columns, whichever data table the
 * caller-supplied GetSrcTableFunc picks from a project. The export button hands the grid view's
 * rows to ControlTool for export.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using PMUtils.Models;
using PMUtils.UI.Utils;

namespace PMUtils.UI.Controls
{
    /// <summary>
    /// 工程检测数据表视图：表格显示 GetSrcTableFunc 取出的数据表（行号、里程显示为桩号），可导出
    /// </summary>
    public partial class ProjectSrcTableInfoView : XtraUserControl
    {
        public ProjectSrcTableInfoView()
        {
            InitializeComponent();
            ControlTool.SetGridViewAutoRowNumber(gridView1);
            ControlTool.SetGridViewMileageFormat(gridView1);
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
            // GetSrcTableFunc must be set before a non-null project is attached, since it is
            // invoked directly and a null delegate throws. A null project skips the call and
            // clears the grid.
            gridControl1.DataSource = project == null ? null : GetSrcTableFunc(project);
            return true;
        }

        /// <summary>
        /// 导出表格中的数据
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The export works from gridView1, so it follows the rows the grid currently shows.
            ControlTool.ExportFile(gridView1);
        }
    }
}
