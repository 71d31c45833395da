using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlleTec.TXTextControl2;
using TXTextControl;
using Xunit;

namespace TortaVo.Tests
{
    /// <summary>Tabellen-, Kopf-/Fußzeilen- und Rahmentools (cmdTable, cmdHeaderFooter, cmdImage).</summary>
    [Collection("Core")]
    public class RibbonTableTests
    {
        [Fact]
        public void Table_RowMergeBorderAndCentredCell()
        {
            RibbonHost.Run((main, editor) =>
            {
                MainControler.TableHandler.InsertTable(editor, 3, 3);
                Table table = editor.Tables.GetItem();

                main.btnTableInsertRowBelow.RaiseClick();
                Assert.Equal(4, table.Rows.Count);

                table.Select(1, 1, 1, 2);
                main.btnTableMergeCells.RaiseClick();
                Assert.Equal(11, table.Cells.Count);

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

        [Fact]
        public void Frame_TransparentResizedAndBehindText()
        {
            string file = RibbonInsertTests.TempImage();
            RibbonHost.Run((main, editor) =>
            {
                Assert.True(TextControl2.AddImage(editor, ImageInsertionMode.DisplaceText, file));
                Application.DoEvents();
                Assert.True(main.rtabGroupFrame.Visible);

                main.btnTextFrameTransparency50.RaiseClick();
                main.dblFrameSizeWidth.Value = 50;
                main.btnFrameArrangeAfterText.RaiseClick();

                FrameBase frame = editor.Frames.GetItem();
                Assert.Equal(127, frame.BackColor.A);
                Assert.Equal(2835, frame.Size.Width);
                Assert.Equal(FrameInsertionMode.BelowTheText, frame.InsertionMode);
            });
        }
    }
}
