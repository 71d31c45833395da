using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TXTextControl;
using TortaVo;
using TortaVo.ControlTools;
using TortaVo.UserControls;
using AlleTec;
using AlleTec.Extensions;
using AlleTec.TXTextControl2;
using AlleTec.System2.Math2;

namespace TortaVo
{

    public partial class MainView : DevComponents.DotNetBar.Office2007RibbonForm
    {
        private Binding renewDataBindings(object uiControl, string uiControlPropertyName, object srcControl, string srcControlPropertyName)
        {
            // With formatting enabled and OnPropertyChanged, each change in the control is written
            // to the source at once rather than on validation.
            Binding b = new Binding(uiControlPropertyName, srcControl, srcControlPropertyName, true, DataSourceUpdateMode.OnPropertyChanged);
            // Clear comes before Add because this runs again on every editor switch, and WinForms
            // refuses a second binding on a property that is already bound.
            if (uiControl is DevComponents.DotNetBar.BaseItem)
            {
                ((DevComponents.DotNetBar.BaseItem)uiControl).DataBindings.Clear();
                ((DevComponents.DotNetBar.BaseItem)uiControl).DataBindings.Add(b);
            }
            else if (uiControl is DevComponents.DotNetBar.CheckBoxItem)
            {
                ((DevComponents.DotNetBar.CheckBoxItem)uiControl).DataBindings.Clear();
                ((DevComponents.DotNetBar.CheckBoxItem)uiControl).DataBindings.Add(b);
            }
            else if (uiControl is DevComponents.DotNetBar.Controls.ComboBoxEx)
            {
                ((DevComponents.DotNetBar.Controls.ComboBoxEx)uiControl).DataBindings.Clear();
                ((DevComponents.DotNetBar.Controls.ComboBoxEx)uiControl).DataBindings.Add(b);
            }
            else
            {
                // For an unsupported control type the binding is still created and returned, but
                // it is attached to nothing.
                ShowMessage.NotImplemented(srcControl.ToString() + "." + srcControlPropertyName);
            }

            // The binding is returned so callers can attach Format and Parse handlers.
            return b;
        }

