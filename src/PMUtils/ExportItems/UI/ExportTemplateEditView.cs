/*
 * A DevExpress user control that implements IExportObjectEditView for export templates, with only
 * the name editable. IsMatchExportObject decides whether an object fits. SetObject shows its name,
 * and VerifyObject rejects an empty name. GetObject writes the name back, and IsModify compares it
 * with the stored name.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PMUtils.Templates.ExportTemplates;
using PMUtils.UI.Interfaces;

namespace PMUtils.ExportItems.UI
{
    /// <summary>
    /// 导出模板编辑视图：编辑模板名称（模板按名称保存为 &lt;模板名称&gt;.xml）
    /// </summary>
    public partial class ExportTemplateEditView : XtraUserControl, IExportObjectEditView
    {
        #region 构造
        /// <summary>
        /// 类的构造函数
        /// </summary>
        public ExportTemplateEditView()
        {
            InitializeComponent();
        }
        #endregion

        #region 属性
        /// <summary>
        /// 模板名称
        /// </summary>
        public string TemplateName
        {
            get
            {
                // The text is trimmed on every read, so GetObject, IsModify and VerifyObject all
                // see the name without surrounding spaces.
                return textEditTemplateName.Text.Trim();
            }
            set
            {
                // Null becomes empty text.
                textEditTemplateName.Text = value == null ? string.Empty : value.Trim();
            }
        }
        #endregion

        #region IExportObjectEditView接口实现
        /// <summary>
        /// 只编辑导出模板
        /// </summary>
        public bool IsMatchExportObject(object obj)
        {
            return obj is ExportTemplate;
        }

        /// <summary>
        /// 把模板名称显示到界面
        /// </summary>
        public void SetObject(object obj)
        {
            // A non-template object throws InvalidCastException here, so check it with
            // IsMatchExportObject first.
            TemplateName = ((ExportTemplate)obj).TemplateName;
        }

        /// <summary>
        /// 把界面的模板名称写回模板
        /// </summary>
        public void GetObject(object obj)
        {
            ((ExportTemplate)obj).TemplateName = TemplateName;
        }

        /// <summary>
        /// 没有需要先保存的内容
        /// </summary>
        public bool IncognitoVerifyObject()
        {
            return true;
        }

        /// <summary>
        /// 模板名称是否被修改
        /// </summary>
        public bool IsModify(object oldObj)
        {
            var template = oldObj as ExportTemplate;
            if (template == null) return false;
            // This is an ordinal, case-sensitive comparison against the trimmed text. A stored
            // name with leading spaces, or a change from "a" to "A", counts as modified.
            return !string.Equals(template.TemplateName, TemplateName);
        }

        /// <summary>
        /// 模板名称不能为空
        /// </summary>
        public bool VerifyObject()
        {
            // Whitespace-only input counts as empty here because TemplateName trims it.
            if (string.IsNullOrEmpty(TemplateName))
            {
                MessageBox.Show("模板名称不能为空!", "错误");
                return false;
            }
            return true;
        }
        #endregion
    }
}
