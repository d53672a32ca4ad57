/*
 * Turns the single-select form into a picker for parameter table files. Callers pass full file
 * paths as the data source, and the list shows each path without its folder or extension. The
 * chosen item is read back as the full path string.
 */
using System.IO;

namespace PMUtils.UI.Forms
{
    /// <summary>
    /// 参数表选择窗体：列出参数表文件名，选中一个
    /// </summary>
    public class ParameterTableSelectForm : ObjectSingleSelectForm
    {
        public ParameterTableSelectForm()
        {
            this.Text = "参数表选择";
        }

        /// <summary>
        /// 选中的参数表文件
        /// </summary>
        public string SelectedFilePath
        {
            // The cast relies on SetFilePaths having filled the data source with strings.
            get { return (string)SelectedObject; }
        }

        /// <summary>
        /// 设置可选的参数表文件
        /// </summary>
        public void SetFilePaths(string[] filePaths)
        {
            DataSource = filePaths;
        }

        /// <summary>
        /// 显示不含扩展名的文件名
        /// </summary>
        protected override string GetDisplayText(object item)
        {
            // For example, tables/ramp.xml is displayed as ramp.
            return Path.GetFileNameWithoutExtension((string)item);
        }
    }
}
