/*
 * Hosts a project tree on the left and a project view on the right, and exposes one method per
 * main-window command. Each method returns false when the user cancels or when a step underneath
 * reports failure. Focus changes in the tree drive the view: a node whose Tag data is a Project is
 * shown, and any other node clears the view. Import, assess and export all go through one shared
 * OperationHelper. The tree holds the project and route-property lists that assessing and
 * exporting read, and that importing and assessing update.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PMUtils.Models;
using PMUtils.Templates.ExportTemplates;
using PMUtils.Templates.ImportTemplates;
using PMUtils.UI.Delegates;
using PMUtils.UI.Forms;
using PMUtils.UI.Utils;

namespace PMUtils.UI.Controls
{
    /// <summary>
    /// 主视图控件：左侧工程树，右侧工程视图；主窗体的功能区按钮调用这里的方法
    /// </summary>
    public partial class MainViewControl : XtraUserControl
    {
        /// <summary>
        /// One helper instance is created with the control and shared by every command.
        /// </summary>
        private readonly OperationHelper _operationHelper = new OperationHelper();

        public MainViewControl()
        {
            InitializeComponent();
            // The subscription must come after InitializeComponent, because projectTreeControl1
            // only exists once the designer code has run.
            InitControl();
        }

        private void InitControl()
        {
            projectTreeControl1.ProjectTreeNodeChanged += ProjectTreeControl1_ProjectTreeNodeChanged;
        }

        /// <summary>
        /// 焦点在工程节点上时显示该工程，其它节点清空工程视图
        /// </summary>
        private void ProjectTreeControl1_ProjectTreeNodeChanged(object sender, ProjectTreeNodeChangedArgs e)
        {
            // A null Tag, or Tag data that is not a Project, both give null, and AttachProject
            // receives that null to clear the view.
            var project = e.Tag == null ? null : e.Tag.Data as Project;
            projectViewControl1.AttachProject(project);
        }

        #region 工程
        /// <summary>
        /// 导入工程
        /// </summary>
        public bool ImportProjects()
        {
            var projectList = new List<Project>();
            // The helper fills the list passed in. When it returns false, nothing is appended to
            // the tree.
            if (!_operationHelper.ImportProjects(projectList))
            {
                return false;
            }
            return projectTreeControl1.AppendProjects(projectList);
        }

        /// <summary>
        /// 清空工程
        /// </summary>
        public bool ClearProjects()
        {
            // The view is detached first so it does not keep showing a project that the tree is
            // about to drop.
            projectViewControl1.AttachProject(null);
            return projectTreeControl1.ClearProjects();
        }
        #endregion

        #region 路线
        /// <summary>
        /// 导入路线分段表
        /// </summary>
        public bool ImportRouteProperties()
        {
            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "路线分段表|*.csv";
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                // Only the file path chosen in the dialog reaches the importer. The using block
                // disposes the dialog after the tree has been updated.
                var routePropertiesList = new RoutePropertiesImportTemplate().ImportRouteProperties(openFileDialog.FileName);
                return projectTreeControl1.AppendRouteProperties(routePropertiesList);
            }
        }

        /// <summary>
        /// 清空路线属性
        /// </summary>
        public bool ClearRouteProperties()
        {
            projectViewControl1.AttachProject(null);
            return projectTreeControl1.ClearRouteProperties();
        }
        #endregion

        #region 评定
        /// <summary>
        /// 评定所有工程
        /// </summary>
        public bool AssessAllProjects()
        {
            // The projects are assessed, and then the tree refreshes its assess version nodes. A
            // failed assessment returns false before the tree is touched.
            if (!_operationHelper.AssessProjects(projectTreeControl1.GetProjectList()))
            {
                return false;
            }
            return projectTreeControl1.UpdateProjectAssessVersionNode();
        }

        /// <summary>
        /// 评定所有路线：按路线属性评定工程，再更新工程和路线的评定版本节点
        /// </summary>
        public bool AssessAllRoutes()
        {
            if (!_operationHelper.AssessProjects(projectTreeControl1.GetProjectList(), projectTreeControl1.GetRoutePropertiesList()))
            {
                return false;
            }
            // The result of the project node update is ignored, so only the route node update
            // decides the return value.
            projectTreeControl1.UpdateProjectAssessVersionNode();
            return projectTreeControl1.UpdateRouteAssessVersionNode();
        }
        #endregion

        #region 输出
        /// <summary>
        /// 导出所有工程
        /// </summary>
        public bool ExportAllProjects()
        {
            return _operationHelper.ExportProjects(projectTreeControl1.GetProjectList());
        }

        /// <summary>
        /// 导出所有路线
        /// </summary>
        public bool ExportAllRoutes()
        {
            // This is the same export call as ExportAllProjects, with the tree's route-property
            // list also passed.
            return _operationHelper.ExportProjects(projectTreeControl1.GetProjectList(), projectTreeControl1.GetRoutePropertiesList());
        }
        #endregion

        #region 模板和参数表
        /// <summary>
        /// 编辑评定模板
        /// </summary>
        public bool EditAssessTemplate()
        {
            // A null template means nothing was specified, so the edit form is not opened and
            // false is returned.
            var template = _operationHelper.SpecifyAssessTemplate();
            if (template == null)
            {
                return false;
            }
            using (var form = new AssessTemplateEditForm())
            {
                form.Template = template;
                form.ShowDialog();
            }
            // The dialog result is not checked, so true only means that a template was chosen and
            // the form was shown.
            return true;
        }

        /// <summary>
        /// 编辑输出模板
        /// </summary>
        public bool EditExportTemplate()
        {
            var template = _operationHelper.SpecifyExportTemplate();
            if (template == null)
            {
                return false;
            }
            using (var form = new ExportTemplateEditForm())
            {
                form.Template = template;
                form.ShowDialog();
            }
            return true;
        }

        /// <summary>
        /// 编辑参数表
        /// </summary>
        public bool EditParameterTable()
        {
            var parameterTable = _operationHelper.SpecifyParameterTable();
            if (parameterTable == null)
            {
                return false;
            }
            using (var form = new ParameterTableEditForm())
            {
                form.ParameterTable = parameterTable;
                form.ShowDialog();
            }
            return true;
        }

        /// <summary>
        /// TXT转换模板（工程）
        /// </summary>
        public bool ConvertExportExcelTemplate()
        {
            // Despite the Excel name, both public methods convert a TXT file. This one passes
            // false as the globally flag, and ConvertExportExcelTemplate2 passes true.
            return ConvertExportTxtTemplate(false);
        }

        /// <summary>
        /// TXT转换模板（全局）
        /// </summary>
        public bool ConvertExportExcelTemplate2()
        {
            return ConvertExportTxtTemplate(true);
        }

        private bool ConvertExportTxtTemplate(bool globally)
        {
            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "文本文件|*.txt";
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                // The returned template's name is shown to confirm success. A cancelled file
                // dialog returns false before any conversion happens.
                var template = ExportTemplateConverter.ConvertTxtTemplate(openFileDialog.FileName, globally);
                MessageBox.Show("已生成导出模板：" + template.TemplateName, "提示");
                return true;
            }
        }
        #endregion

        /// <summary>
        /// 测试（按钮已隐藏）
        /// </summary>
        public void Test()
        {
        }
    }
}
