/*
 * Attaches a tooltip with a header and a body to a control on a SuperTooltip. SetContent builds
 * the info through setSuperTooltipInfo, which swaps blank texts for placeholder notes and picks
 * texts through a switch. SetContent then sets the header and body to the passed arguments and
 * registers the info with the tooltip.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using AlleTec;
using System.ComponentModel;

namespace TortaVo.Controls
{
    public class SuperTooltip2
    {
        public static void SetContent(SuperTooltip tooltip, IComponent control, string header = null, string body = null)
        {
            SuperTooltipInfo myTip = setSuperTooltipInfo(control, header, body);
            // These assignments replace whatever texts setSuperTooltipInfo chose, including its
            // placeholders for blank input.
            myTip.HeaderText = header;
            myTip.BodyText = body;
            tooltip.SetSuperTooltip(control, myTip);
        }

        private static SuperTooltipInfo setSuperTooltipInfo(IComponent control, string header, string body)
        {
            SuperTooltipInfo stInfo = new SuperTooltipInfo();

            //verhindert leere Info-Elemente
            header = string.IsNullOrWhiteSpace(header) ? "(Header fehlt)" : header;
            body = string.IsNullOrWhiteSpace(body) ? "(Bodytext fehlt)" : body;

            switch (nameof(control))
            {
                case "btnExerciseCalc":
                    stInfo.HeaderText = "Berechnung";
                    stInfo.BodyText = "Berechnet die Aufgabe mit den Variablen unter Einhalten der Randbedingen";
                    break;
                default:
                    stInfo.HeaderText = header;
                    stInfo.BodyText = body;
                    break;
            }
            return stInfo;
        }
    }
}