        private void updateDataBindings(TextControl editor)
        {
            // Without an editor or a selection there is nothing to bind, so the controls keep
            // their old bindings.
            if (editor == null) return;
            if (editor.Selection == null) return;

            // FontSize
            this.cboStartFontSize.Items.Clear();
            // The size list is refilled from the current editor's input format, replacing the
            // previous editor's entries.
            this.cboStartFontSize.Items.AddRange(editor.InputFormat.GetFontSizes());
            // The text is set only when the whole selection shares one font size. With mixed sizes
            // the combo box keeps its previous text.
            if (editor.Selection.IsCommonValueSelected(TXTextControl.Selection.Attribute.FontSize))
            {
                this.cboStartFontSize.Text = (editor.Selection.FontSize / 20).ToString();
            }
            // The binding is renewed after Text is set from the selection. The Format and Parse
            // handlers below convert between the editor's twips and the point values shown in the
            // combo box.
            Binding b = renewDataBindings(this.cboStartFontSize, nameof(this.cboStartFontSize.Text), editor.InputFormat, nameof(editor.InputFormat.FontSize));
            b.Format += (sender, e) =>
            {
                if (e.Value == null) return;
                // Twips to points, e.g. 240 / 20 = "12". Integer division drops the remainder, so
                // 230 gives "11".
                e.Value = ((int)e.Value / 20).ToString();
            };
            b.Parse += (sender, e) =>
            {
                if (e.Value == null) return;
                // Points back to twips, e.g. "12" * 20 = 240, before the value is written into
                // InputFormat.
                e.Value = Convert.ToInt32(e.Value) * 20;
            };

            // FontFamily
            b = renewDataBindings(this.cboStartFontFamily, nameof(this.cboStartFontFamily.Text), editor.InputFormat, nameof(editor.InputFormat.FontFamily));
            b.Format += (sender, e) =>
            {
            };
            b.Parse += (sender, e) =>
            {
            };

            // Bold
            renewDataBindings(this.btnStartFontBold, nameof(this.btnStartFontBold.Checked), editor.InputFormat, nameof(editor.InputFormat.Bold));
            // Italic
            renewDataBindings(this.btnStartFontItalic, nameof(this.btnStartFontItalic.Checked), editor.InputFormat, nameof(editor.InputFormat.Italic));
            // Underline
            renewDataBindings(this.btnStartFontUnderline, nameof(this.btnStartFontUnderline.Checked), editor.InputFormat, nameof(editor.InputFormat.Underline));
            // Strikeout
            renewDataBindings(this.btnStartFontStrikeout, nameof(this.btnStartFontStrikeout.Checked), editor.InputFormat, nameof(editor.InputFormat.Strikeout));
            // Subscript
            renewDataBindings(this.btnStartFontSubscript, nameof(this.btnStartFontSubscript.Checked), editor.InputFormat, nameof(editor.InputFormat.Subscript));
            // Superscript
            renewDataBindings(this.btnStartFontSuperscript, nameof(this.btnStartFontSuperscript.Checked), editor.InputFormat, nameof(editor.InputFormat.Superscript));

            // NumberedList
            renewDataBindings(this.btnStartParagraphNumberedList, nameof(this.btnStartParagraphNumberedList.Checked), editor.InputFormat, nameof(editor.InputFormat.NumberedList));
            // BulletedList
            renewDataBindings(this.btnStartParagraphBulletedList, nameof(this.btnStartParagraphBulletedList.Checked), editor.InputFormat, nameof(editor.InputFormat.BulletedList));
            // StructuredList
            renewDataBindings(this.btnStartParagraphStucturedList, nameof(this.btnStartParagraphStucturedList.Checked), editor.InputFormat, nameof(editor.InputFormat.StructuredList));

            // LeftToRight
            renewDataBindings(this.btnStartParagraphDirectionLeftRight, nameof(this.btnStartParagraphDirectionLeftRight.Checked), editor.InputFormat, nameof(editor.InputFormat.LeftToRight));
            // RightToLeft
            renewDataBindings(this.btnStartParagraphDirectionRightLeft, nameof(this.btnStartParagraphDirectionRightLeft.Checked), editor.InputFormat, nameof(editor.InputFormat.RightToLeft));

            // LeftAligned,
            b = renewDataBindings(this.btnStartParagraphAlignLeft, nameof(this.btnStartParagraphAlignLeft.Checked), editor.InputFormat, nameof(editor.InputFormat.LeftAligned));
            // Centered
            renewDataBindings(this.btnStartParagraphAlignCentered, nameof(this.btnStartParagraphAlignCentered.Checked), editor.InputFormat, nameof(editor.InputFormat.Centered));
            // RightAligned
            renewDataBindings(this.btnStartParagraphAlignRight, nameof(this.btnStartParagraphAlignRight.Checked), editor.InputFormat, nameof(editor.InputFormat.RightAligned));
            // Justified
            renewDataBindings(this.btnStartParagraphAlignJustified, nameof(this.btnStartParagraphAlignJustified.Checked), editor.InputFormat, nameof(editor.InputFormat.Justified));

            // TopFrameLine
            renewDataBindings(this.btnStartParagraphFrameLineTop, nameof(this.btnStartParagraphFrameLineTop.Checked), editor.InputFormat, nameof(editor.InputFormat.TopFrameLine));
            // LeftFrameLine
            renewDataBindings(this.btnStartParagraphFrameLineLeft, nameof(this.btnStartParagraphFrameLineLeft.Checked), editor.InputFormat, nameof(editor.InputFormat.LeftFrameLine));
            // BottomFrameLine
            renewDataBindings(this.btnStartParagraphFrameLineBottom, nameof(this.btnStartParagraphFrameLineBottom.Checked), editor.InputFormat, nameof(editor.InputFormat.BottomFrameLine));
            // RightFrameLine
            renewDataBindings(this.btnStartParagraphFrameLineRight, nameof(this.btnStartParagraphFrameLineRight.Checked), editor.InputFormat, nameof(editor.InputFormat.RightFrameLine));
            // BoxFrame
            renewDataBindings(this.btnStartParagraphFrameLineBox, nameof(this.btnStartParagraphFrameLineBox.Checked), editor.InputFormat, nameof(editor.InputFormat.BoxFrame));
            // AllFrameLines
            renewDataBindings(this.btnStartParagraphFrameLineComplet, nameof(this.btnStartParagraphFrameLineComplet.Checked), editor.InputFormat, nameof(editor.InputFormat.AllFrameLines));
            // InnerHorizontalFrameLines
            renewDataBindings(this.btnStartParagraphFrameLineInnerHor, nameof(this.btnStartParagraphFrameLineInnerHor.Checked), editor.InputFormat, nameof(editor.InputFormat.InnerHorizontalFrameLines));
            // InnerVerticalFrameLines
            renewDataBindings(this.btnStartParagraphFrameLineInnerVer, nameof(this.btnStartParagraphFrameLineInnerVer.Checked), editor.InputFormat, nameof(editor.InputFormat.InnerVerticalFrameLines));

            // PageBreakBefore
            renewDataBindings(this.btnInsertPageBreakedParagraph, nameof(this.btnInsertPageBreakedParagraph.Checked), editor.Selection.ParagraphFormat, nameof(editor.Selection.ParagraphFormat.PageBreakBefore));

            // ControlChars
            renewDataBindings(this.btnStartParagraphControlChars, nameof(this.btnStartParagraphControlChars.Checked), editor, nameof(editor.ControlChars));

            // SpellChecking
            renewDataBindings(this.btnSpellingAuto, nameof(this.btnSpellingAuto.Checked), editor, nameof(editor.IsSpellCheckingEnabled));
            // HyphenationEnabled
            renewDataBindings(this.btnSpellingHyphentation, nameof(this.btnSpellingHyphentation.Checked), editor, nameof(editor.IsHyphenationEnabled));
            // LanguageDetection
            renewDataBindings(this.btnCheckLanguageDetect, nameof(this.btnCheckLanguageDetect.Checked), editor, nameof(editor.IsLanguageDetectionEnabled));

            // Focus goes back to the editor after rebinding.
            editor.Focus();
        }

