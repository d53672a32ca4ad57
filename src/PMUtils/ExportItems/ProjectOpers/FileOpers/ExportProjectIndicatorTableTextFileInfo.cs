/*
 * Settings for plain-text output of an indicator table: separator, line break, encoding and
 * whether a header line is written. OpenFile turns these settings into an ExportTextFile for the
 * given path.
 */
using System.Text;
using PMUtils.ExportItems.Interfaces;

namespace PMUtils.ExportItems.ProjectOpers.FileOpers
{
    /// <summary>
    /// 文本输出文件信息
    /// </summary>
    public class ExportProjectIndicatorTableTextFileInfo : ExportProjectIndicatorTableBaseFileInfo
    {
        /// <summary>
        /// 分隔符
        /// </summary>
        public string SeparateString { get; set; } = "\t";

        /// <summary>
        /// 换行符
        /// </summary>
        public string NewLineString { get; set; } = "\r\n";

        /// <summary>
        /// 字符集
        /// </summary>
        public Encoding Encoding { get; set; } = Encoding.UTF8;

        /// <summary>
        /// 是否输出列名行
        /// </summary>
        public bool ExportColumnNames { get; set; }

        protected override ExportFileBase OpenFile(string filePath)
        {
            // The text file keeps this instance and reads the separator, line break and encoding
            // from it while writing and saving.
            return new ExportTextFile(filePath, this);
        }
    }
}
