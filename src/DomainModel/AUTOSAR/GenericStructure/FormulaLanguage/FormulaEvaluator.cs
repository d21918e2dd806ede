/*
 * Turns a formula string into a double with a recursive-descent parser. Evaluate creates a
 * single-use instance whose position cursor is shared by every parse method and only moves
 * forward. ParseConditional sits on top; ParseBinary walks the precedence table Levels; ParseUnary
 * and ParsePrimary then read prefix operators, literals, parentheses and sysc references. Each
 * step returns an Operand holding either a value or the path of the first unbound system constant,
 * so an unbound constant passes upward without being computed. Syntax and division errors travel
 * as exceptions, which Evaluate maps onto FormulaOutcome values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using torneTec.ZalmeRa.DomainModel.VariantBinding;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage
{
    /// <summary>
    /// Calculates the text of a formula: decimal, hexadecimal, binary and floating point numbers, <c>true</c> and
    /// <c>false</c>, system constants (<c>sysc(/Path)</c>), the operators <c>+ - * / % ! ~ &lt; &lt;= &gt; &gt;= == != &amp;&amp; ||</c>,
    /// the conditional operator <c>? :</c> and parentheses. A logical result is 1 or 0.
    /// </summary>
    internal sealed class FormulaEvaluator
    {
        private readonly string text;

        private readonly BindingData bindingData;

        /// <summary>
        /// Index of the next unread character; Accept, MatchOperator and the number readers advance
        /// it, and Evaluate reads it after parsing to find trailing text.
        /// </summary>
        private int position;

        private FormulaEvaluator(string text, BindingData bindingData)
        {
            // A null formula becomes empty, so Evaluate reports it as a syntax error instead of
            // failing.
            this.text = text ?? string.Empty;
            this.bindingData = bindingData;
        }

        /// <summary>
        /// Calculates a formula. Without binding data the system constants are not bound: a formula that refers to
        /// one is only checked for its syntax.
        /// </summary>
        /// <param name="text">The text of the formula.</param>
        /// <param name="bindingData">The values of the system constants, or null.</param>
        /// <param name="value">The value, if the formula could be calculated.</param>
        /// <param name="error">What stopped the calculation: a syntax error, or the path of an unbound system constant.</param>
        /// <returns>The kind of outcome.</returns>
        public static FormulaOutcome Evaluate(string text, BindingData bindingData, out double value, out string error)
        {
            var evaluator = new FormulaEvaluator(text, bindingData);
            value = 0;
            error = null;
            try
            {
                evaluator.SkipBlanks();
                if (evaluator.AtEnd)
                {
                    error = string.Empty;
                    return FormulaOutcome.SyntaxError;
                }
                var result = evaluator.ParseConditional();
                evaluator.SkipBlanks();
                // Text the parser could not consume is returned as the error, e.g. "& 2" for "1 &
                // 2", since a lone '&' is no operator.
                if (!evaluator.AtEnd)
                {
                    error = evaluator.text.Substring(evaluator.position);
                    return FormulaOutcome.SyntaxError;
                }
                // This check comes after the trailing-text check, so a formula with both problems
                // is reported as a syntax error.
                if (result.UnboundConstant != null)
                {
                    error = result.UnboundConstant;
                    return FormulaOutcome.UnboundSystemConstant;
                }
                value = result.Value;
                return FormulaOutcome.Calculated;
            }
            catch (FormatException exception)
            {
                error = exception.Message;
                return FormulaOutcome.SyntaxError;
            }
            catch (DivideByZeroException)
            {
                error = text;
                return FormulaOutcome.DivisionByZero;
            }
        }

        private bool AtEnd => position >= text.Length;

        private Operand ParseConditional()
        {
            var condition = ParseBinary(0);
            SkipBlanks();
            if (!Accept("?"))
            {
                return condition;
            }
            // Both branches are parsed and computed before the condition is used, so "1 ? 2 : 1/0"
            // ends as DivisionByZero; because whenFalse recurses, "a ? b : c ? d : e" groups as a
            // ? b : (c ? d : e).
            var whenTrue = ParseConditional();
            Expect(":");
            var whenFalse = ParseConditional();
            // An unbound condition makes the whole result unbound; a bound one picks a branch,
            // which may itself carry an unbound constant.
            if (condition.UnboundConstant != null)
            {
                return condition;
            }
            return condition.Value != 0 ? whenTrue : whenFalse;
        }

        /// <summary>
        /// Binary operators by precedence, loosest first: ParseBinary(0) starts at "||" and each
        /// level reads its operands one level deeper, so 1 + 2 * 3 gives 7. Within a level the
        /// two-character operators come before their one-character prefixes.
        /// </summary>
        private static readonly string[][] Levels =
        {
            new[] { "||" },
            new[] { "&&" },
            new[] { "==", "!=" },
            new[] { "<=", ">=", "<", ">" },
            new[] { "+", "-" },
            new[] { "*", "/", "%" },
        };

        private Operand ParseBinary(int level)
        {
            if (level == Levels.Length)
            {
                return ParseUnary();
            }
            var left = ParseBinary(level + 1);
            // Left-associative loop: 8 - 3 - 2 becomes (8 - 3) - 2 = 3. "&&" and "||" compute both
            // sides, so "0 && sysc(/A)" with /A unbound is unbound.
            while (true)
            {
                SkipBlanks();
                var op = MatchOperator(Levels[level]);
                if (op == null)
                {
                    return left;
                }
                var right = ParseBinary(level + 1);
                left = Operand.Combine(left, right, (l, r) => Apply(op, l, r));
            }
        }

        private string MatchOperator(string[] operators)
        {
            foreach (var op in operators)
            {
                // A one-character operator directly followed by '=' is not taken, e.g. '<' in "<="
                // is left for the two-character match.
                if (string.CompareOrdinal(text, position, op, 0, op.Length) == 0
                    && !(op.Length == 1 && position + 1 < text.Length && IsPartOfLongerOperator(op[0], text[position + 1])))
                {
                    position += op.Length;
                    return op;
                }
            }
            return null;
        }

        private static bool IsPartOfLongerOperator(char first, char next)
        {
            return (first == '<' || first == '>' || first == '!' || first == '=') && next == '=';
        }

        private static double Apply(string op, double left, double right)
        {
            switch (op)
            {
                case "||": return left != 0 || right != 0 ? 1 : 0;
                case "&&": return left != 0 && right != 0 ? 1 : 0;
                case "==": return left == right ? 1 : 0;
                case "!=": return left != right ? 1 : 0;
                case "<=": return left <= right ? 1 : 0;
                case ">=": return left >= right ? 1 : 0;
                case "<": return left < right ? 1 : 0;
                case ">": return left > right ? 1 : 0;
                case "+": return left + right;
                case "-": return left - right;
                case "*": return left * right;
                // Division and remainder by zero throw instead of yielding infinity or NaN;
                // Evaluate turns the exception into DivisionByZero.
                case "/":
                    if (right == 0)
                    {
                        throw new DivideByZeroException();
                    }
                    return left / right;
                // Only "%" reaches here; the result keeps the sign of the left operand, e.g. -7 %
                // 3 gives -1.
                default:
                    if (right == 0)
                    {
                        throw new DivideByZeroException();
                    }
                    return left % right;
            }
        }

        /// <summary>
        /// Prefix operators bind tighter than any binary one and may repeat: "2--3" reads 2 - (-3)
        /// = 5, "!5" gives 0, and "~" truncates to long first, so ~2.7 is ~2 = -3.
        /// </summary>
        private Operand ParseUnary()
        {
            SkipBlanks();
            if (Accept("!"))
            {
                return ParseUnary().Map(v => v == 0 ? 1 : 0);
            }
            if (Accept("~"))
            {
                return ParseUnary().Map(v => ~(long)v);
            }
            if (Accept("-"))
            {
                return ParseUnary().Map(v => -v);
            }
            if (Accept("+"))
            {
                return ParseUnary();
            }
            return ParsePrimary();
        }

        private Operand ParsePrimary()
        {
            SkipBlanks();
            if (Accept("("))
            {
                var inner = ParseConditional();
                Expect(")");
                return inner;
            }
            // AcceptWord needs a non-letter, non-digit after the word, so "trueValue" is not taken
            // as true and then fails as a number.
            if (AcceptWord("true"))
            {
                return Operand.Of(1);
            }
            if (AcceptWord("false"))
            {
                return Operand.Of(0);
            }
            if (AcceptWord("sysc"))
            {
                Expect("(");
                // The path runs to the first ')' and is trimmed, so "sysc( /A/B )" looks up
                // "/A/B". Without binding data, or with no value for the path, the operand is
                // unbound rather than an error.
                var end = text.IndexOf(')', position);
                if (end < 0)
                {
                    throw new FormatException(text.Substring(position));
                }
                var path = text.Substring(position, end - position).Trim();
                position = end + 1;
                if (bindingData != null && bindingData.TryGetValue(path, out var bound))
                {
                    return Operand.Of(bound);
                }
                return Operand.Unbound(path);
            }
            return Operand.Of(ParseNumber());
        }

        private double ParseNumber()
        {
            var start = position;
            // Hex digits after the prefix are parsed as ulong, so "0x1F" gives 31; binary works
            // the same way, so "0b101" gives 5.
            if (Accept("0x") || Accept("0X"))
            {
                while (!AtEnd && Uri.IsHexDigit(text[position]))
                {
                    position++;
                }
                return ToNumber(start, ulong.Parse(text.Substring(start + 2, position - start - 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture));
            }
            if (Accept("0b") || Accept("0B"))
            {
                while (!AtEnd && (text[position] == '0' || text[position] == '1'))
                {
                    position++;
                }
                return ToNumber(start, Convert.ToUInt64(text.Substring(start + 2, position - start - 2), 2));
            }
            // Decimal form: digits and dots, an 'e' or 'E' after at least one character, and a
            // sign right after the exponent letter, so "1.5e-3" is read whole as 0.0015. Anything
            // double.TryParse rejects, including an empty run such as a stray letter, throws with
            // the rest of the text.
            while (!AtEnd && (char.IsDigit(text[position]) || text[position] == '.'
                || ((text[position] == 'e' || text[position] == 'E') && position > start)
                || ((text[position] == '+' || text[position] == '-') && (text[position - 1] == 'e' || text[position - 1] == 'E'))))
            {
                position++;
            }
            if (!double.TryParse(text.Substring(start, position - start), NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
            {
                throw new FormatException(text.Substring(start));
            }
            return number;
        }

        private double ToNumber(int start, ulong value)
        {
            // Only the prefix was read, e.g. "0b" alone, so there is no number.
            if (position == start + 2)
            {
                throw new FormatException(text.Substring(start));
            }
            return value;
        }

        private void SkipBlanks()
        {
            while (!AtEnd && char.IsWhiteSpace(text[position]))
            {
                position++;
            }
        }

        private bool Accept(string token)
        {
            SkipBlanks();
            if (string.CompareOrdinal(text, position, token, 0, token.Length) == 0)
            {
                position += token.Length;
                return true;
            }
            return false;
        }

        private bool AcceptWord(string word)
        {
            SkipBlanks();
            var end = position + word.Length;
            if (string.CompareOrdinal(text, position, word, 0, word.Length) == 0 && (end >= text.Length || !char.IsLetterOrDigit(text[end])))
            {
                position = end;
                return true;
            }
            return false;
        }

        private void Expect(string token)
        {
            if (!Accept(token))
            {
                // At the end of the text the message is the missing token, e.g. ")" for "(1 + 2";
                // otherwise it is the unread rest.
                throw new FormatException(AtEnd ? token : text.Substring(position));
            }
        }

        /// <summary>
        /// A calculated value, or the first system constant that has no value.
        /// </summary>
        private struct Operand
        {
            public double Value;

            public string UnboundConstant;

            public static Operand Of(double value) => new Operand { Value = value };

            public static Operand Unbound(string path) => new Operand { UnboundConstant = path };

            /// <summary>
            /// Keeps the first unbound constant, left before right: with /A and /B unbound,
            /// "sysc(/A) + sysc(/B)" reports /A. The operator runs only when both sides have
            /// values, so an unbound side never divides by zero.
            /// </summary>
            public static Operand Combine(Operand left, Operand right, Func<double, double, double> combine)
            {
                if (left.UnboundConstant != null)
                {
                    return left;
                }
                return right.UnboundConstant != null ? right : Of(combine(left.Value, right.Value));
            }

            /// <summary>
            /// Prefix operators pass an unbound operand through unchanged.
            /// </summary>
            public Operand Map(Func<double, double> map) => UnboundConstant != null ? this : Of(map(Value));
        }
    }
}
