/*
 * Tests of project-level ribbon commands: new, open and save of projects, opening exercise files,
 * whole-project calculation, creating and deleting worksheets, reordering exercises and choosing
 * templates. The answer helper sets the host's dialog hook for a file and a result, and newProject
 * builds a project by accepting one editor exercise per title. Assertions check MyVars' current
 * project, context and element, along with the navigator and the output editors.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlleTec.TXTextControl2;
using TortaVo.ControlTools;
using TortaVo.Core;
using TXTextControl;
using Xunit;

namespace TortaVo.Tests
{
    /// <summary>
    /// Runs one after another with the other Core tests, because they share the host's static state
    /// and MyVars.
    /// </summary>
    [Collection("Core")]
    public class MainHandlerTests
    {
        /// <summary>Beantwortet den Dateidialog mit <paramref name="file"/> (null = Abbrechen), Meldungen mit <paramref name="result"/>.</summary>
        internal static void answer(string file, DialogResult result = DialogResult.Cancel)
        {
            // File dialogs get the given path first. With a null file, every dialog gets the
            // result, and otherwise every dialog the file handler does not take does.
            var fileDialog = RibbonInsertTests.FileDialog(file);
            // Always returns true, so the host's accept-button fallback is never used while this
            // hook is set.
            ExerciseEditorHost.Answer = f => { if (file == null || !fileDialog(f)) f.DialogResult = result; return true; };
        }

        internal static string temp(string name)
        {
            // Fixed name in the temp folder, deleted first so that a file left from an earlier run
            // cannot affect the test.
            string file = Path.Combine(Path.GetTempPath(), "tortavo-main-" + name);
            File.Delete(file);
            return file;
        }

        /// <summary>Neues Projekt über das Ribbon mit den Aufgaben <paramref name="titles"/>.</summary>
        internal static Project newProject(MainView main, params string[] titles)
        {
            // Each title becomes an exercise that is accepted in the editor and added to the new
            // project.
            main.btnStartProjectNew.RaiseClick();
            foreach (string title in titles) ExerciseEditorHost.Accept(main, title);
            return MyVars.CurrentProject;
        }

        /// <summary>
        /// A non-null result means the navigator has an entry for the element.
        /// </summary>
        static bool inNavigator(MainView main, Basic tag) => main.spgProject.FindEnumeratorByTagObjekt(tag, false) != null;

        // --- Projekt- und Aufgabenblatt-Jobs mit einer im Editor erstellten Aufgabe ---

        [Fact]
        public void Recalculated_WorksheetAndProjectSheetsShowCurrentValues()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                Exercise exercise = ExerciseEditorTests.Zug(main, ecc);
                // Recalculates the whole project; the values read next are the ones after this
                // calculation.
                main.btnProjectCalcFull.RaiseClick();
                string values = $"{exercise.GetVariableByDisplayName("s1").Value} km in {exercise.GetVariableByDisplayName("t1").Value} h";
                main.btnProjectExportToWorksheet.RaiseClick();
                // The worksheet and the project output must both show those same numbers.
                Assert.Contains(values, main.WorksheetContext.Editors.GetEditor(MyVars.eEditorType.Exercise).Text);
                Assert.Contains(values, main.ProjectContext.Editors.GetEditor(MyVars.eEditorType.Exercise).Text);
                // wieder bearbeitet zeigt auch der Aufgabeneditor die aktuellen Werte
                main.spgProject.FindEnumeratorByTagObjekt(exercise, true);
                main.btnProjectExerciseEdit.RaiseClick();
                Assert.Contains(values, ecc.Editors.GetEditor(MyVars.eEditorType.Exercise).Text);
            });
        }

        [Fact]
        public void ProjectClosed_NextProjectHasEmptySheets()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                ExerciseEditorTests.Zug(main, ecc);
                // No to the save question when closing the project.
                answer(null, DialogResult.No);
                main.btnApplicationProjectClose.RaiseClick();
                // "Öffnen" abgebrochen: das Programm zeigt ein neues, leeres Projekt
                answer(null);
                main.btnMainElementOpen.RaiseClick();
                // After the cancelled open, the project is empty and all of its output editors are
                // blank.
                Assert.Empty(MyVars.CurrentProject.Exercises);
                Assert.All(main.ProjectContext.Editors.WorkEditors.Values, e => Assert.Equal("", e.Text));
            });
        }

        [Fact]
        public void NewProject_FromWorksheetContext_AsksToSaveAndShowsEmptyProject()
        {
            RibbonHost.Run((main, editor) =>
            {
                Project old = newProject(main, "Radtour");
                // Yes to the question that the worksheet export raises.
                answer(null, DialogResult.Yes);
                main.btnProjectExportToWorksheet.RaiseClick();
                Assert.Equal(MyVars.eContextType.Worksheet, MyVars.CurrentContextType);

                // No to the question about saving first, whose text is checked below.
                answer(null, DialogResult.No);
                main.btnMainProjectNew.RaiseClick();

                Assert.Contains(ExerciseEditorHost.Messages, m => m.Contains("vorher speichern"));
                Project project = MyVars.CurrentProject;
                Assert.NotSame(old, project);
                Assert.Empty(project.Exercises);
                // The new project starts unchanged, and it has replaced the old one in the
                // navigator.
                Assert.False(project.DirtyFlag);
                Assert.Equal(MyVars.eContextType.Project, MyVars.CurrentContextType);
                Assert.Same(project, MyVars.CurrentElement);
                Assert.True(inNavigator(main, project));
                Assert.False(inNavigator(main, old));
            });
        }

        [Fact]
        public void ExerciseAddedFromFile_AppearsInProjectAndNavigator()
        {
            RibbonHost.Run((main, editor) =>
            {
                string file = temp("aufgabe" + Exercise.FileExtension);
                // The file dialog gets the exercise path, and other dialogs are answered with No.
                answer(file, DialogResult.No);
                // Save As is clicked while the exercise editor is open, before accepting; the file
                // is later opened as an exercise.
                ExerciseEditorHost.Accept(main, "Zugfahrt", "", ecc => main.btnApplicationProjektSaveAs.RaiseClick());
                Project project = newProject(main, "Radtour");

                answer(file);
                // Opening an exercise file adds it to the current project, after Radtour.
                main.btnStartExerciseOpen.RaiseClick();
                File.Delete(file);

                Assert.Same(project, MyVars.CurrentProject);
                Assert.Equal(new[] { "Radtour", "Zugfahrt" }, project.Exercises.Select(e => e.Title));
                Assert.True(inNavigator(main, project.Exercises[1]));
                Assert.Equal(MyVars.eContextType.Project, MyVars.CurrentContextType);
            });
        }

        [Fact]
        public void ProjectSavedAs_OpenedAgain_HasItsExercises()
        {
            RibbonHost.Run((main, editor) =>
            {
                string file = temp("projekt" + Project.FileExtension);
                Project project = newProject(main, "Radtour", "Zugfahrt");
                // Adding exercises marks the project as changed.
                Assert.True(project.DirtyFlag);

                answer(file);
                main.btnApplicationProjektSaveAs.RaiseClick();
                Assert.True(File.Exists(file));
                Assert.Equal(file, project.Filename);
                // Saving records the file name and clears the changed flag.
                Assert.False(project.DirtyFlag);

                answer(file);
                main.btnMainElementOpen.RaiseClick();
                File.Delete(file);
                Project opened = MyVars.CurrentProject;
                // Opening creates a new project object, with the parent links of its exercises set
                // to it.
                Assert.NotSame(project, opened);
                Assert.Equal(new[] { "Radtour", "Zugfahrt" }, opened.Exercises.Select(e => e.Title));
                Assert.Same(opened, opened.Exercises[0].Parent);
                Assert.True(inNavigator(main, opened.Exercises[0]));
            });
        }

        [Fact]
        public void SaveCancelled_OrOpenedFileNoProject_LeavesProjectAsItWas()
        {
            RibbonHost.Run((main, editor) =>
            {
                Project project = newProject(main, "Radtour");
                // Cancelling Save As leaves the project changed and without a file name.
                answer(null);
                main.btnApplicationProjektSaveAs.RaiseClick();
                Assert.True(project.DirtyFlag);
                Assert.True(string.IsNullOrEmpty(project.Filename));

                string file = temp("notiz.txt");
                File.WriteAllText(file, "kein Projekt");
                // OK answers the error message about the wrong file type.
                answer(file, DialogResult.OK);
                main.btnApplicationProjektOpen.RaiseClick();
                File.Delete(file);

                Assert.Contains(ExerciseEditorHost.Messages, m => m.Contains("notiz.txt") && m.Contains("keine Datei vom Typ"));
                Assert.Same(project, MyVars.CurrentProject);
                Assert.Equal("Radtour", project.Exercises.Single().Title);
                Assert.True(project.DirtyFlag);
                Assert.True(inNavigator(main, project));
            });
        }

        [Fact]
        public void ProjectCalculated_ExerciseEquationsGetValues()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                // Fetched before accepting; the project calculation below computes this same
                // object, giving b = 3*2 = 6.
                Exercise exercise = ExerciseEditorHost.Exercise(ecc);
                ExerciseEditorHost.TypeCell(ecc, 0, 0, "a*2");
                ExerciseEditorHost.TypeCell(ecc, 0, 1, "b");
                ExerciseEditorHost.FixValue(ecc, "a", "3");
                main.btnExerciseClosingAccept.RaiseClick();

                main.btnProjectCalcFull.RaiseClick();

                Assert.Equal(6m, exercise.GetVariableByDisplayName("b").Value);
                Assert.Equal(MyVars.eContextType.Project, MyVars.CurrentContextType);
            });
        }

        [Fact]
        public void WorksheetCreated_ThenDeleted_ProjectShownAgain()
        {
            RibbonHost.Run((main, editor) =>
            {
                Project project = newProject(main, "Radtour", "Zugfahrt");
                // Yes to the question that the worksheet export raises.
                answer(null, DialogResult.Yes);
                main.btnProjectExportToWorksheet.RaiseClick();
                Worksheet worksheet = project.Worksheets.Single();
                Assert.Equal(2, worksheet.Exercises.Count);
                Assert.True(inNavigator(main, worksheet));

                // das neue Aufgabenblatt ist geöffnet
                Assert.Equal(MyVars.eContextType.Worksheet, MyVars.CurrentContextType);
                Assert.Same(worksheet, MyVars.CurrentElement);
                // Deleting the open worksheet returns to the project context with the project
                // selected.
                main.btnWorksheetDelete.RaiseClick();

                Assert.Empty(project.Worksheets);
                Assert.False(inNavigator(main, worksheet));
                Assert.Equal(MyVars.eContextType.Project, MyVars.CurrentContextType);
                Assert.Same(project, MyVars.CurrentElement);

                // "Nein" auf die Frage nach Gleichungen, die die Randbedingungen verfehlten: kein Aufgabenblatt
                ExerciseEditorHost.Accept(main, "Grenze", "", ecc =>
                {
                    // r = a+1 with a from 1 to 3, so r is at most 4 and always misses the checked
                    // range of 100 to 200.
                    CoreTests.equations(ecc, "a+1", "r");
                    CoreTests.set(ecc, CoreTests.variable(ecc, "a"), "Minimum", "1", "Maximum", "3");
                    CoreTests.set(ecc, CoreTests.variable(ecc, "r"), "IsRangeChecked", "True", "Minimum", "100", "Maximum", "200");
                    main.btnExerciseCalc.RaiseClick();
                });
                // No to the question about equations that missed their range, so no worksheet is
                // made.
                answer(null, DialogResult.No);
                main.btnProjectExportToWorksheet.RaiseClick();
                Assert.Empty(project.Worksheets);
            });
        }

        [Fact]
        public void ExerciseMovedUpAndDown_ChangesOrderAndStaysSelected()
        {
            RibbonHost.Run((main, editor) =>
            {
                Project project = newProject(main, "A", "B", "C");
                Exercise c = project.Exercises[2];
                main.spgProject.FindEnumeratorByTagObjekt(c, true);

                // C moves from index 2 to 1, giving ACB, and stays selected in the navigator.
                main.btnProjectExerciseMoveUp.RaiseClick();
                Assert.Equal("ACB", string.Concat(project.Exercises.Select(e => e.Title)));
                Assert.Same(c, main.spgProject.SelectedPropertyEnumerator.GetExercise());
                main.btnProjectExerciseMoveUp.RaiseClick();
                // The second move takes C to the top, giving CAB; the third, at the top, leaves
                // the order as it is.
                main.btnProjectExerciseMoveUp.RaiseClick();
                Assert.Equal("CAB", string.Concat(project.Exercises.Select(e => e.Title)));

                main.btnProjectExerciseMoveDown.RaiseClick();
                Assert.Equal("ACB", string.Concat(project.Exercises.Select(e => e.Title)));
                // Reordering marks the project as changed.
                Assert.True(project.DirtyFlag);
            });
        }

        [Fact]
        public void Template16Chosen_IsUsedForTheOutput()
        {
            RibbonHost.Run((main, editor) =>
            {
                newProject(main, "Radtour");
                ExerciseEditorHost.TypeProperty(main.spgProject, MyVars.CurrentProject, "Title", "Bruchrechnen");
                ExerciseEditorHost.TypeProperty(main.spgProject, MyVars.CurrentProject, "Author", "M. Muster");
                // The 12-point default template is checked before any choice is made.
                Assert.True(main.btnTemplateDefault12.Checked);

                main.btnTemplateDefault16.RaiseClick();
                Assert.True(main.btnTemplateDefault16.Checked);
                Assert.False(main.btnTemplateDefault12.Checked);
                Assert.Equal(16f, InputFormat2.BasicSize);
                // die Vorlage füllt Titel und Autor in Kopf- und Fußzeile der Ausgabe
                TextControl output = main.ProjectContext.Editors.GetEditor(MyVars.eEditorType.Exercise);
                // Finds the header or footer field whose first parameter is the name; Single
                // throws if there is none, or more than one.
                string field(HeaderFooterType type, string name) => output.HeadersAndFooters.GetItem(type).ApplicationFields
                    .Cast<ApplicationField>().Single(f => f.Parameters[0] == name).Text;
                Assert.Equal("Bruchrechnen", field(HeaderFooterType.Header, "Title"));
                Assert.Equal("M. Muster", field(HeaderFooterType.Footer, "Author"));

                // The serif template sets the size back to 12 and changes the font family.
                main.btnTemplateDefaultSerif12.RaiseClick();
                Assert.Equal(12f, InputFormat2.BasicSize);
                Assert.Equal("Times New Roman", InputFormat2.BasicFontFamily);
            });
        }
    }
}
