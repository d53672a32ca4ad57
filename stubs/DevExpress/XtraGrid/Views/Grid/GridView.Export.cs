// Stand-in for DevExpress (not the real suite): exporting the rows of a grid view to files.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraGrid.Columns;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// File export: a header row of column captions, then one row per data row, in the shown
    /// column order. Excel files hold numbers as numbers.
    /// </summary>
    public partial class GridView
    {
        /// <summary>Writes an Excel 97-2003 workbook.</summary>
        public void ExportToXls(string filePath)
        {
            ExportToWorkbook(new HSSFWorkbook(), filePath);
        }

        /// <summary>Writes an Excel 2007+ workbook.</summary>
        public void ExportToXlsx(string filePath)
        {
            ExportToWorkbook(new XSSFWorkbook(), filePath);
        }

        /// <summary>Writes tab-separated text (UTF-8).</summary>
        public void ExportToText(string filePath)
        {
            ExportToDelimited(filePath, "\t", false);
        }

        /// <summary>Writes comma-separated values (UTF-8).</summary>
        public void ExportToCsv(string filePath)
        {
            ExportToDelimited(filePath, ",", true);
        }

        private static string GetCaption(GridColumn column)
        {
            return string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;
        }

        private void ExportToWorkbook(IWorkbook workbook, string filePath)
        {
            List<GridColumn> columns = GetVisibleColumns();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < columns.Count; c++)
            {
                header.CreateCell(c).SetCellValue(GetCaption(columns[c]));
            }
            int rowCount = RowCount;
            for (int r = 0; r < rowCount; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < columns.Count; c++)
                {
                    object value = GetRowCellValue(r, columns[c].FieldName);
                    ICell cell = row.CreateCell(c);
                    if (value == null)
                    {
                        continue;
                    }
                    if (value is bool)
                    {
                        cell.SetCellValue((bool)value);
                    }
                    else if (value is DateTime)
                    {
                        // Dates are written as text in the current culture here, so Excel sees a
                        // string; DevExpress export writes them as Excel date values.
                        cell.SetCellValue(((DateTime)value).ToString(CultureInfo.CurrentCulture));
                    }
                    else if (value is IConvertible && IsNumber(value))
                    {
                        cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        cell.SetCellValue(Convert.ToString(value, CultureInfo.CurrentCulture));
                    }
                }
            }
            using (FileStream stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
        }

        private static bool IsNumber(object value)
        {
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }

        private void ExportToDelimited(string filePath, string separator, bool quote)
        {
            List<GridColumn> columns = GetVisibleColumns();
            StringBuilder text = new StringBuilder();
            text.AppendLine(string.Join(separator, columns.Select(c => Escape(GetCaption(c), separator, quote))));
            int rowCount = RowCount;
            for (int r = 0; r < rowCount; r++)
            {
                int row = r;
                text.AppendLine(string.Join(separator, columns.Select(c => Escape(Convert.ToString(GetRowCellValue(row, c.FieldName), CultureInfo.CurrentCulture), separator, quote))));
            }
            File.WriteAllText(filePath, text.ToString(), new UTF8Encoding(true));
        }

        private static string Escape(string value, string separator, bool quote)
        {
            value = value ?? string.Empty;
            if (quote && (value.Contains(separator) || value.Contains("\"") || value.Contains("\n") || value.Contains("\r")))
            {
                return "\"" + value.Replace("\"", "\"\"") + "\"";
            }
            return value;
        }
    }
}
