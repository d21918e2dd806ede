/*
 * Computes the value of formula text by recursive descent, with one method per precedence level
 * from the conditional down to single values, each calling the next tighter level. All methods
 * share the text and a read position that only moves forward. Peek and Accept skip whitespace
 * before matching a symbol, so spaces are allowed between any tokens. Syntax errors are thrown as
 * FormatException and turned into a null result by Evaluate, which also rejects text left over
 * after one complete expression.
 */
using System;
using System.Globalization;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.FormulaLanguage
{
    /// <summary>
    /// Evaluates the text of a formula: numbers in the ARXML forms (decimal, exponent, 0x, 0b,
    /// INF, NaN), true and false, parentheses, the unary operators - + !, the arithmetic
    /// operators * / % + -, the comparisons == != &lt; &lt;= &gt; &gt;=, the logical operators
    /// &amp;&amp; || and the conditional ?:. Comparisons and logical operators give 1 or 0.
    /// </summary>
    internal sealed class FormulaEvaluator
    {
        private readonly string text;
        /// <summary>
        /// Index of the next unread character. Evaluate compares it to the text length to detect
        /// leftover text.
        /// </summary>
        private int position;

        /// <summary>
        /// Only Evaluate creates an instance, one per formula, because position carries the parse
        /// state.
        /// </summary>
        private FormulaEvaluator(string text)
        {
            this.text = text;
        }

        /// <summary>The value of <paramref name="formula"/>; null if it is empty or not a valid formula.</summary>
        internal static double? Evaluate(string formula)
        {
            if (string.IsNullOrWhiteSpace(formula))
            {
                return null;
            }

            var evaluator = new FormulaEvaluator(formula);
            // That type, plus the OverflowException and ArgumentException caught below, whether
            // from ParseDouble or elsewhere, becomes null. Any other exception type propagates.
            try
            {
                double value = evaluator.Conditional();
                evaluator.SkipSpace();
                // Trailing whitespace is allowed, but other leftovers are not. In "2 3", only "2"
                // is read, so the result is null.
                return evaluator.position == formula.Length ? value : (double?)null;
            }
            catch (FormatException)
            {
                return null;
            }
            catch (OverflowException)
            {
                return null;
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>
        /// Right-associative, because the false branch recurses: "a ? b : c ? d : e" groups as "a ?
        /// b : (c ? d : e)". Both branches are parsed and computed. A NaN condition counts as true
        /// because NaN != 0.
        /// </summary>
        private double Conditional()
        {
            double condition = this.Or();
            if (!this.Accept("?"))
            {
                return condition;
            }

            double whenTrue = this.Conditional();
            this.Expect(":");
            double whenFalse = this.Conditional();
            return condition != 0 ? whenTrue : whenFalse;
        }

        /// <summary>
        /// Left-associative. The right operand is always parsed, even when the left is already
        /// nonzero, and any nonzero operand counts as true, so "2 || 0" gives 1.
        /// </summary>
        private double Or()
        {
            double value = this.And();
            while (this.Accept("||"))
            {
                double right = this.And();
                value = value != 0 || right != 0 ? 1 : 0;
            }

            return value;
        }

        /// <summary>
        /// Binds tighter than Or, so "1 || 0 &amp;&amp; 0" is 1 || (0 &amp;&amp; 0), which gives 1.
        /// </summary>
        private double And()
        {
            double value = this.Comparison();
            while (this.Accept("&&"))
            {
                double right = this.Comparison();
                value = value != 0 && right != 0 ? 1 : 0;
            }

            return value;
        }

        private double Comparison()
        {
            double left = this.Sum();
            // Two-character operators are tried before "<" and ">" so that "<=" is not split. Only
            // one comparison is taken: in "1 < 2 < 3", the first gives 1 and the second "<" is
            // left over, so Evaluate returns null.
            foreach (string op in new[] { "==", "!=", "<=", ">=", "<", ">" })
            {
                if (this.Accept(op))
                {
                    double right = this.Sum();
                    bool result;
                    switch (op)
                    {
                        case "==": result = left == right; break;
                        case "!=": result = left != right; break;
                        case "<=": result = left <= right; break;
                        case ">=": result = left >= right; break;
                        case "<": result = left < right; break;
                        default: result = left > right; break;
                    }

                    return result ? 1 : 0;
                }
            }

            return left;
        }

        /// <summary>
        /// Left-associative: "8 - 3 - 2" is (8 - 3) - 2, which is 3.
        /// </summary>
        private double Sum()
        {
            double value = this.Product();
            while (true)
            {
                if (this.Accept("+"))
                {
                    value += this.Product();
                }
                else if (this.Accept("-"))
                {
                    value -= this.Product();
                }
                else
                {
                    return value;
                }
            }
        }

        /// <summary>
        /// Double arithmetic applies, so "1/0" gives infinity and "1 % 0" gives NaN. Both are
        /// values, not errors.
        /// </summary>
        private double Product()
        {
            double value = this.Unary();
            while (true)
            {
                if (this.Accept("*"))
                {
                    value *= this.Unary();
                }
                else if (this.Accept("/"))
                {
                    value /= this.Unary();
                }
                else if (this.Accept("%"))
                {
                    value %= this.Unary();
                }
                else
                {
                    return value;
                }
            }
        }

        /// <summary>
        /// Prefix operators bind tighter than * and /, so "-2*3" is (-2)*3. They also nest: "--2"
        /// is 2.
        /// </summary>
        private double Unary()
        {
            if (this.Accept("-"))
            {
                return -this.Unary();
            }

            if (this.Accept("+"))
            {
                return this.Unary();
            }

            // The "!=" test keeps a misplaced "!=" from being read as "!" followed by "=". Primary
            // then finds no value there and fails.
            if (this.Peek("!") && !this.Peek("!="))
            {
                this.Accept("!");
                return this.Unary() == 0 ? 1 : 0;
            }

            return this.Primary();
        }

        private double Primary()
        {
            if (this.Accept("("))
            {
                double value = this.Conditional();
                this.Expect(")");
                return value;
            }

            this.SkipSpace();
            int start = this.position;
            while (this.position < this.text.Length)
            {
                char c = this.text[this.position];
                // A sign joins the token only directly after an E, and only in a token that starts
                // with a digit and not with 0x. So "1e-3" stays one token, while in "0xE+1" the
                // "+" is addition. The earlier checks guarantee at least two characters before
                // Substring(start, 2) runs.
                bool exponentSign = (c == '+' || c == '-') && this.position > start
                    && char.ToUpperInvariant(this.text[this.position - 1]) == 'E' && char.IsDigit(this.text[start])
                    && !this.text.Substring(start, 2).Equals("0x", StringComparison.OrdinalIgnoreCase);
                if (!(char.IsLetterOrDigit(c) || c == '.' || c == '_' || exponentSign))
                {
                    break;
                }

                this.position++;
            }

            string token = this.text.Substring(start, this.position - start);
            // "true" and "false" match only in lowercase. An empty token means an operator or the
            // end of text stood where a value was due, as in "1 +". Every other token goes to
            // ParseDouble.
            switch (token)
            {
                case "":
                    throw new FormatException("A value is missing at position " + start.ToString(CultureInfo.InvariantCulture) + ".");
                case "true":
                    return 1;
                case "false":
                    return 0;
                default:
                    return XmlReaderHelper.ParseDouble(token);
            }
        }

        private bool Peek(string symbol)
        {
            this.SkipSpace();
            // A symbol that would run past the end of the text does not match.
            return string.CompareOrdinal(this.text, this.position, symbol, 0, symbol.Length) == 0;
        }

        /// <summary>
        /// Moves past the symbol only on a match, so callers can try alternatives one after
        /// another.
        /// </summary>
        private bool Accept(string symbol)
        {
            if (!this.Peek(symbol))
            {
                return false;
            }

            this.position += symbol.Length;
            return true;
        }

        /// <summary>
        /// Used for the ":" of a conditional and for a closing ")". A missing one raises
        /// FormatException, which Evaluate turns into null.
        /// </summary>
        private void Expect(string symbol)
        {
            if (!this.Accept(symbol))
            {
                throw new FormatException("'" + symbol + "' expected at position " + this.position.ToString(CultureInfo.InvariantCulture) + ".");
            }
        }

        private void SkipSpace()
        {
            while (this.position < this.text.Length && char.IsWhiteSpace(this.text[this.position]))
            {
                this.position++;
            }
        }
    }
}
