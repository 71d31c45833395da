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
        /// <summary>Befehle der Registerkarte Ansicht (cmdView).</summary>
        public static class ViewHandler
        {
            /// <summary>
            /// Returns Cancel without an active editor and NotHandled for unknown button names, so
            /// the caller can offer the command elsewhere.
            /// </summary>
            public static MyGlobals.eFunctionResult View(BaseItem sender)
            {
                TextControl editor = MyVars.CurrentEditors?.SelectedEditor;
                if (editor == null) return MyGlobals.eFunctionResult.Cancel;

                switch (sender.Name)
                {
                    // Zoom: CommandParameter in %
                    case "btnViewZoom025":
                    case "btnViewZoom050":
                    case "btnViewZoom075":
                    case "btnViewZoom100":
                    case "btnViewZoom125":
                    case "btnViewZoom150":
                    case "btnViewZoom200":
                    case "btnViewZoom400":
                    case "btnViewZoom100a":
                        // CommandParameter must hold a whole-number percentage; a non-numeric
                        // value makes Convert.ToInt32 throw.
                        editor.ZoomFactor = Convert.ToInt32(sender.CommandParameter);
                        break;
                    case "btnViewZoomFullPage":
                    case "btnViewZoomPageWidth":
                    case "btnViewZoomTextWidth":
                        // Switch to twips first so page size and margins share the unit of the
                        // visible area.
                        editor.PageUnit = MeasuringUnit.Twips;
                        PageSize page = TextControl2.GetPageSize(editor);
                        PageMargins margins = TextControl2.GetPageMargins(editor);
                        // sichtbare Fläche in Twips (abzüglich eines Rands von 20 Pixeln)
                        double width = (editor.ClientSize.Width - 20) * editor.TwipsPerPixelX();
                        double height = (editor.ClientSize.Height - 20) * editor.TwipsPerPixelY();
                        // Example: 15000 twips visible on a 12000-twip page gives 1.25, so 125%.
                        double factor = width / page.Width;
                        // Full page takes the smaller fit so the whole page shows vertically too.
                        if (sender.Name == "btnViewZoomFullPage") factor = Math.Min(factor, height / page.Height);
                        if (sender.Name == "btnViewZoomTextWidth") factor = width / (page.Width - margins.Left - margins.Right);
                        // Truncates to a whole percentage and never goes below 10, even for a tiny
                        // window.
                        editor.ZoomFactor = Math.Max(10, (int)(factor * 100));
                        break;

                    // Ansichtsmodus
                    case "btnViewPageLayout":
                        setViewMode(editor, sender, ViewMode.PageView);
                        break;
                    case "btnViewPageNormal":
                        setViewMode(editor, sender, ViewMode.Normal);
                        // Normal view also resets the zoom to its parameter.
                        editor.ZoomFactor = Convert.ToInt32(sender.CommandParameter);
                        break;
                    case "btnViewPageFloatingText":
                        setViewMode(editor, sender, ViewMode.FloatingText);
                        break;

                    default:
                        return MyGlobals.eFunctionResult.NotHandled;
                }

                return MyGlobals.eFunctionResult.Successful;
            }

            private static void setViewMode(TextControl editor, BaseItem sender, ViewMode mode)
            {
                editor.ViewMode = mode;
                ((ButtonItem)sender).Checked = true;
            }
        }
    }
}
