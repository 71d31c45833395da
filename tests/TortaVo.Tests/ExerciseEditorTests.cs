/*
 * UI tests that drive the exercise editor by clicking ribbon buttons on a real main window.
 * ExerciseEditorHost opens a new exercise for each test and answers every modal dialog, either
 * through the test's Answer hook or with the dialog's accept button. The tests type equations into
 * the grid, set variable properties in the property grid, calculate, insert fields, and then
 * accept, cancel or export. Afterwards they check the edited exercise, the editor text and the
 * project. Several helpers use reflection to reach non-public members, such as the editor's
 * current exercise, the menu popup and the grid's cell click.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using TortaVo.ControlTools;
using TortaVo.Core;
using TortaVo.UserControls;
using TXTextControl;
using Xunit;

namespace TortaVo.Tests
{
    /// <summary>
    /// Startet das Hauptfenster auf einem STA-Thread und legt über "Aufgabe erstellen" eine neue Aufgabe an.
    /// Modale Dialoge werden mit ihrer Standardschaltfläche beantwortet (oder über <see cref="Answer"/>); ihre Texte sammelt <see cref="Messages"/>.
    /// </summary>
    static class ExerciseEditorHost
    {
        /// <summary>
        /// Per-dialog hook: returning true means the hook has settled the dialog itself, and false
        /// falls back to the accept button. The final callback of Run sets it back to null, so one
        /// test's hook does not carry into the next test.
        /// </summary>
        public static Func<Form, bool> Answer;
        /// <summary>
        /// Shared by all tests and cleared at the start of each Run. Each entry is the dialog
        /// caption, a colon, then the texts of its labels joined by spaces, which is why tests
        /// search it with Contains.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();

        public static void Run(Action<MainView, ExerciseContextControl> test)
        {
            // Cleared first so assertions only see the dialogs raised during this run.
            Messages.Clear();
            RibbonHost.RunMainView(f =>
                {
                    // Recorded before the hook runs, so dialogs that a test answers itself still
                    // appear in Messages.
                    Messages.Add(f.Text + ": " + string.Join(" ", f.Controls.OfType<Label>().Select(l => l.Text)));
                    // The fallback uses the DialogResult of the form's AcceptButton, or OK when
                    // there is none or it is not a Button. For example, a question whose accept
                    // button carries Yes is answered Yes.
                    if (Answer == null || !Answer(f)) f.DialogResult = (f.AcceptButton as Button)?.DialogResult ?? DialogResult.OK;
                },
                main =>
                {
                    // Each test therefore begins inside a freshly created exercise, with its
                    // editor and equation grid showing.
                    main.btnStartExerciseNew.RaiseClick();
                    // Pumps the queued window messages so the new exercise's controls are set up
                    // before the test body runs.
                    Application.DoEvents();
                    test(main, main.ExerciseContext);
                },
                () => Answer = null);
        }

        /// <summary>Die im Editor bearbeitete Kopie der Aufgabe.</summary>
        public static Exercise Exercise(ExerciseContextControl ecc) =>
            (Exercise)typeof(ExerciseContextControl).GetProperty("currentExercise", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ecc);

        /// <summary>Öffnet das Menü eines Ribbon-Elements (wie ein Klick auf den Pfeil).</summary>
        public static void Popup(DevComponents.DotNetBar.BaseItem item) =>
            typeof(DevComponents.DotNetBar.BaseItem).GetMethod("RaisePopupOpen", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, null);

        /// <summary>
        /// Searches the whole control tree and returns the first match. It throws if no control has
        /// the name, or if the match is not of type T.
        /// </summary>
        public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        /// <summary>Klickt in den Editor-Reitern von <paramref name="parent"/> den Reiter <paramref name="tab"/> an.</summary>
        public static void SelectTab(Control parent, string tab)
        {
            var tabs = Find<DevComponents.DotNetBar.SuperTabControl>(parent, "tabsEditors");
            // Single throws when no tab, or more than one tab, has this name.
            tabs.SelectedTab = tabs.Tabs.OfType<DevComponents.DotNetBar.SuperTabItem>().Single(t => t.Name == tab);
        }

        /// <summary>Klickt eine Zelle der Gleichungstabelle an, tippt den Text und verlässt die Zelle.</summary>
        public static void TypeCell(ExerciseContextControl ecc, int row, int column, string text)
        {
            var grid = Find<SuperGridControl>(ecc, "gridEquations");
            // The grid's first hosted DataGridView is the view whose cells are clicked.
            var view = grid.Controls.OfType<DataGridView>().First();
            // Lets pending layout finish before the current cell is set.
            Application.DoEvents();
            view.CurrentCell = view.Rows[row].Cells[column];
            // Calls the protected OnCellClick so that CellClick handlers run as they would for a
            // mouse click on this cell.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(view, new object[] { new DataGridViewCellEventArgs(column, row) });
            // The text is written into the column's edit control rather than the cell. The cast
            // throws if that column does not edit through a TextBox.
            var editor = (TextBox)grid.PrimaryGrid.Columns[column].EditControl;
            editor.Text = text;
            // Moving focus back to the view leaves the edit control, and DoEvents then runs the
            // resulting events before the caller continues.
            view.Focus();
            Application.DoEvents();
        }

        /// <summary>
        /// Wählt im Eigenschaftenraster die Zeile des Elements, geht mit Pfeil ab (rechts klappt Gruppen auf) zur Eigenschaft und
        /// tippt oder wählt den Wert (Enter, Text, Enter); ein Kontrollkästchen schaltet Enter allein um.
        /// </summary>
        public static void TypeProperty(VisualHint.SmartPropertyGrid.PropertyGrid grid, Basic element, string property, string text)
        {
            // Selects the property-grid row that belongs to the element.
            grid.FindEnumeratorByTagObjekt(element, true, true);
            // Each pass presses Right, which opens a collapsed group, and then Down. After 50
            // passes it stops even if the property was not found, and Enter then acts on whatever
            // row is selected.
            for (int i = 0; i < 50 && grid.SelectedPropertyEnumerator.Property.Name != property; i++) { NavigatorTests.Key(grid, Keys.Right); NavigatorTests.Key(grid, Keys.Down); }
            NavigatorTests.Key(grid, Keys.Enter);
            // SingleOrDefault throws if the grid holds more than one text box or combo box at the
            // same time.
            var box = grid.Controls.Cast<Control>().SingleOrDefault(c => c is TextBox || c is ComboBox);
            // No in-place editor means a check box, which Enter alone has already toggled, so the
            // text argument is not used.
            if (box == null) return;
            box.Text = text;
            NavigatorTests.Key(box, Keys.Enter);
        }

        /// <summary>Feste Zahl für eine Variable: Minimum und Maximum gleich.</summary>
        public static void FixValue(ExerciseContextControl ecc, string variable, string value)
        {
            var grid = Find<VisualHint.SmartPropertyGrid.PropertyGrid>(ecc, "spgExercise");
            // Minimum and Maximum are set to the same value, so each calculation gives the
            // variable exactly that number. The variable is looked up again by display name before
            // each of the two edits.
            TypeProperty(grid, Exercise(ecc).GetVariableByDisplayName(variable), "Minimum", value);
            TypeProperty(grid, Exercise(ecc).GetVariableByDisplayName(variable), "Maximum", value);
        }

        /// <summary>"Aufgabe erstellen", Text tippen, Titel im Eigenschaftenraster, <paramref name="edit"/>, "Aufgabe übernehmen".</summary>
        public static Exercise Accept(MainView main, string title, string text = "", Action<ExerciseContextControl> edit = null)
        {
            // Each call opens a further new exercise, even when one is already open in the editor.
            main.btnStartExerciseNew.RaiseClick();
            ExerciseContextControl ecc = main.ExerciseContext;
            Exercise exercise = Exercise(ecc);
            // Replaces the current selection of the selected editor with the text; an empty string
            // leaves the editor empty.
            ecc.Editors.SelectedEditor.Selection.Text = text;
            TypeProperty(Find<VisualHint.SmartPropertyGrid.PropertyGrid>(ecc, "spgExercise"), exercise, "Title", title);
            // Runs after the title is set and before the exercise is accepted, so edits made here
            // are part of what gets accepted.
            edit?.Invoke(ecc);
            main.btnExerciseClosingAccept.RaiseClick();
            // The returned object is the one read from the editor before the accept click.
            return exercise;
        }
    }

    /// <summary>
    /// xUnit runs tests of the same collection one after another, which these tests need because
    /// they share the static Answer, Messages and MyVars state.
    /// </summary>
    [Collection("Core")]
    public class ExerciseEditorTests
    {
        /// <summary>Neue Aufgabe mit "a = 3" und "b = a*2", berechnet: Text "Wert: " anlegen, Feld von a einfügen.</summary>
        static (Exercise, TextControl) withVariableField(MainView main, ExerciseContextControl ecc)
        {
            // Column 0 holds the equation and column 1 the name of its result variable, so this
            // row reads b = a*2.
            ExerciseEditorHost.TypeCell(ecc, 0, 0, "a*2");
            ExerciseEditorHost.TypeCell(ecc, 0, 1, "b");
            // With a fixed at 3, the calculation gives b = 3*2 = 6.
            ExerciseEditorHost.FixValue(ecc, "a", "3");
            main.btnExerciseCalc.RaiseClick();
            var exercise = ExerciseEditorHost.Exercise(ecc);
            var editor = ecc.Editors.SelectedEditor;
            editor.Selection.Text = "Wert: ";
            // Opens the variable menu as a click on its arrow would, then picks the entry whose
            // text is "a".
            ExerciseEditorHost.Popup(main.btnInsertExerciseVariable);
            main.btnInsertExerciseVariable.SubItems.Cast<DevComponents.DotNetBar.BaseItem>().First(b => b.Text == "a").RaiseClick();
            Application.DoEvents();
            return (exercise, editor);
        }

        [Fact]
        public void Equations_TypedIntoTheGrid_AreCalculated()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                // Row 1 is filled result-first (column 1, then column 0); the assertion below
                // shows both rows still end up with their result variables.
                ExerciseEditorHost.TypeCell(ecc, 0, 0, "a*2");
                ExerciseEditorHost.TypeCell(ecc, 0, 1, "b");
                ExerciseEditorHost.TypeCell(ecc, 1, 1, "c");
                ExerciseEditorHost.TypeCell(ecc, 1, 0, "b+1");
                var exercise = ExerciseEditorHost.Exercise(ecc);
                // Result may be null for a row without a result, hence the null-conditional
                // operator.
                Assert.Equal(new[] { "b", "c" }, exercise.Equations.Select(e => e.Result?.DisplayName));
                ExerciseEditorHost.FixValue(ecc, "a", "3");
                main.btnExerciseCalc.RaiseClick();
                // With a = 3: b = 3*2 = 6 and c = b+1 = 7, so the second equation uses the result
                // of the first.
                Assert.Equal(6m, exercise.GetVariableByDisplayName("b").Value);
                Assert.Equal(7m, exercise.GetVariableByDisplayName("c").Value);
                var grid = ExerciseEditorHost.Find<SuperGridControl>(ecc, "gridEquations");
                // Column 3 of the second grid row shows the computed value of c as text.
                Assert.Equal("7", ((GridRow)grid.PrimaryGrid.Rows[1]).Cells[3].Value?.ToString());

                // An unbalanced parenthesis; the error dialog is answered with its accept button,
                // and its captured text must contain the faulty equation.
                ExerciseEditorHost.TypeCell(ecc, 2, 0, "a*(2");
                Assert.Contains(ExerciseEditorHost.Messages, m => m.Contains("Fehlerhafte Gleichungssyntax") && m.Contains("a*(2"));
            });
        }

        [Fact]
        public void NewExercise_CalculatedAndAccepted_ProjectOutputShowsValues()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                var (exercise, editor) = withVariableField(main, ecc);
                var field = editor.ApplicationFields.Cast<ApplicationField>().Single();
                // The field refers to the variable by its internal Name, not by its display name.
                Assert.Equal(exercise.GetVariableByDisplayName("a").Name, FieldObject.GetFieldObject(field).ElementName);
                // The inserted field shows a's current value, 3.
                Assert.StartsWith("Wert: 3", editor.Text);
                editor.Selection.Text = ", b: ";
                // Adds a field for b; after the accept click the project output must read b as 6.
                main.btnInsertExerciseVariable.SubItems.Cast<DevComponents.DotNetBar.BaseItem>().First(b => b.Text == "b").RaiseClick();
                main.btnExerciseClosingAccept.RaiseClick();
                // Accepting leaves the exercise editor and returns to the project context.
                Assert.Equal(MyVars.eContextType.Project, MyVars.CurrentContextType);
                Assert.Single(MyVars.CurrentProject.Exercises);
                Assert.Contains("Wert: 3, b: 6", main.ProjectContext.Editors.GetEditor(MyVars.eEditorType.Exercise).Text);
            });
        }

        [Fact]
        public void ExerciseFromNavigator_EditedAndCancelled()
        {
            // Temporary image file; the file dialog of the image insert gets this path through the
            // hook set below.
            string file = RibbonInsertTests.TempImage();
            ExerciseEditorHost.Run((main, ecc) =>
            {
                withVariableField(main, ecc);
                ExerciseEditorHost.Answer = RibbonInsertTests.FileDialog(file);
                main.btnInsertImageDisplaceText.RaiseClick();
                main.btnInsertTextFrameDisplaceText.RaiseClick();
                main.btnExerciseClosingAccept.RaiseClick();
                var original = MyVars.CurrentProject.Exercises.Single();
                // The exercise must be selected in the project navigator before "edit" opens it.
                main.spgProject.FindEnumeratorByTagObjekt(original, true);
                main.btnProjectExerciseEdit.RaiseClick();
                Assert.Equal(MyVars.eContextType.Exercise, MyVars.CurrentContextType);
                var copy = ExerciseEditorHost.Exercise(ecc);
                // Editing works on a copy, so the project's exercise stays untouched until the
                // edit is accepted.
                Assert.NotSame(original, copy);
                TextControl editor = ecc.Editors.GetEditor(MyVars.eEditorType.Exercise);
                Assert.Equal("Wert: 3", editor.Text);
                // The image and text frame inserted before accepting come back when the exercise
                // is reopened.
                Assert.Single(editor.Images.Cast<TXTextControl.Image>());
                Assert.Single(editor.TextFrames.Cast<TextFrame>());
                // The equation typed as "a*2" is shown reformatted as "a * 2" after reopening.
                Assert.Equal("a * 2", ((GridRow)ExerciseEditorHost.Find<SuperGridControl>(ecc, "gridEquations").PrimaryGrid.Rows[0]).Cells[0].Value);
                // Answers Yes to the question that the reset raises.
                MainHandlerTests.answer(null, DialogResult.Yes);
                main.btnExerciseReset.RaiseClick();
                // The reset empties the copy's variables only.
                Assert.Empty(copy.Variables);
                main.btnExerciseClosingCancel.RaiseClick();
                Assert.Same(original, MyVars.CurrentProject.Exercises.Single());
                // After cancelling, the project still holds the original with its two variables, a
                // and b.
                Assert.Equal(2, original.Variables.Count);
            });
        }

        [Fact]
        public void Points_SetForAllGaps_WrittenAndRead()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                var (exercise, editor) = withVariableField(main, ecc);
                var field = editor.ApplicationFields.Cast<ApplicationField>().Single();
                // Puts the caret just before the variable field, so that the next command makes it
                // a gap.
                editor.Select(field.Start - 1, 0);
                main.btnCreateGapField.RaiseClick();
                Assert.True(FieldObject.GetFieldObject(field).IsGapField);
                editor.Select(editor.Text.Length, 0);
                // Adds a random-name field at the end of the text, next to the gap.
                main.btnInsertRandomTextNameFem.RaiseClick();
                main.txtPointsMaxPerField.Text = "2";
                main.btnExerciseSetAllFieldWithPoints.RaiseClick();
                // The gap of a gets 2 points, and the exercise total is also 2, so the random-name
                // field adds nothing to the total.
                Assert.Equal(2f, exercise.GetVariableByDisplayName("a").PointsMax);
                Assert.Equal(2f, exercise.PointsMax);
                // Reading shows each gap's points in its text as "{2}".
                main.btnExerciseReadFieldPoints.RaiseClick();
                Assert.Equal("{2}", field.Text);
                field.Text = "{3}";
                // Writing parses the edited "{3}" back into the total, and the field returns to
                // its gap display.
                main.btnExerciseWriteFieldPoints.RaiseClick();
                Assert.Equal(3f, exercise.PointsMax);
                Assert.Equal("_____", field.Text);
            });
        }

        [Fact]
        public void SelectedField_Deleted()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                var (exercise, editor) = withVariableField(main, ecc);
                var field = editor.ApplicationFields.Cast<ApplicationField>().Single();
                // Caret just before the field selects it for deletion.
                editor.Select(field.Start - 1, 0);
                main.btnDeleteSelectedField.RaiseClick();
                Assert.Empty(editor.ApplicationFields.Cast<ApplicationField>());
            });
        }

        [Fact]
        public void RandomText_UserWordList()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                ExerciseEditorHost.Answer = f =>
                {
                    // Any other dialog returns false and is answered with its accept button.
                    if (!(f is Forms.frmInputValuesTexts input)) return false;
                    // One word per line, so the list becomes the two words.
                    input.txtInput.Text = "Apfel\r\nBirne";
                    f.DialogResult = DialogResult.OK;
                    return true;
                };
                var editor = ecc.Editors.SelectedEditor;
                main.btnInsertRandomTextNameUser.RaiseClick();
                var text = ExerciseEditorHost.Exercise(ecc).TextContents.Single();
                Assert.Equal(new[] { "Apfel", "Birne" }, text.Corpora);
                var field = editor.ApplicationFields.Cast<ApplicationField>().Single();
                // The field shows one of the two words, chosen at random.
                Assert.Contains(field.Text, new[] { "Apfel", "Birne" });
            });
        }

        // --- Aufgaben, die im Editor entstehen und wieder bearbeitet werden ---

        /// <summary>Neue Aufgabe "Ein Zug fährt 120 km in 2 h." mit "Variablen ermitteln" und "s1 / t1" → v berechnen und übernehmen.</summary>
        internal static Exercise Zug(MainView main, ExerciseContextControl ecc)
        {
            ecc.Editors.SelectedEditor.Selection.Text = "Ein Zug fährt 120 km in 2 h.";
            // Finds the numbers in the text and turns them into variables; the equation below uses
            // them as s1 and t1.
            main.btnSearchVariables.RaiseClick();
            ExerciseEditorHost.TypeCell(ecc, 0, 0, "s1 / t1");
            ExerciseEditorHost.TypeCell(ecc, 0, 1, "v");
            main.btnExerciseCalc.RaiseClick();
            main.btnExerciseClosingAccept.RaiseClick();
            // The exercise just accepted is the last one in the project.
            return MyVars.CurrentProject.Exercises.Last();
        }

        [Fact]
        public void SecondNewExercise_IsAufgabe2()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                // Accepts the exercise opened by Run, which becomes "Aufgabe1".
                main.btnExerciseClosingAccept.RaiseClick();
                main.btnStartExerciseNew.RaiseClick();
                Assert.Equal("Aufgabe2", ExerciseEditorHost.Exercise(ecc).DisplayName);
                main.btnExerciseClosingAccept.RaiseClick();
                Assert.Equal(new[] { "Aufgabe1", "Aufgabe2" }, MyVars.CurrentProject.Exercises.Select(e => e.DisplayName));
                // No warning about a duplicate name appears while the two are numbered in turn.
                Assert.DoesNotContain(ExerciseEditorHost.Messages, m => m.Contains("gleichnamige"));
            });
        }

        [Fact]
        public void ResultWithQuantityTimeOfDay_ShowsClockTime()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                var editor = ecc.Editors.SelectedEditor;
                editor.Selection.Text = "Er fährt um 14:30 Uhr los und ist 3 h unterwegs. Ankunft: ";
                main.btnSearchVariables.RaiseClick();
                // "Zeit" and t1 are the variables found in the text for the clock time and the 3
                // hours.
                ExerciseEditorHost.TypeCell(ecc, 0, 0, "Zeit + t1");
                ExerciseEditorHost.TypeCell(ecc, 0, 1, "ankunft");
                // Zeile "Physikalische Größe" der Variablen ankunft: "Uhrzeit" wählen
                var grid = ExerciseEditorHost.Find<VisualHint.SmartPropertyGrid.PropertyGrid>(ecc, "spgExercise");
                grid.FindEnumeratorByTagObjekt(ExerciseEditorHost.Exercise(ecc).GetVariableByDisplayName("ankunft"), true);
                // Right opens the variable's property group.
                NavigatorTests.Key(grid, Keys.Right);
                // Moves down to the property with Id 1, stopping after 20 steps at the latest.
                for (int i = 0; i < 20 && grid.SelectedPropertyEnumerator.Property.Id != 1; i++) NavigatorTests.Key(grid, Keys.Down);
                NavigatorTests.Key(grid, Keys.Enter);
                // Enter has opened a combo box, which must be the only one in the grid.
                var list = grid.Controls.OfType<ComboBox>().Single();
                list.SelectedItem = "Uhrzeit";
                NavigatorTests.Key(list, Keys.Enter);
                editor.Select(editor.Text.Length, 0);
                ExerciseEditorHost.Popup(main.btnInsertExerciseVariable);
                main.btnInsertExerciseVariable.SubItems.Cast<DevComponents.DotNetBar.BaseItem>().First(b => b.Text == "ankunft").RaiseClick();
                main.btnExerciseCalc.RaiseClick();
                // The calculated arrival must end the text as a clock time of the form HH:MM.
                Assert.Matches(@"Ankunft: \d\d:\d\d$", editor.Text.TrimEnd());
            });
        }

        [Fact]
        public void UserWordListCancelled_LeavesNothing()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                var editor = ecc.Editors.SelectedEditor;
                RibbonHost.Type(editor, "Anna kauft 3 Äpfel.", 1, 0);
                // No file given, so every dialog, including the word-list input, is answered with
                // Cancel.
                MainHandlerTests.answer(null);
                main.btnInsertRandomTextNameUser.RaiseClick();
                Assert.Empty(ExerciseEditorHost.Exercise(ecc).TextContents);
                Assert.Empty(editor.ApplicationFields.Cast<ApplicationField>());
            });
        }

        [Fact]
        public void ExportToHtml_GetsTheExerciseWithItsCurrentText()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                BasicExercise exported = null;
                // Captures the container passed to the export dialog and cancels, so nothing is
                // written.
                ExerciseEditorHost.Answer = f =>
                {
                    if (!(f is Forms.frmExportToHTML export)) return false;
                    exported = export.Container;
                    f.DialogResult = DialogResult.Cancel;
                    return true;
                };
                ecc.Editors.SelectedEditor.Selection.Text = "Aufgabentext";
                // in der Notiz ein Feld, in das getippt wird: gespeichert wird der Feldtext
                ExerciseEditorHost.SelectTab(ecc, "tabNote");
                ExerciseEditorHost.TypeCell(ecc, 0, 0, "a*2");
                ExerciseEditorHost.TypeCell(ecc, 0, 1, "b");
                // With a = 30, the variable field inserted into the note shows "30".
                ExerciseEditorHost.FixValue(ecc, "a", "30");
                main.btnExerciseCalc.RaiseClick();
                var note = ecc.Editors.SelectedEditor;
                ExerciseEditorHost.Popup(main.btnInsertExerciseVariable);
                main.btnInsertExerciseVariable.SubItems.Cast<DevComponents.DotNetBar.BaseItem>().First(b => b.Text == "a").RaiseClick();
                // The caret goes after the first character of the field text "30", so typing "9"
                // makes "390".
                note.Select(1, 0);
                note.Selection.Text = "9";
                Assert.Equal("390", note.Text);
                ExerciseEditorHost.SelectTab(ecc, "tabExercise");
                main.btnExerciseToHTML.RaiseClick();
                // The export receives the exercise being edited, not another copy.
                Assert.Same(ExerciseEditorHost.Exercise(ecc), exported);
                var text = new TextControl();
                AlleTec.TXTextControl2.TextControl2.Load(text, exported.StreamExercise);
                Assert.Equal("Aufgabentext", text.Text);
                AlleTec.TXTextControl2.TextControl2.Load(text, exported.StreamNote);
                // Although the note reads "390", the stored note holds "30", the value of a.
                Assert.Equal("30", text.Text);
            });
        }

        [Fact]
        public void TextCleaner_CleansTheText()
        {
            RibbonHost.Run((main, editor) =>
            {
                // Doubled spaces and a comma placed before a space are what the cleaner corrects
                // below.
                editor.Selection.Text = "Ein   Text ,mit Fehlern";
                main.btnExerciseTextCleaner.RaiseClick();
                Assert.Equal("Ein Text, mit Fehlern", editor.Text);
            });
        }
    }
}
