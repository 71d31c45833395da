/*
 * Dispatches the table-tools ribbon commands against the table at the selected editor's input
 * position. These cover cell alignment, border lines and widths, column widths, row heights,
 * merging and splitting, deleting and inserting, selecting, and grid lines. Button families that
 * carry a parameter are recognised by name prefix and CommandParameter before the name switch;
 * every other name maps to one action, and unknown names return NotHandled. Most formatting runs
 * inside keepSelection or wholeTable, which move the selection to the cells the table helpers read
 * and then restore the user's selection. InsertTable_PopupOpen builds a 10×8 size picker whose
 * clicks call InsertTable. UpdateTableCellAlignmentButtons keeps the twelve alignment buttons
 * matched to the current cell. borderWidth is shared state, so the last chosen frame width is
 * reused by later border commands.
 */
using System;
using System.Linq;
using AlleTec;
using AlleTec.Extensions;
using AlleTec.System2.Math2;
using AlleTec.TXTextControl2;
using DevComponents.DotNetBar;
using TXTextControl;
using static AlleTec.TXTextControl2.TextControl2;

namespace TortaVo
{
    public static partial class MainControler
    {
        /// <summary>Befehle der Tabellentools (cmdTable).</summary>
        public static class TableHandler
        {
            /// <summary>
            /// Selects which TableCellFormat2 formatter InsertTable applies to a new table.
            /// Standard receives the basic cell format.
            /// </summary>
            internal enum eTableStyle { Standard, Layout, PaperLines }

            /// <summary>
            /// The picker has 10 columns and 8 rows, 80 buttons in all. InsertTable_PopupOpen
            /// compares the item count with this product to detect a grid that is already built.
            /// </summary>
            private const int gridColumns = 10, gridRows = 8;

            // Rahmenbreite der Tabellenrahmen in mm (Vorgabe 0,25 Pt.)
            private static float borderWidth = 25 * 0.3528f / 100;

