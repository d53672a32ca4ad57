using System;
using System.Collections.Generic;
using System.IO;
using PMUtils.Parameters;

namespace PMUtils.ExportItems.Interfaces
{
    /// <summary>
    /// 一次导出的上下文：导出根目录、参数表和本次导出打开的文件。
    /// 同一路径的文件在本次导出中只打开一次，各导出方法的行都追加进去，导出结束时统一写出
    /// </summary>
    public class ExportContext
    {
        #region 字段
        /// <summary>
        /// 本次导出打开的文件，按完整路径（不区分大小写）
        /// </summary>
        private readonly Dictionary<string, ExportFileBase> _files = new Dictionary<string, ExportFileBase>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// 打开顺序，写出时按此顺序
        /// </summary>
        private readonly List<ExportFileBase> _fileList = new List<ExportFileBase>();
        #endregion

        public ExportContext(string exportDstRootPath, ParameterTable parameterTable)
        {
            ExportDstRootPath = exportDstRootPath;
            ParameterTable = parameterTable;
        }

        /// <summary>
        /// 导出根目录：输出路径表达式的结果相对于它
        /// </summary>
        public string ExportDstRootPath { get; }

        /// <summary>
        /// 本次导出选定的参数表
        /// </summary>
        public ParameterTable ParameterTable { get; }

        /// <summary>
        /// 取本次导出中该路径的文件，第一次用到时由 openFile 打开
        /// </summary>
        public ExportFileBase GetFile(string filePath, Func<string, ExportFileBase> openFile)
        {
            // Output path expressions are written with Windows separators; off Windows they become the
            // platform's, so subfolders are created as such.
            string fullPath = Path.GetFullPath(filePath.Replace('\\', Path.DirectorySeparatorChar));
            ExportFileBase file;
            if (!_files.TryGetValue(fullPath, out file))
            {
                file = openFile(fullPath);
                _files.Add(fullPath, file);
                _fileList.Add(file);
            }
            return file;
        }

        /// <summary>
        /// 写出本次导出的所有文件（覆盖已有文件），需要时创建文件夹
        /// </summary>
        public void SaveFiles()
        {
            foreach (var file in _fileList)
            {
                string directory = Path.GetDirectoryName(file.FilePath);
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }
                file.Save();
            }
        }
    }
}
