using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AlleTec.Extensions;
using TXTextControl;

namespace AlleTec.Forms
{
    /// <summary>
    /// Bereinigt einen Text: überflüssige Leerzeichen, leere Absätze, Leerzeichen an Satzzeichen.
    /// Ersetzt wird Treffer für Treffer über die Auswahl, so bleibt die übrige Formatierung erhalten.
    /// </summary>
    public static class TextCleaner
    {
        [Flags]
        public enum eCleanUpTypes { None = 0, Spaces = 1, EmptyParagraphs = 2, Punctuation = 4, All = Spaces | EmptyParagraphs | Punctuation }

        /// <summary>
        /// Rules run in this order: the spaces rules first strip lines made only of blanks, so the
        /// empty-paragraph rule then finds them. Lookarounds keep neighbours out of each match, so
        /// only blanks are replaced, e.g. "a   b" becomes "a b" and "a,b" becomes "a, b".
        /// </summary>
        private static readonly (eCleanUpTypes type, Regex regex, string replacement)[] rules =
        {
            (eCleanUpTypes.Spaces, new Regex(@"(?<=\S)[ \t]{2,}(?=\S)"), " "),
            (eCleanUpTypes.Spaces, new Regex(@"(?m)^[ \t]+|[ \t]+(?=\r?\n|\z)"), ""),
            (eCleanUpTypes.EmptyParagraphs, new Regex(@"(?<=\n)[ \t]*\r?\n"), ""),
            (eCleanUpTypes.Punctuation, new Regex(@"[ \t]+(?=[.,;:!?)\]])"), ""),
            (eCleanUpTypes.Punctuation, new Regex(@"([,;!?])(?=\p{L})"), "$1 "),
        };

        public static void CleanUpEditor(TextControl editor, eCleanUpTypes types)
        {
            foreach (var rule in rules.Where(r => types.HasFlag(r.type)))
            {
                // Matches are found once per rule on the current text and applied last to first,
                // so each replacement leaves the positions of the pending ones unchanged.
                foreach (Match match in rule.regex.Matches(editor.Text).Cast<Match>().Reverse())
                {
                    editor.SelectMatch(match);
                    editor.Selection.Text = match.Result(rule.replacement);
                }
            }
            // Collapses the selection to the start of the text after the last replacement.
            editor.Select(0, 0);
        }
    }

    /// <summary>
    /// Auswahl, was der TextCleaner bereinigen soll.
    /// </summary>
    public class frmTextCleaner : Form
    {
        private readonly CheckBox chkSpaces = new CheckBox { Text = "Überflüssige Leerzeichen", AutoSize = true };
        private readonly CheckBox chkEmptyParagraphs = new CheckBox { Text = "Leere Absätze", AutoSize = true };
        private readonly CheckBox chkPunctuation = new CheckBox { Text = "Leerzeichen an Satzzeichen", AutoSize = true };

        /// <summary>
        /// Each unchecked box contributes zero; with none checked the result is None and no rule
        /// runs.
        /// </summary>
        public TextCleaner.eCleanUpTypes CleanUpTypes =>
            (chkSpaces.Checked ? TextCleaner.eCleanUpTypes.Spaces : 0)
            | (chkEmptyParagraphs.Checked ? TextCleaner.eCleanUpTypes.EmptyParagraphs : 0)
            | (chkPunctuation.Checked ? TextCleaner.eCleanUpTypes.Punctuation : 0);

        public frmTextCleaner(TextCleaner.eCleanUpTypes types)
        {
            Text = "Text bereinigen";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(300, 150);
            chkSpaces.Checked = types.HasFlag(TextCleaner.eCleanUpTypes.Spaces);
            chkEmptyParagraphs.Checked = types.HasFlag(TextCleaner.eCleanUpTypes.EmptyParagraphs);
            chkPunctuation.Checked = types.HasFlag(TextCleaner.eCleanUpTypes.Punctuation);
            chkSpaces.Location = new Point(12, 12);
            chkEmptyParagraphs.Location = new Point(12, 40);
            chkPunctuation.Location = new Point(12, 68);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(120, 110) };
            var cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(205, 110) };
            Controls.AddRange(new Control[] { chkSpaces, chkEmptyParagraphs, chkPunctuation, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
