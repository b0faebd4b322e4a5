/*
 * Turns a formula text into a tree of closures and then runs that tree to get a number or a text.
 * Parse tokenizes the text and builds one Func<Operand> per grammar node by recursive descent;
 * Calculate runs the tree, parsing first if no tree exists yet. Each sysc/syscString closure looks
 * its constant up only when it runs. For a formula value it starts a nested FormulaParser that
 * shares the binding data, the message list and the set of constants being calculated, and that
 * set is how cycles are found. A failure adds a RawMessage and returns null, and null passes up
 * through every closure, so calculation stops at the first error.
 */
namespace torneTec.ZalmeRa.DomainModel.FormulaHandling
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.VariantBinding;

    /// <summary>
    /// Parses and calculates the text of a system-constant dependent formula. <c>sysc(i)</c> and <c>syscString(i)</c>
    /// stand for the i-th entry of the formula's SyscRef and SyscStringRef lists. The language has integer and
    /// floating literals (with exponent), <c>true</c>/<c>false</c>, "text" literals, parentheses, the operators
    /// <c>?:</c>, <c>||</c>, <c>&amp;&amp;</c>, <c>== !=</c>, <c>&lt; &lt;= &gt; &gt;=</c>, <c>+ -</c>, <c>* / %</c>,
    /// the unary <c>! - +</c> (C precedence) and <c>sel(i, a0, a1, ...)</c>, which gives the i-th alternative.
    /// Numbers are calculated exactly as decimal while the results are exact, otherwise as double; <c>/</c>
    /// does not truncate (7/2 is 3.5). A constant's value comes from the binding data, else from the value sets of the binding data's
    /// predefined variant (and the variants it includes); each value is itself a formula.
    /// </summary>
    public class FormulaParser
    {
        /// <summary>
        /// Rows run from lowest to highest precedence. ParseBinary(n) handles row n and descends to
        /// n+1, and Apply recognises comparisons by rows 2 and 3, so reordering the rows changes
        /// both precedence and which operators compare.
        /// </summary>
        private static readonly string[][] BinaryLevels =
        {
            new[] { "||" }, new[] { "&&" }, new[] { "==", "!=" }, new[] { "<", "<=", ">", ">=" }, new[] { "+", "-" }, new[] { "*", "/", "%" },
        };

        private readonly ISwSystemconstDependentFormula formula;
        /// <summary>
        /// Null for the text of a bound value, which makes every sysc/syscString index in that text
        /// unknown.
        /// </summary>
        private readonly ISwSystemconstDependentFormula referencesOf;
        private readonly BindingData bindingData;
        /// <summary>
        /// Constants whose value is being calculated along the current chain of nested parsers; the
        /// same set object is handed to each nested parser.
        /// </summary>
        private readonly HashSet<ISwSystemconst> inCalculation;
        private readonly string text;
        /// <summary>
        /// Built by Tokenize and always ending with an End token, so reading tokens[position] stays
        /// in range.
        /// </summary>
        private List<Token> tokens;
        private int position;
        /// <summary>
        /// The closure tree from the last successful Parse; it is null before parsing and after a
        /// failed parse.
        /// </summary>
        private Func<Operand> root;
        /// <summary>
        /// The list messages go to; Parse and Evaluate reset it to the caller's list. It may be
        /// null, and then messages are dropped.
        /// </summary>
        private IList<RawMessage> report;

        /// <summary>
        /// Creates a parser for the given formula.
        /// </summary>
        /// <param name="formula">The formula to calculate.</param>
        /// <param name="bindingData">Values of system constants and the predefined variant to use; may be <c>null</c>.</param>
        public FormulaParser(ISwSystemconstDependentFormula formula, BindingData bindingData)
            : this(formula, formula, formula.CreateTextForFormulaParser(), bindingData, new HashSet<ISwSystemconst>())
        {
        }

        /// <param name="formula">The formula linked in messages.</param>
        /// <param name="referencesOf">The formula whose reference lists sysc/syscString use; <c>null</c> for none.</param>
        private FormulaParser(ISwSystemconstDependentFormula formula, ISwSystemconstDependentFormula referencesOf, string text, BindingData bindingData, HashSet<ISwSystemconst> inCalculation)
        {
            this.formula = formula;
            this.referencesOf = referencesOf;
            // A null text is treated as empty, which parses to a syntax error at the End token
            // with an empty found value.
            this.text = text ?? string.Empty;
            this.bindingData = bindingData;
            this.inCalculation = inCalculation;
        }

        /// <summary>
        /// Parses the formula text. On a syntax error a message is appended and <c>false</c> returned.
        /// </summary>
        public bool Parse(IList<RawMessage> errorReport)
        {
            // Set before tokenizing so that SyntaxError can write to it.
            report = errorReport;
            // Cleared first so that a failed parse leaves no stale tree for Evaluate to run.
            root = null;
            if (!Tokenize())
            {
                return false;
            }
            position = 0;
            Func<Operand> expression = ParseConditional();
            if (expression == null)
            {
                return false;
            }
            // Leftover tokens after a complete expression are an error; for example "1 2" parses 1
            // and then reports "2".
            if (Current.Kind != TokenKind.End)
            {
                SyntaxError(Current);
                return false;
            }
            root = expression;
            return true;
        }

        /// <summary>
        /// Calculates the parsed formula as double. On failure a message is appended and <c>false</c> returned.
        /// </summary>
        public bool Calculate(out double result, IList<RawMessage> errorReport)
        {
            result = 0;
            Operand value = EvaluateNumber(errorReport);
            if (value == null)
            {
                return false;
            }
            // For an exact operand this is the decimal converted to double, which its constructor
            // already set.
            result = value.Approximate;
            return true;
        }

        /// <summary>
        /// Calculates the parsed formula as decimal. On failure a message is appended and <c>false</c> returned.
        /// </summary>
        public bool Calculate(out decimal result, IList<RawMessage> errorReport)
        {
            result = 0;
            Operand value = EvaluateNumber(errorReport);
            if (value == null)
            {
                return false;
            }
            // Exact results skip double entirely; for example 0.1+0.2 gives exactly 0.3.
            if (value.Exact.HasValue)
            {
                result = value.Exact.Value;
                return true;
            }
            // Infinity fails the magnitude test. For example, 1e30 is read only as a double and
            // exceeds decimal's range of about 7.9e28, so it is reported here.
            if (double.IsNaN(value.Approximate) || Math.Abs(value.Approximate) >= (double)decimal.MaxValue)
            {
                Fail(FormulaMessages.ResultNotRepresentableMessage(formula, value.Approximate.ToString(CultureInfo.InvariantCulture)));
                return false;
            }
            result = (decimal)value.Approximate;
            return true;
        }

        private Operand Evaluate(IList<RawMessage> errorReport)
        {
            // Parses on demand, so Calculate works without an earlier Parse call; a kept tree is
            // run again each time, and no result is cached.
            if (root == null && !Parse(errorReport))
            {
                return null;
            }
            // Reassigned so that messages raised while the tree runs go to this call's list rather
            // than the one given to Parse.
            report = errorReport;
            return root();
        }

        /// <summary>
        /// Calculates the parsed formula; a text result fails with a message.
        /// </summary>
        private Operand EvaluateNumber(IList<RawMessage> errorReport)
        {
            Operand value = Evaluate(errorReport);
            // A text result is reported with its value in quotes as the operand.
            return value?.Text != null ? Fail(FormulaMessages.InvalidOperandMessage(formula, "\"" + value.Text + "\"")) : value;
        }

        #region Tokens

        private enum TokenKind { Number, Name, Text, Symbol, End }

        /// <summary>
        /// Position is the character offset where the token starts: the opening quote for a text
        /// literal, and the text length for End.
        /// </summary>
        private sealed class Token
        {
            internal Token(TokenKind kind, string value, int position)
            {
                Kind = kind;
                Value = value;
                Position = position;
            }

            internal TokenKind Kind { get; }
            internal string Value { get; }
            internal int Position { get; }
        }

        private Token Current
        {
            get { return tokens[position]; }
        }

        private Token Next()
        {
            // End is never passed, so repeated calls at the end keep returning End.
            Token token = tokens[position];
            if (token.Kind != TokenKind.End)
            {
                position++;
            }
            return token;
        }

        private bool IsSymbol(string symbol)
        {
            return Current.Kind == TokenKind.Symbol && Current.Value == symbol;
        }

        /// <summary>
        /// On a match the symbol is consumed; otherwise the token found is reported and left
        /// unread.
        /// </summary>
        private bool Expect(string symbol)
        {
            if (IsSymbol(symbol))
            {
                Next();
                return true;
            }
            SyntaxError(Current);
            return false;
        }

        private bool Tokenize()
        {
            tokens = new List<Token>();
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < text.Length && char.IsDigit(text[i + 1])))
                {
                    // A number may start with a digit or with '.' followed by a digit, as in ".5".
                    i = SkipDigits(i);
                    if (i < text.Length && text[i] == '.')
                    {
                        i = SkipDigits(i + 1);
                    }
                    if (i < text.Length && (text[i] == 'e' || text[i] == 'E'))
                    {
                        // exponent is the index after an optional sign. The exponent is taken only
                        // if a digit is there, so "2e" yields the number "2" followed by the name
                        // "e", which the parser then reports.
                        int exponent = i + 1 < text.Length && (text[i + 1] == '+' || text[i + 1] == '-') ? i + 2 : i + 1;
                        if (exponent < text.Length && char.IsDigit(text[exponent]))
                        {
                            i = SkipDigits(exponent);
                        }
                    }
                    tokens.Add(new Token(TokenKind.Number, text.Substring(start, i - start), start));
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_'))
                    {
                        i++;
                    }
                    tokens.Add(new Token(TokenKind.Name, text.Substring(start, i - start), start));
                }
                else if (c == '"')
                {
                    // Text literals have no escapes: the next quote ends them, and the token value
                    // excludes both quotes.
                    int end = text.IndexOf('"', i + 1);
                    if (end < 0)
                    {
                        SyntaxError(new Token(TokenKind.Text, text.Substring(start), start));
                        return false;
                    }
                    tokens.Add(new Token(TokenKind.Text, text.Substring(i + 1, end - i - 1), start));
                    i = end + 1;
                }
                else
                {
                    // Two-character operators are tried first so that "<=" is not read as "<"
                    // followed by "=". At the last character pair is null, so only single symbols
                    // can match.
                    string pair = i + 1 < text.Length ? text.Substring(i, 2) : null;
                    if (pair == "||" || pair == "&&" || pair == "==" || pair == "!=" || pair == "<=" || pair == ">=")
                    {
                        tokens.Add(new Token(TokenKind.Symbol, pair, start));
                        i += 2;
                    }
                    else if ("()?:,!<>+-*/%".IndexOf(c) >= 0)
                    {
                        tokens.Add(new Token(TokenKind.Symbol, c.ToString(), start));
                        i++;
                    }
                    else
                    {
                        // Any other character, such as a lone '=' or '&', stops tokenizing with a
                        // syntax error at that character.
                        SyntaxError(new Token(TokenKind.Symbol, c.ToString(), start));
                        return false;
                    }
                }
            }
            // Added even for empty text, so the parser always has a token to look at.
            tokens.Add(new Token(TokenKind.End, string.Empty, text.Length));
            return true;
        }

        private int SkipDigits(int i)
        {
            while (i < text.Length && char.IsDigit(text[i]))
            {
                i++;
            }
            return i;
        }

        #endregion

        #region Grammar

        /// <summary>
        /// ?: is right-associative because both branches call ParseConditional again: a ? b : c ? d
        /// : e means a ? b : (c ? d : e).
        /// </summary>
        private Func<Operand> ParseConditional()
        {
            Func<Operand> condition = ParseBinary(0);
            if (condition == null || !IsSymbol("?"))
            {
                return condition;
            }
            Next();
            Func<Operand> whenTrue = ParseConditional();
            if (whenTrue == null || !Expect(":"))
            {
                return null;
            }
            Func<Operand> whenFalse = ParseConditional();
            if (whenFalse == null)
            {
                return null;
            }
            // Only the chosen branch runs, so true ? 1 : 1/0 gives 1 and reports nothing.
            return () =>
            {
                bool? value = Truth(condition(), "?:");
                return value == null ? null : value.Value ? whenTrue() : whenFalse();
            };
        }

        private Func<Operand> ParseBinary(int level)
        {
            if (level == BinaryLevels.Length)
            {
                return ParseUnary();
            }
            Func<Operand> left = ParseBinary(level + 1);
            // The loop builds a left-associative chain; for example 8-2-1 becomes (8-2)-1, which
            // is 5.
            while (left != null && Current.Kind == TokenKind.Symbol && BinaryLevels[level].Contains(Current.Value))
            {
                string op = Next().Value;
                Func<Operand> right = ParseBinary(level + 1);
                if (right == null)
                {
                    return null;
                }
                // The copy is needed: the lambda would otherwise capture left, which is reassigned
                // on the next line, and would then call itself without end.
                Func<Operand> leftOperand = left;
                left = () => Apply(op, leftOperand, right);
            }
            return left;
        }

        private Func<Operand> ParseUnary()
        {
            // Unary operators nest by recursion, so "--2" gives 2 and "!!3" gives 1.
            if (IsSymbol("!") || IsSymbol("-") || IsSymbol("+"))
            {
                string op = Next().Value;
                Func<Operand> operand = ParseUnary();
                if (operand == null)
                {
                    return null;
                }
                return () =>
                {
                    Operand value = operand();
                    if (value == null)
                    {
                        return null;
                    }
                    if (value.Text != null)
                    {
                        return Fail(FormulaMessages.InvalidOperandMessage(formula, op));
                    }
                    if (op == "!")
                    {
                        return Operand.Of(value.IsZero);
                    }
                    if (op == "+")
                    {
                        return value;
                    }
                    // Negation keeps an exact value exact and a double-only value double.
                    return value.Exact.HasValue ? new Operand(-value.Exact.Value) : new Operand(-value.Approximate);
                };
            }
            return ParsePrimary();
        }

        private Func<Operand> ParsePrimary()
        {
            Token token = Next();
            switch (token.Kind)
            {
                case TokenKind.Number:
                    Operand number = Operand.Parse(token.Value);
                    // The Operand is built once while parsing, and the same read-only instance is
                    // returned on every run.
                    return number == null ? SyntaxError(token) : () => number;
                case TokenKind.Text:
                    Operand textValue = new Operand(token.Value);
                    return () => textValue;
                case TokenKind.Symbol when token.Value == "(":
                    Func<Operand> inner = ParseConditional();
                    // Parentheses only group, so the inner tree is returned unwrapped.
                    return inner != null && Expect(")") ? inner : null;
                case TokenKind.Name:
                    return ParseName(token);
                default:
                    return SyntaxError(token);
            }
        }

        private Func<Operand> ParseName(Token token)
        {
            // Names are case-sensitive; any other name, including an unknown function, is a syntax
            // error at that name.
            switch (token.Value)
            {
                case "true":
                    return () => Operand.Of(true);
                case "false":
                    return () => Operand.Of(false);
                // NaN and Infinity are double-only operands, never exact.
                case "NaN":
                    return () => new Operand(double.NaN);
                case "Infinity":
                    return () => new Operand(double.PositiveInfinity);
                case "sysc":
                case "syscString":
                    return ParseConstant(token.Value == "syscString");
                case "sel":
                    return ParseSel();
                default:
                    return SyntaxError(token);
            }
        }

        private Func<Operand> ParseConstant(bool isString)
        {
            if (!Expect("("))
            {
                return null;
            }
            Token indexToken = Next();
            // NumberStyles.None accepts only plain digits, so indices such as "1.0" or "1e0" are
            // syntax errors and a negative index cannot occur.
            if (indexToken.Kind != TokenKind.Number || !int.TryParse(indexToken.Value, NumberStyles.None, CultureInfo.InvariantCulture, out int index))
            {
                return SyntaxError(indexToken);
            }
            if (!Expect(")"))
            {
                return null;
            }
            // The index is checked against the list count while parsing, but its constant is
            // resolved only when the tree runs. For example, with two SyscRef entries sysc(2)
            // fails here.
            if (index >= References(isString).Count())
            {
                Fail(FormulaMessages.UnknownReferenceMessage(formula, isString ? "syscString" : "sysc", index));
                return null;
            }
            return () => ConstantValue(index, isString);
        }

        private Func<Operand> ParseSel()
        {
            if (!Expect("("))
            {
                return null;
            }
            List<Func<Operand>> arguments = new List<Func<Operand>>();
            while (true)
            {
                Func<Operand> argument = ParseConditional();
                if (argument == null)
                {
                    return null;
                }
                arguments.Add(argument);
                if (!IsSymbol(","))
                {
                    break;
                }
                Next();
            }
            // sel needs a selector and at least one alternative, so "sel(1)" reports a syntax
            // error at the closing parenthesis.
            if (arguments.Count < 2)
            {
                return SyntaxError(Current);
            }
            if (!Expect(")"))
            {
                return null;
            }
            return () =>
            {
                Operand selector = arguments[0]();
                if (selector == null)
                {
                    return null;
                }
                if (selector.Text != null)
                {
                    return Fail(FormulaMessages.InvalidOperandMessage(formula, "sel"));
                }
                int count = arguments.Count - 1;
                // The selector must be an exact whole number from 0 to count-1, and a double-only
                // selector always fails. For example, sel(1, 10, 20, 30) has count 3 and runs
                // arguments[2], giving 20; sel(1.5, ...) and sel(3, ...) fail.
                if (!selector.Exact.HasValue || selector.Exact.Value != decimal.Truncate(selector.Exact.Value) || selector.Exact.Value < 0 || selector.Exact.Value >= count)
                {
                    return Fail(FormulaMessages.SelectorOutOfRangeMessage(formula, selector.ToString(), count));
                }
                // Only the chosen alternative runs.
                return arguments[1 + (int)selector.Exact.Value]();
            };
        }

        private Func<Operand> SyntaxError(Token token)
        {
            // The message carries the whole text, the token's start offset and its value, with an
            // empty value for End.
            report?.Add(FormulaMessages.SyntaxErrorMessage(formula, text, token.Position, token.Kind == TokenKind.End ? string.Empty : token.Value));
            return null;
        }

        #endregion

        #region Calculation

        /// <summary>
        /// Holds one of three kinds of value: an exact decimal together with its double, a double
        /// alone, or a text. A text operand has Approximate 0 and IsZero true, which is why
        /// evaluators test Text first.
        /// </summary>
        private sealed class Operand
        {
            internal Operand(decimal value)
            {
                Exact = value;
                Approximate = (double)value;
            }

            internal Operand(double value)
            {
                Approximate = value;
            }

            internal Operand(string value)
            {
                Text = value;
            }

            /// <summary>The exact value, if the number is calculated as decimal.</summary>
            internal decimal? Exact { get; }

            internal double Approximate { get; }

            /// <summary>The value of a text operand; <c>null</c> for numbers.</summary>
            internal string Text { get; }

            internal bool IsZero
            {
                // Uses the decimal when present; in the double case -0 counts as zero and NaN does
                // not.
                get { return Exact.HasValue ? Exact.Value == 0 : Approximate == 0; }
            }

            internal static Operand Of(bool value)
            {
                // Truth values are exact 1 and 0, so they mix with numbers: true + true gives 2,
                // and (1 < 2) == 1 is true.
                return new Operand(value ? 1m : 0m);
            }

            /// <summary>
            /// A literal is exact (decimal) unless decimal would change its value.
            /// </summary>
            internal static Operand Parse(string literal)
            {
                if (!double.TryParse(literal, NumberStyles.Float, CultureInfo.InvariantCulture, out double approximate))
                {
                    return null;
                }
                // A literal is exact only if its decimal reading converts back to the same double.
                // "0.1" is exact; for "1e30" the decimal parse fails, so the literal is a double.
                if (decimal.TryParse(literal, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal exact) && (double)exact == approximate)
                {
                    return new Operand(exact);
                }
                return new Operand(approximate);
            }

            public override string ToString()
            {
                // Used to show the selector in the out-of-range message.
                return Text ?? (Exact.HasValue ? Exact.Value.ToString(CultureInfo.InvariantCulture) : Approximate.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// The null returned here is the failure signal that every closure passes up.
        /// </summary>
        private Operand Fail(RawMessage message)
        {
            report?.Add(message);
            return null;
        }

        private bool? Truth(Operand value, string op)
        {
            if (value == null)
            {
                return null;
            }
            if (value.Text != null)
            {
                Fail(FormulaMessages.InvalidOperandMessage(formula, op));
                return null;
            }
            // Any non-zero number counts as true, NaN and Infinity included.
            return !value.IsZero;
        }

        private Operand Apply(string op, Func<Operand> left, Func<Operand> right)
        {
            Operand a = left();
            if (a == null)
            {
                return null;
            }
            // && and || run the right side only when the left side does not decide the result: a
            // true left ends ||, a false left ends &&. Both operators give exact 0 or 1.
            if (op == "&&" || op == "||")
            {
                bool? first = Truth(a, op);
                if (first == null || first.Value == (op == "||"))
                {
                    return first == null ? null : Operand.Of(first.Value);
                }
                bool? second = Truth(right(), op);
                return second == null ? null : Operand.Of(second.Value);
            }
            Operand b = right();
            if (b == null)
            {
                return null;
            }
            bool comparison = BinaryLevels[2].Contains(op) || BinaryLevels[3].Contains(op);
            if (a.Text != null || b.Text != null)
            {
                // Texts compare only with texts, by ordinal character codes. Mixing text with a
                // number fails, and so does any arithmetic on text, + included.
                if (a.Text == null || b.Text == null || !comparison)
                {
                    return Fail(FormulaMessages.InvalidOperandMessage(formula, op));
                }
                return Operand.Of(Compare(op, string.CompareOrdinal(a.Text, b.Text)));
            }
            if (comparison)
            {
                // Two exact operands compare as decimals; otherwise both compare as doubles.
                // double.CompareTo treats NaN as equal to itself and below every number, so NaN ==
                // NaN gives 1.
                return Operand.Of(Compare(op, a.Exact.HasValue && b.Exact.HasValue ? a.Exact.Value.CompareTo(b.Exact.Value) : a.Approximate.CompareTo(b.Approximate)));
            }
            // The zero test covers exact and double-only divisors alike, so a double zero also
            // fails here instead of giving Infinity or NaN.
            if ((op == "/" || op == "%") && b.IsZero)
            {
                return Fail(FormulaMessages.DivisionByZeroMessage(formula, op));
            }
            if (a.Exact.HasValue && b.Exact.HasValue)
            {
                try
                {
                    decimal x = a.Exact.Value, y = b.Exact.Value;
                    // x % y keeps the sign of x; for example -7 % 3 gives -1.
                    decimal exact = op == "+" ? x + y : op == "-" ? x - y : op == "*" ? x * y : op == "/" ? x / y : x % y;
                    // A quotient that decimal can only round (1/3) is calculated as double, so that 1/3*3 gives 1.
                    if (op != "/" || exact * y == x)
                    {
                        // For example 7/2 gives 3.5, and 3.5*2 equals 7, so the quotient stays
                        // exact.
                        return new Operand(exact);
                    }
                }
                catch (OverflowException)
                {
                    // calculated as double below
                }
            }
            // Reached when either operand is double-only, on a decimal overflow, or for an inexact
            // quotient such as 1/3.
            double u = a.Approximate, v = b.Approximate;
            return new Operand(op == "+" ? u + v : op == "-" ? u - v : op == "*" ? u * v : op == "/" ? u / v : u % v);
        }

        /// <summary>
        /// Only the six comparison operators reach this method, so the default case is "&gt;=".
        /// </summary>
        private static bool Compare(string op, int comparison)
        {
            switch (op)
            {
                case "==": return comparison == 0;
                case "!=": return comparison != 0;
                case "<": return comparison < 0;
                case "<=": return comparison <= 0;
                case ">": return comparison > 0;
                default: return comparison >= 0;
            }
        }

        private IEnumerable<ObjectReference> References(bool isString)
        {
            if (referencesOf == null)
            {
                return Enumerable.Empty<ObjectReference>();
            }
            // The index counts the reference children of SyscStringRef for syscString and of
            // SyscRef for sysc.
            return ((IInternalReferenceDescriptor)(isString ? referencesOf.SyscStringRef : referencesOf.SyscRef)).GetReferenceChildren();
        }

        private Operand ConstantValue(int index, bool isString)
        {
            ObjectReference reference = References(isString).ElementAtOrDefault(index);
            ISwSystemconst constant = reference?.BaseTarget as ISwSystemconst;
            if (constant == null)
            {
                // Used for a missing target or a target that is no system constant; the path is
                // empty when the reference is no AutosarReference.
                return Fail(FormulaMessages.UnresolvedConstantMessage(formula, (reference as AutosarReference)?.OriginalArReference));
            }
            // Add fails only when this constant is already being calculated higher up the chain.
            // For example, if A's value uses B and B's uses A, A is still in the set while B is
            // calculated, and the message names A.
            if (!inCalculation.Add(constant))
            {
                return Fail(FormulaMessages.CyclicConstantMessage(formula, constant));
            }
            try
            {
                // A bound value wins over the value sets. A string constant takes the bound text
                // verbatim; a numeric one parses it as a formula that has no references and links
                // the outer formula in messages.
                if (bindingData != null && bindingData.Values.TryGetValue(constant, out string bound))
                {
                    return isString ? new Operand(bound) : new FormulaParser(formula, null, bound, bindingData, inCalculation).Evaluate(report);
                }
                ISwSystemconstDependentFormula value = FindValueSetValue(constant);
                if (value == null)
                {
                    return Fail(FormulaMessages.NoValueForConstantMessage(formula, constant));
                }
                // A value-set formula is parsed as both the linked formula and the reference
                // owner, so messages from inside it link that value formula. For syscString the
                // text is its readable content, trimmed.
                return isString ? new Operand(value.ReadableContent().Trim()) : new FormulaParser(value, value, value.CreateTextForFormulaParser(), bindingData, inCalculation).Evaluate(report);
            }
            finally
            {
                // Removing the constant afterwards lets it appear twice in one formula, as in
                // sysc(0) + sysc(0), without being reported as a cycle.
                inCalculation.Remove(constant);
            }
        }

        /// <summary>
        /// The value formula of the constant in the value sets of the predefined variant or of the variants it includes.
        /// </summary>
        private ISwSystemconstDependentFormula FindValueSetValue(ISwSystemconst constant)
        {
            // The list is both a breadth-first queue and the record of variants already seen, so
            // inclusion cycles end.
            List<IPredefinedVariant> variants = new List<IPredefinedVariant>();
            if (bindingData?.PredefinedVariant != null)
            {
                variants.Add(bindingData.PredefinedVariant);
            }
            // Count is read on each pass because included variants are appended while the loop
            // runs.
            for (int i = 0; i < variants.Count; i++)
            {
                foreach (ISwSystemconstantValueSet valueSet in variants[i].SwSystemconstantValueSetRefs)
                {
                    foreach (ISwSystemconstValue value in valueSet.SwSystemconstantValues)
                    {
                        // The first value with a non-null formula wins; a variant's own value sets
                        // are searched before the variants it includes.
                        if (value.SwSystemconstRef.Value == constant && value.Value.Value != null)
                        {
                            return value.Value.Value;
                        }
                    }
                }
                foreach (IPredefinedVariant included in variants[i].IncludedVariantRefs)
                {
                    if (!variants.Contains(included))
                    {
                        variants.Add(included);
                    }
                }
            }
            // Also the result when the binding data is null or has no predefined variant.
            return null;
        }

        #endregion
    }
}
