/*
 * Binds three text editors (exercise, solution, note) to matching tabs and keeps the selected tab,
 * the SelectedEditor reference and the SelectedEditorType value in step. The SelectedEditorType
 * setter is the single switching point: it moves the tab, swaps SelectedEditor, raises
 * CurrentEditorChanged and focuses the editor, and the tab-changed handler feeds user tab clicks
 * back into that setter. Loading and saving go editor by editor and select each one first, because
 * ClearUndo and writeFieldTexts act on SelectedEditor rather than on a passed editor. WorkEditors
 * decides which editors RefreshFields updates from an exercise's elements.
 */
using DevComponents.DotNetBar;
using TortaVo.ControlTools;
using TortaVo.Core;
using AlleTec;
using AlleTec.Extensions;
using AlleTec.TXTextControl2;
using System.Collections.Generic;
using System.Linq;
using TXTextControl;

namespace TortaVo.UserControls
{
    public class EditorTools
    {
        /// <summary>
        /// Editors whose fields RefreshFields updates; built in the constructor, holding all three
        /// editors except in the Editor context, where it holds only the note editor.
        /// </summary>
        public Dictionary<MyVars.eEditorType, TextControl> WorkEditors;

        private SuperTabControl tabsEditorGroup { get; set; }
        private SuperTabItem tabExercise { get; set; }
        private SuperTabItem tabSolution { get; set; }
        private SuperTabItem tabNote { get; set; }

        private TextControl editorExercise { get; set; }
        private TextControl editorSolution { get; set; }
        private TextControl editorNote { get; set; }
        public TextControl SelectedEditor { get; set; }

        private MyVars.eEditorType _selectedEditorType = MyVars.eEditorType.None;
        public MyVars.eEditorType SelectedEditorType
        {
            get
            {
                return _selectedEditorType;
            }
            set
            {
				// Uses the global context, not the constructor's parameter; in the Editor context
				// every request, including None, is forced to Note, so only the note editor can
				// become selected there.
				if(MyVars.CurrentContextType == MyVars.eContextType.Editor)
					value = MyVars.eEditorType.Note;
               
                _selectedEditorType = value;
                switch (value)
                {
                    case MyVars.eEditorType.Exercise:
                        tabsEditorGroup.SelectedTab = tabExercise;
                        SelectedEditor = editorExercise;
                        break;
                    case MyVars.eEditorType.Solution:
                        tabsEditorGroup.SelectedTab = tabSolution;
                        SelectedEditor = editorSolution;
                        break;
                    case MyVars.eEditorType.Note:
                        tabsEditorGroup.SelectedTab = tabNote;
                        SelectedEditor = editorNote;
                        break;
                    // None or an unknown type clears SelectedEditor and returns early, so no event
                    // is raised and nothing is focused.
                    default:
                        SelectedEditor = null;
						return;
                }
                // Listeners run after SelectedEditor has been swapped, so they can read the new
                // editor from the sender.
                OnCurrentEditorChanged(this, value);

				// Outside the Project context each newly selected editor gets the global culture
				// and the main GUI's spell checker, so every editor switched to is set up for
				// spell checking.
				if (MyVars.CurrentContextType != MyVars.eContextType.Project)
				{
					SelectedEditor.Selection.Culture = MyGlobals.Culture;
					SelectedEditor.SpellChecker = MyVars.MainGUI.SpellChecker;
				}
                // The parent is focused before the editor itself.
                SelectedEditor.Parent.Focus();
                SelectedEditor.Focus();
            }
        }

        public delegate void EventDelegate(EditorTools sender, MyVars.eEditorType editor);

        public event EventDelegate CurrentEditorChanged;
        private void OnCurrentEditorChanged(EditorTools sender, MyVars.eEditorType editor)
        {
                CurrentEditorChanged?.Invoke(sender, editor);
        }

