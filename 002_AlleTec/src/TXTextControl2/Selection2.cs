using AlleTec.Extensions;
using System.Collections.Generic;
using System.Linq;
using TXTextControl;

namespace AlleTec.TXTextControl2
{
    public class Selection2
    {
        /// <summary>
        /// Position of start of selection
        /// </summary>
        public int Start { get; private set; }
        /// <summary>
        /// Selection length
        /// </summary>
        public int Length { get; private set; }
        /// <summary>
        /// Position of end of selection
        /// </summary>
        public int End { get; private set; }

        public string Text { get; private set; }

        /// <summary>
        /// Create a naive copy of the current selection state for saving
        /// </summary>
        /// <param name="editor"></param>
        public Selection2(TextControl editor)
        {
            // A missing selection is saved as an empty one at position zero.
            if ((object)editor.Selection == null)
            {
                this.Start = 0;
                this.Length = 0;
                this.Text = string.Empty;
            }
            else
            {
                this.Start = editor.Selection.Start;
                this.Length = editor.Selection.Length;
                // Text is read only for a non-empty selection; otherwise it is left empty.
                this.Text = Length == 0 ? string.Empty : editor.Selection.Text;
            }
            
            // End is derived once, e.g. Start 10 with Length 5 gives End 15.
            this.End = Start + Length;
        }

        /// <summary>
        /// Apply the selection to a textcontrol.TextControl
        /// </summary>
        /// <param name="editor">The textcontrol.TextControl object to apply the selection to</param>
        public void Apply(TextControl editor)
        {
            editor.Select(Start, Length);
        }

        /// <summary>
        /// Get all the paragraphs within the current selection in the editor
        /// </summary>
        /// <param name="editor">the txtextcontrol.TextCOntrol object to find the selection and work on</param>
        /// <returns>converted IEnumerable of paragraphs</returns>
        public static IEnumerable<Paragraph> GetParagraphsInsideSelection(TextControl editor)
        {
            // The selection is captured before iterating, so the bounds stay fixed even after
            // later selection changes.
            Selection2 copy = new Selection2(editor);
            int selectionStart = int.MaxValue, selectionEnd = int.MinValue;
            foreach (Paragraph item in editor.Paragraphs)
            {
                // A paragraph counts if it overlaps the saved selection bounds: its start or end
                // falls inside them, or it encloses the whole selection.
                if (item.Start <= copy.End && item.Start + item.Length >= copy.Start)
                {
                    selectionStart = item.Start.GetMinimum(selectionStart);
                    selectionEnd = (item.Start + item.Length).GetMaximum(selectionEnd);
                    yield return item;
                }
            }
            //If a new paragraph is created as a result of enter being pressed at the end of the line, that paragraph needs
            //to be included - hence the -1 here
            if (selectionStart != int.MaxValue)
                editor.Select(selectionStart - 1, selectionEnd - selectionStart);
        }

        public static IEnumerable<ApplicationField> GetApplicationFieldsInsideSelection(TextControl editor)
        {
            Selection2 copy = new Selection2(editor);
            foreach(ApplicationField item in editor.ApplicationFields)
            {
                // Only the field's start is tested, so a field that begins before the selection is
                // never listed.
                if(item.Start.IsBetween(copy.Start, copy.End))
                {
                    yield return item;
                }
            }
        }

        public static bool IsApplicationFieldInsideSelection(TextControl editor, ApplicationField field)
        {
            if ((object)field == null)
                return false;

            IEnumerable<ApplicationField> selectionFields = GetApplicationFieldsInsideSelection(editor);

            if (selectionFields.Count() == 0)
                return false;

            // The selection fields are enumerated again here, re-reading the current selection.
            return GetApplicationFieldsInsideSelection(editor).Contains(field);
        }
    }
}
