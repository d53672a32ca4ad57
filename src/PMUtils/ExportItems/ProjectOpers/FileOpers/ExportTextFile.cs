/*
 * Writes indicator table rows as delimited text. The constructor can write a header line, and
 * AppendRow adds one line per row. All text stays in a StringBuilder until Save writes it to
 * FilePath in one call, which replaces any existing file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using PMUtils.ExportItems.Interfaces;

namespace PMUtils.ExportItems.ProjectOpers.FileOpers
{
    /// <summary>
    /// 导出中的文本文件：按文件信息的分隔符、换行符和字符集写出，需要时第一行为列标题
    /// </summary>
    public class ExportTextFile : ExportFileBase
    {
        private readonly ExportProjectIndicatorTableTextFileInfo _fileInfo;
        private readonly StringBuilder _text = new StringBuilder();

        /// <summary>
        /// 打开文件：输出列名时先写标题行（列备注，没有备注时为列名）
        /// </summary>
        public ExportTextFile(string filePath, ExportProjectIndicatorTableTextFileInfo fileInfo)
            : base(filePath)
        {
            _fileInfo = fileInfo;
            if (fileInfo.ExportColumnNames)
            {
                // Header cells use the column remark, and fall back to the column name when the
                // remark is null or empty.
                AppendLine(fileInfo.Columns.Select(t => string.IsNullOrEmpty(t.Remark) ? t.ColumnName : t.Remark));
            }
        }

        public override void AppendRow(IList<ExportProjectIndicatorTableColumn> columns, IList<object> values)
        {
            AppendLine(values.Select(ToText));
        }

        public override void Save()
        {
            // A null Encoding falls back to UTF-8.
            File.WriteAllText(FilePath, _text.ToString(), _fileInfo.Encoding ?? Encoding.UTF8);
        }

        private void AppendLine(IEnumerable<string> cells)
        {
            _text.Append(string.Join(_fileInfo.SeparateString, cells));
            _text.Append(_fileInfo.NewLineString);
        }

        /// <summary>
        /// 单元格文本：数值按固定区域格式，布尔值为 true/false，null 为空
        /// </summary>
        private static string ToText(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            if (value is bool)
            {
                // Written out explicitly because bool formats as True or False.
                return (bool)value ? "true" : "false";
            }
            // The invariant culture keeps a dot as the decimal separator. For example, 1.5m gives
            // 1.5 whatever the system locale is.
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