        /// <summary>
        /// The tab event is hooked before the first selection; selecting Note, then Solution, then
        /// Exercise runs the setter once per editor (culture, spell checker, focus) and leaves
        /// Exercise selected.
        /// </summary>
        public EditorTools(MyVars.eContextType context, TextControl _editorExercise, TextControl _editorSolution, TextControl _editorNote, SuperTabControl _tabsEditor, SuperTabItem _tabExercise, SuperTabItem _tabSolution, SuperTabItem _tabNote)
        {
            editorExercise = _editorExercise;
            editorSolution = _editorSolution;
            editorNote = _editorNote;

            tabsEditorGroup = _tabsEditor;
            tabExercise = _tabExercise;
            tabSolution = _tabSolution;
            tabNote = _tabNote;
            tabsEditorGroup.SelectedTabChanged += TabsEditors_SelectedTabChanged;

            SelectedEditorType = MyVars.eEditorType.Note;
            SelectedEditorType = MyVars.eEditorType.Solution;
            SelectedEditorType = MyVars.eEditorType.Exercise;
            
            if (context != MyVars.eContextType.Editor)
            {
                WorkEditors = new Dictionary<MyVars.eEditorType, TextControl>
                {
                    {MyVars.eEditorType.Exercise, _editorExercise},
                    {MyVars.eEditorType.Solution, _editorSolution},
                    {MyVars.eEditorType.Note, _editorNote}
                };
            }
            else if(context == MyVars.eContextType.Editor)
            {
                WorkEditors = new Dictionary<MyVars.eEditorType, TextControl>
                {
                    {MyVars.eEditorType.Note, editorNote}
                };
            }

            // In the Project context exercise and solution are read-only while the note editor
            // always stays ReadAndSelect.
            EditMode editMode = context == MyVars.eContextType.Project ? EditMode.ReadOnly : EditMode.ReadAndSelect;
            TextControl2.InitializeOnce(editorNote, EditMode.ReadAndSelect);
            TextControl2.InitializeOnce(editorExercise, editMode);
            TextControl2.InitializeOnce(editorSolution, editMode);

            // Only the Exercise context narrows the top and bottom page margins of exercise and
            // solution to 10.
            if (context == MyVars.eContextType.Exercise)
            {
                editorExercise.PageMargins.Top = 10;
                editorSolution.PageMargins.Top = 10;
                editorExercise.PageMargins.Bottom = 10;
                editorSolution.PageMargins.Bottom = 10;
            }

            // Project context puts exercise and solution into ExerciseEditMode; the note editor
            // always uses BasicMode.
            eControlModes controlMode = context == MyVars.eContextType.Project ? eControlModes.ExerciseEditMode : eControlModes.BasicMode;

            TextControl2.SetControlGroupMode(editorNote, eControlModes.BasicMode);
            TextControl2.SetControlGroupMode(editorExercise, controlMode);
            TextControl2.SetControlGroupMode(editorSolution, controlMode);

            TextControlEventHandler.DefineTextControlEvents(editorExercise);
            TextControlEventHandler.DefineTextControlEvents(editorSolution);
            TextControlEventHandler.DefineTextControlEvents(editorNote);
        }

        public void TabsEditors_SelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {

            // A change with no previous or no new tab (for example the first selection) is
            // ignored.
            if (e?.NewValue == null || e?.OldValue == null) return;

            // Matches on the tab's Name string, so a renamed tab item falls through the switch and
            // changes nothing.
            switch (tabsEditorGroup.SelectedTab.Name)
            {
                case "tabExercise":
                    SelectedEditorType = MyVars.eEditorType.Exercise;
                    break;
                case "tabSolution":
                    SelectedEditorType = MyVars.eEditorType.Solution;
                    break;
                case "tabNote":
                    SelectedEditorType = MyVars.eEditorType.Note;
                    break;
            }
        }

        /// <summary>
        /// Selecting the editor before loading makes the later ClearUndo act on the editor whose
        /// content was just replaced, so undo cannot step back to the previous document.
        /// </summary>
        private void loadEditor(IFileHandler editor, MyVars.eEditorType editorType)
        {
            switch (editorType)
            {
                case MyVars.eEditorType.Note:
                    SelectedEditorType = MyVars.eEditorType.Note;
                    TextControl2.Load(editorNote, editor.StreamNote, eTextRange.All, BinaryStreamType.InternalUnicodeFormat);
                    break;
                case MyVars.eEditorType.Solution:
                    SelectedEditorType = MyVars.eEditorType.Solution;
                    TextControl2.Load(editorSolution, editor.StreamSolution, eTextRange.All, BinaryStreamType.InternalUnicodeFormat);
                    break;
                case MyVars.eEditorType.Exercise:
                    SelectedEditorType = MyVars.eEditorType.Exercise;
                    TextControl2.Load(editorExercise, editor.StreamExercise, eTextRange.All, BinaryStreamType.InternalUnicodeFormat);
                    break;
            }
            SelectedEditor.ClearUndo();

        }

        /// <summary>
        /// The editor is selected first because writeFieldTexts() works on the selected editor.
        /// </summary>
        private void saveEditor(IFileHandler editor, MyVars.eEditorType editorType)
        {
            switch (editorType)
            {
                case MyVars.eEditorType.Exercise:
                    SelectedEditorType = MyVars.eEditorType.Exercise;
                    writeFieldTexts();
                    editor.StreamExercise = editorExercise.GetBytes(eTextRange.All);
                    if (editor is Exercise)
                    {
                        ((Exercise)editor).ExerciseText = editorExercise.GetText();
                    }
                    break;
                case MyVars.eEditorType.Solution:
                    SelectedEditorType = MyVars.eEditorType.Solution;
                    writeFieldTexts();
                    editor.StreamSolution = editorSolution.GetBytes(eTextRange.All);
                    if (editor is Exercise)
                    {
                        ((Exercise)editor).SolutionText = editorSolution.GetText();
                    }
                    break;
                case MyVars.eEditorType.Note:
                    SelectedEditorType = MyVars.eEditorType.Note;
                    writeFieldTexts();
                    editor.StreamNote = editorNote.GetBytes(eTextRange.All);
                    break;
            }
            // Collapses the selection to the document start in the editor left selected.
            SelectedEditor.Select(0, 0);
        }

