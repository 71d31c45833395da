using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using AlleTec;
using DevComponents.DotNetBar;

namespace TortaVo
{
    /// <summary>
    /// Einstellungen der Bedienelemente (Ansichtsoptionen, Ausgabevorlage, Farbschema), die das Hauptfenster
    /// beim Schließen speichert und beim nächsten Start wieder einliest.
    /// </summary>
    public static class UserSettings
    {
        /// <summary>Datei der Einstellungen (im Benutzerordner, neben dem Benutzerwörterbuch).</summary>
        public static string FileControlSettings
        {
            get
            {
                // The settings file lives in the same folder as the user dictionary, so moving
                // that file moves this one too.
                string folder = Path.GetDirectoryName(MyGlobals.GetSpecialFile(MyGlobals.eSpecialFile.FileUserDictionary));
                return Path.Combine(folder, "ControlSettings.xml");
            }
        }

        /// <summary>
        /// Control names are the keys in the file; renaming a control makes its stored state be
        /// ignored on the next read.
        /// </summary>
        private static CheckBoxItem[] checkBoxes(MainView gui) => new[]
        {
            gui.chkViewLinealHorizontal, gui.chkViewLinealVertical, gui.chkViewLinealStatus,
            gui.chkViewCharObjectAnchor, gui.chkViewCharForcedLineBreak, gui.chkViewCharForcedPageBreak,
            gui.chkViewCharNonBreakingSpace, gui.chkViewCharTab, gui.chkViewCharTablesGridLines,
            gui.chkViewCharDocumentTargets, gui.chkViewCharTextFrameMarkerLines, gui.chkViewCharDrawingMarkerLines
        };

        private static ButtonItem[] buttons(MainView gui) => new[]
        {
            gui.btnTemplateEmptySheet, gui.btnTemplateDefault12, gui.btnTemplateDefaultSerif12, gui.btnTemplateDefault16
        };

        /// <summary>Gespeicherte Einstellungen der Bedienelemente einlesen (ohne Datei bleibt alles, wie es ist).</summary>
        public static void ReadControlSettings()
        {
            MainView gui = MyVars.MainGUI;
            if (!File.Exists(FileControlSettings)) return;

            try
            {
                XElement root = XElement.Load(FileControlSettings);
                foreach (XElement element in root.Elements("Control"))
                {
                    string name = (string)element.Attribute("Name");
                    // Throws if the attribute is missing or is not "true"/"false"; the catch then
                    // shows the error, and controls already set keep their new state.
                    bool isChecked = (bool)element.Attribute("Checked");
                    CheckBoxItem chk = checkBoxes(gui).FirstOrDefault(c => c.Name == name);
                    if (chk != null) chk.Checked = isChecked;
                    // Each entry is tried against both lists, so one name can set a check box and
                    // a button alike.
                    ButtonItem btn = buttons(gui).FirstOrDefault(b => b.Name == name);
                    if (btn != null) btn.Checked = isChecked;
                }

                // The style is applied only after all controls; Enum.Parse is case-sensitive and
                // throws on an unknown name.
                string style = (string)root.Element("Style");
                if (!string.IsNullOrEmpty(style))
                    gui.styleMain.ManagerStyle = (eStyle)Enum.Parse(typeof(eStyle), style);
            }
            catch (Exception ex)
            {
                ShowMessage.Error(ex);
            }
        }

        /// <summary>Einstellungen der Bedienelemente speichern (beim Schließen des Hauptfensters).</summary>
        public static void SaveControlSettings()
        {
            MainView gui = MyVars.MainGUI;
            XElement root = new XElement("ControlSettings",
                checkBoxes(gui).Select(c => new XElement("Control", new XAttribute("Name", c.Name), new XAttribute("Checked", c.Checked))),
                buttons(gui).Select(b => new XElement("Control", new XAttribute("Name", b.Name), new XAttribute("Checked", b.Checked))),
                new XElement("Style", gui.styleMain.ManagerStyle.ToString()));

            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FileControlSettings));
                root.Save(FileControlSettings);
            }
            catch (Exception ex)
            {
                ShowMessage.Error(ex);
            }
        }
    }
}
