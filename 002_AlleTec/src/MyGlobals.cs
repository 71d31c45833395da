using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TXTextControl;

namespace AlleTec
{
      /// <summary>
      /// Globale Werte der Anwendung (Name, Version, Kultur, Ordner) und gemeinsame Aufzählungen.
      /// </summary>
      public static class MyGlobals
      {
            public enum eFunctionResult { None, OK, Cancel, Failed, Error, NotImplemented, NotHandled, Successful, Success, ActionNameNotMatched, Nothing, Proceed }
            public enum eNavigation { First, Last, Random, Previous, Next }
            public enum eSortings { Ascending, AscendingIgnoreCase, Descending, DescendingIgnoreCase }
            public enum eSpecialFile { FileUserDictionary }
            public enum eSpecialFolder { Anwendung, Dokumente }

            /// <summary>
            /// Assembly, an die der Binder von Serialisierer alle Typen bindet (Standard: die gestartete Anwendung).
            /// </summary>
            public static Assembly MainAssembly { get; set; } = Assembly.GetEntryAssembly() ?? typeof(MyGlobals).Assembly;

            /// <summary>
            /// Hauptfenster: das zuerst geöffnete Formular; Besitzer der Meldungen.
            /// </summary>
            public static Form MainForm => Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;

            public static string Name => MainAssembly.GetName().Name;
            public static string Version => MainAssembly.GetName().Version.ToString();
            public static string Title => Name + " " + MainAssembly.GetName().Version.Major;

            public static bool IsDevelopMode { get; set; }

            public static CultureInfo Culture { get; set; } = CultureInfo.GetCultureInfo("de-DE");

            private static TextControl hiddenEditor;
            /// <summary>
            /// Unsichtbarer Editor zum Messen, Umwandeln und Speichern, ohne den Editor des Benutzers zu berühren.
            /// </summary>
            public static TextControl HiddenEditor
            {
                  get
                  {
                        if (hiddenEditor == null || hiddenEditor.IsDisposed)
                        {
                              hiddenEditor = new TextControl();
                              hiddenEditor.CreateControl();
                        }
                        return hiddenEditor;
                  }
            }

            public static string GetSpecialFolder(eSpecialFolder folder = eSpecialFolder.Anwendung)
            {
                  switch (folder)
                  {
                        case eSpecialFolder.Dokumente:
                              return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                        default:
                              return AppDomain.CurrentDomain.BaseDirectory;
                  }
            }

            /// <summary>
            /// Dateien des Benutzers liegen unter ApplicationData\Name; der Ordner wird angelegt.
            /// </summary>
            public static string GetSpecialFile(eSpecialFile file)
            {
                  string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Name);
                  Directory.CreateDirectory(folder);
                  switch (file)
                  {
                        case eSpecialFile.FileUserDictionary:
                        default:
                              return Path.Combine(folder, "Benutzerwörterbuch.dic");
                  }
            }
      }

      public static class MyStrings
      {
            public const string Space = " ";
            public const string NBS = "\u00A0";
            public const string NNBSP = "\u202F";
            public const string NBH = "\u2011";
            public const string Ellipsis = "…";
            /// <summary>Zeilenumbruch ohne neuen Absatz</summary>
            public const string LineTab = "\v";
            public const string EqualSpaced = " = ";
      }
}
