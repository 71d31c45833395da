using AlleTec;
using DevComponents.DotNetBar;
using TortaVo.Core;

namespace TortaVo
{
    public static partial class MainControler
    {
        /// <summary>Datei- und Projektbefehle (cmdMain, cmdMainPropertyGrid).</summary>
        public static class MainHandler
        {
            public static MyGlobals.eFunctionResult Main(BaseItem sender)
            {
                return MyGlobals.eFunctionResult.NotHandled;
            }

            public static MyGlobals.eFunctionResult MainPropertyGrid(BaseItem sender)
            {
                return MyGlobals.eFunctionResult.NotHandled;
            }

            public static MyGlobals.eFunctionResult SaveContextElement(BaseItem sender)
            {
                return MyGlobals.eFunctionResult.NotHandled;
            }

            public static MyGlobals.eFunctionResult ExportElementToHTML(BasicExercise element)
            {
                //Exportoptionen abfragen und an den HTML-Export weitergeben (SendMode des Dialogs = Sendmode des Exports)
                using (var frm = new Forms.frmExportToHTML(element))
                {
                    if (frm.ShowDialog(MyVars.MainGUI) != System.Windows.Forms.DialogResult.OK)
                        return MyGlobals.eFunctionResult.Cancel;

                    ControlTools.TextControlToHTML.ShowSolution = frm.ShowSolution;
                    ControlTools.TextControlToHTML.SolutionPassword = frm.SolutionPassword;
                    ControlTools.TextControlToHTML.ShowFeedback = frm.ShowFeedback;
                    ControlTools.TextControlToHTML.ShowInputformat = frm.ShowInputformat;
                    ControlTools.TextControlToHTML.Sendmode = frm.SendMode;
                    ControlTools.TextControlToHTML.Email = frm.Email;
                    ControlTools.TextControlToHTML.ExportToHTML(frm.Container);
                }
                return MyGlobals.eFunctionResult.Successful;
            }
        }
    }
}