            /// <summary>
            /// Requires a table at the input position. A missing editor or table returns Failed for
            /// every name, even unknown ones, before the switch is reached.
            /// </summary>
            public static MyGlobals.eFunctionResult Tables(BaseItem sender)
            {
                TextControl editor = MyVars.CurrentEditors?.SelectedEditor;
                Table table = editor?.Tables.GetItem();
                if (table == null) return MyGlobals.eFunctionResult.Failed;
                // parameter is null when the button has no CommandParameter, which makes the
                // prefix tests below fail.
                string parameter = sender.CommandParameter?.ToString();

                // Zellausrichtung: Parameter "LT" .. "JB" (horizontal L/C/R/J, vertikal T/C/B)
                if (sender.Name.StartsWith("btnTableAlignment") && parameter?.Length == 2)
                {
                    // Passes a two-letter code straight on; for example, "CB" means centred
                    // horizontally and bottom vertically. "btnTableAlignmentsTemplates" shares the
                    // prefix and reaches the switch only because its parameter is not two
                    // characters long.
                    setCellAlignment(editor, table, parameter);
                    return MyGlobals.eFunctionResult.Successful;
                }
                if (sender.Name.StartsWith("btnTableFrameWidth") && parameter != null)
                {
                    // Parameter in 1/100 Punkt; 1 Punkt = 0,3528 mm
                    borderWidth = int.Parse(parameter) * 0.3528f / 100;
                    // Makes the width entries behave like radio buttons. For example, parameter
                    // "50" gives 50 × 0.3528 / 100 = 0.1764 mm. The initial value, 25 × 0.3528 /
                    // 100 = 0.0882 mm, is 0.25 pt.
                    foreach (ButtonItem item in MyVars.MainGUI.btnTableFrameWidth.SubItems.OfType<ButtonItem>()) item.Checked = item == sender;
                    // Applies the new width to the selected cells at once. KeepNoBorder is one of
                    // the four values that setBorders hands unchanged to SetTableCellBorderWidth.
                    setBorders(editor, table, eBorders.KeepNoBorder);
                    return MyGlobals.eFunctionResult.Successful;
                }
                // The prefix also matches the parent button and the Decrease, Increase, Auto and
                // Evenly entries. Those reach the switch only because their CommandParameter does
                // not parse as an integer. The same holds for the parent "btnTableFrameWidth",
                // which must have no parameter.
                if (sender.Name.StartsWith("btnTableResizeRow") && int.TryParse(parameter, out int height))
                {
                    // The row height is applied to the whole table, regardless of which cells are
                    // selected.
                    wholeTable(editor, table, () => ResizeTableRowsMinimumHeight(editor, table, height));
                    return MyGlobals.eFunctionResult.Successful;
                }

                switch (sender.Name)
                {
                    // Drop-down parent buttons return Successful without touching the table. They
                    // are listed so they do not fall through to NotHandled.
                    case "btnTableFrame":
                    case "btnTableFrameWidth":
                    case "btnTableResizeColumn":
                    case "btnTableResizeRow":
                    case "btnTableSplit":
                    case "btnTableDelete":
                    case "btnTableInsert":
                        // klappen nur ihre Einträge auf
                        return MyGlobals.eFunctionResult.Successful;

                    case "btnTableAlignmentsTemplates":
                        TableCellFormat2.SetTableCellsAlignment(editor, table);
                        break;

                    // Rahmen
                    case "btnTableFrameBottom": setBorders(editor, table, eBorders.Bottom); break;
                    // A single side is drawn only on the outer edge of the selection; for example,
                    // Bottom affects only cells in its last row (see setBorders).
                    case "btnTableFrameTop": setBorders(editor, table, eBorders.Top); break;
                    case "btnTableFrameLeft": setBorders(editor, table, eBorders.Left); break;
                    case "btnTableFrameRight": setBorders(editor, table, eBorders.Right); break;
                    // inner=true draws the lines between rows: Top on every row but the first,
                    // Bottom on every row but the last.
                    case "btnTableFrameInnerHor": setBorders(editor, table, eBorders.Top | eBorders.Bottom, true); break;
                    case "btnTableFrameInnerVer": setBorders(editor, table, eBorders.Left | eBorders.Right, true); break;
                    // BOX, All and None bypass the per-cell loop in setBorders and go straight to
                    // SetTableCellBorderWidth with the current borderWidth.
                    case "btnTableFrameBox": setBorders(editor, table, eBorders.BOX); break;
                    case "btnTableFrameComplete": setBorders(editor, table, eBorders.All); break;
                    case "btnTableFrameDelete": setBorders(editor, table, eBorders.None); break;
                    case "colTableFrameColor":
                        // Runs inside keepSelection, so with a bare caret the colour applies to
                        // the current cell.
                        keepSelection(editor, () => TableCellFormat2.SetTableCellBorderColor(editor, table, ((ColorPickerDropDown)sender).SelectedColor));
                        break;

                    // Spaltenbreiten
                    case "btnTableResizeColumnEvenlyFitToPage": resizeColumns(editor, table, eTableColumnResize.EvenlyFitToPage); break;
                    // Every column command goes through resizeColumns and therefore acts on the
                    // whole table, not just the selection.
                    case "btnTableResizeColumnZoomFitToPage": resizeColumns(editor, table, eTableColumnResize.ZoomFitToPage); break;
                    case "btnTableResizeColumnFitToContent": resizeColumns(editor, table, eTableColumnResize.FitToContent); break;
                    case "btnTableResizeColumnDecrease": resizeColumns(editor, table, eTableColumnResize.Decrease); break;
                    case "btnTableResizeColumnIncrease": resizeColumns(editor, table, eTableColumnResize.Increase); break;
                    case "btnTableResizeColumnEvenly": resizeColumns(editor, table, eTableColumnResize.Evenly); break;
                    // Opens the same dialog as btnTableShowTableDialog, but with argument 1
                    // instead of 0.
                    case "btnTableResizeColumnFixWidth": editor.TableFormatDialog(1); break;

                    // Zeilenhöhen
                    case "btnTableResizeRowDecrease": resizeRows(editor, table, h => (int)(h * 0.9f)); break;
                    // 1.1111… is the reciprocal of 0.9, but both steps truncate. For example, 1000
                    // → 900 → (int)999.99… = 999. A height of 0 stays 0 under both factors.
                    case "btnTableResizeRowIncrease": resizeRows(editor, table, h => (int)(h * 1.1111111111111)); break;
                    // Sets the minimum height of every row touched by the selection to 0.
                    case "btnTableResizeRowAuto": resizeRows(editor, table, h => 0); break;
                    case "btnTableResizeRowEvenly":
                        // Uses the library's Evenly mode over all rows, since wholeTable selects
                        // the whole table first.
                        wholeTable(editor, table, () => ResizeTableRowsMinimumHeight(editor, table, eTableRowResizeType.Evenly));
                        break;

                    // Zellen und Tabelle teilen, verbinden
                    case "btnTableMergeCells": return result(table.MergeCells());
                    // Merge, split, remove and add report the library's bool through result, so a
                    // refused operation returns Failed.
                    case "btnTableSplitCells": return result(table.SplitCells());
                    case "btnTableSplitAbove": return result(table.Split(TableAddPosition.Before));
                    case "btnTableSplitBelow": return result(table.Split(TableAddPosition.After));

                    // Löschen, Einfügen
                    case "btnTableDeleteCell": table.Cells.GetItem().Text = string.Empty; break;
                    // Clearing a cell, on the line above, empties only its Text and always reports
                    // Successful. Row, column and table removal can fail.
                    case "btnTableDeleteRow": return result(table.Rows.Remove());
                    case "btnTableDeleteColumn": return result(table.Columns.Remove());
                    case "btnTableDeleteComplete": return result(editor.Tables.Remove());
                    // Each insert command adds exactly one row or column, before or after the
                    // current one.
                    case "btnTableInsertRowAbove": return result(table.Rows.Add(TableAddPosition.Before, 1));
                    case "btnTableInsertRowBelow": return result(table.Rows.Add(TableAddPosition.After, 1));
                    case "btnTableInsertColumnLeft": return result(table.Columns.Add(TableAddPosition.Before, 1));
                    case "btnTableInsertColumnRight": return result(table.Columns.Add(TableAddPosition.After, 1));

                    // Auswählen, Eigenschaften, Gitternetz
                    case "btnTableShowSelectCell": table.Cells.GetItem().Select(); break;
                    // Finds the TableColumn whose number equals the current cell's column. First
                    // throws InvalidOperationException if no column matches.
                    case "btnTableShowSelectColumn": table.Columns.Cast<TableColumn>().First(c => c.Column == table.Cells.GetItem().Column).Select(); break;
                    case "btnTableShowSelectRow": table.Rows.GetItem(table.Cells.GetItem().Row).Select(); break;
                    case "btnTableShowSelect":
                    // Both names select the entire table.
                    case "btnTableShowSelectComplete": table.Select(); break;
                    case "btnTableShowTableDialog": editor.TableFormatDialog(0); break;
                    case "btnTableShowGrid":
                        // Toggles the editor's grid lines, then mirrors the resulting state onto
                        // the button so the two cannot disagree.
                        editor.TableGridLines = !editor.TableGridLines;
                        ((ButtonItem)sender).Checked = editor.TableGridLines;
                        break;

                    default:
                        return MyGlobals.eFunctionResult.NotHandled;
                }
                return MyGlobals.eFunctionResult.Successful;
            }

