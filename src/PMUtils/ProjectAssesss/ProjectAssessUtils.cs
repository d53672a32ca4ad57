/*
 * Assesses projects unit by unit against an assessment template and stores each result as a new
 * version. AssessProjects cuts every project into units of the parameter table's UnitLength. For
 * each unit it picks the first match template whose condition holds, runs that template's assess
 * items in Sort order, and writes one decimal row. When route properties are given, they add
 * RouteName and the route's StandardCategory to the match variables. After all projects,
 * AssessRoutes regroups the new rows into one version per route, and every table in a call shares
 * the columns from GetIndicatorNames.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BAS.Antlr4ExprEval.Utils;
using PMUtils.AssessItems.AssessItems;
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
            // Read before any project is touched. GetValue throws when UnitLength is missing, and
            // a zero or negative length would keep the unit loop below from ever reaching
            // EndMileage.
            var unitLength = parameterTable.GetValue("UnitLength");
            if (unitLength <= 0m)
            {
                throw new Exception("参数表[" + parameterTable.Name + "]中的评定单元长度UnitLength必须大于0");
            }
            // Computed once for the whole template, so every project and route table gets the same
            // columns, including indicators that no unit of a given project produced.
            var indicatorNames = GetIndicatorNames(template);
            for (int i = 0; i < projectList.Count; i++)
            {
                var project = projectList[i];
                var resultTable = CreateResultTable(indicatorNames);
                // Units run from BeginMileage in steps of unitLength, and the last one is clipped
                // to EndMileage. For example, 0 to 250 with length 100 gives 0–100, 100–200 and
                // 200–250. A project whose EndMileage is not above its BeginMileage gets no units
                // but still gets a version with an empty table.
                for (var beginMileage = project.BeginMileage; beginMileage < project.EndMileage; beginMileage += unitLength)
                {
                    // The unit carries the project, its mileage span and the parameter table. Its
                    // Indicators are read back after the assess items have run.
                    var unit = new AssessUnit()
                    {
                        Project = project,
                        BeginMileage = beginMileage,
                        EndMileage = Math.Min(beginMileage + unitLength, project.EndMileage),
                        ParameterTable = parameterTable
                    };
                    var matchTemplate = GetMatchTemplate(template, unit, routePropertiesList);
                    // 没有匹配模板的单元不评定
                    if (matchTemplate == null)
                    {
                        // A unit with no matching template produces no row, so a result table can
                        // have mileage gaps.
                        continue;
                    }
                    // OrderBy 是稳定排序：Sort 相同的评定项保持模板中的顺序
                    foreach (var assessItem in matchTemplate.AssessItems.OrderBy(t => t.Sort))
                    {
                        try
                        {
                            assessItem.Assess(unit);
                        }
                        catch (Exception ex)
                        {
                            // Wraps an item failure with the project name, the unit's mileage text
                            // and the item name, keeping the original as the inner exception. The
                            // whole call stops here, so earlier projects already hold their new
                            // version while later ones get none.
                            throw new Exception("工程[" + project.Name + "]单元[" + GetUnitText(unit) + "]的评定项[" + assessItem.ItemName + "]计算出错:" + ex.Message, ex);
                        }
                    }
                    var row = resultTable.NewRow();
                    row["BeginMileage"] = unit.BeginMileage;
                    row["EndMileage"] = unit.EndMileage;
                    // Indicators that the matched template did not set stay DBNull in the row.
                    // Each value that was set is converted to decimal to fit the decimal columns.
                    foreach (var indicator in unit.Indicators)
                    {
                        row[indicator.Key] = Convert.ToDecimal(indicator.Value);
                    }
                    resultTable.Rows.Add(row);
                }
                // 版本追加在末尾：取消评定时 OperationHelper 按此删除
                project.AssessVersionList.Add(new AssessVersion()
                {
                    Name = versionName,
                    AssessDateTime = assessDateTime,
                    TemplateName = template.TemplateName,
                    ResultTable = resultTable
                });
                if (progressCallback != null)
                {
                    // Reported after each project with a 1-based count; for example, 3 projects
                    // give 1/3, 2/3 and 3/3. Route versions are built after the last report.
                    progressCallback(new ProjectAssessProgressArgs(i + 1, projectList.Count));
                }
            }

            if (routePropertiesList != null)
            {
                // Runs only after every project has its new version, because AssessRoutes reads
                // each project's last version.
                AssessRoutes(projectList, template, indicatorNames, versionName, assessDateTime, routePropertiesList);
            }
        }

        /// <summary>
        /// 每个路段追加一个版本：同路线编号的工程中中点落在路段内的单元
        /// </summary>
        private static void AssessRoutes(List<Project> projectList, AssessTemplate template, List<string> indicatorNames, string versionName, DateTime assessDateTime, List<RouteProperties> routePropertiesList)
        {
            // Tables for all routes are collected first and attached afterwards, with index i
            // matching routePropertiesList[i]. A route with no matching rows still gets a version
            // with an empty table.
            var resultTables = new List<DataTable>();
            foreach (var routeProperties in routePropertiesList)
            {
                var resultTable = CreateResultTable(indicatorNames);
                // Projects are selected by route code ignoring case, the same rule
                // GetMatchTemplate uses.
                foreach (var project in projectList.Where(t => string.Equals(t.RouteCode, routeProperties.RouteCode, StringComparison.OrdinalIgnoreCase)))
                {
                    // Last() is the version that AssessProjects has just appended to this project
                    // in this call.
                    foreach (DataRow row in project.AssessVersionList.Last().ResultTable.Rows)
                    {
                        // A unit belongs to a route by its midpoint; for example, unit 900–1000
                        // has midpoint 950. A row goes into every route whose interval holds that
                        // midpoint, whereas GetMatchTemplate uses only the first such route.
                        var middleMileage = (Convert.ToDecimal(row["BeginMileage"]) + Convert.ToDecimal(row["EndMileage"])) / 2m;
                        if (IsInRoute(routeProperties, middleMileage))
                        {
                            // ImportRow copies the row into this table, which has the same columns
                            // because both tables come from CreateResultTable with the same names.
                            resultTable.ImportRow(row);
                        }
                    }
                }
                resultTables.Add(resultTable);
            }
            for (int i = 0; i < routePropertiesList.Count; i++)
            {
                routePropertiesList[i].AssessVersionList.Add(new AssessVersion()
                {
                    Name = versionName,
                    AssessDateTime = assessDateTime,
                    TemplateName = template.TemplateName,
                    ResultTable = resultTables[i]
                });
            }
        }

        /// <summary>
        /// 单元的第一个匹配条件成立的匹配模板（条件为 null 总是匹配），没有时为 null
        /// </summary>
        private static AssessMatchTemplate GetMatchTemplate(AssessTemplate template, AssessUnit unit, List<RouteProperties> routePropertiesList)
        {
            var project = unit.Project;
            // Match conditions see the project fields under case-insensitive names.
            // StandardCategory is passed as the enum's name text.
            var variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
            {
                { "Name", project.Name },
                { "RouteCode", project.RouteCode },
                { "Direction", project.Direction },
                { "Lane", project.Lane },
                { "BeginMileage", project.BeginMileage },
                { "EndMileage", project.EndMileage },
                { "StandardCategory", project.StandardCategory.ToString() }
            };
            if (routePropertiesList != null)
            {
                // 覆盖单元的路段：同路线编号且包含单元中点
                var middleMileage = (unit.BeginMileage + unit.EndMileage) / 2m;
                // Only the first route with the project's route code whose interval holds the unit
                // midpoint is used. Its StandardCategory replaces the project's. RouteName is
                // empty when no route covers the unit, and is not defined at all when
                // routePropertiesList is null.
                var routeProperties = routePropertiesList.FirstOrDefault(t => string.Equals(t.RouteCode, project.RouteCode, StringComparison.OrdinalIgnoreCase) && IsInRoute(t, middleMileage));
                variables["RouteName"] = routeProperties == null ? string.Empty : routeProperties.RouteName;
                if (routeProperties != null)
                {
                    variables["StandardCategory"] = routeProperties.StandardCategory.ToString();
                }
            }
            // Match templates are tried in list order and the first hit wins. A template with a
            // null condition therefore ends the search for every unit that reaches it.
            foreach (var matchTemplate in template.MatchTemplates)
            {
                if (matchTemplate.MatchExpr == null)
                {
                    return matchTemplate;
                }
                object result;
                try
                {
                    result = matchTemplate.MatchExpr.Evaluate(variables);
                }
                catch (Exception ex)
                {
                    throw new Exception("工程[" + project.Name + "]单元[" + GetUnitText(unit) + "]的匹配模板[" + matchTemplate.Name + "]匹配条件计算出错:" + ex.Message, ex);
                }
                // Only a boxed bool true counts as a match. Any other result, such as false, null
                // or a number, moves on to the next template.
                if (true.Equals(result))
                {
                    return matchTemplate;
                }
            }
            return null;
        }

        private static bool IsInRoute(RouteProperties routeProperties, decimal mileage)
        {
            // Half-open interval: BeginMileage is inside and EndMileage is not. For example, a
            // route 0–1000 holds 999.5 but not 1000, so two adjacent routes never both hold the
            // same midpoint.
            return mileage >= routeProperties.BeginMileage && mileage < routeProperties.EndMileage;
        }

        /// <summary>
        /// 模板的所有指标名（按匹配模板、评定顺序，不区分大小写去重）
        /// </summary>
        private static List<string> GetIndicatorNames(AssessTemplate template)
        {
            var names = new List<string>();
            foreach (var matchTemplate in template.MatchTemplates)
            {
                foreach (var assessItem in matchTemplate.AssessItems.OrderBy(t => t.Sort))
                {
                    foreach (var indicatorDefinition in assessItem.GetIndicatorDefinitions())
                    {
                        // Names are deduplicated ignoring case and keep the first spelling seen;
                        // for example, IRI followed by iri yields only IRI. Order follows the
                        // match templates, then Sort within each.
                        if (!names.Exists(t => string.Equals(t, indicatorDefinition.Name, StringComparison.OrdinalIgnoreCase)))
                        {
                            names.Add(indicatorDefinition.Name);
                        }
                    }
                }
            }
            return names;
        }

        private static DataTable CreateResultTable(List<string> indicatorNames)
        {
            var table = new DataTable("ResultTable");
            // The two mileage columns come first, then one decimal column for each indicator name.
            table.Columns.Add("BeginMileage", typeof(decimal));
            table.Columns.Add("EndMileage", typeof(decimal));
            foreach (var name in indicatorNames)
            {
                table.Columns.Add(name, typeof(decimal));
            }
            return table;
        }

        private static string GetUnitText(AssessUnit unit)
        {
            // Mileages in meters are divided by 1000 for the kilometer-based formatter, giving
            // text of the form Kx+xxx~Kx+xxx.
            return CalcUtil.RoadKMToMileageString(unit.BeginMileage / 1000m, 0) + "~" + CalcUtil.RoadKMToMileageString(unit.EndMileage / 1000m, 0);
        }
    }
}
