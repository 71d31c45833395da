/*
 * Dispatches the Start ribbon commands by the sender's Name. The help buttons open the sender's
 * CommandParameter through the shell and need no document. Every other command acts on the
 * selected TextControl editor: clipboard, find and replace, font and underline, lists, indents,
 * line spacing, and paragraph frames and fill. Handled commands return Successful. A missing
 * editor or a dismissed dialog returns Cancel, and names the handler does not know return
 * NotHandled. formatDialog supplies a generic PropertyGrid dialog that the list-format commands
 * use to edit a format object before it is applied.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AlleTec;
using AlleTec.System2.Math2;
using AlleTec.TXTextControl2;
using DevComponents.DotNetBar;
using TXTextControl;

namespace TortaVo
{
    public static partial class MainControler
    {
        /// <summary>Befehle der Registerkarte Start (cmdStart).</summary>
        public static class StartHandler
        {
            /// <summary>Schrittweite von Einzug vergrößern/verkleinern (12,5 mm).</summary>
            private static readonly int indentStep = Converter.Millimeter2Twips(12.5);

            /// <summary>
            /// Runs two switches in order. The first one handles only the help names and returns
            /// early, so those links open even when no editor exists. When no editor exists, every
            /// other name, known or not, returns Cancel, never NotHandled.
            /// </summary>
            public static MyGlobals.eFunctionResult Start(BaseItem sender)
            {
                // Hilfe braucht keinen Editor: Adresse im Browser öffnen
                switch (sender.Name)
                {
                    case "btnStartHelpHomepage":
                    case "btnStartHelpManual":
                    case "btnStartHelpForum":
                        try
                        {
                            // Backslashes become forward slashes before the shell call, so a
                            // parameter written with Windows separators is passed in slash form.
                            AlleTec.System2.IO2.FileSystem.OpenWithShell(sender.CommandParameter.ToString().Replace('\\', '/'));
                        }
                        catch (Exception ex)
                        {
                            // A failure to open is shown to the user and is not rethrown. The case
                            // still falls through to Successful, so the result does not reveal a
                            // failed open.
                            ShowMessage.Error(ex);
                        }
                        return MyGlobals.eFunctionResult.Successful;
                }

                // CurrentEditors itself may be null; the null-conditional then leaves editor null
                // and the next line cancels.
                TextControl editor = MyVars.CurrentEditors?.SelectedEditor;
                if (editor == null) return MyGlobals.eFunctionResult.Cancel;

                switch (sender.Name)
                {
                    // Zwischenablage
                    case "btnStartClipboardCut":
                        editor.Cut();
                        break;
                    case "btnStartClipboardCopy":
                        editor.Copy();
                        break;
                    case "btnStartClipboardPaste":
                        editor.Paste();
                        break;
                    case "btnStartClipboardDelete":
                        // Replaces only a non-empty selection with an empty string. With a bare
                        // caret (length 0) nothing happens, so no character next to the caret is
                        // removed.
                        if (editor.Selection.Length > 0) editor.Selection.Text = string.Empty;
                        break;

                    // Suchen, Ersetzen, Gehe zu
                    case "btnStartEditShowFindDialog":
                        editor.Find();
                        break;
                    case "btnStartEditShowReplaceDialog":
                        editor.Replace();
                        break;
                    case "btnStartGoto":
                        editor.Goto();
                        break;

                    // Schrift
                    case "btnStartFontGrow":
                        editor.Selection.GrowFont();
                        break;
                    case "btnStartFontShrink":
                        editor.Selection.ShrinkFont();
                        break;
                    case "btnStartFontResetFormat":
                        // Resets by applying whatever InputFormat2 reports as the default, instead
                        // of clearing properties one by one.
                        InputFormat2.GetDefaultInputFormat().Apply(editor);
                        break;
                    case "btnStartFontUnderlineSingle":
                        // Each underline case changes only UnderlineStyle on the input format;
                        // other character properties are left as they are.
                        editor.InputFormat.UnderlineStyle = FontUnderlineStyle.Single;
                        break;
                    case "btnStartFontUnderlineDoubled":
                        editor.InputFormat.UnderlineStyle = FontUnderlineStyle.Doubled;
                        break;
                    case "btnStartFontUnderlineSingleWordsOnly":
                        editor.InputFormat.UnderlineStyle = FontUnderlineStyle.SingleWordsOnly;
                        break;
                    case "btnStartFontUnderlineDoubledWordsOnly":
                        editor.InputFormat.UnderlineStyle = FontUnderlineStyle.DoubledWordsOnly;
                        break;
                    case "colStartFontForeColor":
                        // The cast requires the sender to be a ColorPickerDropDown; any other
                        // control with this name would throw InvalidCastException.
                        editor.InputFormat.TextColor = ((ColorPickerDropDown)sender).SelectedColor;
                        break;
                    case "colStartFontTextBackColor":
                        editor.InputFormat.TextBackColor = ((ColorPickerDropDown)sender).SelectedColor;
                        break;

                    // Listen: Aufzählung und Nummerierung (der Name nach "List" ergibt eListFormatType)
                    case "btnStartParagraphListBulletRemoved":
                    case "btnStartParagraphListNumberedRemoved":
                        // Both "Removed" buttons apply eListFormatType.None, whether the current
                        // list is bulleted or numbered.
                        ListFormat2.GetListFormat(eListFormatType.None).Apply(editor);
                        break;
                    case "btnStartParagraphListBulletPointSmall":
                    case "btnStartParagraphListBulletPoint":
                    case "btnStartParagraphListBulletRhombus":
                    case "btnStartParagraphListBulletArrow":
                        // Builds the enum name from the button name. For example,
                        // "btnStartParagraphListBulletArrow" becomes "BulletedArrow".
                        // eListFormatType must contain a matching member for each of the four
                        // names, or Enum.Parse throws ArgumentException.
                        ListFormat2.GetListFormat((eListFormatType)Enum.Parse(typeof(eListFormatType), sender.Name.Replace("btnStartParagraphListBullet", "Bulleted"))).Apply(editor);
                        break;
                    case "btnStartParagraphListNumberLetterBracket":
                    case "btnStartParagraphListNumberLetterPoint":
                    case "btnStartParagraphListNumberArabicBracket":
                    case "btnStartParagraphListNumberArabicPoint":
                        // Uses the same derivation as the bullets:
                        // "btnStartParagraphListNumberArabicPoint" becomes "NumberedArabicPoint",
                        // and "...LetterBracket" becomes "NumberedLetterBracket".
                        ListFormat2.GetListFormat((eListFormatType)Enum.Parse(typeof(eListFormatType), sender.Name.Replace("btnStartParagraphListNumber", "Numbered"))).Apply(editor);
                        break;
                    // Umschalter (CommandParameter "DataBindings"): Checked ist schon umgeschaltet
                    case "btnStartParagraphNumberedList":
                        // Copies the button state rather than negating the editor value, so the
                        // editor always matches what the button shows.
                        editor.InputFormat.NumberedList = ((ButtonItem)sender).Checked;
                        break;
                    case "btnStartParagraphStucturedList":
                        editor.InputFormat.StructuredList = ((ButtonItem)sender).Checked;
                        break;
                    case "btnStartParagraphListBulletDialog":
                    case "btnStartParagraphListNumberDialog":
                    case "btnStartParagraphListStructureDialog":
                        // Reads the list format at the input position. When it has no type, the
                        // type is taken from the button name. "Bullet" is tested first, then
                        // "Number". "...StructureDialog" contains neither, so it gets Structured.
                        ListFormat2 listFormat = ListFormat2.ReadFormat(editor);
                        if (listFormat.Type == null || listFormat.Type == ListType.None)
                            listFormat.Type = sender.Name.Contains("Bullet") ? ListType.Bulleted : sender.Name.Contains("Number") ? ListType.Numbered : ListType.Structured;
                        // The PropertyGrid edits listFormat directly, but Apply runs only after
                        // OK. Closing the dialog any other way returns Cancel and leaves the
                        // editor untouched.
                        if (!formatDialog(sender.Text, listFormat)) return MyGlobals.eFunctionResult.Cancel;
                        listFormat.Apply(editor);
                        break;

                    // Einzug
                    case "btnStartParagraphDecreaseIndent":
                        // A null LeftIndent counts as 0, and the result is clamped at 0. For
                        // example, 500 twips minus indentStep (12.5 mm, roughly 709 twips) gives
                        // 0, not a negative indent.
                        editor.InputFormat.LeftIndent = Math.Max(0, (editor.InputFormat.LeftIndent ?? 0) - indentStep);
                        break;
                    case "btnStartParagraphIncreaseIndent":
                        // Increasing has no upper bound; each click adds another indentStep to the
                        // current value.
                        editor.InputFormat.LeftIndent = (editor.InputFormat.LeftIndent ?? 0) + indentStep;
                        break;

                    // Zeilenabstand (CommandParameter in %), Abstände
                    case "btnStartParagraphLineSpacing100":
                    case "btnStartParagraphLineSpacing115":
                    case "btnStartParagraphLineSpacing150":
                    case "btnStartParagraphLineSpacing200":
                    case "btnStartParagraphLineSpacing250":
                    case "btnStartParagraphLineSpacing300":
                        // CommandParameter holds the percentage, so "115" gives LineSpacing 115.
                        // Convert.ToInt32 throws on a non-numeric parameter. Only LineSpacing is
                        // set on the new ParagraphFormat2.
                        new ParagraphFormat2 { LineSpacing = Convert.ToInt32(sender.CommandParameter) }.Apply(editor);
                        break;
                    case "btnStartParagraphLineSpacing":
                    case "btnStartParagraphLineSpacingOption":
                        // Both the split button itself and its options entry open the same
                        // paragraph dialog.
                        editor.ParagraphFormatDialog();
                        break;
                    case "btnStartParagraphLineSpacingAddBefore":
                        // 1 pt equals 20 twips, so 240 twips is the 12 pt set above the paragraph.
                        editor.InputFormat.TopDistance = 240; // 12 pt
                        break;
                    case "btnStartParagraphLineSpacingRemoveAfter":
                        editor.InputFormat.BottomDistance = 0;
                        break;

                    // Rahmen und Schattierung des Absatzes
                    case "btnStartParagraphFrameLine":
                        // A null BoxFrame counts as false. The first click turns the frame on
                        // (null → true), and later clicks toggle it (true → false).
                        editor.InputFormat.BoxFrame = !(editor.InputFormat.BoxFrame ?? false);
                        break;
                    case "btnStartParagraphFrameLineWidth":
                        // The frame width has no control of its own in this handler; it is changed
                        // in the paragraph dialog.
                        editor.ParagraphFormatDialog();
                        break;
                    case "colStartParagraphFrameLineColor":
                        new ParagraphFormat2 { FrameLineColor = ((ColorPickerDropDown)sender).SelectedColor }.Apply(editor);
                        break;
                    case "colStartParagraphFrameFillColor":
                        new ParagraphFormat2 { BackColor = ((ColorPickerDropDown)sender).SelectedColor }.Apply(editor);
                        break;

                    // Names outside this list report NotHandled, which keeps them distinct from
                    // commands that ran.
                    default:
                        return MyGlobals.eFunctionResult.NotHandled;
                }

                // Reached by every editor case that ends with break, including those whose editor
                // call makes no change.
                return MyGlobals.eFunctionResult.Successful;
            }

            /// <summary>Zeigt ein Formatobjekt zum Bearbeiten; true bei OK.</summary>
            internal static bool formatDialog(string title, object format)
            {
                // Creates a modal, fixed-purpose window centred on its parent and hidden from the
                // taskbar. The using block disposes it once ShowDialog returns.
                using (var frm = new Form { Text = title, Size = new Size(420, 460), StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false, MinimizeBox = false, MaximizeBox = false })
                {
                    // The button's DialogResult closes the modal form with OK without a click
                    // handler. There is no Cancel button, so closing the window returns Cancel and
                    // the method returns false.
                    var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                    // The grid is added before the button. WinForms docks from the last-added
                    // control backwards, so the button takes the bottom strip first and the grid
                    // fills the rest.
                    frm.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = format, ToolbarVisible = false });
                    frm.Controls.Add(ok);
                    // AcceptButton lets Enter confirm the dialog, just like clicking OK.
                    frm.AcceptButton = ok;
                    // Owned by the main window, so the dialog stays above it; only an OK result
                    // counts as true.
                    return frm.ShowDialog(MyVars.MainGUI) == DialogResult.OK;
                }
            }
        }
    }
}
