using System.IO;
using System.Windows.Forms;

namespace AlleTec
{
      /// <summary>
      /// Datei-Dialoge mit festen Filtern; geben den gewählten Pfad zurück oder null bei Abbruch.
      /// </summary>
      public static class ShowFileDialog
      {
            public enum eFileNameFilter { SaveTexts, LoadTexts, LoadImagesRaw, Html, Project, Exercise, Worksheet }

            /// <summary>
            /// Filters are pairs of description and pattern separated by '|'; several patterns in
            /// one entry are separated by ';'. The first entry is preselected, e.g. .tx when saving
            /// texts.
            /// </summary>
            private static string getFilter(eFileNameFilter filter)
            {
                  switch (filter)
                  {
                        case eFileNameFilter.SaveTexts:
                              return "TX-Dokument|*.tx|Rich Text|*.rtf|Word 97-2003|*.doc|HTML|*.htm;*.html|Text|*.txt";
                        case eFileNameFilter.LoadTexts:
                              return "Alle Texte|*.tx;*.txc;*.rtf;*.doc;*.dot;*.docx;*.dotm;*.htm;*.html;*.txt;*.asc;*.log;*.pdf|TX-Dokument|*.tx;*.txc|Rich Text|*.rtf|Word|*.doc;*.dot;*.docx;*.dotm|HTML|*.htm;*.html|Text|*.txt;*.asc;*.log|PDF|*.pdf";
                        case eFileNameFilter.LoadImagesRaw:
                              return "Bilder|*.bmp;*.tif;*.tiff;*.wmf;*.png;*.jpg;*.jpeg;*.gif;*.emf";
                        case eFileNameFilter.Html:
                              return "HTML|*.html;*.htm";
                        case eFileNameFilter.Project:
                              return "Aufgabenprojekt|*.mpsp";
                        case eFileNameFilter.Exercise:
                              return "Aufgabe|*.mpse";
                        case eFileNameFilter.Worksheet:
                              return "Aufgabenblatt|*.mpsw";
                        // Reached only for values outside the declared members.
                        default:
                              return "Alle Dateien|*.*";
                  }
            }

            public static string SaveFileDialog2(eFileNameFilter filter, string initialFile = null, bool overwritePrompt = true)
            {
                  using (var dialog = new SaveFileDialog { Filter = getFilter(filter), OverwritePrompt = overwritePrompt })
                  {
                        // A path is split so the dialog opens in its folder with the name
                        // prefilled; blank input keeps the dialog defaults.
                        if (!string.IsNullOrWhiteSpace(initialFile))
                        {
                              dialog.InitialDirectory = Path.GetDirectoryName(initialFile);
                              dialog.FileName = Path.GetFileName(initialFile);
                        }
                        return dialog.ShowDialog(MyGlobals.MainForm) == DialogResult.OK ? dialog.FileName : null;
                  }
            }

            public static string OpenFileDialog2(eFileNameFilter filter)
            {
                  // CheckFileExists makes the dialog accept only an existing file.
                  using (var dialog = new OpenFileDialog { Filter = getFilter(filter), CheckFileExists = true })
                        return dialog.ShowDialog(MyGlobals.MainForm) == DialogResult.OK ? dialog.FileName : null;
            }
      }
}
