using System;
using PMUtils.Models;
using PMUtils.Parameters;

namespace PMUtils.Templates.ImportTemplates
{
    /// <summary>
    /// 简单工程导入模板：Project.txt 和各检测数据 CSV 文件
    /// </summary>
    public class SimpleProjectImportTemplate : ProjectImportTemplateBase
    {
        public override Project ImportProject(string projectPath, ProjectImportParameter importParameter, ParameterTable parameterTable)
        {
            throw new NotImplementedException("工程文件夹导入");
        }
    }
}
