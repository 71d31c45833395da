/*
 * Drives the exercise editor through ExerciseEditorHost.Run as a user would. Equations are typed
 * into the table, properties into the property grid, toolbar buttons are clicked, and dialogs are
 * answered ahead of time through ExerciseEditorHost.Answer or MainHandlerTests.answer. Each test
 * then checks the Exercise model behind the editor: its variables, equations, results, errors and
 * the texts collected in ExerciseEditorHost.Messages. Other test classes reuse the helpers here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TortaVo.ControlTools;
using TortaVo.Core;
using TortaVo.UserControls;
using Xunit;
using PropertyGrid = VisualHint.SmartPropertyGrid.PropertyGrid;

namespace TortaVo.Tests
{
    /// <summary>
    /// DisableParallelization stops the classes of this collection from running at the same time as
    /// any other test collection.
    /// </summary>
    [CollectionDefinition("Core", DisableParallelization = true)]
    public class CoreCollection { }

    /// <summary>Rechnen, Bereiche und Namen einer Aufgabe, im Aufgabeneditor eingegeben.</summary>
    [Collection("Core")]
    public class CoreTests
    {
        static PropertyGrid grid(ExerciseContextControl ecc) => ExerciseEditorHost.Find<PropertyGrid>(ecc, "spgExercise");

        /// <summary>
        /// Looks a variable up by display name, so after a rename the new name must be used.
        /// </summary>
        internal static Variable variable(ExerciseContextControl ecc, string name) => ExerciseEditorHost.Exercise(ecc).GetVariableByDisplayName(name);

        /// <summary>Gleichungen in die Tabelle tippen: Text, Ergebnis, Text, Ergebnis …</summary>
        internal static void equations(ExerciseContextControl ecc, params string[] cells)
        {
            // Even indexes go to column 0 and odd ones to column 1 of row i / 2. For example, a*2,
            // b, b+1, c fills row 0 with a*2 and b, and row 1 with b+1 and c.
            for (int i = 0; i < cells.Length; i++) ExerciseEditorHost.TypeCell(ecc, i / 2, i % 2, cells[i]);
        }

        /// <summary>Eigenschaften eines Elements im Eigenschaftenraster: Name, Wert, Name, Wert …</summary>
        internal static void set(ExerciseContextControl ecc, Basic element, params string[] values)
        {
            // Expects name and value pairs; an odd count would make values[i + 1] run past the
            // end.
            for (int i = 0; i < values.Length; i += 2) ExerciseEditorHost.TypeProperty(grid(ecc), element, values[i], values[i + 1]);
        }

        /// <summary>Schaltfläche der Leisten über Gleichungstabelle und Eigenschaftenraster</summary>
        static void click(ExerciseContextControl ecc, string name) =>
            RibbonInsertTests.Field<DevComponents.DotNetBar.BaseItem>(ecc, name).RaiseClick();

        /// <summary>
        /// The allowed difference is 1e-9 times |b|, but never less than 1e-9. For b = 2 it is
        /// 2e-9; for b = 0.5 it stays 1e-9.
        /// </summary>
        static bool near(decimal a, double b) => Math.Abs((double)a - b) <= 1e-9 * Math.Max(1, Math.Abs(b));

        [Fact]
        public void Elements_UniqueNames_RenamedInEquations_DeletedOnlyUnused()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                Exercise exercise = ExerciseEditorHost.Exercise(ecc);
                equations(ecc, "a*2", "b", "b+1", "c");
                Assert.Equal(new[] { "G1", "G2" }, exercise.Equations.Select(e => e.DisplayName));
                Variable a = variable(ecc, "a"), b = variable(ecc, "b");
                grid(ecc).FindEnumeratorByTagObjekt(a, true);
                // The duplicate of a must have its own internal Name and be found under the
                // display name a1.
                click(ecc, "btnDuplicateVariable");
                Assert.NotEqual(a.Name, variable(ecc, "a1").Name);

                // Every dialog from here on is confirmed with OK, and an input dialog first gets
                // the new name x. F2 then renames b, and the equation that used b must follow as x
                // + 1.
                ExerciseEditorHost.Answer = f =>
                {
                    if (f is Forms.frmInputValuesTexts input) input.txtInput.Text = "x";
                    f.DialogResult = DialogResult.OK;
                    return true;
                };
                grid(ecc).FindEnumeratorByTagObjekt(b, true);
                NavigatorTests.Key(grid(ecc), Keys.F2);
                Assert.Equal("x", b.DisplayName);
                Assert.Equal("x + 1", exercise.Equations[1].EquationTextUserInput);

                // Answers the next question box with Yes. Deleting a is still refused with a
                // message because G1 uses it, so a stays in the list.
                MainHandlerTests.answer(null, DialogResult.Yes);
                grid(ecc).FindEnumeratorByTagObjekt(a, true);
                NavigatorTests.Key(grid(ecc), Keys.Delete);
                Assert.Contains(ExerciseEditorHost.Messages, m => m.Contains("wird noch in einer Gleichung verwendet"));
                Assert.Contains(a, exercise.Variables);
                Equation g1 = exercise.Equations[0];
                grid(ecc).FindEnumeratorByTagObjekt(exercise.Equations[1], true);
                // Deleting G2 removes only that equation; the remaining one must be the same G1
                // object.
                NavigatorTests.Key(grid(ecc), Keys.Delete);
                Assert.Same(g1, exercise.Equations.Single());
            });
        }

        [Fact]
        public void Calculated_ResultsSatisfyEquations_ReproducibleWithReset_DivisionByZeroReported()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                Exercise exercise = ExerciseEditorHost.Exercise(ecc);
                equations(ecc, "sin(a)*b", "c", "a/b", "d");
                set(ecc, variable(ecc, "a"), "IsIncremented", "True", "ValueIncrement", "1", "Minimum", "1", "Maximum", "10");
                set(ecc, variable(ecc, "b"), "IsIncremented", "True", "ValueIncrement", "0,5", "Minimum", "2", "Maximum", "5");
                set(ecc, exercise.Equations[0], "CalcDegree", "Bogenmaß");
                set(ecc, exercise, "IsRandomReset", null);
                // G1 is set to Bogenmaß (radians), so its sin matches Math.Sin and the results can
                // be checked against the drawn a and b.
                main.btnExerciseCalc.RaiseClick();
                Assert.True(exercise.LastCalculationsOK);
                decimal a = variable(ecc, "a").Value, b = variable(ecc, "b").Value;
                Assert.InRange(a, 1, 10);
                Assert.InRange(b, 2, 5);
                Assert.True(near(variable(ecc, "c").Value, Math.Sin((double)a) * (double)b), "sin im Bogenmaß");
                Assert.True(near(variable(ecc, "d").Value, (double)a / (double)b));
                // Snapshot of all values. After IsRandomReset is set again, the next calculation
                // must produce exactly the same values.
                decimal[] first = exercise.Variables.Select(v => v.Value).ToArray();

                set(ecc, exercise, "IsRandomReset", null);
                main.btnExerciseCalc.RaiseClick();
                Assert.Equal(first, exercise.Variables.Select(v => v.Value));

                // The new row a/z = r with z fixed at 0 divides by zero. CalcCountMax 1 allows one
                // try, so the run ends with a DivisionByZero error on that equation and
                // LastCalculationsOK false.
                ExerciseEditorHost.TypeCell(ecc, 2, 0, "a/z");
                ExerciseEditorHost.TypeCell(ecc, 2, 1, "r");
                ExerciseEditorHost.FixValue(ecc, "z", "0");
                set(ecc, exercise, "CalcCountMax", "1");
                main.btnExerciseCalc.RaiseClick();
                Assert.Contains(ExerciseEditorHost.Messages, t => t.Contains("Division durch 0"));
                Equation equation = exercise.Equations[2];
                Assert.Equal(Equation.ResultError.eType.DivisionByZero, equation.Error.LastType);
                Assert.True(equation.Error.HasCalculationError());
                Assert.Contains("durch 0 geteilt", equation.Error.GetErrorSummary());
                Assert.False(exercise.LastCalculationsOK);
            });
        }

        [Fact]
        public void ResultOutOfRange_ReportedAsBoundaryError()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                Exercise exercise = ExerciseEditorHost.Exercise(ecc);
                // a lies between 1 and 3, so r = a + 1 is at most 4, far below the required
                // minimum of 100. Neither of the two allowed tries can succeed, and the error is
                // LowerThanMinimum.
                equations(ecc, "a+1", "r");
                set(ecc, variable(ecc, "a"), "Minimum", "1", "Maximum", "3");
                set(ecc, variable(ecc, "r"), "IsRangeChecked", "True", "Minimum", "100", "Maximum", "200");
                set(ecc, exercise, "CalcCountMax", "2");
                main.btnExerciseCalc.RaiseClick();
                Assert.Contains(ExerciseEditorHost.Messages, t => t.Contains("Randbedingungen"));
                Equation equation = exercise.Equations.Single();
                Assert.Equal(Equation.ResultError.eType.LowerThanMinimum, equation.Error.LastType);
                Assert.True(equation.Error.HasBoundaryError());
                Assert.Equal(equation, exercise.GetFailedEquations().Single());
            });
        }

        [Fact]
        public void EquationOptimized_CalcCountFromIncrementSteps_ResultsRangeTakenOnlyOnYes()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                equations(ecc, "a*2", "r");
                Variable a = variable(ecc, "a"), r = variable(ecc, "r");
                Equation equation = ExerciseEditorHost.Exercise(ecc).Equations.Single();
                set(ecc, a, "IsIncremented", "True", "ValueIncrement", "1", "Minimum", "1", "Maximum", "10");
                set(ecc, r, "IsRangeChecked", "True", "Maximum", "1000");
                decimal value = a.Value;

                // After a No answer, a and the range of r must stay unchanged, but CalcCountMax
                // still becomes 10, the number of values a can take from 1 to 10 in steps of 1.
                MainHandlerTests.answer(null, DialogResult.No);
                click(ecc, "btnOptimzeEquationSelected");
                Assert.Equal(value, a.Value);
                Assert.Equal(1000m, r.Maximum);
                Assert.Equal(10, equation.CalcCountMax);

                // After a Yes answer, the range of r comes from the extremes of a: 1 * 2 = 2 and
                // 10 * 2 = 20.
                MainHandlerTests.answer(null, DialogResult.Yes);
                click(ecc, "btnOptimzeEquationSelected");
                Assert.Equal(2m, r.Minimum);
                Assert.Equal(20m, r.Maximum);

                set(ecc, a, "IsIncremented", "False");
                // With incrementing switched off, the count no longer follows the steps of a; the
                // test expects 1000.
                click(ecc, "btnOptimzeEquationSelected");
                Assert.Equal(1000, equation.CalcCountMax);
            });
        }

        [Fact]
        public void Randomized_StaysInRangeOnIncrement_DefaultValueUsed()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                equations(ecc, "v*2", "w");
                Variable v = variable(ecc, "v");
                set(ecc, v, "IsIncremented", "True", "ValueIncrement", "0,5", "Minimum", "2", "Maximum", "5");
                // Steps of 0.5 from 2 to 5 give 2, 2.5, 3, 3.5, 4, 4.5 and 5. That is seven
                // values, and 100 draws are expected to hit each of them.
                var drawn = new HashSet<decimal>();
                for (int i = 0; i < 100; i++)
                {
                    main.btnExerciseRandomize.RaiseClick();
                    Assert.InRange(v.Value, 2, 5);
                    Assert.Equal(0, v.Value % 0.5m);
                    drawn.Add(v.Value);
                }
                Assert.Equal(7, drawn.Count);

                set(ecc, ExerciseEditorHost.Exercise(ecc), "UseDefaultValues", "True");
                set(ecc, v, "DefaultValue", "4,5");
                // With UseDefaultValues on, v takes its DefaultValue of 4.5 instead of a random
                // draw.
                main.btnExerciseRandomize.RaiseClick();
                Assert.Equal(4.5m, v.Value);

                // eine Zufallsvariable neben der mit Standardwert: der Bereich des Ergebnisses wird weiter geprüft
                equations(ecc, "v*2", "w", "v+u", "r");
                set(ecc, variable(ecc, "u"), "IsIncremented", "True", "ValueIncrement", "1", "Minimum", "0", "Maximum", "10");
                set(ecc, variable(ecc, "r"), "IsRangeChecked", "True", "Minimum", "5", "Maximum", "6");
                // With v at 4.5 and u a whole number from 0 to 10, only u = 1 puts r = v + u
                // inside 5 to 6, so each calculation must give 5.5.
                for (int i = 0; i < 5; i++)
                {
                    main.btnExerciseCalc.RaiseClick();
                    Assert.Equal(5.5m, variable(ecc, "r").Value);
                }
            });
        }

        [Fact]
        public void VariablesSearched_NumberWithUnitAndTime_RoundedInDisplayFormats()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                var editor = ecc.Editors.SelectedEditor;
                // The sentence holds a clock time, a duration of 25 hours 10 minutes and a number
                // with the unit km.
                editor.Selection.Text = "Ein Zug fährt um 14:30 Uhr ab, hält nach 25h 10min und legt 2,5 km zurück.";
                main.btnSearchVariables.RaiseClick();
                Exercise exercise = ExerciseEditorHost.Exercise(ecc);
                Variable s = exercise.Variables.Single(v => v.ContentType == Variable.eContentType.Number);
                Assert.Equal(2.5m, s.Value);
                Assert.Equal("km", s.Unit.Symbol);
                Variable time = exercise.Variables.Single(v => v.DisplayName == "Zeit");
                Assert.Equal(new TimeSpan(14, 30, 0), time.ValueDateTime.TimeOfDay);
                Variable duration = exercise.Variables.Single(v => v.DisplayName.StartsWith("Dauer"));
                // The duration is held as a DateTime offset from the base date subtracted here, so
                // 25 h 10 min survives beyond one day.
                Assert.Equal(new TimeSpan(25, 10, 0), duration.ValueDateTime - new DateTime(1899, 12, 30));
                Assert.Equal(3, editor.ApplicationFields.Cast<TXTextControl.ApplicationField>().Count());

                set(ecc, s, "IsRounded", "True", "DecimalPlaces", "2");
                // Rounding to two places gives 2,50 with the comma separator. ValueGap replaces
                // the value with a blank, and SIValue turns 2.5 km into 2500.
                Assert.Equal("2,50", s.ToString(Basic.eDisplayFormats.Value));
                Assert.Equal("2,50 km", s.ToString(Basic.eDisplayFormats.VALUE_UNIT));
                Assert.Equal("_____ km", s.ToString(Basic.eDisplayFormats.VALUE_UNIT | Basic.eDisplayFormats.ValueGap));
                Assert.Equal("{" + s.DisplayName + " = 2,50 km}", s.ToString(Basic.eDisplayFormats.DisplayName));
                Assert.Equal(2500m, s.SIValue);
            });
        }

        [Fact]
        public void ExerciseFileOpenedAsProject_Refused()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                // Saves the exercise, then copies the file under the project extension, so the
                // file's content and its extension no longer match.
                string file = MainHandlerTests.temp("core" + Exercise.FileExtension), asProject = MainHandlerTests.temp("core" + Project.FileExtension);
                ExerciseEditorHost.Answer = RibbonInsertTests.FileDialog(file);
                main.btnApplicationProjektSaveAs.RaiseClick();
                File.Copy(file, asProject);
                main.btnExerciseClosingCancel.RaiseClick();
                Project project = MyVars.CurrentProject;

                ExerciseEditorHost.Answer = RibbonInsertTests.FileDialog(asProject);
                // Opening the copy as a project must be refused with a message and must leave the
                // current project object in place.
                main.btnMainElementOpen.RaiseClick();
                File.Delete(file);
                File.Delete(asProject);
                Assert.Contains(ExerciseEditorHost.Messages, t => t.Contains("enthält kein(e) Projekt"));
                Assert.Same(project, MyVars.CurrentProject);
            });
        }
    }
}
