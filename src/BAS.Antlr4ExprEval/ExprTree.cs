using System.Collections.Generic;

namespace BAS.Antlr4ExprEval
{
    /// <summary>
    /// 表达式树：保存表达式文本，检查语法并按变量求值
    /// </summary>
    public class ExprTree
    {
        #region 字段

        /// <summary>
        /// 解析后的语法树，未解析或有语法错误时为 null
        /// </summary>
        private ExprNode _root;

        /// <summary>
        /// 解析时的语法错误
        /// </summary>
        private ExprSyntaxException _syntaxError;

        #endregion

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
        /// 检查语法，有错时抛出 ExprSyntaxException，消息说明错误位置
        /// </summary>
        public void CheckSyntax()
        {
            GetRoot();
        }

        /// <summary>
        /// 按变量求值：decimal、string、bool、DataTable 或 null。变量中的整数和浮点数按 decimal，
        /// 枚举按名称，DBNull 按 null。语法错误抛出 ExprSyntaxException，未知标识符、类型不符、
        /// 除数为零抛出 ExprEvaluateException
        /// </summary>
        public object Evaluate(IDictionary<string, object> variables)
        {
            return GetRoot().Evaluate(variables);
        }

        /// <summary>
        /// 语法树：第一次使用时解析并缓存；语法错误也缓存，每次抛出同样消息的新异常
        /// </summary>
        private ExprNode GetRoot()
        {
            if (_root == null && _syntaxError == null)
            {
                try
                {
                    _root = ExprParser.Parse(Expression);
                }
                catch (ExprSyntaxException ex)
                {
                    _syntaxError = ex;
                }
            }
            if (_syntaxError != null)
            {
                throw new ExprSyntaxException(_syntaxError.Position, _syntaxError.Problem);
            }
            return _root;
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
