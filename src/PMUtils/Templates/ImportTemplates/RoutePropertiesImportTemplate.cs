/*
 * Reads a route-segment CSV into RouteProperties objects. It first declares a typed DataTable
 * whose columns set both the required header names and the value types, then lets CsvTableReader
 * fill and validate it, and finally copies each row into a new object. The column order in the
 * file does not matter, because CsvTableReader matches columns by name.
 */
using System.Collections.Generic;
using System.Data;
using PMUtils.Enumerates;
using PMUtils.Models;
using PMUtils.Utils;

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
            var table = new DataTable("RouteProperties");
            table.Columns.Add("RouteCode", typeof(string));
            table.Columns.Add("RouteName", typeof(string));
            table.Columns.Add("BeginMileage", typeof(decimal));
            table.Columns.Add("EndMileage", typeof(decimal));
            table.Columns.Add("StandardCategory", typeof(StandardCategory));
            // A missing column, a wrong field count, a non-number or an unknown category name
            // throws here with the file and line. The loop below therefore sees only typed values.
            CsvTableReader.Read(filePath, table);

            var list = new List<RouteProperties>();
            foreach (DataRow row in table.Rows)
            {
                list.Add(new RouteProperties()
                {
                    RouteCode = (string)row["RouteCode"],
                    RouteName = (string)row["RouteName"],
                    BeginMileage = (decimal)row["BeginMileage"],
                    EndMileage = (decimal)row["EndMileage"],
                    // A DataTable may hold an enum value as its underlying int; unboxing gives the enum either way.
                    StandardCategory = (StandardCategory)row["StandardCategory"]
                });
            }
            return list;
        }
    }
}
