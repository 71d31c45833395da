/*
 * Adds an extension method to the TextControl editor that opens a modal character picker and
 * writes the chosen character into the editor's selection. The picker's list shows a fixed set of
 * code-point ranges in the editor's font family at 14 pt.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TXTextControl;

namespace AlleTec.WindowsForms2
{
    public static class SymbolDialog
    {
        /// <summary>
        /// Zeigt eine Zeichentabelle in der Schrift des Editors; das gewählte Zeichen wird an der Eingabeposition eingefügt.
        /// </summary>
        public static void AddSymbolDialog(this TextControl editor)
        {
            using (var form = new Form { Text = "Symbol einfügen", Size = new Size(620, 420), StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
            using (var list = new ListBox { Dock = DockStyle.Fill, MultiColumn = true, ColumnWidth = 32, Font = new Font(editor.Font.FontFamily, 14f), IntegralHeight = false })
            using (var ok = new Button { Text = "Einfügen", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom })
            {
                // Each pair is an inclusive code-point range, so (0x20AC, 0x20AC) adds exactly one
                // character. Every bound fits in a single UTF-16 unit, which makes the cast to
                // char below exact.
                var ranges = new[] { (0x21, 0x7E), (0xA1, 0x17F), (0x370, 0x3FF), (0x2010, 0x2044), (0x20AC, 0x20AC), (0x2190, 0x21FF), (0x2200, 0x22FF), (0x25A0, 0x25FF) };
                foreach (var (first, last) in ranges)
                    for (int c = first; c <= last; c++)
                        if (!char.IsControl((char)c)) list.Items.Add(((char)c).ToString());
                // The first range alone yields printable ASCII, so the list is never empty here.
                // Preselecting index 0 lets Enter insert a character straight away.
                list.SelectedIndex = 0;
                // Setting DialogResult on a modal form closes it, so a double-click acts like the
                // Einfügen button.
                list.DoubleClick += (s, e) => form.DialogResult = DialogResult.OK;
                form.Controls.Add(list);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                // Passing the editor's form as owner gives CenterParent a window to center on.
                // Closing the window returns Cancel, and then nothing is inserted.
                if (form.ShowDialog(editor.FindForm()) == DialogResult.OK && list.SelectedItem != null)
                    editor.Selection.Text = (string)list.SelectedItem;
            }
        }
    }
}
