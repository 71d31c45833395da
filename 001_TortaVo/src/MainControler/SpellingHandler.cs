/*
 * Handles the proofing commands of the Review tab for the selected editor. It uses the editor's
 * own spell checker when there is one and falls back to the main window's checker otherwise. The
 * commands switch detection, spell checking and hyphenation on and off, set the selection
 * language, add a user dictionary, sync the toggles through an options dialog, and run a manual
 * check in a dialog built at run time. It returns Cancel without an editor or on a cancelled
 * dialog, and NotHandled for unknown names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AlleTec;
using DevComponents.DotNetBar;
using TXTextControl;
using TXTextControl.Proofing;

namespace TortaVo
{
    public static partial class MainControler
    {
        /// <summary>Befehle der Registerkarte Überprüfen (cmdCheck).</summary>
        public static class SpellingHandler
        {
            public static MyGlobals.eFunctionResult Spelling(BaseItem sender)
            {
                TextControl editor = MyVars.CurrentEditors?.SelectedEditor;
                if (editor == null) return MyGlobals.eFunctionResult.Cancel;
                TXSpellChecker checker = editor.SpellChecker ?? MyVars.MainGUI.SpellChecker;

                switch (sender.Name)
                {
                    // Umschalter (AutoCheckOnClick): Checked ist schon umgeschaltet
                    case "btnCheckLanguageDetect":
                        editor.IsLanguageDetectionEnabled = ((ButtonItem)sender).Checked;
                        break;
                    case "btnSpellingAuto":
                        editor.IsSpellCheckingEnabled = ((ButtonItem)sender).Checked;
                        break;
                    case "btnSpellingHyphentation":
                        editor.IsHyphenationEnabled = ((ButtonItem)sender).Checked;
                        break;

                    case "btnCheckLanguageSelect":
                        // Without detectable language scopes, the program's culture is the only
                        // choice. A null result leaves the selection's language unchanged.
                        CultureInfo culture = selectLanguage(checker.DetectableLanguageScopes ?? new[] { MyVars.Culture }, editor.Selection.Culture);
                        if (culture == null) return MyGlobals.eFunctionResult.Cancel;
                        editor.Selection.Culture = culture;
                        break;

                    case "btnSpellingManuell":
                        checkManually(editor, checker);
                        break;

                    case "btnSpellingDictionary":
                        using (var dlg = new OpenFileDialog { Filter = "Wörterbuch|*.dic;*.txt", Title = sender.Text })
                        {
                            if (dlg.ShowDialog(MyVars.MainGUI) != DialogResult.OK) return MyGlobals.eFunctionResult.Cancel;
                            // The dictionary is named after the file name without extension and is
                            // always given the program's culture, whatever the file contains.
                            checker.Dictionaries.Add(new UserDictionary(dlg.FileName) { Name = System.IO.Path.GetFileNameWithoutExtension(dlg.FileName), Language = MyVars.Culture });
                        }
                        break;

                    case "btnSpellingOptionDialog":
                        // The dialog is prefilled from the editor's current state.
                        var options = new SpellingOptions { Autoprüfung = editor.IsSpellCheckingEnabled, Silbentrennung = editor.IsHyphenationEnabled, Spracherkennung = editor.IsLanguageDetectionEnabled };
                        if (!StartHandler.formatDialog(sender.Text, options)) return MyGlobals.eFunctionResult.Cancel;
                        // Each option is written to both the editor and its ribbon toggle, so the
                        // buttons match the editor afterwards.
                        editor.IsSpellCheckingEnabled = MyVars.MainGUI.btnSpellingAuto.Checked = options.Autoprüfung;
                        editor.IsHyphenationEnabled = MyVars.MainGUI.btnSpellingHyphentation.Checked = options.Silbentrennung;
                        editor.IsLanguageDetectionEnabled = MyVars.MainGUI.btnCheckLanguageDetect.Checked = options.Spracherkennung;
                        break;

                    default:
                        return MyGlobals.eFunctionResult.NotHandled;
                }

                return MyGlobals.eFunctionResult.Successful;
            }

            /// <summary>Optionen der Rechtschreibprüfung (im Optionsdialog).</summary>
            private class SpellingOptions
            {
                public bool Autoprüfung { get; set; }
                public bool Silbentrennung { get; set; }
                public bool Spracherkennung { get; set; }
            }

            /// <summary>
            /// Lists the cultures and preselects the one matching current, either by full name or
            /// by its two-letter language. For example, current "de-DE" matches an entry "de-DE" or
            /// "de". It returns null when the dialog is cancelled or nothing is selected.
            /// </summary>
            private static CultureInfo selectLanguage(CultureInfo[] cultures, CultureInfo current)
            {
                using (var frm = new Form { Text = "Sprache festlegen", Size = new Size(300, 320), StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false, MinimizeBox = false, MaximizeBox = false })
                {
                    var list = new ListBox { Dock = DockStyle.Fill, DisplayMember = nameof(CultureInfo.DisplayName) };
                    list.Items.AddRange(cultures);
                    list.SelectedItem = cultures.FirstOrDefault(c => current != null && (c.Name == current.Name || c.Name == current.TwoLetterISOLanguageName));
                    var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                    // Setting DialogResult on the modal form closes it, so a double-click acts
                    // like OK.
                    list.DoubleClick += (s, e) => frm.DialogResult = DialogResult.OK;
                    frm.Controls.Add(list);
                    frm.Controls.Add(ok);
                    frm.AcceptButton = ok;
                    return frm.ShowDialog(MyVars.MainGUI) == DialogResult.OK ? list.SelectedItem as CultureInfo : null;
                }
            }

            /// <summary>
            /// Rechtschreibprüfung mit Dialog: jedes unbekannte Wort wird markiert und mit Vorschlägen gezeigt; es kann ersetzt,
            /// ignoriert oder ins Benutzerwörterbuch aufgenommen werden.
            /// </summary>
            private static void checkManually(TextControl editor, TXSpellChecker checker)
            {
                // The user dictionary comes from the main window's checker, even when the editor
                // has its own. Without one, Add stays disabled.
                UserDictionary userDictionary = MyVars.MainGUI.SpellChecker.Dictionaries.OfType<UserDictionary>().FirstOrDefault();
                // Text ohne Sprache (unter Linux mit LANG=C): die Sprache des Programms
                CultureInfo language = editor.Selection.Culture.Name == "" ? MyVars.Culture : editor.Selection.Culture;
                // Ignored words are kept only for this dialog run and are matched by exact
                // spelling, so a word with a different capitalisation is still reported.
                var ignored = new HashSet<string>();
                // Start offset of the next search. Only Replace moves it. Ignore and Add leave it
                // as it is and rely on the next search skipping the word.
                int position = 0;
                Match current = null;

                using (var frm = new Form { Name = "frmSpelling", Text = "Rechtschreibung", Size = new Size(420, 300), StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false, MinimizeBox = false, MaximizeBox = false })
                {
                    var lblWord = new Label { Name = "lblWord", Dock = DockStyle.Top, Height = 30, Font = new Font(frm.Font, FontStyle.Bold) };
                    var txtReplace = new TextBox { Name = "txtReplace", Dock = DockStyle.Top };
                    var lstSuggestions = new ListBox { Name = "lstSuggestions", Dock = DockStyle.Fill };
                    var buttons = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 110, FlowDirection = FlowDirection.TopDown };
                    var btnReplace = new Button { Name = "btnReplace", Text = "Ersetzen", Width = 100 };
                    var btnIgnore = new Button { Name = "btnIgnore", Text = "Ignorieren", Width = 100 };
                    var btnAdd = new Button { Name = "btnAdd", Text = "Hinzufügen", Width = 100, Enabled = userDictionary != null };
                    var btnClose = new Button { Name = "btnClose", Text = "Schließen", Width = 100, DialogResult = DialogResult.Cancel };
                    buttons.Controls.AddRange(new Control[] { btnReplace, btnIgnore, btnAdd, btnClose });
                    frm.Controls.AddRange(new Control[] { lstSuggestions, txtReplace, lblWord, buttons });
                    frm.CancelButton = btnClose;
                    lstSuggestions.SelectedIndexChanged += (s, e) => { if (lstSuggestions.SelectedItem != null) txtReplace.Text = lstSuggestions.SelectedItem.ToString(); };

                    // nächstes unbekanntes Wort ab position markieren und zeigen
                    Action next = () =>
                    {
                        // Indices from this text are passed to editor.Select, so each CRLF is
                        // counted as a single character.
                        string text = editor.Text.Replace("\r\n", "\n");
                        // Every call rescans the whole text and skips matches before position.
                        // Words are runs of letters, so "don't" is checked as "don" and "t". A
                        // non-empty Misspelled result marks the word.
                        current = Regex.Matches(text, @"\p{L}+").Cast<Match>()
                            .FirstOrDefault(m => m.Index >= position && !ignored.Contains(m.Value) && checker.Misspelled(m.Value, language).Any());
                        lstSuggestions.Items.Clear();
                        // The click handlers dereference current, so Replace and Ignore are
                        // enabled only while a word is shown.
                        btnReplace.Enabled = btnIgnore.Enabled = current != null;
                        btnAdd.Enabled = current != null && userDictionary != null;
                        if (current == null)
                        {
                            lblWord.Text = "Die Rechtschreibprüfung ist abgeschlossen.";
                            txtReplace.Text = string.Empty;
                            return;
                        }
                        // Selecting the word lets Replace overwrite it through Selection.Text.
                        editor.Select(current.Index, current.Length);
                        lblWord.Text = current.Value;
                        lstSuggestions.Items.AddRange(checker.Suggestions(current.Value, language));
                        // Proposes the first suggestion, or the word itself when there are none.
                        txtReplace.Text = lstSuggestions.Items.Count > 0 ? lstSuggestions.Items[0].ToString() : current.Value;
                    };

                    btnReplace.Click += (s, e) =>
                    {
                        editor.Selection.Text = txtReplace.Text;
                        // The search continues right after the inserted text. For example, a word
                        // at index 10 replaced by a five-letter word gives position 15, so the
                        // replacement is not checked again.
                        position = current.Index + txtReplace.Text.Length;
                        next();
                    };
                    btnIgnore.Click += (s, e) =>
                    {
                        ignored.Add(current.Value);
                        next();
                    };
                    btnAdd.Click += (s, e) =>
                    {
                        userDictionary.AddWord(current.Value);
                        next();
                    };

                    // The first search runs before the dialog opens. If nothing is misspelled, the
                    // dialog opens showing the completion message.
                    next();
                    // Runs modally until it is closed through btnClose or the Cancel key, and the
                    // result is not used.
                    frm.ShowDialog(MyVars.MainGUI);
                }
            }
        }
    }
}