        public void UpdateGUI()
        {
            // While the flag is set, callers can make several changes without rebuilding the
            // ribbon each time.
            if (MyVars.SuspendUpdateUI) return;

            TextControl editor = null;
            if (MyVars.CurrentEditors != null) editor = MyVars.CurrentEditors.SelectedEditor;

            bool isSplash = (MyVars.CurrentContextType == MyVars.eContextType.Splash);
            bool isExercise = (MyVars.CurrentContextType == MyVars.eContextType.Exercise);
            bool isProject = (MyVars.CurrentContextType == MyVars.eContextType.Project);
            bool isInEditor = (MyVars.CurrentContextType == MyVars.eContextType.Editor);
            // In Project and Splash contexts the formatting tools count as having an editor only
            // when the selected editor is a Note. If CurrentEditors is null, the comparison is
            // false. In Exercise and Editor contexts the flag is always true.
            bool hasEditor = (isProject || isSplash) ? (MyVars.CurrentEditors?.SelectedEditorType == MyVars.eEditorType.Note) : true;

            this.splashLabel.Visible = isSplash;

            this.rtabInsert.Visible = !isSplash;
            this.rtabPageLayout.Visible = !isSplash;
            this.rtabTextChecker.Visible = !isSplash;
            this.rtabView.Visible = !isSplash;
            rtabGroupExercise.Visible = isExercise;
            // The frame group is shown when any of the image, chart, drawing or frame collections
            // returns an item from GetItem().
            rtabGroupFrame.Visible = (MyVars.CurrentEditors?.SelectedEditor?.Images.GetItem() != null)
                || (MyVars.CurrentEditors?.SelectedEditor?.Charts.GetItem() != null)
                || (MyVars.CurrentEditors?.SelectedEditor?.Drawings.GetItem() != null)
                || (MyVars.CurrentEditors?.SelectedEditor?.Frames.GetItem() != null);

            this.rpanTextChecker.Enabled = hasEditor;
            this.rpanInsert.Enabled = hasEditor;
            this.rpanPageLayout.Enabled = hasEditor;

            this.rbarStartClipBoard.Enabled = hasEditor;
            this.rbarStartFont.Enabled = hasEditor;
            this.rbarStartParagraph.Enabled = hasEditor;

            // Kopf- und Fußzeilen werden für Aufgaben nicht angeboten
            this.rbarInsertHeaderFooter.Enabled = hasEditor && !isExercise;
            this.rbarPageLayoutFrame.Enabled = hasEditor;

            this.rbarRulerAndStatus.Visible = hasEditor;

            this.rbarDevelopment.Visible = MyGlobals.IsDevelopMode;

            // Opening an exercise needs the Project context and an exercise under the property
            // grid's current selection.
            MyVars.MainGUI.btnExercise.Enabled = isProject && (MyVars.MainGUI.spgProject.SelectedPropertyEnumerator.GetExercise() != null);
            MyVars.MainGUI.btnProjectCalcFull.Enabled = isProject;

            // This is computed in every context but applied only in the Project context. Outside
            // it, these buttons keep their last state.
            bool hasExercises = MyVars.CurrentProject.Exercises.Count > 0;
            if (MyVars.CurrentContextType == MyVars.eContextType.Project)
            {
                MyVars.MainGUI.btnProjectExerciseEdit.Enabled = hasExercises;
                MyVars.MainGUI.btnProjectExerciseDelete.Enabled = hasExercises;
                MyVars.MainGUI.btnProjectExportToWorksheet.Enabled = hasExercises;
                MyVars.MainGUI.btnWorksheetDelete.Enabled = hasExercises;
                // Randomizing needs at least three exercises.
                MyVars.MainGUI.btnProjectExercisesOrderRandomize.Enabled = (MyVars.CurrentProject.Exercises.Count > 2);
            }

            if (!isSplash)
            {
                // Undo and redo are enabled only when an editor exists and is in Edit mode. On the
                // splash they are left untouched.
                MyVars.MainGUI.btnMainProjectUndo.Enabled = (editor?.EditMode == EditMode.Edit);
                MyVars.MainGUI.btnMainProjectRedo.Enabled = (editor?.EditMode == EditMode.Edit);
            }

            this.splitProject.Visible = (!isSplash) && (!isInEditor);
            // The expand panel follows the split panel's visibility. In the Exercise context it is
            // also collapsed and locked.
            this.expandProject.Visible = this.splitProject.Visible;

            this.expandProject.Expanded = !isExercise;
            this.expandProject.Enabled = !isExercise;

            this.rbarStartProject.Enabled = !isExercise;

            this.btnApplicationProjectClose.Visible = !isSplash && (MyVars.CurrentProject != null);

            // Outside the Project context, the editor's rulers and status bar follow the View
            // checkboxes.
            if (MyVars.CurrentContextType != MyVars.eContextType.Project)
            {
                if (editor != null)
                {
                    editor.VerticalRulerBar.Visible = MyVars.MainGUI.chkViewLinealVertical.Checked;
                    editor.RulerBar.Visible = MyVars.MainGUI.chkViewLinealHorizontal.Checked;
                    editor.StatusBar.Visible = MyVars.MainGUI.chkViewLinealStatus.Checked;
                }
            }

            // Update and Refresh repaint the ribbon after the visibility and enabled changes
            // above.
            this.ribbonMain.Update();
            this.ribbonMain.Refresh();
        }

