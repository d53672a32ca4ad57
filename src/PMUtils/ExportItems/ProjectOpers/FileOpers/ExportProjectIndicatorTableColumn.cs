using System.Xml.Serialization;
using BAS.Antlr4ExprEval;

namespace PMUtils.ExportItems.ProjectOpers.FileOpers
{
    /// <summary>
    /// 输出列
    /// </summary>
    public class ExportProjectIndicatorTableColumn
    {
        /// <summary>
        /// 列名：Excel 中 "Cn" 表示第 n 列
        /// </summary>
        public string ColumnName { get; set; } = string.Empty;

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; } = string.Empty;

        /// <summary>
        /// 显示表达式
        /// </summary>
        public ExprTree DisplayExpr { get; set; }

        /// <summary>
        /// 默认值表达式：显示表达式为 null 或出错时使用
        /// </summary>
        public ExprTree DefaultValueExpr { get; set; }

        /// <summary>
        /// 显示表达式文本（表格编辑用），空文本为 null
        /// </summary>
        [XmlIgnore]
        public string DisplayExprString
        {
            get { return DisplayExpr == null ? string.Empty : DisplayExpr.Expression; }
            set { DisplayExpr = string.IsNullOrWhiteSpace(value) ? null : new ExprTree(value.Trim()); }
        }

        /// <summary>
        /// 默认值表达式文本（表格编辑用），空文本为 null
        /// </summary>
        [XmlIgnore]
        public string DefaultValueExprString
        {
            get { return DefaultValueExpr == null ? string.Empty : DefaultValueExpr.Expression; }
            set { DefaultValueExpr = string.IsNullOrWhiteSpace(value) ? null : new ExprTree(value.Trim()); }
        }
    }
}
