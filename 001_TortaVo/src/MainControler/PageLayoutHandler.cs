/*
 * Applies page layout commands from the ribbon to the selection's SectionFormat in the selected
 * editor, or inserts breaks and sections there. It returns Cancel when no editor is selected and
 * NotHandled for unknown names. Frame buttons toggle line bits through setPageFrame, while the
 * line-width and orientation cases keep the check states of their buttons in line with the
 * section.
 */
using System;
using AlleTec;
using AlleTec.Extensions;
using AlleTec.TXTextControl2;
using DevComponents.DotNetBar;
using TXTextControl;

namespace TortaVo
{
    public static partial class MainControler
    {
        /// <summary>Befehle der Registerkarte Seitenlayout (cmdPageLayout).</summary>
        public static class PageLayoutHandler
        {
            public static MyGlobals.eFunctionResult PageLayout(BaseItem sender)
            {
                TextControl editor = MyVars.CurrentEditors?.SelectedEditor;
                if (editor == null) return MyGlobals.eFunctionResult.Cancel;
                // The section format is read once before the switch and shared by the frame,
                // width, column and orientation cases.
                SectionFormat section = editor.Selection.SectionFormat;

                switch (sender.Name)
                {
                    // Seitenrahmen: die Linien schalten vom Rahmen des Abschnitts aus um
                    case "btnPageFrameRight":
                        // Each frame button must be a ButtonItem, otherwise the cast throws.
                        setPageFrame(section, TXTextControl.Frame.RightLine, (ButtonItem)sender);
                        break;
                    case "btnPageFrameBottom":
                        setPageFrame(section, TXTextControl.Frame.BottomLine, (ButtonItem)sender);
                        break;
                    case "btnPageFrameLeft":
                        setPageFrame(section, TXTextControl.Frame.LeftLine, (ButtonItem)sender);
                        break;
                    case "btnPageFrameTop":
                        setPageFrame(section, TXTextControl.Frame.TopLine, (ButtonItem)sender);
                        break;
                    case "btnPageFrameAll":
                        setPageFrame(section, TXTextControl.Frame.BoxFrame, (ButtonItem)sender);
                        break;
                    // Linienstärke: CommandParameter in 1/100 pt, 1 pt = 20 Twips
                    case "btnPageFrameWidth025":
                    case "btnPageFrameWidth050":
                    case "btnPageFrameWidth075":
                    case "btnPageFrameWidth100":
                    case "btnPageFrameWidth150":
                    case "btnPageFrameWidth225":
                    case "btnPageFrameWidth300":
                        // The division by 5 converts hundredths of a point into twips. For
                        // example, a parameter of 150 (1.5 pt) gives 30 twips, which is 1.5 × 20.
                        // A non-numeric parameter makes Convert throw.
                        section.PageFrameLineWidth = Convert.ToInt32(sender.CommandParameter) / 5;
                        // Works like a radio group: only the clicked width in the same submenu
                        // stays checked.
                        foreach (BaseItem item in sender.Parent.SubItems) if (item is ButtonItem b) b.Checked = (item == sender);
                        break;

                    // Spalten
                    case "btnPageBreakColumn1":
                    case "btnPageBreakColumn2":
                    case "btnPageBreakColumn3":
                        // The column count is taken straight from the button's CommandParameter.
                        section.Columns = Convert.ToInt32(sender.CommandParameter);
                        break;
                    case "btnPageBreakColumnShowDialog":
                        editor.SectionFormatDialog(2);
                        break;

                    // Umbrüche
                    case "btnPageBreakNewPage":
                        // The selection is replaced by a line break, and the page break is then
                        // set on the paragraph format of the resulting selection.
                        editor.Selection.Text = "\n";
                        editor.Selection.ParagraphFormat.PageBreakBefore = true;
                        break;
                    case "btnPageBreakNextColumn":
                        editor.Selection.Text = "\n";
                        editor.Selection.ParagraphFormat.ColumnBreakBefore = true;
                        break;
                    case "btnPageBreakNewLine":
                        // Inserts MyStrings.LineTab in place of the selection, without any
                        // paragraph format change.
                        editor.Selection.Text = MyStrings.LineTab;
                        break;
                    case "btnPageBreakAddSectionNewPage":
                        editor.Sections.Add(SectionBreakKind.BeginAtNewPage);
                        break;
                    case "btnPageBreakAddSectionBeginAtNewLine":
                        editor.Sections.Add(SectionBreakKind.BeginAtNewLine);
                        break;

                    // Seitenränder
                    case "btnPageSettingsMarginsNormal":
                        editor.SetPageMargins(ePageMargins.Normal);
                        break;
                    case "btnPageSettingsMarginsSmall":
                        editor.SetPageMargins(ePageMargins.Small);
                        break;
                    case "btnPageSettingsMarginsMiddle":
                        editor.SetPageMargins(ePageMargins.Middle);
                        break;
                    case "btnPageSettingsMarginsLarge":
                        // The Large button maps to ePageMargins.Wide.
                        editor.SetPageMargins(ePageMargins.Wide);
                        break;
                    case "btnPageSettingsMarginsUserDefined":
                        editor.SectionFormatDialog(0);
                        break;

                    // Ausrichtung
                    case "btnPageSettingsOrientationPortrait":
                    case "btnPageSettingsOrientationLandScape":
                        // Landscape is true only for the landscape button. Both buttons then
                        // mirror the value the section actually holds.
                        section.Landscape = sender.Name == "btnPageSettingsOrientationLandScape";
                        MyVars.MainGUI.btnPageSettingsOrientationPortrait.Checked = !section.Landscape;
                        MyVars.MainGUI.btnPageSettingsOrientationLandScape.Checked = section.Landscape;
                        break;

                    default:
                        return MyGlobals.eFunctionResult.NotHandled;
                }

                return MyGlobals.eFunctionResult.Successful;
            }

            /// <summary>
            /// Toggles a group of frame lines. If not all of the requested lines are set, they are
            /// added; otherwise they are removed. For example, with only LeftLine set, BoxFrame
            /// gets checked and is ORed in, and with BoxFrame set, clicking RightLine removes
            /// RightLine. btnPageFrameAll is checked only when the frame is exactly BoxFrame.
            /// </summary>
            private static void setPageFrame(SectionFormat section, TXTextControl.Frame lines, ButtonItem sender)
            {
                sender.Checked = (section.PageFrame & lines) != lines;
                section.PageFrame = sender.Checked ? section.PageFrame | lines : section.PageFrame & ~lines;
                MyVars.MainGUI.btnPageFrameAll.Checked = section.PageFrame == TXTextControl.Frame.BoxFrame;
            }
        }
    }
}
