using System;
using System.Linq;
using System.Text.RegularExpressions;
using AlleTec;
using AlleTec.Extensions;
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
                SectionFormat section = editor.Selection.SectionFormat;

                switch (sender.Name)
                {
                    // Seitenrahmen: die Linien schalten mit dem Element um (AutoCheckOnClick)
                    case "btnPageFrameRight":
                        setPageFrame(section, TXTextControl.Frame.RightLine, ((ButtonItem)sender).Checked);
                        break;
                    case "btnPageFrameBottom":
                        setPageFrame(section, TXTextControl.Frame.BottomLine, ((ButtonItem)sender).Checked);
                        break;
                    case "btnPageFrameLeft":
                        setPageFrame(section, TXTextControl.Frame.LeftLine, ((ButtonItem)sender).Checked);
                        break;
                    case "btnPageFrameTop":
                        setPageFrame(section, TXTextControl.Frame.TopLine, ((ButtonItem)sender).Checked);
                        break;
                    case "btnPageFrameAll":
                        setPageFrame(section, TXTextControl.Frame.BoxFrame, ((ButtonItem)sender).Checked);
                        break;
                    // Linienstärke: CommandParameter in 1/100 pt, 1 pt = 20 Twips
                    case "btnPageFrameWidth025":
                    case "btnPageFrameWidth050":
                    case "btnPageFrameWidth075":
                    case "btnPageFrameWidth100":
                    case "btnPageFrameWidth150":
                    case "btnPageFrameWidth225":
                    case "btnPageFrameWidth300":
                        section.PageFrameLineWidth = Convert.ToInt32(sender.CommandParameter) / 5;
                        foreach (BaseItem item in sender.Parent.SubItems) if (item is ButtonItem b) b.Checked = (item == sender);
                        break;

                    // Spalten
                    case "btnPageBreakColumn1":
                    case "btnPageBreakColumn2":
                    case "btnPageBreakColumn3":
                        section.Columns = Convert.ToInt32(sender.CommandParameter);
                        break;
                    case "btnPageBreakColumnShowDialog":
                        editor.SectionFormatDialog(2);
                        break;

                    // Umbrüche
                    case "btnPageBreakNewPage":
                        editor.Selection.Text = "\n";
                        editor.Selection.ParagraphFormat.PageBreakBefore = true;
                        break;
                    case "btnPageBreakNextColumn":
                        editor.Selection.Text = "\n";
                        editor.Selection.ParagraphFormat.ColumnBreakBefore = true;
                        break;
                    case "btnPageBreakNewLine":
                        editor.Selection.Text = MyStrings.LineTab;
                        break;
                    case "btnPageBreakAddSectionNewPage":
                        editor.Sections.Add(SectionBreakKind.BeginAtNewPage);
                        break;
                    case "btnPageBreakAddSectionBeginAtNewLine":
                        editor.Sections.Add(SectionBreakKind.BeginAtNewLine);
                        break;

                    // Seitenränder: die Werte stehen im Text (mm, links - oben - rechts - unten)
                    case "btnPageSettingsMarginsNormal":
                    case "btnPageSettingsMarginsSmall":
                    case "btnPageSettingsMarginsMiddle":
                    case "btnPageSettingsMarginsLarge":
                        double[] mm = Regex.Matches(sender.Text, @"(\d+)mm").Cast<Match>().Select(m => double.Parse(m.Groups[1].Value)).ToArray();
                        editor.SetPageMargins(mm[0], mm[1], mm[2], mm[3]);
                        break;
                    case "btnPageSettingsMarginsUserDefined":
                        editor.SectionFormatDialog(0);
                        break;

                    // Ausrichtung
                    case "btnPageSettingsOrientationPortrait":
                    case "btnPageSettingsOrientationLandScape":
                        section.Landscape = sender.Name == "btnPageSettingsOrientationLandScape";
                        MyVars.MainGUI.btnPageSettingsOrientationPortrait.Checked = !section.Landscape;
                        MyVars.MainGUI.btnPageSettingsOrientationLandScape.Checked = section.Landscape;
                        break;

                    default:
                        return MyGlobals.eFunctionResult.NotHandled;
                }

                return MyGlobals.eFunctionResult.Successful;
            }

            private static void setPageFrame(SectionFormat section, TXTextControl.Frame lines, bool on)
            {
                section.PageFrame = on ? section.PageFrame | lines : section.PageFrame & ~lines;
                MyVars.MainGUI.btnPageFrameAll.Checked = section.PageFrame == TXTextControl.Frame.BoxFrame;
            }
        }
    }
}
