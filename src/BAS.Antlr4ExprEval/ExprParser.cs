/*
 * Turns expression text into the node tree that the evaluator runs. Parse first tokenizes the
 * whole text into a list that ends with an End token, then walks that list with a cursor.
 * ParseBinary recurses once per level of BINARY_LEVELS and bottoms out in ParseUnary and
 * ParsePrimary, and a parenthesised part restarts at level 0. Every failure, lexical or
 * grammatical, is an ExprSyntaxException carrying the 1-based character position of the token at
 * fault. A parser instance is used once and is reachable only through Parse.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace BAS.Antlr4ExprEval
{
    /// <summary>
    /// 词法单元种类
    /// </summary>
    internal enum ExprTokenKind
    {
        /// <summary>
        /// 常量：数值、字符串、true/false
        /// </summary>
        Constant,
        Identifier,
        Operator,
        LeftParen,
        RightParen,
        End
    }

    /// <summary>
    /// 词法单元：种类、原文、常量值和位置（从1起）
    /// </summary>
    internal class ExprToken
    {
        public ExprTokenKind Kind;
        public string Text;
        /// <summary>
        /// Value is set only for constants (decimal, string or bool) and is null for other kinds.
        /// </summary>
        public object Value;
        public int Position;
    }

    /// <summary>
    /// 手写的词法分析和递归下降语法分析：文本 → 语法树。
    /// 优先级从高到低：一元 - !，* / %，+ -，&lt; &lt;= &gt; &gt;=，== !=，&amp;&amp;，||
    /// </summary>
    internal class ExprParser
    {
        #region 常量

        /// <summary>
        /// 两个字符的运算符，先于单字符运算符匹配
        /// </summary>
        private static readonly string[] TWO_CHAR_OPERATORS = { "<=", ">=", "==", "!=", "&&", "||" };

        /// <summary>
        /// 单字符运算符
        /// </summary>
        private const string ONE_CHAR_OPERATORS = "+-*/%<>!";

        /// <summary>
        /// 二元运算符按优先级从低到高分级
        /// </summary>
        private static readonly string[][] BINARY_LEVELS =
        {
            new[] { "||" },
            new[] { "&&" },
            new[] { "==", "!=" },
            new[] { "<", "<=", ">", ">=" },
            new[] { "+", "-" },
            new[] { "*", "/", "%" },
        };

        #endregion

        private readonly string _text;
        /// <summary>
        /// Tokenize fills this list completely before any parsing starts.
        /// </summary>
        private readonly List<ExprToken> _tokens = new List<ExprToken>();
        /// <summary>
        /// The cursor never moves past End, because no parse step consumes an End token.
        /// </summary>
        private int _index;

        private ExprParser(string text)
        {
            _text = text;
        }

        /// <summary>
        /// 解析表达式文本，语法错误时抛出 ExprSyntaxException
        /// </summary>
        public static ExprNode Parse(string text)
        {
            // Null text is treated as empty and so reports the empty-expression error.
            var parser = new ExprParser(text ?? string.Empty);
            parser.Tokenize();
            // Text made only of whitespace also produces just End and lands here. Position 0
            // leaves the location out of the message.
            if (parser.Current.Kind == ExprTokenKind.End)
            {
                throw new ExprSyntaxException(0, "表达式为空");
            }
            // ParseBinary stops at the first token it cannot use, and anything left except End is
            // extra input. For "1 2" it stops before 2 and reports it at character 3 as missing an
            // operator, and for "(1))" it reports the extra right parenthesis.
            var node = parser.ParseBinary(0);
            var token = parser.Current;
            if (token.Kind != ExprTokenKind.End)
            {
                throw new ExprSyntaxException(token.Position, token.Kind == ExprTokenKind.RightParen ? "有多余的右括号" : "有多余的“" + token.Text + "”，缺少运算符");
            }
            return node;
        }

        #region 词法分析

        /// <summary>
        /// 把文本切分为词法单元，末尾加一个 End（位置为文本长度加1）
        /// </summary>
        private void Tokenize()
        {
            int i = 0;
            while (i < _text.Length)
            {
                char c = _text[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (IsDigit(c) || (c == '.' && i + 1 < _text.Length && IsDigit(_text[i + 1])))
                {
                    // 十进制数：数字[.数字]
                    bool hasPoint = false;
                    // A number may start with a point (".5"), and only the first point is
                    // consumed. So "1.2.3" gives 1.2 followed by a separate ".3" token, which
                    // Parse then rejects as extra input.
                    while (i < _text.Length && (IsDigit(_text[i]) || (_text[i] == '.' && !hasPoint)))
                    {
                        hasPoint |= _text[i] == '.';
                        i++;
                    }
                    decimal value;
                    string number = _text.Substring(start, i - start);
                    // No sign, exponent or group separator is accepted. Digits beyond decimal's
                    // range, such as a 30-digit integer, fail here.
                    if (!decimal.TryParse(number, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
                    {
                        throw new ExprSyntaxException(start + 1, "的数字“" + number + "”超出范围");
                    }
                    AddToken(ExprTokenKind.Constant, number, value, start);
                }
                else if (c == '"')
                {
                    i = ReadString(start);
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    // After a first letter or underscore, an identifier may contain any Unicode
                    // letters, digits and underscores.
                    while (i < _text.Length && (char.IsLetterOrDigit(_text[i]) || _text[i] == '_'))
                    {
                        i++;
                    }
                    string word = _text.Substring(start, i - start);
                    // True and false are recognised in any letter case, and the bool is chosen by
                    // length: 4 letters means true, 5 means false.
                    if (word.Equals("true", StringComparison.OrdinalIgnoreCase) || word.Equals("false", StringComparison.OrdinalIgnoreCase))
                    {
                        AddToken(ExprTokenKind.Constant, word, word.Length == 4, start);
                    }
                    else
                    {
                        AddToken(ExprTokenKind.Identifier, word, null, start);
                    }
                }
                else if (c == '(' || c == ')')
                {
                    AddToken(c == '(' ? ExprTokenKind.LeftParen : ExprTokenKind.RightParen, c.ToString(), null, start);
                    i++;
                }
                else
                {
                    // Anything else, including a lone "." not followed by a digit, goes to
                    // ReadOperator, which either consumes it or throws.
                    i = ReadOperator(start);
                }
            }
            // End sits one past the text, so "1 +" reports the missing operand at character 4.
            AddToken(ExprTokenKind.End, "表达式末尾", null, _text.Length);
        }

        /// <summary>
        /// Only ASCII 0 to 9 count here, so other digit characters are rejected at the start of a
        /// token but accepted inside an identifier.
        /// </summary>
        private static bool IsDigit(char c)
        {
            return c >= '0' && c <= '9';
        }

        /// <summary>
        /// 双引号字符串；两个连续的双引号表示一个双引号，反斜杠按原样保留（便于写路径）
        /// </summary>
        private int ReadString(int start)
        {
            var sb = new StringBuilder();
            int i = start + 1;
            while (true)
            {
                // When the text ends before a closing quote, the error points at the opening
                // quote.
                if (i >= _text.Length)
                {
                    throw new ExprSyntaxException(start + 1, "开始的字符串缺少结束的双引号");
                }
                if (_text[i] == '"')
                {
                    // A doubled quote skips one quote and appends the other, so the literal "a""b"
                    // yields a"b. A single quote ends the loop with i on that quote.
                    if (i + 1 >= _text.Length || _text[i + 1] != '"')
                    {
                        break;
                    }
                    i++;
                }
                sb.Append(_text[i]);
                i++;
            }
            // Text keeps the raw source with its quotes and Value holds the unescaped content.
            // Returning i + 1 steps past the closing quote.
            AddToken(ExprTokenKind.Constant, _text.Substring(start, i + 1 - start), sb.ToString(), start);
            return i + 1;
        }

        /// <summary>
        /// 运算符；无法识别的字符报语法错误
        /// </summary>
        private int ReadOperator(int start)
        {
            // At the last character a two-character substring would run past the end, so two is
            // null, and the lookup cannot find null.
            string two = start + 1 < _text.Length ? _text.Substring(start, 2) : null;
            // Two-character operators are tried first so that "<=" is not split into "<" followed
            // by an unknown "=".
            if (Array.IndexOf(TWO_CHAR_OPERATORS, two) >= 0)
            {
                AddToken(ExprTokenKind.Operator, two, null, start);
                return start + 2;
            }
            char c = _text[start];
            if (ONE_CHAR_OPERATORS.IndexOf(c) >= 0)
            {
                AddToken(ExprTokenKind.Operator, c.ToString(), null, start);
                return start + 1;
            }
            // A lone =, & or | gets a hint pointing to its doubled form.
            switch (c)
            {
                case '=':
                    throw new ExprSyntaxException(start + 1, "有无法识别的运算符“=”，相等比较请用“==”");
                case '&':
                    throw new ExprSyntaxException(start + 1, "有无法识别的运算符“&”，逻辑与请用“&&”");
                case '|':
                    throw new ExprSyntaxException(start + 1, "有无法识别的运算符“|”，逻辑或请用“||”");
                default:
                    throw new ExprSyntaxException(start + 1, "有无法识别的字符“" + c + "”");
            }
        }

        private void AddToken(ExprTokenKind kind, string text, object value, int index)
        {
            // Positions are stored 1-based, to match the messages of ExprSyntaxException.
            _tokens.Add(new ExprToken() { Kind = kind, Text = text, Value = value, Position = index + 1 });
        }

        #endregion

        #region 语法分析

        private ExprToken Current
        {
            get { return _tokens[_index]; }
        }

        /// <summary>
        /// 当前是给定运算符之一时取出它，否则返回 null
        /// </summary>
        private ExprToken Accept(params string[] operators)
        {
            var token = Current;
            // Only Operator tokens can match, so parentheses, constants and identifiers are never
            // consumed here.
            if (token.Kind == ExprTokenKind.Operator && Array.IndexOf(operators, token.Text) >= 0)
            {
                _index++;
                return token;
            }
            return null;
        }

        /// <summary>
        /// 二元运算（左结合），level 越小优先级越低；前两级是短路的逻辑运算
        /// </summary>
        private ExprNode ParseBinary(int level)
        {
            // Past the multiplicative level, parsing drops to unary operators, which bind tighter
            // than any binary operator.
            if (level == BINARY_LEVELS.Length)
            {
                return ParseUnary();
            }
            var left = ParseBinary(level + 1);
            ExprToken op;
            // Looping at the same level builds left-associative trees: "8 - 3 - 2" becomes (8 - 3)
            // - 2 = 3, not 8 - (3 - 2) = 7.
            while ((op = Accept(BINARY_LEVELS[level])) != null)
            {
                left = new ExprBinaryNode(op.Text, left, ParseBinary(level + 1));
            }
            return left;
        }

        /// <summary>
        /// 一元运算 - 和 !，可以连用
        /// </summary>
        private ExprNode ParseUnary()
        {
            var op = Accept("-", "!");
            // Recursion lets unary operators nest, so "--2" is -(-2) = 2. Because they bind
            // tighter than *, "-2 * 3" parses as (-2) * 3.
            return op != null ? new ExprUnaryNode(op.Text, ParseUnary()) : ParsePrimary();
        }

        /// <summary>
        /// 常量、标识符或括号中的表达式
        /// </summary>
        private ExprNode ParsePrimary()
        {
            var token = Current;
            switch (token.Kind)
            {
                case ExprTokenKind.Constant:
                    _index++;
                    return new ExprConstantNode(token.Value);
                case ExprTokenKind.Identifier:
                    _index++;
                    return new ExprIdentifierNode(token.Text);
                case ExprTokenKind.LeftParen:
                    _index++;
                    // Parentheses restart at the lowest level, so any expression can appear inside
                    // them.
                    var inner = ParseBinary(0);
                    // For "(1 + 2" the missing parenthesis is reported at End's position,
                    // character 7.
                    if (Current.Kind != ExprTokenKind.RightParen)
                    {
                        throw new ExprSyntaxException(Current.Position, "缺少右括号");
                    }
                    _index++;
                    return inner;
                case ExprTokenKind.End:
                    throw new ExprSyntaxException(token.Position, "缺少操作数（表达式不完整）");
                default:
                    throw new ExprSyntaxException(token.Position, "缺少操作数，却遇到“" + token.Text + "”");
            }
        }

        #endregion
    }
}
