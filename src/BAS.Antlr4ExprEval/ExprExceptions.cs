/*
 * Defines the two exceptions the expression engine throws: syntax errors that keep a 1-based
 * position and the problem text separately, and evaluation errors that carry only a message.
 */
using System;

namespace BAS.Antlr4ExprEval
{
    /// <summary>
    /// 表达式语法错误，消息形如“表达式语法错误：第5个字符处缺少右括号”
    /// </summary>
    public class ExprSyntaxException : Exception
    {
        /// <summary>
        /// Position and Problem are stored apart so ExprTree can rebuild an identical exception
        /// from a cached one. A position of 0 or less leaves the location phrase out of the
        /// message.
        /// </summary>
        public ExprSyntaxException(int position, string problem)
            : base(position > 0 ? "表达式语法错误：第" + position + "个字符处" + problem : "表达式语法错误：" + problem)
        {
            Position = position;
            Problem = problem;
        }

        /// <summary>
        /// 出错字符的位置（从1起），0 表示没有具体位置
        /// </summary>
        public int Position { get; }

        /// <summary>
        /// 错误说明（不含位置）
        /// </summary>
        public string Problem { get; }
    }

    /// <summary>
    /// 表达式求值错误：未知标识符、类型不符、除数为零等
    /// </summary>
    public class ExprEvaluateException : Exception
    {
        public ExprEvaluateException(string message)
            : base(message)
        {
        }
    }
}
