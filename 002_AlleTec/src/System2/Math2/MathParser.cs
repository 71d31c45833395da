using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace AlleTec.System2.Math2
{
    /// <summary>
    /// Rechnet die Gleichungstexte der Aufgaben: rekursiver Abstieg auf decimal, die
    /// transzendenten Funktionen über double. Syntax des Parsers: + - * / ^, Klammern (),
    /// Vergleiche = == &lt;&gt; != &lt; &gt; &lt;= &gt;= (1 oder 0), &amp; und |, Dezimalpunkt,
    /// ";" zwischen Funktionsargumenten.
    /// </summary>
    public static class MathParser
    {
        public class ParserException : Exception
        {
            public ParserException(string message) : base(message) { }
        }

        public static Parser GetParser(string expr = "")
        {
            return new Parser(expr);
        }

        /// <summary>Nimmt Benutzer- und Parsertext; wirft nie.</summary>
        public static bool IsValidEquationSyntax(string equationText)
        {
            try
            {
                return new Parser(ConvertToTextForParser(equationText)).SyntaxError == null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Benutzersyntax (· : ÷, Dezimalkomma, [] {}) in Parsersyntax; mehrfach anwendbar.
        /// </summary>
        public static string ConvertToTextForParser(string text)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;
            text = text.Replace('·', '*').Replace(':', '/').Replace('÷', '/');
            text = Regex.Replace(text, @"(?<=\d),(?=\d)", ".");     // Dezimalkomma
            text = text.Replace(',', ';');                            // übrige Kommas trennen Argumente
            text = Regex.Replace(text, @"[\[{]", "(");
            text = Regex.Replace(text, @"[\]}]", ")");
            // EquationTextUserInput zerlegt 1e-3 in "1e - 3": wieder zusammenfügen
            text = Regex.Replace(text, @"(?<![\p{L}\p{Nd}_.])(\d+(?:\.\d+)?)\s*([eE])\s*([+-]?)\s*(\d+)", "$1$2$3$4");
            return text;
        }

        public class Parser
        {
            private static readonly Dictionary<string, (int Min, int Max, Func<Parser, decimal[], decimal> Calc)> functions =
                new Dictionary<string, (int, int, Func<Parser, decimal[], decimal>)>(StringComparer.OrdinalIgnoreCase)
            {
                ["abs"] = (1, 1, (p, a) => Math.Abs(a[0])),
                ["cos"] = (1, 1, (p, a) => p.angle(Math.Cos, a[0])),
                ["cosh"] = (1, 1, (p, a) => toDecimal(Math.Cosh((double)a[0]))),
                ["exp"] = (1, 1, (p, a) => toDecimal(Math.Exp((double)a[0]))),
                ["if"] = (3, 3, null),
                ["ln"] = (1, 1, (p, a) => toDecimal(Math.Log((double)a[0]))),
                ["log"] = (1, 1, (p, a) => toDecimal(Math.Log10((double)a[0]))),
                ["max"] = (1, int.MaxValue, (p, a) => a.Max()),
                ["min"] = (1, int.MaxValue, (p, a) => a.Min()),
                ["round"] = (1, 2, (p, a) => Math.Round(a[0], a.Length > 1 ? digits(a[1]) : 0, MidpointRounding.AwayFromZero)),
                ["sin"] = (1, 1, (p, a) => p.angle(Math.Sin, a[0])),
                ["sinh"] = (1, 1, (p, a) => toDecimal(Math.Sinh((double)a[0]))),
                ["sqrt"] = (1, 1, (p, a) => toDecimal(Math.Sqrt((double)a[0]))),
                ["tan"] = (1, 1, (p, a) => p.angle(Math.Tan, a[0])),
                ["tanh"] = (1, 1, (p, a) => toDecimal(Math.Tanh((double)a[0]))),
            };

            private static readonly string[] comparisons = { "<>", "!=", "<=", ">=", "==", "=", "<", ">" };
            private static readonly Regex number = new Regex(@"\G(\d+(\.\d*)?|\.\d+)([eE][+-]?\d+)?");

            private readonly Dictionary<string, decimal> values = new Dictionary<string, decimal>(StringComparer.OrdinalIgnoreCase);
            private readonly List<string> variableNames = new List<string>();
            private readonly Func<decimal> root;
            private readonly string text;
            private int pos;
            private decimal? lastValue;

            /// <summary>Winkelfunktionen sin, cos, tan in Grad (true) oder Bogenmaß.</summary>
            public bool CalcDegree { get; set; } = true;

            /// <summary>Gibt den letzten Wert zurück, solange keine Variable neu gesetzt wurde.</summary>
            public bool OptimizationOn { get; set; }

            internal string SyntaxError { get; }

            internal Parser(string expression)
            {
                text = expression ?? string.Empty;
                try
                {
                    root = parseOr();
                    skipBlanks();
                    if (pos < text.Length) throw error("Unerwartetes Zeichen '" + text[pos] + "' an Position " + (pos + 1));
                }
                catch (ParserException e)
                {
                    root = null;
                    SyntaxError = e.Message;
                }
            }

            /// <summary>Bezeichner, die keine Funktionsaufrufe sind (Benutzer- oder Parsertext).</summary>
            public static IEnumerable<string> GetVariables(string equationText)
            {
                var result = new List<string>();
                foreach (Match m in Regex.Matches(ConvertToTextForParser(equationText), @"(?<![\p{L}\p{Nd}_.])(?>[\p{L}_][\p{L}\p{Nd}_]*)(?!\s*\()"))
                    if (!result.Contains(m.Value, StringComparer.OrdinalIgnoreCase)) result.Add(m.Value);
                return result;
            }

            public IEnumerable<string> GetFunctions()
            {
                return functions.Keys.OrderBy(f => f).ToList();
            }

            public void SetVariable(string name, decimal value)
            {
                values[name] = value;
                lastValue = null;
            }

            /// <summary>
            /// Wertet aus. ParserException bei Syntax- oder Auswertungsfehler, DivideByZeroException,
            /// OverflowException außerhalb des decimal-Bereichs, Exception("CnstVal") ohne Variablen.
            /// </summary>
            public decimal ValueAsDecimal
            {
                get
                {
                    if (root == null) throw new ParserException(SyntaxError);
                    if (variableNames.Count == 0) throw new Exception("CnstVal");
                    if (OptimizationOn && lastValue.HasValue) return lastValue.Value;
                    lastValue = root();
                    return lastValue.Value;
                }
            }

            #region Auswertung

            private decimal angle(Func<double, double> function, decimal x)
            {
                double radian = CalcDegree ? (double)x * Math.PI / 180 : (double)x;
                // 15 Stellen: sin(180°) ergibt 0 statt 1,2E-16
                return Math.Round(toDecimal(function(radian)), 15);
            }

            private static decimal toDecimal(double value)
            {
                if (double.IsNaN(value)) throw new ParserException("Ergebnis nicht definiert");
                if (double.IsInfinity(value)) throw new OverflowException();
                return (decimal)value;
            }

            private static int digits(decimal value)
            {
                if (value != decimal.Truncate(value) || value < 0 || value > 28) throw new ParserException("Ungültige Anzahl Nachkommastellen");
                return (int)value;
            }

            private static decimal power(decimal x, decimal exponent)
            {
                if (exponent != decimal.Truncate(exponent) || Math.Abs(exponent) > 1000000000000000000m)
                    return toDecimal(Math.Pow((double)x, (double)exponent));
                long n = (long)Math.Abs(exponent);
                decimal result = 1, factor = x;
                while (n > 0)
                {
                    if ((n & 1) == 1) result *= factor;
                    n >>= 1;
                    if (n > 0) factor *= factor;
                }
                return exponent < 0 ? 1 / result : result;
            }

            private static decimal fromBool(bool value)
            {
                return value ? 1 : 0;
            }

            #endregion

            #region Syntax

            private ParserException error(string message)
            {
                return new ParserException(message);
            }

            private void skipBlanks()
            {
                while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++;
            }

            private bool accept(string token)
            {
                skipBlanks();
                if (string.CompareOrdinal(text, pos, token, 0, token.Length) != 0) return false;
                pos += token.Length;
                return true;
            }

            private void expect(string token)
            {
                if (!accept(token)) throw error("'" + token + "' erwartet an Position " + (pos + 1));
            }

            private Func<decimal> parseOr()
            {
                var left = parseAnd();
                while (accept("||") || accept("|"))
                {
                    var l = left;
                    var r = parseAnd();
                    left = () => fromBool(l() != 0 || r() != 0);
                }
                return left;
            }

            private Func<decimal> parseAnd()
            {
                var left = parseComparison();
                while (accept("&&") || accept("&"))
                {
                    var l = left;
                    var r = parseComparison();
                    left = () => fromBool(l() != 0 && r() != 0);
                }
                return left;
            }

            private Func<decimal> parseComparison()
            {
                var left = parseSum();
                string op;
                while ((op = comparisons.FirstOrDefault(accept)) != null)
                {
                    var l = left;
                    var r = parseSum();
                    switch (op)
                    {
                        case "<>":
                        case "!=": left = () => fromBool(l() != r()); break;
                        case "<=": left = () => fromBool(l() <= r()); break;
                        case ">=": left = () => fromBool(l() >= r()); break;
                        case "<": left = () => fromBool(l() < r()); break;
                        case ">": left = () => fromBool(l() > r()); break;
                        default: left = () => fromBool(l() == r()); break;
                    }
                }
                return left;
            }

            private Func<decimal> parseSum()
            {
                var left = parseProduct();
                while (true)
                {
                    var l = left;
                    if (accept("+")) { var r = parseProduct(); left = () => l() + r(); }
                    else if (accept("-")) { var r = parseProduct(); left = () => l() - r(); }
                    else return left;
                }
            }

            private Func<decimal> parseProduct()
            {
                var left = parseUnary();
                while (true)
                {
                    var l = left;
                    if (accept("*")) { var r = parseUnary(); left = () => l() * r(); }
                    else if (accept("/")) { var r = parseUnary(); left = () => l() / r(); }
                    else return left;
                }
            }

            private Func<decimal> parseUnary()
            {
                if (accept("-")) { var operand = parseUnary(); return () => -operand(); }
                if (accept("+")) return parseUnary();
                var basis = parsePrimary();
                if (!accept("^")) return basis;
                var exponent = parseUnary();      // rechtsassoziativ: 2^3^2 = 2^9, -2^2 = -4
                return () => power(basis(), exponent());
            }

            private Func<decimal> parsePrimary()
            {
                skipBlanks();
                if (pos >= text.Length) throw error("Unerwartetes Ende des Ausdrucks");
                char c = text[pos];

                if (char.IsDigit(c) || c == '.')
                {
                    Match m = number.Match(text, pos);
                    if (!m.Success) throw error("Ungültige Zahl an Position " + (pos + 1));
                    pos += m.Length;
                    decimal value;
                    if (!decimal.TryParse(m.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                        throw error("Zahl außerhalb des Wertebereichs: " + m.Value);
                    return () => value;
                }

                if (char.IsLetter(c) || c == '_')
                {
                    int start = pos;
                    while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_')) pos++;
                    string name = text.Substring(start, pos - start);
                    return accept("(") ? parseFunction(name) : parseVariable(name);
                }

                if (accept("("))
                {
                    var inner = parseOr();
                    expect(")");
                    return inner;
                }
                throw error("Unerwartetes Zeichen '" + c + "' an Position " + (pos + 1));
            }

            private Func<decimal> parseFunction(string name)
            {
                if (!functions.TryGetValue(name, out var function)) throw error("Unbekannte Funktion '" + name + "'");
                var args = new List<Func<decimal>>();
                if (!accept(")"))
                {
                    do args.Add(parseOr()); while (accept(";"));
                    expect(")");
                }
                if (args.Count < function.Min || args.Count > function.Max)
                    throw error("Falsche Anzahl Argumente für '" + name + "'");

                var a = args.ToArray();
                if (function.Calc == null) return () => a[0]() != 0 ? a[1]() : a[2]();      // if(Bedingung; dann; sonst)
                return () => function.Calc(this, a.Select(arg => arg()).ToArray());
            }

            private Func<decimal> parseVariable(string name)
            {
                if (!variableNames.Contains(name, StringComparer.OrdinalIgnoreCase)) variableNames.Add(name);
                return () =>
                {
                    decimal value;
                    if (!values.TryGetValue(name, out value)) throw new ParserException("Variable '" + name + "' hat keinen Wert");
                    return value;
                };
            }

            #endregion
        }
    }
}
