using System;
using System.Collections.Generic;
using PMUtils.Models;
using PMUtils.Parameters;
using PMUtils.Templates.AssessTemplates;

namespace PMUtils.ProjectAssesss
{
    /// <summary>
    /// 工程评定
    /// </summary>
    public static class ProjectAssessUtils
    {
        /// <summary>
        /// 评定工程：每个工程追加一个评定版本；给出路线属性时，每个路段也追加一个同名版本
        /// </summary>
        public static void AssessProjects(List<Project> projectList, AssessTemplate template, ParameterTable parameterTable, ProjectAssessParameter assessParameter,
            string versionName, DateTime assessDateTime, List<RouteProperties> routePropertiesList, Action<ProjectAssessProgressArgs> progressCallback)
        {
            throw new NotImplementedException("工程评定");
        }
    }
}
