/*
 * Routes file and project ribbon commands, and the commands of the project manager grid
 * spgProject, to actions on MyVars.CurrentProject, its editors and the grid, choosing the action
 * by the sender's Name. Each command returns an eFunctionResult, and NotHandled tells the caller
 * that no case matched. In the exercise context, the open and save buttons go to
 * gui.ExerciseContext before any project handling. Commands that change the exercise list end in
 * showProject, which rebuilds the output through refreshOutput and reloads the grid.
 * askSaveProject guards every command here that replaces or closes the current project, and
 * saveProject writes editor contents into the displayed element before Project.Save.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlleTec;
using AlleTec.Extensions;
using AlleTec.System2.Math2;
using DevComponents.DotNetBar;
using TortaVo.ControlTools;
using TortaVo.Core;
using TortaVo.Forms;
using TortaVo.UserControls;

namespace TortaVo
{
    public static partial class MainControler
    {
        /// <summary>Datei- und Projektbefehle (cmdMain) und die Befehle des Projektmanagers (cmdMainPropertyGrid).</summary>
        public static class MainHandler
        {
            /// <summary>
            /// Dispatches one ribbon command by sender.Name. The exercise-context check comes first
            /// because those five button names are shared with the project commands in the general
            /// switch below.
            /// </summary>
            public static MyGlobals.eFunctionResult Main(BaseItem sender)
            {
                MainView gui = MyVars.MainGUI;

                // Im Aufgabeneditor öffnet und speichert der Aufgabenkontext die Aufgabe selbst
                if (MyVars.CurrentContextType == MyVars.eContextType.Exercise)
                {
                    // This switch has no default, so other names, for example
                    // btnApplicationProjectClose, fall through to the project handling even in the
                    // exercise context.
                    switch (sender.Name)
                    {
                        case "btnApplicationProjektOpen":
                        case "btnMainElementOpen":
                        case "btnMainProjectSave":
                        case "btnApplicationProjektSave":
                        case "btnApplicationProjektSaveAs":
                            return gui.ExerciseContext.HandleAction(sender);
                    }
                }

                switch (sender.Name)
                {
                    case "btnStartProjectNew":
                    case "btnApplicationProjektNew":
                    case "btnMainProjectNew":
                        // If the user cancels the save prompt, the current project stays loaded
                        // and nothing is created.
                        if (!askSaveProject()) return MyGlobals.eFunctionResult.Cancel;
                        Project newProject = new Project();
                        setProject(newProject);
                        refreshOutput(newProject);
                        // The flag is cleared after refreshOutput, which saves the editors into
                        // the project, so a new project starts out unchanged.
                        newProject.DirtyFlag = false;
                        return MyGlobals.eFunctionResult.Successful;

                    case "btnStartExerciseNew":
                        // The context is switched before the exercise context handles the button,
                        // so the application is already in exercise mode when it does.
                        MyVars.CurrentContextType = MyVars.eContextType.Exercise;
                        return gui.ExerciseContext.HandleAction(sender);

                    case "btnStartExerciseOpen":
                        // A null result, or a loaded object that is not an Exercise, is treated as
                        // a cancelled load.
                        Exercise exercise = BasicExercise.Load(string.Empty, "Exercise") as Exercise;
                        if (exercise == null) return MyGlobals.eFunctionResult.Cancel;
                        // The exercise is added to the current project instead of replacing it, so
                        // there is no save prompt here.
                        MyVars.CurrentProject.AddExercise(exercise, false, true);
                        showProject(MyVars.CurrentProject);
                        return MyGlobals.eFunctionResult.Successful;

                    case "btnApplicationProjektOpen":
                    case "btnMainElementOpen":
                        return openElement();

                    case "btnApplicationProjectClose":
                        if (!askSaveProject()) return MyGlobals.eFunctionResult.Cancel;
                        MyVars.CurrentProject = null;
                        // The grid and the project editors are emptied so that nothing from the
                        // closed project remains visible.
                        gui.spgProject.Clear();
                        gui.ProjectContext.Editors.ResetAllEditorContents();
                        MyVars.CurrentContextType = MyVars.eContextType.Splash;
                        return MyGlobals.eFunctionResult.Successful;

                    case "btnMainProjectSave":
                    case "btnApplicationProjektSave":
                    case "btnApplicationProjektSaveAs":
                        // These names reach this point only outside the exercise context, because
                        // the check above intercepts them there.
                        return SaveContextElement(sender);

                    case "btnApplicationProjektPrintPreview":
                        // The null-conditional calls turn this into a no-op when no editor is
                        // selected, and the result is still Successful.
                        MyVars.CurrentEditors?.SelectedEditor?.PrintPreview(MyVars.CurrentElement?.DisplayName ?? MyGlobals.Title);
                        return MyGlobals.eFunctionResult.Successful;

                    case "btnApplicationProjektPrint":
                        MyVars.CurrentEditors?.SelectedEditor?.Print(MyVars.CurrentElement?.DisplayName ?? MyGlobals.Title);
                        return MyGlobals.eFunctionResult.Successful;

                    case "btnMainProjectUndo":
                        MyVars.CurrentEditors?.SelectedEditor?.Undo();
                        return MyGlobals.eFunctionResult.Successful;

                    case "btnMainProjectRedo":
                        MyVars.CurrentEditors?.SelectedEditor?.Redo();
                        return MyGlobals.eFunctionResult.Successful;

                    case "btnProjectToHTML":
                        // Editor contents are written into the project only when the project
                        // itself is displayed, so the export sees unsaved edits. When a worksheet
                        // is displayed, the editors hold other content and are not written to the
                        // project.
                        if (MyVars.CurrentElement == MyVars.CurrentProject) MyVars.CurrentEditors.SaveAllEditors(MyVars.CurrentProject);
                        return ExportElementToHTML(MyVars.CurrentProject);

                    case "btnProjectExerciseToHTML":
                        Exercise selected = getSelectedExercise();
                        // getSelectedExercise has already shown its hint when nothing is selected.
                        if (selected == null) return MyGlobals.eFunctionResult.Cancel;
                        return ExportElementToHTML(selected);

                    case "btnCreateNewTemplate":
                        // Seitenlayout mit Kopf- und Fußzeile der Ausgabe (ohne Haupttext) wird die Vorlage des Projekts
                        TXTextControl.TextControl temp = gui.TempEditor;
                        // The exercise output is loaded into the hidden TempEditor so that the
                        // visible editors stay untouched while their text is stripped.
                        AlleTec.TXTextControl2.TextControl2.Load(temp, gui.ProjectContext.Editors.GetEditor(MyVars.eEditorType.Exercise).GetBytes());
                        temp.SelectAll();
                        temp.Selection.Text = string.Empty;
                        // Once all text is deleted, the remaining bytes carry only the page
                        // layout, which becomes the project template.
                        MyVars.CurrentProject.Template = temp.GetBytes();
                        MyVars.CurrentProject.DirtyFlag = true;
                        // ohne gewählte Standardvorlage nimmt die Ausgabe die Vorlage des Projekts
                        foreach (ButtonItem btn in new[] { gui.btnTemplateEmptySheet, gui.btnTemplateDefault12, gui.btnTemplateDefaultSerif12, gui.btnTemplateDefault16 })
                            btn.Checked = false;
                        // Unchecking all four standard templates is what makes the new project
                        // template take effect.
                        return MyGlobals.eFunctionResult.Successful;

                    case "btnApplicationClose":
                        // Fenster wurde in MainView bereits geschlossen
                        return MyGlobals.eFunctionResult.Successful;
                }

                // Größe und Farbschema setzt MainView selbst
                if (sender.Name.StartsWith("btnMainStyle") || sender.Name.StartsWith("btnMainSize"))
                    return MyGlobals.eFunctionResult.Successful;

                // Lets the caller try other handlers for this command.
                return MyGlobals.eFunctionResult.NotHandled;
            }

            /// <summary>
            /// Dispatches project-manager commands against MyVars.CurrentProject, which is read
            /// once at the start and used by every case.
            /// </summary>
            public static MyGlobals.eFunctionResult MainPropertyGrid(BaseItem sender)
            {
                MainView gui = MyVars.MainGUI;
                Project project = MyVars.CurrentProject;
                Exercise exercise;
                int index;

                switch (sender.Name)
                {
                    case "btnProjectCalcFull":
                    case "btnProjectCalcFull2":
                        // Both full-calculation buttons share one mode. calculate returns Nothing
                        // for an empty project.
                        return calculate(Exercise.eCalcModes.ALL);
                    case "btnProjectCalcVariables":
                        return calculate(Exercise.eCalcModes.Variables);
                    case "btnProjectCalcTextContents":
                        return calculate(Exercise.eCalcModes.TextContents);

                    case "btnProjectRefreshOutput":
                    case "btnTemplateEmptySheet":
                    case "btnTemplateDefault12":
                    case "btnTemplateDefaultSerif12":
                    case "btnTemplateDefault16":
                        // die gewählte Vorlage nimmt Project.loadTemplate bei der Ausgabe aus den Ressourcen
                        refreshOutput(project);
                        return MyGlobals.eFunctionResult.Successful;

                    case "btnProjectExportToWorksheet":
                        // With no exercises, no worksheet is created and the result is Cancel.
                        if (project.Exercises.Count == 0) return MyGlobals.eFunctionResult.Cancel;
                        project.AddNewWorksheet();
                        // The grid is reloaded so that the new worksheet appears in it.
                        PropertyGrid2.AddProject(gui.spgProject, project);
                        return MyGlobals.eFunctionResult.Successful;

                    case "btnWorksheetDelete":
                        // The worksheet selected in the grid takes priority. The displayed element
                        // is used only when no grid selection yields one.
                        Worksheet worksheet = gui.spgProject.SelectedPropertyEnumerator?.GetWorksheet() ?? MyVars.CurrentElement as Worksheet;
                        if (worksheet == null)
                        {
                            ShowMessage.Information("Bitte zuerst ein Aufgabenblatt im Projektmanager auswählen.");
                            return MyGlobals.eFunctionResult.Cancel;
                        }
                        project.RemoveWorksheet(worksheet);
                        MyVars.CurrentContextType = MyVars.eContextType.Project;
                        // After the removal, the project becomes the displayed element and the
                        // editors reload from it, so no editor keeps showing the deleted
                        // worksheet.
                        MyVars.CurrentElement = project;
                        MyVars.CurrentEditors.LoadAllEditors(project);
                        PropertyGrid2.AddProject(gui.spgProject, project);
                        return MyGlobals.eFunctionResult.Successful;

                    case "btnProjectExerciseEdit":
                        exercise = getSelectedExercise();
                        if (exercise == null) return MyGlobals.eFunctionResult.Cancel;
                        // Pending edits in the project editors are saved into the project before
                        // the context switches to the exercise editor.
                        MyVars.CurrentEditors.SaveAllEditors(project);
                        MyVars.CurrentContextType = MyVars.eContextType.Exercise;
                        return gui.ExerciseContext.HandleAction(ExerciseContextControl.eAction.ExerciseEdit, exercise);

                    case "btnProjectExerciseDuplicate":
                        exercise = getSelectedExercise();
                        if (exercise == null) return MyGlobals.eFunctionResult.Cancel;
                        // die Kopie bekommt vor dem Hinzufügen einen eigenen Anzeigenamen
                        Exercise copy = (Exercise)exercise.GetCopy(true);
                        // Parent is set first, so the copy already belongs to the project when its
                        // display name is checked, and before it is added.
                        copy.Parent = project;
                        copy.CheckDisplayName(null, true);
                        project.AddExercise(copy, true, false);
                        showProject(project);
                        return MyGlobals.eFunctionResult.Successful;

                    case "btnProjectExerciseDelete":
                        exercise = getSelectedExercise();
                        if (exercise == null) return MyGlobals.eFunctionResult.Cancel;
                        project.RemoveExercise(exercise);
                        showProject(project);
                        return MyGlobals.eFunctionResult.Successful;

                    case "btnProjectExerciseMoveUp":
                    case "btnProjectExerciseMoveDown":
                        exercise = getSelectedExercise();
                        if (exercise == null) return MyGlobals.eFunctionResult.Cancel;
                        // The target index comes from the original position. For example, with
                        // three exercises and the selected one at index 1, Down gives 2; removing
                        // it leaves two items, and inserting at 2 puts it last. Up from index 0
                        // gives -1, and Down from the last index gives Count, so both return
                        // Nothing below.
                        index = project.Exercises.IndexOf(exercise) + (sender.Name == "btnProjectExerciseMoveUp" ? -1 : 1);
                        if (index < 0 || index >= project.Exercises.Count) return MyGlobals.eFunctionResult.Nothing;
                        project.Exercises.Remove(exercise);
                        project.Exercises.Insert(index, exercise);
                        project.DirtyFlag = true;
                        // Passing the exercise keeps it selected in the grid after the reload.
                        showProject(project, exercise);
                        return MyGlobals.eFunctionResult.Successful;

                    case "btnProjectExercisesOrderRandomize":
                        // OrderBy draws one random key per exercise and builds a new list that
                        // replaces the old one, so the exercises end up in random order.
                        project.Exercises = project.Exercises.OrderBy(e => Randomizer.Next(int.MaxValue)).ToList();
                        project.DirtyFlag = true;
                        showProject(project);
                        return MyGlobals.eFunctionResult.Successful;
                }

                return MyGlobals.eFunctionResult.NotHandled;
            }

            /// <summary>Speichert das Element des aktuellen Kontexts (Projekt mit Aufgabenblättern oder Aufgabe).</summary>
            public static MyGlobals.eFunctionResult SaveContextElement(BaseItem sender)
            {
                // Chooses how to save based on the current context rather than on the button that
                // was pressed.
                MainView gui = MyVars.MainGUI;
                switch (MyVars.CurrentContextType)
                {
                    case MyVars.eContextType.Exercise:
                        // In the exercise context, every save button is forwarded as
                        // btnMainProjectSave, so this path does not tell Save As from Save.
                        return gui.ExerciseContext.HandleAction(gui.btnMainProjectSave);
                }

                // A file dialog is shown only for Save As. A false result from saveProject becomes
                // Cancel.
                return saveProject(sender == gui.btnApplicationProjektSaveAs) ? MyGlobals.eFunctionResult.Successful : MyGlobals.eFunctionResult.Cancel;
            }

            /// <summary>Speichert das Projekt (mit seinen Aufgabenblättern); false, wenn nicht gespeichert wurde.</summary>
            private static bool saveProject(bool showDialog)
            {
                Project project = MyVars.CurrentProject;
                // Inhalt der Editoren zuerst in das angezeigte Element (Projekt oder Aufgabenblatt) übernehmen
                if (MyVars.CurrentContextType != MyVars.eContextType.Exercise && MyVars.CurrentElement is IFileHandler element)
                    MyVars.CurrentEditors?.SaveAllEditors(element);

                // Success is judged by the dirty flag afterwards: if the project is still dirty,
                // for example because the save dialog was cancelled, it was not saved and false is
                // returned.
                project.Save(showDialog);
                if (project.DirtyFlag) return false;
                // The grid is reloaded only after a successful save.
                PropertyGrid2.AddProject(MyVars.MainGUI.spgProject, project);
                return true;
            }

            /// <summary>
            /// Shows the export options dialog, then exports frm.Container with the chosen options.
            /// Cancel means the dialog was not confirmed.
            /// </summary>
            public static MyGlobals.eFunctionResult ExportElementToHTML(BasicExercise element)
            {
                //Exportoptionen abfragen und an den HTML-Export weitergeben (SendMode des Dialogs = Sendmode des Exports)
                using (var frm = new Forms.frmExportToHTML(element))
                {
                    if (frm.ShowDialog(MyVars.MainGUI) != System.Windows.Forms.DialogResult.OK)
                        return MyGlobals.eFunctionResult.Cancel;

                    // The options are written to static properties of TextControlToHTML and are
                    // not reset here, so they also apply to later exports until they are set
                    // again.
                    ControlTools.TextControlToHTML.ShowSolution = frm.ShowSolution;
                    ControlTools.TextControlToHTML.SolutionPassword = frm.SolutionPassword;
                    ControlTools.TextControlToHTML.ShowFeedback = frm.ShowFeedback;
                    ControlTools.TextControlToHTML.ShowInputformat = frm.ShowInputformat;
                    ControlTools.TextControlToHTML.Sendmode = frm.SendMode;
                    ControlTools.TextControlToHTML.Email = frm.Email;
                    // The export runs inside the using block because it still needs frm.Container
                    // before the dialog is disposed.
                    ControlTools.TextControlToHTML.ExportToHTML(frm.Container);
                }
                return MyGlobals.eFunctionResult.Successful;
            }

            /// <summary>Fragt bei geändertem Projekt, ob es gespeichert werden soll; false = abbrechen.</summary>
            private static bool askSaveProject()
            {
                // ein leeres, nie gespeichertes Projekt muss nicht gespeichert werden
                Project project = MyVars.CurrentProject;
                // No prompt is shown when the project is unchanged, or when it has no exercises
                // and no file name.
                if (!project.DirtyFlag || (project.Exercises.Count == 0 && string.IsNullOrEmpty(project.Filename))) return true;

                string msg = "Möchten Sie Ihr Projekt " + project.DisplayName.AddHtmlTag("b") + " vorher speichern?";
                switch (ShowMessage.QuestionYesNoCancel(msg))
                {
                    case DialogResult.Yes:
                        // Yes returns the result of the save, so a save that did not happen still
                        // cancels the calling command.
                        return saveProject(false);
                    case DialogResult.No:
                        return true;
                    default:
                        // Cancel, or closing the message, stops the calling command.
                        return false;
                }
            }

            /// <summary>Öffnet ein Projekt oder eine Aufgabe (diese in einem neuen Projekt).</summary>
            private static MyGlobals.eFunctionResult openElement()
            {
                string fileName;
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    // The first filter entry shows both file types, and the other two entries show
                    // one type each.
                    dialog.Filter = "Projekte und Aufgaben|*" + Project.FileExtension + ";*" + Exercise.FileExtension
                        + "|Projekte|*" + Project.FileExtension + "|Aufgaben|*" + Exercise.FileExtension;
                    if (dialog.ShowDialog(MyVars.MainGUI) != DialogResult.OK) return MyGlobals.eFunctionResult.Cancel;
                    fileName = dialog.FileName;
                }

                Project project;
                // Only the exercise extension is checked. Every other file is loaded as a project.
                if (Path.GetExtension(fileName).IsLike(Exercise.FileExtension))
                {
                    Exercise exercise = BasicExercise.Load(fileName, "Exercise") as Exercise;
                    if (exercise == null) return MyGlobals.eFunctionResult.Cancel;
                    // The file is loaded before the save prompt, so a file that fails to load
                    // leaves the current project untouched and asks nothing.
                    if (!askSaveProject()) return MyGlobals.eFunctionResult.Cancel;
                    project = new Project();
                    // A single exercise gets its own new project, and refreshOutput then builds
                    // that project's output.
                    project.AddExercise(exercise, false, false);
                    setProject(project);
                    refreshOutput(project);
                }
                else
                {
                    project = BasicExercise.Load(fileName, "Project") as Project;
                    if (project == null) return MyGlobals.eFunctionResult.Cancel;
                    if (!askSaveProject()) return MyGlobals.eFunctionResult.Cancel;
                    // A loaded project is only made current, without refreshOutput being called.
                    setProject(project);
                }

                return MyGlobals.eFunctionResult.Successful;
            }

            /// <summary>Macht das Projekt zum aktuellen: Projektkontext, Editoren und Projektmanager.</summary>
            private static void setProject(Project project)
            {
                MyVars.CurrentProject = project;
                MyVars.CurrentContextType = MyVars.eContextType.Project;
                PropertyGrid2.AddProject(MyVars.MainGUI.spgProject, project);
                // das Laden in die Editoren ist keine Änderung
                project.DirtyFlag = false;
            }

            /// <summary>Projektausgabe neu aufbauen und Projektmanager aktualisieren (nach Änderungen an den Aufgaben).</summary>
            private static void showProject(Project project, Basic select = null)
            {
                refreshOutput(project);
                PropertyGrid2.AddProject(MyVars.MainGUI.spgProject, project);
                // The optional element is searched in the freshly loaded grid and selected there.
                if (select != null) MyVars.MainGUI.spgProject.FindEnumeratorByTagObjekt(select, true);
            }

            /// <summary>Aufgabenblätter des Projekts (Aufgaben und Lösungen) neu ausgeben.</summary>
            internal static void refreshOutput(Project project)
            {
                // The output belongs to the project editors, so the context is forced to Project
                // first.
                if (MyVars.CurrentContextType != MyVars.eContextType.Project) MyVars.CurrentContextType = MyVars.eContextType.Project;
                EditorTools editors = MyVars.MainGUI.ProjectContext.Editors;
                // When RefreshProjectOutput reports false, the fields are not refreshed and
                // nothing is saved into the project.
                if (!project.RefreshProjectOutput(editors)) return;
                editors.RefreshFields(project, false);
                // After the fields are refreshed, the editor contents are written back into the
                // project.
                editors.SaveAllEditors(project);
            }

            private static MyGlobals.eFunctionResult calculate(Exercise.eCalcModes calcModes)
            {
                Project project = MyVars.CurrentProject;
                // An empty project has nothing to calculate, and the output is not rebuilt.
                if (project.Exercises.Count == 0) return MyGlobals.eFunctionResult.Nothing;
                project.Calculate(calcModes);
                refreshOutput(project);
                return MyGlobals.eFunctionResult.Successful;
            }

            /// <summary>Im Projektmanager ausgewählte Aufgabe (mit Hinweis, wenn keine ausgewählt ist).</summary>
            private static Exercise getSelectedExercise()
            {
                // Returns null, after showing the hint, when the grid selection is not an exercise
                // or nothing is selected.
                Exercise exercise = MyVars.MainGUI.spgProject.SelectedPropertyEnumerator?.GetExercise();
                if (exercise == null) ShowMessage.Information("Bitte zuerst eine Aufgabe im Projektmanager auswählen.");
                return exercise;
            }
        }
    }
}
