/*
 * Edits an export indicator table item through a user control. The top fields map one-to-one onto
 * the item's scalar properties, the left tree holds one node per output file with the file object
 * in the node's Tag, and the right panel shows whichever file is focused. SetObject fills the
 * controls, VerifyObject checks them and GetObject copies them back. The panel is the only editor
 * for a file, and its values reach the file object only through UI2FileInfo. That runs on a mouse
 * press that moves or reopens focus, on the "保存" header button, or from IncognitoVerifyObject.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PMUtils.ExportItems.Interfaces;
using PMUtils.UI.Interfaces;
using DevExpress.XtraTreeList.Nodes;
using System.Xml;
using PMUtils.Serialization;
using PMUtils.ExportItems.ProjectOpers.FileOpers;
using System.Collections.Generic;
using BAS.Antlr4ExprEval;
using BAS.Antlr4ExprEval.Data.FileInfos;
using PMUtils.Templates.ExportTemplates;
using BAS.Antlr4ExprEval.Utils;

namespace PMUtils.UI.Controls
{
    /// <summary>
    /// 导出表指标编辑视图
    /// </summary>
    public partial class ExportIndicatorTableItemEditView : DevExpress.XtraEditors.XtraUserControl, IExportObjectEditView
    {
        #region 属性
        /// <summary>
        /// 导出方法名
        /// </summary>
        public string MethodName
        {
            get
            {
                // Trimmed on read, so a box holding "  Name " yields "Name"; IsModify compares
                // this trimmed form with the stored name.
                return textEditMethodName.Text.Trim();
            }
            set
            {
                // The value is trimmed before display, so a null name throws a
                // NullReferenceException here; SetObject passes the item's ItemName straight in.
                textEditMethodName.Text = value.Trim();
            }
        }

        /// <summary>
        /// 评定模板
        /// </summary>
        public string AssessTemplate
        {
            get
            {
                return buttonEditAssessTemplate.Text.Trim();
            }
            set
            {
                // Same rule as MethodName: a null value throws on Trim.
                buttonEditAssessTemplate.Text = value.Trim();
            }
        }

        /// <summary>
        /// 单元划分间距
        /// </summary>
        public decimal UnitSpacing
        {
            get
            {
                return this.spinEditUnitSpacing.Value;
            }
            set
            {
                this.spinEditUnitSpacing.Value = value;
            }
        }

        /// <summary>
        /// 始单元最小长度
        /// </summary>
        public decimal MinStartUnitLength
        {
            get
            {
                return this.spinEditMinStartUnitLength.Value;
            }
            set
            {
                this.spinEditMinStartUnitLength.Value = value;
            }
        }

        /// <summary>
        /// 终单元最小长度
        /// </summary>
        public decimal MinStopUnitLength
        {
            get
            {
                return this.spinEditMinStopUnitLength.Value;
            }
            set
            {
                this.spinEditMinStopUnitLength.Value = value;
            }
        }

        /// <summary>
        /// 合并单元后再匹配表
        /// </summary>
        public bool MergeUnits
        {
            get
            {
                return this.checkEditMergeUnits.Checked;
            }
            set
            {
                this.checkEditMergeUnits.Checked = value;
            }
        }

        /// <summary>
        /// 连续单元判断
        /// </summary>
        public bool ContinuousUnits
        {
            get
            {
                return this.checkEditContinuousUnits.Checked;
            }
            set
            {
                this.checkEditContinuousUnits.Checked = value;
            }
        }
        
        /// <summary>
        /// 文件信息列表
        /// </summary>
        public List<ExportProjectIndicatorTableBaseFileInfo> FileInfoList
        {
            get
            {
                // A new list is built on every read, but its elements are the same file objects
                // held in the node Tags, so a caller that changes an element changes the object
                // the tree holds.
                List<ExportProjectIndicatorTableBaseFileInfo> resultList = new List<ExportProjectIndicatorTableBaseFileInfo>();
                // Only top-level nodes are walked; nodes are only ever added at the top level in
                // this class, so this covers every file.
                foreach (TreeListNode treeListNode in this.treeListFileInfoList.Nodes)
                {
                    // The direct cast assumes every node carries a file object; each add path in
                    // this class sets Tag right after Nodes.Add.
                    ExportProjectIndicatorTableBaseFileInfo tmpFileInfo = (ExportProjectIndicatorTableBaseFileInfo)treeListNode.Tag;
                    resultList.Add(tmpFileInfo);
                }
                return resultList;
            }
            set
            {
                // Old nodes are dropped first, so assigning replaces the list rather than
                // appending to it.
                this.treeListFileInfoList.Nodes.Clear();
                foreach (ExportProjectIndicatorTableBaseFileInfo fileInfo in value)
                {
                    // The node's single column shows the trimmed Remark; a file whose Remark is
                    // null throws here.
                    TreeListNode treeListNode = this.treeListFileInfoList.Nodes.Add(new object[] { fileInfo.Remark.Trim() });
                    treeListNode.Tag = fileInfo;
                }
            }
        }

        /// <summary>
        /// Excel模板名称
        /// </summary>
        public string ExcelTemplateName
        {
            get
            {
                return this.buttonEditExcelTemplateName.Text.Trim();
            }
            set
            {
                this.buttonEditExcelTemplateName.Text = value.Trim();
            }
        }

        /// <summary>
        /// Excel样式行索引，-1表示没有
        /// </summary>
        public int ExcelFormatRowIndex
        {
            get
            {
                // Convert.ToInt32 on a decimal rounds to the nearest integer, with halves going to
                // the even neighbour (2.5 gives 2, 3.5 gives 4).
                return Convert.ToInt32(this.spinEditExcelFormatRowIndex.Value);
            }
            set
            {
                this.spinEditExcelFormatRowIndex.Value = value;
            }
        }

        /// <summary>
        /// 是否导出列名
        /// </summary>
        public bool ExportColumnNames
        {
            get
            {
                return this.checkEditExportColumnNames.Checked;
            }
            set
            {
                this.checkEditExportColumnNames.Checked = value;
            }
        }

        /// <summary>
        /// 分隔符
        /// </summary>
        public string SeparateString
        {
            get
            {
                // Relies on an item being selected; InitControl and the setter below select index
                // 0 or a matching item, and a null SelectedItem would throw here.
                return ((SeparateInfo)this.cbxSeparateString.SelectedItem).Separate;
            }
            set
            {
                // Finds the first option whose Separate string equals the value; an unknown or
                // null value selects option 0 instead, so after the next UI2FileInfo the file
                // holds option 0's separator.
                SeparateInfo separateInfo = this.cbxSeparateString.Properties.Items.Cast<SeparateInfo>().FirstOrDefault(t => t.Separate == value);
                if (separateInfo == null)
                {
                    this.cbxSeparateString.SelectedIndex = 0;
                }
                else
                {
                    this.cbxSeparateString.SelectedItem = separateInfo;
                }
            }
        }

        /// <summary>
        /// 换行符
        /// </summary>
        public string NewLineString
        {
            get
            {
                return ((NewLineInfo)this.cbxNewLineString.SelectedItem).NewLine;
            }
            set
            {
                // Same lookup as SeparateString, keyed on NewLine; no match falls back to option
                // 0.
                NewLineInfo newLineInfo = this.cbxNewLineString.Properties.Items.Cast<NewLineInfo>().FirstOrDefault(t => t.NewLine == value);
                if (newLineInfo == null)
                {
                    this.cbxNewLineString.SelectedIndex = 0;
                }
                else
                {
                    this.cbxNewLineString.SelectedItem = newLineInfo;
                }
            }
        }

        /// <summary>
        /// 文本文件字符集
        /// </summary>
        public System.Text.Encoding Encoding
        {
            get
            {
                return ((EncodingInfo)this.cbxEncoding.SelectedItem).Encoding;
            }
            set
            {
                // Options are matched with the == operator on the Encoding values, not with
                // Equals; when none matches, option 0 is selected.
                EncodingInfo encodingInfo = this.cbxEncoding.Properties.Items.Cast<EncodingInfo>().FirstOrDefault(t => t.Encoding == value);
                if (encodingInfo == null)
                {
                    this.cbxEncoding.SelectedIndex = 0;
                }
                else
                {
                    this.cbxEncoding.SelectedItem = encodingInfo;
                }
            }
        }
        
        /// <summary>
        /// 单元匹配条件表达式
        /// </summary>
        public ExprTree UnitMatchExpr
        {
            get
            {
                // Empty or whitespace-only text means no expression and is returned as null.
                string exprString = this.textEditUnitMatchExpr.Text.Trim();
                if (string.IsNullOrEmpty(exprString)) return null;
                // A new ExprTree is built from the text on every read, so two reads give two
                // separate objects; comparisons of file expressions elsewhere go through
                // ExprTree.Equals.
                return new ExprTree(exprString);
            }
            set
            {
                // Only the expression text is kept in the editor; a null tree shows as an empty
                // box, which the getter turns back into null.
                this.textEditUnitMatchExpr.Text = value == null ? string.Empty : value.Expression;
            }
        }

        /// <summary>
        /// 输出路径表达式
        /// </summary>
        public ExprTree DstPathExpr
        {
            get
            {
                string exprString = this.buttonEditDstPathExpr.Text.Trim();
                if (string.IsNullOrEmpty(exprString)) return null;
                return new ExprTree(exprString);
            }
            set
            {
                // Mirrors UnitMatchExpr: null shows as empty text and empty text reads back as
                // null.
                this.buttonEditDstPathExpr.Text = value == null ? string.Empty : value.Expression;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string FileInfoRemark
        {
            get
            {
                return this.textEditFileInfoRemark.Text.Trim();
            }
            set
            {
                // Unlike the top-level text setters, a null remark is accepted and shown as empty;
                // FileInfo2UI relies on this when it clears the panel.
                this.textEditFileInfoRemark.Text = value == null ? string.Empty : value.Trim();
            }
        }
        #endregion

        #region 构造函数
        public ExportIndicatorTableItemEditView()
        {
            // InitializeComponent must run first, since InitControl fills combo boxes and attaches
            // handlers to controls created there.
            InitializeComponent();
            InitControl();
        }
        #endregion

        #region 获取数据到界面
        public void SetObject(object obj)
        {
            // obj must be an IExportIndicatorTableItem; any other type throws InvalidCastException
            // here, and IsMatchExportObject is the matching type test.
            IExportIndicatorTableItem exportIndicatorTableItem = (IExportIndicatorTableItem)obj;
            this.MethodName = exportIndicatorTableItem.ItemName;
            this.AssessTemplate = exportIndicatorTableItem.AssessTemplateName;
            this.UnitSpacing = exportIndicatorTableItem.UnitSpacing;
            this.MinStartUnitLength = exportIndicatorTableItem.MinStartUnitLength;
            this.MinStopUnitLength = exportIndicatorTableItem.MinStopUnitLength;
            this.MergeUnits = exportIndicatorTableItem.MergeUnits;
            this.ContinuousUnits = exportIndicatorTableItem.ContinuousUnits;
            // Replaces all tree nodes; each node's Tag is an element of the list the item
            // returned, so later panel write-backs change those file objects directly.
            this.FileInfoList = exportIndicatorTableItem.FileInfoList;

            // With files present the first is focused and shown; with none the panel is cleared
            // and disabled.
            if (this.treeListFileInfoList.Nodes.Count > 0)
            {
                this.treeListFileInfoList.FocusedNode = this.treeListFileInfoList.Nodes.FirstNode;
                // Loaded directly rather than left to FocusedNodeChanged, so the panel reflects
                // the first file whether or not the focus assignment raised that event.
                FileInfo2UI((ExportProjectIndicatorTableBaseFileInfo)this.treeListFileInfoList.FocusedNode.Tag);
            }
            else
            {
                this.FileInfo2UI(null);
            }
        }
        #region 校验数据
        /// <summary>
        /// Checks in order that the assess template name exists among
        /// AssessTemplate.GetAllTemplates() ignoring case, that at least one output file exists,
        /// and then the file shown in the panel; the first failure shows a message box and returns
        /// false. Only the displayed file goes through VerifyFileInfo; the other files in the tree
        /// are not examined here.
        /// </summary>
        public bool VerifyObject()
        {
            // 判断评定模板是否存在
            bool templateExist = Templates.AssessTemplates.AssessTemplate.GetAllTemplates().Exists(t => string.Equals(this.AssessTemplate, t.TemplateName, StringComparison.OrdinalIgnoreCase));
            if (!templateExist)
            {
                MessageBox.Show("未找到名称为：" + this.AssessTemplate + "的评定模板!", "错误");
                return false;
            }

            // 判断是否有导出文件
            if (FileInfoList.Count == 0)
            {
                MessageBox.Show("没有任何导出文件!", "错误");
                return false;
            }

            // 检查文件信息
            return VerifyFileInfo();
        }

        /// <summary>
        /// 校验当前输出文件信息
        /// </summary>
        /// <returns></returns>
        private bool VerifyFileInfo()
        {
            // A disabled group means no file is shown, since FileInfo2UI(null) disables it, so
            // there is nothing to check and the call passes.
            if (!this.groupFileInfo.Enabled) return true;
            // 是否有Excel模板
            if (this.panelExcelFileBasicInfo.Visible)
            {
                // The Excel check is chosen by panel visibility, which FileInfo2UI turns on only
                // for Excel files. Templates are *.xlsx files in Config\PMUtils\ExcelTemplates
                // under the application base directory; the folder is created when missing, and an
                // empty folder means no name can match.
                string excelTemplatePath = AppDomain.CurrentDomain.BaseDirectory + "Config\\PMUtils\\ExcelTemplates";
                if (!System.IO.Directory.Exists(excelTemplatePath)) System.IO.Directory.CreateDirectory(excelTemplatePath);
                // Names are compared without extension and ignoring case, so a file "Daily.xlsx"
                // accepts the template name "daily".
                List<string> excelTemplateNames = (from t in System.IO.Directory.GetFiles(excelTemplatePath, "*.xlsx")
                                                   select System.IO.Path.GetFileNameWithoutExtension(t)).ToList();
                string excelTemplateName = this.ExcelTemplateName;
                bool templateExist = excelTemplateNames.Exists(t => string.Equals(excelTemplateName, t, StringComparison.OrdinalIgnoreCase));
                if (!templateExist)
                {
                    MessageBox.Show("没有找到名称为：" + excelTemplateName + "的Excel模板!", "错误");
                    return false;
                }
            }
            // 是否有任何列
            if (this.gridViewColumns.RowCount == 0)
            {
                // Counts rows in the grid, that is the panel's working column list, not the file
                // object's own Columns.
                MessageBox.Show("文件中没有任何列信息!", "错误");
                return false;
            }
            return true;
        }
        #endregion
        #endregion

        #region 从界面获取数据
        /// <summary>
        /// Copies the view back into the item. It does not write the panel into the focused file
        /// first, so panel edits made since the last write-back are left out unless
        /// SaveCurrentFileInfo ran before, through IncognitoVerifyObject, the "保存" button or a
        /// mouse focus change.
        /// </summary>
        public void GetObject(object obj)
        {
            IExportIndicatorTableItem exportIndicatorTableItem = (IExportIndicatorTableItem)obj;
            exportIndicatorTableItem.ItemName = this.MethodName;
            exportIndicatorTableItem.AssessTemplateName = this.AssessTemplate;
            exportIndicatorTableItem.UnitSpacing = this.UnitSpacing;
            exportIndicatorTableItem.MinStartUnitLength = this.MinStartUnitLength;
            exportIndicatorTableItem.MinStopUnitLength = this.MinStopUnitLength;
            exportIndicatorTableItem.MergeUnits = this.MergeUnits;
            exportIndicatorTableItem.ContinuousUnits = this.ContinuousUnits;
            // Clearing before AddRange makes the item's list match the tree in count and order;
            // the getter reads from the tree nodes, so clearing the item's list first does not
            // empty the source.
            exportIndicatorTableItem.FileInfoList.Clear();
            exportIndicatorTableItem.FileInfoList.AddRange(this.FileInfoList);
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // Each combo box gets its options and selects index 0, so the SeparateString,
            // NewLineString and Encoding getters have a selection to cast before any file is
            // loaded.
            this.cbxSeparateString.Properties.Items.AddRange(SeparateInfo.GetSeparateInfos());
            this.cbxSeparateString.SelectedIndex = 0;
            this.cbxNewLineString.Properties.Items.AddRange(NewLineInfo.GetNewLineInfos());
            this.cbxNewLineString.SelectedIndex = 0;
            this.cbxEncoding.Properties.Items.AddRange(EncodingInfo.GetEncodingInfos());
            this.cbxEncoding.SelectedIndex = 0;
            PMUtils.UI.Utils.ControlTool.SetGridViewAutoRowNumber(this.gridViewColumns);
            this.treeListFileInfoList.FocusedNodeChanged += TreeListFileInfoList_FocusedNodeChanged;
            this.treeListFileInfoList.MouseDown += TreeListFileInfoList_MouseDown;
            this.groupFileInfo.CustomButtonClick += GroupFileInfo_CustomButtonClick;
            // Every menu entry, separators included, gets the same handler; a separator has no
            // Tag, which Convert.ToInt32 turns into 0 and the handler's default branch ignores.
            foreach (ToolStripItem item in cmsFileinfo.Items)
            {
                item.Click += FileInfoToolStripItem_Click;
            }
        }

        /// <summary>
        /// 按Id查找ToolStripItem
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private ToolStripItem FindFileInfoToolStripItemById(int id)
        {
            foreach (ToolStripItem item in cmsFileinfo.Items)
            {
                // Tags are the strings "1" to "8" set in the designer and separators' null Tags
                // become 0. When no entry has the id the method returns null; MouseDown asks only
                // for ids 3 to 8, all of which exist.
                if (Convert.ToInt32(item.Tag) == id) return item;
            }
            return null;
        }

        /// <summary>
        /// 输出文件右键菜单按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileInfoToolStripItem_Click(object sender, EventArgs e)
        {
            // The id selects the action: 1 and 2 add new files, 3 and 4 duplicate the
            // right-clicked file as Excel or Text, 5 copies it, 6 and 7 paste as Excel or Text,
            // and 8 deletes.
            int id = Convert.ToInt32(((ToolStripItem)sender).Tag);
            // The right-clicked file, stored by MouseDown; it is null when the press hit empty
            // space, and MouseDown then disabled items 3, 4, 5 and 8.
            ExportProjectIndicatorTableBaseFileInfo currentFileInfo = cmsFileinfo.Tag as ExportProjectIndicatorTableBaseFileInfo;
            switch (id)
            {
                case 1://添加Excel输出文件ToolStripMenuItem
                    {
                        // A new Excel file starts with its own default settings and columns; only
                        // its Remark is set, and that Remark becomes the node text.
                        ExportProjectIndicatorTableExcelFileInfo fileInfo = new ExportProjectIndicatorTableExcelFileInfo();
                        fileInfo.Remark = "新Excel输出文件";
                        TreeListNode treeListNode = this.treeListFileInfoList.Nodes.Add(new object[] { fileInfo.Remark });
                        treeListNode.Tag = fileInfo;
                        this.treeListFileInfoList.FocusedNode = treeListNode;
                        // A node added to an empty list is focused before its Tag is set, so the
                        // panel is loaded from the new file here.
                        FileInfo2UI(fileInfo);
                    }
                    break;
                case 2://添加Text输出文件ToolStripMenuItem
                    {
                        ExportProjectIndicatorTableTextFileInfo fileInfo = new ExportProjectIndicatorTableTextFileInfo();
                        fileInfo.Remark = "新Text输出文件";
                        TreeListNode treeListNode = this.treeListFileInfoList.Nodes.Add(new object[] { fileInfo.Remark });
                        treeListNode.Tag = fileInfo;
                        this.treeListFileInfoList.FocusedNode = treeListNode;
                        FileInfo2UI(fileInfo);
                    }
                    break;
                case 3://复制并粘贴为Excel输出文件ToolStripMenuItem
                    {
                        // The source is written to XML and read back, and the loaded object, not
                        // the source, goes into the new node.
                        XmlDocument doc = SerializerManipulator.Instance.Save(currentFileInfo);
                        ExportProjectIndicatorTableBaseFileInfo tmpFileInfo = SerializerManipulator.Instance.Load(doc) as ExportProjectIndicatorTableBaseFileInfo;

                        ExportProjectIndicatorTableExcelFileInfo fileInfo = tmpFileInfo as ExportProjectIndicatorTableExcelFileInfo;
                        // The loaded object is kept only when it is already an Excel file.
                        // Otherwise a fresh Excel file takes its columns and both expressions, and
                        // the source's Text settings (separator, line break, encoding, column-name
                        // flag) are dropped.
                        if (fileInfo == null)
                        {
                            fileInfo = new ExportProjectIndicatorTableExcelFileInfo();
                            fileInfo.Columns.Clear();
                            fileInfo.Columns.AddRange(tmpFileInfo.Columns);
                            // The Remark gets "_Copy_" and a local yyyyMMdd_HHmmss stamp, so a
                            // source remarked "A" becomes "A_Copy_" followed by eight date digits,
                            // an underscore and six time digits; two copies made in the same
                            // second get the same name.
                            fileInfo.Remark = tmpFileInfo.Remark + "_Copy_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                            fileInfo.UnitMatchExpr = tmpFileInfo.UnitMatchExpr;
                            fileInfo.DstPathExpr = tmpFileInfo.DstPathExpr;
                        }
                        else
                        {
                            // Same stamp for the path where the type already matches.
                            fileInfo.Remark = tmpFileInfo.Remark + "_Copy_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                        }
                        TreeListNode treeListNode = this.treeListFileInfoList.Nodes.Add(new object[] { fileInfo.Remark });
                        treeListNode.Tag = fileInfo;
                        this.treeListFileInfoList.FocusedNode = treeListNode;
                        FileInfo2UI(fileInfo);
                    }
                    break;
                case 4://复制并粘贴为Text输出文件ToolStripMenuItem
                    {
                        XmlDocument doc = SerializerManipulator.Instance.Save(currentFileInfo);
                        ExportProjectIndicatorTableBaseFileInfo tmpFileInfo = SerializerManipulator.Instance.Load(doc) as ExportProjectIndicatorTableBaseFileInfo;

                        // Mirror of case 3 with Text as the target: when the source is an Excel
                        // file, its template name and format row are not carried to the new Text
                        // file.
                        ExportProjectIndicatorTableTextFileInfo fileInfo = tmpFileInfo as ExportProjectIndicatorTableTextFileInfo;
                        if (fileInfo == null)
                        {
                            fileInfo = new ExportProjectIndicatorTableTextFileInfo();
                            fileInfo.Columns.Clear();
                            fileInfo.Columns.AddRange(tmpFileInfo.Columns);
                            fileInfo.Remark = tmpFileInfo.Remark + "_Copy_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                            fileInfo.UnitMatchExpr = tmpFileInfo.UnitMatchExpr;
                            fileInfo.DstPathExpr = tmpFileInfo.DstPathExpr;
                        }
                        else
                        {
                            fileInfo.Remark = tmpFileInfo.Remark + "_Copy_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                        }
                        TreeListNode treeListNode = this.treeListFileInfoList.Nodes.Add(new object[] { fileInfo.Remark });
                        treeListNode.Tag = fileInfo;
                        this.treeListFileInfoList.FocusedNode = treeListNode;
                        FileInfo2UI(fileInfo);
                    }
                    break;
                case 5://复制ToolStripMenuItem
                    {
                        // Only a reference is stored, in a static slot read by every view through
                        // ExportTemplate.ClipboardObject. The XML round-trip happens at paste
                        // time, so edits made to this file after copying still appear in a later
                        // paste.
                        ExportTemplate.ClipboardObject = currentFileInfo;
                    }
                    break;
                case 6://粘贴为Excel输出文件ToolStripMenuItem
                    {
                        // MouseDown enables this item only while the clipboard holds an
                        // ExportProjectIndicatorTableBaseFileInfo, so the as-cast yields a file
                        // object; the rest matches case 3.
                        currentFileInfo = ExportTemplate.ClipboardObject as ExportProjectIndicatorTableBaseFileInfo;
                        XmlDocument doc = SerializerManipulator.Instance.Save(currentFileInfo);
                        ExportProjectIndicatorTableBaseFileInfo tmpFileInfo = SerializerManipulator.Instance.Load(doc) as ExportProjectIndicatorTableBaseFileInfo;

                        ExportProjectIndicatorTableExcelFileInfo fileInfo = tmpFileInfo as ExportProjectIndicatorTableExcelFileInfo;
                        if (fileInfo == null)
                        {
                            fileInfo = new ExportProjectIndicatorTableExcelFileInfo();
                            fileInfo.Columns.Clear();
                            fileInfo.Columns.AddRange(tmpFileInfo.Columns);
                            fileInfo.Remark = tmpFileInfo.Remark + "_Copy_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                            fileInfo.UnitMatchExpr = tmpFileInfo.UnitMatchExpr;
                            fileInfo.DstPathExpr = tmpFileInfo.DstPathExpr;
                        }
                        else
                        {
                            fileInfo.Remark = tmpFileInfo.Remark + "_Copy_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                        }
                        TreeListNode treeListNode = this.treeListFileInfoList.Nodes.Add(new object[] { fileInfo.Remark });
                        treeListNode.Tag = fileInfo;
                        this.treeListFileInfoList.FocusedNode = treeListNode;
                        FileInfo2UI(fileInfo);
                    }
                    break;
                case 7://粘贴为Text输出文件ToolStripMenuItem
                    {
                        // Same as case 6 with a Text target, following case 4's conversion rules.
                        currentFileInfo = ExportTemplate.ClipboardObject as ExportProjectIndicatorTableBaseFileInfo;
                        XmlDocument doc = SerializerManipulator.Instance.Save(currentFileInfo);
                        ExportProjectIndicatorTableBaseFileInfo tmpFileInfo = SerializerManipulator.Instance.Load(doc) as ExportProjectIndicatorTableBaseFileInfo;

                        ExportProjectIndicatorTableTextFileInfo fileInfo = tmpFileInfo as ExportProjectIndicatorTableTextFileInfo;
                        if (fileInfo == null)
                        {
                            fileInfo = new ExportProjectIndicatorTableTextFileInfo();
                            fileInfo.Columns.Clear();
                            fileInfo.Columns.AddRange(tmpFileInfo.Columns);
                            fileInfo.Remark = tmpFileInfo.Remark + "_Copy_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                            fileInfo.UnitMatchExpr = tmpFileInfo.UnitMatchExpr;
                            fileInfo.DstPathExpr = tmpFileInfo.DstPathExpr;
                        }
                        else
                        {
                            fileInfo.Remark = tmpFileInfo.Remark + "_Copy_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                        }
                        TreeListNode treeListNode = this.treeListFileInfoList.Nodes.Add(new object[] { fileInfo.Remark });
                        treeListNode.Tag = fileInfo;
                        this.treeListFileInfoList.FocusedNode = treeListNode;
                        FileInfo2UI(fileInfo);
                    }
                    break;
                case 8://删除ToolStripMenuItem
                    // After a right press MouseDown has already focused the clicked node, so the
                    // focused node here is the one the menu was opened on.
                    if (this.treeListFileInfoList.FocusedNode != null)
                    {
                        this.treeListFileInfoList.DeleteNode(this.treeListFileInfoList.FocusedNode);
                        // Focus is cleared explicitly rather than left to whichever node the tree
                        // moves to after the delete.
                        this.treeListFileInfoList.FocusedNode = null;
                    }
                    break;
                default: break;
            }
        }

        /// <summary>
        /// 输出文件按钮按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GroupFileInfo_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Buttons are told apart by caption text, so these strings must match the captions set
            // in the designer exactly.
            string caption = e.Button.Properties.Caption;
            switch (caption)
            {
                case "添加列":
                    {
                        // The DataSource is the working list FileInfo2UI built with ToList; it is
                        // null only while no file is shown, and then the whole group, buttons
                        // included, is disabled.
                        List<ExportProjectIndicatorTableColumn> columns = gridControlColumns.DataSource as List<ExportProjectIndicatorTableColumn>;
                        ExportProjectIndicatorTableColumn newCol = new ExportProjectIndicatorTableColumn();
                        // The default name counts existing columns: with C0, C1 and C2 present the
                        // new column is named C3.
                        newCol.ColumnName = "C" + columns.Count;
                        columns.Add(newCol);
                    }
                    // RefreshData is needed because the grid is bound to a plain List, which
                    // raises no change notifications.
                    this.gridViewColumns.RefreshData();
                    break;
                case "插入列":
                    {
                        List<ExportProjectIndicatorTableColumn> columns = gridControlColumns.DataSource as List<ExportProjectIndicatorTableColumn>;
                        ExportProjectIndicatorTableColumn newCol = new ExportProjectIndicatorTableColumn();
                        // The name still comes from the count, so inserting into C0, C1, C2 at row
                        // 1 yields the order C0, C3, C1, C2 until "按顺序刷新列名" renumbers them.
                        newCol.ColumnName = "C" + columns.Count;
                        if (this.gridViewColumns.FocusedRowHandle >= 0)
                        {
                            // The focused row handle is used as the list index; with no focused
                            // row the column goes to the end.
                            columns.Insert(this.gridViewColumns.FocusedRowHandle, newCol);
                        }
                        else
                        {
                            columns.Add(newCol);
                        }
                    }
                    this.gridViewColumns.RefreshData();
                    break;
                case "删除列":
                    if (this.gridViewColumns.FocusedRowHandle >= 0)
                    {
                        this.gridViewColumns.DeleteRow(this.gridViewColumns.FocusedRowHandle);
                        this.gridViewColumns.RefreshData();
                    }
                    break;
                case "上移列":
                    // Row 0 cannot move up, so the check starts at 1.
                    if (this.gridViewColumns.FocusedRowHandle >= 1)
                    {
                        // MoveUp reports whether anything moved; only then does focus follow the
                        // column to its new row.
                        if ((gridControlColumns.DataSource as List<ExportProjectIndicatorTableColumn>).MoveUp(this.gridViewColumns.FocusedRowHandle))
                        {
                            this.gridViewColumns.RefreshData();
                            --this.gridViewColumns.FocusedRowHandle;
                        }
                    }
                    break;
                case "下移列":
                    if (this.gridViewColumns.FocusedRowHandle >= 0)
                    {
                        // Likewise for MoveDown, with focus following the column down one row.
                        if ((gridControlColumns.DataSource as List<ExportProjectIndicatorTableColumn>).MoveDown(this.gridViewColumns.FocusedRowHandle))
                        {
                            this.gridViewColumns.RefreshData();
                            ++this.gridViewColumns.FocusedRowHandle;
                        }
                    }
                    break;
                case "复制列":
                    if (this.gridViewColumns.FocusedRowHandle >= 0)
                    {
                        List<ExportProjectIndicatorTableColumn> dataSource = gridControlColumns.DataSource as List<ExportProjectIndicatorTableColumn>;
                        ExportProjectIndicatorTableColumn currentColumn = dataSource[this.gridViewColumns.FocusedRowHandle];
                        // The focused column is written to XML and read back, and the loaded
                        // object is inserted just below the original; with focus on row 2 the new
                        // column lands at row 3 and is focused.
                        XmlDocument doc = SerializerManipulator.Instance.Save(currentColumn);
                        ExportProjectIndicatorTableColumn newColumn = SerializerManipulator.Instance.Load(doc) as ExportProjectIndicatorTableColumn;
                        dataSource.Insert(this.gridViewColumns.FocusedRowHandle + 1, newColumn);
                        this.gridViewColumns.RefreshData();
                        this.gridViewColumns.FocusedRowHandle = this.gridViewColumns.FocusedRowHandle + 1;
                    }
                    break;
                case "按顺序刷新列名":
                    {
                        List<ExportProjectIndicatorTableColumn> columns = gridControlColumns.DataSource as List<ExportProjectIndicatorTableColumn>;
                        int index = 0;
                        foreach (var column in columns)
                        {
                            // Renames every column by position, so C0, C3, C1, C2 becomes C0, C1,
                            // C2, C3; FileInfo2UI shows this button only for Excel files.
                            column.ColumnName = "C" + index.ToString();
                            ++index;
                        }
                    }
                    this.gridViewColumns.RefreshData();
                    break;
                case "保存":
                    // Writes the panel into the focused file object; the tree text keeps the old
                    // Remark until a mouse press refreshes it in MouseDown.
                    SaveCurrentFileInfo();
                    break;
                default: break;
            }
        }

        /// <summary>
        /// 文件信息树右键菜单按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeListFileInfoList_MouseDown(object sender, MouseEventArgs e)
        {
            // The strip is reattached further down only for a right press, together with its item
            // states and Tag.
            this.treeListFileInfoList.ContextMenuStrip = null;// 防止突然左键执行右键菜单
            TreeListNode preFocusedNode = this.treeListFileInfoList.FocusedNode;
            // GetNodeAt returns null for a press on empty space.
            TreeListNode currentFocusedNode = this.treeListFileInfoList.GetNodeAt(e.Location);
            // Before focus moves, the fields still on screen belong to the previously focused
            // file. They are written back into that file's object here, because the
            // FocusedNodeChanged handler reloads the panel and would otherwise throw those edits
            // away. A right click writes them back too, as the menu's items move the focus.
            if (preFocusedNode != currentFocusedNode || e.Button == MouseButtons.Right)// 在切换前保存当前条目信息
            {
                // A click on empty space clears the focus, so it saves the panel as well.
                if (preFocusedNode != null)
                {
                    ExportProjectIndicatorTableBaseFileInfo currentFileInfo = preFocusedNode.Tag as ExportProjectIndicatorTableBaseFileInfo;
                    if (currentFileInfo != null)
                    {
                        UI2FileInfo(currentFileInfo);
                        // The node text is refreshed from the written-back Remark, so renaming a
                        // file in the panel shows in the tree only from this point.
                        preFocusedNode.SetValue(this.treeListColumn1, currentFileInfo.Remark.Trim());
                    }
                }
                // The panel is reloaded for the newly focused file by
                // TreeListFileInfoList_FocusedNodeChanged once focus changes.
                this.treeListFileInfoList.FocusedNode = currentFocusedNode;
            }

            if (e.Button == MouseButtons.Right)
            {
                // Paste items need a file object in the shared clipboard slot; anything else, null
                // included, disables them.
                bool clipboardOk = ExportTemplate.ClipboardObject is ExportProjectIndicatorTableBaseFileInfo;
                this.FindFileInfoToolStripItemById(6).Enabled = clipboardOk;
                this.FindFileInfoToolStripItemById(7).Enabled = clipboardOk;
                // Duplicate, copy and delete need a node carrying a file; the two add items stay
                // enabled in every case.
                bool currentFileIsNull = currentFocusedNode == null || currentFocusedNode.Tag == null;
                this.FindFileInfoToolStripItemById(3).Enabled = !currentFileIsNull;
                this.FindFileInfoToolStripItemById(4).Enabled = !currentFileIsNull;
                this.FindFileInfoToolStripItemById(5).Enabled = !currentFileIsNull;
                this.FindFileInfoToolStripItemById(8).Enabled = !currentFileIsNull;
                this.treeListFileInfoList.ContextMenuStrip = this.cmsFileinfo;
                // Hands the clicked file to FileInfoToolStripItem_Click, which reads it back from
                // the strip's Tag.
                cmsFileinfo.Tag = currentFocusedNode == null ? null : currentFocusedNode.Tag;
            }
        }

        /// <summary>
        /// 聚焦输出文件条目修改后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeListFileInfoList_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // 将界面控件清空
            FileInfo2UI(null);

            // 判断当前运点情况
            if (this.treeListFileInfoList.FocusedNode == null) return;
            // A focus change that does not come through MouseDown, for example by keyboard,
            // arrives here without a write-back, so panel edits not yet saved are replaced by the
            // newly focused file's values.
            ExportProjectIndicatorTableBaseFileInfo tmpFileInfo = this.treeListFileInfoList.FocusedNode.Tag as ExportProjectIndicatorTableBaseFileInfo;
            // A node without a file object leaves the panel cleared and disabled.
            if (tmpFileInfo == null) return;

            // 将文件信息写到界面
            FileInfo2UI(tmpFileInfo);
        }

        /// <summary>
        /// 将文件信息写到界面
        /// </summary>
        /// <param name="fileInfo"></param>
        private void FileInfo2UI(ExportProjectIndicatorTableBaseFileInfo fileInfo)
        {
            // A null file resets every panel field to a neutral value, hides both type panels and
            // disables the group, which also makes VerifyFileInfo pass at once and blocks the
            // header buttons.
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
                return;
            }
            if (fileInfo is ExportProjectIndicatorTableExcelFileInfo)
            {
                ExportProjectIndicatorTableExcelFileInfo tmpFileInfo = (ExportProjectIndicatorTableExcelFileInfo)fileInfo;
                this.ExcelTemplateName = tmpFileInfo.ExcelTemplate;
                this.ExcelFormatRowIndex = tmpFileInfo.ExcelFormatRowIndex;

                this.panelExcelFileBasicInfo.Visible = true;
                this.panelTextFileBasicInfo.Visible = false;
                // The renumber button is shown for Excel files and hidden again in the Text branch
                // below.
                this.groupFileInfo.CustomHeaderButtons["按顺序刷新列名"].Properties.Visible = true;
            }
            else if (fileInfo is ExportProjectIndicatorTableTextFileInfo)
            {
                ExportProjectIndicatorTableTextFileInfo tmpFileInfo = (ExportProjectIndicatorTableTextFileInfo)fileInfo;
                this.SeparateString = tmpFileInfo.SeparateString;
                this.NewLineString = tmpFileInfo.NewLineString;
                this.Encoding = tmpFileInfo.Encoding;
                this.ExportColumnNames = tmpFileInfo.ExportColumnNames;

                this.panelTextFileBasicInfo.Visible = true;
                this.panelExcelFileBasicInfo.Visible = false;
                this.groupFileInfo.CustomHeaderButtons["按顺序刷新列名"].Properties.Visible = false;
            }
            this.UnitMatchExpr = fileInfo.UnitMatchExpr;
            this.DstPathExpr = fileInfo.DstPathExpr;
            this.FileInfoRemark = fileInfo.Remark;
            // ToList gives the grid its own list holding the same column objects: cell edits
            // change the file's columns at once, while adds, inserts, deletes and moves affect
            // only this list until UI2FileInfo copies it back.
            this.gridControlColumns.DataSource = fileInfo.Columns.ToList();
            this.groupFileInfo.Enabled = true;
        }

        /// <summary>
        /// 将界面值写到文件信息中
        /// </summary>
        /// <param name="fileInfo"></param>
        private void UI2FileInfo(ExportProjectIndicatorTableBaseFileInfo fileInfo)
        {
            // A null file has nothing to receive the values, so the call does nothing.
            if (fileInfo == null) return;
            // Only the fields of the file's own type are written, read from the panel that
            // FileInfo2UI made visible for it.
            if (fileInfo is ExportProjectIndicatorTableExcelFileInfo)
            {
                ExportProjectIndicatorTableExcelFileInfo tmpFileInfo = (ExportProjectIndicatorTableExcelFileInfo)fileInfo;
                tmpFileInfo.ExcelTemplate = this.ExcelTemplateName;
                tmpFileInfo.ExcelFormatRowIndex = this.ExcelFormatRowIndex;
            }
            else if (fileInfo is ExportProjectIndicatorTableTextFileInfo)
            {
                ExportProjectIndicatorTableTextFileInfo tmpFileInfo = (ExportProjectIndicatorTableTextFileInfo)fileInfo;
                tmpFileInfo.SeparateString = this.SeparateString;
                tmpFileInfo.NewLineString = this.NewLineString;
                tmpFileInfo.Encoding = this.Encoding;
                tmpFileInfo.ExportColumnNames = this.ExportColumnNames;
            }
            // Empty expression boxes become null expressions, and the Remark is stored trimmed.
            fileInfo.UnitMatchExpr = this.UnitMatchExpr;
            fileInfo.DstPathExpr = this.DstPathExpr;
            fileInfo.Remark = this.FileInfoRemark;
            // Columns are replaced wholesale with the grid's working list, so order changes carry
            // over; with no list bound the file ends up with no columns.
            fileInfo.Columns.Clear();
            List<ExportProjectIndicatorTableColumn> dataSource = this.gridControlColumns.DataSource as List<ExportProjectIndicatorTableColumn>;
            if (dataSource != null) fileInfo.Columns.AddRange(dataSource);
        }
        #endregion

        #region 运行实例化时保存文件信息
        /// <summary>
        /// Writes the displayed panel into the focused file and reports success without running any
        /// of VerifyObject's checks.
        /// </summary>
        public bool IncognitoVerifyObject()
        {
            this.SaveCurrentFileInfo();
            return true;
        }

        /// <summary>
        /// 保存当前文件信息
        /// </summary>
        /// <returns></returns>
        private bool SaveCurrentFileInfo()
        {
            // Only the focused node's file is written; the other files keep whatever was last
            // written back to them.
            TreeListNode treeListNode = this.treeListFileInfoList.FocusedNode;
            if (treeListNode != null)
            {
                ExportProjectIndicatorTableBaseFileInfo tmpFileInfo = treeListNode.Tag as ExportProjectIndicatorTableBaseFileInfo;
                if (tmpFileInfo != null)
                {
                    UI2FileInfo(tmpFileInfo);
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region IExportObjectEditView接口实现
        /// <summary>
        /// Returns true at the first difference between oldObj and the current controls, checking
        /// top fields, then file count, then each file pair by index. An oldObj of another type
        /// counts as unchanged. Files are compared as they stand in the tree, so panel edits not
        /// yet written back are not seen.
        /// </summary>
        public bool IsModify(object oldObj)
        {
            IExportIndicatorTableItem otherItem = oldObj as IExportIndicatorTableItem;
            if (otherItem == null) return false;
            // string.Equals is ordinal and case-sensitive and MethodName is trimmed, so a stored
            // name " A" against the shown "A" counts as a change.
            if (!string.Equals(otherItem.ItemName, this.MethodName)) return true;
            if (!string.Equals(otherItem.AssessTemplateName, this.AssessTemplate)) return true;
            if (otherItem.UnitSpacing != this.UnitSpacing) return true;
            if (otherItem.MinStartUnitLength != this.MinStartUnitLength) return true;
            if (otherItem.MinStopUnitLength != this.MinStopUnitLength) return true;
            if (otherItem.MergeUnits != this.MergeUnits) return true;
            if (otherItem.ContinuousUnits != this.ContinuousUnits) return true;

            // The FileInfoList getter rebuilds its list on each access, including the per-file
            // read inside the loop below.
            if (otherItem.FileInfoList.Count != this.FileInfoList.Count) return true;
            for (int fileIndex = 0; fileIndex < otherItem.FileInfoList.Count; ++fileIndex)
            {
                ExportProjectIndicatorTableBaseFileInfo leftFileInfo = otherItem.FileInfoList[fileIndex];
                ExportProjectIndicatorTableBaseFileInfo rightFileInfo = this.FileInfoList[fileIndex];
                // Equal runtime types are checked first, which guarantees that the casts of
                // rightFileInfo in the Excel and Text branches below succeed.
                if (leftFileInfo.GetType() != rightFileInfo.GetType()) return true;
                if (!ExprTree.Equals(leftFileInfo.UnitMatchExpr, rightFileInfo.UnitMatchExpr)) return true;
                if (!ExprTree.Equals(leftFileInfo.DstPathExpr, rightFileInfo.DstPathExpr)) return true;
                if (!string.Equals(leftFileInfo.Remark, rightFileInfo.Remark)) return true;

                // Columns are matched by position, so reordering them counts as a change even when
                // the same columns remain.
                if (leftFileInfo.Columns.Count != rightFileInfo.Columns.Count) return true;
                for (int colIndex = 0; colIndex < leftFileInfo.Columns.Count; ++colIndex)
                {
                    ExportProjectIndicatorTableColumn leftColumn = leftFileInfo.Columns[colIndex];
                    ExportProjectIndicatorTableColumn rightColumn = rightFileInfo.Columns[colIndex];
                    if (!string.Equals(leftColumn.ColumnName, rightColumn.ColumnName)) return true;
                    if (!string.Equals(leftColumn.Remark, rightColumn.Remark)) return true;
                    if (!ExprTree.Equals(leftColumn.DisplayExpr, rightColumn.DisplayExpr)) return true;
                    if (!ExprTree.Equals(leftColumn.DefaultValueExpr, rightColumn.DefaultValueExpr)) return true;
                }

                if (leftFileInfo is ExportProjectIndicatorTableExcelFileInfo)
                {
                    ExportProjectIndicatorTableExcelFileInfo leftExcelInfo = (ExportProjectIndicatorTableExcelFileInfo)leftFileInfo;
                    ExportProjectIndicatorTableExcelFileInfo rightExcelInfo = (ExportProjectIndicatorTableExcelFileInfo)rightFileInfo;
                    if (leftExcelInfo.ExcelFormatRowIndex != rightExcelInfo.ExcelFormatRowIndex) return true;
                    if (!string.Equals(leftExcelInfo.ExcelTemplate, rightExcelInfo.ExcelTemplate)) return true;
                }
                else if (leftFileInfo is ExportProjectIndicatorTableTextFileInfo)
                {
                    ExportProjectIndicatorTableTextFileInfo leftTextInfo = (ExportProjectIndicatorTableTextFileInfo)leftFileInfo;
                    ExportProjectIndicatorTableTextFileInfo rightTextInfo = (ExportProjectIndicatorTableTextFileInfo)rightFileInfo;
                    if (leftTextInfo.ExportColumnNames != rightTextInfo.ExportColumnNames) return true;
                    if (!string.Equals(leftTextInfo.SeparateString, rightTextInfo.SeparateString)) return true;
                    if (!string.Equals(leftTextInfo.NewLineString, rightTextInfo.NewLineString)) return true;
                    // Encodings are compared with ==, the same operator the Encoding setter uses
                    // to match options.
                    if (leftTextInfo.Encoding != rightTextInfo.Encoding)return true;
                }
            }
            return false;
        }

        public bool IsMatchExportObject(object obj)
        {
            // Only the type is tested; SetObject and GetObject cast to this same interface.
            return obj is IExportIndicatorTableItem;
        }
        #endregion
    }
}
