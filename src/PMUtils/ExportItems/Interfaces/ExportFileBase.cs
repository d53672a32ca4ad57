using System.Collections.Generic;
using PMUtils.ExportItems.ProjectOpers.FileOpers;

namespace PMUtils.ExportItems.Interfaces
{
    /// <summary>
    /// 导出中的一个输出文件：行先追加在内存中，导出结束时写出
    /// </summary>
    public abstract class ExportFileBase
    {
        protected ExportFileBase(string filePath)
        {
            FilePath = filePath;
        }

        /// <summary>
        /// 文件完整路径
        /// </summary>
        public string FilePath { get; }

        /// <summary>
        /// 追加一行：values[i] 为 columns[i] 的单元格值（decimal、string、bool 或 null）
        /// </summary>
        public abstract void AppendRow(IList<ExportProjectIndicatorTableColumn> columns, IList<object> values);

        /// <summary>
        /// 写出文件
        /// </summary>
        public abstract void Save();
    }
}
