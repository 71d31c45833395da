using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using TXTextControl;
using Xunit;

namespace TortaVo.Tests
{
    /// <summary>
    /// Startet das Hauptfenster wie Program.cs auf einem STA-Thread, wechselt in den Aufgabenkontext, wählt den
    /// Aufgabeneditor und führt den Test aus. Modale Dialoge beantwortet <see cref="Dialogs"/> (sonst: Abbrechen).
    /// </summary>
    static class RibbonHost
    {
        public static Func<Form, bool> Dialogs;
        public static readonly List<string> Closed = new List<string>();

        public static void Run(Action<MainView, TextControl> test)
        {
            RunMainView(f => { if (Dialogs == null || !Dialogs(f)) { Closed.Add(f.Text); f.DialogResult = DialogResult.Cancel; } },
                main =>
                {
                    MyVars.CurrentContextType = MyVars.eContextType.Exercise;
                    MyVars.CurrentEditors.SelectedEditorType = MyVars.eEditorType.Exercise;
                    Application.DoEvents();
                    test(main, MyVars.CurrentEditors.SelectedEditor);
                },
                () => Dialogs = null);
        }

        /// <summary>
        /// Startet das Hauptfenster auf einem STA-Thread, reicht jeden offenen modalen Dialog an <paramref name="onDialog"/>
        /// und führt den Test aus; danach <paramref name="reset"/> und das Fenster schließen.
        /// </summary>
        public static void RunMainView(Action<Form> onDialog, Action<MainView> test, Action reset)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                MainView previous = MyVars.MainGUI;
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                        onDialog(f);
                };
                MainView main = null;
                try
                {
                    main = MyVars.MainGUI = new MainView();
                    timer.Start();
                    main.Show();
                    Application.DoEvents();
                    test(main);
                }
                catch (Exception ex) { error = ex; }
                finally
                {
                    timer.Stop();
                    reset();
                    main?.Dispose();
                    MyVars.MainGUI = previous;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Text eingeben und einen Teil davon markieren.</summary>
        public static void Type(TextControl editor, string text, int start, int length)
        {
            editor.Selection.Text = text;
            editor.Select(start, length);
            Application.DoEvents();
        }
    }

    [Collection("Core")]
    public class RibbonStartTests
    {
        [Fact]
        public void Font_BoldAnd16ptFromTheRibbon()
        {
            RibbonHost.Run((main, editor) =>
            {
                RibbonHost.Type(editor, "Hallo Welt", 0, 5);
                main.btnStartFontBold.RaiseClick();
                main.cboStartFontSize.SelectedItem = "16";
                Application.DoEvents();

                editor.Select(0, 5);
                Assert.True(editor.Selection.Bold);
                Assert.Equal(320, editor.Selection.FontSize);
                editor.Select(6, 4);
                Assert.False(editor.Selection.Bold);
                // der Schalter folgt dem Caret
                Application.DoEvents();
                Assert.False(main.btnStartFontBold.Checked);
            });
        }

        [Fact]
        public void Paragraph_NumberedListAndIndent()
        {
            RibbonHost.Run((main, editor) =>
            {
                RibbonHost.Type(editor, "Erstens\nZweitens", 0, 16);
                main.btnStartParagraphNumberedList.RaiseClick();
                main.btnStartParagraphIncreaseIndent.RaiseClick();
                Application.DoEvents();

                Assert.Equal(ListType.Numbered, editor.Selection.ListFormat.Type);
                Assert.Equal(709, editor.Selection.ParagraphFormat.LeftIndent);
                Assert.True(main.btnStartParagraphNumberedList.Checked);
            });
        }

        [Fact]
        public void Clipboard_CutAndPaste()
        {
            RibbonHost.Run((main, editor) =>
            {
                RibbonHost.Type(editor, "Hallo Welt", 0, 6);
                main.btnStartClipboardCut.RaiseClick();
                Assert.Equal("Welt", editor.Text);

                editor.Select(4, 0);
                main.btnStartClipboardPaste.RaiseClick();
                Assert.Equal("WeltHallo ", editor.Text);
            });
        }
    }
}
