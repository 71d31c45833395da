using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlleTec;
using AlleTec.Extensions;
using AlleTec.TXTextControl2;
using TortaVo.Core;
using TXTextControl;
using Xunit;

namespace TortaVo.Tests
{
    [Collection("Core")]
    public class DocumentTests
    {
        /// <summary>
        /// Aufgabeneditor mit fettem 16-pt-Text, Anwendungsfeld, Tabelle, Kopfzeile mit Seitenzahl, Link und Bild:
        /// über EditorTools in eine Aufgabe gespeichert und zurückgeladen, danach als HTML und RTF exportiert.
        /// </summary>
        [Fact]
        public void Document_SavedIntoExerciseLoadedEqual_ExportedToHtmlAndRtf()
        {
            string image = Path.Combine(Path.GetTempPath(), "tortavo-doc.png");
            using (var bmp = new Bitmap(80, 40)) bmp.Save(image, System.Drawing.Imaging.ImageFormat.Png);
            RibbonHost.Run((main, editor) =>
            {
                editor.EditMode = EditMode.Edit;
                RibbonHost.Type(editor, "Fetter Titel\n", 0, 12);
                editor.Selection.Bold = true;
                editor.Selection.FontSize = 320;
                editor.Select(13, 0);
                TextControl2.AddApplicationField(editor, eFieldTypeName.MERGEFIELD, "Feld1", "Wert", new[] { "Title", "P2" });
                editor.Selection.Text = " ";
                TextControl2.AddHypertextLink(editor, "Webseite", "https://example.org/seite", eHypertextLinkType.Url);
                editor.Selection.Text = "\n";
                Table table = TextControl2.AddTable(editor.Tables, 2, 2, 10);
                table.Cells.GetItem(1, 1).Text = "A1";
                table.Cells.GetItem(2, 2).Text = "B2";
                Assert.True(TextControl2.AddImage(editor, ImageInsertionMode.AsCharacter, image));
                Size imageSize = editor.Images.Cast<TXTextControl.Image>().Single().Size;
                Assert.Equal(MyGlobals.eFunctionResult.OK, TextControl2.InsertPageNumberFields(editor, ePageNumberPosition.HeaderCenter, false));
                editor.ActivateMainText();
                string text = editor.Text;

                var exercise = new Exercise(null);
                MyVars.CurrentEditors.SaveAllEditors(exercise);
                MyVars.CurrentEditors.ResetAllEditorContents();
                Assert.Empty(editor.ApplicationFields.Cast<ApplicationField>());
                MyVars.CurrentEditors.LoadAllEditors(exercise);
                editor = MyVars.CurrentEditors.GetEditor(MyVars.eEditorType.Exercise);

                Assert.Equal(text, editor.Text);
                Assert.Contains("Fetter Titel", exercise.ExerciseText);
                editor.Select(0, 12);
                Assert.True(editor.Selection.Bold);
                Assert.Equal(320, editor.Selection.FontSize);
                ApplicationField field = editor.ApplicationFields.Cast<ApplicationField>().Single();
                Assert.Equal(("Feld1", "Wert", "MERGEFIELD"), (field.Name, field.Text, field.TypeName));
                Assert.Equal(new[] { "Title", "P2" }, field.Parameters);
                HypertextLink link = editor.HypertextLinks.Cast<HypertextLink>().Single();
                Assert.Equal(("Webseite", "https://example.org/seite"), (link.Text, link.Target));
                Table loaded = editor.Tables.GetItem(10);
                Assert.Equal(("A1", "B2"), (loaded.Cells.GetItem(1, 1).Text, loaded.Cells.GetItem(2, 2).Text));
                Assert.Equal(imageSize, editor.Images.Cast<TXTextControl.Image>().Single().Size);
                HeaderFooter header = editor.HeadersAndFooters.GetItem(HeaderFooterType.Header);
                Assert.Single(header.PageNumberFields.Cast<PageNumberField>());

                string html = Path.Combine(Path.GetTempPath(), "tortavo-doc.html"), rtf = Path.ChangeExtension(html, ".rtf");
                Assert.Equal(MyGlobals.eFunctionResult.OK, TextControl2.Save(editor, ref html));
                Assert.Equal(MyGlobals.eFunctionResult.OK, TextControl2.Save(editor, ref rtf));
                string h = File.ReadAllText(html), r = File.ReadAllText(rtf);
                File.Delete(html);
                File.Delete(rtf);
                foreach (string s in new[] { "Fetter Titel", "Wert", "Webseite", "A1", "B2" }) { Assert.Contains(s, h); Assert.Contains(s, r); }
                Assert.Matches("<(b|strong)[ >]", h);
                Assert.Contains("href=\"https://example.org/seite\"", h);
                Assert.Contains("<img", h);
                Assert.Contains("<table", h);
                Assert.Contains(@"\b", r);
                Assert.Contains(@"\fs32", r);
                Assert.Contains("HYPERLINK", r);
                Assert.Contains("MERGEFIELD", r);
                Assert.Contains(@"\pict", r);
                Assert.Contains(@"\header", r);
                Assert.Contains(@"\trowd", r);
            });
            File.Delete(image);
        }
    }
}