            /// <summary>
            /// Maps the library's bool result to Successful or Failed.
            /// </summary>
            private static MyGlobals.eFunctionResult result(bool ok)
            {
                return ok ? MyGlobals.eFunctionResult.Successful : MyGlobals.eFunctionResult.Failed;
            }

            /// <summary>Fügt eine Tabelle mit Spalten x Zeilen an der Eingabeposition ein.</summary>
            internal static MyGlobals.eFunctionResult InsertTable(TextControl editor, int columns, int rows, eTableStyle style = eTableStyle.Standard)
            {
                // AddTable comes from the static TextControl2 import; a null result means no table
                // was inserted.
                Table table = AddTable(editor.Tables, columns, rows);
                if (table == null) return MyGlobals.eFunctionResult.Failed;
                switch (style)
                {
                    case eTableStyle.Layout: TableCellFormat2.SetTableCellsAsLayout(editor, table); break;
                    case eTableStyle.PaperLines: TableCellFormat2.SetTableCellsAsPaperLines(editor, table); break;
                    default:
                        TableCellFormat2.SetTableCellsBasicFormat(editor, table, 0.5f, 0.25f, HorizontalAlignment.Left, VerticalAlignment.Top);
                        break;
                }
                // Places an empty selection at the first cell's Start minus 1, so typing begins in
                // the new table.
                editor.Select(table.GetFirstCell().Start - 1, 0);
                return MyGlobals.eFunctionResult.Successful;
            }

