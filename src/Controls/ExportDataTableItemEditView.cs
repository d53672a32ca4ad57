/*
 * Edits one export data table item: its method name, its data table expression and a list of
 * output files, each either an Excel or a text file with its own settings and columns. SetObject
 * fills the tree with the item's own file info objects and loads the first one into the right-hand
 * panel. The panel shows one file at a time, and its edits stay in the controls until UI2FileInfo
 * writes them back to the focused node's object. That happens on a mouse-driven focus change, the
 * Save header button or IncognitoVerifyObject, and GetObject then hands the tree's objects back to
 * the item. Copy and paste between views go through the shared ExportTemplate.ClipboardObject.
 */
using BAS.Antlr4ExprEval;
using BAS.Antlr4ExprEval.Data.FileInfos;
using BAS.Antlr4ExprEval.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;
using PMUtils.ExportItems.Interfaces;
using PMUtils.ExportItems.ProjectOpers.FileOpers;
using PMUtils.Serialization;
using PMUtils.Templates.ExportTemplates;
using PMUtils.UI.Interfaces;
using PMUtils.UI.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PMUtils.UI.Controls
{
    public partial class ExportDataTableItemEditView : XtraUserControl, IExportObjectEditView
    {
        #region 构造函数
        /// <summary>
        /// InitializeComponent must run first, because InitControl fills and wires the controls it
        /// creates.
        /// </summary>
        public ExportDataTableItemEditView()
        {
            InitializeComponent();
            InitControl();
        }
        #endregion

        #region 方法名称
        /// <summary>
        /// Trimmed in both directions, so "  Export1 " is stored and shown as "Export1".
        /// </summary>
        public string MethodName
        {
            get
            {
                return textEditMethodName.Text.Trim();
            }

            set
            {
                textEditMethodName.Text = value.Trim();
            }
        }
        #endregion

        #region 数据表达式
        /// <summary>
        /// Whitespace-only text reads back as null, not as an empty ExprTree. Unlike UnitMatchExpr
        /// and DstPathExpr, non-blank text is passed to ExprTree untrimmed, line breaks included.
        /// </summary>
        public ExprTree DataTableExpr
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(memoEditDataTableExpr.Text))
                {
                    return new ExprTree(memoEditDataTableExpr.Text);
                }
                return null;
            }

            set
            {
                memoEditDataTableExpr.Text = (value != null) ? value.Expression : string.Empty;
            }
        }
        #endregion

        #region 输出文件列表
        /// <summary>
        /// Reads the file infos straight from the node Tags in tree order, so the list holds the
        /// same objects the nodes hold, not copies. Each read builds a new list by walking the
        /// nodes again.
        /// </summary>
        public List<ExportProjectIndicatorTableBaseFileInfo> FileInfoList
        {
            get
            {
                List<ExportProjectIndicatorTableBaseFileInfo> list = new List<ExportProjectIndicatorTableBaseFileInfo>();
                foreach (TreeListNode node in treeListFileInfoList.Nodes)
                {
                    // Every node is expected to carry a file info in its Tag; the tree only gets
                    // nodes from this setter and from the context menu handlers, and both set one.
                    ExportProjectIndicatorTableBaseFileInfo fileInfo = (ExportProjectIndicatorTableBaseFileInfo)node.Tag;
                    list.Add(fileInfo);
                }
                return list;
            }

            // Replacing the list drops all nodes first, which moves the focus and so raises
            // FocusedNodeChanged while the tree empties.
            set
            {
                treeListFileInfoList.Nodes.Clear();
                foreach (var fileInfo in value)
                {
                    // The node caption is the trimmed Remark, and the Tag is the caller's object
                    // itself, so later write-backs change that object in place.
                    treeListFileInfoList.Nodes.Add(new object[] { fileInfo.Remark.Trim() }).Tag = fileInfo;
                }
            }
        }


        #endregion

        #region Excel模板名称
        public string ExcelTemplateName
        {
            get
            {
                return buttonEditExcelTemplateName.Text.Trim();
            }

            set
            {
                buttonEditExcelTemplateName.Text = value.Trim();
            }
        }
        #endregion

        #region Excel样式行索引
        /// <summary>
        /// The spin editor holds a decimal, and Convert.ToInt32 rounds a fraction to the nearest
        /// even integer, e.g. 2.5 becomes 2.
        /// </summary>
        public int ExcelFormatRowIndex
        {
            get
            {
                return Convert.ToInt32(spinEditExcelFormatRowIndex.Value);
            }

            set
            {
                spinEditExcelFormatRowIndex.Value = value;
            }
        }
        #endregion

        #region 是否导出列名
        public bool ExportColumnNames
        {
            get
            {
                return checkEditExportColumnNames.Checked;
            }

            set
            {
                checkEditExportColumnNames.Checked = value;
            }
        }
        #endregion

        #region 分隔符
        /// <summary>
        /// The getter casts the selected item, which relies on InitControl having selected index 0
        /// so a selection always exists.
        /// </summary>
        public string SeparateString
        {
            get
            {
                return ((SeparateInfo)cbxSeparateString.SelectedItem).Separate;
            }

            set
            {
                // A value with no matching entry, such as null or a separator not in the list,
                // falls back to the first entry instead of keeping the old selection.
                SeparateInfo separateInfo = cbxSeparateString.Properties.Items.Cast<SeparateInfo>().FirstOrDefault(t => t.Separate == value);
                if (separateInfo != null)
                {
                    cbxSeparateString.SelectedItem = separateInfo;
                }
                else
                {
                    cbxSeparateString.SelectedIndex = 0;
                }
               
            }
        }
        #endregion

        #region 换行符
        public string NewLineString
        {
            get
            {
                return ((NewLineInfo)cbxNewLineString.SelectedItem).NewLine;
            }

            set
            {
                NewLineInfo newLineInfo = cbxNewLineString.Properties.Items.Cast<NewLineInfo>().FirstOrDefault(t => t.NewLine == value);
                if (newLineInfo != null)
                {
                    cbxNewLineString.SelectedItem = newLineInfo;
                }
                else
                {
                    cbxNewLineString.SelectedIndex = 0;
                }
            }
        }
        #endregion

        #region 字符集
        /// <summary>
        /// Same lookup and fallback to index 0 as SeparateString, matching on the Encoding property
        /// of each entry.
        /// </summary>
        public Encoding Encoding
        {
            get
            {
                return ((EncodingInfo)cbxEncoding.SelectedItem).Encoding;
            }

            set
            {
                EncodingInfo encodingInfo = cbxEncoding.Properties.Items.Cast<EncodingInfo>().FirstOrDefault(t => t.Encoding == value);
                if (encodingInfo != null)
                {
                    cbxEncoding.SelectedItem = encodingInfo;
                }
                else
                {
                    cbxEncoding.SelectedIndex = 0;
                }
            }
        }
        #endregion

        #region 单元格匹配条件表达式
        /// <summary>
        /// Blank or whitespace-only text yields null; otherwise the trimmed text becomes a new
        /// ExprTree. DstPathExpr below follows the same rule.
        /// </summary>
        public ExprTree UnitMatchExpr
        {
            get
            {
                string exprString = textEditUnitMatchExpr.Text.Trim();
                if (string.IsNullOrEmpty(exprString))
                {
                    return null;
                }
                return new ExprTree(exprString);
            }

            set
            {
                textEditUnitMatchExpr.Text = (value != null) ? value.Expression : string.Empty;
            }
        }
        #endregion

        #region 目标路径表达式
        public ExprTree DstPathExpr
        {
            get
            {
                string exprString = buttonEditDstPathExpr.Text.Trim();
                if (string.IsNullOrEmpty(exprString))
                {
                    return null;
                }
                return new ExprTree(exprString);
            }

            set
            {
                buttonEditDstPathExpr.Text = (value != null) ? value.Expression : string.Empty;
            }
        }
        #endregion

        #region 备注
        /// <summary>
        /// Unlike MethodName, a null value is accepted and shown as an empty box, which FileInfo2UI
        /// uses when clearing the panel.
        /// </summary>
        public string FileInfoRemark 
        {
            get
            {
                return textEditFileInfoRemark.Text.Trim();
            }

            set
            {
                textEditFileInfoRemark.Text = (value != null) ? value.Trim() : string.Empty;
            }
        }
        #endregion

        #region IExportObjectEditView 接口实现
        /// <summary>
        /// The item is cast directly, so an object of another type throws here; IsMatchExportObject
        /// is the matching type check.
        /// </summary>
        public void SetObject(object obj)
        {
            IExportDataTableItem exportDataTableItem = (IExportDataTableItem)obj;
            this.MethodName = exportDataTableItem.ItemName;
            this.DataTableExpr = exportDataTableItem.DataTableExpr;

            // If there are nodes, the first is focused and loaded explicitly; with none, the panel
            // is cleared and disabled through FileInfo2UI(null).
            this.FileInfoList = exportDataTableItem.FileInfoList;
            if (treeListFileInfoList.Nodes.Count > 0)
            {
                this.treeListFileInfoList.FocusedNode = this.treeListFileInfoList.Nodes.FirstNode;
                this.FileInfo2UI((ExportProjectIndicatorTableBaseFileInfo)this.treeListFileInfoList.FocusedNode.Tag);
            }
            else
            {
                this.FileInfo2UI(null);
            }
        }

        /// <summary>
        /// An item with no output files is rejected with a message box; otherwise only the file
        /// currently loaded in the panel is checked.
        /// </summary>
        public bool VerifyObject()
        {
            PMUtils.Templates.AssessTemplates.AssessTemplate.GetAllTemplates();
            if (FileInfoList.Count == 0)
            {
                MessageBox.Show("没有任何导出文件!", "错误");
                return false;
            }
            return VerifyFileInfo();
        }

        /// <summary>
        /// Checks the panel's current contents, not the stored file info objects, so unsaved edits
        /// of the loaded file are what get validated.
        /// </summary>
        private bool VerifyFileInfo()
        {
            // A disabled group means no file is loaded (FileInfo2UI(null) disables it), so there
            // is nothing to check.
            if (!this.groupFileInfo.Enabled)
            {
                return true;
            }

            if (this.panelExcelFileBasicInfo.Visible)
            {
                // Templates are looked up under Config\PMUtils\ExcelTemplates in the application's
                // base directory; the folder is created when absent, which leaves an empty list
                // and fails the check below.
                string table_template_path = AppDomain.CurrentDomain.BaseDirectory + @"Config\PMUtils\ExcelTemplates";
                if (!Directory.Exists(table_template_path))
                {
                    Directory.CreateDirectory(table_template_path);
                }

                List<string> list = Directory.GetFiles(table_template_path, "*.xlsx").Select(t=> Path.GetFileNameWithoutExtension(t)).ToList();
                string templateName = this.ExcelTemplateName;

                // Names are compared without the .xlsx extension and ignoring case, so "Report"
                // matches Report.xlsx or report.XLSX, while an empty name matches nothing.
                if (!list.Exists(t => string.Equals(templateName, t, StringComparison.OrdinalIgnoreCase)))
                {
                    MessageBox.Show("没有找到名称为：" + templateName + "的Excel模板!", "错误");
                    return false;
                }
            }

            // A text or Excel file needs at least one column row in the grid to pass.
            if (this.gridViewColumns.RowCount == 0)
            {
                MessageBox.Show("文件中没有任何列信息!", "错误");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Does not write the panel back itself; edits of the focused file reach the item only if a
        /// write-back has run before this call.
        /// </summary>
        public void GetObject(object obj)
        {
            IExportDataTableItem exportDataTableItem = (IExportDataTableItem)obj;
            exportDataTableItem.ItemName = this.MethodName;
            exportDataTableItem.DataTableExpr = this.DataTableExpr;

            // The item's list is emptied and refilled with the tree's objects, so the item ends up
            // sharing those objects with the nodes.
            exportDataTableItem.FileInfoList.Clear();
            exportDataTableItem.FileInfoList.AddRange(this.FileInfoList);
        }
        #endregion

        #region 控件
        /// <summary>
        /// Each combo gets its entries and selects the first, which the property getters rely on.
        /// Tree focus and mouse events, the header buttons and every context menu item are then
        /// wired to the handlers below.
        /// </summary>
        private void InitControl()
        {
            cbxSeparateString.Properties.Items.AddRange(SeparateInfo.GetSeparateInfos());
            cbxSeparateString.SelectedIndex = 0;

            cbxNewLineString.Properties.Items.AddRange(NewLineInfo.GetNewLineInfos());
            cbxNewLineString.SelectedIndex = 0;

            cbxEncoding.Properties.Items.AddRange(EncodingInfo.GetEncodingInfos());
            cbxEncoding.SelectedIndex = 0;

            UI.Utils.ControlTool.SetGridViewAutoRowNumber(this.gridViewColumns);

            treeListFileInfoList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(TreeListFileInfoList_FocusedNodeChanged);
            treeListFileInfoList.MouseDown += TreeListFileInfoList_MouseDown;

            groupFileInfo.CustomButtonClick +=GroupFileInfo_CustomButtonClick;

            // Separators are wired too; their Tag is null, which Convert.ToInt32 turns into 0, an
            // id no case in FileInfoToolStripItem_Click handles, so a click on one does nothing.
            foreach (var item in cmsFileinfo.Items)
            {
                ((ToolStripItem)item).Click += FileInfoToolStripItem_Click;
            }
        }

        /// <summary>
        /// Menu items are identified by the numeric strings "1" to "8" in their Tags; returns null
        /// when no item has the id.
        /// </summary>
        private ToolStripItem FindFileInfoToolStripItemById(int id)
        {
            foreach (ToolStripItem item in cmsFileinfo.Items)
            {
                if (Convert.ToInt32(item.Tag) == id)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Dispatches on the clicked item's Tag id. cmsFileinfo.Tag holds the file info of the node
        /// that was right-clicked, set in TreeListFileInfoList_MouseDown, or null when empty space
        /// was clicked.
        /// </summary>
        private void FileInfoToolStripItem_Click(object sender, EventArgs e)
        {
            int id = Convert.ToInt32(((ToolStripItem)sender).Tag);
            ExportProjectIndicatorTableBaseFileInfo fileInfo = cmsFileinfo.Tag as ExportProjectIndicatorTableBaseFileInfo;
            switch (id)
            {
                case 1:
                    ExportProjectIndicatorTableExcelFileInfo newExcelFileInfo = new ExportProjectIndicatorTableExcelFileInfo();
                    newExcelFileInfo.Remark = "新Excel输出文件";
                    TreeListNode newNode1 = treeListFileInfoList.Nodes.Add(new object[] { newExcelFileInfo.Remark });
                    newNode1.Tag = newExcelFileInfo;

                    treeListFileInfoList.FocusedNode = newNode1;
                    // A node added to an empty list is focused before its Tag is set, so the panel is
                    // loaded from the new file here.
                    this.FileInfo2UI(newExcelFileInfo);
                    break;

                case 2:
                    ExportProjectIndicatorTableTextFileInfo newTextFileInfo = new ExportProjectIndicatorTableTextFileInfo();
                    newTextFileInfo.Remark = "新Text输出文件";
                    TreeListNode newNode2 = treeListFileInfoList.Nodes.Add(new object[] { newTextFileInfo.Remark});
                    newNode2.Tag = newTextFileInfo;
                    treeListFileInfoList.FocusedNode = newNode2;
                    this.FileInfo2UI(newTextFileInfo);
                    break;

                // Copy-and-paste as Excel: the clicked file is saved to an XmlDocument and loaded
                // back, so the new node gets its own object rather than sharing the source.
                case 3:
                    System.Xml.XmlDocument cpy1_doc = SerializerManipulator.Instance.Save(fileInfo);
                    ExportProjectIndicatorTableBaseFileInfo cpy1_fileInfo = SerializerManipulator.Instance.Load(cpy1_doc) as ExportProjectIndicatorTableBaseFileInfo;

                    ExportProjectIndicatorTableExcelFileInfo newExcelFileInfo2 = cpy1_fileInfo as ExportProjectIndicatorTableExcelFileInfo;
                    // When the source is a text file, a fresh Excel file info takes over its
                    // columns, remark, unit match and destination path expressions; Excel settings
                    // stay at their defaults and the text settings are dropped.
                    if (newExcelFileInfo2 == null)
                    {
                        newExcelFileInfo2 = new ExportProjectIndicatorTableExcelFileInfo();
                        newExcelFileInfo2.Columns.Clear();
                        newExcelFileInfo2.Columns.AddRange(cpy1_fileInfo.Columns);

                        // The remark gets "_Copy_" and a yyyyMMdd_HHmmss timestamp, e.g. "Sales"
                        // becomes "Sales_Copy_" followed by 8 digits, an underscore and 6 digits,
                        // so a copy's caption differs from its source.
                        newExcelFileInfo2.Remark = cpy1_fileInfo.Remark + "_Copy_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                        newExcelFileInfo2.UnitMatchExpr = cpy1_fileInfo.UnitMatchExpr;
                        newExcelFileInfo2.DstPathExpr = cpy1_fileInfo.DstPathExpr;
                    }
                    else
                    {
                        newExcelFileInfo2.Remark = cpy1_fileInfo.Remark + "_Copy_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                    }
                    TreeListNode newNode3 = treeListFileInfoList.Nodes.Add(new object[] { newExcelFileInfo2.Remark });
                    newNode3.Tag = newExcelFileInfo2;
                    treeListFileInfoList.FocusedNode = newNode3;
                    this.FileInfo2UI(newExcelFileInfo2);
                    break;

                // Mirror of case 3 for text output: a text copy keeps everything, while an Excel
                // source gives a fresh text file info with only the shared fields carried over.
                case 4:
                    {
                        System.Xml.XmlDocument cpy2_doc = SerializerManipulator.Instance.Save(fileInfo);
                        ExportProjectIndicatorTableBaseFileInfo cpy2_fileInfo = SerializerManipulator.Instance.Load(cpy2_doc) as ExportProjectIndicatorTableBaseFileInfo;


                        ExportProjectIndicatorTableTextFileInfo newTextFileInfo2 = cpy2_fileInfo as ExportProjectIndicatorTableTextFileInfo;

                        if (newTextFileInfo2 == null)
                        {
                            newTextFileInfo2 = new ExportProjectIndicatorTableTextFileInfo();
                            newTextFileInfo2.Columns.Clear();
                            newTextFileInfo2.Columns.AddRange(cpy2_fileInfo.Columns);

                            newTextFileInfo2.Remark = cpy2_fileInfo.Remark + "_Copy_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                            newTextFileInfo2.UnitMatchExpr = cpy2_fileInfo.UnitMatchExpr;
                            newTextFileInfo2.DstPathExpr = cpy2_fileInfo.DstPathExpr;
                        }
                        else
                        {
                            newTextFileInfo2.Remark = cpy2_fileInfo.Remark + "_Copy_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                        }

                        TreeListNode newNode4 = treeListFileInfoList.Nodes.Add(new object[] { newTextFileInfo2.Remark });
                        newNode4.Tag = newTextFileInfo2;
                        treeListFileInfoList.FocusedNode = newNode4;
                        this.FileInfo2UI(newTextFileInfo2);
                    }
                    break;

                // Stores a reference to the clicked file info, not a copy; the copy is made at
                // paste time, so edits written back to the source before pasting are included.
                case 5:
                    ExportTemplate.ClipboardObject = fileInfo;
                    break;

                // Paste as Excel from the shared clipboard; the menu enables this only when the
                // clipboard holds a file info. The same round trip and type conversion as case 3
                // make the pasted object independent of the clipboard's.
                case 6:
                    {
                        fileInfo = ExportTemplate.ClipboardObject as ExportProjectIndicatorTableBaseFileInfo;

                        System.Xml.XmlDocument cpy3_doc = SerializerManipulator.Instance.Save(fileInfo);
                        ExportProjectIndicatorTableBaseFileInfo cpy3_fileInfo = SerializerManipulator.Instance.Load(cpy3_doc) as ExportProjectIndicatorTableBaseFileInfo;


                        ExportProjectIndicatorTableExcelFileInfo pasteInfo = cpy3_fileInfo as ExportProjectIndicatorTableExcelFileInfo;
                        if (pasteInfo == null)
                        {
                            pasteInfo = new ExportProjectIndicatorTableExcelFileInfo();
                            pasteInfo.Columns.Clear();
                            pasteInfo.Columns.AddRange(cpy3_fileInfo.Columns);

                            pasteInfo.Remark = cpy3_fileInfo.Remark + "_Copy_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                            pasteInfo.UnitMatchExpr = cpy3_fileInfo.UnitMatchExpr;
                            pasteInfo.DstPathExpr = cpy3_fileInfo.DstPathExpr;
                        }
                        else
                        {
                            pasteInfo.Remark = cpy3_fileInfo.Remark + "_Copy_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                        }

                        TreeListNode newNode5 = treeListFileInfoList.Nodes.Add(new object[] { pasteInfo.Remark });
                        newNode5.Tag = pasteInfo;
                        treeListFileInfoList.FocusedNode = newNode5;
                        this.FileInfo2UI(pasteInfo);
                    }
                    break;

                // Paste as text, following case 4's conversion rules with the clipboard object as
                // the source.
                case 7:
                    {
                        fileInfo = ExportTemplate.ClipboardObject as ExportProjectIndicatorTableBaseFileInfo;

                        System.Xml.XmlDocument cpy4_doc = SerializerManipulator.Instance.Save(fileInfo);
                        ExportProjectIndicatorTableBaseFileInfo cpy4_fileInfo = SerializerManipulator.Instance.Load(cpy4_doc) as ExportProjectIndicatorTableBaseFileInfo;

                        ExportProjectIndicatorTableTextFileInfo pasteInfo2 = cpy4_fileInfo as ExportProjectIndicatorTableTextFileInfo;
                        if (pasteInfo2 == null)
                        {
                            pasteInfo2 = new ExportProjectIndicatorTableTextFileInfo();
                            pasteInfo2.Columns.Clear();
                            pasteInfo2.Columns.AddRange(cpy4_fileInfo.Columns);

                            pasteInfo2.Remark = cpy4_fileInfo.Remark + "_Copy_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                            pasteInfo2.UnitMatchExpr = cpy4_fileInfo.UnitMatchExpr;
                            pasteInfo2.DstPathExpr = cpy4_fileInfo.DstPathExpr;
                        }
                        else
                        {
                            pasteInfo2.Remark = cpy4_fileInfo.Remark + "_Copy_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                        }

                        TreeListNode newNode6 = treeListFileInfoList.Nodes.Add(new object[] { pasteInfo2.Remark });
                        newNode6.Tag = pasteInfo2;
                        treeListFileInfoList.FocusedNode = newNode6;
                        this.FileInfo2UI(pasteInfo2);
                        break;
                    }

                // After a right click the focus already sits on the clicked node, so that node is
                // deleted. Clearing the focus afterwards makes FocusedNodeChanged empty and
                // disable the panel instead of leaving the deleted file loaded.
                case 8:
                    if (treeListFileInfoList.FocusedNode != null)
                    {
                        treeListFileInfoList.DeleteNode(treeListFileInfoList.FocusedNode);
                        treeListFileInfoList.FocusedNode = null;
                    }
                    break;
            }
        }

        /// <summary>
        /// Dispatches on the header button caption, so the cases must match the captions set in
        /// InitializeComponent exactly. Column operations act on the grid's bound list, a copy of
        /// the file's column list that only UI2FileInfo copies back.
        /// </summary>
        private void GroupFileInfo_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            string op = e.Button.Properties.Caption;
            switch (op)
            {
                case "保存":
                    SaveCurrentFileInfo();
                    break;

                case "添加列":
                    {
                        List<ExportProjectIndicatorTableColumn> columns = (gridControlColumns.DataSource as List<ExportProjectIndicatorTableColumn>);
                        ExportProjectIndicatorTableColumn col = new ExportProjectIndicatorTableColumn();
                        // New names count the existing columns, e.g. with C0, C1 and C2 present
                        // the new column is C3.
                        col.ColumnName = "C" + columns.Count;
                        columns.Add(col);
                        this.gridViewColumns.RefreshData();
                    }
                    break;

                case "插入列":
                    {
                        List<ExportProjectIndicatorTableColumn> columns = (gridControlColumns.DataSource as List<ExportProjectIndicatorTableColumn>);
                        ExportProjectIndicatorTableColumn col = new ExportProjectIndicatorTableColumn();
                        col.ColumnName = "C" + columns.Count;
                        if (gridViewColumns.FocusedRowHandle >= 0)
                        {
                            // The focused row handle is used as the list index, so the new column
                            // lands before the focused row; with C0 to C2 and row 1 focused, C3
                            // ends up second and C1 moves down.
                            columns.Insert(gridViewColumns.FocusedRowHandle, col);
                        }
                        else
                        {
                            columns.Add(col);
                        }
                        this.gridViewColumns.RefreshData();
                    }
                    break;

                case "删除列":
                    if (gridViewColumns.FocusedRowHandle >= 0)
                    {
                        gridViewColumns.DeleteRow(gridViewColumns.FocusedRowHandle);
                        this.gridViewColumns.RefreshData();
                    }
                    break;

                // Row 0 cannot move up, hence the >= 1 guard; focus follows the moved column only
                // when MoveUp reports success.
                case "上移列":
                    if (gridViewColumns.FocusedRowHandle >= 1
                        && (gridControlColumns.DataSource as List<ExportProjectIndicatorTableColumn>).MoveUp(gridViewColumns.FocusedRowHandle))
                    {
                        this.gridViewColumns.RefreshData();
                        gridViewColumns.FocusedRowHandle--;
                    }
                    break;

                // Focus moves down with the column only when MoveDown reports a move.
                case "下移列":
                    if (gridViewColumns.FocusedRowHandle >= 0
                      && (gridControlColumns.DataSource as List<ExportProjectIndicatorTableColumn>).MoveDown(gridViewColumns.FocusedRowHandle))
                    {
                        this.gridViewColumns.RefreshData();
                        gridViewColumns.FocusedRowHandle++;
                    }
                    break;

                case "复制列":
                    if (gridViewColumns.FocusedRowHandle >= 0)
                    {
                        List<ExportProjectIndicatorTableColumn> columns = (gridControlColumns.DataSource as List<ExportProjectIndicatorTableColumn>);
                        ExportProjectIndicatorTableColumn col = columns[gridViewColumns.FocusedRowHandle];

                        // The duplicate comes from an XML save and load of the focused column,
                        // keeps its name and is placed directly after the original, which then
                        // loses focus to it.
                        System.Xml.XmlDocument cpy5_doc = SerializerManipulator.Instance.Save(col);
                        ExportProjectIndicatorTableColumn cpycol = SerializerManipulator.Instance.Load(cpy5_doc) as ExportProjectIndicatorTableColumn;

                        columns.Insert(gridViewColumns.FocusedRowHandle + 1, cpycol);
                        this.gridViewColumns.RefreshData();
                        gridViewColumns.FocusedRowHandle = gridViewColumns.FocusedRowHandle + 1;
                    }
                    break;

                // Renames every column by list position, e.g. three columns become C0, C1, C2.
                // FileInfo2UI shows this button only for Excel files.
                case "按顺序刷新列名":
                    {
                        List<ExportProjectIndicatorTableColumn> columns = (gridControlColumns.DataSource as List<ExportProjectIndicatorTableColumn>);
                        int i = 0;
                        foreach (var col in columns)
                        {
                            col.ColumnName = "C" + i.ToString();
                            i++;
                        }
                    }
                    this.gridViewColumns.RefreshData();
                    break;
            }

            
        }

        // 支持右击菜单选中文件信息列表项
        private void TreeListFileInfoList_MouseDown(object sender, MouseEventArgs e)
        {
            // The menu is detached first so only a right click, which attaches it below, leaves
            // one to open.
            treeListFileInfoList.ContextMenuStrip = null;

            // Edits in the panel live only in the controls until written back. Before focus moves,
            // the old node's file info is updated from the panel and its caption refreshed.
            // Without this, FocusedNodeChanged would reload the panel from the new node and drop
            // those edits. A right click writes them back too, as the menu's items move the focus.
            var oldNode = treeListFileInfoList.FocusedNode;
            var newNode = treeListFileInfoList.GetNodeAt(e.Location);
            if (oldNode != newNode || e.Button == MouseButtons.Right)
            {
                // A click on empty space clears the focus, so it writes the panel back as well.
                if (oldNode != null)
                {
                    var fileInfo = oldNode.Tag as ExportProjectIndicatorTableBaseFileInfo;
                    if (fileInfo != null)
                    {
                        this.UI2FileInfo(fileInfo);
                        oldNode.SetValue(this.treeListColumn1, fileInfo.Remark.Trim());
                    }
                }
                treeListFileInfoList.FocusedNode = newNode;
            }

            if (e.Button == MouseButtons.Right)
            {
                // Paste entries are enabled whenever the clipboard holds a file info, even on
                // empty space; copy, delete and copy-as entries need a clicked node with a file
                // info. The two add entries stay enabled.
                bool canPaste = ExportTemplate.ClipboardObject is ExportProjectIndicatorTableBaseFileInfo;
                this.FindFileInfoToolStripItemById(6).Enabled = canPaste;
                this.FindFileInfoToolStripItemById(7).Enabled = canPaste;
                bool hasClickedFile = (newNode != null) && newNode.Tag != null;
                this.FindFileInfoToolStripItemById(3).Enabled = hasClickedFile;
                this.FindFileInfoToolStripItemById(4).Enabled = hasClickedFile;
                this.FindFileInfoToolStripItemById(5).Enabled = hasClickedFile;
                this.FindFileInfoToolStripItemById(8).Enabled = hasClickedFile;
                treeListFileInfoList.ContextMenuStrip = cmsFileinfo;
                // The clicked file info rides on the menu's Tag to FileInfoToolStripItem_Click;
                // null when the click hit no node.
                cmsFileinfo.Tag = newNode != null ? newNode.Tag : null;
            }
        }

        /// <summary>
        /// Clearing the panel first resets the fields the new file's type does not set, e.g. the
        /// text combos when an Excel file is loaded, so no values carry over from the last file.
        /// </summary>
        private void TreeListFileInfoList_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            this.FileInfo2UI(null);

            if (this.treeListFileInfoList.FocusedNode != null)
            {
                ExportProjectIndicatorTableBaseFileInfo fileInfo = this.treeListFileInfoList.FocusedNode.Tag as ExportProjectIndicatorTableBaseFileInfo;
                if (fileInfo != null)
                {
                    this.FileInfo2UI(fileInfo);
                }
            }
        }

        /// <summary>
        /// Loads one file info into the panel, or with null resets every field to its default,
        /// hides both type-specific panels and disables the group so no buttons act on a missing
        /// file.
        /// </summary>
        private void FileInfo2UI(ExportProjectIndicatorTableBaseFileInfo fileInfo)
        {
            if (fileInfo == null)
            {
                this.ExcelTemplateName = string.Empty;
                this.ExcelFormatRowIndex = 0;
                this.ExportColumnNames = false;
                this.cbxSeparateString.SelectedIndex = 0;
                this.cbxNewLineString.SelectedIndex = 0;
                this.cbxEncoding.SelectedIndex = 0;

                this.UnitMatchExpr = null;
                this.DstPathExpr = null;
                this.FileInfoRemark = null;

                this.gridControlColumns.DataSource = null;
                this.panelExcelFileBasicInfo.Visible = false;
                this.panelTextFileBasicInfo.Visible = false;
                this.groupFileInfo.Enabled = false;
            }
            else
            {
                // The type decides which settings panel is visible and whether the column-renaming
                // button shows: visible for Excel, hidden for text.
                if (fileInfo is ExportProjectIndicatorTableExcelFileInfo)
                {
                    ExportProjectIndicatorTableExcelFileInfo excelFileInfo = (ExportProjectIndicatorTableExcelFileInfo)fileInfo;
                    this.ExcelTemplateName = excelFileInfo.ExcelTemplate;
                    this.ExcelFormatRowIndex = excelFileInfo.ExcelFormatRowIndex;
                    
                    this.panelExcelFileBasicInfo.Visible = true;
                    this.panelTextFileBasicInfo.Visible = false;
                    this.groupFileInfo.CustomHeaderButtons["按顺序刷新列名"].Properties.Visible = true;
                }
                else if (fileInfo is ExportProjectIndicatorTableTextFileInfo)
                {
                    ExportProjectIndicatorTableTextFileInfo textFileInfo = (ExportProjectIndicatorTableTextFileInfo)fileInfo;

                    this.SeparateString = textFileInfo.SeparateString;
                    this.NewLineString = textFileInfo.NewLineString;
                    this.Encoding = textFileInfo.Encoding;
                    this.ExportColumnNames = textFileInfo.ExportColumnNames;

                    this.panelTextFileBasicInfo.Visible = true;
                    this.panelExcelFileBasicInfo.Visible = false;
                    this.groupFileInfo.CustomHeaderButtons["按顺序刷新列名"].Properties.Visible = false;
                }

                this.UnitMatchExpr = fileInfo.UnitMatchExpr;
                this.DstPathExpr = fileInfo.DstPathExpr;
                this.FileInfoRemark = fileInfo.Remark;

                // The grid gets a new list holding the same column objects, so cell edits change
                // those objects at once, while adding, removing and reordering columns only reach
                // the file on write-back.
                this.gridControlColumns.DataSource = fileInfo.Columns.ToList();

                this.groupFileInfo.Enabled = true;
            }
        }

        /// <summary>
        /// Writes the panel back into the given file info; null is ignored. Type-specific settings
        /// are written according to the object's own type, so the panel must hold that file's
        /// values when this runs.
        /// </summary>
        private void UI2FileInfo(ExportProjectIndicatorTableBaseFileInfo fileInfo)
        {
            if(fileInfo == null)
            {
                return;
            }

            if (fileInfo is ExportProjectIndicatorTableExcelFileInfo)
            {
                ExportProjectIndicatorTableExcelFileInfo excelFileInfo = (ExportProjectIndicatorTableExcelFileInfo)fileInfo;
                excelFileInfo.ExcelTemplate = this.ExcelTemplateName;
                excelFileInfo.ExcelFormatRowIndex = this.ExcelFormatRowIndex;

            }
            else if (fileInfo is ExportProjectIndicatorTableTextFileInfo)
            {
                ExportProjectIndicatorTableTextFileInfo textFileInfo = (ExportProjectIndicatorTableTextFileInfo)fileInfo;
                textFileInfo.SeparateString = this.SeparateString;
                textFileInfo.NewLineString = this.NewLineString;
                textFileInfo.Encoding = this.Encoding;
                textFileInfo.ExportColumnNames = this.ExportColumnNames;
            }

            fileInfo.UnitMatchExpr = this.UnitMatchExpr;
            fileInfo.DstPathExpr = this.DstPathExpr;
            fileInfo.Remark = this.FileInfoRemark;

            // The file's columns are replaced by the grid list in its current order; with no bound
            // list the file ends up with no columns.
            fileInfo.Columns.Clear();
            var columns = this.gridControlColumns.DataSource as List<ExportProjectIndicatorTableColumn>;
            if (columns != null)
            {
                fileInfo.Columns.AddRange(columns);
            }
          
        }
        #endregion

        #region 切换TAB页前保存操作
        /// <summary>
        /// Writes the focused file back without validating anything and always reports success.
        /// </summary>
        public bool IncognitoVerifyObject()
        {
            SaveCurrentFileInfo();
            return true;
        }

        /// <summary>
        /// Returns false when no node is focused or its Tag is not a file info. Unlike the
        /// mouse-down write-back, the node caption is not refreshed here.
        /// </summary>
        private bool SaveCurrentFileInfo()
        {
            TreeListNode node = this.treeListFileInfoList.FocusedNode;
            if (node != null)
            {
                ExportProjectIndicatorTableBaseFileInfo fileInfo = node.Tag as ExportProjectIndicatorTableBaseFileInfo;
                if (fileInfo != null)
                {
                    this.UI2FileInfo(fileInfo);
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 控件对象是否被修改
        /// <summary>
        /// Any object that is not an IExportDataTableItem counts as unmodified. Otherwise the
        /// stored item is compared with the view's current values, and the first difference returns
        /// true.
        /// </summary>
        public bool IsModify(object oldObj)
        {
            IExportDataTableItem exportDataTableItem = oldObj as IExportDataTableItem;
            if (exportDataTableItem == null)
            {
                return false;
            }

            // Both names are compared exactly, case-sensitive, with the view's name already
            // trimmed.
            if (!string.Equals(exportDataTableItem.ItemName, this.MethodName))
            {
                return true;
            }

            if (!ExprTree.Equals(exportDataTableItem.DataTableExpr, this.DataTableExpr))
            {
                return true;
            }

            // A different number of files means a change; otherwise files are compared pairwise by
            // position, so a reordered list counts as modified.
            if (exportDataTableItem.FileInfoList.Count != this.FileInfoList.Count)
            {
                return true;
            }
            for (int i = 0; i < exportDataTableItem.FileInfoList.Count; i++)
            {
                ExportProjectIndicatorTableBaseFileInfo fileInfo1 = exportDataTableItem.FileInfoList[i];
                ExportProjectIndicatorTableBaseFileInfo fileInfo2 = this.FileInfoList[i];

                // A type difference returns early, which is what lets the casts of the second file
                // in the type-specific checks below succeed.
                if (fileInfo1.GetType() != fileInfo2.GetType())
                {
                    return true;
                }

                if (!ExprTree.Equals(fileInfo1.UnitMatchExpr, fileInfo2.UnitMatchExpr))
                {
                    return true;
                }

                if (!ExprTree.Equals(fileInfo1.DstPathExpr, fileInfo2.DstPathExpr))
                {
                    return true;
                }

                if (!string.Equals(fileInfo1.Remark, fileInfo2.Remark))
                {
                    return true;
                }

                if (fileInfo1.Columns.Count != fileInfo2.Columns.Count)
                {
                    return true;
                }

                // Columns are compared in order on name, remark, display expression and default
                // value expression.
                for (int j = 0; j < fileInfo1.Columns.Count; j++)
                {
                    ExportProjectIndicatorTableColumn c1 = fileInfo1.Columns[j];
                    ExportProjectIndicatorTableColumn c2 = fileInfo2.Columns[j];

                    if (!string.Equals(c1.ColumnName, c2.ColumnName))
                    {
                        return true;
                    }

                    if (!string.Equals(c1.Remark, c2.Remark))
                    {
                        return true;
                    }

                    if (!ExprTree.Equals(c1.DisplayExpr, c2.DisplayExpr))
                    {
                        return true;
                    }

                    if (!ExprTree.Equals(c1.DefaultValueExpr, c2.DefaultValueExpr))
                    {
                        return true;
                    }
                }

                // Then come type-specific settings: template name and style row for Excel,
                // column-name export, separator, newline and encoding for text.
                if (fileInfo1 is ExportProjectIndicatorTableExcelFileInfo)
                {
                    ExportProjectIndicatorTableExcelFileInfo excelFileInfo1 = (ExportProjectIndicatorTableExcelFileInfo)fileInfo1;
                    ExportProjectIndicatorTableExcelFileInfo excelFileInfo2 = (ExportProjectIndicatorTableExcelFileInfo)fileInfo2;

                    if (excelFileInfo1.ExcelFormatRowIndex != excelFileInfo2.ExcelFormatRowIndex)
                    {
                        return true;
                    }

                    if (!string.Equals(excelFileInfo1.ExcelTemplate, excelFileInfo2.ExcelTemplate))
                    {
                        return true;
                    }
                }
                else if (fileInfo1 is ExportProjectIndicatorTableTextFileInfo)
                {
                    ExportProjectIndicatorTableTextFileInfo textFileInfo1 = (ExportProjectIndicatorTableTextFileInfo)fileInfo1;
                    ExportProjectIndicatorTableTextFileInfo textFileInfo2 = (ExportProjectIndicatorTableTextFileInfo)fileInfo2;

                    if (textFileInfo1.ExportColumnNames != textFileInfo2.ExportColumnNames)
                    {
                        return true;
                    }

                    if (!string.Equals(textFileInfo1.SeparateString, textFileInfo2.SeparateString))
                    {
                        return true;
                    }

                    if (!string.Equals(textFileInfo1.NewLineString, textFileInfo2.NewLineString))
                    {
                        return true;
                    }

                    if (textFileInfo1.Encoding != textFileInfo2.Encoding)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion

        #region Open/Close其他窗口时检查编辑控件是否匹配
        /// <summary>
        /// Only the item's type is checked; any IExportDataTableItem can be shown by this view.
        /// </summary>
        public bool IsMatchExportObject(object obj)
        {
            return obj is IExportDataTableItem;
        }
        #endregion
    }
}
