/*
 * Wraps the WinForms folder picker. The dialog opens preselected on SelectedPath, and only an OK
 * result copies the chosen folder back, so a cancel leaves SelectedPath as it was.
 */
using System.Windows.Forms;

namespace PMUtils.Dialogs
{
    /// <summary>
    /// 文件夹选择对话框
    /// </summary>
    public class VistaFolderBrowserDialog
    {
        /// <summary>
        /// 选中的文件夹；显示前设置则预选该文件夹
        /// </summary>
        public string SelectedPath { get; set; } = string.Empty;

        /// <summary>
        /// 显示对话框，确定时更新 SelectedPath
        /// </summary>
        public DialogResult ShowDialog()
        {
            // The native dialog is disposed when the using block ends, after its result and path
            // have been read.
            using (var dialog = new FolderBrowserDialog())
            {
                dialog.Description = "请选择文件夹";
                dialog.SelectedPath = SelectedPath;
                var result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    SelectedPath = dialog.SelectedPath;
                }
                return result;
            }
        }
    }
}
