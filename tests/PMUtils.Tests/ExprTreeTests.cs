/*
 * Checks the expression evaluator: each case parses a string with ExprTree and evaluates it
 * against one fixed variable set, then asserts the value or the exception and its message. The
 * cases show that arithmetic yields decimal and that + turns into text joining when a string is
 * involved. They also show identifiers matched regardless of case, short-circuit ||, and syntax
 * errors reported by 1-based character position from both CheckSyntax and Evaluate.
 */
using System.Collections.Generic;
using System.Globalization;
using BAS.Antlr4ExprEval;
using PMUtils.Enumerates;
using Xunit;

namespace PMUtils.Tests
{
    public class ExprTreeTests
    {
        /// <summary>
        /// Mixes decimal, int, string, bool and enum values so that cases can cross types. No test
        /// modifies the dictionary.
        /// </summary>
        private static readonly Dictionary<string, object> Variables = new Dictionary<string, object>()
        {
            { "IRI", 2.5m },
            { "Count", 3 },
            { "RouteCode", "G15" },
            { "Flag", true },
            { "StandardCategory", StandardCategory.高速公路 },
        };

        private static object Eval(string text)
        {
            return new ExprTree(text).Evaluate(Variables);
        }

        [Theory]
        [InlineData("1+2*3", "7")]
        [InlineData("(1+2)*3", "9")]
        [InlineData("10-4-3", "3")]
        [InlineData("-2*3+7%4", "-3")]
        [InlineData("iri*Count", "7.5")]
        public void ArithmeticFollowsPrecedence(string text, string expected)
        {
            // The expected text is parsed as decimal and compared as object, so the result must be
            // a boxed decimal even for integer-only input. "iri*Count" resolves IRI despite the
            // lower case, 2.5 × 3 = 7.5; and 7 % 4 = 3 gives -6 + 3 = -3.
            Assert.Equal(decimal.Parse(expected, CultureInfo.InvariantCulture), Eval(text));
        }

        [Theory]
        [InlineData("\"K\" + 12", "K12")]
        [InlineData("RouteCode + \"-\" + 1.5 + Flag", "G15-1.5true")]
        public void PlusJoinsStrings(string text, string expected)
        {
            // Numbers and booleans become text when joined: 1.5 as "1.5", and true as lower-case
            // "true".
            Assert.Equal(expected, Eval(text));
        }

        [Theory]
        [InlineData("1 < 2 && 2 <= 2 && \"a\" < \"b\"", true)]
        [InlineData("IRI > 3 || Flag", true)]
        [InlineData("!(1 == 1) || 2 != 2", false)]
        [InlineData("1 + 1 == 2 && !Flag == false", true)]
        [InlineData("StandardCategory == \"高速公路\" && 12 == \"12\"", true)]
        [InlineData("true || 1 / 0 == 1", true)]
        public void ComparisonAndLogic(string text, bool expected)
        {
            // "!Flag == false" is true, so ! binds tighter than ==. The enum equals its name as a
            // string, and 12 equals "12". The last case passes only because || skips its right
            // side, since 1 / 0 throws.
            Assert.Equal(expected, Eval(text));
        }

        [Fact]
        public void UnknownIdentifierIsNamed()
        {
            var ex = Assert.Throws<ExprEvaluateException>(() => Eval("IRI + XYZ"));
            Assert.Contains("未知的标识符：XYZ", ex.Message);
        }

        [Theory]
        [InlineData("\"a\" * 2")]
        [InlineData("!IRI")]
        [InlineData("1 / 0")]
        public void TypeErrorsAndDivisionByZeroThrow(string text)
        {
            Assert.Throws<ExprEvaluateException>(() => Eval(text));
        }

        [Theory]
        [InlineData("(1+2", "第5个字符处缺少右括号")]
        [InlineData("1 +* 2", "第4个字符处缺少操作数")]
        [InlineData("IRI = 2", "第5个字符处")]
        public void SyntaxErrorNamesThePosition(string text, string expected)
        {
            var tree = new ExprTree(text);
            // Positions count characters from 1. The missing ) is reported at 5, one past the end
            // of "(1+2"; the stray * is character 4 and the lone = is character 5. Evaluate must
            // fail with the same message as CheckSyntax.
            var ex = Assert.Throws<ExprSyntaxException>(() => tree.CheckSyntax());
            Assert.Contains(expected, ex.Message);
            Assert.Equal(ex.Message, Assert.Throws<ExprSyntaxException>(() => tree.Evaluate(Variables)).Message);
        }
    }
}
