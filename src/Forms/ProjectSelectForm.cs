/*
 * Lets the user build a list of project folders. Each add opens a folder browser, records the path
 * in ProjectPathList and shows it as a tree node whose Tag holds the same path. Each removal uses
 * that Tag to drop the matching list entry, so these two handlers keep the list and the tree in
 * step. The OK handler sets a result only when at least one folder was added, so an OK result from
 * it comes with a non-empty list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PMUtils.Dialogs;

namespace PMUtils.UI.Forms
{
    /// <summary>
    /// 工程选择窗体：添加、移除要导入的工程文件夹
    /// </summary>
    public partial class ProjectSelectForm : XtraForm
    {
        public ProjectSelectForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选中的工程文件夹
        /// </summary>
        public List<string> ProjectPathList { get; } = new List<string>();

        #region 按钮
        /// <summary>
        /// 添加一个工程文件夹；已在列表中的不再添加
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            VistaFolderBrowserDialog browserDialog = new VistaFolderBrowserDialog();
            if (browserDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The duplicate check is an exact string comparison, and picking a folder already in
            // the list is ignored without a message.
            if (ProjectPathList.Contains(browserDialog.SelectedPath))
            {
                return;
            }
            ProjectPathList.Add(browserDialog.SelectedPath);
            var node = treeList1.Nodes.Add(browserDialog.SelectedPath);
            node.Tag = browserDialog.SelectedPath;
            // Focusing the new node makes it the target of a following Remove.
            treeList1.FocusedNode = node;
        }

        /// <summary>
        /// 移除选中的工程文件夹
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            var node = treeList1.FocusedNode;
            if (node == null)
            {
                return;
            }
            // The Tag, not the displayed text, identifies which list entry to drop.
            ProjectPathList.Remove((string)node.Tag);
            treeList1.DeleteNode(node);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ProjectPathList.Count == 0)
            {
                MessageBox.Show("请添加工程文件夹!", "提示");
                return;
            }
            // Setting DialogResult on a modal form closes it, while the early return above keeps
            // the dialog open for more input.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
