/*
 * Implements the syntax tree that evaluates a parsed expression against a dictionary of variables.
 * Nodes evaluate their children first and return decimal, string, bool, null, or any other object
 * a variable held, such as a DataTable. ExprValues is the shared helper: identifiers pass variable
 * values through Normalize so integers and floating values become decimal, and binary nodes use
 * AreEqual, ToText and TypeName for equality, concatenation and error messages. Unknown names,
 * type mismatches, division by zero and overflow all surface as ExprEvaluateException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace BAS.Antlr4ExprEval
{
    /// <summary>
    /// 语法树节点：按变量求值
    /// </summary>
    internal abstract class ExprNode
    {
        public abstract object Evaluate(IDictionary<string, object> variables);
    }

    /// <summary>
    /// 常量：数值、字符串、布尔值
    /// </summary>
    internal class ExprConstantNode : ExprNode
    {
        private readonly object _value;

        public ExprConstantNode(object value)
        {
            _value = value;
        }

        public override object Evaluate(IDictionary<string, object> variables)
        {
            return _value;
        }
    }

    /// <summary>
    /// 标识符：先按原名查找变量，再忽略大小写查找
    /// </summary>
    internal class ExprIdentifierNode : ExprNode
    {
        private readonly string _name;

        public ExprIdentifierNode(string name)
        {
            _name = name;
        }

        public override object Evaluate(IDictionary<string, object> variables)
        {
            object value;
            // A null dictionary is allowed and makes every identifier unknown.
            if (variables != null)
            {
                // An exact-case match wins. The case-insensitive scan runs only when it fails, and
                // if several keys differ only by case it takes the first one in the dictionary's
                // enumeration order.
                if (variables.TryGetValue(_name, out value))
                {
                    return ExprValues.Normalize(_name, value);
                }
                foreach (var pair in variables)
                {
                    if (string.Equals(pair.Key, _name, StringComparison.OrdinalIgnoreCase))
                    {
                        return ExprValues.Normalize(_name, pair.Value);
                    }
                }
            }
            throw new ExprEvaluateException("未知的标识符：" + _name);
        }
    }

    /// <summary>
    /// 一元运算：- 和 !
    /// </summary>
    internal class ExprUnaryNode : ExprNode
    {
        private readonly string _op;
        private readonly ExprNode _operand;

        public ExprUnaryNode(string op, ExprNode operand)
        {
            _op = op;
            _operand = operand;
        }

        public override object Evaluate(IDictionary<string, object> variables)
        {
            var value = _operand.Evaluate(variables);
            // Only decimal negation and bool negation exist; any other operand, including null,
            // falls through to the error.
            if (_op == "-" && value is decimal)
            {
                return -(decimal)value;
            }
            if (_op == "!" && value is bool)
            {
                return !(bool)value;
            }
            throw new ExprEvaluateException("运算符“" + _op + "”不能用于" + ExprValues.TypeName(value) + "，只能用于" + (_op == "-" ? "数值" : "布尔值"));
        }
    }

    /// <summary>
    /// 二元运算：逻辑、算术、字符串连接、比较、相等
    /// </summary>
    internal class ExprBinaryNode : ExprNode
    {
        private readonly string _op;
        private readonly ExprNode _left;
        private readonly ExprNode _right;

        public ExprBinaryNode(string op, ExprNode left, ExprNode right)
        {
            _op = op;
            _left = left;
            _right = right;
        }

        public override object Evaluate(IDictionary<string, object> variables)
        {
            // The left operand is evaluated first, so its errors are reported before any from the
            // right side.
            var left = _left.Evaluate(variables);
            if (_op == "&&" || _op == "||")
            {
                // 短路求值：&& 左边为假、|| 左边为真时不算右边
                bool value = ToBool(left);
                // The test is true when && sees false or || sees true, and the left value is then
                // the result. For example, false && x returns false without evaluating x, so x may
                // even be an unknown identifier. Otherwise the right side must also be bool.
                return value == (_op == "||") ? value : ToBool(_right.Evaluate(variables));
            }
            var right = _right.Evaluate(variables);
            switch (_op)
            {
                // Equality accepts any pair of values, including null, and does not throw.
                case "==":
                    return ExprValues.AreEqual(left, right);
                case "!=":
                    return !ExprValues.AreEqual(left, right);
                case "+":
                    // A string on either side makes + concatenate text forms: "a" + 1.5 gives
                    // "a1.5", and "x" + null gives "x". Other + pairs fall through to the numeric
                    // path.
                    if (left is string || right is string)
                    {
                        return ExprValues.ToText(left) + ExprValues.ToText(right);
                    }
                    break;
            }
            // Every operator still left (+ - * / % and the four comparisons) works on two
            // decimals.
            if (left is decimal && right is decimal)
            {
                return Calculate((decimal)left, (decimal)right);
            }
            // Strings support only the ordering operators and compare ordinally by code point, so
            // "B" < "a" is true. Operators such as - or * between strings reach the error.
            if (left is string && right is string && (_op[0] == '<' || _op[0] == '>'))
            {
                return Compare(string.CompareOrdinal((string)left, (string)right));
            }
            throw new ExprEvaluateException("运算符“" + _op + "”不能用于" + ExprValues.TypeName(left) + "和" + ExprValues.TypeName(right));
        }

        /// <summary>
        /// Both operands of &amp;&amp; and || must be bool; null is rejected as well.
        /// </summary>
        private bool ToBool(object value)
        {
            if (value is bool)
            {
                return (bool)value;
            }
            throw new ExprEvaluateException("运算符“" + _op + "”只能用于布尔值，不能用于" + ExprValues.TypeName(value));
        }

        /// <summary>
        /// 两个数值的运算
        /// </summary>
        private object Calculate(decimal left, decimal right)
        {
            // Decimal division or remainder by zero, and results beyond the decimal range, are
            // turned into evaluation errors that name the operator; 5 % 0 reports division by
            // zero.
            try
            {
                switch (_op)
                {
                    case "+": return left + right;
                    case "-": return left - right;
                    case "*": return left * right;
                    case "/": return left / right;
                    case "%": return left % right;
                    // The default branch is reached only for <, <=, > and >=, because every other
                    // operator returns before Calculate is called.
                    default: return Compare(left.CompareTo(right));
                }
            }
            catch (DivideByZeroException)
            {
                throw new ExprEvaluateException("除数为零：运算符“" + _op + "”的右边是0");
            }
            catch (OverflowException)
            {
                throw new ExprEvaluateException("数值运算溢出：运算符“" + _op + "”");
            }
        }

        /// <summary>
        /// 比较结果（左减右的符号）转为布尔值
        /// </summary>
        private bool Compare(int sign)
        {
            // With sign 0 (equal values), < and > give false, and <= and >= give true.
            switch (_op)
            {
                case "<": return sign < 0;
                case "<=": return sign <= 0;
                case ">": return sign > 0;
                default: return sign >= 0;
            }
        }
    }

    /// <summary>
    /// 值的转换、显示和相等比较
    /// </summary>
    internal static class ExprValues
    {
        /// <summary>
        /// 变量值转为表达式的值：整数和浮点数转 decimal，枚举转名称，DBNull 转 null
        /// </summary>
        public static object Normalize(string name, object value)
        {
            // Both null and DBNull become null, which AreEqual treats as equal only to null.
            if (value == null || value is DBNull)
            {
                return null;
            }
            // A char becomes a one-character string so it can be compared with string literals.
            if (value is Enum || value is char)
            {
                return value.ToString();
            }
            // SByte 到 Double 之间是整数和浮点数
            var code = Type.GetTypeCode(value.GetType());
            // The range test works because TypeCode places the integer types, Single and Double
            // next to each other. It leaves out Boolean, Char and Decimal; a decimal passes
            // through unchanged further down.
            if (code >= TypeCode.SByte && code <= TypeCode.Double)
            {
                try
                {
                    // A double too large for decimal, such as 1e30, fails the conversion.
                    return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                }
                catch (OverflowException)
                {
                    throw new ExprEvaluateException("变量“" + name + "”的值" + value + "不是有效的数值");
                }
            }
            // Bools, strings, DataTables and any other objects pass through unchanged.
            return value;
        }

        /// <summary>
        /// 值的字符串形式（用于连接和与字符串比较）：数值按固定区域格式，布尔值为 true/false，null 为空串
        /// </summary>
        public static string ToText(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            // Bools are handled before Convert so they print in lower case, matching the
            // true/false literals.
            if (value is bool)
            {
                return (bool)value ? "true" : "false";
            }
            // The invariant culture keeps a dot as the decimal point whatever the machine
            // settings, so 1.5 prints as "1.5".
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 相等比较：数值按大小，字符串按序数，一边是字符串时比较字符串形式，null 只等于 null
        /// </summary>
        public static bool AreEqual(object left, object right)
        {
            if (left == null || right == null)
            {
                // Null equals only null, so null == "" is false even though ToText(null) is empty.
                return left == null && right == null;
            }
            if (left is decimal && right is decimal)
            {
                return (decimal)left == (decimal)right;
            }
            // A mixed pair compares text forms, so 1.5 == "1.5" and true == "true" are both true.
            if (left is string || right is string)
            {
                return string.Equals(ToText(left), ToText(right), StringComparison.Ordinal);
            }
            // Other pairs fall back to Equals, so a decimal compared with a bool is simply
            // unequal, not an error.
            return left.Equals(right);
        }

        /// <summary>
        /// 出错消息里的类型名称
        /// </summary>
        public static string TypeName(object value)
        {
            return value == null ? "空值" : value is decimal ? "数值" : value is string ? "字符串" : value is bool ? "布尔值"
                : value is DataTable ? "数据表" : value.GetType().Name;
        }
    }
}
