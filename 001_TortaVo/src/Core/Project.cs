/*
 * Manages an exercise project: a list of exercises, the worksheets derived from them and the page
 * templates used for printed output. Calculate runs each enabled exercise's calculation on the
 * objects returned by GetCopy and then writes the results back to the project's exercises, matched
 * by Name. RefreshProjectOutput builds the exercise and solution documents one editor type at a
 * time in the shared MyVars.MainGUI.TempEditor, copies each result into the current editor of that
 * type, and saves the editors. AddNewWorksheet needs that refresh to succeed first; it then hands
 * the enabled exercises, via GetCopy, to a new Worksheet whose constructor takes over the
 * project's plain properties. Much of this works on global state: MyVars.CurrentContextType,
 * MyVars.CurrentEditors, the checked template buttons of the main window and InputFormat2's base
 * font.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.ComponentModel;

using DevComponents.DotNetBar;
using AlleTec.Forms;
using TXTextControl;
using TortaVo.Properties;

using AlleTec;
using AlleTec.System2;
using AlleTec.Extensions;
using AlleTec.TXTextControl2;
using HtmlAgilityPack;
using TortaVo.Forms;


namespace TortaVo.Core
{
    /// <summary>
    /// Ermöglicht das Laden, Berechnen und Gruppieren von Aufgaben, die danach in formatierte Aufgabenblätter
    /// ausgegeben werden können
    /// </summary>
    [Serializable()]
    public class Project : BasicExercise
    {
        #region Felder/Eigenschaften
        /// <summary>
        /// Erweiterung für die serialisierte Datei eines Aufgabenprojekts
        /// </summary>
        public static string FileExtension = ".mpsp";
        /// <summary>
        /// Static, so every Project shares one value; it starts with every flag set.
        /// </summary>
        public static eVisibilities Visibilities = eVisibilities.ALL;

        [Flags]
        public enum eVisibilities
        {
            None = 0,

            Expanded = 0x40000000,

            /// <summary>
            /// 0x7fffffff sets all 31 low bits, so ALL also contains Expanded (0x40000000).
            /// </summary>
            ALL = 0x7fffffff
        }

        private List<Exercise> _exercises;
        /// <summary>
        /// Aufgaben dieses Aufgabenprojekts
        /// </summary>
        [Category("Allgemeine Eigenschaften")]
        [DisplayName("Einzelne Aufgaben")]
        [Description("Aufgaben dieses Aufgabenprojekts")]
        public List<Exercise> Exercises
        {
            // Lazy creation means the getter never returns null, even after null is assigned;
            // creating the list here raises no PropertyChanged.
            get
            {
                if (_exercises == null) _exercises = new List<Exercise>();
                return _exercises;
            }
            set
            {
                _exercises = value;
                OnPropertyChanged("Exercises");
            }
        }

        /// <summary>
        /// Same lazy pattern as Exercises: a fresh empty list replaces a missing one on first read,
        /// without a change notification.
        /// </summary>
        private List<Worksheet> _worksheets;
        /// <summary>
        /// Liste der fertigen Aufgabenblätter (beliebig editierbar)
        /// </summary>
        [Category("Allgemeine Eigenschaften")]
        [DisplayName("Editierbare Aufgabenblätter")]
        [Description("Liste der fertigen Aufgabenblätter (beliebig editierbar)")]
        public List<Worksheet> Worksheets
        {
            get
            {
                if (_worksheets == null) _worksheets = new List<Worksheet>();
                return _worksheets;
            }
            set
            {
                _worksheets = value;
                OnPropertyChanged("Worksheets");
            }
        }

        /// <summary>
        /// Anzahl der maximal erreichbaren Punkte. Entspricht der Summe der Punkte, aus den Einzelaufgaben
        /// </summary>
        [Category("Allgemeine Eigenschaften")]
        [DisplayName("Maximale Punktzahl")]
        [Description("Anzahl der maximal erreichbaren Punkte. Entspricht der Summe der Punkte, aus den Einzelaufgaben")]
        public float PointsMax
        {
            get 
            {
                // Recomputed on every read and stored into the base property, so readers of
                // base.PointsMax see the value from the last read here. Example: enabled exercises
                // with 3 and 4.5 points plus a disabled one with 2 give 7.5.
                base.PointsMax = Exercises.Where(e => e.Enabled).Sum(e => e.PointsMax);

                return base.PointsMax;
            }
        }

        /// <summary>
        /// Vorlage für die Ausgabe
        /// </summary>
        [Browsable(false)]
        public byte[] Template
        { get; set; }

        /// <summary>
        /// Second snapshot of the temporary editor, taken by the constructor after the page margins
        /// have been changed.
        /// </summary>
        [Browsable(false)]
        public byte[] TemplateExercise { get; set; }
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Needs MyVars.MainGUI.TempEditor to exist, and leaves that shared editor with A4 paper
        /// and the last margin settings. The order matters: each GetBytes captures the editor's
        /// current state, so Template gets A4 with normal margins and TemplateExercise gets the
        /// adjusted margins.
        /// </summary>
        public Project()
            : base(null)
        {
            Title = "Aufgaben";
            TitleSolution = "Aufgaben (Lösungen)";

            // Vorlage holen
            MyVars.MainGUI.TempEditor.SetPaperSize(ePaperSize.A4);
            MyVars.MainGUI.TempEditor.SetPageMargins(ePageMargins.Normal);

            Template = MyVars.MainGUI.TempEditor.GetBytes();

            MyVars.MainGUI.TempEditor.SetPageMargins(null, 10, null, 10);

            TemplateExercise = MyVars.MainGUI.TempEditor.GetBytes();
        }
        #endregion

        #region interne Methoden
        /// <summary>
        /// Resets InputFormat2 to Verdana 12 and then checks the template buttons in a fixed order
        /// (12, 16, Serif 12, empty sheet); the first checked one wins and may change the base size
        /// or font. A chosen resource is loaded and also replaces Template, so the project keeps
        /// the last chosen template. With no button checked, the stored Template is loaded. If
        /// Template is also null, the editor keeps whatever it held.
        /// </summary>
        private void loadTemplate(TextControl editor)
        {
            InputFormat2.BasicFontFamily = "Verdana";
            InputFormat2.BasicSize = 12;

            byte[] stre = null;

            // StandardVorlage übernehmen
            if (MyVars.MainGUI.btnTemplateDefault12.Checked)
            {
                stre = Resources.TemplateDefault12;
            }
            else if (MyVars.MainGUI.btnTemplateDefault16.Checked)
            {
                stre = Resources.TemplateDefault16;
                InputFormat2.BasicSize = 16;
            }
            else if (MyVars.MainGUI.btnTemplateDefaultSerif12.Checked)
            {
                stre = Resources.TemplateDefaultSerif12;
                InputFormat2.BasicFontFamily = "Times New Roman";
            }
            else if(MyVars.MainGUI.btnTemplateEmptySheet.Checked)
            {
                stre = Resources.TemplateEmpty12;
            }

            // Vorlage für Rechner (ist von der letzten geladenen Datei vererbt worden)
            if (Template != null && stre == null)
            {
                AlleTec.TXTextControl2.TextControl2.Load(editor, Template);
            }
            else if (stre != null)
            {
                AlleTec.TXTextControl2.TextControl2.Load(editor, stre);
                Template = editor.GetBytes();
            }
        }
        /// <summary>
        /// Fills the application fields of the header and the footer from project properties,
        /// chosen by each field's first parameter; fields with any other parameter keep their text.
        /// Must run after loadTemplate, because it edits the fields of the document just loaded.
        /// </summary>
        private void refreshHeaderFooterTextFields(TextControl editor, MyVars.eEditorType editorType)
        {
            List<ApplicationField> appFields = new List<ApplicationField>();

            if (editor.HeadersAndFooters.GetItem(HeaderFooterType.Header) != null)
                appFields.AddRange(editor.HeadersAndFooters.GetItem(HeaderFooterType.Header).ApplicationFields.Cast<ApplicationField>().ToList());

            if (editor.HeadersAndFooters.GetItem(HeaderFooterType.Footer) != null)
            {
                appFields.AddRange(editor.HeadersAndFooters.GetItem(HeaderFooterType.Footer).ApplicationFields.Cast<ApplicationField>().ToList());
            }

            foreach (ApplicationField appField in appFields)
            {
                // Reads Parameters[0] without a length check, so every field in the header and
                // footer is expected to carry at least one parameter.
                switch (appField.Parameters[0])
                {
                    case "StudentGroup": appField.Text = string.IsNullOrWhiteSpace(this.StudentGroup) ? string.Empty : this.StudentGroup; break;
                    case "Title":
                        // Only the exercise editor uses Title; every other editor type gets
                        // TitleSolution, or DisplayName plus " (Lösung)" when that is blank.
                        if (editorType == MyVars.eEditorType.Exercise)
                            appField.Text = string.IsNullOrWhiteSpace(this.Title) ? this.DisplayName : this.Title;
                        else
                            appField.Text = string.IsNullOrWhiteSpace(this.TitleSolution) ? this.DisplayName + " (Lösung)" : this.TitleSolution;
                        break;
                    case "PointsMax":
                        // A project without points shows "___" instead of 0, leaving a blank to
                        // fill in by hand.
                        appField.Text = this.PointsMax == 0 ? "___" : this.PointsMax.ToString();
                        break;
                    case "Topic": appField.Text = this.Topic; break;
                    case "Subject": appField.Text = this.Subject; break;
                    case "SubSubject": appField.Text = this.SubSubject; break;
                    case "Institute": appField.Text = this.Institute; break;
                    case "Author": appField.Text = this.Author; break;
                }
            }

            HeaderFooter headerFooter =  editor.HeadersAndFooters.GetItem(HeaderFooterType.Footer);
            if (headerFooter != null)
            {
                headerFooter.Activate();
                // The footer is activated so that editor.Text and the selection refer to the
                // footer text; a footer that holds only a dash after trimming is emptied.
                if (editor.Text.Trim() == "-")
                {
                    editor.SelectAll();
                    editor.Selection.Text = string.Empty;
                }
                headerFooter.Deactivate();
            }

            // Sends the following output back to the main text; without this, the content written
            // next would go into the footer.
            editor.ActivateMainText();
        }
        /// <summary>
        /// Writes the title paragraph at the current selection and then switches back to Standard
        /// with list formatting turned off, so the text that follows is neither styled nor numbered
        /// as a title. Editor types other than Exercise and Solution get an empty title.
        /// </summary>
        private void outputTitle(MyVars.eEditorType editorType, TextControl editor, BasicExercise outputPart)
        {
            InputFormat2.GetFormat(AlleTec.TXTextControl2.eParagraphType.Title).Apply(editor);

            string title = string.Empty;
            if (editorType == MyVars.eEditorType.Exercise)
                title = string.IsNullOrWhiteSpace(outputPart.Title) ? outputPart.DisplayName : outputPart.Title;
            else if (editorType == MyVars.eEditorType.Solution)
                title = string.IsNullOrWhiteSpace(outputPart.TitleSolution) ? outputPart.DisplayName + " (Lösung)" : outputPart.TitleSolution;

            editor.Selection.Text = title.AddLF();

            editor.Selection.ListFormat.Type = ListType.None;
            InputFormat2.GetFormat(AlleTec.TXTextControl2.eParagraphType.Standard).Apply(editor);
        }
        private void outputInstructions(TextControl editor, BasicExercise outputPart)
        {
            // Blank or null instructions return before any format is applied, so the current
            // paragraph format stays unchanged.
            if (string.IsNullOrWhiteSpace(outputPart.Instructions)) return;

            InputFormat2.GetFormat(AlleTec.TXTextControl2.eParagraphType.eStandardIndent0left).Apply(editor);

            editor.Selection.Text = outputPart.Instructions.AddLF();
        }
        private void outputRemarks(TextControl editor, BasicExercise outputPart)
        {
            if (string.IsNullOrWhiteSpace(outputPart.Remarks)) return;

            // Aus diesem Text werden die Textblöcke erkannt wo Checkboxen gesetzt werden können
            try
            {
                // The template's named style "Remark" is preferred; if setting it throws, the
                // InputFormat2 remarks format is applied instead, so output still works with
                // templates that lack that style.
                editor.Selection.FormattingStyle = "Remark";
            }
            catch (Exception)
            {
                InputFormat2.GetFormat(AlleTec.TXTextControl2.eParagraphType.Remarks).Apply(editor);
            }
            editor.Selection.Text = outputPart.Remarks.AddLF();
            
            InputFormat2.GetFormat(AlleTec.TXTextControl2.eParagraphType.Standard).Apply(editor);
        }
        private void outputPoints(MyVars.eEditorType editorType, TextControl editor, BasicExercise outputPart)
        {
            InputFormat2.GetFormat(AlleTec.TXTextControl2.eParagraphType.Points).Apply(editor);

            if (editorType == MyVars.eEditorType.Exercise)
            {
                // Example: PointsMax 3 gives "___ von 3 Punkten", and 1 or 0 gives the singular
                // "Punkt", since only values above 1 get the plural ending. AddLF binds to the
                // ending alone, which is still the end of the line.
                editor.Selection.Text = "___ von " + outputPart.PointsMax.ToString() + " Punkt" + (outputPart.PointsMax > 1 ? "en" : string.Empty).AddLF();
            }
            else
            {
                // The solution sheet shows only the points, in round brackets, e.g. "(3 Punkte)".
                editor.Selection.Text = (outputPart.PointsMax.ToString() + " Punkt" + (outputPart.PointsMax > 1 ? "e" : string.Empty)).AddRoundBrackets().AddLF();
            }

            InputFormat2.GetFormat(AlleTec.TXTextControl2.eParagraphType.Standard).Apply(editor);
        }
        #endregion

        #region öffentliche Methoden

        /// <summary>
        /// fügt eine neue Aufgabe dem Projekt hinzu
        /// </summary>
        /// <param name="exercise">Aufgabe die hinzugefügt werden soll</param>
        /// <returns></returns>
        public Exercise AddExercise(Exercise exercise, bool setNewName = false, bool setNewDisplayName = false)
        {
            // Optionally gives the exercise a new Name first. A Name clash leads to a warning and
            // another new Name. A DisplayName clash only warns and keeps both names, and it is
            // checked only when the Names differ. Either way the exercise is added, linked to this
            // project and marked as a change.
            if (setNewName) exercise.SetNewName();

            if (Exercises.Any(e => e.Name == exercise.Name))
            {
                string info = "Die Aufgabe " + exercise.DisplayName + " ist bereits im Projekt vorhanden, bitte prüfen.";
                ShowMessage.Warning(info);
                exercise.SetNewName();
            }
            else if (Exercises.Any(e => e.DisplayName == exercise.DisplayName))
            {
                string info = "Es gibt bereits eine gleichnamige Aufgabe "
                    + exercise.DisplayName.AddHtmlTag("b") + " "
                    + "in diesem Projekt. ".AddLF()
                    + "Bitte prüfen und ggfls korrigieren (Auf Namen klicken und F2 drücken)";

                ShowMessage.Warning(info);
            }

            Exercises.Add(exercise);
            exercise.Parent = this;
            // After Parent is set, RefreshParents is called so the links of the project's contents
            // match the new list.
            RefreshParents();

            if (setNewDisplayName) exercise.CheckDisplayName(null, true);

            DirtyFlag = true;

            return exercise;
        }

        /// <summary>
        /// entfernt eine definierte Aufgabe aus der Projektliste
        /// </summary>
        /// <param name="exercise">zu entfernende Aufgabe</param>
        /// <returns>true, wenn Aufgabe vorhanden war</returns>
        public bool RemoveExercise(Exercise exercise)
        {
            // Returns false when the exercise is not in the list or when removal throws. The
            // removed exercise keeps its Parent.
            try
            {
                if (Exercises.Contains(exercise))
                {
                    Exercises.Remove(exercise);
                    DirtyFlag = true;
                }
                else
                {
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Aufgabe in der Aufgabenliste durch eine neue ersetzen
        /// </summary>
        public bool ReplaceExercise(Exercise oldExercise, Exercise newExercise)
        {
            // The Replace extension decides whether anything changed; on false, none of the
            // following steps run.
            if (!Exercises.Replace(oldExercise, newExercise))
                // Aufgabe wurde nicht ersetzt => beenden
                return false;

            // On a Name match anywhere in the list, newExercise gets a fresh Name before it is
            // linked and its DisplayName is checked.
            if (Exercises.Any(e => e.Name == newExercise.Name)) newExercise.SetNewName();
            newExercise.Parent = this;
            RefreshParents();
            newExercise.CheckDisplayName(null, true);

            oldExercise = null;

            return true;
        }

        /// <summary>
        /// Aus allen Aufgaben ein neues Aufgabenblatt erzeugen. Die Variablenwerte und Textinhalte der Kopie
        /// können vom User angepasst werden
        /// </summary>
        /// <param name="displayName">Anzeigename des neuen Aufgabenblatts</param>
        /// <returns>true, wenn das Aufgabenblatt erzeugt wurde</returns>
        public bool AddNewWorksheet(string displayName = null)
        {
            // ContextProject = CurrentProject !!!
            ShowWaitCursor waitCursor = new ShowWaitCursor();
            
            // The context is set to Project because the refresh and save below work on the project
            // editors. The context changes to Worksheet only after the worksheet exists.
            MyVars.CurrentContextType = MyVars.eContextType.Project;
            // The project output is rebuilt and saved before the worksheet is created, so the
            // worksheet starts from the current project sheets.
            // RefreshProjectOutput => Fehler können auftreten
            if (!RefreshProjectOutput(MyVars.MainGUI.ProjectContext.Editors))
            {
                // Each return path closes the wait cursor; a declined or failed refresh creates no
                // worksheet.
                waitCursor.Close();
                return false;
            }
            MyVars.MainGUI.ProjectContext.Editors.RefreshFields(MyVars.CurrentProject, false);
            MyVars.CurrentEditors.SaveAllEditors(MyVars.CurrentProject);

            // The Worksheet constructor copies the project's plain properties. The worksheet is
            // added to the list before it gets its exercises.
            Worksheet workSheet = new Worksheet(this);
            Worksheets.Add(workSheet);

            // Only enabled exercises are passed to GetCopy, and its result becomes the worksheet's
            // list. RefreshParents then links those exercises to the worksheet.
            workSheet.Exercises = Exercises.Where(e => e.Enabled).ToList().GetCopy<List<Exercise>>();
            workSheet.RefreshParents();
            workSheet.CheckDisplayName(displayName, true);
            
            
            // ab hier ContextType = Worksheet
            MyVars.CurrentContextType = MyVars.eContextType.Worksheet;

            MyVars.CurrentEditors.LoadAllEditors(workSheet);
            // In every loaded editor, sub-text parts and application fields are removed from the
            // main text. In editors other than Note, they are also removed from the header and
            // footer, so the worksheet keeps the finished text without the project's field links.
            foreach (KeyValuePair<MyVars.eEditorType, TextControl> item in MyVars.CurrentEditors.WorkEditors)
            {
                item.Value.ClearSubTextParts();
                item.Value.ApplicationFields.Clear(true);

                if (item.Key == MyVars.eEditorType.Note) continue;

                // mindestens 1 HeadersAndFooter (= Header) gibt es!
                var tempHeaderFooter = item.Value.HeadersAndFooters.GetItem(HeaderFooterType.Header);
                tempHeaderFooter.ApplicationFields.Clear(true);
                // mindestens 1 HeadersAndFooter (= Footer) gibt es!
                tempHeaderFooter = item.Value.HeadersAndFooters.GetItem(HeaderFooterType.Footer);
                tempHeaderFooter.ApplicationFields.Clear(true);
            }

            // The note editor is reset before saving, so a new worksheet starts with an empty
            // note.
            MyVars.CurrentEditors.GetEditor(MyVars.eEditorType.Note, false).ResetAll();
            MyVars.CurrentEditors.SaveAllEditors(workSheet);

            // ab hier ContextType = Worksheet, bleibt auch so!!
            MyVars.CurrentEditors.GetEditor(MyVars.eEditorType.Exercise, true);

            waitCursor.Close();

            return true;
        }

        /// <summary>
        /// ein Aufgabenblatt löschen
        /// </summary>
        /// <param name="worksheet">zu löschendes Aufgabenblatt</param>
        /// <returns></returns>
        public bool RemoveWorksheet(Worksheet worksheet)
        {
            try
            {
                if (Worksheets.Contains(worksheet))
                {
                    Worksheets.Remove(worksheet);
                    DirtyFlag = true;

                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Berechnungen am gesamte Projekt durchführen
        /// </summary>
        public void Calculate(Exercise.eCalcModes calcModes)
        {
            // Calculation runs on the objects GetCopy returns for the enabled exercises. Results
            // reach the project's exercises only through the copy-back blocks below, matched by
            // Name.
            Exercise[] templateExercises = Exercises.Where(e => e.Enabled).ToArray().GetCopy<Exercise[]>();

            // gar keine Aufgaben ?
            if (templateExercises.Count() == 0) return;

            // Each copy gets this project as Parent and refreshes its own parent links before any
            // calculation runs.
            foreach (Exercise exercise in templateExercises)
            {
                exercise.Parent = this;
                exercise.RefreshParents();
            }

            // Individuelle Berechnung (Calculate())
            foreach (Exercise exercise in templateExercises)
            {
                exercise.Calculate(calcModes);
            }

            #region TextContents nach der Berechnung auf dem Projekt übernehmen
            // In TextContents mode, the selected texts are taken over from every copy, whether or
            // not its calculation succeeded.
            if (calcModes.HasFlag(Exercise.eCalcModes.TextContents))
            {
                foreach (Exercise copyExercice in templateExercises)
                {
                    // First throws when no project exercise has that Name. With duplicate Names,
                    // the first match receives the values.
                    Exercise exercise = Exercises.First(e => e.Name == copyExercice.Name);
                    foreach (var copyTextContent in copyExercice.TextContents)
                    {
                        TextContent textContent = exercise.GetTextContentByName(copyTextContent.Name);
                        textContent.SelectedText = copyTextContent.SelectedText;
                    }
                }
            }
            #endregion

            #region Variablen nach der Berechnung auf dem Projekt übernehmen
            if (calcModes.HasFlag(Exercise.eCalcModes.Variables))
            {
                foreach (Exercise copyExercice in templateExercises)
                {
                    // Copies whose last calculation failed are skipped, so those project exercises
                    // keep their previous values. Example: with only Variables set, an exercise
                    // with a failed calculation keeps its old variable values.
                    if (!copyExercice.LastCalculationsOK) continue;

                    Exercise exercise = Exercises.First(e => e.Name == copyExercice.Name);
                    #region Equations
                    foreach (var copyEquation in copyExercice.Equations)
                    {
                        Equation equation = exercise.Equations.First(e => e.Name == copyEquation.Name);
                        // Besides the counters, the last error type and text are taken over, so
                        // later checks of failed equations on the project see this run.
                        equation.CalcCount = copyEquation.CalcCount;
                        equation.CalcCountCumulate = copyEquation.CalcCountCumulate;
                        equation.Error.LastType = copyEquation.Error.LastType;
                        equation.Error.LastText = copyEquation.Error.LastText;
                    }
                    #endregion

                    #region Variables
                    foreach (var copyVariable in copyExercice.Variables)
                    {
                        Variable variable = exercise.GetVariableByName(copyVariable.Name);

                        variable.Value = copyVariable.Value;
                    }
                    #endregion

                    #region TextContents
                    // With both flags set, the selected texts are written a second time, with the
                    // same values.
                    foreach (var copyTextContent in copyExercice.TextContents)
                    {
                        TextContent textContent = exercise.GetTextContentByName(copyTextContent.Name);
                        textContent.SelectedText = copyTextContent.SelectedText;
                    }
                    #endregion
                }
            }
            #endregion
        }

        /// <summary>
        /// Texteditor-Inhalt mit Projekt-Aufgaben auffüllen
        /// </summary>
        /// <param name="editorTools">Editoren, in die die Aufgaben ausgegeben werden</param>
        /// <returns>true</returns>
        public bool RefreshProjectOutput(UserControls.EditorTools editorTools)
        {
            // Returns false only when the user declines output despite failed equations. When any
            // exercise is disabled, only an information message is shown and that question is not
            // asked.
            List<Exercise> templateExercises = Exercises.Where(e => e.Enabled).ToList();
            var disabledExercices = Exercises.Where(e => !e.Enabled).ToList();

            if (disabledExercices.Count() > 0)
            {
                string info = string.Format("In diesem Projekt sind {0} Aufgabe(n) deaktiviert.", disabledExercices.Count());
                AlleTec.ShowMessage.Information(info);
            }
            else if (templateExercises.Where(e => e.Enabled && e.GetFailedEquations().Count() > 0).Count() > 0)
            {
                string info = "In diesem Projekt gibt es Aufgaben mit Gleichungen, die bei der".AddLF()
                    + "Berechnung teilweise die Randbedingungen nicht erfüllt hatten.".AddLF()
                    + "Soll die Ausgabe trotzdem erfolgen?";

                if (AlleTec.ShowMessage.QuestionYesNo2(info) == DialogResult.No) return false;
            }

            // ab hier kann mit ShowWaitCursor gearbeitet weerden
            ShowWaitCursor waitCursor = new ShowWaitCursor();

            foreach (KeyValuePair<MyVars.eEditorType, TextControl> item in editorTools.WorkEditors)
            {
                if (item.Key == MyVars.eEditorType.Note) continue;

                // One shared temporary editor is used for every editor type. It is reloaded from
                // the template on each pass, and the result is copied into the target editor at the
                // end of the pass.
                TextControl tempEditor = MyVars.MainGUI.TempEditor;

                #region HF
                // The template is reloaded on each pass, so every editor type starts from a fresh
                // document. The editor type decides between exercise and solution titles in the
                // header and footer.
                loadTemplate(tempEditor);
                refreshHeaderFooterTextFields(tempEditor, item.Key);
                #endregion

                // Project instructions appear only on the exercise sheet, before the first
                // exercise. Project remarks appear at the end.
                if (item.Key == MyVars.eEditorType.Exercise) outputInstructions(tempEditor, this);

                #region Schleife durch alle Aufgaben
                foreach (Exercise exercise in templateExercises)
                {
                    // A document target named after the exercise marks where that exercise starts.
                    tempEditor.AddDocumentTarget(exercise.Name);

                    outputTitle(item.Key, tempEditor, exercise);
                    // With exactly one enabled exercise, the list format is cleared after the
                    // title, so that exercise is not shown as a numbered item.
                    if (templateExercises.Count() == 1) tempEditor.ListFormat.Type = ListType.None;
                    if (item.Key == MyVars.eEditorType.Exercise) outputInstructions(tempEditor, exercise);

                    // start1 and end1 enclose the appended body plus its closing line feed.
                    // Example: start1 = 120 and end1 = 480 give a selection of 360 characters,
                    // which becomes the sub-text part and receives the numbering format.
                    int start1 = tempEditor.Selection.Start;
                    // Ausgabe der Aufgabe bzw. der Lösung vom FlexBuilder
                    if (item.Key == MyVars.eEditorType.Exercise)
                        AlleTec.TXTextControl2.TextControl2.Append(tempEditor, exercise.StreamExercise, true);
                    else if (item.Key == MyVars.eEditorType.Solution)
                        AlleTec.TXTextControl2.TextControl2.Append(tempEditor, exercise.StreamSolution, true);

                    tempEditor.EnsureEndLF(true);

                    int end1 = tempEditor.Selection.Start;

                    tempEditor.AddSubTextPart(exercise.Name, start1, end1);
                    tempEditor.Select(start1, end1 - start1);
                    InputFormat2.GetFormat(AlleTec.TXTextControl2.eParagraphType.eNumbering).Apply(tempEditor);

                    // The exercise's stored stream is replaced by the newly formatted range, so
                    // each refresh saves that exercise's body as it is now formatted in the
                    // output.
                    if (item.Key == MyVars.eEditorType.Exercise) exercise.StreamExercise = tempEditor.GetBytes(eTextRange.Selection);
                    if (item.Key == MyVars.eEditorType.Solution) exercise.StreamSolution = tempEditor.GetBytes(eTextRange.Selection);

                    // The selection is collapsed and moved to the end, so the remarks and points
                    // are written after the body and do not replace it.
                    tempEditor.Select(int.MaxValue, 0);

                    if (item.Key == MyVars.eEditorType.Exercise) outputRemarks(tempEditor, exercise);
                    outputPoints(item.Key, tempEditor, exercise);
                }
                #endregion

                // Project remarks are written only on the exercise sheet, after the last exercise.
                if (item.Key == MyVars.eEditorType.Exercise) outputRemarks(tempEditor, this);

                tempEditor.CorrectFontSizeOfBaselinedText();

                #region Allgemeine Formatierungen
                InputFormat2.GetFormat(AlleTec.TXTextControl2.eParagraphType.Standard).Apply(tempEditor);
                tempEditor.SetFieldHighlightColor();
                #endregion

                #region Ausgabedokument anpassen
                // The target editor is taken from MyVars.CurrentEditors, not from editorTools, and
                // gets a copy of the finished temporary document.
                TextControl editor = MyVars.CurrentEditors.GetEditor(item.Key);
                tempEditor.CopyTextControl(editor);
                #endregion
            }

            // The editors are saved into this project and the exercise editor is selected. The
            // dirty flag is set on MyVars.CurrentProject.
            editorTools.SaveAllEditors(this);
            editorTools.SelectedEditorType = MyVars.eEditorType.Exercise;
            MyVars.CurrentProject.DirtyFlag = true;

            waitCursor.Close();

            return true;
        }
        #endregion
    }

    /// <summary>
    /// Enthält eine Teilauswahl von Aufgaben eines Projekts. Das Aufgabenblatt wird u.a mit roter Schrift
    /// dargestellt, wobei Werte und Texte noch beliebig geändert werden können - auch mit FlexBuilder.
    /// </summary>
    [Serializable()]
    public class Worksheet : BasicExercise
    {
        #region Felder/Eigenschaften
        /// <summary>
        /// Aufgaben auf dem Aufgabenblatt
        /// </summary>
        public List<Exercise> Exercises { get; set; }

        /// <summary>
        /// html-Datei eines Aufgabenblattes
        /// </summary>
        public string HTML { get; set; }

        /// <summary>
        /// Tempname eines geöffneten Aufgabenblattes
        /// </summary>
        public Uri Url { get; set; }

        /// <summary>
        /// Erweiterung für die serialisierte Datei eines Aufgabenblatts
        /// </summary>
        public static string FileExtension = ".mpsw";

        /// <summary>
        /// Projekt welches das Aufgabenblatt enthält
        /// </summary>
        public new Project Parent { get { return base.Parent as Project; } set { base.Parent = value; } }
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Konstruktor des Aufgabenblatts
        /// </summary>
        /// <param name="project">Projekt in dem das Aufgabenblatt enthalten ist</param>
        public Worksheet(Project project)
            : base(project)
        {
            #region von project nur die Eigenschaften ohne Listen übernehmen
            // The listed properties are not copied, so the worksheet keeps its own Name, lock and
            // fixed-value flags, Parent, creation date and Exercises, which stays null until
            // assigned.
            ArrayList excludeProperties = new ArrayList() { "Name", "IsLocked", "IsValueFixed", "Parent", "DateCreated", "Exercises" };

            // alle Eigenschaften übernehmen, exclude = Liste wird nicht übernommen!
            AlleTec.System2.API.CopyProperties(project, this, excludeProperties);
            #endregion
        }
        #endregion
    }
}
