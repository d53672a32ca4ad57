/*
 * Binds a FormulaAssessItem to four editors. AttachAssessObject copies the item name, output
 * indicator name, expression text and sort order into the controls. Verification checks the edited
 * values, and SaveAssessObject writes them back. Callers should use IsMatchAssessObject before
 * attaching, because Attach and Save cast without checking and throw for any other type. They
 * should also call Verification before saving, because Save builds a new ExprTree from the text
 * without checking its syntax.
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
    /// 公式评定项属性编辑：评定项名称、输出指标名称、计算表达式和计算顺序
    /// </summary>
    public partial class FormulaAssessItemEditView : XtraUserControl, IAssessObjectEditView
    {
        #region 构造函数
        public FormulaAssessItemEditView()
        {
            InitializeComponent();
        }
        #endregion

        #region IAssessObjectEditView 接口实现
        /// <summary>
        /// 只编辑公式评定项
        /// </summary>
        public bool IsMatchAssessObject(object assessObject)
        {
            return assessObject is FormulaAssessItem;
        }

        /// <summary>
        /// 把评定项显示到界面
        /// </summary>
        public void AttachAssessObject(object assessObject)
        {
            var assessItem = (FormulaAssessItem)assessObject;
            textEditItemName.Text = assessItem.ItemName;
            textEditIndicatorName.Text = assessItem.OutputIndicatorDefinition.Name;
            // A null Expr shows an empty memo instead of throwing, so an item that has no
            // expression yet can still be opened for editing.
            memoEditExpr.Text = (assessItem.Expr != null) ? assessItem.Expr.Expression : string.Empty;
            spinEditSort.Value = assessItem.Sort;
        }

        /// <summary>
        /// 名称不能为空，计算表达式须语法正确
        /// </summary>
        public bool Verification()
        {
            // Each value is trimmed, so whitespace-only input fails too. The checks run in order
            // and stop at the first failure, so only one message is shown.
            if (string.IsNullOrEmpty(textEditItemName.Text.Trim()))
            {
                MessageBox.Show("评定项名称不能为空!", "提示");
                return false;
            }
            if (string.IsNullOrEmpty(GetNameByUI()))
            {
                MessageBox.Show("输出指标名称不能为空!", "提示");
                return false;
            }
            string exprString = memoEditExpr.Text.Trim();
            if (string.IsNullOrEmpty(exprString))
            {
                MessageBox.Show("计算表达式不能为空!", "提示");
                return false;
            }
            try
            {
                // Only syntax is checked and the tree is thrown away. Any exception is reported
                // with its message and makes Verification return false.
                new ExprTree(exprString).CheckSyntax();
            }
            catch (Exception ex)
            {
                MessageBox.Show("计算表达式有误：" + ex.Message, "错误");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 界面上的输出指标名称
        /// </summary>
        public string GetNameByUI()
        {
            return textEditIndicatorName.Text.Trim();
        }

        /// <summary>
        /// 把界面输入写回评定项
        /// </summary>
        public void SaveAssessObject(object assessObject)
        {
            var assessItem = (FormulaAssessItem)assessObject;
            assessItem.ItemName = textEditItemName.Text.Trim();
            assessItem.OutputIndicatorDefinition.Name = GetNameByUI();
            // Expr is replaced by a fresh ExprTree built from the trimmed text, so the previous
            // tree object is not reused.
            assessItem.Expr = new ExprTree(memoEditExpr.Text.Trim());
            // The spin value is a decimal, and Convert.ToInt32 rounds it to the nearest integer
            // with ties going to even, e.g. 2.5 becomes 2 and 3.5 becomes 4.
            assessItem.Sort = Convert.ToInt32(spinEditSort.Value);
        }
        #endregion
    }
}
