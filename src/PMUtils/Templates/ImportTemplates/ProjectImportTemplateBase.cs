using PMUtils.Models;
using PMUtils.Parameters;

namespace PMUtils.Templates.ImportTemplates
{
    /// <summary>
    /// 工程导入模板基类：把一个工程文件夹读成 Project
    /// </summary>
    public abstract class ProjectImportTemplateBase
    {
        /// <summary>
        /// 读取一个工程文件夹
        /// </summary>
        public abstract Project ImportProject(string projectPath, ProjectImportParameter importParameter, ParameterTable parameterTable);
    }
}
