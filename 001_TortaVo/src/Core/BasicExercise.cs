/*
 * Extends Basic with the shared metadata of exercises, projects and worksheets, a fixed catalogue
 * of subjects and sub-subjects, parent repair after loading or copying, and file handling. Load
 * resolves a file name (through a dialog if none is given), checks that the file exists, its
 * extension and the runtime type, deserializes through Serialisierer, then restores parent links
 * and clears the dirty state. Save decides whether a dialog is needed, clears DirtyFlag, writes
 * the file, and rolls back Filename and DirtyFlag if writing fails. The three small switch helpers
 * map a type name to its extension, dialog filter and German label, and they treat every name
 * other than Project and Exercise as a worksheet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

using AlleTec;
using AlleTec.Extensions;

namespace TortaVo.Core
{
    /// <summary>
    /// Basisklasse von Aufgabe, Projekt und Aufgabenblatt: Metadaten, Dokumente, Laden und Speichern
    /// </summary>
    [Serializable]
    public class BasicExercise : Basic, IFileHandler
    {
        /// <summary>
        /// None = 0 is the default used for new elements.
        /// </summary>
        public enum eLevel
        {
            None = 0,
            Grundschule,
            Unterstufe,
            Mittelstufe,
            Oberstufe,
            Hochschule
        }

        /// <summary>
        /// The catalogue is static, so it is never saved with an element; GetSubjects returns its
        /// keys in the dictionary's enumeration order.
        /// </summary>
        private static readonly Dictionary<string, string[]> subjects = new Dictionary<string, string[]>
        {
            { "Mathematik", new[] { "Arithmetik", "Algebra", "Geometrie", "Analysis", "Stochastik" } },
            { "Physik", new[] { "Mechanik", "Elektrizitätslehre", "Optik", "Wärmelehre", "Akustik" } },
            { "Chemie", new[] { "Allgemeine Chemie", "Anorganische Chemie", "Organische Chemie" } },
            { "Biologie", new[] { "Zellbiologie", "Genetik", "Ökologie" } },
            { "Informatik", new[] { "Algorithmen", "Programmierung", "Datenbanken" } },
            { "Technik", new[] { "Elektrotechnik", "Maschinenbau" } },
            { "Wirtschaft", new[] { "Rechnungswesen", "Volkswirtschaft" } }
        };

        private string _title = string.Empty;
        private string _titleSolution = string.Empty;
        private string _instructions = string.Empty;
        private string _instructionsForHTML = string.Empty;
        private string _remarks = string.Empty;
        private string _subject = string.Empty;
        private string _subSubject = string.Empty;
        private string _topic = string.Empty;
        private eLevel _level = eLevel.None;
        private string _author = string.Empty;
        private string _institute = string.Empty;
        private string _studentGroup = string.Empty;
        private string _studentGroupID = string.Empty;
        /// <summary>
        /// Document content kept as raw bytes; like the metadata, each setter raises
        /// PropertyChanged and so marks the element dirty.
        /// </summary>
        private byte[] _streamExercise = null;
        private byte[] _streamSolution = null;
        private byte[] _streamNote = null;

        #region Eigenschaften
        [Category("Metadaten"), DisplayName("Titel"), Description("Titel im Aufgabenblatt")]
        public string Title { get { return _title; } set { _title = value; OnPropertyChanged("Title"); } }

        [Category("Metadaten"), DisplayName("Titel (Lösung)"), Description("Titel im Lösungsblatt")]
        public string TitleSolution { get { return _titleSolution; } set { _titleSolution = value; OnPropertyChanged("TitleSolution"); } }

        [Category("Metadaten"), DisplayName("Arbeitsanweisung"), Description("Anweisung, die vor dem Aufgabentext ausgegeben wird")]
        public string Instructions { get { return _instructions; } set { _instructions = value; OnPropertyChanged("Instructions"); } }

        [Category("Metadaten"), DisplayName("Arbeitsanweisung (HTML)"), Description("Anweisung für die HTML-Ausgabe")]
        public string InstructionsForHTML { get { return _instructionsForHTML; } set { _instructionsForHTML = value; OnPropertyChanged("InstructionsForHTML"); } }

        [Category("Metadaten"), DisplayName("Bemerkungen"), Description("Bemerkungen, die nach dem Aufgabentext ausgegeben werden")]
        public string Remarks { get { return _remarks; } set { _remarks = value; OnPropertyChanged("Remarks"); } }

        [Category("Metadaten"), DisplayName("Fach"), Description("Schulfach")]
        public string Subject { get { return _subject; } set { _subject = value; OnPropertyChanged("Subject"); } }

        [Category("Metadaten"), DisplayName("Teilgebiet"), Description("Teilgebiet des Fachs")]
        public string SubSubject { get { return _subSubject; } set { _subSubject = value; OnPropertyChanged("SubSubject"); } }

        [Category("Metadaten"), DisplayName("Thema"), Description("Thema der Aufgabe(n)")]
        public string Topic { get { return _topic; } set { _topic = value; OnPropertyChanged("Topic"); } }

        [Category("Metadaten"), DisplayName("Stufe"), Description("Zielgruppe")]
        public eLevel Level { get { return _level; } set { _level = value; OnPropertyChanged("Level"); } }

        [Category("Metadaten"), DisplayName("Autor"), Description("Verfasser")]
        public string Author { get { return _author; } set { _author = value; OnPropertyChanged("Author"); } }

        [Category("Metadaten"), DisplayName("Institution"), Description("Schule oder Institution")]
        public string Institute { get { return _institute; } set { _institute = value; OnPropertyChanged("Institute"); } }

        [Category("Metadaten"), DisplayName("Lerngruppe"), Description("Klasse oder Kurs")]
        public string StudentGroup { get { return _studentGroup; } set { _studentGroup = value; OnPropertyChanged("StudentGroup"); } }

        [Category("Metadaten"), DisplayName("Lerngruppen-ID"), Description("Kennung der Klasse oder des Kurses")]
        public string StudentGroupID { get { return _studentGroupID; } set { _studentGroupID = value; OnPropertyChanged("StudentGroupID"); } }

        /// <summary>
        /// A plain auto-property: changing it does not set DirtyFlag. Load and Save keep it
        /// pointing at the file last read or written.
        /// </summary>
        [Browsable(false)]
        public string Filename { get; set; } = string.Empty;

        [Browsable(false)]
        public byte[] StreamExercise { get { return _streamExercise; } set { _streamExercise = value; OnPropertyChanged("StreamExercise"); } }

        [Browsable(false)]
        public byte[] StreamSolution { get { return _streamSolution; } set { _streamSolution = value; OnPropertyChanged("StreamSolution"); } }

        [Browsable(false)]
        public byte[] StreamNote { get { return _streamNote; } set { _streamNote = value; OnPropertyChanged("StreamNote"); } }
        #endregion

        public BasicExercise(object parent)
            : base(parent)
        {
        }

        public static IEnumerable<string> GetSubjects() => subjects.Keys;

        /// <summary>
        /// Teilgebiete eines Fachs; bei einem Teilgebiet die Teilgebiete seines Fachs
        /// </summary>
        public static IEnumerable<string> GetSubSubjects(string subject)
        {
            // A blank argument gives an empty list without a lookup.
            if (string.IsNullOrWhiteSpace(subject)) return Enumerable.Empty<string>();
            // Matches either a subject key or one of its sub-subjects, so "Optik" returns the
            // whole Physik list, including "Optik" itself.
            var item = subjects.FirstOrDefault(s => s.Key.IsLike(subject) || s.Value.Any(v => v.IsLike(subject)));
            // With no match, FirstOrDefault returns a default pair whose Value is null, which
            // becomes an empty sequence.
            return item.Value ?? Enumerable.Empty<string>();
        }

        /// <summary>
        /// verweist alle enthaltenen Elemente wieder auf ihre Eltern (nach Laden oder Kopieren)
        /// </summary>
        public void RefreshParents()
        {
            // A project takes ownership of its exercises and worksheets and then recurses into
            // each of them, so one call on the root repairs the whole tree.
            if (this is Project project)
            {
                foreach (Exercise exercise in project.Exercises)
                {
                    exercise.Parent = project;
                    exercise.RefreshParents();
                }
                foreach (Worksheet worksheet in project.Worksheets)
                {
                    worksheet.Parent = project;
                    worksheet.RefreshParents();
                }
            }
            else if (this is Worksheet worksheet)
            {
                // A worksheet with no exercise list is left as it is.
                if (worksheet.Exercises == null) return;
                foreach (Exercise exercise in worksheet.Exercises)
                {
                    // Exercises inside a worksheet point to the worksheet's parent, the project,
                    // not to the worksheet, so their name siblings and dirty propagation are the
                    // project's.
                    exercise.Parent = worksheet.Parent;
                    exercise.RefreshParents();
                }
            }
            else if (this is Exercise exercise)
            {
                // An exercise's variables, equations and texts all point back to it; this is the
                // level that getSiblings and Variable.Parent rely on.
                foreach (Variable variable in exercise.Variables) variable.Parent = exercise;
                foreach (Equation equation in exercise.Equations) equation.Parent = exercise;
                foreach (TextContent textContent in exercise.TextContents) textContent.Parent = exercise;
            }
        }

        /// <summary>
        /// Used by both Load and Save; any unknown type name gets the worksheet extension.
        /// </summary>
        private static string getFileExtension(string typeName)
        {
            switch (typeName)
            {
                case nameof(Project): return Project.FileExtension;
                case nameof(Exercise): return Exercise.FileExtension;
                default: return Worksheet.FileExtension;
            }
        }

        private static ShowFileDialog.eFileNameFilter getFileNameFilter(string typeName)
        {
            switch (typeName)
            {
                case nameof(Project): return ShowFileDialog.eFileNameFilter.Project;
                case nameof(Exercise): return ShowFileDialog.eFileNameFilter.Exercise;
                default: return ShowFileDialog.eFileNameFilter.Worksheet;
            }
        }

        private static string getTypeText(string typeName)
        {
            switch (typeName)
            {
                case nameof(Project): return "Projekt";
                case nameof(Exercise): return "Aufgabe";
                default: return "Aufgabenblatt";
            }
        }

        /// <summary>
        /// lädt ein Projekt, eine Aufgabe oder ein Aufgabenblatt. Ohne Dateinamen wird ein Dateidialog gezeigt.
        /// </summary>
        /// <param name="fileName">Datei; leer = Dateidialog</param>
        /// <param name="typeName">"Project", "Exercise" oder "Worksheet"</param>
        /// <returns>das geladene Element oder null</returns>
        public static BasicExercise Load(string fileName, string typeName)
        {
            // A blank name opens an open-file dialog filtered for the type; cancelling it returns
            // null with no message.
            if (string.IsNullOrWhiteSpace(fileName))
            {
                fileName = ShowFileDialog.OpenFileDialog2(getFileNameFilter(typeName));
                if (string.IsNullOrWhiteSpace(fileName)) return null;
            }

            string typeText = getTypeText(typeName);
            if (!File.Exists(fileName))
            {
                ShowMessage.Warning("Die Datei " + fileName.AddHtmlTag("b") + " wurde nicht gefunden.");
                return null;
            }
            // The extension is checked before anything is deserialized, so a file of the wrong
            // type is never read.
            if (!Path.GetExtension(fileName).IsLike(getFileExtension(typeName)))
            {
                ShowMessage.Warning("Die Datei " + Path.GetFileName(fileName).AddHtmlTag("b") + " ist keine Datei vom Typ " + typeText + " (" + getFileExtension(typeName) + ").");
                return null;
            }

            // If deserialization gives null, the method returns null without a warning of its own.
            object obj = Serialisierer.Load(fileName);
            if (obj == null) return null;
            // The runtime type name must equal typeName exactly, so a file that holds a different
            // element type, or a subclass, is rejected.
            if (!(obj is BasicExercise element) || element.GetType().Name != typeName)
            {
                ShowMessage.Warning("Die Datei " + Path.GetFileName(fileName).AddHtmlTag("b") + " enthält kein(e) " + typeText + ".");
                return null;
            }

            // Loaded children have no parent because Parent is not serialized, so RefreshParents
            // must run before the element is used. DirtyFlag is cleared last, and only on the
            // root; children keep the flags they were saved with.
            element.Filename = fileName;
            element.RefreshParents();
            element.DirtyFlag = false;
            return element;
        }

        /// <summary>
        /// speichert das Element; ohne (passenden) Dateinamen oder bei "Speichern unter" mit Dateidialog
        /// </summary>
        public void Save(bool showDialog)
        {
            // The extension comes from the runtime type, so a Project always saves with the
            // project extension.
            string typeName = GetType().Name;
            string extension = getFileExtension(typeName);
            string fileName = Filename;

            // A dialog appears for Save As, when no file name is known yet, or when the stored
            // name has another extension.
            if (showDialog || string.IsNullOrWhiteSpace(fileName) || !Path.GetExtension(fileName).IsLike(extension))
            {
                // The suggested name is DisplayName plus the extension when no file name exists
                // yet; otherwise it is the old path with its extension replaced.
                string proposal = string.IsNullOrWhiteSpace(fileName) ? DisplayName + extension : Path.ChangeExtension(fileName, extension);
                fileName = ShowFileDialog.SaveFileDialog2(getFileNameFilter(typeName), proposal, true);
                if (string.IsNullOrWhiteSpace(fileName)) return;
                // If the user types a different extension, the correct one is appended rather than
                // replacing it, so "a.txt" becomes "a.txt" plus the type's extension.
                if (!Path.GetExtension(fileName).IsLike(extension)) fileName += extension;
            }

            // DirtyFlag is cleared before writing so that the saved file stores false. If
            // Serialisierer.Save reports failure, the old file name is restored and the element is
            // marked dirty again, which also marks its parents.
            string oldFilename = Filename;
            Filename = fileName;
            DirtyFlag = false;
            if (!Serialisierer.Save<BasicExercise>(this, fileName))
            {
                Filename = oldFilename;
                DirtyFlag = true;
            }
        }
    }
}
