/*
 * Builds a document in the exercise editor by typing text and clicking ribbon buttons, with each
 * dialog answered beforehand through ExerciseEditorHost.Answer. It records the text and image
 * size, saves the exercise and reopens it from the same file, then checks the reopened editor.
 * Finally it exports that editor twice through TextControl2.Save and searches both outputs for the
 * same content. Every temporary file is deleted once read.
 */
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
        /// Aufgabeneditor mit fettem 16-pt-Text, Projektfeld, Link, Bild, Tabelle und Kopfzeile mit Seitenzahl über das Ribbon:
        /// als Aufgabendatei gespeichert und wieder geöffnet, danach als HTML und RTF exportiert.
        /// </summary>
        [Fact]
        public void Document_SavedIntoExerciseLoadedEqual_ExportedToHtmlAndRtf()
        {
            string image = RibbonInsertTests.TempImage();
            ExerciseEditorHost.Run((main, ecc) =>
            {
                TextControl editor = ecc.Editors.SelectedEditor;
                // Types the title and a line break, then selects its first 12 characters, so Bold
                // and the font size apply to Fetter Titel only.
                RibbonHost.Type(editor, "Fetter Titel\n", 0, 12);
                main.btnStartFontBold.RaiseClick();
                RibbonInsertTests.Field<ComboBox>(main.cboStartFontSize, "Combo").SelectedItem = "16";
                // Position 13 is the start of the second line, just after the line break at 12.
                // The project field, a space and the link go there.
                editor.Select(13, 0);
                main.btnInsertProjectTitle.RaiseClick();
                editor.Selection.Text = " ";
                // The link dialog is answered once: its text boxes are filled and OK is clicked
                // through controls looked up by name.
                ExerciseEditorHost.Answer = RibbonInsertTests.once<Forms.ShowHypertextLink>(f =>
                {
                    RibbonInsertTests.Field<TextBox>(f, "txtInternetDisplayText").Text = "Webseite";
                    RibbonInsertTests.Field<TextBox>(f, "txtInternetTarget").Text = "https://example.org/seite";
                    RibbonInsertTests.Field<Button>(f, "btnOK").PerformClick();
                });
                main.btnInsertHypertextLink.RaiseClick();
                editor.Selection.Text = "\n";
                main.btnInsertTableLayout22.RaiseClick();
                Table table = editor.Tables.GetItem();
                table.Cells.GetItem(1, 1).Text = "A1";
                table.Cells.GetItem(2, 2).Text = "B2";
                // The image goes in at position 13, ahead of the field, and its size is kept to
                // compare after reloading.
                editor.Select(13, 0);
                ExerciseEditorHost.Answer = RibbonInsertTests.FileDialog(image);
                main.btnInsertImageAsCharacter.RaiseClick();
                Size imageSize = editor.Images.Cast<TXTextControl.Image>().Single().Size;
                main.btnInsertPageNumberHeaderCenter.RaiseClick();
                // Moves input back to the main text after the header was changed, so Text reads
                // the body.
                editor.ActivateMainText();
                string text = editor.Text;

                string file = MainHandlerTests.temp("doc" + Exercise.FileExtension);
                ExerciseEditorHost.Answer = RibbonInsertTests.FileDialog(file);
                main.btnApplicationProjektSaveAs.RaiseClick();
                ExerciseEditorHost.Answer = RibbonInsertTests.FileDialog(file);
                main.btnMainElementOpen.RaiseClick();
                File.Delete(file);
                Exercise exercise = ExerciseEditorHost.Exercise(ecc);
                // The editor is fetched again after opening, and all checks below run on that one.
                editor = ecc.Editors.GetEditor(MyVars.eEditorType.Exercise);

                Assert.Equal(text, editor.Text);
                Assert.Contains("Fetter Titel", exercise.ExerciseText);
                editor.Select(0, 12);
                Assert.True(editor.Selection.Bold);
                // The 16 chosen in the combo box reads back as 320, the size in twentieths of a
                // point.
                Assert.Equal(320, editor.Selection.FontSize);
                ApplicationField field = editor.ApplicationFields.Cast<ApplicationField>().Single();
                Assert.Equal(("Title", "Aufgaben", "MERGEFIELD"), (field.Name, field.Text, field.TypeName));
                Assert.Equal(new[] { "Title" }, field.Parameters);
                HypertextLink link = editor.HypertextLinks.Cast<HypertextLink>().Single();
                Assert.Equal(("Webseite", "https://example.org/seite"), (link.Text, link.Target));
                Table loaded = editor.Tables.Cast<Table>().Single();
                Assert.Equal(("A1", "B2"), (loaded.Cells.GetItem(1, 1).Text, loaded.Cells.GetItem(2, 2).Text));
                Assert.Equal(imageSize, editor.Images.Cast<TXTextControl.Image>().Single().Size);
                HeaderFooter header = editor.HeadersAndFooters.GetItem(HeaderFooterType.Header);
                Assert.Equal(2, header.PageNumberFields.Count);

                string html = MainHandlerTests.temp("doc.html"), rtf = Path.ChangeExtension(html, ".rtf");
                // The output format follows the path's extension, as the HTML tags and RTF control
                // words checked below show.
                Assert.Equal(MyGlobals.eFunctionResult.OK, TextControl2.Save(editor, ref html));
                Assert.Equal(MyGlobals.eFunctionResult.OK, TextControl2.Save(editor, ref rtf));
                string h = File.ReadAllText(html), r = File.ReadAllText(rtf);
                File.Delete(html);
                File.Delete(rtf);
                foreach (string s in new[] { "Fetter Titel", "Aufgaben", "Webseite", "A1", "B2" }) { Assert.Contains(s, h); Assert.Contains(s, r); }
                Assert.Matches("<(b|strong)[ >]", h);
                Assert.Contains("href=\"https://example.org/seite\"", h);
                Assert.Contains("<img", h);
                Assert.Contains("<table", h);
                // In RTF, \fs32 is 16 points counted in half-points, \pict an embedded picture,
                // \header the header and \trowd a table row.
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
