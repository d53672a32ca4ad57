/*
 * Edits a PBAssessItem through its editor fields. AttachAssessObject copies the item's name,
 * statistics spacing, three condition expressions and sort order into the editors, and
 * SaveAssessObject writes them back. Verification rejects a blank name and then checks the syntax
 * of each non-blank condition, stopping at the first error and showing a message box.
 * SaveAssessObject checks nothing itself. GetConditionExpr is shared by verification and saving,
 * so a blank or whitespace-only condition becomes null in both paths.
 */
using BAS.Antlr4ExprEval;
using DevExpress.XtraEditors;
using PMUtils.AssessItems.AssessItems;
using PMUtils.UI.Interfaces;
using System;
using System.Windows.Forms;

namespace PMUtils.UI.Controls
{
    /// <summary>
    /// PB评定项(路面跳车)属性编辑：名称、统计间距、三级跳车条件和计算顺序
    /// </summary>
    public partial class PBAssessItemEditView : XtraUserControl, IAssessObjectEditView
    {
        #region 构造函数
        public PBAssessItemEditView()
        {
            InitializeComponent();
        }
        #endregion

        #region IAssessObjectEditView 接口实现
        /// <summary>
        /// 只编辑PB评定项
        /// </summary>
        public bool IsMatchAssessObject(object assessObject)
        {
            // AttachAssessObject and SaveAssessObject cast without checking, so passing them
            // anything other than a PBAssessItem throws InvalidCastException.
            return assessObject is PBAssessItem;
        }

        /// <summary>
        /// 把评定项显示到界面
        /// </summary>
        public void AttachAssessObject(object assessObject)
        {
            var assessItem = (PBAssessItem)assessObject;
            textEditItemName.Text = assessItem.ItemName;
            spinEditStatisticsSpacing.Value = assessItem.StatisticsSpacing;
            // A null expression shows as an empty box, which GetConditionExpr maps back to null on
            // save, so a missing level round-trips unchanged.
            textEditPB1ConditionExpr.Text = (assessItem.PB1ConditionExpr != null) ? assessItem.PB1ConditionExpr.Expression : string.Empty;
            textEditPB2ConditionExpr.Text = (assessItem.PB2ConditionExpr != null) ? assessItem.PB2ConditionExpr.Expression : string.Empty;
            textEditPB3ConditionExpr.Text = (assessItem.PB3ConditionExpr != null) ? assessItem.PB3ConditionExpr.Expression : string.Empty;
            spinEditSort.Value = assessItem.Sort;
        }

        /// <summary>
        /// 名称不能为空，填写了的跳车条件须语法正确（空的条件不计该级跳车）
        /// </summary>
        public bool Verification()
        {
            // The name is trimmed, so a name made only of spaces counts as empty.
            if (string.IsNullOrEmpty(GetNameByUI()))
            {
                MessageBox.Show("评定项名称不能为空!", "提示");
                return false;
            }
            // The && short-circuits, so the checks run in the order light, medium, heavy and only
            // the first bad condition is reported; if both PB1 and PB3 are wrong, only the PB1
            // message appears.
            return VerifyCondition("轻度跳车条件", textEditPB1ConditionExpr)
                && VerifyCondition("中度跳车条件", textEditPB2ConditionExpr)
                && VerifyCondition("重度跳车条件", textEditPB3ConditionExpr);
        }

        /// <summary>
        /// 检查一个跳车条件的语法，空条件不检查
        /// </summary>
        private bool VerifyCondition(string caption, TextEdit textEdit)
        {
            var conditionExpr = GetConditionExpr(textEdit);
            if (conditionExpr == null)
            {
                return true;
            }
            try
            {
                // Any exception from parsing counts as a syntax error, and its message is shown
                // after the caption.
                conditionExpr.CheckSyntax();
            }
            catch (Exception ex)
            {
                MessageBox.Show(caption + "有误：" + ex.Message, "错误");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 界面上的跳车条件，空白文本为 null
        /// </summary>
        private static ExprTree GetConditionExpr(TextEdit textEdit)
        {
            // Because of the Trim, "   " yields null just like an empty box.
            string exprString = textEdit.Text.Trim();
            if (string.IsNullOrEmpty(exprString))
            {
                return null;
            }
            // A new tree is built on each call, so Verification and SaveAssessObject each parse
            // their own instance from the text at that moment.
            return new ExprTree(exprString);
        }

        /// <summary>
        /// 界面上的评定项名称
        /// </summary>
        public string GetNameByUI()
        {
            return textEditItemName.Text.Trim();
        }

        /// <summary>
        /// 把界面输入写回评定项
        /// </summary>
        public void SaveAssessObject(object assessObject)
        {
            var assessItem = (PBAssessItem)assessObject;
            assessItem.ItemName = GetNameByUI();
            assessItem.StatisticsSpacing = spinEditStatisticsSpacing.Value;
            assessItem.PB1ConditionExpr = GetConditionExpr(textEditPB1ConditionExpr);
            assessItem.PB2ConditionExpr = GetConditionExpr(textEditPB2ConditionExpr);
            assessItem.PB3ConditionExpr = GetConditionExpr(textEditPB3ConditionExpr);
            // Convert.ToInt32 on a decimal rounds half to even, so 2.5 becomes 2 and 3.5 becomes
            // 4.
            assessItem.Sort = Convert.ToInt32(spinEditSort.Value);
        }
        #endregion
    }
}
