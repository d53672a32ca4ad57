/*
 * Holds one output workbook in memory, loaded from a named .xlsx template in the application's
 * config folder. Rows are appended to the first sheet from a start row onward, optionally taking
 * height and cell styles from a style row. Cells are addressed by column names such as C0 and C1.
 * Save writes the workbook over FilePath.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using PMUtils.ExportItems.Interfaces;

namespace PMUtils.ExportItems.ProjectOpers.FileOpers
{
    /// <summary>
    /// 导出中的Excel文件：Excel模板的副本，行从样式行起写入第一个工作表并套用样式行的单元格样式
    /// </summary>
    public class ExportExcelFile : ExportFileBase
    {
        /// <summary>
        /// Templates are looked up as this folder plus ExcelTemplate plus .xlsx under the
        /// application base directory.
        /// </summary>
        protected static readonly string EXCEL_TEMPLATE_DIRECTORY = AppDomain.CurrentDomain.BaseDirectory + @"Config\PMUtils\ExcelTemplates\";

        #region 字段
        private readonly IWorkbook _workbook;
        private readonly ISheet _sheet;

        /// <summary>
        /// 样式行，没有时为 null
        /// </summary>
        private readonly IRow _styleRow;

        /// <summary>
        /// 下一行的行索引
        /// </summary>
        private int _nextRowIndex;
        #endregion

        /// <summary>
        /// 读入Excel模板：样式行索引为 -1 时从已用的最后一行之后写，不套样式
        /// </summary>
        public ExportExcelFile(string filePath, ExportProjectIndicatorTableExcelFileInfo fileInfo)
            : base(filePath)
        {
            string templatePath = EXCEL_TEMPLATE_DIRECTORY + fileInfo.ExcelTemplate + ".xlsx";
            if (!File.Exists(templatePath))
            {
                // A missing template throws from this constructor, and the message names the full
                // path that was looked up.
                throw new FileNotFoundException("Excel模板不存在：" + templatePath, templatePath);
            }
            // The template stream is closed right after loading, so the workbook lives in memory
            // and the template file is never written.
            using (var stream = new FileStream(templatePath, FileMode.Open, FileAccess.Read))
            {
                _workbook = new XSSFWorkbook(stream);
            }
            _sheet = _workbook.GetSheetAt(0);
            if (fileInfo.ExcelFormatRowIndex >= 0)
            {
                _styleRow = _sheet.GetRow(fileInfo.ExcelFormatRowIndex);
                // Writing starts on the style row itself, so the first appended row overwrites it.
                // With index 3, rows go to 3, 4, 5 and onward.
                _nextRowIndex = fileInfo.ExcelFormatRowIndex;
            }
            else
            {
                // An empty sheet starts at row 0. Otherwise writing starts after LastRowNum, below
                // the existing template rows.
                _nextRowIndex = _sheet.PhysicalNumberOfRows == 0 ? 0 : _sheet.LastRowNum + 1;
            }
        }

        public override void AppendRow(IList<ExportProjectIndicatorTableColumn> columns, IList<object> values)
        {
            var row = _sheet.GetRow(_nextRowIndex) ?? _sheet.CreateRow(_nextRowIndex);
            _nextRowIndex++;
            if (_styleRow != null)
            {
                row.Height = _styleRow.Height;
                // Every styled cell of the style row is copied blank, so sample values in the style
                // row itself do not stay behind.
                foreach (var styleCell in _styleRow.Cells)
                {
                    var cell = row.GetCell(styleCell.ColumnIndex) ?? row.CreateCell(styleCell.ColumnIndex);
                    cell.CellStyle = styleCell.CellStyle;
                    cell.SetBlank();
                }
            }
            for (int i = 0; i < columns.Count; i++)
            {
                // A null value writes nothing. The cell stays blank and styled when a style row
                // exists, and otherwise keeps what the template had.
                if (values[i] == null)
                {
                    continue;
                }
                int columnIndex = GetColumnIndex(columns[i].ColumnName);
                var cell = row.GetCell(columnIndex) ?? row.CreateCell(columnIndex);
                if (values[i] is bool)
                {
                    cell.SetCellValue((bool)values[i]);
                }
                else if (values[i] is string)
                {
                    cell.SetCellValue((string)values[i]);
                }
                else
                {
                    cell.SetCellValue(Convert.ToDouble(values[i]));
                }
            }
        }

        public override void Save()
        {
            // FileMode.Create replaces any existing file at the path.
            using (var stream = new FileStream(FilePath, FileMode.Create, FileAccess.Write))
            {
                _workbook.Write(stream);
            }
        }

        /// <summary>
        /// 列名 "Cn" 表示第 n 列（从0起）
        /// </summary>
        private static int GetColumnIndex(string columnName)
        {
            int index;
            // Example: C3 and c3 map to index 3, while C, D3, C-1 and Cx throw.
            if (columnName == null || columnName.Length < 2 || char.ToUpperInvariant(columnName[0]) != 'C'
                || !int.TryParse(columnName.Substring(1), out index) || index < 0)
            {
                throw new Exception("Excel输出列名应为C加列号（例如C0），不能是：" + columnName);
            }
            return index;
        }
    }
}
