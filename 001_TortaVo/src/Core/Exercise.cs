/*
 * Models one exercise of a project: its variables, equations, text contents and diagrams, plus the
 * settings that control how it is calculated. Calculate runs preProcessing (seeding the
 * randomizer, unfixing variables, validating equations and building their parsers) and then
 * recalculates all enabled equations in ID order until one pass succeeds or a count or time limit
 * is reached. After the loop it recalculates each equation once, runs the rounding check on a
 * serialized copy and shows information messages for settings and errors. The Add, Remove and
 * lookup methods keep the element lists, equation IDs and display names consistent and set
 * DirtyFlag whenever they change something.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using AlleTec;
using AlleTec.Extensions;
using AlleTec.System2.Math2;

using VisualHint.SmartPropertyGrid;

namespace TortaVo.Core
{
    [Serializable()]
    public class Exercise : BasicExercise, ICalculation
    {
        /// <summary>
        /// Used as bit flags: ALL is Variables | TextContents, and Calculate tests each part with
        /// HasFlag.
        /// </summary>
        public enum eCalcModes
        {
            Variables = 1,
            TextContents = 2,
            ALL = 3
        }

        public enum eExerciseType
        {
            NotDefined,
            VariableAndEquations,
            NumberVariableOnly,
            TextVariablesOnly,
            TextOnly,
            MultipleChoice
        }

        public enum eVariablesSortedBy
        {
            Default,
            DisplayName,
            PhysicalQuantityThenDisplayName
        }

        public static string FileExtension = ".mpse";

        /// <summary>
        /// Expanded is bit 30 (1 &lt;&lt; 30), and ALL is Int32.MaxValue, which sets every bit from
        /// 0 to 30.
        /// </summary>
        [Flags]
        public enum eVisibilities
	    {
            None = 0,
            Expanded = 1073741824,
            ALL = Int32.MaxValue
	    };
	    public static Exercise.eVisibilities Visibilities = Exercise.eVisibilities.None;

        /// <summary>
        /// Kept as the enum member's name rather than the enum itself, so the getter has to parse
        /// it back.
        /// </summary>
        private string _exerciseType = eExerciseType.NotDefined.ToString();
        [Category("Eigenschaften"), DisplayName("Aufgabentyp"), Description("Typ der Aufgabe (Textaufgabe, passiver Text, Multiple Choice ...")]
        [PropertyFeel("list")]
        public eExerciseType ExerciseType
        {
            // Parsing ignores case, and any stored text that names no member reads back as
            // NotDefined instead of throwing.
            get
            {
                eExerciseType a;
                return (Enum.TryParse<eExerciseType>(_exerciseType, true, out a) ? a : eExerciseType.NotDefined);
            }
            set { _exerciseType = value.ToString(); DirtyFlag = true; }
        }

        // true = use UserCanceled-Calculation
        [NonSerialized()]
        public bool CalcUserCanceled = false;

        /// <summary>
        /// Holds a seed, but preProcessing seeds the randomizer from IsRandomReset, not from this
        /// value.
        /// </summary>
        public int SeedValue
        {
            get;set;
        }

        public Variable LatestVariable
        {
            get;set;
        }

        public Variable LatestEquation
        {
            get;set;
        }

        public Variable LatestTextContent
        {
            get;set;
        }

        private List<Variable> _variables = null;
        [Category("Eigenschaften"), DisplayName("Variablen"), Description("Liste der Variablen, die in dieser Aufgabe verwendet werden")]
        public List<Variable> Variables
        {
            // Created on first read, so callers never get null; the same applies to TextContents,
            // Diagrams and Results.
            get
            {
                if (_variables == null) _variables = new List<Variable>();
                return _variables;
            }
            set { _variables = value; OnPropertyChanged("Variables"); }
        }

        private List<Equation> _equations = null;
        [Category("Eigenschaften"), DisplayName("Gleichungen"), Description("Liste der Gleichungen, die in dieser Aufgabe verwendet werden")]
        public List<Equation> Equations
        {
            // Each read replaces the backing list with a new list sorted by ID and returns that
            // list. Adding to the returned list therefore changes the stored equations, but a
            // reference kept from an earlier read is no longer the stored list after the next
            // read.
            get
            {
                if (_equations == null) _equations = new List<Equation>();
                _equations = _equations.OrderBy(e => e.ID).ToList();
                return _equations;
            }
            set { _equations = value; OnPropertyChanged("Equations"); }
        }

        private List<TextContent> _textContents = null;
        [Category("Eigenschaften"), DisplayName("Textelemente"), Description("Liste der Texte, die entweder als Zufallstexte oder als berechnete Text in dieser Aufgabe verwendet werden.")]
        public List<TextContent> TextContents
        {
            get
            {
                if (_textContents == null) _textContents = new List<TextContent>();
                return _textContents;
            }
            set { _textContents = value; OnPropertyChanged("TextContents"); }
        }

        private bool _useDefaultValues = false;
        [Category("Information"),
        DisplayName("Defaultwerte nehmen"),
        Description("Verwendet zur Berechnung der Aufgabe Defaultwerte bei den Variablen (sofern festgelegt). Die Variablen werden also nicht randomisiert."),
        PropertyFeel("checkbox"),
        PropertyLook(typeof(PropertyCheckboxLook)),
        PropertyValueDisplayedAs(new string[]{"",""})]
        public bool UseDefaultValues
        {
            get { return _useDefaultValues; }
            set { _useDefaultValues = value; }
        }

        private bool _ignoreBoundaryCheck = false;
        [Category("Information"),
        DisplayName("Ignoriere Randbedingungen"),
        Description("Die Randbedingungen bei den Ergebnisvariablen müssen nicht eingehalten werden."),
        PropertyFeel("checkbox"),
        PropertyLook(typeof(PropertyCheckboxLook)),
        PropertyValueDisplayedAs(new string[] { "", "" })]
        public bool IgnoreBoundaryCheck
        {
            get { return _ignoreBoundaryCheck; }
            set { _ignoreBoundaryCheck = value; }
        }

        private List<Diagram> _diagrams = null;
        [Category("Eigenschaften"), DisplayName("Diagrammliste"), Description("Liste der (berechneten) Diagramme, die in dieser Aufgabe dargestellt werden")]
        public List<Diagram> Diagrams
        {
            get
            {
                if (_diagrams == null) _diagrams = new List<Diagram>();
                return _diagrams;
            }
            set { _diagrams = value; OnPropertyChanged("Diagrams"); }
        }

        private string _createCultureName = CultureInfo.CurrentCulture.Name;
        [Category("Eigenschaften"), DisplayName("Sprachkennung"), Description("Länderkennung für die formatierte Variablenausgabe")]
        public string CreateCultureName
        {
            // The setter trims the assigned name, so a value with surrounding spaces is stored
            // without them.
            get { return _createCultureName; }
            set { _createCultureName = value.Trim(); OnPropertyChanged("CreateCultureName"); }
        }

        private List<Dictionary<string,decimal>> _results;
        public List<Dictionary<string,decimal>> Results
        {
            get 
            {
                if (_results == null) _results = new List<Dictionary<string, decimal>>();
                return _results; 
            }
            set { _results = value; OnPropertyChanged("Results"); }
        }

        /// <summary>
        /// Calculate sets this to false at the start of each pass and to true only when every
        /// enabled equation finishes a pass without error.
        /// </summary>
        [Category("Eigenschaften"), DisplayName("Berechnung OK"), Description("Die letzte Berechnung war ok oder nicht")]
        public bool LastCalculationsOK
        {
            get;
            set;
        } = false;

        /// <summary>
        /// Reset to 0 by Calculate and incremented once per pass, so after a run it shows how many
        /// passes were needed or allowed.
        /// </summary>
        [Category("Calculation"), DisplayName("Berechnungzähler"), Description("Anzahl der druchgeführten Berechnungenschleifen")]
        public int CalcCount
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// The validator limits edits through the property grid to 1..10000; code that sets this
        /// directly bypasses the validator.
        /// </summary>
        private int _calcCountMax = 1000;
        [Category("Calculation"), DisplayName("Berechnungen max."), Description("Maximal Anzahl der Berechnungsdurchläufe bis abgebrochen wird (max. 10000)")]
        [PropertyValidator(typeof(PropertyValidatorMinMax), new object[] { 1, 10000 })]
        public int CalcCountMax
        {
            get { return _calcCountMax; }
            set { _calcCountMax = value; OnPropertyChanged("CalcCountMax"); }
        }

        private double _calcDurationCumulate = 0;
        [Category("Calculation"), DisplayName("Rechendauer [s]"), Description("Benötigte Berechnungsdauer in Sekunden")]
        public double CalcDurationCumulate
        {
            // Only the getter rounds, to three decimals. Calculate adds to this with +=, so each
            // pass adds its new time to the rounded earlier total.
            get { return Math.Round(_calcDurationCumulate, 3); }
            set { _calcDurationCumulate = value; }
        }

        /// <summary>
        /// Calculate ends its loop once the summed time of the failed passes is greater than this
        /// limit.
        /// </summary>
        private double _calcDurationMax = 10;
        [Category("Calculation"), DisplayName("Max. Rechendauer [s]"), Description("Maximal zulässige Berechnungsdauer in Sekunden, nach der abgebrochen wird (0,5s .. 300s)")]
        [PropertyValidator(typeof(PropertyValidatorMinMax), new object[] { 0.5, 300.0 })]
        public double CalcDurationMax
        {
            get { return _calcDurationMax; }
            set { _calcDurationMax = value; OnPropertyChanged("CalcDurationMax"); }
        }

        [Category("Mathematical"), DisplayName("Reset Randomizer"), Description("Zufallsgenerator startet neu, um reproduzierbare Werte zu erhalten. Wird anschließend wieder zurückgesetzt, sonst gäbe es keine Varianz in den Werten.")]
        [PropertyFeel("checkbox")]
        [PropertyLook(typeof(PropertyCheckboxLook))]
        [PropertyValueDisplayedAs(new string[] { "", "" })]
        public bool IsRandomReset
        {
            // When true, preProcessing seeds the randomizer with a fixed value so runs can be
            // repeated. Calculate sets it back to false only when it reaches its end, so an early
            // return leaves it set.
            get; set;
        } = false;

        private Bitmap _thumbnail = null;
        [Browsable(false)]
        public Bitmap Thumbnail
        {
            get { return _thumbnail; }
            set { _thumbnail = value; OnPropertyChanged("Thumbnail"); }
        }

        [Browsable(false)]
        public string ExerciseText
        {
            get;set;
        } = string.Empty;

        [Browsable(false)]
        public string SolutionText
        {
            get;set;
        } = string.Empty;

        /// <summary>
        /// Parent-Project
        /// </summary>
        public new Project Parent
        {
            // Hides the base Parent and casts it; if the base parent is not a Project, this
            // returns null.
            get { return base.Parent as Project; }
            set { base.Parent = value; }
        }

        public Exercise(Project parent)
            : base(parent)
        {
            Title = "Aufgabe";
            TitleSolution = "Lösung(en)";
        }


        /// <summary>
        /// Prepares a run and returns false when the exercise is disabled or the equation checks
        /// fail. Timing and the cancel flag are reset first. Then the randomizer is seeded, either
        /// with the fixed value or with a random one. Each variable gets its minimum/maximum
        /// checked and is unfixed.
        /// </summary>
        private bool preProcessing(bool withEquations = true)
        {
            if (Enabled == false) return false;
            CalcDurationCumulate = 0;
            CalcUserCanceled = false;

            // The random seed is drawn from the randomizer itself before the reset, so an exercise
            // that is not flagged gets new values on every run.
            Randomizer.Reset(IsRandomReset ? 27071958 : Randomizer.Next(2147483646));
            foreach (Variable variable in Variables)
            {
                variable.CheckMinLowerMax();
                variable.IsValueFixed = false;
            }

            // The equation checks come after the variable reset, so a failed check still leaves
            // every variable unfixed.
            // Random texts alone need no equations.
            if (withEquations && !checkEquations()) return false;

            // Parsers are built only after checkEquations has passed, so normally no parser is
            // built from text that failed the syntax check. Each enabled equation gets a new
            // parser, a new error record and zeroed counters, so statistics from earlier runs do
            // not carry over.
            foreach (Equation equation in GetUsedEquations())
            {
                equation.Parser = MathParser.GetParser(equation.EquationTextForParser);
                equation.Parser.CalcDegree = equation.CalcDegree;
                equation.Parser.OptimizationOn = false;
                equation.Error = new Equation.ResultError();
                equation.CalcCountCumulate = 0;
                equation.CalcDurationCumulate = 0;
            }

            return true;
        }

        /// <summary>
        /// Runs on a serialized copy, so recalculating there leaves this exercise's values
        /// unchanged. For each enabled equation whose result is rounded, the copy computes the
        /// result, rounds it and compares it with this exercise's value after the same rounding.
        /// Example with 2 places: a copy result of 3.14159 becomes 3.14; a stored 3.1449 also
        /// rounds to 3.14 and passes, but a stored 3.146 rounds to 3.15 and fails.
        /// </summary>
        private bool postProzessingRoundingsCheck()
        {
            Exercise exerciseTemp = AlleTec.Serialisierer.GetCopy<Exercise>(this);
            // The copy needs its parent links restored before its equations can look up their
            // variables.
            exerciseTemp.RefreshParents();

            foreach (Equation equation in exerciseTemp.GetUsedEquations())
            {
                if (equation.Result.IsRounded == false) continue;

                equation.CalculateDirectly(false);
                // rounding to this variable
                equation.Result.Value = Math.Round(equation.Result.Value, equation.Result.DecimalPlaces);
                decimal resultcheck = GetVariableByName(equation.Result.Name).Value;
                decimal resultchecked = Math.Round(resultcheck, equation.Result.DecimalPlaces);
                if (equation.Result.Value != resultchecked)
                {
                    // The failure is recorded on this exercise's equation, found by name, not on
                    // the copy, which is discarded. The first mismatch stops the check.
                    Equation eq = GetElementByName(equation.Name) as Equation;

                    eq.Error.ErrorCount[Equation.ResultError.eType.Parser]++;
                    eq.Error.LastType = Equation.ResultError.eType.Parser;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs checks one after another and stops at the first one that fails, after showing a
        /// message: no enabled equations, disabled equations the user does not want to accept,
        /// syntax errors, undefined variables, or a missing result variable. Only the
        /// disabled-equation check asks the user; the others return false right away.
        /// </summary>
        private bool checkEquations()
        {
            if (GetUsedEquations().Count() == 0)
            {
                string str = "Es gibt keine (aktiverten) Gleichungen in dieser Aufgabe.";
                ShowMessage.Information(str);
                return false;
            }


            // Uses the full Equations list, because disabled equations are by definition missing
            // from GetUsedEquations.
            IEnumerable<string> result = Equations
                .Where(e => e.Enabled == false)
                .OrderBy(e => e.ID)
                .Select(e => (" - " + e.DisplayName).AddHtmlTag("b"));
            if (result.Count() > 0)
            {
                string str = "Es gibt mindestens eine deaktivierte Gleichung. Soll die Aufgabe trotzdem berechnet werden?".AddLF() +
                    "Das Ergebnis kann dann dadurch fehlerhaft sein.".AddLF(2) +
                    String.Join(Environment.NewLine, result);
                if (ShowMessage.QuestionYesNo(str) == DialogResult.No) return false;
            }


            result = GetUsedEquations()
                .Where(e => MathParser.IsValidEquationSyntax(e.EquationTextForParser) == false)
                .OrderBy(e=>e.ID)
                .Select(e => (" - " + e.DisplayName).AddHtmlTag("b"));

            if (result.Count() > 0)
            {
                string str = "Es gibt mindestens eine Gleichung mit Syntaxfehlern.".AddLF() +
                    "Die Berechnung kann deshalb nicht durchgeführt werden.".AddLF(2) +
                    String.Join(Environment.NewLine, result);
                ShowMessage.Warning(str);
                return false;
            }


            // A name used by several equations is listed once, because Distinct runs before the
            // case-insensitive sort.
            result = GetUsedEquations()
                .Where(e => e.GetUndefinedVariables().Count() > 0)
                .SelectMany(e => e.GetUndefinedVariables())
                .Distinct()
                .OrderBy(e => e, StringComparer.InvariantCultureIgnoreCase)
                .Select(e => (" - " + e).AddHtmlTag("b"));
            if (result.Count() > 0)
            {
                string str = "Es gibt mindestens eine Gleichung, mit undefinierten Variablen.".AddLF(2) +
                    String.Join(Environment.NewLine, result);
                ShowMessage.Warning(str);
                return false;
            }

            // An equation without a result variable cannot be solved, so this check blocks the run
            // instead of letting the loop fail every pass.
            result = GetUsedEquations()
                .Where(e => e.Result == null)
                .OrderBy(e=>e.DisplayName)
                .Select(e => (" - " + e.DisplayName).AddHtmlTag("b"));
            if (result.Count() > 0)
            {
                string str = "Es gibt mindestens eine Gleichung, bei der noch keine Ergebnisvariable definiert ist.".AddLF() +
                    String.Join(Environment.NewLine, result);
                ShowMessage.Warning(str);
                return false;
            }


            result = GetUsedEquations().
                Select((equation) => new { equation, quote = equation.GetIncrementProblemQuote(100) })
                .Where(a => a.quote > 0.8f)
                .OrderByDescending(a => a.quote)
                .Select(a => a.equation.DisplayName + " " + (a.quote.ToString("0.0%")).AddRoundBrackets());
            if (result.Count() > 0)
            {
                string str = "Gleichung(en) bei denen die Ergebnisvariable bei den Berechnungen".AddLF() +
                    "selten oder nie das erforderliche Inkrement erreichen (<20%):".AddLF() +
                    String.Join(" - ".AddLF(), result);
            }

            return true;
        }

        /// <summary>
        /// Runs one calculation in the given mode, draws the random texts when asked to, and for
        /// variables repeats full passes until one succeeds or a limit is reached.
        /// </summary>
        public void Calculate(eCalcModes calcMode)
        {
            // An exercise without equations only draws its random texts when texts are asked for.
            bool withEquations = calcMode.HasFlag(eCalcModes.Variables) && (Equations.Count > 0 || !calcMode.HasFlag(eCalcModes.TextContents));
            if (preProcessing(withEquations) == false) return;

            if (calcMode.HasFlag(eCalcModes.TextContents))
            {
                foreach (TextContent textcontent in TextContents)
                    textcontent.Randomize();
            }

            // A text-only run ends here, so the pass loop and the messages after it do not run.
            if (calcMode.HasFlag(eCalcModes.Variables) == false) return;

            AlleTec.TimeMesaurement stopwatch = AlleTec.TimeMesaurement.GetNewStopWatch();
            AlleTec.TimeMesaurement stopwatchEquations = AlleTec.TimeMesaurement.GetNewStopWatch();
            bool calcCountMaxReached = false;
            bool calcDurationMaxReached = false;
            CalcCount = 0;
            // Each pass unfixes all variables and calculates the enabled equations in ID order, so
            // values fixed in one pass do not constrain the next. A pass stops at the first
            // equation that reports an error.
            do
            {
                stopwatch.Restart();
                CalcCount++;
                LastCalculationsOK = false;

                foreach (Variable variable in Variables)
                    variable.IsValueFixed = false;

                foreach (Equation equation in GetUsedEquations())
                {
                    stopwatchEquations.Restart();
                    equation.Calculate();
                    equation.CalcCountCumulate += equation.CalcCount;
                    // Stored as whole milliseconds, so an equation that takes under 1 ms adds 0
                    // for that pass.
                    equation.CalcDurationCumulate += (int)stopwatchEquations.GetElapsedMilliseconds();
                    if (equation.Error.LastType != Equation.ResultError.eType.OK) break;
                }
                // This is true as well when there are no enabled equations, because All on an
                // empty sequence returns true, so such a run succeeds on its first pass.
                if (GetUsedEquations().All((eq) => eq.Error.LastType == Equation.ResultError.eType.OK) == true)
                {
                    LastCalculationsOK = true;
                    break;
                }
                // Only failed passes reach this line, so the duration limit counts the time spent
                // on failed passes.
                CalcDurationCumulate += (stopwatch.GetElapsedMilliseconds()) / 1000.0f;

                // The count test uses equality: with CalcCountMax = 1000 the loop stops after the
                // 1000th failed pass.
                calcCountMaxReached = CalcCount == CalcCountMax;
                calcDurationMaxReached = CalcDurationCumulate > CalcDurationMax;
            } while (calcCountMaxReached == false && calcDurationMaxReached == false);

            // After the loop each equation is computed once more. An equation that never ran in
            // the loop gets a count of 1, so its counters show at least one calculation.
            foreach (Equation equationTemp in GetUsedEquations())
            {
                equationTemp.CalculateDirectly(false);
                if (equationTemp.CalcCountCumulate == 0)
                {
                    equationTemp.CalcCount = 1;
                    equationTemp.CalcCountCumulate = equationTemp.CalcCountCumulate.GetMaximum(1);
                }
            }

            postProzessingRoundingsCheck();

            // These are information messages only: they report that bounds were ignored or that
            // default values were used, and they do not stop the run.
            if (IgnoreBoundaryCheck == true)
            {
                List<Variable> res = Variables.FindAll( v => v.IsResult() && (v.IsRangeChecked || v.IsIncremented || v.IsRounded));
                if (res.Count() > 0)
                {
                    string str = "Bei den Ergebnissen wurde die Einhaltung der Randbedingung(en) übersprungen.".AddLF() + 
                        "Diese Einstellung kann bei den Berechnungsparametern der Aufgabe geändert werden".AddLF() + 
                        "oder bei den entsprechenden Variablen den Defaultwert löschen.";
                    ShowMessage.Information(str);
                }
            }


            if (UseDefaultValues == true)
            {
                // Counts only input variables that have a default value; the text uses the plural
                // ending when the count is greater than 1.
                List<Variable> res = Variables.FindAll(e => ( e.IsResult() == false ) && e.DefaultValue.HasValue);
                if (res.Count() > 0)
                {
                    string str = "Die Berechnung der Aufgabe " + DisplayName.AddHtmlTag("b") + " wurde bei " +
                        string.Format("{0} Variable{1} mit Defaultwerten durchgeführt.".AddLF(1), res.Count(), res.Count() > 1 ? "n" : "").AddLF(1) + 
                        "Die Einstellung kann bei den Berechnungsparametern der Aufgabe geändert werden".AddLF(1) +
                        "oder bei den entsprechenden Variablen den Defaultwert löschen.";
                    ShowMessage.Information(str);
                }
            }
            
            // Error messages cover enabled equations only, and each kind of problem produces one
            // message, however many equations have it.
            List<Equation> resError = Equations.FindAll(e => e.Enabled && e.Error.HasCalculationError() == true);
            if (resError.Count() > 0)
            {
                string str = "Es traten Berechnungsprobleme auf (Division durch 0 oder Zahlenüberlauf).";
                ShowMessage.Information(str);
            }

            List<Equation> resErrorBoundary = Equations.FindAll(e => e.Enabled && e.Error.HasBoundaryError() == true);
            if (resErrorBoundary.Count() > 0)
            {
                string str = "Die Randbedingungen konnten nicht überall einhalten werden.";
                ShowMessage.Information(str);
            }

            IsRandomReset = false;
        }

        /// <summary>
        /// The variable is added to the list before its name is checked and its value set. Constant
        /// is a nullable bool, so only an explicit true makes the variable constant; null and false
        /// leave it as it is.
        /// </summary>
        public Variable AddNewVariable( string displayName = null, decimal? value = null, bool? constant = null)
        {
            Variable variable = new Variable(this);
            Variables.Add(variable);
            if (String.IsNullOrWhiteSpace(displayName) == false) variable.CheckDisplayName(displayName, true);
            if (value.HasValue) variable.Value = value.Value;
            if (constant == true) variable.SetValueConstant(null);
            DirtyFlag = true;
            return variable;
        }

        /// <summary>
        /// Collects variables from every equation, disabled ones included, and lists each variable
        /// once.
        /// </summary>
        public IEnumerable<Variable> GetUsedVariables() => Equations.SelectMany(e => e.GetVariables(true)).Distinct();

        /// <summary>
        /// Refuses to remove a variable that any equation still references, even a disabled one. If
        /// the variable is not in the list, Remove changes nothing but the method still returns
        /// true and sets DirtyFlag.
        /// </summary>
        public bool RemoveVariable(Variable variable)
        {
            if (GetUsedVariables().Contains(variable))
            {
                string str = "Die Variable " + variable.DisplayName.AddHtmlTag("b").AddCurlyBrackets() +
                    "  ist noch in Verwendung und kann nicht gelöscht werden.";
                ShowMessage.Warning(str);
                return false;
            }

            if (IsChangeable() == false) return false;
            try
            {
                Variables.Remove(variable);
                DirtyFlag = true;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null when no variable matches. SingleOrDefault throws if two variables share the
        /// name.
        /// </summary>
        public Variable GetVariableByName(string value) => Variables.SingleOrDefault(v => v.Name == value);

        public Variable GetVariableByDisplayName(string value) => Variables.SingleOrDefault(v => v.DisplayName.IsLike(value));

        /// <summary>
        /// Parents are refreshed before the name check, so the new text content is linked to this
        /// exercise when its name is validated.
        /// </summary>
        public TextContent AddNewTextContent(TextContent.eTextContentType textContentType, string displayName = null)
        {
            TextContent textContent = new TextContent(this, textContentType);
            TextContents.Add(textContent);
            RefreshParents();
            if (String.IsNullOrWhiteSpace(displayName) == false) textContent.CheckDisplayName(displayName, true);

            DirtyFlag = true;
            return textContent;
        }

        public bool RemoveTextContent(TextContent textContent)
        {
            if (IsChangeable() == false) return false;
            try
            {
                TextContents.Remove(textContent);
                DirtyFlag = true;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The equation is in the list before its ID is computed, so its own ID counts in the
        /// maximum. With existing IDs 1..3 and a new ID of 0 it gets 4. If no variable has
        /// resultDisplayName, Result stays null, and checkEquations later reports the equation as
        /// having no result variable.
        /// </summary>
        public Equation AddNewEquation(string equationText, string resultDisplayName = null)
        {
            Equation equation = new Equation(this);
            Equations.Add(equation);
            RefreshParents();
            equation.EquationTextUserInput = equationText;

            equation.Result = GetVariableByDisplayName(resultDisplayName);

            equation.ID = Equations.Max(e => e.ID) + 1;

            // Renumbering the display names of all equations keeps each name in step with its ID.
            RefreshDisplayNames();

            DirtyFlag = true;

            return equation;
        }

        /// <summary>
        /// After removal the IDs are renumbered 1..n in their current order, which closes gaps: IDs
        /// 1, 2, 3 with 2 removed become 1, 2.
        /// </summary>
        public bool RemoveEquation(Equation equation)
        {
            if (equation == null) return false;
            if (equation.IsDeletable() == false) return false;
            if (IsChangeable() == false) return false;

            Equations.Remove(equation);

            int count = 0;
            foreach (Equation item in _equations.OrderBy(e => e.ID))
            {
                count++;
                item.ID = count;
            }

            DirtyFlag = true;
            return true;
        }

        /// <summary>
        /// Variables are searched first, then text contents, then equations, and the first match is
        /// returned. If names are shared across kinds, a variable takes precedence. Returns null
        /// when nothing matches.
        /// </summary>
        public Basic GetElementByName(string name)
        {
            IEnumerable<Variable> lv = Variables.Where(v => v.Name == name);
            if (lv.Count() > 0) return lv.FirstOrDefault();
            IEnumerable<TextContent> lt = TextContents.Where(v => v.Name == name);
            if (lt.Count() > 0) return lt.FirstOrDefault();
            IEnumerable<Equation> le = Equations.Where(v => v.Name == name);
            if (le.Count() > 0) return le.FirstOrDefault();
            return null;
        }

        /// <summary>
        /// Erzeugt die Anzeigenamen der Gleichungen neu auf Basis ihrer IDs
        /// </summary>
        public void RefreshDisplayNames()
        {
            foreach (Equation equation in Equations)
            {
                equation.DisplayName = Basic.GetDisplayNamePrefix(equation) + equation.ID.ToString();
            }
        }

        /// <summary>
        /// liefert eine sortierte Enumeration der für die Berechnung verwendeten Equations
        /// </summary>
        public IOrderedEnumerable<Equation> GetUsedEquations() => Equations.Where(eq => eq.Enabled == true).OrderBy(eq => eq.ID);
        
        /// <summary>
        /// Returns the first equation whose result is this variable, or null; disabled equations
        /// count as well.
        /// </summary>
        public Equation GetEquation(Variable result) => Equations.FirstOrDefault(e => e.Result == result);

        /// <summary>
        /// Runs lazily over all equations, disabled ones included, and yields each equation whose
        /// last error type is not OK.
        /// </summary>
        public IEnumerable<Equation> GetFailedEquations()
        {
            foreach (Equation equation in Equations)
            {
                if (equation.Error.LastType != Equation.ResultError.eType.OK)
                {
                    yield return equation;
                }
            }
        }

        /// <summary>
        /// Empty or blank input returns null before any search; each mode throws if more than one
        /// text content matches.
        /// </summary>
        public TextContent GetTextContentByName(string value, eMember member = eMember.Name)
        {
            if (String.IsNullOrWhiteSpace(value)) return null;
            switch (member)
            {
                case eMember.DisplayName:
                    return TextContents.SingleOrDefault(v => v.DisplayName.IsLike(value));
                case eMember.Name:
                    return TextContents.SingleOrDefault(v => v.Name == value);
                case eMember.GuidTemplate:
                    return TextContents.SingleOrDefault(v => v.GuidTemplate == value);
                default:
                    ShowMessage.NotImplemented("GetTextContentByName");
                    return null;
            }
        }

        /// <summary>
        /// Estimates value ranges by running many calculations on a copy, so this exercise's values
        /// stay unchanged while sampling. Each result range starts at decimal.MaxValue/MinValue, so
        /// the first computed value sets both bounds.
        /// </summary>
        public void CalculateResultsRange(Equation _equation = null)
        {
            Exercise exercise = (GetCopy(true) as Exercise);
            dynamic _equations;
            // Without an argument all enabled equations are sampled in ID order; otherwise only
            // the copy's equation that has the same Name.
            if (_equation == null)
                _equations = exercise.GetUsedEquations().OrderBy(e => e.ID);
            else
                _equations = new List<Equation> { exercise.Equations.First(e => e.Name == _equation.Name) };

            foreach (dynamic item in _equations)
            {
                item.Init();
                item.Result.Minimum = decimal.MaxValue;
                item.Result.Maximum = decimal.MinValue;
            }

            // The pass count comes from CalcCountMax combined with 100 through GetMaximum, the
            // same helper used below to widen Maximum.
            for (int i = 0; i < exercise.CalcCountMax.GetMaximum(100); i++)
            {
                // Each pass first unfixes every variable of the sampled equations, so that each
                // pass draws new inputs.
                foreach (dynamic item in _equations)
                {
                    foreach (dynamic variable in item.GetVariables(true))
                        variable.IsValueFixed = false;
                }
                foreach (Equation item in _equations)
                {
                    Variable resultVariable = item.Result;
                    // A failed calculation is skipped. On success the equation's variables are
                    // fixed, so later equations in the same pass reuse those values instead of
                    // drawing new ones.
                    if (item.CalculateDirectly(true) == false) continue;
                    foreach (Variable variable in item.GetVariables(true))
                        variable.IsValueFixed = true;
                    resultVariable.Minimum = resultVariable.Value.GetMinimum(resultVariable.Minimum);
                    resultVariable.Maximum = resultVariable.Value.GetMaximum(resultVariable.Maximum);
                }
            }

            // Copies the sampled ranges back by name. A result variable without a range check is
            // skipped. A result with a range check is copied only if the user answers Yes. A
            // non-result variable is copied without asking.
            foreach (Variable item in exercise.Variables)
            {
                if (item.IsRangeChecked == false && GetVariableByName(item.Name).IsResult() == true) continue;

                string str = "Die Variable " + item.DisplayName.AddHtmlTag("b") + " " +
                    "hatte vorher einen Bereich von".AddLF(1) + GetVariableByName(item.Name).Minimum.ToString() + " ... " + GetVariableByName(item.Name).Maximum.ToString().AddLF(1) +
                    "Soll der neue Bereich übernommen werden?".AddLF(1) + item.Minimum.ToString() + " ... " + item.Maximum.ToString();
                if (item.IsResult() == true && ShowMessage.QuestionYesNo(str) != DialogResult.Yes) continue;

                GetVariableByName(item.Name).Minimum = item.Minimum;
                GetVariableByName(item.Name).Maximum = item.Maximum;
            }
        }

        /// <summary>
        /// Replaces the old name with the new one in every equation's input text, ignoring case.
        /// Word-boundary markers around the pattern keep matches inside longer names from being
        /// replaced.
        /// </summary>
        public void RenameEquationVariables(string oldDisplayName, string newDisplayName)
        {
            foreach (Equation item in Equations)
            {
                item.EquationTextUserInput = Regex.Replace(item.EquationTextUserInput,
                                                           oldDisplayName.Frames(@"\b"),
                                                           newDisplayName,
                                                           RegexOptions.IgnoreCase);
            }
        }


        /// <summary>
        /// Searches the worksheets of the current global project and compares references. Returns
        /// null if no worksheet contains this exercise.
        /// </summary>
        public Worksheet GetParentWorksheet()
        {
            foreach (Worksheet ws1 in MyVars.CurrentProject.Worksheets)
            {
                foreach (Exercise ex in ws1.Exercises)
                {
                    if (ex == this) return ws1;
                }
            }
            return null;
        }
    }
}
