/*
 * Tests the Insert ribbon tab of the exercise editor by raising button clicks on the main form and
 * checking what lands in the text control. Dialogs the buttons open are answered through
 * ExerciseEditorHost.Answer, set before each click with a one-shot callback from once or
 * FileDialog. The helpers Field and all reach private controls by reflection or by walking the
 * control tree. Links are clicked with real X input through xdotool, and an opened web target is
 * captured through XdgOpen.Record.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlleTec.Extensions;
using TortaVo.Forms;
using TXTextControl;
using Xunit;

namespace TortaVo.Tests
{
    /// <summary>Registerkarte Einfügen (cmdInsert) am Aufgabeneditor.</summary>
    [Collection("Core")]
    public class RibbonInsertTests
    {
        /// <summary>
        /// Reads a private instance field by name through reflection. An unknown name makes
        /// GetField return null, so the GetValue call then throws instead of returning a default.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Writes a blank PNG of the given pixel size to one fixed temp path, overwriting it on
        /// every call, and returns that path.
        /// </summary>
        internal static string TempImage(int width = 96, int height = 48)
        {
            string file = Path.Combine(Path.GetTempPath(), "tortavo-ribbon2.png");
            using (var bmp = new Bitmap(width, height)) bmp.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            return file;
        }

        /// <summary>Beantwortet einen Dialog einmal (der Timer fragt, solange er offen ist).</summary>
        internal static Func<Form, bool> once<TForm>(Action<TForm> answer) where TForm : Form
        {
            // The flag is captured by the returned lambda, so each dialog handler answers once and
            // only for the call that created it.
            bool done = false;
            return f =>
            {
                // Forms of another type return false, leaving them unclaimed by this handler.
                if (!(f is TForm)) return false;
                if (!done) { done = true; answer((TForm)f); }
                // Later polls for the same open dialog still return true but do nothing, so a
                // dialog that stays open briefly is not answered twice.
                return true;
            };
        }

        [Fact]
        public void Characters_AlphaAndSquared()
        {
            RibbonHost.Run((main, editor) =>
            {
                // The two buttons insert at the caret of the empty editor, so their characters
                // appear in click order.
                main.btnInsertCharAlpha.RaiseClick();
                main.btnInsertCharEponent2.RaiseClick();
                Assert.Equal("α²", editor.Text);
            });
        }

        [Fact]
        public void Symbol_ChosenInDialog()
        {
            RibbonHost.Run((main, editor) =>
            {
                // once<Form> matches any form, so whichever dialog opens first is the one
                // answered.
                ExerciseEditorHost.Answer = once<Form>(f =>
                {
                    // Single throws unless the dialog holds exactly one ListBox anywhere in its
                    // control tree.
                    all(f).OfType<ListBox>().Single().SelectedItem = "π";
                    f.DialogResult = DialogResult.OK;
                });
                main.btnShowInsertSymbolDialog.RaiseClick();
                Assert.Equal("π", editor.Text);
            });
        }

        [Fact]
        public void Image_ChosenInFileDialogBecomesFrame_TransparentResizedAndBehindText()
        {
            // 151 x 113 Pixel bei 96 dpi: 40 x 30 mm
            string file = TempImage(151, 113);
            RibbonHost.Run((main, editor) =>
            {
                ExerciseEditorHost.Answer = FileDialog(file);
                main.btnInsertImageDisplaceText.RaiseClick();

                FrameBase frame = editor.Frames.GetItem();
                Assert.IsType<TXTextControl.Image>(frame);
                Assert.Equal(FrameInsertionMode.DisplaceText, frame.InsertionMode);
                Application.DoEvents();
                Assert.True(main.rtabGroupFrame.Visible);
                // 151 px at 96 dpi is 151 / 96 × 25.4 ≈ 39.95 mm, and 113 px gives ≈ 29.9 mm. The
                // fields show these rounded to 40 and 30.
                Assert.Equal(new[] { 40.0, 30 }, new[] { main.dblFrameSizeWidth.Value, main.dblFrameSizeHeight.Value });
                Assert.True(main.chkFrameScalingProportional.Checked);

                main.btnTextFrameTransparency50.RaiseClick();
                main.dblFrameSizeWidth.Value = 80;
                main.btnFrameArrangeAfterText.RaiseClick();
                // 50 percent transparency of a full alpha of 255 gives 127 after truncation.
                Assert.Equal(127, frame.BackColor.A);
                // 80 mm is 80 / 25.4 × 1440 ≈ 4535 twips. With proportional scaling on, the height
                // doubles from 30 to 60 along with the width.
                Assert.Equal(4535, frame.Size.Width);
                Assert.Equal(60, main.dblFrameSizeHeight.Value);
                Assert.Equal(FrameInsertionMode.BelowTheText, frame.InsertionMode);

                main.dblFrameSizeWidth.Value = 250;
                main.btnFrameSizeFit.RaiseClick();
                // Fit shrinks the 250 mm request to the usable page width in twips, within one
                // twip of rounding. The width field then shows 160 mm.
                Assert.Equal((int)editor.GetUsablePageSize(MeasuringUnit.Twips).Width, frame.Size.Width, 1.0);
                Assert.Equal(160, main.dblFrameSizeWidth.Value);
            });
        }

        [Fact]
        public void Shapes_CloudAndCubeDiffer()
        {
            ExerciseEditorHost.Run((main, ecc) =>
            {
                main.btnInsertShape_Cloud.RaiseClick();
                main.btnInsertShape_Cube.RaiseClick();
                var drawing = (TXTextControl.Drawing.TXDrawingControl)ecc.Editors.SelectedEditor.Drawings.GetActivatedItem().Drawing;
                // Shapes keeps its items in a private List field, and each item keeps a private
                // Type field. Their names come out in insertion order, cloud first.
                var shapes = Field<System.Collections.IEnumerable>(drawing.Shapes, "List").Cast<object>().Select(s => Field<object>(s, "Type").ToString());
                Assert.Equal(new[] { "Cloud", "Cube" }, shapes);
            });
        }

        /// <summary>Beantwortet den Datei-Öffnen- oder -Speichern-Dialog einmal mit <paramref name="file"/>; andere Dialoge nicht.</summary>
        internal static Func<Form, bool> FileDialog(string file)
        {
            bool done = false;
            return f =>
            {
                // A file dialog is recognized by an editable drop-down combo box, its file name
                // box. Forms without one are not claimed.
                var name = all(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name == null) return false;
                // The path is typed into the name box, then the first button labelled Open or Save
                // in English or German is clicked, with any mnemonic ampersand removed. First
                // throws if no such button exists.
                if (!done) { done = true; name.Text = file; all(f).OfType<Button>().First(b => new[] { "Open", "Öffnen", "Save", "Speichern" }.Contains(b.Text.Replace("&", ""))).PerformClick(); }
                return true;
            };
        }

        /// <summary>
        /// Depth first, each child comes before its own descendants. The parent itself is not
        /// included.
        /// </summary>
        internal static System.Collections.Generic.IEnumerable<Control> all(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(all(c)));

        /// <summary>
        /// Textmarke aus ihrem Dialog, Web- und Dokumentverweis aus dem Hyperlink-Dialog.
        /// Strg+Klick mit echter X-Eingabe (xdotool) auf einen Webverweis gibt sein Ziel an xdg-open, ein Klick ohne Strg nichts;
        /// Strg+Klick auf einen Dokumentverweis setzt den Cursor an seine Textmarke.
        /// </summary>
        [Fact]
        public void Links_CtrlClickOpensTargetOrJumpsToBookmark()
        {
            RibbonHost.Run((main, editor) =>
            {
                // In this text, positions 20 to 27 hold "Webseite", 29 to 31 hold "und" and 33 to
                // 36 hold "oben".
                RibbonHost.Type(editor, "Kapitel eins. Siehe Webseite und oben.", 8, 0);
                ExerciseEditorHost.Answer = once<ShowDocumentTarget>(f =>
                {
                    Field<TextBox>(f, "txtDocumentTargetName").Text = "Kapitel1";
                    Field<Button>(f, "btnDocumentTargetAdd").PerformClick();
                    Field<Button>(f, "btnClose").PerformClick();
                });
                main.btnInsertDocumentTarget.RaiseClick();
                DocumentTarget target = editor.DocumentTargets.Cast<DocumentTarget>().Single();
                // The bookmark reports Start 9, while jumping to it later leaves the selection at
                // 8. The two positions count from different bases.
                Assert.Equal(("Kapitel1", 9), (target.TargetName, target.Start));
                editor.Select(20, 8);
                ExerciseEditorHost.Answer = once<ShowHypertextLink>(f =>
                {
                    Field<TextBox>(f, "txtInternetTarget").Text = "https://example.org/seite";
                    Field<Button>(f, "btnOK").PerformClick();
                });
                main.btnInsertHypertextLink.RaiseClick();
                editor.Select(33, 4);
                ExerciseEditorHost.Answer = once<ShowHypertextLink>(f =>
                {
                    var tabs = Field<DevComponents.DotNetBar.TabControl>(f, "tabTargets");
                    tabs.SelectedTab = Field<DevComponents.DotNetBar.TabItem>(f, "tabDocumentLink");
                    Field<ListBox>(f, "lstDocumentTargets").SelectedIndex = 0;
                    Field<Button>(f, "btnOK").PerformClick();
                });
                main.btnInsertHypertextLink.RaiseClick();

                // Without Control held, a click on "Webseite" opens nothing, so Record yields
                // null.
                Assert.Null(XdgOpen.Record(() => click(editor, 23, false)));
                Assert.Equal("https://example.org/seite", XdgOpen.Record(() => click(editor, 23, true)));
                // Position 35 lies inside "oben", which links to the bookmark, so Control-click
                // moves the caret to the bookmark.
                click(editor, 35, true);
                Assert.Equal(8, editor.Selection.Start);

                // ein Mailverweis, im Dialog erneut mit OK bestätigt, behält sein Ziel
                editor.Select(29, 3);
                ExerciseEditorHost.Answer = once<ShowHypertextLink>(f =>
                {
                    Field<DevComponents.DotNetBar.TabControl>(f, "tabTargets").SelectedTab = Field<DevComponents.DotNetBar.TabItem>(f, "tabEmail");
                    Field<TextBox>(f, "txtEmailTarget").Text = "lehrer@example.org";
                    Field<TextBox>(f, "txtEmailSubject").Text = "Frage";
                    Field<Button>(f, "btnOK").PerformClick();
                });
                main.btnInsertHypertextLink.RaiseClick();
                editor.Select(30, 0);
                // BeginInvoke defers the OK click until the dialog is processing messages, so it
                // confirms whatever the dialog shows for the existing link under the caret at 30.
                // Close then ends the dialog explicitly.
                ExerciseEditorHost.Answer = once<ShowHypertextLink>(f => f.BeginInvoke(new Action(() => { Field<Button>(f, "btnOK").PerformClick(); f.Close(); })));
                main.btnInsertHypertextLink.RaiseClick();
                // The expected target joins the address and the subject as a mailto query, with
                // the subject in lower case.
                Assert.Equal("mailto:lehrer@example.org?subject=frage", editor.HypertextLinks.Cast<HypertextLink>().Single(l => l.Text == "und").Target);
            });
        }

        /// <summary>Klickt mit xdotool auf das Zeichen an <paramref name="position"/>, mit oder ohne gedrückte Strg-Taste.</summary>
        static void click(TextControl editor, int position, bool control)
        {
            // Raising Idle by hand lets the editor update its view before screen coordinates are
            // taken.
            Application.RaiseIdle(EventArgs.Empty);   // wie die Nachrichtenschleife des Programms: die Ansicht zeigt den Text
            var view = editor.Controls.OfType<RichTextBox>().Single();
            // The offset of 2 by 5 pixels puts the pointer inside the character box, not on its
            // top-left edge.
            Point p = view.PointToScreen(view.GetPositionFromCharIndex(position) + new Size(2, 5));
            string press = control ? "keydown Control_L click 1 keyup Control_L" : "click 1";
            // The --sync flag makes xdotool wait until the pointer has arrived before it presses.
            var xdotool = System.Diagnostics.Process.Start("xdotool", $"mousemove --sync {p.X} {p.Y} {press}");
            while (!xdotool.HasExited) Application.DoEvents();
            // About 200 ms of further pumping lets the click and any link handling finish before
            // the caller checks results.
            for (int i = 0; i < 20; i++) { System.Threading.Thread.Sleep(10); Application.DoEvents(); }
        }

        [Fact]
        public void PageNumber_InFooterWithNumberOfPages_Deleted()
        {
            RibbonHost.Run((main, exerciseEditor) =>
            {
                // Kopf- und Fußzeilen gibt es nicht in Aufgaben, wohl aber in den Notizen des Projekts
                Assert.False(main.rbarInsertHeaderFooter.Enabled);
                // A new project provides the notes editor, where header and footer commands become
                // enabled once its note tab is selected.
                main.btnStartProjectNew.RaiseClick();
                ExerciseEditorHost.SelectTab(main.ProjectContext, "tabNote");
                Assert.True(main.rbarInsertHeaderFooter.Enabled);
                var editor = main.ProjectContext.Editors.SelectedEditor;
                main.btnInsertFooterEdit.RaiseClick();
                editor.Selection.Text = "Klasse 7/8 ";
                main.btnInsertPageNumberFooterCenter.RaiseClick();

                var footer = editor.HeadersAndFooters.GetItem(HeaderFooterType.Footer);
                Assert.NotNull(footer);
                // The centered footer number inserts two fields, the page number and the page
                // count.
                Assert.Equal(2, footer.PageNumberFields.Count);
                Assert.Contains(footer.PageNumberFields.Cast<PageNumberField>(), f => f.ShowNumberOfPages);
                main.btnInsertPageNumberDelete.RaiseClick();
                Assert.Equal(0, footer.PageNumberFields.Count);
                // A result of -1 means the separator string is gone from the footer. The string is
                // built by the Frames extension from a slash and the non-breaking space constant.
                Assert.Equal(-1, footer.Find("/".Frames(AlleTec.MyStrings.NBS), 0, FindOptions.NoMessageBox));
                // The text typed before the fields survives the deletion, still at the footer's
                // start.
                Assert.Equal(0, footer.Find("Klasse 7/8 ", 0, FindOptions.NoMessageBox));
            });
        }
    }
}
