using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlleTec.System2.Math2;
using TortaVo;
using TortaVo.Core;
using Xunit;

namespace TortaVo.Tests
{
    /// <summary>
    /// Beantwortet modale Dialoge (Meldungen) während eines Tests und merkt sich ihre Texte.
    /// </summary>
    sealed class CoreDialogAnswer : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly DialogResult answer;
        private readonly Timer timer = new Timer { Interval = 50 };

        public CoreDialogAnswer(DialogResult answer = DialogResult.OK)
        {
            this.answer = answer;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Texts.Add(string.Join(" ", texts(f)));
                    var buttons = all(f).OfType<Button>().ToList();
                    f.DialogResult = buttons.Any(b => b.DialogResult == this.answer) ? this.answer : buttons.Select(b => b.DialogResult).FirstOrDefault();
                }
            };
            timer.Start();
        }

        private static IEnumerable<Control> all(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
        private static IEnumerable<string> texts(Control c) => all(c).OfType<Label>().Select(l => l.Text);

        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }

    [CollectionDefinition("Core", DisableParallelization = true)]
    public class CoreCollection { }

    [Collection("Core")]
    public class CoreTests
    {
        /// <summary>Hauptfenster (TempEditor)</summary>
        private static void ensureMainView()
        {
            if (MyVars.MainGUI == null || MyVars.MainGUI.IsDisposed) MyVars.MainGUI = new MainView();
        }

        private static Variable addVariable(Exercise exercise, string name, decimal min, decimal max, decimal? increment = null)
        {
            Variable v = exercise.AddNewVariable(name);
            v.Minimum = min;
            v.Maximum = max;
            if (increment.HasValue) { v.IsIncremented = true; v.ValueIncrement = increment.Value; }
            return v;
        }

        private static bool near(decimal a, double b) => Math.Abs((double)a - b) <= 1e-9 * Math.Max(1, Math.Abs(b));

        /// <summary>Aufgabe mit a*b und a/b (zwei Variablen mit Bereichen)</summary>
        private static Exercise newExercise(Project parent)
        {
            Exercise exercise = new Exercise(parent);
            addVariable(exercise, "a", 1, 10, 1);
            addVariable(exercise, "b", 2, 5, 0.5m);
            exercise.AddNewVariable("c");
            exercise.AddNewVariable("d");
            exercise.AddNewEquation("sin(a)*b", "c");
            exercise.AddNewEquation("a/b", "d");
            return exercise;
        }

        private static decimal[] values(Exercise exercise) => exercise.Variables.Select(v => v.Value).ToArray();

        [Fact]
        public void Exercise_Elements_UniqueNames_RenamedInEquations_ChangesMarkDirty()
        {
            Exercise exercise = new Exercise(null);
            Variable a = exercise.AddNewVariable("a");
            Variable a1 = exercise.AddNewVariable("a");
            exercise.AddNewVariable("c");
            TextContent text = exercise.AddNewTextContent(TextContent.eTextContentType.Lastname);
            Assert.Equal("a1", a1.DisplayName);
            Assert.NotEqual(a.Name, a1.Name);
            Assert.Equal("T1", text.DisplayName);
            Assert.Contains("Müller", text.Corpora);

            Equation g1 = exercise.AddNewEquation("a*2", "a1");
            Equation g2 = exercise.AddNewEquation("a1+1", "c");
            Assert.Equal(new[] { "G1", "G2" }, exercise.Equations.Select(e => e.DisplayName));
            exercise.RenameEquationVariables("a1", "b");
            a1.DisplayName = "b";
            Assert.Equal("b + 1", g2.EquationTextUserInput);
            Assert.Same(a1, g2.GetVariables(false).Single());

            exercise.DirtyFlag = false;
            a.Maximum = 20;
            Assert.True(exercise.DirtyFlag);

            using (new CoreDialogAnswer())
                Assert.False(exercise.RemoveVariable(a));
            Assert.True(exercise.RemoveEquation(g2));
            Assert.Same(g1, exercise.Equations.Single());
        }

        [Fact]
        public void Exercise_Calculate_ResultsSatisfyEquations_ReproducibleWithSeed_DivisionByZeroReported()
        {
            Exercise exercise = newExercise(null);
            Func<string, Variable> v = exercise.GetVariableByDisplayName;
            exercise.Equations[0].CalcDegree = false;

            exercise.IsRandomReset = true;
            exercise.Calculate(Exercise.eCalcModes.ALL);
            Assert.True(exercise.LastCalculationsOK);
            decimal a = v("a").Value, b = v("b").Value;
            Assert.InRange(a, 1, 10);
            Assert.InRange(b, 2, 5);
            Assert.True(near(v("c").Value, Math.Sin((double)a) * (double)b), "sin im Bogenmaß");
            Assert.True(near(v("d").Value, (double)a / (double)b));
            decimal[] first = values(exercise);

            exercise.IsRandomReset = true;
            exercise.Calculate(Exercise.eCalcModes.ALL);
            Assert.Equal(first, values(exercise));

            Exercise zero = new Exercise(null) { CalcCountMax = 1 };
            addVariable(zero, "x", 1, 5);
            addVariable(zero, "z", 0, 0);
            zero.AddNewVariable("r");
            Equation equation = zero.AddNewEquation("x/z", "r");
            using (var dialogs = new CoreDialogAnswer())
            {
                zero.Calculate(Exercise.eCalcModes.Variables);
                Assert.Contains(dialogs.Texts, t => t.Contains("Division durch 0"));
            }
            Assert.Equal(Equation.ResultError.eType.DivisionByZero, equation.Error.LastType);
            Assert.True(equation.Error.HasCalculationError());
            Assert.Contains("durch 0 geteilt", equation.Error.GetErrorSummary());
            Assert.False(zero.LastCalculationsOK);
        }

        [Fact]
        public void Equation_ResultOutOfRange_ReportedAsBoundaryError()
        {
            Exercise exercise = new Exercise(null) { CalcCountMax = 2 };
            addVariable(exercise, "a", 1, 3, 1);
            Variable r = exercise.AddNewVariable("r");
            r.IsRangeChecked = true;
            r.Minimum = 100;
            r.Maximum = 200;
            Equation equation = exercise.AddNewEquation("a+1", "r");
            using (var dialogs = new CoreDialogAnswer())
            {
                exercise.Calculate(Exercise.eCalcModes.Variables);
                Assert.Contains(dialogs.Texts, t => t.Contains("Randbedingungen"));
            }
            Assert.Equal(Equation.ResultError.eType.LowerThanMinimum, equation.Error.LastType);
            Assert.True(equation.Error.HasBoundaryError());
            Assert.Equal(equation, exercise.GetFailedEquations().Single());
        }

        [Fact]
        public void Exercise_CalculateResultsRange_OneEquation_TakenOnlyOnYes()
        {
            Exercise exercise = new Exercise(null);
            Variable a = addVariable(exercise, "a", 1, 10, 1);
            a.Value = 3;
            Variable r = exercise.AddNewVariable("r");
            r.IsRangeChecked = true;
            r.Maximum = 1000;
            Equation equation = exercise.AddNewEquation("a*2", "r");

            using (new CoreDialogAnswer(DialogResult.No))
                exercise.CalculateResultsRange(equation);
            Assert.Equal(3m, a.Value);
            Assert.Equal(1000m, r.Maximum);

            using (new CoreDialogAnswer(DialogResult.Yes))
                exercise.CalculateResultsRange(equation);
            Assert.Equal(2m, r.Minimum);
            Assert.Equal(20m, r.Maximum);
        }

        [Fact]
        public void Equation_OptimizeCalcCountMax_FromIncrementSteps()
        {
            Exercise exercise = newExercise(null);
            Equation equation = exercise.Equations[1];
            equation.OptimizeCalcCountMax();
            Assert.Equal(12, equation.CalcCountMax);   // sqrt(10² + 7²)

            exercise.GetVariableByDisplayName("b").IsIncremented = false;
            equation.OptimizeCalcCountMax(500);
            Assert.Equal(500, equation.CalcCountMax);
        }

        [Fact]
        public void Variable_Randomize_StaysInRangeOnIncrement_FixedAndDefaultKept()
        {
            Exercise exercise = new Exercise(null);
            Variable v = addVariable(exercise, "v", 2, 5, 0.5m);
            var drawn = new HashSet<decimal>();
            for (int i = 0; i < 200; i++)
            {
                v.Randomize();
                Assert.InRange(v.Value, 2, 5);
                Assert.Equal(0, v.Value % 0.5m);
                drawn.Add(v.Value);
            }
            Assert.Equal(7, drawn.Count);

            v.IsValueFixed = true;
            decimal fixedValue = v.Value;
            v.Randomize();
            Assert.Equal(fixedValue, v.Value);

            v.IsValueFixed = false;
            v.DefaultValue = 4.5m;
            exercise.UseDefaultValues = true;
            v.Randomize();
            Assert.Equal(4.5m, v.Value);
        }

        [Fact]
        public void Variable_ToString_DisplayFormats()
        {
            Exercise exercise = new Exercise(null) { CreateCultureName = "de-DE" };
            Variable v = exercise.AddNewVariable("s", 2.5m);
            v.Unit = UnitsOfMeasurement.PhysicalQuantitys[UnitsOfMeasurement.ePhysicalQuantityType.Length].GetUnit("km");
            v.IsRounded = true;
            v.DecimalPlaces = 2;

            Assert.Equal("2,50", v.ToString(Basic.eDisplayFormats.Value));
            Assert.Equal("2,50 km", v.ToString(Basic.eDisplayFormats.VALUE_UNIT));
            Assert.Equal("_____ km", v.ToString(Basic.eDisplayFormats.VALUE_UNIT | Basic.eDisplayFormats.ValueGap));
            Assert.Equal("{s = 2,50 km}", v.ToString(Basic.eDisplayFormats.DisplayName));
            Assert.Equal(2500m, v.SIValue);
        }

        [Fact]
        public void TextContent_RandomTextFromUserList()
        {
            Exercise exercise = new Exercise(null);
            TextContent text = exercise.AddNewTextContent(TextContent.eTextContentType.UserDefined, "Stadt");
            var list = new List<string> { "Rom", "Paris", "Wien" };
            text.Corpora = list.ToList();

            exercise.Calculate(Exercise.eCalcModes.ALL);

            Assert.Contains(text.SelectedText, list);
            Assert.Equal("{Stadt = " + text.SelectedText + "}", text.ToString(Basic.eDisplayFormats.DisplayName));
        }

        [Fact]
        public void BasicExercise_Load_FileOfWrongTypeRefused()
        {
            Exercise exercise = newExercise(null);
            string file = Path.Combine(Path.GetTempPath(), "core_" + Guid.NewGuid().ToString("N") + Exercise.FileExtension);
            exercise.Filename = file;
            exercise.Save(false);
            string asProject = Path.ChangeExtension(file, Project.FileExtension);
            File.Copy(file, asProject);
            try
            {
                Assert.IsType<Exercise>(BasicExercise.Load(file, "Exercise"));
                using (var dialogs = new CoreDialogAnswer())
                {
                    Assert.Null(BasicExercise.Load(file, "Project"));
                    Assert.Null(BasicExercise.Load(asProject, "Project"));
                    Assert.Equal(2, dialogs.Texts.Count);
                    Assert.Contains("enthält kein(e) Projekt", dialogs.Texts[1]);
                }
            }
            finally
            {
                File.Delete(file);
                File.Delete(asProject);
            }
        }

        [Fact]
        public void VariablenSearch_FindsNumberAndTimeInGermanSentence()
        {
            ensureMainView();
            Exercise exercise = new Exercise(null);
            var editor = new TXTextControl.TextControl();
            editor.Text = "Ein Zug fährt um 14:30 Uhr ab und legt 120 km zurück.";

            Type type = typeof(Exercise).Assembly.GetType("TortaVo.Core.VariablenSearch");
            object search = Activator.CreateInstance(type, editor, exercise);
            type.GetMethod("CreateFields").Invoke(search, new object[] { editor, exercise });

            Variable distance = exercise.Variables.Single(v => v.ContentType == Variable.eContentType.Number);
            Assert.Equal(120m, distance.Value);
            Assert.Equal("km", distance.Unit.Symbol);
            Variable time = exercise.Variables.Single(v => v.ContentType == Variable.eContentType.DateTime);
            Assert.Equal(new TimeSpan(14, 30, 0), time.ValueDateTime.TimeOfDay);
            Assert.Equal(2, editor.ApplicationFields.Cast<TXTextControl.ApplicationField>().Count());
        }
    }
}
