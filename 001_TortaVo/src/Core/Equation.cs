/*
 * Holds one equation typed by the user and solves it by random search. The setter of the user text
 * rewrites it into a spaced form for the math parser. Init builds the parser and resets the
 * statistics. Calculate runs Init when no parser exists, then repeatedly randomizes the input
 * variables and evaluates the result variable until checkBoundarys accepts it or the iteration cap
 * is reached. Each outcome is tallied in a shared ResultError. The helpers choose which of the
 * parent Exercise's variables belong to the equation by whole-word name match, size the iteration
 * cap, and refuse reorders or deletes that would break result-to-input ordering.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Runtime.Serialization;

using System.Windows.Forms;

using VisualHint.SmartPropertyGrid;

using AlleTec;
using AlleTec.Extensions;
using AlleTec.System2.Math2;

namespace TortaVo.Core
{
    [Serializable]
    public class Equation : Basic, ICalculation
    {
        #region Declarations

        #region Backing Fields

        /// <summary>
        /// Holds the text only after the setter's normalisation, never the raw keystrokes.
        /// </summary>
        private string _equationTextUserInput = string.Empty;
        private string _displayEquationText = string.Empty;
        private Variable _result = null;
        /// <summary>
        /// Upper bound on iterations in Calculate. The default is 100, and OptimizeCalcCountMax may
        /// overwrite it.
        /// </summary>
        private int _calcCountMax = 100;
        /// <summary>
        /// Together with the duration below, it is reset to zero by Init.
        /// </summary>
        private int _calcCountCumulate = 0;
        private double _calcDurationCumulate = 0;
        private int _id = 0;
        private bool _calcDegree = true;
        /// <summary>
        /// Created lazily by the Error getter and replaced by Init, so each Init starts fresh
        /// counts.
        /// </summary>
        private ResultError _error = null;

        /// <summary>
        /// Not serialized, so it is null after deserialization; Calculate and CalculateDirectly
        /// rebuild it through Init in that case.
        /// </summary>
        [NonSerialized]
        private MathParser.Parser _parser = null;

        #endregion

        #region Enums

        /// <summary>
        /// Bit flags that can be combined. ALL is int.MaxValue, which sets every bit below the sign
        /// bit and so includes every defined flag.
        /// </summary>
        [Flags]
        public enum eVisibilities
        {
            None                     = 0,
            IsUsed                   = 0x00000001,
            IsFixed                  = 0x00000002,

            Title                    = 0x00000020,
            CalculateCountMax        = 0x00000400,
            CalculateCount           = 0x00000800,

            EquationTextUserInput    = 0x00008000,
            EquationTextDisplayed    = 0x00010000,
            EquationTextForParser    = 0x00020000,

            ExpandedVariable         = 0x20000000,
            Expanded                 = 0x40000000,

            ALL                      = int.MaxValue
        }

       
        #endregion

        #region Static Fields

        /// <summary>
        /// Static, so one setting applies to every Equation instance.
        /// </summary>
        public static eVisibilities Visibilities = eVisibilities.ALL;
        public static double Epsilon = 0.000001;

        #endregion

        #region Local Classes

        /// <summary>
        /// Per-equation statistics: a count for each error kind across attempts, plus the kind and
        /// message of the current attempt.
        /// </summary>
        [Serializable]
        [DataContract(IsReference = true)]
        public class ResultError
        {
            #region Declarations
            
            public enum eType
            {
                None,
                OK,
                LowerThanMinimum,
                HigherThanMaximum,
                Increment,   
                DivisionByZero,
                Overflow,
                AllValuesFixedLoop,
                Rounding,
                FixedResult,
                PostProcessing,
                Parser,
                ConstValue,
                Unknown,
                Counter,
                UserCancel
            }

            #endregion

            #region Properties

            /// <summary>
            /// The constructor seeds a zero entry for every eType, so the increments in Calculate
            /// and checkBoundarys never hit a missing key.
            /// </summary>
            public Dictionary<eType, int> ErrorCount { get; set; }
            public eType LastType { get; set; } = eType.None;
            public string LastText { get; set; }

            #endregion

            #region Standard Methods

            public ResultError()
            {
                ErrorCount = new Dictionary<eType, int>();
                foreach (eType type in Enum.GetValues(typeof(eType)))
                    ErrorCount.Add(type, 0);
            }

            #endregion

            #region Methods

            /// <summary>
            /// Lists the counted error kinds with non-zero counts, highest count first. None, OK
            /// and UserCancel are filtered out before the empty test, while AllValuesFixedLoop and
            /// Counter are skipped only inside the loop. Example: DivisionByZero=7 and
            /// LowerThanMinimum=3 give the header, then "7 mal durch 0 geteilt", then "3 mal
            /// zulässiges Minimum unterschritten". If only Counter is non-zero, just the header is
            /// returned.
            /// </summary>
            public string GetErrorSummary()
            {
                if (ErrorCount == null)
                    return string.Empty;

                var significantErrors = ErrorCount.Where(error => error.Key != eType.None && error.Key != eType.OK && error.Key != eType.UserCancel && error.Value > 0);

                if (significantErrors.Count() == 0)
                    return "Es gibt keine Probleme und alle Randbedingungen".AddLF() + "bei der Ergebnisvariablen werden erfüllt.";

                string result = "Gründe für erforderliche Berechnungsrekursionen:".AddLF();
                foreach (var error in significantErrors.OrderByDescending(v => v.Value))
                {
                    if (error.Key == eType.AllValuesFixedLoop || error.Key == eType.Counter || error.Key == eType.None || error.Key == eType.OK || error.Key == eType.UserCancel) continue;
                    result += error.Value + " mal " + getErrorText(error.Key).AddLF();
                }

                return result;
            }

            /// <summary>
            /// True for exactly the kinds that checkBoundarys assigns.
            /// </summary>
            public bool HasBoundaryError()
            {
                return LastType == eType.LowerThanMinimum || LastType == eType.HigherThanMaximum || LastType == eType.Increment
                    || LastType == eType.Rounding;
            }

            /// <summary>
            /// True for the two kinds that Calculate maps from evaluation exceptions.
            /// </summary>
            public bool HasCalculationError()
            {
                return LastType == eType.DivisionByZero || LastType == eType.Overflow;
            }

            private string getErrorText(eType error)
            {
                switch (error)
                {
                    case eType.AllValuesFixedLoop:
                        return "Ergbnis konstant, da Gleichungsvariablen unveränderbar (zB Ergbnisvariablen vorheriger Gleichungen)";
                    case eType.DivisionByZero:
                        return "durch 0 geteilt";
                    case eType.HigherThanMaximum:
                        return "zulässiges Maximum überschritten";
                    case eType.LowerThanMinimum:
                        return "zulässiges Minimum unterschritten";
                    case eType.Increment:
                        return "Zahl nicht durch Inkrement ohne Rest teilbar";
                    case eType.Rounding:
                        return "Rundungsfehler größer als zulässig";
                    case eType.Overflow:
                        // Shows the decimal range, because Calculate reads the result as a
                        // decimal.
                        return string.Format("Überlauf (<{0} oder >{1})", decimal.MinValue, decimal.MaxValue);
                    case eType.PostProcessing:
                        return "Fehler beim Postprozessing";
                    case eType.ConstValue:
                        return "Ergebnisvariable ist eine Konstante";
                    case eType.Parser:
                        return "Fehler im Parser";
                    case eType.None:
                    case eType.OK:
                    case eType.Counter:
                    case eType.UserCancel:
                        // These kinds produce no reason text.
                        return "";
                    default:
                        return "unbekannter Fehler " + error.ToString();
                }
            }
        #endregion
        }

        #endregion

        #endregion

        #region Properties

        [Category("Display")]
        [DisplayName("Gleichungstext")]
        [Description("Vom Benutzer eingegebener Gleichungstext")]
        public string EquationTextUserInput
        {
            get 
            { 
                return _equationTextUserInput; 
            }
            // Normalises the text step by step, and the order matters. Example "a<= b*sin(x)":
            // removing blanks gives "a<=b*sin(x)". The closing bracket gets a trailing blank,
            // giving "a<=b*sin(x) ". Operators are spaced, giving "a<=b * sin(x) ". The comparison
            // is spaced, giving "a <= b * sin(x) ". Collapsing and trimming gives "a <= b *
            // sin(x)". A null value makes Regex.Replace throw.
            set
            {
                //****** Bringe durch Regex in "parserfreundliche Form" unter Beachtung von Funktionsnamen

                value = Regex.Replace(value, @"\s+",string.Empty);         // Alle Blanks entfernen
                // All whitespace was removed on the previous line, so each ; gets its following
                // blank back here.
                value = Regex.Replace(value, @";", "; ", RegexOptions.IgnoreCase);         // Leerzeichen nach ; zur Trennung einlassen

                // The parser is created with empty text only to obtain its function names. They
                // are joined into one alternation group, so the \b anchors in the patterns below
                // apply to every name.
                string mathFunctions = string.Join("|", MathParser.GetParser("").GetFunctions()).AddRoundBrackets();
                value = Regex.Replace(value, @"\b" + mathFunctions + @"\b", match => { return match.Value.ToLower(); }, RegexOptions.IgnoreCase);    // alle Funktionen in Kleinbuchstaben wandeln
                // The negative lookbehind leaves the bracket of a function call attached to the
                // function name, so "sin(" stays intact while "a(" becomes "a (".
                value = Regex.Replace(value, @"(?<!\b" + mathFunctions + @"\b)[\(\[\{]+", match => { return " " + match.Value; }, RegexOptions.IgnoreCase);                      // Blank vor öffnender Klammer einlassen, wenn verdeckt durch Funktionsnamen

                value = Regex.Replace(value, @"[\)\]\}}]+", match => { return match.Value + " "; });                                    // Blank nach schließender Klammer
                value = Regex.Replace(value, @"[\+\-\*\/\·\:\÷]", match => { return " " + match.Value + " "; });                        // Blanks neben Operator (+-*/) einfügen
                value = Regex.Replace(value, @"(<>|<=|>=|=|<|>|&|\|)+", match => { return " " + match.Value.Replace(" ", "") + " "; });  // Blanks neben Bool-Operator einfügen (für \"a<=b\" wäre ansonsten \"a< =b\" möglich)

                value = Regex.Replace(value, @"\s+", " ").Trim();         // Zwischenalle Blanks auf ein Zeichen reduzieren, ggf außenstehende Blanks entfernen

                // Compares against the normalised form, so text that differs only in spacing or
                // function-name case is not counted as a change.
                DirtyFlag = (_equationTextUserInput != value);
                _equationTextUserInput = value;
                OnPropertyChanged("EquationTextUserInput");
            }
        }

        [Browsable(false)]
        [Category("Display")]
        [DisplayName("Gleichungstext")]
        [Description("Vom Benutzer eingegebener Gleichungstext für den Parser aufbereitet")]
        public string EquationTextForParser 
        { 
            get     
            { 
                // Blank input returns empty text without calling the converter.
                if (string.IsNullOrWhiteSpace(_equationTextUserInput)) return string.Empty;
                return MathParser.ConvertToTextForParser(_equationTextUserInput);
            } 
        }

        [Category("Display")]
        [DisplayName("Gleichungstext")]
        [Description("Umgestellter Gleichungstext, der eigentlich ausgeben wird. Macht Sinn z.B. bei Brüchen: ausgegeben wird Var1/Var2=Var3 aber zum Rechnen ist Var2*Var2=Var1 besser.")]
        public string DisplayEquationText
        {
            get 
            { 
                return _displayEquationText; 
            }
            set
            {
                // Trim requires a non-null value.
                _displayEquationText = value.Trim();
                OnPropertyChanged("DisplayEquationText");
            }
        }
        
        /// <summary>
        /// Target variable that Calculate and CalculateDirectly write into. Calculate,
        /// checkBoundarys, OptimizeCalcCountMax and GetIncrementProblemQuote dereference it without
        /// a null check.
        /// </summary>
        public Variable Result
        {
            get 
            { 
                return _result; 
            }
            set 
            {
                _result = value;
                OnPropertyChanged("Result");
            }
        }

        /// <summary>
        /// The validator only constrains edits made in the property grid. OptimizeCalcCountMax
        /// assigns this setter directly.
        /// </summary>
        [Category("Calculation")]
        [DisplayName("Berechnungen max.")]
        [Description("Maximal Anzahl der Berechnungsdurchläufe bis abgebrochen wird (max. 5000)")]
        [PropertyValidator(typeof(PropertyValidatorMinMax), 1, 500)]
        public int CalcCountMax 
        { 
            get 
            { 
                return _calcCountMax; 
            } 
            set
            {
                _calcCountMax = value;
                OnPropertyChanged("CalcCountMax");
            }
        }

        [Category("Calculation")]
        [DisplayName("Berechnungsdauer")]
        [Description("Kumulierte Dauer zur Berechnung dieser Gleichung, bis unter Einhaltung aller Randbedingungen eine Lösung gefunden wurde.")]
        public double CalcDurationCumulate 
        { 
            get 
            { 
                return _calcDurationCumulate; 
            } 
            set
            {
                _calcDurationCumulate = value;
            } 
        }


        /// <summary>
        /// Reset at the start of every Calculate and incremented once per attempt, so afterwards it
        /// holds the number of attempts made.
        /// </summary>
        [Category("Calculation")]
        [DisplayName("Berechnungzähler")]
        [Description("Anzahl der druchgeführten Berechnungenschleifen")]
        [Browsable(false)]
        public int CalcCount { get; set; } = 0;
        
        [Category("Calculation")]
        [DisplayName("Berechnungszähler (Sum)")]
        [Description("Anzahl der insgesamt durchfgefühten Berechnungen, die alle Bedingungen erfüllt wurden (Wiederholung bei Neuberechnung der Aufgabe inklusive)")]
        public int CalcCountCumulate 
        { 
            get 
            { 
                return _calcCountCumulate; 
            } 
            set
            {
                _calcCountCumulate = value;
            } 
        }

        [Category("Calculation")]
        [DisplayName("ID")]
        [Description("Reihenfolge der Gleichungsberechnung")]
        public int ID 
        { 
            get 
            { 
                return _id; 
            } 
            set
            {
                _id = value;
                OnPropertyChanged("ID");
            }
        }

        [Category("Allgemeine Eigenschaften")]
        [DisplayName("Winkelangabe")]
        [Description("Legt fest, wie Winkelfunktionen berechnet werden")]
        [PropertyValueDisplayedAs("Gradmaß", "Bogenmaß")]
        public bool CalcDegree
        {
            get
            {
                return _calcDegree;
            }
            set
            {
                _calcDegree = value;
                // Changing the angle mode always marks the equation dirty. It takes effect on the
                // next Init or exercise calculation, which copy it into the parser.
                DirtyFlag = true;
            }
        }


        /// <summary>
        /// Never returns null, because a fresh ResultError with zeroed counts is created on first
        /// access.
        /// </summary>
        public ResultError Error 
        {
            get
            {
                if (_error == null) _error = new ResultError();
                return _error;
            }
            set
            {
                _error = value;
            }
        }

        /// <summary>
        /// Hides the base property with an Exercise-typed view. The cast yields null if the base
        /// parent is not an Exercise, and most methods here dereference Parent.
        /// </summary>
        public new Exercise Parent
        {
            get
            {
                return base.Parent as Exercise;
            }
            set
            {
                base.Parent = value;
            }
        }

        public MathParser.Parser Parser
        {
            get
            {
                return _parser;
            }
            set
            {
                _parser = value;
            }
        }
        
        #endregion

        #region Standard Methods
        /// <summary>
        /// Parser remains null until Init, or until the first Calculate or CalculateDirectly.
        /// </summary>
        public Equation(Exercise parent)
            : base(parent)
        {
        }

        #endregion

        #region Methods
        /// <summary>
        /// Replaces every whole-word, case-insensitive occurrence of each variable name, including
        /// the result variable's, with that variable's formatted string. Example: "c = a + b" with
        /// a formatted as "3" becomes "c = 3 + b".
        /// </summary>
        public string ToString(eDisplayFormats format = eDisplayFormats.None)
        {
            string result = EquationTextUserInput;

            var resultVariableResult = format.HasFlag(eDisplayFormats.EquationResult) ? Result.ToString(format) : "";

            foreach (Variable v in GetVariables(true).ToArray())
            {
                var vValue = v.ToString(format);
                result = Regex.Replace(result, @"\b" + v.DisplayName + @"\b", vValue, RegexOptions.IgnoreCase);
            }

            return result;
        }
        
        #region Prepare calculation
        /// <summary>
        /// Builds a parser from the parser text, copies the angle mode, and turns optimisation off.
        /// It then replaces the error statistics, zeroes the counters, and clears IsValueFixed on
        /// every input and on the result.
        /// </summary>
        public void Init()
        {
            Parser = MathParser.GetParser(EquationTextForParser);
            Parser.CalcDegree = CalcDegree;
            Parser.OptimizationOn = false;

            Error = new ResultError();

            CalcCount = 0;
            CalcCountCumulate = 0;
            CalcDurationCumulate = 0;

            foreach (Variable v in GetVariables(true))
                v.IsValueFixed = false;
        }

        /// <summary>
        /// Find valid values within boundaries defined by the user for each variable
        /// </summary>
        public void Calculate()
        {
            // Lazy initialisation, so the angle mode and text in use are those current at this
            // first call.
            if (Parser == null) Init();
 
            // Inputs only, without the result. The array is taken once and reused by every
            // iteration.
            Variable[] variables = GetVariables(false).ToArray();
            
            CalcCount = 0;
            // A do-while loop, so at least one attempt runs even when CalcCountMax is zero or
            // negative.
            do
            {
                CalcCount++;

                // Cleared each pass so the test after the try block sees only this attempt's
                // outcome.
                Error.LastType = ResultError.eType.None;
                Error.LastText = string.Empty;

                try
                {
                    // Each input gets a new random value, which is passed to the parser under its
                    // display name in SI units before the result is evaluated.
                    foreach (Variable v in variables)
                    {
                        v.Randomize();
                        Parser.SetVariable(v.DisplayName, v.SIValue);
                    }

                    Result.SIValue = Parser.ValueAsDecimal;
                }
                catch (MathParser.ParserException e)
                {
                    // Each failure kind is counted and recorded as the last type. The loop then
                    // continues with new random values instead of stopping.
                    Error.ErrorCount[ResultError.eType.Parser]++;
                    Error.LastType = ResultError.eType.Parser;
                    Error.LastText = e.Message;
                }
                catch (DivideByZeroException e)
                {
                    Error.ErrorCount[ResultError.eType.DivisionByZero]++;
                    Error.LastType = ResultError.eType.DivisionByZero;
                    Error.LastText = e.Message;
                }
                catch (OverflowException e)
                {
                    Error.ErrorCount[ResultError.eType.Overflow]++;
                    Error.LastType = ResultError.eType.Overflow;
                    Error.LastText = e.Message;
                }
                catch (Exception e)
                {
                    Error.LastText = e.Message;
                    // A message equal to this marker is classified as a constant value; any other
                    // message is Unknown.
                    if (e.Message == "CnstVal")
                    {
                        Error.ErrorCount[ResultError.eType.ConstValue]++;
                        Error.LastType = ResultError.eType.ConstValue;
                    }
                    else
                    {
                        Error.ErrorCount[ResultError.eType.Unknown]++;
                        Error.LastType = ResultError.eType.Unknown;
                    }
                }

                // Only an attempt that evaluated cleanly is boundary-checked.
                if (Error.LastType == ResultError.eType.None)
                {
                    // checkBoundarys runs before the IgnoreBoundaryCheck test. Its failure
                    // counters are therefore still incremented even when the check is ignored.
                    if (checkBoundarys() || Parent.IgnoreBoundaryCheck)
                    {
                        Error.LastType = ResultError.eType.OK;
                        break;
                    }

                    // With no inputs, allDefaultOrConstant returns true, because All is true on an
                    // empty set. With UseDefaultValues on, this is the branch that ends such an
                    // equation; checkBoundarys only takes its own shortcut when inputs exist.
                    bool useDefaultValue = Parent.UseDefaultValues && allDefaultOrConstant(variables);
                    if (useDefaultValue)
                    {
                        break;
                    }

                    // Counts rejected attempts that will be retried.
                    Error.ErrorCount[ResultError.eType.Counter]++;
                }

                // Runs after failed evaluations too, and it overwrites LastType. When no input can
                // change, a retry would repeat the same result, so the loop stops after the first
                // attempt.
                if (variables.Count() == 0 || variables.All(v => v.IsValueFixed || v.IsConstant()))
                {
                    Error.ErrorCount[ResultError.eType.AllValuesFixedLoop]++;
                    Error.LastType = ResultError.eType.AllValuesFixedLoop;
                    break;  //Ergebnis bleibt im Zweifel konstant (Endlosschleife verhindern) und alle Gleichungsvariablen sind fixed oder konstant
                }

            } while (CalcCount < CalcCountMax);

            // Runs whether or not a valid result was found. It marks the inputs and the result as
            // fixed, so another equation that uses them counts them in its all-fixed check.
            foreach (Variable v in GetVariables(true).ToArray())
                v.IsValueFixed = true;
        }

        /// <summary>
        /// A single evaluation with optional re-randomizing. It returns true whenever evaluation
        /// throws nothing, even if checkBoundarys rejects the result, although that check still
        /// updates the Error counts. Any exception yields false and is not recorded.
        /// </summary>
        public bool CalculateDirectly(bool randomize)
        {
            if (Parser == null) Init();

            try
            {
                var variables = GetVariables(false).ToArray();
                foreach (Variable v in variables)
                {
                    if (randomize) v.Randomize();
                    Parser.SetVariable(v.DisplayName, v.SIValue);
                }
                Result.SIValue = Parser.ValueAsDecimal;

                if (!Parent.IgnoreBoundaryCheck) checkBoundarys();

                return true;
            }
            catch (Exception) { return false; }
        }
        
        /// <summary>Jede Variable hat einen Standardwert oder ist konstant.</summary>
        private static bool allDefaultOrConstant(Variable[] variables) =>
            variables.All(v => v.DefaultValue.HasValue || v.IsConstant());

        /// <summary>
        /// Tests in a fixed order: default-value shortcut, range, increment, rounding. The first
        /// failure increments its counter, sets LastType and returns false. Range and increment use
        /// Value, while rounding uses SIValue.
        /// </summary>
        private bool checkBoundarys()
        {
            // When every variable has a default value or is a constant, the check passes at once,
            // so range, increment and rounding are not tested in that mode.
            if (Parent.UseDefaultValues)
            {
                var variables = GetVariables(false).ToArray();
                if (variables.Length > 0 && allDefaultOrConstant(variables))
                    return true;
            }

            if (Result.IsRangeChecked)
            {
                if (Result.Value < Result.Minimum)
                {
                    Error.ErrorCount[ResultError.eType.LowerThanMinimum]++;
                    Error.LastType = ResultError.eType.LowerThanMinimum;
                    return false;
                }
                if (Result.Value > Result.Maximum)
                {
                    Error.ErrorCount[ResultError.eType.HigherThanMaximum]++;
                    Error.LastType = ResultError.eType.HigherThanMaximum;
                    return false;
                }
            }

            if (Result.IsIncremented)
            {
                if (Result.ContentType == Variable.eContentType.DateTime)
                {
                    // A DateTime result must pass this date check and then also the numeric
                    // increment check below.
                    if (!Result.ValueDateTime.IsDivisible(Result.ValueIncrementDateTime))
                    {
                        Error.ErrorCount[ResultError.eType.Increment]++;
                        Error.LastType = ResultError.eType.Increment;
                        return false;
                    }
                }

                if (!Result.Value.IsDivisible(Result.ValueIncrement))
                {
                    Error.ErrorCount[ResultError.eType.Increment]++;
                    Error.LastType = ResultError.eType.Increment;
                    return false;
                }
            }

            if (Result.IsRounded && Result.IsRoundTolerable)
            {
                // Example: SIValue 2.3456 with 2 decimal places rounds to 2.35, a deviation of
                // 0.0044. With MaxRoundTolerance 0.001 the attempt is rejected.
                decimal rounded = Math.Round(Result.SIValue, Result.DecimalPlaces);

                if (Math.Abs(rounded - Result.SIValue) > Result.MaxRoundTolerance)
                {
                    Error.ErrorCount[ResultError.eType.Rounding]++;
                    Error.LastType = ResultError.eType.Rounding;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Sets the iteration cap to the lowest of three values: the Euclidean norm of the inputs'
        /// value counts, the result's step count, and maximum. Example: two inputs 0..10 with step
        /// 1 give dx 11 each and sqrt(242) ≈ 15. A result 0..100 with step 5 gives 21 steps. The
        /// cap becomes min(15, 21, 1000) = 15. With no inputs the norm is 0, so the cap becomes 0.
        /// </summary>
        public void OptimizeCalcCountMax(long maximum = 1000)
        {
            if (Result == null) return;

            var variables = GetVariables(false).ToArray();

            // Any non-incremented input can take a practically unlimited number of values, so the
            // full maximum is used.
            if (variables.Any(v => !v.IsIncremented))
            {
                CalcCountMax = (int)maximum;
                return;
            }

            List<long> dx = new List<long>();
            foreach (Variable v in variables)
            {
                dx.Add(Equation.dx(v));
            }
            
            long dxMaximum = (long)Math.Sqrt(dx.Sum(c => c*c));
            // A non-incremented result contributes int.MaxValue, so it never limits the cap.
            long ResultSteps =  Result.IsIncremented ? (long)((Result.Maximum - Result.Minimum)/Result.ValueIncrement + decimal.One) : int.MaxValue;
            CalcCountMax = (int)Math.Min(Math.Min(dxMaximum, ResultSteps), maximum);
        }
        #endregion

        #region Evaluate Methods

        /// <summary>
        /// Deferred: each enumeration re-runs the case-insensitive whole-word match of every parent
        /// variable's display name against the user text. Matches are returned sorted by name and
        /// then de-duplicated. The result is appended last when requested, which is why
        /// GetVariables(true) has the result at the end.
        /// </summary>
        public IEnumerable<Variable> GetVariables(bool includeResult)
        {
            var variables = Parent.Variables.Where(variable => Regex.IsMatch(EquationTextUserInput, variable.DisplayName.Frames(@"\b"), RegexOptions.IgnoreCase))
                                 .OrderBy(variable => variable.DisplayName);

            foreach (Variable variable in variables.Distinct())
                yield return variable;

            if (includeResult && Result != null) yield return Result;
        }

        /// <summary>
        /// Returns all variables with not yet a defined DisplayName
        /// </summary>
        /// <returns>variables which need to be defined (Variables with DisplayName == "")</returns>
        /// <remarks>All variable names within an equation must have a unique identification given by their Name.</remarks>
        public IEnumerable<string> GetUndefinedVariables()
        {
            // Names the parser finds in the parser text that have no variable of that display name
            // in the parent Exercise.
            var variableDisplayNames = MathParser.Parser.GetVariables(EquationTextForParser);
            foreach (string variableDisplayName in variableDisplayNames)
            {
                if (Parent.GetVariableByDisplayName(variableDisplayName) == null)
                    yield return variableDisplayName;
            }
        }

        /// <summary>
        /// Candidates for this equation's result are the parent's variables that are not used, as
        /// input or result, by any equation with a lower ID, and not used as an input here. They
        /// are sorted by name.
        /// </summary>
        public IEnumerable<Variable> GetUsableResultVariables()
        {
            var equations = Parent.Equations.OrderBy(e => e.ID).Where(e => e.ID < ID);
            var variablesPre = equations.SelectMany(e => e.GetVariables(true));
            var variablesActual = GetVariables(false);
            var variablesReference = variablesPre.Union(variablesActual);

            return Parent.Variables.Except(variablesReference).OrderBy(v => v.DisplayName);
        }
        #endregion

        /// <summary>
        /// Runs countMax randomized direct evaluations and returns the share whose Value is not
        /// divisible by the increment. Example: 30 of 100 gives 0.3. Failed evaluations are in the
        /// denominator but never counted as errors, and countMax 0 gives NaN. Each run overwrites
        /// the variables' values and can add to the Error counts.
        /// </summary>
        public float GetIncrementProblemQuote(int countMax = 100)
        {
            if (!Result.IsIncremented) return 0;

            int countError = 0;
            for (int i = 0; i < countMax; i++)
            {
                if (CalculateDirectly(true))
                {
                    if (!Result.Value.IsDivisible(Result.ValueIncrement)) countError++;
                }
            }

            return (float)countError / (float)countMax;
        }

        public void NormaliseVariableDisplayNames()
        {
            foreach (Variable v in GetVariables(true))
            {
                // Rewrites every case variant of the name to the variable's exact display name.
                // Each assignment goes through the setter, which re-normalises the text and
                // updates DirtyFlag.
                EquationTextUserInput = Regex.Replace(EquationTextUserInput, v.DisplayName.Frames(@"\b"), v.DisplayName, RegexOptions.IgnoreCase);
            }
        }

        /// <summary>
        /// Blocks the move when an equation at or after newID produces a result this equation uses
        /// as input. It also blocks the move when an equation at or before newID uses this
        /// equation's result. Example: ID 3 uses the result of ID 2, so a move to 2 is refused. On
        /// refusal a message is shown and false is returned.
        /// </summary>
        public bool IsReorderable(int newID)
        {
            bool result = true;

            //für die bereits berechneten Gleichungen muss der Result fixed sein
            var testEquation = Parent.Equations.Where(equation => newID <= equation.ID && this != equation && GetVariables(false).Contains(equation.Result));
            if (testEquation.Count() > 0) result = false;

            //für die noch zu berechnenden gleichungen muss der Result fixed sein
            testEquation = Parent.Equations.Where(equation => newID >= equation.ID && this != equation && equation.GetVariables(false).Contains(Result));
            if (testEquation.Count() > 0) result = false;

            if (!result)
            {
                string text = @"Die Verschiebung ist nicht möglich. Die Ergebnisvariable der Gleichung wird".AddLF()
                              + @"in mindestens einer weiteren Gleichung verwendet. Eine Gleichung muss immer".AddLF()
                              + "vor".AddHtmlTag("b") + @" der weiteren Verwendung ihrer Ergebnisvariable platziert sein.";
                ShowMessage.Information(text);
            }

            return result;
        }

        public bool IsDeletable()
        {
            // Any other equation that takes this result as an input blocks deletion, and a message
            // is shown.
            var equations = Parent.Equations.Where(equation =>  ID != equation.ID && equation.GetVariables(false).Contains(Result));

            if (equations.Count() > 0)
            {
                string text = @"Die Gleichung kann nicht gelöscht werden, da das Ergebnis ".AddLF()
                              + @"der Gleichung noch in mindestens einer weiteren Gleichung ".AddLF()
                              + @"als Variable verwendet wird.";
                ShowMessage.Information(text);
            }

            return equations.Count() == 0;
        }

        /// <summary>
        /// Number of distinct values a variable can take: 1 for a locked variable, steps in the
        /// range for an incremented one, and int.MaxValue otherwise. Example: 0..10 with increment
        /// 0.5 gives 21. A zero increment makes the decimal division throw DivideByZeroException.
        /// </summary>
        internal static long dx(Variable variable)
        {
            if (variable.IsLocked) return 1;                                                            //locked Variablen haben keinen weiteren Performancenachteil
            if (variable.IsIncremented) return  (long)((variable.Maximum - variable.Minimum) / variable.ValueIncrement + decimal.One);  //es kann aus dieser Variablen höchstens x Zufallszahlen Ergeben wobei x aus der Größe des Bereichs (Min/Max) geteilt durch Inkrement entsteht
            return int.MaxValue;
        }
        #endregion
    }
}
