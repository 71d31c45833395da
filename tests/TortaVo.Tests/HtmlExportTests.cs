/*
 * Exports exercises built in the editor to HTML and checks the written page. Each exercise gets a
 * gap created from the variable found in its text, and it is exported from the project manager.
 * The Answer hook fills the export dialog and gives the save dialog a temporary path. The page
 * opened afterwards must be that file, which is read and then deleted. One test also runs the
 * page's script in node with a stub document, and calls its password and value checks with right
 * and wrong input.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AlleTec;
using TortaVo.ControlTools;
using TortaVo.Core;
using TXTextControl;
using Xunit;

namespace TortaVo.Tests
{
    /// <summary>
    /// Runs one after another with the other Core tests, because they share the host's static
    /// state.
    /// </summary>
    [Collection("Core")]
    public class HtmlExportTests
    {

        /// <summary>Aufgabe "Titel: Strecke = [Lücke]" im Editor: Text tippen, "Variablen ermitteln", Lücke aus dem Feld, übernehmen.</summary>
        private static Exercise newExercise(MainView main, string title, string value) =>
            ExerciseEditorHost.Accept(main, title, title + ": Strecke = " + value, ecc =>
            {
                // Turns the number in the text into a variable field, so the exercise has exactly
                // one field.
                main.btnSearchVariables.RaiseClick();
                TextControl editor = ecc.Editors.SelectedEditor;
                // The caret goes just before that single field, so that the next command turns it
                // into a gap.
                editor.Select(editor.ApplicationFields.Cast<ApplicationField>().Single().Start - 1, 0);
                main.btnCreateGapField.RaiseClick();
            });

        /// <summary>Aufgabe im Projektmanager wählen, "In HTML ausgeben", den Exportdialog füllen und im Dateidialog speichern.</summary>
        private static string export(MainView main, Exercise exercise, bool solution, string password, bool feedback, bool email)
        {
            // A fixed temporary path, deleted beforehand, which the save dialog gets through
            // fileDialog.
            string file = MainHandlerTests.temp("export.html");
            Func<Form, bool> fileDialog = RibbonInsertTests.FileDialog(file);
            ExerciseEditorHost.Answer = f =>
            {
                // Dialogs other than the export dialog, such as the save dialog, go to the
                // file-dialog handler.
                if (!(f is Forms.frmExportToHTML)) return fileDialog(f);
                // The solution flag chooses which of the two output options is checked.
                ExerciseEditorHost.Find<CheckBox>(f, solution ? "optOutExerciseAndSolution" : "optOutExerciseOnly").Checked = true;
                ExerciseEditorHost.Find<TextBox>(f, "txtSolutionPassword").Text = password;
                ExerciseEditorHost.Find<CheckBox>(f, "chkFeedback").Checked = feedback;
                ExerciseEditorHost.Find<CheckBox>(f, "chkDisplayFormat").Checked = true;
                ExerciseEditorHost.Find<CheckBox>(f, email ? "optSendEmail" : "optSendLocal").Checked = true;
                ExerciseEditorHost.Find<TextBox>(f, "txtEmail").Text = "lehrer@schule.example";
                // The dialog is closed through its OK button; returning true keeps the host from
                // also setting a result.
                ExerciseEditorHost.Find<Button>(f, "btnOK").PerformClick();
                return true;
            };
            main.spgProject.FindEnumeratorByTagObjekt(exercise, true);
            //die exportierte Seite geht an xdg-open
            Assert.Equal(file, XdgOpen.Record(() => main.btnProjectExerciseToHTML.RaiseClick()));
            string html = File.ReadAllText(file);
            File.Delete(file);
            return html;
        }

        /// <summary>
        /// Matches each text input of class inputVariable, from its opening tag up to the first
        /// "&gt;".
        /// </summary>
        private static string[] inputs(string html) => Regex.Matches(html, @"<input type=""text"" class=""inputVariable""[^>]*>").Cast<Match>().Select(m => m.Value).ToArray();

        [Fact]
        public void SecondExerciseOfProject_ExportedLocal_WithoutSolution()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                newExercise(main, "Erste Fahrt", "3");
                string html = export(main, newExercise(main, "Zweite Fahrt", "7"), false, "", true, false);

                // Only the selected second exercise is exported, so the first title does not
                // appear.
                Assert.DoesNotContain("Erste Fahrt</h2>", html);
                Assert.Contains("Zweite Fahrt</h2>", html);
                Assert.Matches(@"data-ve=""[^""]+""", inputs(html).Single());
                // Local output without a solution has no mail form, no submit button and no
                // password attribute.
                Assert.DoesNotContain("action=\"mailto:", html);
                Assert.DoesNotContain(@"type=""submit""", html);
                Assert.DoesNotContain("data-p=", html);
            });
        }

        [Fact]
        public void PageScript_AcceptsRightSolutionPasswordOnly_MarksEntries()
        {
            // Filled inside Run and checked afterwards, once the window has closed.
            string html = null, value = null;
            ExerciseEditorHost.Run((main, ecc) =>
            {
                Exercise exercise = newExercise(main, "Radtour", "12,5");
                html = export(main, exercise, true, "Sesam öffne", true, true);
                // The variable's value as plain text; the page stores it base64-encoded.
                value = exercise.Variables[0].ToString(Basic.eDisplayFormats.None);
            });
            Assert.Contains("<h2>Radtour</h2>", html);
            string input = inputs(html).Single();
            Assert.Contains(@"data-ve=""" + value.EncodeBase64() + @"""", input);
            // The placeholder shows zero with either a comma or a point as decimal separator.
            Assert.Matches(@"placeholder=""\(0[,.]0\)""", input);
            Assert.Contains(@"data-p=""" + "Sesam öffne".EncodeBase64() + @"""", html);
            Assert.Contains(@"<div name=""solution""", html);
            Assert.Contains(@"action=""mailto:lehrer@schule.example""", html);
            Assert.Contains(@"type=""submit""", html);
            string page = Path.GetTempFileName(), script = Path.GetTempFileName();
            File.WriteAllText(page, html);
            //das Skript der Seite in node ausführen (ohne DOM) und seine Prüfungen mit den Werten der Seite aufrufen
            File.WriteAllText(script,
                "const fs=require('fs'),vm=require('vm'),a=process.argv;const html=fs.readFileSync(a[2],'utf8');" +
                "const src=[...html.matchAll(/<script>([\\s\\S]*?)<\\/script>/g)].map(m=>m[1]).join('\\n;\\n');" +
                "const noop={addEventListener(){}};const ctx={document:{querySelectorAll:()=>[],getElementById:()=>noop}};" +
                "vm.createContext(ctx);vm.runInContext(src,ctx);" +
                "const inp=(n,value)=>({getAttribute:x=>x===n?html.match(new RegExp(n+'=\"([^\"]*)\"'))[1]:null,value});" +
                "console.log(ctx.isPasswordRight(inp('data-p',a[3]))+' '+ctx.isValueRight(inp('data-ve',a[4])));");
            Func<string, string, string> run = (password, value) =>
            {
                // Node is started directly, with the arguments quoted, and standard output is
                // redirected.
                var psi = new ProcessStartInfo("node", $"\"{script}\" \"{page}\" \"{password}\" \"{value}\"") { UseShellExecute = false, RedirectStandardOutput = true };
                // The output is read to its end before waiting, so the process cannot block on a
                // full pipe.
                using (var p = Process.Start(psi)) { string o = p.StandardOutput.ReadToEnd().Trim(); p.WaitForExit(); return o; }
            };

            // The right value is passed with a leading space, so the value check must accept it.
            // "sesam" and "12" differ from the password and from 12,5.
            string right = run("Sesam öffne", " " + value), wrong = run("sesam", "12");
            File.Delete(page);
            File.Delete(script);
            Assert.Equal("true true", right);
            Assert.Equal("false false", wrong);
        }
    }
}
