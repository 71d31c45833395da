using AlleTec;
using DevComponents.DotNetBar;

namespace TortaVo
{
    public static partial class MainControler
    {
        /// <summary>Befehle der Registerkarte Einfügen (cmdInsert).</summary>
        public static class InsertHandler
        {
            public static MyGlobals.eFunctionResult Insert(BaseItem sender)
            {
                return MyGlobals.eFunctionResult.NotHandled;
            }

            /// <summary>Schaltflächen der Formen-Galerie (btnInsertShape_*) einrichten.</summary>
            public static void InitShapesButton()
            {
            }
        }
    }
}
