/*
 * UI tests for the table and header/footer ribbon tools. Each test runs inside RibbonHost.Run,
 * which supplies the main view and its editor. The tests press ribbon buttons with RaiseClick and
 * then check the TX Text Control object model and which contextual ribbon groups are visible.
 * insertTable is internal static so other test classes can create a table the same way.
 */
using System.Linq;
using System.Windows.Forms;
using AlleTec.Extensions;
using TXTextControl;
using Xunit;

namespace TortaVo.Tests
{
    /// <summary>Tabellen- und Kopf-/Fußzeilentools (cmdTable, cmdHeaderFooter).</summary>
    [Collection("Core")]
    public class RibbonTableTests
    {
        [Fact]
        public void Table_RowMergeBorderAndCentredCell()
        {
            RibbonHost.Run((main, editor) =>
            {
                // The sub-item name picks the size; "4x3" gives 4 columns and 3 rows, as the next
                // assert checks.
                Table table = insertTable(main, editor, "btnInsertTableCell4x3");
                Assert.Equal((4, 3), (table.Columns.Count, table.Rows.Count));
                // The table group only shows while the caret is inside a table.
                Assert.True(main.rtabGroupTable.Visible);

                // Inserting a row below takes the grid from 3 to 4 rows.
                main.btnTableInsertRowBelow.RaiseClick();
                Assert.Equal(4, table.Rows.Count);

                table.Select(1, 1, 1, 2);
                main.btnTableMergeCells.RaiseClick();
                // The grid is now 4 × 4 = 16 cells, and merging the two selected cells into one
                // leaves 15.
                Assert.Equal(15, table.Cells.Count);

                TableCell cell = table.Cells.GetItem(3, 3);
                // This places a zero-length selection at the cell's start, shifted by one as in
                // the width test, so the frame and alignment commands act on that cell.
                editor.Select(cell.Start - 1, 0);
                main.btnTableFrameComplete.RaiseClick();
                main.btnTableAlignmentCC.RaiseClick();

                // The cell is fetched again so the asserts read its format after both commands
                // ran.
                cell = table.Cells.GetItem(3, 3);
                Assert.Equal(5, cell.CellFormat.BottomBorderWidth);
                Assert.Equal(5, cell.CellFormat.LeftBorderWidth);
                Assert.Equal(VerticalAlignment.Center, cell.CellFormat.VerticalAlignment);
                Assert.Equal(TXTextControl.HorizontalAlignment.Center, editor.Selection.ParagraphFormat.Alignment);
                Assert.True(main.btnTableAlignmentCC.Checked);

                main.btnTableDeleteComplete.RaiseClick();
                Assert.Null(editor.Tables.GetItem());
                // Once the table is deleted, no table is at the caret and the contextual group
                // hides again.
                Assert.False(main.rtabGroupTable.Visible);
            });
        }

        /// <summary>Neue Tabelle über "Einfügen > Tabelle" und das Feld <paramref name="cells"/>.</summary>
        internal static Table insertTable(MainView main, TextControl editor, string cells)
        {
            // The insert-table popup is opened first so its cell-grid sub-items can be clicked.
            ExerciseEditorHost.Popup(main.btnInsertTable);
            // First throws if no sub-item has the given name, so a wrong name fails the test here.
            main.itemsTableCells.SubItems.Cast<DevComponents.DotNetBar.BaseItem>().First(b => b.Name == cells).RaiseClick();
            // Pending window messages are processed so the new table exists before it is looked
            // up.
            Application.DoEvents();
            return editor.Tables.GetItem();
        }

        [Fact]
        public void Table_ColumnWidthFollowsContent()
        {
            RibbonHost.Run((main, editor) =>
            {
                // This gives a 2 × 1 table with the caret in the first cell, which gets a long
                // word while the second cell gets one letter.
                Table table = insertTable(main, editor, "btnInsertTableCell2x1");
                editor.Selection.Text = "Geschwindigkeit";
                editor.Select(table.Cells.GetItem(1, 2).Start - 1, 0);
                editor.Selection.Text = "v";
                main.btnTableResizeColumnFitToContent.RaiseClick();
                int[] widths = table.Columns.Cast<TableColumn>().Select(c => c.Width).ToArray();
                // Fitting to content must make the first column wider; on failure, the message
                // lists the widths.
                Assert.True(widths[0] > widths[1], string.Join(" ", widths));
            });
        }

        [Fact]
        public void HeaderFooter_FirstPageHeaderAndDistance()
        {
            RibbonHost.Run((main, editor) =>
            {
                main.btnInsertHeaderEdit.RaiseClick();
                Assert.True(main.rtabGroupHeaderFooter.Visible);

                // Haken setzen wie ein Klick (CheckedChanged); der Befehl selbst scheitert an MainView.COMMANDS_Executed (Cast auf ButtonItem)
                main.chkHeaderFooterOptionsExtraPage1.Checked = true;
                // One position value is set, and the asserts below expect it on both the normal
                // header and the first-page header.
                main.dblHeaderFooterPositionHeader.Value = 20;

                Assert.NotNull(editor.HeadersAndFooters.GetItem(HeaderFooterType.FirstPageHeader));
                Assert.Equal(1134, editor.HeadersAndFooters.GetItem(HeaderFooterType.Header).Distance);
                Assert.Equal(1134, editor.HeadersAndFooters.GetItem(HeaderFooterType.FirstPageHeader).Distance);

                main.btnHeaderFooterClose.RaiseClick();
                // Closing header/footer editing hides its contextual group.
                Assert.False(main.rtabGroupHeaderFooter.Visible);
            });
        }
    }
}
