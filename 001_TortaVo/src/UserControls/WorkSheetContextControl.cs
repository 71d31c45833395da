/*
 * Hosts three text editors (exercise, solution, note) in tabs and sets them up for one of three
 * contexts. The constructor wraps the editors, tabs and tab items in an EditorTools object, then
 * sets the title, tab images and tab visibility for the given context. HandleAction reports
 * whether it recognises a toolbar item by name.
 */
using System.Windows.Forms;
using AlleTec;
using static AlleTec.MyGlobals;
using static AlleTec.MyGlobals.eFunctionResult;
using static TortaVo.AllMyVars;
using static TortaVo.Translations;
using System.Drawing;
using DevComponents.DotNetBar;

namespace TortaVo.UserControls
{
    public partial class WorkSheetContextControl : UserControl, IEditorGroup
    {
        public EditorTools Editors { get; set; }

        public WorkSheetContextControl(MyVars.eContextType context)
        {
            InitializeComponent();

            Dock = DockStyle.Fill;

            // EditorTools must exist before the switch below, because the Editor case calls
            // GetEditor on it.
            Editors = new EditorTools(context, editorExercise, editorSolution, editorNote, tabsEditors, tabExercise,
                tabSolution, tabNote);

            // Each time the control becomes visible, outside the Editor context, the tab-changed
            // handler is re-run with a null sender and null args, so that handler must accept
            // nulls.
            VisibleChanged += (sender, e) =>
            {
                if (Visible && context != MyVars.eContextType.Editor)
                    Editors.TabsEditors_SelectedTabChanged(null, null);
            };

            // Project and Worksheet both select the first tab and differ only in title text and
            // tab images.
            switch (context)
            {
                case MyVars.eContextType.Project:
                    panTitle.Text = @"Vorschau des Aufgabenblatts (nicht editierbar)";
                    tabsEditors.SelectedTabIndex = 0;
                    tabExercise.Image = Properties.Resources.s024_Preview;
                    tabSolution.Image = Properties.Resources.s024_Preview;
                    tabNote.Image = Properties.Resources.s024_NoteBookEdit;
                    break;

                case MyVars.eContextType.Worksheet:
                    panTitle.Text = @"Fertiges Aufgabenblatt (editierbar)";
                    tabsEditors.SelectedTabIndex = 0;
                    tabExercise.Image = Properties.Resources.s024_Edit;
                    tabSolution.Image = Properties.Resources.s024_Edit;
                    tabNote.Image = Properties.Resources.s024_NoteBookEdit;
                    break;

                // Only the note tab stays visible here, renamed to match the title.
                case MyVars.eContextType.Editor:
                    Editors.GetEditor(MyVars.eEditorType.Note, true);
                    panTitle.Text = @"Texteditor";
                    tabNote.Text = @"Texteditor";
                    tabNote.Image = Properties.Resources.s024_NoteBookEdit;
                    tabSolution.Visible = false;
                    tabExercise.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// An empty item name returns Success and does nothing; any other name returns
        /// ActionNameNotMatched.
        /// </summary>
        public eFunctionResult HandleAction(BaseItem sender)
        {
            switch (sender.Name)
            {
                case "":
                    break;
                default:
                    return MyGlobals.eFunctionResult.ActionNameNotMatched;
            }

            return MyGlobals.eFunctionResult.Success;
        }
    }
}
