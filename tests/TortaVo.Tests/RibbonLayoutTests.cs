/*
 * Tests the ribbon's page layout, break, page-number, zoom, format-dialog and spelling commands
 * against a live TX Text Control editor. Most tests use RibbonHost.Run, which hands over the
 * selected editor of a new exercise. Others use ExerciseEditorHost.Run to reach the editor
 * container, or RibbonHost.RunMainView to start without an exercise. Commands are triggered with
 * RaiseClick, and their effect is read back from section, paragraph or table formats, or from the
 * editor's status bar text. The spelling test points XDG_CONFIG_HOME at a fresh temporary folder
 * and restores it in finally.
 */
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
                // Millimetre page units let the expected margins be written in mm. Rounding to one
                // decimal absorbs conversion from internal units. Each array is ordered Left, Top,
                // Right, Bottom, so for Normal that is 25, 25, 25, 20.
                editor.PageUnit = MeasuringUnit.Millimeter;
                foreach (var (button, mm) in new[] { (main.btnPageSettingsMarginsNormal, new[] { 25, 25, 25, 20.0 }), (main.btnPageSettingsMarginsSmall, new[] { 12.5, 12.5, 12.5, 12.5 }),
                                                     (main.btnPageSettingsMarginsMiddle, new[] { 20, 25, 20, 25.0 }), (main.btnPageSettingsMarginsLarge, new[] { 50, 25, 50, 20.0 }) })
                {
                    button.RaiseClick();
                    PageMargins m = editor.Selection.SectionFormat.PageMargins;
                    Assert.Equal(mm, new[] { m.Left, m.Top, m.Right, m.Bottom }.Select(v => Math.Round(v, 1)));
                }
                // These run after the Large margins, so the checks below also confirm that
                // orientation and column commands keep the 50 mm left margin.
                main.btnPageSettingsOrientationLandScape.RaiseClick();
                main.btnPageBreakColumn2.RaiseClick();

                SectionFormat section = editor.Selection.SectionFormat;
                Assert.Equal(50, Math.Round(section.PageMargins.Left, 1));
                Assert.True(section.Landscape);
                // Comparing the two sides confirms that the page size actually swapped, not just
                // the Landscape flag.
                Assert.True(section.PageSize.Width > section.PageSize.Height);
                Assert.Equal(2, section.Columns);
            });
        }

        [Fact]
        public void PageFrame_FirstClickInNewWorksheetAddsTheFrame()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                // The first press in the exercise editor adds the frame.
                main.btnPageFrameAll.RaiseClick();
                Assert.Equal(Frame.BoxFrame, ecc.Editors.SelectedEditor.Selection.SectionFormat.PageFrame);
                // Accepting the exercise and exporting it switches to a new worksheet with its own
                // editor. Its first press must add the frame there too, not toggle it off.
                main.btnExerciseClosingAccept.RaiseClick();
                main.btnProjectExportToWorksheet.RaiseClick();
                Assert.Equal(MyVars.eContextType.Worksheet, MyVars.CurrentContextType);
                main.btnPageFrameAll.RaiseClick();
                Assert.Equal(Frame.BoxFrame, MyVars.CurrentEditors.SelectedEditor.Selection.SectionFormat.PageFrame);
            });
        }

        /// <summary>Seite und Abschnitt der Eingabeposition, wie die Statusleiste sie zeigt.</summary>
        static string status(TextControl editor) => string.Join("   ", editor.StatusBar.Text.Split(new[] { "   " }, StringSplitOptions.None).Take(2));

        [Fact]
        public void Breaks_NewPageAndColumnBreak_BelongToTheirParagraph()
        {
            RibbonHost.Run((main, editor) =>
            {
                // The page break after "eins" puts the following text on page 2 of 2, still in the
                // single section.
                editor.Selection.Text = "eins";
                main.btnPageBreakNewPage.RaiseClick();
                editor.Selection.Text = "zwei\ndrei\nvier";
                Assert.Equal("Seite 2/2   Abschnitt 1/1", status(editor));
                // A column break in a one-column section neither adds a page nor a section.
                main.btnPageBreakNextColumn.RaiseClick();
                editor.Selection.Text = "fünf";
                Assert.Equal("Seite 2/2   Abschnitt 1/1", status(editor));
                // The two words stay plain paragraphs separated by CRLF, with no extra break
                // character between them.
                Assert.StartsWith("eins\r\nzwei\r\n", editor.Text);
                editor.Select(0, 0);
                // The page break is not stored on the first paragraph.
                Assert.False(editor.Selection.ParagraphFormat.PageBreakBefore);
            });
        }

        [Fact]
        public void SectionBreaks_AddSections()
        {
            RibbonHost.Run((main, editor) =>
            {
                editor.Selection.Text = "eins";
                // The first break adds section 2 on a new page, and the second adds section 3 on
                // the same page. That gives 3 sections on 2 pages, with section 1 on page 1.
                main.btnPageBreakAddSectionNewPage.RaiseClick();
                main.btnPageBreakAddSectionBeginAtNewLine.RaiseClick();
                Assert.Equal("Seite 2/2   Abschnitt 3/3", status(editor));
                editor.Select(0, 0);
                Assert.Equal("Seite 1/2   Abschnitt 1/3", status(editor));
            });
        }

        [Fact]
        public void PageNumberField_OnPage2_Shows2()
        {
            RibbonHost.Run((main, editor) =>
            {
                editor.Selection.Text = "eins";
                main.btnPageBreakNewPage.RaiseClick();
                main.btnInsertPageNumberHeaderLeft.RaiseClick();
                // The assertion expects editor.Text to hold only the field text, split at '/' into
                // page number and page count, both 2.
                Assert.Equal(new[] { "2", "2" }, editor.Text.Split('/').Select(t => t.Trim()));
            });
        }

        [Fact]
        public void NewProjectAndWorksheet_PageIsA4()
        {
            // Every modal dialog is answered with No, and there is nothing to reset afterwards.
            RibbonHost.RunMainView(f => f.DialogResult = DialogResult.No, main =>
            {
                // Sizes are rounded to whole millimetres, so A4 reads 210 by 297.
                double[] mm(TextControl e) { e.PageUnit = MeasuringUnit.Millimeter; return new[] { Math.Round(e.PageSize.Width), Math.Round(e.PageSize.Height) }; }
                main.btnStartProjectNew.RaiseClick();
                Assert.Equal(new[] { 210.0, 297 }, mm(MyVars.CurrentEditors.SelectedEditor));
                main.btnStartExerciseNew.RaiseClick();
                MyVars.CurrentEditors.SelectedEditor.Selection.Text = "Aufgabe";
                main.btnExerciseClosingAccept.RaiseClick();
                main.btnProjectExportToWorksheet.RaiseClick();
                Assert.Equal(MyVars.eContextType.Worksheet, MyVars.CurrentContextType);
                Assert.Equal(new[] { 210.0, 297 }, mm(MyVars.CurrentEditors.SelectedEditor));
            }, () => { });
        }

        [Fact]
        public void FormatDialogs_ShowAndApplyTheSettingsOfTheirTab()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                var shown = new List<string>();
                object value = null;
                // The handler returns true while the dialog's grid has no selected item, and false
                // when no value is pending. Otherwise it records the labels beside the selected
                // item, writes the pending value into the selected property and clears value, so
                // each dialog is set only once.
                ExerciseEditorHost.Answer = f =>
                {
                    var grid = f.Controls.OfType<PropertyGrid>().Single();
                    GridItem item = grid.SelectedGridItem;
                    if (item == null) return true;
                    if (value == null) return false;
                    shown.AddRange(item.Parent.GridItems.Cast<GridItem>().Select(i => i.Label));
                    item.PropertyDescriptor.SetValue(grid.SelectedObject, value);
                    value = null;
                    return false;
                };
                TextControl editor = ecc.Editors.SelectedEditor;
                // The column dialog gets 2 columns, and the table dialog below gets 30.0 mm.
                value = 2;
                main.btnPageBreakColumnShowDialog.RaiseClick();
                RibbonTableTests.insertTable(main, editor, "btnInsertTableCell2x2");
                value = 30.0;
                main.btnTableResizeColumnFixWidth.RaiseClick();

                // Each dialog shows only the item of its own tab, so together they contribute
                // exactly these two labels.
                Assert.Equal(new[] { "Columns", "Spaltenbreite (mm)" }, shown);
                Assert.Equal(2, editor.Selection.SectionFormat.Columns);
                // 30 mm is 30 / 25.4 × 1440 ≈ 1700.8 twips, which rounds to 1701.
                Assert.Equal(1701, editor.Tables.GetItem().Columns.Cast<TableColumn>().First().Width);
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
        public void Spelling_FreshUser_HunspellFindsMisspellingsAndAddedWordIsKept()
        {
            var shown = new List<string>();
            // eigener, leerer Einstellungsordner: ein neuer Benutzer ohne Benutzerwörterbuch
            string config = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // A unique folder stands for a new user without a user dictionary.
            string folder = Path.Combine(Path.GetTempPath(), "tortavo_" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            try
            {
                ExerciseEditorHost.Run((main, ecc) =>
                {
                    ecc.Editors.SelectedEditor.Selection.Text = "Der Zug fährt schnel nach Hamburgg rnud.";
                    // Prüfdialog: "Hamburgg" aufnehmen, andere ignorieren, am Ende schließen
                    ExerciseEditorHost.Answer = f =>
                    {
                        // Only the spelling dialog is handled, and other forms get false.
                        if (f.Name != "frmSpelling") return false;
                        Control find(string name) => f.Controls.Find(name, true).First();
                        string word = find("lblWord").Text;
                        // A disabled Add button ends the pass, so the dialog is closed. Otherwise
                        // the word is recorded, "Hamburgg" is added and every other word is
                        // ignored.
                        if (!find("btnAdd").Enabled) { ((Button)find("btnClose")).PerformClick(); return true; }
                        shown.Add(word);
                        ((Button)find(word == "Hamburgg" ? "btnAdd" : "btnIgnore")).PerformClick();
                        return true;
                    };
                    main.btnSpellingManuell.RaiseClick();
                    Assert.Equal(new[] { "schnel", "Hamburgg", "rnud" }, shown);

                    // In a second pass "Hamburgg" is no longer reported because it is in the user
                    // dictionary, while the ignored words come back.
                    shown.Clear();
                    main.btnSpellingManuell.RaiseClick();
                    Assert.Equal(new[] { "schnel", "rnud" }, shown);
                });

                // beim Schließen des Hauptfensters gespeichert
                Assert.Contains("Hamburgg", File.ReadAllLines(MyGlobals.GetSpecialFile(MyGlobals.eSpecialFile.FileUserDictionary)));
            }
            finally
            {
                // Restores the previous value, which removes the variable if it was unset before.
                // The temporary folder is then deleted recursively.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }
    }
}
