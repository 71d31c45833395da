using AlleTec;
using DevComponents.DotNetBar;
using TXTextControl;

namespace TortaVo
{
    public static partial class MainControler
    {
        /// <summary>Befehle der Tabellentools (cmdTable).</summary>
        public static class TableHandler
        {
            public static MyGlobals.eFunctionResult Tables(BaseItem sender)
            {
                return MyGlobals.eFunctionResult.NotHandled;
            }

            /// <summary>Auswahlraster der Schaltfläche "Tabelle einfügen" beim Öffnen vorbereiten.</summary>
            public static void InsertTable_PopupOpen(TextControl editor)
            {
            }

            /// <summary>Ausrichtungsschaltflächen der Tabellenzellen an die aktuelle Zelle anpassen.</summary>
            public static void UpdateTableCellAlignmentButtons(TextControl editor)
            {
            }
        }
    }
}
