using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlleTec;
using TXTextControl;
using Xunit;

namespace TortaVo.Tests
{
    [Collection("Core")]
    public class RibbonLayoutTests
    {
        [Fact]
        public void PageSettings_MarginsLandscapeAndTwoColumns()
        {
            RibbonHost.Run((main, editor) =>
            {
                main.btnPageSettingsMarginsLarge.RaiseClick();
                main.btnPageSettingsOrientationLandScape.RaiseClick();
                main.btnPageBreakColumn2.RaiseClick();

                editor.PageUnit = MeasuringUnit.Millimeter;
                SectionFormat section = editor.Selection.SectionFormat;
                Assert.Equal(new[] { 50.0, 25, 50, 25 }, new[] { section.PageMargins.Left, section.PageMargins.Top, section.PageMargins.Right, section.PageMargins.Bottom }.Select(v => Math.Round(v, 1)));
                Assert.True(section.Landscape);
                Assert.True(section.PageSize.Width > section.PageSize.Height);
                Assert.Equal(2, section.Columns);
            });
        }

        [Fact]
        public void Break_NewPage()
        {
            RibbonHost.Run((main, editor) =>
            {
                RibbonHost.Type(editor, "Seite eins", 10, 0);
                main.btnPageBreakNewPage.RaiseClick();
                editor.Selection.Text = "Seite zwei";

                Assert.Equal("Seite eins\r\nSeite zwei", editor.Text);
                Assert.True(editor.Selection.ParagraphFormat.PageBreakBefore);
                editor.Select(0, 0);
                Assert.False(editor.Selection.ParagraphFormat.PageBreakBefore);
            });
        }

        [Fact]
        public void View_Zoom200()
        {
            RibbonHost.Run((main, editor) =>
            {
                main.btnViewZoom200.RaiseClick();
                Assert.Equal(200, editor.ZoomFactor);
            });
        }

        [Fact]
        public void Spelling_AddUnknownWordToUserDictionary()
        {
            // ein Wort, das in keinem Wörterbuch steht
            string word = "Qzx" + string.Concat(Guid.NewGuid().ToString("N").Take(8).Select(c => (char)('k' + c % 10)));
            var shown = new List<string>();
            // eigener Einstellungsordner, darin ein Benutzerwörterbuch mit zwei Wörtern
            string config = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            string folder = Path.Combine(Path.GetTempPath(), "tortavo_" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            try
            {
                string userDictionary = MyGlobals.GetSpecialFile(MyGlobals.eSpecialFile.FileUserDictionary);
                File.WriteAllLines(userDictionary, new[] { "Das", "ist" });

                RibbonHost.Run((main, editor) =>
                {
                    RibbonHost.Type(editor, "Das ist " + word + ".", 0, 0);
                    // Prüfdialog: das neue Wort aufnehmen, andere ignorieren, am Ende schließen
                    RibbonHost.Dialogs = f =>
                    {
                        if (f.Name != "frmSpelling") return false;
                        Control find(string name) => f.Controls.Find(name, true).First();
                        string shownWord = find("lblWord").Text;
                        if (!find("btnAdd").Enabled) { shown.Add("-"); ((Button)find("btnClose")).PerformClick(); return true; }
                        shown.Add(shownWord);
                        ((Button)find(shownWord == word ? "btnAdd" : "btnIgnore")).PerformClick();
                        return true;
                    };
                    main.btnSpellingManuell.RaiseClick();
                    Assert.Equal(new[] { word, "-" }, shown);

                    shown.Clear();
                    main.btnSpellingManuell.RaiseClick();
                    Assert.Equal(new[] { "-" }, shown);
                });

                // beim Schließen des Hauptfensters gespeichert
                Assert.Contains(word, File.ReadAllLines(userDictionary));
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }
    }
}
