/*
 * Tests that open the main window the way program start does. One test runs MainView on its own
 * STA thread with Application.Run and records the context type when the window is shown. The other
 * tests go through startWith, which sets MyVars.StartArg, runs the view through
 * RibbonHost.RunMainView, answers every dialog with OK while keeping its label text, and then
 * clears StartArg again. MainGUI, StartArg and CurrentContextType are static and shared, so each
 * test puts them back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AlleTec.Extensions;
using TortaVo.Core;
using Xunit;

namespace TortaVo.Tests
{
    /// <summary>
    /// Sharing the "Core" collection makes xUnit run these tests one after another with the other
    /// Core tests, which use the same static state.
    /// </summary>
    [Collection("Core")]
    public class StartTests
    {
        /// <summary>Hauptfenster wie beim Programmstart (ohne Startargument) öffnen: es erreicht den Splash-Kontext.</summary>
        [Fact]
        public void Start_ReachesSplashContext()
        {
            // A display must be available for a window to open, so the test fails at once without
            // one.
            Assert.False(string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")));
            Exception error = null;
            MyVars.eContextType? context = null;

            // WinForms needs an STA thread with its own message loop, hence a separate thread
            // rather than the test thread.
            var thread = new Thread(() =>
            {
                MainView previous = MyVars.MainGUI;
                // Only the first unhandled UI-thread exception is kept.
                Application.ThreadException += (s, e) => error = error ?? e.Exception;
                try
                {
                    MyVars.StartArg = null;
                    MainView main = MyVars.MainGUI = new MainView();
                    main.Shown += (s, e) =>
                    {
                        context = MyVars.CurrentContextType;
                        // The close is posted with BeginInvoke, so the Shown handler finishes
                        // first; Application.Run then returns.
                        main.BeginInvoke(new Action(main.Close));
                    };
                    Application.Run(main);
                }
                catch (Exception ex) { error = ex; }
                finally { MyVars.MainGUI = previous; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Join makes sure error and context are final before they are asserted.
            thread.Join();

            Assert.Null(error);
            Assert.Equal(MyVars.eContextType.Splash, context);
        }

        // --- Start mit einer Aufgabendatei als Argument ---

        /// <summary>Startet das Hauptfenster wie "TortaVo.exe <paramref name="file"/>"; Meldungen werden mit OK geschlossen und gesammelt.</summary>
        static List<string> startWith(string file, Action<MainView> test)
        {
            var messages = new List<string>();
            MyVars.StartArg = file;
            // Each dialog's Label texts are joined into one string, so the assertions can search
            // the message text.
            RibbonHost.RunMainView(f => { messages.Add(string.Join(" ", f.Controls.OfType<Label>().Select(l => l.Text))); f.DialogResult = DialogResult.OK; },
                test, () => MyVars.StartArg = null);
            return messages;
        }

        [Fact]
        public void StartArgument_MissingExerciseOrOtherFile_StaysOnSplash()
        {
            // A temp file with the exercise extension that does not exist must leave the splash
            // context and produce a "nicht gefunden" message.
            var messages = startWith(Path.Combine(Path.GetTempPath(), "fehlt" + Exercise.FileExtension),
                main => Assert.Equal(MyVars.eContextType.Splash, MyVars.CurrentContextType));
            Assert.Contains(messages, m => m.Contains("nicht gefunden"));

            // A file that exists but has a different extension must also stay on the splash
            // context.
            string note = MainHandlerTests.temp("notiz.txt");
            File.WriteAllText(note, "Notiz");
            startWith(note, main => Assert.Equal(MyVars.eContextType.Splash, MyVars.CurrentContextType));
            File.Delete(note);
        }

        [Fact]
        public void StartArgument_Exercise_FillsTheProjectSheets()
        {
            string file = MainHandlerTests.temp("zug" + Exercise.FileExtension);
            // The exercise file is first written through the program's own editor and Save As
            // path, so the start test loads a real saved file.
            RibbonHost.Run((main, editor) =>
            {
                MainHandlerTests.answer(file, DialogResult.No);
                ExerciseEditorHost.Accept(main, "Zugfahrt", "Ein Zug fährt 120 km in 2 h.", ecc => main.btnApplicationProjektSaveAs.RaiseClick());
            });
            // Starting with the file must load exactly one exercise and fill the exercise and
            // solution editors.
            startWith(file, main =>
            {
                Assert.Equal("Zugfahrt", MyVars.CurrentProject.Exercises.Single().Title);
                Assert.Contains("Ein Zug fährt 120 km in 2 h.", main.ProjectContext.Editors.GetEditor(MyVars.eEditorType.Exercise).Text);
                Assert.Contains("Lösung(en)", main.ProjectContext.Editors.GetEditor(MyVars.eEditorType.Solution).Text);
            });
            File.Delete(file);
        }
    }
}
