using System.Globalization;
using TortaVo.Core;
using TortaVo.UserControls;

namespace TortaVo
{
    /// <summary>
    /// Programmweite Zustände: Kontext, aktuelles Element, Editoren, Projekt und Hauptfenster.
    /// </summary>
    public static class MyVars
    {
        /// <summary>Kontexte des Hauptfensters (welche Registerkarten und Editoren sichtbar sind).</summary>
        public enum eContextType
        {
            Splash,
            Project,
            Exercise,
            Worksheet,
            Editor
        }

        /// <summary>Die drei Editoren einer Editorgruppe.</summary>
        public enum eEditorType
        {
            None,
            Exercise,
            Solution,
            Note
        }

        /// <summary>Hauptfenster des Programms.</summary>
        public static MainView MainGUI { get; set; }

        /// <summary>Programmstartargument (Projekt- oder Aufgabendatei).</summary>
        public static string StartArg { get; set; }

        /// <summary>Sprache/Kultur des Programms (Wörterbuch, Zahlenformate).</summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>Wahr, solange das Programm startet.</summary>
        public static bool IsStartingProcess { get; set; }

        /// <summary>Unterdrückt das Aktualisieren der Oberfläche (und Tastatureingaben in den Editoren).</summary>
        public static bool SuspendUpdateUI { get; set; }

        private static eContextType _currentContextType = eContextType.Splash;
        /// <summary>Aktueller Kontext. Das Setzen schaltet das Hauptfenster um (MainView.SetContext).</summary>
        public static eContextType CurrentContextType
        {
            get { return _currentContextType; }
            set
            {
                eContextType previousContextType = _currentContextType;
                _currentContextType = value;
                MainGUI.SetContext(value, previousContextType);
            }
        }

        /// <summary>Element, das gerade in den Editoren bearbeitet wird (Projekt, Aufgabenblatt, Aufgabe).</summary>
        public static Basic CurrentElement { get; set; }

        /// <summary>Editorgruppe des aktuellen Kontexts.</summary>
        public static EditorTools CurrentEditors { get; set; }

        private static Project _currentProject;
        /// <summary>Aktuelles Aufgabenprojekt; ohne geöffnetes Projekt ein neues, leeres.</summary>
        public static Project CurrentProject
        {
            get
            {
                if (_currentProject == null) _currentProject = new Project();
                return _currentProject;
            }
            set { _currentProject = value; }
        }

        /// <summary>Startwerte setzen (aus dem Konstruktor des Hauptfensters).</summary>
        public static void Initialize()
        {
            Culture = AlleTec.MyGlobals.Culture;
            IsStartingProcess = true;
            SuspendUpdateUI = false;
            _currentContextType = eContextType.Splash;
            CurrentElement = null;
            CurrentEditors = null;
            _currentProject = null;
        }
    }

    /// <summary>Statische Importe (using static) der Benutzersteuerelemente.</summary>
    public static class AllMyVars
    {
    }

    /// <summary>Statische Importe (using static) der Benutzersteuerelemente.</summary>
    public static class Translations
    {
    }
}