        private void COMMANDS_Executed(object sender, EventArgs e)
        {
            #region Behandlung auf der MainView

            // Application-level items are matched by item name before command dispatch. The
            // options item returns here. The close item continues into the dispatch below.
            switch (((DevComponents.DotNetBar.BaseItem)sender).Name)
            {
                case nameof(btnApplicationProjektOptions):
                    ShowMessage.NotImplemented(((DevComponents.DotNetBar.ButtonItem)sender).Text);
                    return;
                case nameof(btnApplicationClose):
                    string msg = "Möchten Sie vor dem Beenden noch Ihr Projekt speichern?";
                    // A save prompt appears only when the project has unsaved changes. Answering
                    // No closes without saving.
                    if (MyVars.CurrentProject.DirtyFlag && ShowMessage.QuestionYesNo(msg) == DialogResult.Yes)
                    {
                        MainControler.MainHandler.SaveContextElement(MyVars.MainGUI.btnMainProjectSave);
                    }
                    this.Close();
                    break;
            }

            #endregion

            // While the splash is shown, only cmdMain items get past this point. If the editors
            // are gone, the context falls back to the project itself.
            if (MyVars.CurrentContextType == MyVars.eContextType.Splash)
            {
                if (((DevComponents.DotNetBar.BaseItem)sender).Command?.Name != nameof(this.cmdMain)) return;
                if (MyVars.CurrentEditors == null)    // Editoren sind verschwunden?
                {
                    MyVars.CurrentContextType = MyVars.eContextType.Project;
                    MyVars.CurrentElement = MyVars.CurrentProject;
                }
            }

            MyGlobals.eFunctionResult functionResult = default(MyGlobals.eFunctionResult);
            var btn = (DevComponents.DotNetBar.BaseItem)sender;
            // Dispatch goes by the item's Command name. An item without a Command lands in default
            // and counts as NotHandled.
            switch (btn.Command?.Name)
            {
                case nameof(cmdMain):
                    functionResult = MainControler.MainHandler.Main(btn);
                    break;
                case nameof(cmdMainPropertyGrid):
                    functionResult = MainControler.MainHandler.MainPropertyGrid(btn);
                    break;
                case nameof(cmdStart):
                    functionResult = MainControler.StartHandler.Start(btn);
                    break;
                case nameof(cmdInsert):
                    functionResult = MainControler.InsertHandler.Insert(btn);
                    break;
                case nameof(cmdPageLayout):
                    functionResult = MainControler.PageLayoutHandler.PageLayout(btn);
                    break;
                case nameof(cmdCheck):
                    functionResult = MainControler.SpellingHandler.Spelling(btn);
                    break;
                case nameof(cmdView):
                    functionResult = MainControler.ViewHandler.View(btn);
                    break;
                case nameof(cmdTable):
                    functionResult = MainControler.TableHandler.Tables(btn);
                    break;
                case nameof(cmdHeaderFooter):
                    functionResult = MainControler.HeaderFooter(btn);
                    break;
                case nameof(cmdImage):
                    functionResult = MainControler.Frame(btn);
                    break;
                case nameof(cmdExerciseEditor) :
                case nameof(cmdTemplateExersices):
                    functionResult = MyVars.MainGUI.ExerciseContext.HandleAction(btn);
                    break;
                default:
                    functionResult = MyGlobals.eFunctionResult.NotHandled;
                    break;
            }

            // The style and size prefix checks run whatever functionResult is. Those items
            // therefore never show the "not implemented" message and never trigger UpdateGUI.
            if (btn.Name.StartsWith("btnMainStyle")) // Fonts

            {
                setStyle(btn);
            }
            else if (btn.Name.StartsWith("btnMainSize")) // Größe
            {
                setSize(btn);
            }
            else if (functionResult == MyGlobals.eFunctionResult.NotHandled)
            {
                // The item text is shown in bold inside the message.
                string msg = "Die Funktion (" + btn.Text.AddHtmlTag("b") + ") ist noch nicht implementiert.";
                ShowMessage.Information(msg);
            }
            else
            {
                // Handled commands refresh the ribbon state, since they may change the context or
                // the editor.
                UpdateGUI();
            }
        }

