/*
 * Shows one parameter table's items in a grid for in-place editing and writes the table back
 * through its own Save when the save button is clicked. Setting the ParameterTable property is the
 * only way data gets in: it updates the caption and rebinds the grid, so edits land directly on
 * the table's item objects.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PMUtils.Parameters;

namespace PMUtils.UI.Forms
{
    /// <summary>
    /// 参数表编辑窗体：表格直接编辑参数项，保存写回参数表文件
    /// </summary>
    public partial class ParameterTableEditForm : XtraForm
    {
        private ParameterTable _parameterTable;

        public ParameterTableEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 编辑的参数表；表格绑定其参数项，编辑直接写入参数项
        /// </summary>
        public ParameterTable ParameterTable
        {
            get
            {
                return _parameterTable;
            }
            set
            {
                // A null value clears the grid and leaves the caption with an empty name instead
                // of failing.
                _parameterTable = value;
                this.Text = "编辑参数表 - " + (value == null ? string.Empty : value.Name);
                gridControlItems.DataSource = value == null ? null : value.Items;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save persists whatever the grid has already written into the items, because there is
            // no separate copy to commit.
            _parameterTable.Save();
            MessageBox.Show("参数表已保存!", "提示");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
