using System;
using System.Collections.Generic;
using PMUtils.Models;

namespace PMUtils.Templates.ImportTemplates
{
    /// <summary>
    /// 路线分段表导入模板：UTF-8 CSV，表头 RouteCode,RouteName,BeginMileage,EndMileage,StandardCategory
    /// </summary>
    public class RoutePropertiesImportTemplate
    {
        /// <summary>
        /// 读取路线分段表，有读不了的行时抛出异常并指出行号
        /// </summary>
        public List<RouteProperties> ImportRouteProperties(string filePath)
        {
            throw new NotImplementedException("路线分段表导入");
        }
    }
}
