using System;
using System.Collections.Generic;

namespace BAS.Antlr4ExprEval
{
    /// <summary>
    /// 表达式树：保存表达式文本，检查语法并按变量求值
    /// </summary>
    public class ExprTree
    {
        /// <summary>
        /// Construction never throws, whatever the text; errors surface in CheckSyntax and Evaluate.
        /// </summary>
        public ExprTree(string expression)
        {
            Expression = expression ?? string.Empty;
        }

        /// <summary>
        /// 表达式文本
        /// </summary>
        public string Expression { get; }

        /// <summary>
        /// 检查语法，有错时抛出异常，消息说明错误位置
        /// </summary>
        public void CheckSyntax()
        {
            throw new NotImplementedException("表达式语法检查");
        }

        /// <summary>
        /// 按变量求值：decimal、string、bool、DataTable；未知标识符抛出异常
        /// </summary>
        public object Evaluate(IDictionary<string, object> variables)
        {
            throw new NotImplementedException("表达式求值");
        }

        public override bool Equals(object obj)
        {
            var other = obj as ExprTree;
            return other != null && string.Equals(Expression, other.Expression);
        }

        public override int GetHashCode()
        {
            return Expression.GetHashCode();
        }

        public override string ToString()
        {
            return Expression;
        }
    }
}