            /// <summary>Auswahlraster der Schaltfläche "Tabelle einfügen" beim Öffnen vorbereiten.</summary>
            public static void InsertTable_PopupOpen(TextControl editor)
            {
                MainView gui = MyVars.MainGUI;
                ItemContainer cells = gui.itemsTableCells;
                cells.TitleText = "Tabelle einfügen";
                // The grid is built on the first open only. Later opens, with all 80 items
                // present, just clear the highlight.
                if (cells.SubItems.Count == gridColumns * gridRows)
                {
                    foreach (ButtonItem item in cells.SubItems) item.Checked = false;
                    return;
                }
                cells.SubItems.Clear();
                // Fills the grid row by row: row 1, columns 1 to 10, then row 2, and so on.
                for (int row = 1; row <= gridRows; row++)
                    for (int column = 1; column <= gridColumns; column++)
                    {
                        // c and r are new locals in each pass. The for variables are shared across
                        // iterations, so without these copies every handler would see the final
                        // values (11 and 9).
                        int c = column, r = row;
                        // Names and tooltips put the column first; for example, column 3 of row 2
                        // gives "btnInsertTableCell3x2" and "3x2".
                        var cell = new ButtonItem("btnInsertTableCell" + c + "x" + r)
                        {
                            Image = gui.btnInsertTableCellDummy.Image, ImagePaddingHorizontal = 3, ImagePaddingVertical = 3, Tooltip = c + "x" + r
                        };
                        // Zellen bis zur Maus markieren, der Titel zeigt die Größe
                        cell.MouseEnter += (s, e) =>
                        {
                            // Every item's Tag must be a Size, or the cast throws. Tag is set
                            // below, before the item is added to the list.
                            foreach (ButtonItem item in cells.SubItems)
                            {
                                var size = (System.Drawing.Size)item.Tag;
                                // Highlights the rectangle from 1×1 to the hovered cell. Hovering
                                // 3x2 checks (2,1) but not (4,1) or (3,3).
                                item.Checked = size.Width <= c && size.Height <= r;
                            }
                            cells.TitleText = c + "x" + r + " Tabelle";
                            cells.Refresh();
                        };
                        cell.Click += (s, e) =>
                        {
                            // Looks up the editor at click time, not when the popup opened.
                            TextControl current = MyVars.CurrentEditors?.SelectedEditor;
                            if (current == null) return;
                            // The checkbox chooses Layout; otherwise the new table gets the
                            // Standard format.
                            InsertTable(current, c, r, gui.chkInsertTableAsLayout.Checked ? eTableStyle.Layout : eTableStyle.Standard);
                            gui.UpdateGUI();
                        };
                        cell.Tag = new System.Drawing.Size(c, r);
                        cells.SubItems.Add(cell);
                    }
            }

            /// <summary>Ausrichtungsschaltflächen der Tabellenzellen an die aktuelle Zelle anpassen.</summary>
            public static void UpdateTableCellAlignmentButtons(TextControl editor)
            {
                // Returns when there is no editor, no table or no current cell.
                TableCell cell = editor?.Tables.GetItem()?.Cells.GetItem();
                if (cell == null) return;
                // Builds the code from enum ordinals, so HorizontalAlignment must be ordered Left,
                // Center, Right, Justify and VerticalAlignment Top, Center, Bottom. For example,
                // ordinals 1 and 2 give "CB".
                string parameter = "LCRJ"[(int)editor.Selection.ParagraphFormat.Alignment].ToString()
                                 + "TCB"[(int)cell.CellFormat.VerticalAlignment];
                // Checks the single button whose parameter equals the code and clears the other
                // eleven.
                foreach (ButtonItem item in new[] { MyVars.MainGUI.btnTableAlignmentLT, MyVars.MainGUI.btnTableAlignmentCT, MyVars.MainGUI.btnTableAlignmentRT, MyVars.MainGUI.btnTableAlignmentJT,
                                                    MyVars.MainGUI.btnTableAlignmentLC, MyVars.MainGUI.btnTableAlignmentCC, MyVars.MainGUI.btnTableAlignmentRC, MyVars.MainGUI.btnTableAlignmentJC,
                                                    MyVars.MainGUI.btnTableAlignmentLB, MyVars.MainGUI.btnTableAlignmentCB, MyVars.MainGUI.btnTableAlignmentRB, MyVars.MainGUI.btnTableAlignmentJB })
                    item.Checked = item.CommandParameter?.ToString() == parameter;
            }

