/*
 * Fills seven read-only text boxes from a Project, or blanks them all when given null. Mileages
 * are turned into stake strings through CalcUtil, and the standard category enum is shown as its
 * description text from EnumDescDict rather than its identifier. Both branches return true.
 */
using BAS.Antlr4ExprEval.Utils;
using DevExpress.XtraEditors;
using PMUtils.Enumerates;
using PMUtils.Models;

namespace PMUtils.UI.Controls
{
    /// <summary>
    /// 工程基本信息视图：名称、路线编号、方向、车道、起终点桩号和技术等级（只读）
    /// </summary>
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
            if (project == null)
            {
                textEditName.Text = string.Empty;
                textEditRouteCode.Text = string.Empty;
                textEditDirection.Text = string.Empty;
                textEditLane.Text = string.Empty;
                textEditBeginMileage.Text = string.Empty;
                textEditEndMileage.Text = string.Empty;
                textEditStandardCategory.Text = string.Empty;
                return true;
            }
            textEditName.Text = project.Name;
            textEditRouteCode.Text = project.RouteCode;
            textEditDirection.Text = project.Direction;
            textEditLane.Text = project.Lane;
            // Mileages are metres; the stake shows kilometres and whole metres, e.g. K12+345.
            textEditBeginMileage.Text = CalcUtil.RoadKMToMileageString(project.BeginMileage / 1000m, 0);
            textEditEndMileage.Text = CalcUtil.RoadKMToMileageString(project.EndMileage / 1000m, 0);
            textEditStandardCategory.Text = EnumDescDict.Instance.GetEnumDescribe(project.StandardCategory);
            return true;
        }
    }
}
