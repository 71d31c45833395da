/*
 * Handles the header/footer and frame tool commands of the ribbon and keeps the tool inputs in
 * step with the editor. HeaderFooter and Frame dispatch on sender.Name, returning NotHandled for
 * unknown names. Frame ends most commands by calling Editor_FrameSelectedAndSized to refresh the
 * size inputs and the GUI. The editor event handlers fill the ribbon inputs from the document
 * while isUpdatingTools is set. The ValueChanged and Clicked handlers return early while that flag
 * is set, so programmatic updates are not written back into the document.
 */
using System;
using System.Drawing;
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
    /// <summary>
    /// Steuerung der Ribbon-Befehle: MainView.COMMANDS_Executed reicht jedes Element an den Handler
    /// seines Befehls weiter. Kopf-/Fußzeilen (cmdHeaderFooter) und Rahmen (cmdImage) werden hier behandelt.
    /// </summary>
    public static partial class MainControler
    {
        // true, während die Eingaben der Tools-Registerkarten aus dem Dokument gesetzt werden
        private static bool isUpdatingTools;

        /// <summary>
        /// Mask of all header variants; a header/footer whose Type shares a bit with it counts as a
        /// header, every other one as a footer.
        /// </summary>
        private static readonly HeaderFooterType headerTypes = HeaderFooterType.Header | HeaderFooterType.FirstPageHeader | HeaderFooterType.EvenPageHeader;

        /// <summary>Befehle der Kopf- und Fußzeilentools (cmdHeaderFooter).</summary>
        public static MyGlobals.eFunctionResult HeaderFooter(BaseItem sender)
        {
            TextControl editor = MyVars.CurrentEditors?.SelectedEditor;
            if (editor == null) return MyGlobals.eFunctionResult.Failed;

            switch (sender.Name)
            {
                case "btnHeaderFooterClose":
                    editor.ActivateMainText();
                    return MyGlobals.eFunctionResult.Successful;

                case "chkHeaderFooterOptionsExtraPage1":
                case "chkHeaderFooterOptionsEvenOddDifferent":
                    // erledigt HeaderFooterOptions_Clicked (CheckedChanged)
                    return MyGlobals.eFunctionResult.Successful;

                case "btnHeaderFooterNavigationActivateHeader":
                    // Plain activation is tried first, and ActivateOrAddHeaderFooter is called
                    // only if that returns false.
                    return ActivateHeaderFooter(editor, HeaderFooterType.Header) || ActivateOrAddHeaderFooter(editor, HeaderFooterType.Header)
                        ? MyGlobals.eFunctionResult.Successful : MyGlobals.eFunctionResult.Failed;

                case "btnHeaderFooterNavigationActivateFooter":
                    return ActivateHeaderFooter(editor, HeaderFooterType.Footer) || ActivateOrAddHeaderFooter(editor, HeaderFooterType.Footer)
                        ? MyGlobals.eFunctionResult.Successful : MyGlobals.eFunctionResult.Failed;

                case "btnHeaderFooterInsertDate":
                    // A null return from AddSpecialField is mapped to Failed.
                    return AddSpecialField(editor, eFieldTypeName.DATE) == null ? MyGlobals.eFunctionResult.Failed : MyGlobals.eFunctionResult.Successful;

                case "btnHeaderFooterInsertDocInfo":
                    // Reuses the Insert tab command, so the title field takes
                    // btnInsertProjectTitle's Text as its placeholder caption.
                    return InsertHandler.Insert(MyVars.MainGUI.btnInsertProjectTitle);

                case "btnHeaderFooterInsertQuickText":
                    // Delegates to the snippet command, which opens the file dialog and inserts
                    // the file's plain text.
                    return InsertHandler.Insert(MyVars.MainGUI.btnInsertTextSnippetNoFormat);

                case "btnHeaderFooterInsertTable":
                    // einzeilige Tabelle: links, zentriert, rechts
                    var result = TableHandler.InsertTable(editor, 3, 1, TableHandler.eTableStyle.Layout);
                    // Cell alignment is applied only after a successful insert, to the table that
                    // editor.Tables.GetItem() returns.
                    if (result == MyGlobals.eFunctionResult.Successful)
                        TableCellFormat2.SetTableCellsAlignment(editor, editor.Tables.GetItem(), eTableCellAlignments.IsSingleRowFooter);
                    return result;
            }
            return MyGlobals.eFunctionResult.NotHandled;
        }

        /// <summary>Befehle der Rahmentools (cmdImage).</summary>
        public static MyGlobals.eFunctionResult Frame(BaseItem sender)
        {
            TextControl editor = MyVars.CurrentEditors?.SelectedEditor;
            // The null-conditional makes a missing editor and a missing selected frame both end in
            // Failed.
            FrameBase frame = editor?.Frames.GetItem();
            if (frame == null) return MyGlobals.eFunctionResult.Failed;
            // Gallery entries carry their value in CommandParameter; their parent buttons carry
            // none.
            string parameter = sender.CommandParameter?.ToString();
            int width = (int)editor.GetUsablePageSize(MeasuringUnit.Twips).Width;
            // A lazy query of the other frames' ZOrder values; with no other frames it yields the
            // frame's own ZOrder. Only the BeforeAll and AfterAll cases evaluate it.
            var zOrders = editor.Frames.Cast<FrameBase>().Where(f => f != frame).Select(f => f.ZOrder).DefaultIfEmpty(frame.ZOrder);

            // Entries with a parameter are handled by prefix, while the parent button of the same
            // name has none and reaches the switch. The parameter is a transparency percentage: 0
            // gives alpha 255, 25 gives 255 * 75 / 100 = 191, and 100 gives 0. The RGB part is
            // kept.
            if (sender.Name.StartsWith("btnTextFrameTransparency") && parameter != null)
            {
                frame.BackColor = Color.FromArgb(255 * (100 - int.Parse(parameter)) / 100, frame.BackColor);
                return MyGlobals.eFunctionResult.Successful;
            }
            // Example with integer division: parameter 150 gives 150 * 20 / 100 = 30 twips.
            if (sender.Name.StartsWith("btnTextFrameWidth") && parameter != null)
            {
                // Parameter in 1/100 Punkt, 1 Punkt = 20 Twips
                frame.BorderWidth = int.Parse(parameter) * 20 / 100;
                return MyGlobals.eFunctionResult.Successful;
            }

            switch (sender.Name)
            {
                case "btnTextFrameTransparency":
                case "btnTextFrameWidth":
                case "btnFrameArrange":
                case "btnFrameArrangeBefore":
                case "btnFrameArrangeAfter":
                case "btnFrameArrangeAlignment":
                    // klappen nur ihre Einträge auf
                    return MyGlobals.eFunctionResult.Successful;

                case "colFrameBackgroundColor":
                    // Keeps the current alpha, so a transparency set earlier survives a color
                    // change.
                    frame.BackColor = Color.FromArgb(frame.BackColor.A, ((ColorPickerDropDown)sender).SelectedColor);
                    break;

                case "btnFrameSizeOriginal":
                    // Only image frames have scaling; for other frame types this does nothing but
                    // still refreshes the tools.
                    if (frame is TXTextControl.Image image)
                    {
                        image.HorizontalScaling = 100;
                        image.VerticalScaling = 100;
                    }
                    break;
                case "btnFrameSizeFit":
                    ScaleFrameToFitInPageSize(editor, frame);
                    break;

                case "btnFrameArrangeAsCharacter": frame.InsertionMode = FrameInsertionMode.AsCharacter; break;
                case "btnFrameArrangeDisplaceLines": frame.InsertionMode = FrameInsertionMode.DisplaceCompleteLines; break;
                case "btnFrameArrangeDisplaceText": frame.InsertionMode = FrameInsertionMode.DisplaceText; break;
                case "btnFrameArrangeBelowText":
                case "btnFrameArrangeAfterText": frame.InsertionMode = FrameInsertionMode.BelowTheText; break;
                case "btnFrameArrangeAboveText":
                case "btnFrameArrangeBeforeText": frame.InsertionMode = FrameInsertionMode.AboveTheText; break;

                // Example: other frames at ZOrder 1 and 3 give 4 for BeforeAll and 0 for AfterAll.
                // The Next variants step by one without looking at other frames.
                case "btnFrameArrangeBeforeAll": frame.ZOrder = zOrders.Max() + 1; break;
                case "btnFrameArrangeBeforeNext": frame.ZOrder++; break;
                case "btnFrameArrangeAfterAll": frame.ZOrder = zOrders.Min() - 1; break;
                case "btnFrameArrangeAfterNext": frame.ZOrder--; break;

                // Horizontal alignment uses the usable page width and keeps Y. With a width of
                // 9000 and a frame 3000 wide, Center gives X 3000 and Right gives X 6000.
                case "btnFrameArrangeAlignmentLeft": frame.Location = new Point(0, frame.Location.Y); break;
                case "btnFrameArrangeAlignmentCenter": frame.Location = new Point((width - frame.Size.Width) / 2, frame.Location.Y); break;
                case "btnFrameArrangeAlignmentRight": frame.Location = new Point(width - frame.Size.Width, frame.Location.Y); break;

                case "btnFrameArrangeDialog":
                case "btnImageArrangeAlignmentDialog":
                    // Opens the attribute dialog that matches the frame on tab 0.
                    showFrameDialog(editor, frame, 0);
                    break;

                // Unknown names skip the refresh below.
                default:
                    return MyGlobals.eFunctionResult.NotHandled;
            }
            // Passing EventArgs.Empty makes the refresh read the selected frame from the editor
            // instead of from event data.
            Editor_FrameSelectedAndSized(editor, EventArgs.Empty);
            return MyGlobals.eFunctionResult.Successful;
        }

        /// <summary>
        /// Picks the dialog by frame type; a type not listed opens nothing.
        /// </summary>
        private static void showFrameDialog(TextControl editor, FrameBase frame, int tab)
        {
            switch (frame.GetFrameType())
            {
                case eFrameType.Text: editor.TextFrameAttributesDialog(tab); break;
                case eFrameType.Image: editor.ImageAttributesDialog(tab); break;
                case eFrameType.Chart: editor.ChartLayoutDialog(tab); break;
                case eFrameType.Drawing: editor.DrawingLayoutDialog(tab); break;
                case eFrameType.Barcode: editor.BarcodeLayoutDialog(tab); break;
            }
        }

        /// <summary>Optionen der Kopf- und Fußzeilen (erste Seite, gerade/ungerade Seiten) geändert.</summary>
        public static void HeaderFooterOptions_Clicked(object sender, EventArgs e)
        {
            TextControl editor = MyVars.CurrentEditors?.SelectedEditor;
            // Ignored while Editor_HeaderFooterActivated sets the checkboxes from the document.
            if (isUpdatingTools || editor == null) return;
            var item = (CheckBoxItem)sender;
            // The first-page checkbox toggles the first-page header and footer together; any other
            // sender toggles the even-page pair.
            HeaderFooterType types = item == MyVars.MainGUI.chkHeaderFooterOptionsExtraPage1
                ? HeaderFooterType.FirstPageHeader | HeaderFooterType.FirstPageFooter
                : HeaderFooterType.EvenPageHeader | HeaderFooterType.EvenPageFooter;
            // Works on the section at the current position: checked adds the pair, unchecked
            // removes it.
            HeaderFooterCollection headersAndFooters = editor.Sections.GetItem().HeadersAndFooters;
            if (item.Checked) headersAndFooters.Add(types);
            else headersAndFooters.Remove(types);
        }

        /// <summary>Position der Kopf- oder Fußzeile geändert.</summary>
        public static void HeaderFooterPosition_ValueChanged(object sender, EventArgs e)
        {
            TextControl editor = MyVars.CurrentEditors?.SelectedEditor;
            if (isUpdatingTools || editor == null) return;
            // The sender decides the group: the header input sets the distance of every header
            // variant in the section, and any other sender sets every footer.
            bool isHeader = sender == MyVars.MainGUI.dblHeaderFooterPositionHeader;
            // The input is in millimetres and is converted to twips before it is assigned.
            int distance = Converter.Millimeter2Twips(((DevComponents.Editors.DoubleInput)sender).Value);
            foreach (TXTextControl.HeaderFooter headerFooter in editor.Sections.GetItem().HeadersAndFooters)
                if (((headerFooter.Type & headerTypes) != 0) == isHeader)
                    headerFooter.Distance = distance;
        }

        /// <summary>Breite oder Höhe des ausgewählten Rahmens geändert.</summary>
        public static void DoubleInputFrameSize_ValueChanged(object sender, EventArgs e)
        {
            FrameBase frame = MyVars.CurrentEditors?.SelectedEditor?.Frames.GetItem();
            if (isUpdatingTools || frame == null) return;
            // Both inputs are read in millimetres and converted to twips.
            var size = new Size(Converter.Millimeter2Twips(MyVars.MainGUI.dblFrameSizeWidth.Value),
                                Converter.Millimeter2Twips(MyVars.MainGUI.dblFrameSizeHeight.Value));
            // "Verhältnis sperren": die andere Seite folgt im Verhältnis
            if (MyVars.MainGUI.chkFrameScalingProportional.Checked)
                if (sender == MyVars.MainGUI.dblFrameSizeWidth) size.Height = frame.Size.Height * size.Width / frame.Size.Width;
                else size.Width = frame.Size.Width * size.Height / frame.Size.Height;
            // Example with the ratio locked: a 2000 x 1000 twip frame and a new width of 3000 give
            // a height of 1000 * 3000 / 2000 = 1500. The else belongs to the inner if, so it runs
            // when the height input changed.
            frame.Size = size;
        }

        /// <summary>Ein Rahmen des Editors wurde ausgewählt oder in der Größe geändert.</summary>
        public static void Editor_FrameSelectedAndSized(object sender, EventArgs e)
        {
            // Works both as an editor event handler, taking the frame from FrameEventArgs, and as
            // a direct call with EventArgs.Empty, taking the selected frame of the sender editor.
            FrameBase frame = (e as FrameEventArgs)?.Frame ?? (sender as TextControl)?.Frames.GetItem();
            MainView gui = MyVars.MainGUI;
            if (frame != null)
            {
                // The flag makes DoubleInputFrameSize_ValueChanged ignore the values shown here.
                // UpdateGUI runs afterwards even when there is no frame.
                isUpdatingTools = true;
                gui.dblFrameSizeWidth.Value = frame.Size.Width.Twips2Millimeter(0);
                gui.dblFrameSizeHeight.Value = frame.Size.Height.Twips2Millimeter(0);
                isUpdatingTools = false;
            }
            gui.UpdateGUI();
        }

        /// <summary>Kopf- oder Fußzeile des Editors wurde aktiviert.</summary>
        public static void Editor_HeaderFooterActivated(object sender, EventArgs e)
        {
            TextControl editor = sender as TextControl;
            MainView gui = MyVars.MainGUI;
            // The tool tab group is shown even when the sender is no TextControl; the rest of the
            // method is then skipped.
            gui.rtabGroupHeaderFooter.Visible = true;
            if (editor == null) return;
            HeaderFooterCollection headersAndFooters = editor.Sections.GetItem().HeadersAndFooters;
            // Checkbox and distance inputs are set under the flag so their handlers do not change
            // the document.
            isUpdatingTools = true;
            gui.chkHeaderFooterOptionsExtraPage1.Checked = headersAndFooters.GetItem(HeaderFooterType.FirstPageHeader) != null
                                                          || headersAndFooters.GetItem(HeaderFooterType.FirstPageFooter) != null;
            gui.chkHeaderFooterOptionsEvenOddDifferent.Checked = headersAndFooters.GetItem(HeaderFooterType.EvenPageHeader) != null
                                                                || headersAndFooters.GetItem(HeaderFooterType.EvenPageFooter) != null;
            // Each header variant writes the header input and each footer variant the footer
            // input; with several variants, the last one in the collection decides the shown
            // value.
            foreach (TXTextControl.HeaderFooter headerFooter in headersAndFooters)
                if ((headerFooter.Type & headerTypes) != 0) gui.dblHeaderFooterPositionHeader.Value = headerFooter.Distance.Twips2Millimeter(1);
                else gui.dblHeaderFooterPositionFooter.Value = headerFooter.Distance.Twips2Millimeter(1);
            isUpdatingTools = false;
            // Switches the ribbon to the header/footer tools tab after the inputs are filled.
            gui.ribbonMain.SelectedRibbonTabItem = gui.rtabToolsHeaderFooter;
        }

        /// <summary>Kopf- oder Fußzeile des Editors wurde deaktiviert.</summary>
        public static void Editor_HeaderFooterDeactivated(object sender, EventArgs e)
        {
            // Only hides the tool tab group; the inputs keep their last values.
            MyVars.MainGUI.rtabGroupHeaderFooter.Visible = false;
        }
    }
}
