/*
 * Dispatches the Insert ribbon commands by the clicked item's Name. Insert first checks the chars
 * table and replaces the selection with the matching character. Otherwise a switch routes the name
 * to a small helper, a TextControl2 call or a TableHandler call, and returns NotHandled for names
 * it does not know. All branches work on the editor selected when the call is made and fail early
 * when there is none. InitShapesButton wires the shape gallery separately by walking its sub-items
 * and attaching click handlers. The private helpers turn bool or dialog outcomes into
 * eFunctionResult values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AlleTec;
using AlleTec.Extensions;
using AlleTec.TXTextControl2;
using DevComponents.DotNetBar;
using TortaVo.Core;
using TortaVo.Forms;
using TXTextControl;
using TXTextControl.Drawing;
using static AlleTec.TXTextControl2.TextControl2;

namespace TortaVo
{
    public static partial class MainControler
    {
        /// <summary>Befehle der Registerkarte Einfügen (cmdInsert).</summary>
        public static class InsertHandler
        {
            // Zeichen der Schaltflächen (ihr CommandParameter ist ein Zeichen der Schriftart Symbol)
            private static readonly Dictionary<string, string> chars = new Dictionary<string, string>
            {
                { "btnInsertCharEponent2", "²" }, { "btnInsertCharEponent3", "³" }, { "btnInsertCharNearly", "≈" },
                { "btnInsertCharPlusMinus", "±" }, { "btnInsertCharAverage", "Ø" }, { "btnInsertCharAlpha", "α" },
                { "btnInsertCharBeta", "β" }, { "btnInsertCharMy", "μ" }, { "btnInsertCharOmega", "ω" }, { "btnInsertCharPI", "π" }
            };

            /// <summary>
            /// Returns Successful when a command was carried out and Cancel when a file dialog
            /// returns no path, AddImage reports false or the table dialog is not confirmed.
            /// Returns Failed when there is no editor or nothing to act on. Returns NotHandled when
            /// sender.Name matches neither the chars table nor any case, so the caller can try
            /// another handler.
            /// </summary>
            public static MyGlobals.eFunctionResult Insert(BaseItem sender)
            {
                // gui is only needed for the temporary editor and as the owner of dialogs.
                MainView gui = MyVars.MainGUI;
                TextControl editor = MyVars.CurrentEditors?.SelectedEditor;
                if (editor == null) return MyGlobals.eFunctionResult.Failed;

                // Character buttons are checked before the switch, so a name in chars never
                // reaches it; the character replaces the current selection.
                if (chars.ContainsKey(sender.Name))
                {
                    editor.Selection.Text = chars[sender.Name];
                    return MyGlobals.eFunctionResult.Successful;
                }

                switch (sender.Name)
                {
                    case "btnShowInsertSymbolDialog":
                    case "buttonItem22":
                        // Symboldialog öffnet MainView (Click), die Datumseinträge baut btnInsertDate_PopupOpen
                        return MyGlobals.eFunctionResult.Successful;

                    // Textfelder (Vor/Hinter den Text: die Texte dieser beiden Schaltflächen sind vertauscht benannt)
                    case "btnInsertTextFrameAsCharcater": return addTextFrame(editor, FrameInsertionMode.AsCharacter);
                    case "btnInsertTextFrameDisplaceLines": return addTextFrame(editor, FrameInsertionMode.DisplaceCompleteLines);
                    case "btnInsertTextFrameDisplaceText": return addTextFrame(editor, FrameInsertionMode.DisplaceText);
                    case "btnInsertTextFrameBelowText": return addTextFrame(editor, FrameInsertionMode.AboveTheText);
                    case "btnInsertTextFrameAboveText": return addTextFrame(editor, FrameInsertionMode.BelowTheText);

                    // Bilder
                    case "btnInsertImageAsCharacter": return addImage(editor, ImageInsertionMode.AsCharacter);
                    case "btnInsertImageDisplaceLines": return addImage(editor, ImageInsertionMode.DisplaceCompleteLines);
                    case "btnInsertImageDisplaceText": return addImage(editor, ImageInsertionMode.DisplaceText);
                    case "btnInsertImageBelowText": return addImage(editor, ImageInsertionMode.BelowTheText);
                    case "btnInsertImageAboveText": return addImage(editor, ImageInsertionMode.AboveTheText);

                    // The canvas takes the full usable page width in twips and 70% of it as
                    // height; a width of 9000 twips gives a 9000 x 6300 canvas fixed on the page.
                    case "btnInsertDrawingCanvas":
                        int width = (int)editor.GetUsablePageSize(MeasuringUnit.Twips).Width;
                        editor.Drawings.Add(new DrawingFrame(new TXDrawingControl(width, (int)(width * 0.7))), FrameInsertionMode.FixedOnPage);
                        return MyGlobals.eFunctionResult.Successful;

                    // Text ohne Formatierung
                    case "btnInsertTextFileNoFormat":
                    case "btnInsertTextSnippetNoFormat":
                        // The file and snippet buttons share this branch; an empty or whitespace
                        // path from the dialog is treated as a cancel.
                        string file = ShowFileDialog.OpenFileDialog2(ShowFileDialog.eFileNameFilter.LoadTexts);
                        if (string.IsNullOrWhiteSpace(file)) return MyGlobals.eFunctionResult.Cancel;
                        // The TempEditor is cleared before loading so no earlier content mixes in,
                        // and cleared again afterwards so the loaded document does not stay in it.
                        TextControl temp = gui.TempEditor;
                        temp.ResetContents();
                        // Load takes the path by ref, and any result other than OK counts as
                        // failure. Only temp.Text, the plain characters, is copied into the
                        // selection, which drops all formatting.
                        if (TextControl2.Load(temp, ref file) != MyGlobals.eFunctionResult.OK) return MyGlobals.eFunctionResult.Failed;
                        editor.Selection.Text = temp.Text;
                        temp.ResetContents();
                        return MyGlobals.eFunctionResult.Successful;

                    // Projekteigenschaften als Felder
                    case "btnInsertProjectTitle": return addProjectField(editor, "Title", sender.Text);
                    // Each property name string must match a public property of Project, since
                    // addProjectField reads it by reflection; sender.Text becomes the placeholder
                    // caption.
                    case "btnInsertProjectSubject": return addProjectField(editor, "Subject", sender.Text);
                    case "btnInsertProjectSubSubject": return addProjectField(editor, "SubSubject", sender.Text);
                    case "btnInsertProjectTopic": return addProjectField(editor, "Topic", sender.Text);
                    case "btnInsertProjectInstitute": return addProjectField(editor, "Institute", sender.Text);
                    case "btnInsertProjectAuthor": return addProjectField(editor, "Author", sender.Text);
                    case "btnInsertProjectStudentsgroup": return addProjectField(editor, "StudentGroup", sender.Text);
                    case "btnInsertProjectPointsMax": return addProjectField(editor, "PointsMax", sender.Text);

                    // Kopf- und Fußzeilen
                    case "btnInsertHeaderEdit":
                        // ActivateOrAddHeaderFooter reports a bool, mapped here to Successful or
                        // Failed.
                        return ActivateOrAddHeaderFooter(editor, HeaderFooterType.Header) ? MyGlobals.eFunctionResult.Successful : MyGlobals.eFunctionResult.Failed;
                    case "btnInsertFooterEdit":
                        return ActivateOrAddHeaderFooter(editor, HeaderFooterType.Footer) ? MyGlobals.eFunctionResult.Successful : MyGlobals.eFunctionResult.Failed;
                    case "btnInsertHeaderDelete":
                        // Deleting removes the three header variants (default, first page, even
                        // pages) in turn. The outcome of each DeleteHeaderFooter call is ignored
                        // and the command reports success.
                        foreach (var type in new[] { HeaderFooterType.Header, HeaderFooterType.FirstPageHeader, HeaderFooterType.EvenPageHeader })
                            DeleteHeaderFooter(editor, type);
                        return MyGlobals.eFunctionResult.Successful;
                    case "btnInsertFooterDelete":
                        foreach (var type in new[] { HeaderFooterType.Footer, HeaderFooterType.FirstPageFooter, HeaderFooterType.EvenPageFooter })
                            DeleteHeaderFooter(editor, type);
                        return MyGlobals.eFunctionResult.Successful;

                    // Seitenzahlen
                    case "btnInsertPageNumberHeaderLeft": return addPageNumber(editor, ePageNumberPosition.HeaderLeft);
                    case "btnInsertPageNumberHeaderCenter": return addPageNumber(editor, ePageNumberPosition.HeaderCenter);
                    case "btnInsertPageNumberHeaderRight": return addPageNumber(editor, ePageNumberPosition.HeaderRight);
                    case "btnInsertPageNumberFooterLeft": return addPageNumber(editor, ePageNumberPosition.FooterLeft);
                    case "btnInsertPageNumberFooterCenter": return addPageNumber(editor, ePageNumberPosition.FooterCenter);
                    case "btnInsertPageNumberFooterRight": return addPageNumber(editor, ePageNumberPosition.FooterRight);
                    // Both items remove the page number fields; the result of
                    // DeletePageNumberFields is passed through unchanged.
                    case "btnInsertPageNumberDelete":
                    case "buttonItem6":
                        return DeletePageNumberFields(editor);
                    case "chkInsertPageNumberAndPages":
                        // schaltet sich selbst um (AutoCheckOnClick)
                        return MyGlobals.eFunctionResult.Successful;

                    // Verweise und Textmarken
                    case "btnInsertHypertextLink":
                    // The plain link button and the internet variant both open the dialog in Url
                    // mode.
                    case "btnInsertHypertextLinkInternet": return showHypertextLink(editor, eHypertextLinkType.Url);
                    case "btnInsertHypertextLinkEmail": return showHypertextLink(editor, eHypertextLinkType.Email);
                    case "btnInsertHypertextLinkDocument": return showHypertextLink(editor, eHypertextLinkType.DocumentLink);
                    case "btnInsertHypertextLinkFile": return showHypertextLink(editor, eHypertextLinkType.File);
                    case "btnInsertHypertextLinkDelete":
                        // Deletion needs a hypertext link or a document link at the current
                        // position; otherwise Failed is returned before RemoveCurrentField is
                        // tried.
                        if (editor.HypertextLinks.GetItem() == null && editor.DocumentLinks.GetItem() == null) return MyGlobals.eFunctionResult.Failed;
                        return RemoveCurrentField(editor) ? MyGlobals.eFunctionResult.Successful : MyGlobals.eFunctionResult.Failed;
                    case "btnInsertDocumentTarget":
                        // The dialog is modal and disposed after closing; its outcome does not
                        // change the result.
                        using (var dialog = new ShowDocumentTarget(editor)) dialog.ShowDialog(gui);
                        return MyGlobals.eFunctionResult.Successful;
                    case "btnInsertDocumentTargetDelete":
                        // A null target means none is found at the current position, and the
                        // command fails.
                        DocumentTarget target = editor.DocumentTargets.GetItem();
                        if (target == null) return MyGlobals.eFunctionResult.Failed;
                        editor.DocumentTargets.Remove(target);
                        return MyGlobals.eFunctionResult.Successful;

                    // Tabellen
                    case "btnInsertTableDialog": return showInsertTableDialog(editor);
                    // The templates pass fixed numbers in the same argument order the table dialog
                    // uses for columns and rows, for example 15 and 7 with the PaperLines style;
                    // the Layout variants give small grids such as 2 by 1.
                    case "btnInsertTableTemplateA": return TableHandler.InsertTable(editor, 15, 7, TableHandler.eTableStyle.PaperLines);
                    case "btnInsertTableTemplateB": return TableHandler.InsertTable(editor, 30, 7, TableHandler.eTableStyle.PaperLines);
                    case "btnInsertTableTemplateC": return TableHandler.InsertTable(editor, 15, 15, TableHandler.eTableStyle.PaperLines);
                    case "btnInsertTableLayout21": return TableHandler.InsertTable(editor, 2, 1, TableHandler.eTableStyle.Layout);
                    case "btnInsertTableLayout22": return TableHandler.InsertTable(editor, 2, 2, TableHandler.eTableStyle.Layout);
                    case "btnInsertTableLayout31": return TableHandler.InsertTable(editor, 3, 1, TableHandler.eTableStyle.Layout);
                    case "btnInsertTableLayout32": return TableHandler.InsertTable(editor, 3, 2, TableHandler.eTableStyle.Layout);

                    // Seiten
                    case "btnInsertPageLineAboveTable":
                        // Works only when the editor reports a table at the current position;
                        // Failed otherwise.
                        Table table = editor.Tables.GetItem();
                        if (table == null) return MyGlobals.eFunctionResult.Failed;
                        // neuer Absatz vor dem Absatzende, das der Tabelle vorausgeht
                        int position = table.GetFirstCell().Start - 1;
                        // Trace: a first cell starting at 50 gives position 49. The newline is
                        // inserted at 48 and the caret is then set to 49. Math.Max keeps the
                        // selection start from going below 0.
                        editor.Select(Math.Max(0, position - 1), 0);
                        editor.Selection.Text = "\n";
                        editor.Select(position, 0);
                        return MyGlobals.eFunctionResult.Successful;
                    // Two breaks in a row: each call creates a paragraph that starts on a new
                    // page, which leaves an empty page between them.
                    case "btnInsertPageEmpty":
                        insertPageBreak(editor);
                        insertPageBreak(editor);
                        return MyGlobals.eFunctionResult.Successful;
                    case "btnInsertPageBreak":
                        insertPageBreak(editor);
                        return MyGlobals.eFunctionResult.Successful;
                }
                // Reached only by names without a case; the caller decides what NotHandled means.
                return MyGlobals.eFunctionResult.NotHandled;
            }

            /// <summary>Schaltflächen der Formen-Galerie (btnInsertShape_*) einrichten.</summary>
            public static void InitShapesButton()
            {
                // Starts the recursive walk at the shape gallery button of the main view.
                initShapes(MyVars.MainGUI.btnInsertShape);
            }

            /// <summary>
            /// Walks the whole item tree depth first, searching the sub-items of every item,
            /// including those that already matched the prefix.
            /// </summary>
            private static void initShapes(BaseItem parent)
            {
                const string prefix = "btnInsertShape_";
                foreach (BaseItem item in parent.SubItems)
                {
                    if (item.Name != null && item.Name.StartsWith(prefix))
                    {
                        // The text after the prefix serves as label, tooltip and the shape name
                        // passed to InsertShape; for btnInsertShape_X the shape is X.
                        string shape = item.Name.Substring(prefix.Length);
                        item.Text = shape;
                        item.Tooltip = shape;
                        // The lambda captures only the shape name and fetches the selected editor
                        // at click time, so it follows editor switches. Each run of this method
                        // adds another handler to the same items.
                        item.Click += (s, e) =>
                        {
                            TextControl editor = MyVars.CurrentEditors?.SelectedEditor;
                            if (editor != null) InsertShape(editor, shape);
                        };
                    }
                    initShapes(item);
                }
            }

            /// <summary>
            /// Adds an empty frame with the given insertion mode and always reports success. The
            /// size is in twips: 3402 x 1701 is the 60 x 30 mm of the comment, at about 56.7 twips
            /// per mm.
            /// </summary>
            private static MyGlobals.eFunctionResult addTextFrame(TextControl editor, FrameInsertionMode mode)
            {
                // 60 x 30 mm
                var frame = new TextFrame(new Size(3402, 1701));
                editor.TextFrames.Add(frame, mode);
                return MyGlobals.eFunctionResult.Successful;
            }

            /// <summary>
            /// A false result from AddImage is reported as Cancel rather than Failed.
            /// </summary>
            private static MyGlobals.eFunctionResult addImage(TextControl editor, ImageInsertionMode mode)
            {
                return AddImage(editor, mode) ? MyGlobals.eFunctionResult.Successful : MyGlobals.eFunctionResult.Cancel;
            }

            /// <summary>
            /// Inserts a MERGEFIELD named after the Project property, with the current value as its
            /// visible text.
            /// </summary>
            private static MyGlobals.eFunctionResult addProjectField(TextControl editor, string propertyName, string caption)
            {
                Project project = MyVars.CurrentProject;
                // Reads the value by reflection from the current project; with no project, text
                // stays null and falls through to the placeholder.
                string text = project == null ? null : Convert.ToString(typeof(Project).GetProperty(propertyName).GetValue(project));
                // wie Project.refreshHeaderFooterTextFields
                if (propertyName == "Title" && string.IsNullOrWhiteSpace(text)) text = project?.DisplayName;
                // Fallback order: an empty title takes the project's DisplayName, and a PointsMax
                // of "0" shows "___". Anything still blank becomes the caption in brackets, so
                // caption Title gives [Title].
                if (propertyName == "PointsMax" && text == "0") text = "___";
                if (string.IsNullOrWhiteSpace(text)) text = "[" + caption + "]";
                // The property name serves as the field name and as the single array entry. A null
                // field counts as a failed insert.
                var field = AddApplicationField(editor, eFieldTypeName.MERGEFIELD, propertyName, text, new[] { propertyName });
                return field == null ? MyGlobals.eFunctionResult.Failed : MyGlobals.eFunctionResult.Successful;
            }

            private static MyGlobals.eFunctionResult addPageNumber(TextControl editor, ePageNumberPosition position)
            {
                // The state of chkInsertPageNumberAndPages is read at call time and passed on as
                // the third argument.
                return InsertPageNumberFields(editor, position, MyVars.MainGUI.chkInsertPageNumberAndPages.Checked);
            }

            private static MyGlobals.eFunctionResult showHypertextLink(TextControl editor, eHypertextLinkType type)
            {
                // The dialog's result is not inspected, so the command reports success even when
                // it is closed without changes.
                using (var dialog = new ShowHypertextLink(editor, type)) dialog.ShowDialog(MyVars.MainGUI);
                return MyGlobals.eFunctionResult.Successful;
            }

            private static void insertPageBreak(TextControl editor)
            {
                // The newline splits the paragraph at the selection. PageBreakBefore is then set
                // on the paragraph that now holds the selection, the one after the newline.
                editor.Selection.Text = "\n";
                editor.Selection.ParagraphFormat.PageBreakBefore = true;
            }

            /// <summary>Fragt Spalten- und Zeilenzahl ab und fügt die Tabelle ein.</summary>
            private static MyGlobals.eFunctionResult showInsertTableDialog(TextControl editor)
            {
                // Builds a small modal form in code: a 220 x 110 client area with a fixed border,
                // centred on its owner.
                using (var form = new Form { Text = "Tabelle einfügen", FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(220, 110) })
                {
                    // Columns are limited to 1–63 and rows to 1–500, both starting at 3;
                    // NumericUpDown keeps entered values inside these ranges.
                    var columns = new NumericUpDown { Minimum = 1, Maximum = 63, Value = 3, Location = new Point(120, 10), Width = 80 };
                    var rows = new NumericUpDown { Minimum = 1, Maximum = 500, Value = 3, Location = new Point(120, 40), Width = 80 };
                    var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(40, 75) };
                    var cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(125, 75) };
                    form.Controls.AddRange(new Control[] { new Label { Text = "Spalten:", Location = new Point(10, 12) }, columns,
                                                           new Label { Text = "Zeilen:", Location = new Point(10, 42) }, rows, ok, cancel });
                    // AcceptButton and CancelButton let Enter and Escape close the form through
                    // the buttons' DialogResult values.
                    form.AcceptButton = ok;
                    form.CancelButton = cancel;
                    // Any close other than OK, including the window's close box, returns Cancel
                    // without inserting.
                    if (form.ShowDialog(MyVars.MainGUI) != DialogResult.OK) return MyGlobals.eFunctionResult.Cancel;
                    // The style comes from chkInsertTableAsLayout: Layout when checked, Standard
                    // otherwise.
                    return TableHandler.InsertTable(editor, (int)columns.Value, (int)rows.Value,
                        MyVars.MainGUI.chkInsertTableAsLayout.Checked ? TableHandler.eTableStyle.Layout : TableHandler.eTableStyle.Standard);
                }
            }
        }
    }
}
