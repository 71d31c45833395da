using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AlleTec;
using AlleTec.TXTextControl2;
using TortaVo.ControlTools;
using TortaVo.Core;
using TXTextControl;
using Xunit;

namespace TortaVo.Tests
{
    [Collection("Core")]
    public class HtmlExportTests
    {
        private static IEnumerable<Control> all(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
        private static T find<T>(Form f, string name) where T : Control => all(f).OfType<T>().First(c => c.Name == name);

        private static void ensureMainView()
        {
            if (MyVars.MainGUI != null) return;
            MyVars.MainGUI = new MainView();
            MyVars.MainGUI.Show();
            Application.DoEvents();
        }

        /// <summary>Aufgabe "Titel: Strecke = [Lücke]" mit der Lösung "Strecke = Wert"</summary>
        private static Exercise newExercise(Project parent, string title, decimal value)
        {
            var exercise = new Exercise(parent) { Title = title };
            Variable v = exercise.AddNewVariable("Strecke", value);
            exercise.StreamExercise = text(title + ": Strecke = ", v, Basic.eDisplayFormats.ValueGap);
            exercise.StreamSolution = text("Strecke = ", v, Basic.eDisplayFormats.Value);
            return exercise;
        }

        private static byte[] text(string s, Variable v, Basic.eDisplayFormats format)
        {
            TextControl tc = MyVars.MainGUI.TempEditor;
            tc.Text = s;
            tc.Selection.Start = s.Length;
            FieldObject.CreateVariableField(tc, v, format);
            byte[] data = null;
            TextControl2.Save(tc, ref data);
            return data;
        }

        /// <summary>Exportiert über MainHandler: füllt den Exportdialog, bestätigt ihn und speichert über den Dateidialog.</summary>
        private static string export(BasicExercise element, bool solution, string password, bool feedback, bool email)
        {
            string file = Path.Combine(Path.GetTempPath(), "tortavo_" + Guid.NewGuid().ToString("N") + ".html");
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (f is Forms.frmExportToHTML)
                    {
                        find<CheckBox>(f, solution ? "optOutExerciseAndSolution" : "optOutExerciseOnly").Checked = true;
                        find<TextBox>(f, "txtSolutionPassword").Text = password;
                        find<CheckBox>(f, "chkFeedback").Checked = feedback;
                        find<CheckBox>(f, "chkDisplayFormat").Checked = true;
                        find<CheckBox>(f, email ? "optSendEmail" : "optSendLocal").Checked = true;
                        find<TextBox>(f, "txtEmail").Text = "lehrer@schule.example";
                        find<Button>(f, "btnOK").PerformClick();
                    }
                    else     //Dateidialog: Dateiname eintragen und speichern
                    {
                        all(f).OfType<ComboBox>().First(c => c.Text.EndsWith(".html")).Text = file;
                        all(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    }
                }
            };
            timer.Start();
            //die exportierte Seite geht an xdg-open
            string opened = XdgOpen.Record(() =>
            {
                try { Assert.Equal(AlleTec.MyGlobals.eFunctionResult.Successful, MainControler.MainHandler.ExportElementToHTML(element)); }
                finally { timer.Stop(); timer.Dispose(); }
            });
            Assert.Equal(file, opened);
            string html = File.ReadAllText(file);
            File.Delete(file);
            return html;
        }

        private static string[] inputs(string html) => Regex.Matches(html, @"<input type=""text"" class=""inputVariable""[^>]*>").Cast<Match>().Select(m => m.Value).ToArray();

        [Fact]
        public void Exercise_ExportedWithSolutionPasswordFeedbackAndMail()
        {
            ensureMainView();
            Exercise exercise = newExercise(null, "Radtour", 12.5m);

            string html = export(exercise, true, "sesam", true, true);

            Assert.Contains("<h2>Radtour</h2>", html);
            string input = inputs(html).Single();
            Assert.Contains(@"data-ve=""" + exercise.Variables[0].ToString(Basic.eDisplayFormats.None).EncodeBase64() + @"""", input);
            Assert.Matches(@"placeholder=""\(0[,.]0\)""", input);
            Assert.Contains(@"data-p=""" + "sesam".EncodeBase64() + @"""", html);
            Assert.Contains(@"<div name=""solution""", html);
            Assert.Contains(@"action=""mailto:lehrer@schule.example""", html);
            Assert.Contains(@"type=""submit""", html);
        }

        [Fact]
        public void Project_ExportedLocal_BothExercisesWithInputs()
        {
            ensureMainView();
            var project = new Project();
            project.AddExercise(newExercise(project, "Erste Fahrt", 3m), true);
            project.AddExercise(newExercise(project, "Zweite Fahrt", 7m), true);

            string html = export(project, false, "", true, false);

            Assert.Contains("Erste Fahrt</h2>", html);
            Assert.Contains("Zweite Fahrt</h2>", html);
            Assert.Equal(2, inputs(html).Count(i => Regex.IsMatch(i, @"data-ve=""[^""]+""")));
            Assert.DoesNotContain("action=\"mailto:", html);
            Assert.DoesNotContain(@"type=""submit""", html);
            Assert.DoesNotContain("data-p=", html);
        }

        [Fact]
        public void PageScript_AcceptsRightSolutionPasswordOnly_MarksEntries()
        {
            ensureMainView();
            Exercise exercise = newExercise(null, "Radtour", 12.5m);
            string html = export(exercise, true, "Sesam öffne", true, false);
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
                var psi = new ProcessStartInfo("node", $"\"{script}\" \"{page}\" \"{password}\" \"{value}\"") { UseShellExecute = false, RedirectStandardOutput = true };
                using (var p = Process.Start(psi)) { string o = p.StandardOutput.ReadToEnd().Trim(); p.WaitForExit(); return o; }
            };

            string right = run("Sesam öffne", " " + exercise.Variables[0].ToString(Basic.eDisplayFormats.None)), wrong = run("sesam", "12");
            File.Delete(page);
            File.Delete(script);
            Assert.Equal("true true", right);
            Assert.Equal("false false", wrong);
        }
    }
}
