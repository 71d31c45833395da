/*
 * Tests the project navigator, the SmartPropertyGrid spgProject on the main view, inside a running
 * main window. Each test uses RibbonHost.Run and newProject to build a project with two exercises
 * and one exported worksheet. It then reads the grid rows with rows or sends keys to the grid with
 * Key. Row selection is checked through MyVars.CurrentContextType and MyVars.CurrentElement, and
 * editing is checked on the Project object itself. Sharing the xUnit collection "Core" keeps these
 * tests from running in parallel with other tests that touch the same static MyVars state.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TortaVo.ControlTools;
using TortaVo.Core;
using VisualHint.SmartPropertyGrid;
using PropertyGrid = VisualHint.SmartPropertyGrid.PropertyGrid;
using Xunit;

namespace TortaVo.Tests
{
    [Collection("Core")]
    public class NavigatorTests
    {
        /// <summary>
        /// Invokes the protected Control.OnKeyDown through reflection, so the control's KeyDown
        /// handling runs without a real keystroke passing through the Windows message path.
        /// DoEvents then processes any messages that handling posted, such as opening an in-place
        /// editor.
        /// </summary>
        internal static void Key(Control c, Keys k)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyEventArgs(k) });
            Application.DoEvents();
        }

        /// <summary>Neues Projekt mit zwei Aufgaben und einem Aufgabenblatt.</summary>
        static Project newProject(MainView main)
        {
            Project project = MainHandlerTests.newProject(main, "Radtour", "Zugfahrt");
            MainHandlerTests.answer(null, DialogResult.Yes);
            main.btnProjectExportToWorksheet.RaiseClick();
            // Clears the dialog handler so that it does not answer dialogs raised later in the
            // calling test.
            ExerciseEditorHost.Answer = null;
            // Selects the project row again, so each test starts in the project context that the
            // first test asserts.
            main.spgProject.FindEnumeratorByTagObjekt(project, true);
            return project;
        }

        /// <summary>Zeilen des Projektmanagers (Anzeigename, Tag, Tag der Elternzeile) in Baumreihenfolge.</summary>
        static List<(string Name, object Tag, object ParentTag)> rows(PropertyGrid grid)
        {
            var list = new List<(string, object, object)>();
            // The deep enumerator visits nested rows as well, in tree order, and the loop stops at
            // RightBound. Top-level rows have no parent, so ParentTag is null for them.
            PropertyEnumerator enu = grid.FirstProperty.GetDeepEnumerator().MoveFirst();
            for (; enu != enu.RightBound; enu.MoveNext())
                list.Add((enu.Property.DisplayName, enu.Property.Tag, enu.Parent?.Property?.Tag));
            return list;
        }

        [Fact]
        public void Project_NavigatorShowsProjectExercisesAndWorksheets()
        {
            RibbonHost.Run((main, editor) =>
            {
                Project project = newProject(main);
                Assert.Equal(MyVars.eContextType.Project, MyVars.CurrentContextType);
                Worksheet worksheet = project.Worksheets.Single();
                var list = rows(main.spgProject);

                // The first row in tree order must be the project itself.
                Assert.Equal((project.DisplayName, (object)project), (list[0].Name, list[0].Tag));
                Assert.Equal(new[] { "Radtour", "Zugfahrt" }, project.Exercises.Select(e => e.Title));
                foreach (Exercise e in project.Exercises)
                    Assert.Contains(list, r => ReferenceEquals(r.Tag, e) && r.Name == e.DisplayName);
                Assert.Contains(list, r => ReferenceEquals(r.Tag, worksheet) && r.Name == worksheet.DisplayName);
                // Rows under the worksheet show its exercises numbered from 1, each with two
                // leading spaces. For example, the second one reads "  2. " followed by its
                // DisplayName.
                Assert.Equal(worksheet.Exercises.Select((e, i) => $"  {i + 1}. {e.DisplayName}"),
                    list.Where(r => ReferenceEquals(r.ParentTag, worksheet) && r.Tag is Exercise).Select(r => r.Name));
                // Both exercises reached the worksheet through the export in newProject.
                Assert.Equal(2, worksheet.Exercises.Count);

                // Aufgabenblatt und Aufgabe gewählt: der Kontext wechselt
                main.spgProject.FindEnumeratorByTagObjekt(worksheet, true);
                Assert.Equal(MyVars.eContextType.Worksheet, MyVars.CurrentContextType);
                Assert.Same(worksheet, MyVars.CurrentElement);

                // Selecting an exercise row leaves the context at Project, with the project as
                // current element, while GetExercise still resolves the chosen exercise from the
                // selected row.
                main.spgProject.FindEnumeratorByTagObjekt(project.Exercises[1], true);
                Assert.Equal(MyVars.eContextType.Project, MyVars.CurrentContextType);
                Assert.Same(project, MyVars.CurrentElement);
                Assert.Same(project.Exercises[1], main.spgProject.SelectedPropertyEnumerator.GetExercise());
            });
        }

        [Fact]
        public void ProjectTitleEditedInNavigator_ChangesProjectAndMarksItDirty()
        {
            RibbonHost.Run((main, editor) =>
            {
                Project project = newProject(main);
                // A Save As answered with a temp file name clears DirtyFlag. The file is deleted
                // straight away because only the clean flag is needed.
                string file = MainHandlerTests.temp("nav" + Project.FileExtension);
                ExerciseEditorHost.Answer = RibbonInsertTests.FileDialog(file);
                main.btnApplicationProjektSaveAs.RaiseClick();
                ExerciseEditorHost.Answer = null;
                File.Delete(file);
                Assert.False(project.DirtyFlag);
                PropertyGrid grid = main.spgProject;

                // Projektzeile wählen, eine Zeile tiefer (Titel), Enter öffnet den Editor, Enter übernimmt
                grid.FindEnumeratorByTagObjekt(project, true);
                // Down moves from the project row to its first child, which must be the Title
                // property.
                Key(grid, Keys.Down);
                PropertyEnumerator title = grid.SelectedPropertyEnumerator;
                Assert.Equal("Title", title.Property.Name);
                // Enter opens an in-place TextBox as a child control of the grid.
                Key(grid, Keys.Enter);
                TextBox box = grid.Controls.OfType<TextBox>().Single();
                box.Text = "Mechanik";
                // Enter inside the box commits the value back to the project.
                Key(box, Keys.Enter);

                Assert.Equal("Mechanik", project.Title);
                Assert.True(project.DirtyFlag);
                Assert.Equal("Mechanik", title.Property.Value.DisplayString);
                // Committing closes the in-place editor again.
                Assert.Empty(grid.Controls.OfType<TextBox>());
            });
        }
    }
}
