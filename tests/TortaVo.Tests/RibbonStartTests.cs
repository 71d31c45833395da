/*
 * Provides the shared test hosts and the Start-tab ribbon tests. RibbonHost wraps
 * ExerciseEditorHost.Run, and its RunMainView runs a fresh MainView on its own STA thread. There a
 * timer hands every visible modal dialog to a callback. Type enters text and selects part of it.
 * XdgOpen puts a recording shell script named xdg-open first on PATH, so a test can read what the
 * program asked the system to open. RibbonStartTests clicks Start-tab buttons and checks selection
 * formatting, text and button states in the editors.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using TXTextControl;
using Xunit;

namespace TortaVo.Tests
{
    /// <summary>Startet das Hauptfenster, legt über "Aufgabe erstellen" eine neue Aufgabe an und führt den Test mit dem gewählten Editor aus (<see cref="ExerciseEditorHost"/>).</summary>
    static class RibbonHost
    {
        /// <summary>
        /// Passes on the currently selected editor of the exercise editor container.
        /// </summary>
        public static void Run(Action<MainView, TextControl> test) => ExerciseEditorHost.Run((main, ecc) => test(main, ecc.Editors.SelectedEditor));

        /// <summary>
        /// Startet das Hauptfenster auf einem STA-Thread, reicht jeden offenen modalen Dialog an <paramref name="onDialog"/>
        /// und führt den Test aus; danach <paramref name="reset"/> und das Fenster schließen.
        /// </summary>
        public static void RunMainView(Action<Form> onDialog, Action<MainView> test, Action reset)
        {
            // An exception on the worker thread would not reach the test runner. It is stored here
            // and rethrown after Join, and ExceptionDispatchInfo keeps its original stack trace.
            Exception error = null;
            var thread = new Thread(() =>
            {
                // The previous main window is restored in finally, so the global never points at
                // the disposed form.
                MainView previous = MyVars.MainGUI;
                // A Windows Forms timer ticks through the UI thread's message loop, so it also
                // fires while a modal dialog runs its own loop. That lets blocking dialogs be
                // answered. ToList takes a snapshot because onDialog may close forms.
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
                    // Processes the window's initial messages before the test starts.
                    Application.DoEvents();
                    test(main);
                }
                catch (Exception ex) { error = ex; }
                finally
                {
                    // The timer stops first so no dialog callback runs during teardown. Then reset
                    // runs, the window is disposed and the global is restored.
                    timer.Stop();
                    reset();
                    main?.Dispose();
                    MyVars.MainGUI = previous;
                }
            });
            // Windows Forms needs an STA thread. Join blocks the calling test until the window
            // work is done.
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
            // Lets selection-change handlers update the ribbon before the test clicks anything.
            Application.DoEvents();
        }
    }

    /// <summary>Ein falsches xdg-open vorn in PATH, das sein Argument aufschreibt.</summary>
    static class XdgOpen
    {
        /// <summary>Führt <paramref name="test"/> aus und gibt das Argument zurück, mit dem xdg-open gerufen wurde (sonst null).</summary>
        public static string Record(Action test)
        {
            // A unique directory keeps parallel or repeated runs apart.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tortavo-xdg-" + Guid.NewGuid().ToString("N"))).FullName;
            string script = Path.Combine(dir, "xdg-open"), record = Path.Combine(dir, "arg"), path = Environment.GetEnvironmentVariable("PATH");
            // The script writes its first argument to a temp file and then renames it, so the
            // record file appears only when complete.
            File.WriteAllText(script, "#!/bin/sh\necho \"$1\" > \"$0.tmp\" && mv \"$0.tmp\" \"" + record + "\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            // The directory is prepended with the Unix separator ':' so this script shadows any
            // real xdg-open. PATH is restored in finally.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try { test(); }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
            // Waits up to 50 × 100 ms = 5 s, because the launched process may finish after test
            // has returned.
            for (int i = 0; i < 50 && !File.Exists(record); i++) Thread.Sleep(100);
            // TrimEnd removes the newline added by echo. The result is null if xdg-open was never
            // called.
            string arg = File.Exists(record) ? File.ReadAllText(record).TrimEnd('\n') : null;
            Directory.Delete(dir, true);
            return arg;
        }
    }

    [Collection("Core")]
    public class RibbonStartTests
    {
        [Fact]
        public void Paragraph_NumberedListAndIndent()
        {
            RibbonHost.Run((main, editor) =>
            {
                // "Erstens" (7) + "\n" (1) + "Zweitens" (8) = 16 characters, so both paragraphs
                // are selected.
                RibbonHost.Type(editor, "Erstens\nZweitens", 0, 16);
                main.btnStartParagraphNumberedList.RaiseClick();
                main.btnStartParagraphIncreaseIndent.RaiseClick();
                Application.DoEvents();

                Assert.Equal(ListType.Numbered, editor.Selection.ListFormat.Type);
                // One indent step is 709 twips, about 1.25 cm.
                Assert.Equal(709, editor.Selection.ParagraphFormat.LeftIndent);
                Assert.True(main.btnStartParagraphNumberedList.Checked);
            });
        }

        [Fact]
        public void Help_HomepageOpenedWithXdgOpen()
        {
            string url = XdgOpen.Record(() => ExerciseEditorHost.Run((main, ecc) => main.btnStartHelpHomepage.RaiseClick()));
            Assert.Equal("https://worksheets.example", url);
        }

        [Fact]
        public void MixedSelection_KeepsBoldBulletsAndSizes()
        {
            RibbonHost.Run((main, editor) =>
            {
                // "Hallo" spans 0–5, the second paragraph starts at 11 and the third at 24, with a
                // newline at 10 and one at 23.
                RibbonHost.Type(editor, "Hallo Welt\nZweite Zeile\nDritte Zeile", 0, 5);
                main.btnStartFontBold.RaiseClick();
                // Intermediate selections over mixed formatting make the ribbon refresh its state.
                // The later asserts show that this refresh writes nothing back into the text.
                editor.Select(0, 10);
                // A caret at 26 in "Dritte Zeile" bullets only the third paragraph.
                editor.Select(26, 0);
                main.btnStartParagraphBulletedList.RaiseClick();
                // The range 11–31 spans the plain and the bulleted paragraph. The size is then set
                // on "Zweite" alone through the combo box inside the size control.
                editor.Select(11, 20);
                editor.Select(11, 6);
                RibbonInsertTests.Field<ComboBox>(main.cboStartFontSize, "Combo").SelectedItem = "16";
                editor.Select(11, 20);
                editor.Select(0, 5);
                Assert.True(editor.Selection.Bold);
                editor.Select(6, 4);
                Assert.False(editor.Selection.Bold);
                // der Schalter folgt dem Caret
                Application.DoEvents();
                // The Bold button must follow the non-bold "Welt" selection.
                Assert.False(main.btnStartFontBold.Checked);
                editor.Select(11, 6);
                Assert.Equal(ListType.None, editor.Selection.ListFormat.Type);
                // 16 pt is 320 in twentieths of a point. The third paragraph keeps 240, which is
                // 12 pt.
                Assert.Equal(320, editor.Selection.FontSize);
                editor.Select(24, 6);
                Assert.Equal(ListType.Bulleted, editor.Selection.ListFormat.Type);
                Assert.Equal(240, editor.Selection.FontSize);
            });
        }

        [Fact]
        public void Underline_DoubledOnPlainWord()
        {
            RibbonHost.Run((main, editor) =>
            {
                // Selects "Welt".
                RibbonHost.Type(editor, "Hallo Welt", 6, 4);
                main.btnStartFontUnderlineDoubled.RaiseClick();
                Assert.Equal(FontUnderlineStyle.Doubled, editor.Selection.Underline);
            });
        }

        [Fact]
        public void Direction_RightToLeftButton()
        {
            RibbonHost.Run((main, editor) =>
            {
                RibbonHost.Type(editor, "Hallo Welt", 0, 0);
                main.btnStartParagraphDirectionRightLeft.RaiseClick();
                Assert.Equal(Direction.RightToLeft, editor.Selection.ParagraphFormat.Direction);
                main.btnStartParagraphDirectionLeftRight.RaiseClick();
                Assert.Equal(Direction.LeftToRight, editor.Selection.ParagraphFormat.Direction);
            });
        }

        [Fact]
        public void Bold_InSolutionEditor_LeavesExerciseEditor()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                var exercise = ecc.Editors.SelectedEditor;
                RibbonHost.Type(exercise, "Hallo Welt", 0, 5);
                // Finds the "Lösung" check box among the editor tabs and clicks it through the
                // protected OnClick, which makes the solution editor the selected one.
                var tab = ExerciseEditorHost.Find<Control>(ecc, "tabsEditors").Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<CheckBox>()).First(c => c.Text == "Lösung");
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tab, new object[] { EventArgs.Empty });
                RibbonHost.Type(ecc.Editors.SelectedEditor, "Lösung", 0, 6);
                main.btnStartFontBold.RaiseClick();
                Assert.True(ecc.Editors.SelectedEditor.Selection.Bold);
                exercise.Select(0, 5);
                // Bold went only to the solution editor, so "Hallo" in the exercise editor stays
                // plain.
                Assert.False(exercise.Selection.Bold);
            });
        }

        [Fact]
        public void FontBox_ListsInstalledFonts()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                // The font box must list the installed family names in the same order, with
                // duplicates removed.
                Assert.Equal(System.Drawing.FontFamily.Families.Select(f => f.Name).Distinct(), main.cboStartFontFamily.Items.Cast<string>());
            });
        }

        [Fact]
        public void FontDialog_CancelledAfter60Edits_LeavesText()
        {
            RibbonHost.Run((main, editor) =>
            {
                for (int i = 0; i < 60; i++) editor.Selection.Text = "a";
                editor.SelectAll();
                // The handler sets Bold in the dialog's property object and then cancels, so none
                // of it may reach the text.
                ExerciseEditorHost.Answer = f =>
                {
                    var props = f.Controls.OfType<PropertyGrid>().First().SelectedObject;
                    System.ComponentModel.TypeDescriptor.GetProperties(props)["Bold"].SetValue(props, true);
                    f.DialogResult = DialogResult.Cancel;
                    return true;
                };
                // The dialog launcher is the "⇲" control inside the font group.
                var launcher = main.rbarStartFont.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).First(c => c.Text == "⇲");
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(launcher, new object[] { EventArgs.Empty });
                // A message starting with "Zeichen" shows that the dialog was opened.
                Assert.Contains(ExerciseEditorHost.Messages, m => m.StartsWith("Zeichen"));
                Assert.False(editor.Selection.Bold);
                Assert.Equal(new string('a', 60), editor.Text);
            });
        }

        [Fact]
        public void Clipboard_CutAndPaste()
        {
            RibbonHost.Run((main, editor) =>
            {
                // Selects "Hallo " (6 characters), so cutting leaves "Welt" and pasting at
                // position 4 appends it, giving "WeltHallo ".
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
