/*
 * Edits an assess template's name. AttachAssessObject copies TemplateName into the text box,
 * Verification rejects a name that is empty after trimming, and SaveAssessObject writes the
 * trimmed name back.
 */
using DevExpress.XtraEditors;
using PMUtils.Templates.AssessTemplates;
using PMUtils.UI.Interfaces;
using System.Windows.Forms;

namespace PMUtils.UI.Controls
{
    /// <summary>
    /// 评定模板属性编辑：模板名称
    /// </summary>
    public partial class AssessTemplateEditView : XtraUserControl, IAssessObjectEditView
    {
        #region 构造函数
        public AssessTemplateEditView()
        {
            InitializeComponent();
        }
        #endregion

        #region IAssessObjectEditView 接口实现
        /// <summary>
        /// 只编辑评定模板
        /// </summary>
        public bool IsMatchAssessObject(object assessObject)
        {
            return assessObject is AssessTemplate;
        }

        /// <summary>
        /// 把模板名称显示到界面
        /// </summary>
        public void AttachAssessObject(object assessObject)
        {
            // The cast throws InvalidCastException for anything other than an AssessTemplate, so
            // the argument must be one that IsMatchAssessObject accepted.
            var template = (AssessTemplate)assessObject;
            textEditTemplateName.Text = template.TemplateName;
        }

        /// <summary>
        /// 模板名称不能为空
        /// </summary>
        public bool Verification()
        {
            // A name of only spaces fails as well. The message box is the only feedback, and the
            // template is left unchanged.
            if (string.IsNullOrEmpty(GetNameByUI()))
            {
                MessageBox.Show("模板名称不能为空!", "提示");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 界面上的模板名称
        /// </summary>
        public string GetNameByUI()
        {
            return textEditTemplateName.Text.Trim();
        }

        /// <summary>
        /// 把模板名称写回模板
        /// </summary>
        public void SaveAssessObject(object assessObject)
        {
            var template = (AssessTemplate)assessObject;
            // Because of the trim, leading and trailing spaces the user types are never stored.
            template.TemplateName = GetNameByUI();
        }
        #endregion
    }
}
