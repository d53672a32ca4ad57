/*
 * Builds a Project from one folder. The folder name is the default project name, and Project.txt
 * may replace it and set the route, direction, lane and mileages. The technical category always
 * comes from the import parameter. Seven optional CSV files become typed data tables through
 * CsvTableReader. Project.txt must exist, because File.ReadAllLines throws when it is missing,
 * while a missing CSV only yields an empty table with the declared columns.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using PMUtils.Models;
using PMUtils.Parameters;
using PMUtils.Utils;

namespace PMUtils.Templates.ImportTemplates
{
    /// <summary>
    /// 简单工程导入模板：Project.txt 和各检测数据 CSV 文件
    /// </summary>
    public class SimpleProjectImportTemplate : ProjectImportTemplateBase
    {
        #region 导入
        /// <summary>
        /// 读取工程文件夹：Project.txt 的 key=value 行给出基本信息（没有 Name 时用文件夹名），
        /// 各 CSV 文件读成数据表（没有的文件得到只有列的空表），技术等级取自导入参数
        /// </summary>
        public override Project ImportProject(string projectPath, ProjectImportParameter importParameter, ParameterTable parameterTable)
        {
            var project = new Project();
            // Trailing separators are trimmed first, because Path.GetFileName of a path ending in
            // a separator is empty. For example, "Data\P1\" gives "" untrimmed and "P1" trimmed.
            project.Name = Path.GetFileName(projectPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));
            ReadProjectInfo(Path.Combine(projectPath, "Project.txt"), project);
            // Project.txt has no key for this value, so the file can never set it.
            project.StandardCategory = importParameter.StandardCategory;

            // Each call gives the file name without .csv, then the required header names and their
            // types in matching order. Extra columns in a file are not read.
            project.SrcIRITable = ReadTable(projectPath, "IRI", new[] { "BeginMileage", "EndMileage", "IRI" }, new[] { typeof(decimal), typeof(decimal), typeof(decimal) });
            project.SrcRUTTable = ReadTable(projectPath, "RUT", new[] { "BeginMileage", "EndMileage", "RD" }, new[] { typeof(decimal), typeof(decimal), typeof(decimal) });
            project.SrcBUMPTable = ReadTable(projectPath, "BUMP", new[] { "Mileage", "HD" }, new[] { typeof(decimal), typeof(decimal) });
            project.SrcMTDTable = ReadTable(projectPath, "MTD", new[] { "BeginMileage", "EndMileage", "MPD" }, new[] { typeof(decimal), typeof(decimal), typeof(decimal) });
            project.SrcGPSTable = ReadTable(projectPath, "GPS", new[] { "Mileage", "Longitude", "Latitude" }, new[] { typeof(decimal), typeof(decimal), typeof(decimal) });
            project.DiseaseTable = ReadTable(projectPath, "Disease", new[] { "Mileage", "DiseaseType", "Area" }, new[] { typeof(decimal), typeof(string), typeof(decimal) });
            project.LandscapeDiseaseTable = ReadTable(projectPath, "LandscapeDisease", new[] { "Mileage", "DiseaseType", "Remark" }, new[] { typeof(decimal), typeof(string), typeof(string) });
            return project;
        }
        #endregion

        #region 读取
        /// <summary>
        /// 读取 Project.txt（UTF-8，每行 key=value，里程为米）；不认识的键忽略，读不了的行抛出异常并指出文件和行号
        /// </summary>
        private static void ReadProjectInfo(string filePath, Project project)
        {
            string[] lines = File.ReadAllLines(filePath, Encoding.UTF8);
            for (int i = 0; i < lines.Length; i++)
            {
                if (string.IsNullOrWhiteSpace(lines[i]))
                {
                    continue;
                }
                // Only the first '=' splits the line, so a value may contain '='. For example,
                // "Name=A=B" gives key Name and value "A=B".
                int index = lines[i].IndexOf('=');
                if (index < 0)
                {
                    throw new InvalidDataException(filePath + " 第" + (i + 1) + "行：不是 key=value 格式");
                }
                string key = lines[i].Substring(0, index).Trim();
                string value = lines[i].Substring(index + 1).Trim();
                // Keys are case-sensitive. A later line with the same key overwrites an earlier
                // one, and unknown keys are skipped.
                switch (key)
                {
                    case "Name":
                        project.Name = value; break;
                    case "RouteCode":
                        project.RouteCode = value; break;
                    case "Direction":
                        project.Direction = value; break;
                    case "Lane":
                        project.Lane = value; break;
                    case "BeginMileage":
                        project.BeginMileage = ParseMileage(value, filePath, i + 1); break;
                    case "EndMileage":
                        project.EndMileage = ParseMileage(value, filePath, i + 1); break;
                    default: break;
                }
            }
        }

        private static decimal ParseMileage(string value, string filePath, int lineNumber)
        {
            decimal mileage;
            // NumberStyles.Float with the invariant culture accepts "1234.5" and "1.2e3", but it
            // rejects thousands separators and a comma decimal point, so "1,234" throws.
            if (!decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out mileage))
            {
                throw new InvalidDataException(filePath + " 第" + lineNumber + "行：里程“" + value + "”不是数字");
            }
            return mileage;
        }

        /// <summary>
        /// 读取工程文件夹中的 tableName.csv 为同名数据表；文件不存在时得到只有列的空表
        /// </summary>
        private static DataTable ReadTable(string projectPath, string tableName, string[] columnNames, Type[] columnTypes)
        {
            var table = new DataTable(tableName);
            // columnNames and columnTypes are paired by index.
            for (int i = 0; i < columnNames.Length; i++)
            {
                table.Columns.Add(columnNames[i], columnTypes[i]);
            }
            string filePath = Path.Combine(projectPath, tableName + ".csv");
            // A missing file is not an error: the caller gets an empty table that still has every
            // declared column.
            if (!File.Exists(filePath))
            {
                return table;
            }
            return CsvTableReader.Read(filePath, table);
        }
        #endregion
    }
}
