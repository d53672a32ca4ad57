/*
 * Holds a match template's name, its condition as an ExprTree that may be null, and a list of
 * assess items that is created with the object and never replaced, because the property has no
 * setter.
 */
using System.Collections.Generic;
using BAS.Antlr4ExprEval;
using PMUtils.AssessItems.AssessItems;

namespace PMUtils.Templates.AssessTemplates
{
    /// <summary>
    /// 评定匹配模板：匹配条件成立的单元按其评定项评定
    /// </summary>
    public class AssessMatchTemplate
    {
        /// <summary>
        /// 匹配模板名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 匹配条件表达式，null 表示总是匹配
        /// </summary>
        public ExprTree MatchExpr { get; set; }

        /// <summary>
        /// 评定项
        /// </summary>
        public List<AssessItemBase> AssessItems { get; } = new List<AssessItemBase>();

        /// <summary>
        /// Returns Name unchanged, so a template whose Name was never set yields null rather than
        /// an empty string.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
