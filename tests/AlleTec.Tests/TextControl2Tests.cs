/*
 * Checks the TextControl2 helpers, StyleSpyRTF and InputFormat2 on TX Text Control editors created
 * off screen by NewEditor. Each test fills a fresh editor and calls one helper. It then reads the
 * result back from the editor's own selections, collections or formats. The tests cover styles
 * read from RTF, sorting, bold words, fields, tab stops, table columns, headers and footers,
 * numbered lists and page margins.
 */
using System;
using System.Linq;
using AlleTec.Extensions;
using AlleTec.TXTextControl2;
using TXTextControl;
using Xunit;

namespace AlleTec.Tests
{
    public class TextControl2Tests
    {
        static TextControl NewEditor(string text = "")
        {
            var editor = new TextControl();
            // The editor never sits on a form, so CreateControl creates it directly before any
            // text is assigned.
            editor.CreateControl();
            editor.Text = text;
            return editor;
        }

        [Fact]
        public void StyleSpyReadsStylesOfRtf()
        {
            var editor = NewEditor();
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "stylespy.rtf");
            // The stylesheet defines paragraph styles Normal, Aufgabe (bold, based on Normal) and
            // Loesung (based on Aufgabe), plus character styles Wichtig (bold) and Fachwort
            // (italic). Titel uses Aufgabe and Wort uses Wichtig.
            System.IO.File.WriteAllText(file, @"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}{\stylesheet{\s0 Normal;}{\s1\sbasedon0\snext0\b\fs32 Aufgabe;}{\s2\sbasedon1\snext0 Loesung;}"
                + @"{\*\cs3\sbasedon0\snext0\b Wichtig;}{\*\cs4\sbasedon0\snext0\i Fachwort;}}\pard\s1 Titel\par\pard\s0 Ein {\cs3\b Wort}.\par}");
            // Load takes the path by ref. The file is deleted right after loading, because its
            // content now lives in the editor.
            TextControl2.Load(editor, ref file);
            System.IO.File.Delete(file);
            var spy = new StyleSpyRTF(editor);
            var styles = spy.GetFormattingStyles();
            Assert.Equal("Fachwort", styles[0].DisplayName);
            Assert.NotNull(styles.Single(s => s.DisplayName == "Aufgabe").ParagraphStyle);
            Assert.Contains("<b>Loesung</b> (BasedOn:Aufgabe)", spy.ToString());
            var inline = spy.GetInlineStyles();
            // Read together with the next line: the first inline style is italic and not bold, and
            // the second is bold and not italic, matching Fachwort followed by Wichtig.
            Assert.Equal(new bool?[] { false, true }, inline.Select(s => s.Bold));
            Assert.Equal(new bool?[] { true, false }, inline.Select(s => s.Italic));
        }

        [Fact]
        public void SortsParagraphs()
        {
            var editor = NewEditor("Kiwi\nApfel\nBirne");
            editor.SelectAll();
            TextControl2.SortParagraphs(editor, MyGlobals.eSortings.Descending);
            // Splitting on both CR and LF with empty entries removed yields the three paragraphs
            // whichever line break the editor stores.
            Assert.Equal(new[] { "Kiwi", "Birne", "Apfel" }, editor.Text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void ListsOnlyBoldWords()
        {
            var editor = NewEditor("Das Dreieck hat drei gleich lange Seiten.");
            // Positions 0 to 11 cover Das Dreieck, so exactly those two words must come back.
            editor.Select(0, 11);
            editor.Selection.Bold = true;
            Assert.Equal("Das, Dreieck", string.Join(", ", TextControl2.GetWordsByFormat(editor, Selection.Attribute.Bold).Select(m => m.Value)));
        }

        [Fact]
        public void AddsMergeAndSpecialFields()
        {
            var editor = NewEditor();
            var merge = TextControl2.AddMergeField(editor, "Vorname");
            var user = TextControl2.AddSpecialField(editor, eFieldTypeName.USERNAME);
            var date = TextControl2.AddSpecialField(editor, eFieldTypeName.DATE);
            Assert.Equal(3, editor.ApplicationFields.Cast<ApplicationField>().Count());
            Assert.Equal(new[] { "MERGEFIELD", "USERNAME", "DATE" }, new[] { merge, user, date }.Select(f => f.TypeName));
            Assert.Equal("Vorname", merge.Parameters[0]);
            Assert.Equal(Environment.UserName, user.Text);
            // The date field is expected in the day, full month name and year pattern of the
            // current culture.
            Assert.Equal(DateTime.Now.ToString("d. MMMM yyyy"), date.Text);
            Assert.StartsWith("SPECIAL_", date.Name);
        }

        [Fact]
        public void SetsTabPositions()
        {
            var editor = NewEditor("a\tb");
            int[] tabs = TextControl2.SetTabPositions(editor, 3, 10f);
            // Three stops, each 567 beyond the one before.
            Assert.Equal(new[] { 567, 1134, 1701 }, tabs);
            Assert.Equal(tabs, editor.ParagraphFormat.TabPositions);
        }

        [Fact]
        public void ResizesTableColumnsEvenly()
        {
            var editor = NewEditor();
            var table = TextControl2.AddTable(editor.Tables, 3, 2);
            table.Columns.Cast<TableColumn>().First().Width = 500;
            // A cell range is selected before resizing. After Evenly, the three widths may differ
            // by 1 at most, and the first one, set to 500, must have grown.
            table.Select(1, 1, 2, 3);
            TextControl2.ResizeTableColumnsWidth(editor, table, eTableColumnResize.Evenly);
            var widths = table.Columns.Cast<TableColumn>().Select(c => c.Width).ToArray();
            Assert.Equal(3, widths.Length);
            Assert.True(widths.Max() - widths.Min() <= 1 && widths[0] > 500);
        }

        [Fact]
        public void DeletesAllHeadersAndFooters()
        {
            var editor = NewEditor("Text");
            editor.HeadersAndFooters.Add(HeaderFooterType.Header | HeaderFooterType.Footer);
            TextControl2.DeleteHeaderFooter(editor);
            Assert.Empty(editor.HeadersAndFooters.Cast<HeaderFooter>());
        }

        [Fact]
        public void ReadsNumberedListOfSelection()
        {
            var editor = NewEditor("Eins");
            editor.InputFormat.NumberedList = true;
            editor.SelectAll();
            Assert.True(InputFormat2.ReadCurrentSelection(editor).NumberedList);
        }

        [Fact]
        public void RecognisesPageMarginsSuggestions()
        {
            var editor = NewEditor();
            foreach (var suggestion in TextControl2.GetPageMarginsSuggestions().Keys.Where(k => k != ePageMargins.UserDefined))
            {
                editor.SetPageMargins(suggestion);
                Assert.Equal(suggestion, TextControl2.GetPageMarginsType(editor));
            }
            editor.SetPageMargins(11, 12, 13, 14);
            Assert.Equal(ePageMargins.UserDefined, TextControl2.GetPageMarginsType(editor));
        }
    }
}
