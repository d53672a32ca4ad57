/*
 * Edits a match template's name and match condition. The private MatchExpr property converts
 * between the memo text and an ExprTree: blank text maps to null and null to empty text, so an
 * empty condition stays null after a save. Verification requires a non-blank name. When a
 * condition is present, it runs CheckSyntax and shows any exception in a message box instead of
 * letting it escape. SaveAssessObject then stores the trimmed name and a newly built ExprTree.
 */
using BAS.Antlr4ExprEval;
using DevExpress.XtraEditors;
using PMUtils.Templates.AssessTemplates;
using PMUtils.UI.Interfaces;
using System;
using System.Windows.Forms;

namespace PMUtils.UI.Controls
{
    /// <summary>
    /// 匹配模板属性编辑：名称和匹配条件
    /// </summary>
    public partial class AssessMatchTemplateEditView : XtraUserControl, IAssessObjectEditView
    {
        #region 构造函数
        public AssessMatchTemplateEditView()
        {
            InitializeComponent();
        }
        #endregion

        #region 匹配条件表达式
        /// <summary>
        /// 界面上的匹配条件，空白文本为 null（总是匹配）
        /// </summary>
        private ExprTree MatchExpr
        {
            // Each read builds a new ExprTree from the trimmed text, so Verification and
            // SaveAssessObject work on separate instances.
            get
            {
                string exprString = memoEditMatchExpr.Text.Trim();
                if (string.IsNullOrEmpty(exprString))
                {
                    return null;
                }
                return new ExprTree(exprString);
            }

            set
            {
                memoEditMatchExpr.Text = (value != null) ? value.Expression : string.Empty;
            }
        }
        #endregion

        #region IAssessObjectEditView 接口实现
        /// <summary>
        /// 只编辑匹配模板
        /// </summary>
        public bool IsMatchAssessObject(object assessObject)
        {
            return assessObject is AssessMatchTemplate;
        }

        /// <summary>
        /// 把名称和匹配条件显示到界面
        /// </summary>
        public void AttachAssessObject(object assessObject)
        {
            var matchTemplate = (AssessMatchTemplate)assessObject;
            textEditName.Text = matchTemplate.Name;
            MatchExpr = matchTemplate.MatchExpr;
        }

        /// <summary>
        /// 名称不能为空，填写了的匹配条件须语法正确
        /// </summary>
        public bool Verification()
        {
            if (string.IsNullOrEmpty(GetNameByUI()))
            {
                MessageBox.Show("匹配模板名称不能为空!", "提示");
                return false;
            }
            // Reading the property once keeps the null check and the syntax check on the same
            // tree.
            var matchExpr = MatchExpr;
            if (matchExpr != null)
            {
                // Any exception from CheckSyntax counts as an invalid condition; its message is
                // shown and validation returns false.
                try
                {
                    matchExpr.CheckSyntax();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("匹配条件有误：" + ex.Message, "错误");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 界面上的匹配模板名称
        /// </summary>
        public string GetNameByUI()
        {
            return textEditName.Text.Trim();
        }

        /// <summary>
        /// 把名称和匹配条件写回匹配模板
        /// </summary>
        public void SaveAssessObject(object assessObject)
        {
            var matchTemplate = (AssessMatchTemplate)assessObject;
            matchTemplate.Name = GetNameByUI();
            // A blank memo stores null here and replaces any earlier condition.
            matchTemplate.MatchExpr = MatchExpr;
        }
        #endregion
    }
}
