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
                ExerciseEditorHost.Popup(main.btnInsertTable);
                main.itemsTableCells.SubItems.Cast<DevComponents.DotNetBar.BaseItem>().First(b => b.Name == "btnInsertTableCell4x3").RaiseClick();
                Table table = editor.Tables.GetItem();
                Assert.Equal((4, 3), (table.Columns.Count, table.Rows.Count));
                Application.DoEvents();
                Assert.True(main.rtabGroupTable.Visible);

                main.btnTableInsertRowBelow.RaiseClick();
                Assert.Equal(4, table.Rows.Count);

                table.Select(1, 1, 1, 2);
                main.btnTableMergeCells.RaiseClick();
                Assert.Equal(15, table.Cells.Count);

                TableCell cell = table.Cells.GetItem(3, 3);
                editor.Select(cell.Start - 1, 0);
                main.btnTableFrameComplete.RaiseClick();
                main.btnTableAlignmentCC.RaiseClick();

                cell = table.Cells.GetItem(3, 3);
                Assert.Equal(5, cell.CellFormat.BottomBorderWidth);
                Assert.Equal(5, cell.CellFormat.LeftBorderWidth);
                Assert.Equal(VerticalAlignment.Center, cell.CellFormat.VerticalAlignment);
                Assert.Equal(TXTextControl.HorizontalAlignment.Center, editor.Selection.ParagraphFormat.Alignment);
                Assert.True(main.btnTableAlignmentCC.Checked);
            });
        }

        /// <summary>Neue Tabelle 2 x 1 über "Einfügen > Tabelle".</summary>
        static Table insertTable(MainView main, TextControl editor)
        {
            ExerciseEditorHost.Popup(main.btnInsertTable);
            main.itemsTableCells.SubItems.Cast<DevComponents.DotNetBar.BaseItem>().First(b => b.Name == "btnInsertTableCell2x1").RaiseClick();
            Application.DoEvents();
            return editor.Tables.GetItem();
        }

        [Fact]
        public void Table_ColumnWidthFollowsContent()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                TextControl editor = ecc.Editors.SelectedEditor;
                Table table = insertTable(main, editor);
                editor.Selection.Text = "Geschwindigkeit";
                editor.Select(table.Cells.GetItem(1, 2).Start - 1, 0);
                editor.Selection.Text = "v";
                main.btnTableResizeColumnFitToContent.RaiseClick();
                int[] widths = table.Columns.Cast<TableColumn>().Select(c => c.Width).ToArray();
                Assert.True(widths[0] > widths[1], string.Join(" ", widths));
            });
        }

        [Fact]
        public void Table_DeletedHidesTheTableGroup()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                insertTable(main, ecc.Editors.SelectedEditor);
                Assert.True(main.rtabGroupTable.Visible);
                main.btnTableDeleteComplete.RaiseClick();
                Assert.Null(ecc.Editors.SelectedEditor.Tables.GetItem());
                Assert.False(main.rtabGroupTable.Visible);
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
                main.dblHeaderFooterPositionHeader.Value = 20;

                Assert.NotNull(editor.HeadersAndFooters.GetItem(HeaderFooterType.FirstPageHeader));
                Assert.Equal(1134, editor.HeadersAndFooters.GetItem(HeaderFooterType.Header).Distance);
                Assert.Equal(1134, editor.HeadersAndFooters.GetItem(HeaderFooterType.FirstPageHeader).Distance);

                main.btnHeaderFooterClose.RaiseClick();
                Assert.False(main.rtabGroupHeaderFooter.Visible);
            });
        }

        /// <summary>Bild über "Einfügen > Bild" und den Dateidialog.</summary>
        static FrameBase insertImage(MainView main, TextControl editor, int width, int height)
        {
            ExerciseEditorHost.Answer = RibbonInsertTests.FileDialog(RibbonInsertTests.TempImage(width, height));
            main.btnInsertImageDisplaceText.RaiseClick();
            Application.DoEvents();
            return editor.Frames.GetItem();
        }

        [Fact]
        public void Frame_LockedRatio_HeightFollowsWidth()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                // 151 x 113 Pixel bei 96 dpi: 40 x 30 mm
                insertImage(main, ecc.Editors.SelectedEditor, 151, 113);
                Assert.Equal(new[] { 40.0, 30 }, new[] { main.dblFrameSizeWidth.Value, main.dblFrameSizeHeight.Value });
                Assert.True(main.chkFrameScalingProportional.Checked);
                main.dblFrameSizeWidth.Value = 80;
                Assert.Equal(new[] { 80.0, 60 }, new[] { main.dblFrameSizeWidth.Value, main.dblFrameSizeHeight.Value });
            });
        }

        [Fact]
        public void Frame_FitMakesAWideImageAsWideAsTheText()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                TextControl editor = ecc.Editors.SelectedEditor;
                FrameBase frame = insertImage(main, editor, 302, 113);
                main.dblFrameSizeWidth.Value = 250;
                main.btnFrameSizeFit.RaiseClick();
                Assert.Equal((int)editor.GetUsablePageSize(MeasuringUnit.Twips).Width, frame.Size.Width, 1.0);
                Assert.Equal(160, main.dblFrameSizeWidth.Value);
            });
        }
    }
}
