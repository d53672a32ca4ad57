/*
 * Lists each item of an enumerable data source as a flat tree node, with the item kept in the
 * node's Tag. On OK, the item of the focused node is returned as SelectedObject. Subclasses change
 * the shown text by overriding GetDisplayText.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PMUtils.UI.Forms
{
    /// <summary>
    /// 单选窗体：从一组对象中选一个，列表显示对象的 ToString()
    /// </summary>
    public partial class ObjectSingleSelectForm : XtraForm
    {
        private object _dataSource;

        public ObjectSingleSelectForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 可选对象（列表）
        /// </summary>
        public object DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                _dataSource = value;
                // The nodes are rebuilt on every set. A value that is not IEnumerable, null
                // included, leaves the list empty, yet DataSource still returns it.
                treeList1.Nodes.Clear();
                if (_dataSource is IEnumerable items)
                {
                    foreach (var item in items)
                    {
                        // The item itself goes in Tag so OK can return it without a lookup. A null
                        // item throws here, since GetDisplayText calls ToString on it.
                        treeList1.Nodes.Add(GetDisplayText(item)).Tag = item;
                    }
                }
            }
        }

        /// <summary>
        /// 选中的对象
        /// </summary>
        public object SelectedObject { get; private set; }

        /// <summary>
        /// 列表中显示的文本
        /// </summary>
        protected virtual string GetDisplayText(object item)
        {
            return item.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no focused node, the prompt appears and the form stays open.
            if (treeList1.FocusedNode == null)
            {
                MessageBox.Show("请选择一项!", "提示");
                return;
            }
            // SelectedObject stays null unless OK gets this far.
            SelectedObject = treeList1.FocusedNode.Tag;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
