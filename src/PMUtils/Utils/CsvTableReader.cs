/*
 * Fills a DataTable built by the caller from a UTF-8 CSV file whose first non-empty line is the
 * header. The table's columns drive everything. The header is searched for each column name, the
 * positions found are reused for every data row, and each field is converted according to its
 * column's type. Each line is split on its own, so a quoted field cannot span lines. A missing
 * header column, a wrong field count or a bad value throws InvalidDataException, and the message
 * starts with the file path and 1-based line number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace PMUtils.Utils
{
    /// <summary>
    /// UTF-8 CSV 表读取：第一行为表头，按列名把各行读入数据表中同名的列
    /// </summary>
    public static class CsvTableReader
    {
        #region 读取
        /// <summary>
        /// 按 table 的列（类型为 string、decimal 或枚举，数值按不变区域性读取）把文件的数据行追加到 table 并返回它；
        /// 字段去掉首尾空白，空行跳过，文件中多出的列不读。缺少列、列数不符或值读不了时抛出异常，消息指出文件和行号
        /// </summary>
        public static DataTable Read(string filePath, DataTable table)
        {
            string[] lines = File.ReadAllLines(filePath, Encoding.UTF8);
            // Stays null until the header is read. After that it maps each table column index to a
            // field index in the file.
            int[] fieldIndexes = null;
            // The header's field count is the exact count every data row must have.
            int fieldCount = 0;
            for (int i = 0; i < lines.Length; i++)
            {
                if (string.IsNullOrWhiteSpace(lines[i]))
                {
                    continue;
                }
                // Blank lines are counted too, so the number matches the line number in a text
                // editor.
                int lineNumber = i + 1;
                List<string> fields = SplitLine(lines[i]);
                if (fieldIndexes == null)
                {
                    // The first non-empty line is the header: it gives the position of each table column.
                    fieldCount = fields.Count;
                    // Header names are trimmed and compared exactly, including case. When a header
                    // name appears twice, the first occurrence wins.
                    var header = fields.Select(t => t.Trim()).ToList();
                    fieldIndexes = new int[table.Columns.Count];
                    for (int c = 0; c < table.Columns.Count; c++)
                    {
                        fieldIndexes[c] = header.IndexOf(table.Columns[c].ColumnName);
                        if (fieldIndexes[c] < 0)
                        {
                            throw new InvalidDataException(GetPosition(filePath, lineNumber) + "表头缺少列" + table.Columns[c].ColumnName);
                        }
                    }
                    continue;
                }
                // Rows are compared with the header's count, not the table's. A 5-field header
                // followed by a 4-field row throws even when every required column is present.
                if (fields.Count != fieldCount)
                {
                    throw new InvalidDataException(GetPosition(filePath, lineNumber) + "有" + fields.Count + "列，表头有" + fieldCount + "列");
                }
                DataRow row = table.NewRow();
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    // For example, table columns (Mileage, HD) with header "HD,Mileage,X" give
                    // fieldIndexes [1, 0]. The row "3.5,100,abc" then stores Mileage 100 and HD
                    // 3.5, and X is never read.
                    row[c] = ParseValue(fields[fieldIndexes[c]], table.Columns[c], filePath, lineNumber);
                }
                // Rows are appended after any rows the table already holds.
                table.Rows.Add(row);
            }
            return table;
        }
        #endregion

        #region 解析
        /// <summary>
        /// 去掉首尾空白后把一个字段读成列的类型
        /// </summary>
        private static object ParseValue(string text, DataColumn column, string filePath, int lineNumber)
        {
            Type type = column.DataType;
            // The value is trimmed, but error messages quote the untrimmed text.
            string value = text.Trim();
            if (type == typeof(string))
            {
                return value;
            }
            if (type == typeof(decimal))
            {
                decimal number;
                // "12.5" and "-3e2" parse, but "12,5" and an empty field do not, so a blank
                // numeric cell throws.
                if (!decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                {
                    throw new InvalidDataException(GetPosition(filePath, lineNumber) + column.ColumnName + "列的值“" + text + "”不是数字");
                }
                return number;
            }
            // Enum columns accept the member names only, not numbers.
            if (!Enum.GetNames(type).Contains(value))
            {
                throw new InvalidDataException(GetPosition(filePath, lineNumber) + column.ColumnName + "列的值“" + text + "”不是" + string.Join("、", Enum.GetNames(type)) + "之一");
            }
            // The exact, case-sensitive Contains check above means Enum.Parse only receives a
            // valid member name here.
            return Enum.Parse(type, value);
        }

        /// <summary>
        /// 按逗号拆分一行；双引号括起的字段可含逗号，其中两个双引号表示一个双引号
        /// </summary>
        private static List<string> SplitLine(string line)
        {
            var fields = new List<string>();
            var field = new StringBuilder();
            // The flag toggles on each single quote, even in the middle of a field. For example,
            // the line a"b,c"d gives the one field ab,cd. An unclosed quote runs to the end of the
            // line without error.
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char ch = line[i];
                if (quoted)
                {
                    // Inside quotes a doubled quote is one literal quote: the field "a""b" reads
                    // as a"b.
                    if (ch == '"' && i + 1 < line.Length && line[i + 1] == '"')
                    {
                        field.Append('"');
                        i++;
                    }
                    else if (ch == '"')
                    {
                        quoted = false;
                    }
                    else
                    {
                        field.Append(ch);
                    }
                }
                else if (ch == '"')
                {
                    quoted = true;
                }
                else if (ch == ',')
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                {
                    field.Append(ch);
                }
            }
            // The last field is added after the loop, so a trailing comma gives a final empty
            // field: "1,2," is three fields.
            fields.Add(field.ToString());
            return fields;
        }

        /// <summary>
        /// 错误消息的开头，例如 "D:\工程1\IRI.csv 第3行："
        /// </summary>
        private static string GetPosition(string filePath, int lineNumber)
        {
            return filePath + " 第" + lineNumber + "行：";
        }
        #endregion
    }
}