        private void DEVELOPER_Click(object sender, EventArgs e)
        {
            // The off button only leaves develop mode. Any other developer button runs the
            // template conversion below.
            if (sender == this.btnDeveloperOff)
            {
                MyGlobals.IsDevelopMode = false;
                UpdateGUI();
            }
            else
            {
                // The conversion switches to the project context before it works on the selected
                // editor.
                MyVars.CurrentContextType = MyVars.eContextType.Project;
                MyVars.CurrentElement = MyVars.CurrentProject;

                var editor = MyVars.CurrentEditors.SelectedEditor;
                editor.EditMode = TXTextControl.EditMode.Edit;
                // This replaces the whole content of the selected editor and puts it into edit
                // mode first.
                AlleTec.TXTextControl2.TextControl2.Load(editor, TortaVo.Properties.Resources.TemplateDefault12, AlleTec.TXTextControl2.eTextRange.All, TXTextControl.BinaryStreamType.InternalUnicodeFormat);

                string[] parameters = { "" };

                editor.HeadersAndFooters.GetItem(TXTextControl.HeaderFooterType.Header).Activate();
                // The fields are copied into a list first, because the loop renames them and
                // changes their parameters while iterating.
                var appFields = editor.ApplicationFields.Cast<TXTextControl.ApplicationField>().ToList();
                foreach (var field in appFields)
                {
                    string oldName = field.Name;
                    string oldText = field.Text;
                    // The braces are stripped from the field text, so "{Author}" becomes the
                    // parameter "Author".
                    parameters = new string[] { oldText.Replace("{", "").Replace("}", "") };
                    field.Parameters = parameters;

                    // The "N" format gives 32 hex digits without hyphens, so each field name is
                    // "META_" plus a unique suffix.
                    string newName = "META_" + Guid.NewGuid().ToString("N").ToLower();
                    field.Name = newName;
                    field.TypeName = AlleTec.TXTextControl2.eFieldTypeName.ApplicationField.ToString();

                    if (ShowMessage.QuestionYesNo(field.Text + " löschen?") == DialogResult.Yes)
                    {
                    }
                    TextControl2.setPropertyDefaults(field);
                }

                // Removing and re-adding gives an empty first-page header before the new fields
                // are inserted.
                editor.HeadersAndFooters.Remove(TXTextControl.HeaderFooterType.FirstPageHeader);
                editor.HeadersAndFooters.Add(TXTextControl.HeaderFooterType.FirstPageHeader);
                editor.HeadersAndFooters.GetItem(TXTextControl.HeaderFooterType.FirstPageHeader).Activate();

                editor.ParagraphFormat.Frame = TXTextControl.Frame.TopLine;
                editor.ParagraphFormat.FrameDistance = Converter.Millimeter2Twips(1);
                editor.ParagraphFormat.FrameLineWidth = Converter.Millimeter2Twips(.25);
                parameters = new string[] { "Institute" };
                // This builds the header line "Institute - Author" from two application fields
                // with a literal separator between them.
                TextControl2.AddApplicationField(editor, AlleTec.TXTextControl2.eFieldTypeName.ApplicationField, "META_" + Guid.NewGuid().ToString("N").ToLower(), parameters[0], parameters);
                editor.Selection.Text = " - ";
                parameters = new string[] { "Author" };
                TextControl2.AddApplicationField(editor, AlleTec.TXTextControl2.eFieldTypeName.ApplicationField, "META_" + Guid.NewGuid().ToString("N").ToLower(), parameters[0], parameters);

                // The header is deactivated before saving so that editing focus returns to the
                // main text.
                editor.HeadersAndFooters.GetItem(TXTextControl.HeaderFooterType.FirstPageHeader).Deactivate();

                string fileName = "L:\\PROJEKTE\\TortaVo\\TortaVo.Current\\Resources\\TemplateD-de2.tx";
                TextControl2.Save(editor, ref fileName, AlleTec.TXTextControl2.eTextRange.All);
            }
        }

        private void btnInsertSymbol_Click(object sender, EventArgs e)
        {

        }
        private void btnInsertProjectPropertys_Click(object sender, EventArgs e)
        {

        }
        private void btnInsertCharEponent3_Click(object sender, EventArgs e)
        {

        }
        private void btnInsertCharEponent2_Click(object sender, EventArgs e)
        {

        }
        private void btnInsertCharNearly_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
