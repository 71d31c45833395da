using System;
using System.Windows.Forms;

namespace TortaVo
{
    static class Program
    {
        /// <summary>Programmstart: erstes Argument (Projekt- oder Aufgabendatei) merken und Hauptfenster öffnen.</summary>
        [STAThread]
        static void Main(string[] args)
        {
            MyVars.StartArg = args.Length > 0 ? args[0] : null;
            Application.Run(MyVars.MainGUI = new MainView());
        }
    }
}
