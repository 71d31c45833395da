using System;
using AlleTec;
using DevComponents.DotNetBar;

namespace TortaVo
{
    /// <summary>
    /// Steuerung der Ribbon-Befehle: MainView.COMMANDS_Executed reicht jedes Element an den Handler
    /// seines Befehls weiter. Kopf-/Fußzeilen (cmdHeaderFooter) und Rahmen (cmdImage) werden hier behandelt.
    /// </summary>
    public static partial class MainControler
    {
        /// <summary>Befehle der Kopf- und Fußzeilentools (cmdHeaderFooter).</summary>
        public static MyGlobals.eFunctionResult HeaderFooter(BaseItem sender)
        {
            return MyGlobals.eFunctionResult.NotHandled;
        }

        /// <summary>Befehle der Rahmentools (cmdImage).</summary>
        public static MyGlobals.eFunctionResult Frame(BaseItem sender)
        {
            return MyGlobals.eFunctionResult.NotHandled;
        }

        /// <summary>Optionen der Kopf- und Fußzeilen (erste Seite, gerade/ungerade Seiten) geändert.</summary>
        public static void HeaderFooterOptions_Clicked(object sender, EventArgs e)
        {
        }

        /// <summary>Position der Kopf- oder Fußzeile geändert.</summary>
        public static void HeaderFooterPosition_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>Breite oder Höhe des ausgewählten Rahmens geändert.</summary>
        public static void DoubleInputFrameSize_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>Ein Rahmen des Editors wurde ausgewählt oder in der Größe geändert.</summary>
        public static void Editor_FrameSelectedAndSized(object sender, EventArgs e)
        {
        }

        /// <summary>Kopf- oder Fußzeile des Editors wurde aktiviert.</summary>
        public static void Editor_HeaderFooterActivated(object sender, EventArgs e)
        {
        }

        /// <summary>Kopf- oder Fußzeile des Editors wurde deaktiviert.</summary>
        public static void Editor_HeaderFooterDeactivated(object sender, EventArgs e)
        {
        }
    }
}