        /// <summary>
        /// Loads note, solution, then exercise, so Exercise ends selected; the cast throws if the
        /// handler is not a Basic.
        /// </summary>
        public void LoadAllEditors(IFileHandler editor)
        {
            loadEditor(editor, MyVars.eEditorType.Note);
            loadEditor(editor, MyVars.eEditorType.Solution);
            loadEditor(editor, MyVars.eEditorType.Exercise);
            MyVars.CurrentElement = (Basic)editor;
        }

        /// <summary>
        /// Saving switches editors one by one, so the tab chosen before saving is restored
        /// afterwards.
        /// </summary>
        public void SaveAllEditors(IFileHandler editor)
        {
            SuperTabItem previousTab = tabsEditorGroup.SelectedTab;
            saveEditor(editor, MyVars.eEditorType.Note);
            saveEditor(editor, MyVars.eEditorType.Solution);
            saveEditor(editor, MyVars.eEditorType.Exercise);
            tabsEditorGroup.SelectedTab = previousTab;
            MyVars.CurrentElement = (Basic)editor;
        }


        /// <summary>
        /// GetEditor is called with select false so clearing does not switch tabs; reassigning the
        /// stored type reruns the setter, refocusing the editor and raising CurrentEditorChanged,
        /// and a stored None leaves SelectedEditor null.
        /// </summary>
        public void ResetAllEditorContents()
        {
            MyVars.eEditorType previousEditor = SelectedEditorType;

            GetEditor(MyVars.eEditorType.Note, false).ResetAll();
            GetEditor(MyVars.eEditorType.Note, false).ClearUndo();
            GetEditor(MyVars.eEditorType.Solution, false).ResetAll();
            GetEditor(MyVars.eEditorType.Solution, false).ClearUndo();
            GetEditor(MyVars.eEditorType.Exercise, false).ResetAll();
            GetEditor(MyVars.eEditorType.Exercise, false).ClearUndo();
            SelectedEditorType = previousEditor;
        }
        /// <summary>
        /// Returns null for None or any type without an editor; with select true it also switches
        /// to that editor through the setter.
        /// </summary>
        public TextControl GetEditor(MyVars.eEditorType editorType, bool select = false)
        {
            switch (editorType)
            {
                case MyVars.eEditorType.Exercise:
                    if (select) SelectedEditorType = MyVars.eEditorType.Exercise;
                    return editorExercise;
                case MyVars.eEditorType.Solution:
                    if (select) SelectedEditorType = MyVars.eEditorType.Solution;
                    return editorSolution;
                case MyVars.eEditorType.Note:
                    if (select) SelectedEditorType = MyVars.eEditorType.Note;
                    return editorNote;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Every enabled exercise is applied to the same editors in turn, so a field whose element
        /// exists in several exercises ends up showing the last matching one; disabled exercises
        /// are skipped.
        /// </summary>
        public void RefreshFields(Project project, bool showDisplayName = false)
        {
            foreach (var exercise in project.Exercises.Where(e => e.Enabled))
            {
                RefreshFields(exercise, showDisplayName);
            }
        }

        public void RefreshFields(Exercise exercise, bool showDisplayName = false)
        {
            foreach (var textControl in WorkEditors.Values)
            {
                if (textControl == null)
                    continue;

                // Undo is off while fields are rewritten so the refresh does not become an undo
                // step, and it is switched back on after each editor.
                var fields = FieldObject.GetAllFieldObjects(textControl);
                textControl.AllowUndo = false;

                foreach (var field in fields)
                {
                    // The field keeps its element name even when the exercise has no such element
                    // and the refresh is skipped.
                    field.Field.Name = field.ElementName;
                    var element = exercise.GetElementByName(field.ElementName);
                    if (element == null)
                        continue;

                    // Only the DisplayName flag is set or cleared; the field's other display flags
                    // stay as stored.
                    var displayFormat = field.DisplayFormat;
                    if (showDisplayName)
                        displayFormat = displayFormat.SetFlag(Basic.eDisplayFormats.DisplayName);
                    else
                        displayFormat = displayFormat.ResetFlag(Basic.eDisplayFormats.DisplayName);

                    FieldObject.Refresh(field.Field, element, displayFormat);
                }
                textControl.AllowUndo = true;
            }
        }

        /// <summary>
        /// Copies each field's stored text into its field on the selected editor before the content
        /// is serialized, with undo disabled; it always returns true.
        /// </summary>
        private bool writeFieldTexts()
        {
            var fields = FieldObject.GetAllFieldObjects(SelectedEditor);
            SelectedEditor.AllowUndo = false;
            foreach (var field in fields)
                field.Field.Text = field.FieldText;
            SelectedEditor.AllowUndo = true;

            return true;
        }

    }
}