            private static void setCellAlignment(TextControl editor, Table table, string parameter)
            {
                // Inverts the mapping used by UpdateTableCellAlignmentButtons: "CB" gives
                // horizontal 1 and vertical 2.
                var horizontal = (HorizontalAlignment)"LCRJ".IndexOf(parameter[0]);
                var vertical = (VerticalAlignment)"TCB".IndexOf(parameter[1]);
                keepSelection(editor, () =>
                {
                    var range = new TableCellsSelection(editor, table);
                    foreach (TableCell cell in range.Cells)
                    {
                        // Reads the format, changes it and assigns it back, so only the vertical
                        // alignment is written to the cell.
                        TableCellFormat format = cell.CellFormat;
                        format.VerticalAlignment = vertical;
                        cell.CellFormat = format;
                    }
                    // Horizontal alignment is a paragraph property, so all cells in the range are
                    // selected before it is set.
                    range.SelectAll();
                    editor.Selection.ParagraphFormat.Alignment = horizontal;
                });
                // Runs after the selection is restored, so the buttons reflect the cell at the
                // user's caret.
                UpdateTableCellAlignmentButtons(editor);
            }

            /// <summary>Rahmenlinien der ausgewählten Zellen; einzelne Seiten nur am Rand (inner: nur innen) der Auswahl.</summary>
            private static void setBorders(TextControl editor, Table table, eBorders border, bool inner = false)
            {
                // These four values set the whole selection through TableCellFormat2; only single
                // sides use the per-cell loop.
                if (border == eBorders.All || border == eBorders.BOX || border == eBorders.None || border == eBorders.KeepNoBorder)
                {
                    keepSelection(editor, () => TableCellFormat2.SetTableCellBorderWidth(editor, table, border, borderWidth));
                    return;
                }
                // Converts the shared millimetre width to twips once, for every cell.
                int width = borderWidth.Millimeter2Twips();
                keepSelection(editor, () =>
                {
                    var range = new TableCellsSelection(editor, table);
                    foreach (TableCell cell in range.Cells)
                    {
                        TableCellFormat format = cell.CellFormat;
                        // Each comparison is XORed with inner. For selected rows 2 to 4, outer Top
                        // hits row 2 only, while inner Top hits rows 3 and 4, and inner Bottom
                        // hits rows 2 and 3.
                        if (border.HasFlag(eBorders.Top) && (cell.Row == range.StartRow) != inner) format.TopBorderWidth = width;
                        if (border.HasFlag(eBorders.Bottom) && (cell.Row == range.EndRow) != inner) format.BottomBorderWidth = width;
                        if (border.HasFlag(eBorders.Left) && (cell.Column == range.StartColumn) != inner) format.LeftBorderWidth = width;
                        if (border.HasFlag(eBorders.Right) && (cell.Column == range.EndColumn) != inner) format.RightBorderWidth = width;
                        cell.CellFormat = format;
                    }
                });
            }

            private static void resizeColumns(TextControl editor, Table table, eTableColumnResize type)
            {
                // Selects the whole table before the helper runs, so the column mode applies to
                // every column.
                wholeTable(editor, table, () => ResizeTableColumnsWidth(editor, table, type));
            }

            /// <summary>Die Helfer setzen den Anfang der Auswahl an den Tabellenanfang und lesen die Zellen bis zu ihrem Ende: die ganze Tabelle auswählen.</summary>
            private static void wholeTable(TextControl editor, Table table, Action action)
            {
                // Saves the selection by position and length, selects the table for the helper,
                // then restores the saved values.
                int start = editor.Selection.Start, length = editor.Selection.Length;
                table.Select();
                action();
                editor.Select(start, length);
            }

            private static void resizeRows(TextControl editor, Table table, Func<int, int> height)
            {
                // Runs in keepSelection, so a bare caret resizes only the current row.
                keepSelection(editor, () =>
                {
                    foreach (TableRow row in new TableCellsSelection(editor, table).Rows)
                        row.MinimumHeight = height(row.MinimumHeight);
                });
            }

            /// <summary>
            /// TableCellsSelection liest die Zellen am Anfang und vor dem Ende der Auswahl und setzt sie zurück:
            /// ohne Auswahl gilt die Zelle am Caret, danach wird die ursprüngliche Auswahl wiederhergestellt.
            /// </summary>
            private static void keepSelection(TextControl editor, Action action)
            {
                int start = editor.Selection.Start, length = editor.Selection.Length;
                // Selects the current cell when the selection is empty, so the helpers that read
                // the selection see exactly one cell.
                if (length == 0) editor.Tables.GetItem()?.Cells.GetItem()?.Select();
                action();
                // Restores the original start and length, including a bare caret.
                editor.Select(start, length);
            }
        }
    }
}
