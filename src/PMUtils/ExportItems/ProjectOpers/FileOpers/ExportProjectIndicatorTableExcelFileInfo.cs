/*
 * Settings for Excel output of an indicator table: the template name and the style row index.
 * OpenFile creates an ExportExcelFile for the path and passes it these settings.
 */
using PMUtils.ExportItems.Interfaces;

namespace PMUtils.ExportItems.ProjectOpers.FileOpers
{
    /// <summary>
    /// Excel输出文件信息：复制 Config\PMUtils\ExcelTemplates\&lt;ExcelTemplate&gt;.xlsx 后写入
    /// </summary>
    public class ExportProjectIndicatorTableExcelFileInfo : ExportProjectIndicatorTableBaseFileInfo
    {
        /// <summary>
        /// Excel模板名称（不含扩展名）
        /// </summary>
        public string ExcelTemplate { get; set; } = string.Empty;

        /// <summary>
        /// Excel样式行索引，-1表示没有
        /// </summary>
        public int ExcelFormatRowIndex { get; set; }

        protected override ExportFileBase OpenFile(string filePath)
        {
            return new ExportExcelFile(filePath, this);
        }
    }
}
