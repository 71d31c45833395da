/*
 * Provides the common base for every element: an internal unique Name, a display name kept unique
 * among its siblings, change notification and a dirty state, a lock check, and deep copying. Every
 * notifying property setter calls OnPropertyChanged, which sets DirtyFlag, and DirtyFlag passes a
 * true value up through each Basic parent. Display names are checked in three steps: getSiblings
 * picks the set of names that must differ, GetNextDisplayName numbers a prefix until it is free,
 * and CheckDisplayName cleans, validates or renumbers a requested name. The parent link is not
 * serialized, so after a copy or a load it has to be restored by GetCopy and RefreshParents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using AlleTec;
using AlleTec.Extensions;
using TortaVo.Forms;

namespace TortaVo.Core
{
    /// <summary>
    /// Basisklasse aller Elemente (Variable, Gleichung, Text, Aufgabe, Projekt, Aufgabenblatt)
    /// </summary>
    [Serializable]
    public class Basic : IIdentifier, INotifyPropertyChanged
    {
        /// <summary>
        /// Bit flags that can be combined: GAP is another name for ValueGap, and FULLGAP (8 | 16 =
        /// 24) blanks out both the value and the unit.
        /// </summary>
        [Flags]
        public enum eDisplayFormats
        {
            None = 0,
            Value = 1,
            VALUE_UNIT = 2,
            DisplayName = 4,
            ValueGap = 8,
            GAP = ValueGap,
            UnitGap = 16,
            FULLGAP = ValueGap | UnitGap,
            EquationResult = 32
        }

        public enum eMember
        {
            Name,
            DisplayName,
            GuidTemplate
        }

        /// <summary>
        /// The field: target keeps the event's delegate field out of serialization, so subscribers
        /// are neither saved nor copied with the element.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        // Der Parent wird nicht serialisiert (sonst würde jede Kopie das ganze Projekt mitnehmen), RefreshParents stellt ihn wieder her
        [NonSerialized]
        private object _parent = null;
        /// <summary>
        /// Tag is runtime-only: it is neither saved nor carried into a copy made by GetCopy.
        /// </summary>
        [NonSerialized]
        private object _tag = null;
        /// <summary>
        /// This field is serialized, so a file keeps whatever dirty state was current when it was
        /// written; Save clears it first and Load clears it again on the loaded root.
        /// </summary>
        private bool _dirtyFlag = false;
        private bool _enabled = true;
        private bool _isLocked = false;
        private string _displayName = string.Empty;
        private string _note = string.Empty;
        private float _pointsMax = 0;
        private eDisplayFormats _displayFormat = eDisplayFormats.Value;

        #region Eigenschaften
        /// <summary>
        /// Set only by SetNewName, which the constructor calls; it is hidden from the property
        /// grid, unlike DisplayName.
        /// </summary>
        [Browsable(false)]
        public string Name { get; private set; }

        [Category("Allgemeine Eigenschaften"), DisplayName("Name"), Description("Anzeigename des Elements")]
        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; OnPropertyChanged("DisplayName"); }
        }

        /// <summary>
        /// Each new instance gets a fresh GUID; a serialization copy keeps the source's value, and
        /// Variable.CopyProperties skips it.
        /// </summary>
        [Browsable(false)]
        public string GuidTemplate { get; private set; } = Guid.NewGuid().ToString();

        [Browsable(false)]
        public string Version { get; private set; } = "1.0";

        [Browsable(false)]
        public DateTime DateCreated { get; set; } = DateTime.Now;

        [Browsable(false)]
        public object Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        [Browsable(false)]
        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        /// <summary>
        /// Änderungsstatus; eine Änderung wird an den Parent weitergegeben
        /// </summary>
        [Browsable(false)]
        public bool DirtyFlag
        {
            get { return _dirtyFlag; }
            set
            {
                _dirtyFlag = value;
                // Only a change to true is passed upward, so clearing the flag never clears the
                // parent. The parent != this test stops an element that is its own parent from
                // recursing forever. The call chains through each Basic ancestor, so a change in a
                // variable also marks its exercise and that exercise's parent.
                if (value && _parent is Basic parent && parent != this) parent.DirtyFlag = true;
            }
        }

        [Category("Allgemeine Eigenschaften"), DisplayName("Aktiviert"), Description("Nur aktivierte Elemente werden berechnet und ausgegeben")]
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; OnPropertyChanged("Enabled"); }
        }

        [Category("Allgemeine Eigenschaften"), DisplayName("Gesperrt"), Description("Gesperrte Elemente werden nicht verändert")]
        public bool IsLocked
        {
            get { return _isLocked; }
            set { _isLocked = value; OnPropertyChanged("IsLocked"); }
        }

        /// <summary>
        /// Wert ist für die laufende Berechnung festgelegt (wird nicht gespeichert)
        /// </summary>
        [Browsable(false)]
        public bool IsValueFixed { get; set; } = false;

        [Category("Allgemeine Eigenschaften"), DisplayName("Notiz"), Description("Notiz zu diesem Element")]
        public string Note
        {
            get { return _note; }
            set { _note = value; OnPropertyChanged("Note"); }
        }

        [Category("Allgemeine Eigenschaften"), DisplayName("Punkte"), Description("Anzahl der maximal erreichbaren Punkte")]
        public float PointsMax
        {
            get { return _pointsMax; }
            // Unlike the other setters, this one returns early when the value is unchanged, so
            // assigning the same points neither marks the element dirty nor raises
            // PropertyChanged.
            set { if (_pointsMax == value) return; _pointsMax = value; OnPropertyChanged("PointsMax"); }
        }

        [Category("Display"), DisplayName("Ausgabeformat"), Description("Standardformat für die Ausgabe im Feld")]
        public eDisplayFormats DisplayFormat
        {
            get { return _displayFormat; }
            set { _displayFormat = value; OnPropertyChanged("DisplayFormat"); }
        }
        #endregion

        /// <summary>
        /// The parent is stored before GetNextDisplayName runs, because getSiblings reads _parent
        /// to find the names already in use. The name goes straight into the field, so construction
        /// raises no event and does not set DirtyFlag.
        /// </summary>
        protected Basic(object parent)
        {
            _parent = parent;
            SetNewName();
            _displayName = GetNextDisplayName(null);
        }

        /// <summary>
        /// DirtyFlag is set before the event is raised, so handlers already see the element, and
        /// its parents, as changed.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            DirtyFlag = true;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// neuer eindeutiger (interner) Name
        /// </summary>
        public void SetNewName()
        {
            // Combines the runtime type name with the GUID in "N" format (32 hex digits, no
            // dashes), for example Variable_ followed by 32 hex characters. Calling it again
            // replaces the name.
            Name = GetType().Name + "_" + Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Präfix der Anzeigenamen je Elementtyp
        /// </summary>
        public static string GetDisplayNamePrefix(Basic element)
        {
            // Matches the runtime type name exactly, so a null element or any other type name
            // falls through to "E".
            switch (element?.GetType().Name)
            {
                case "Variable": return "V";
                case "Equation": return "G";
                case "TextContent": return "T";
                case "Exercise": return "Aufgabe";
                case "Project": return "Projekt";
                case "Worksheet": return "Aufgabenblatt";
                default: return "E";
            }
        }

        /// <summary>
        /// Elemente, deren Anzeigenamen sich von diesem unterscheiden müssen
        /// </summary>
        private IEnumerable<Basic> getSiblings()
        {
            // Project has no siblings, so any project name is accepted. An element whose parent
            // matches none of the branches also ends up with the empty list.
            IEnumerable<Basic> list = Enumerable.Empty<Basic>();
            if (this is Project) return list;
            if (this is Worksheet)
            {
                if (_parent is Project p) list = p.Worksheets;
            }
            else if (this is Exercise)
            {
                if (_parent is Project p) list = p.Exercises;
            }
            else if (_parent is Exercise e)
            {
                // Variablen, Texte und Gleichungen teilen sich einen Namensraum (Gleichungstexte, Felder)
                list = e.Variables.Cast<Basic>().Concat(e.TextContents).Concat(e.Equations);
            }
            // The element itself is excluded, so keeping or re-entering its own current name never
            // counts as a clash.
            return list.Where(b => b != this);
        }

        /// <summary>
        /// Uses the IsLike extension from AlleTec.Extensions to compare each sibling's DisplayName
        /// with the candidate.
        /// </summary>
        private bool isDisplayNameUsed(string displayName) => getSiblings().Any(b => b.DisplayName.IsLike(displayName));

        /// <summary>
        /// nächster freier Anzeigename aus Präfix und laufender Nummer (z.B. V1, V2 ...)
        /// </summary>
        public string GetNextDisplayName(string prefix)
        {
            // A blank prefix is replaced by the type prefix. The loop returns the lowest free
            // number: with V1 and V3 taken, V2 is returned; with V1 and V2 taken, V3 is returned.
            if (string.IsNullOrWhiteSpace(prefix)) prefix = GetDisplayNamePrefix(this);
            int i = 1;
            while (isDisplayNameUsed(prefix + i)) i++;
            return prefix + i;
        }

        /// <summary>
        /// prüft und setzt einen Anzeigenamen.
        /// automatic = false: der Benutzer wird nach dem Namen gefragt, ein schon vergebener Name wird abgelehnt.
        /// automatic = true: ein vergebener Name wird durch eine Nummer eindeutig gemacht.
        /// </summary>
        /// <returns>true, wenn der Name gesetzt wurde</returns>
        public bool CheckDisplayName(string displayName = null, bool automatic = false)
        {
            // In manual mode the dialog is seeded with the given name or, if none is given, the
            // current one; cancelling returns false and leaves DisplayName unchanged.
            if (!automatic)
            {
                displayName = askDisplayName(displayName ?? DisplayName);
                if (displayName == null) return false;
            }
            // A blank name in automatic mode keeps the current DisplayName, which is then still
            // cleaned and checked below.
            if (string.IsNullOrWhiteSpace(displayName)) displayName = DisplayName;
            displayName = displayName.Trim();

            // Variablen, Texte und Gleichungen werden in Gleichungen verwendet: nur Buchstaben, Ziffern und _
            if (_parent is Exercise && !(this is BasicExercise))
                displayName = Regex.Replace(displayName, @"[^\p{L}\d_]", string.Empty);
            // Children of an Exercise lose every character that is not a letter, digit or
            // underscore, so "Länge (m)" becomes "Längem". If nothing is left, the type prefix
            // such as "V" is used.
            if (string.IsNullOrWhiteSpace(displayName)) displayName = GetDisplayNamePrefix(this);

            // In manual mode a clash is rejected with a warning. In automatic mode trailing digits
            // are stripped and the next free number is taken: "V3" in use gives prefix "V" and the
            // lowest free V number, while "12" strips to empty and falls back to the type prefix.
            if (isDisplayNameUsed(displayName))
            {
                if (!automatic)
                {
                    ShowMessage.Warning("Der Name " + displayName.AddHtmlTag("b") + " ist bereits vergeben.");
                    return false;
                }
                string prefix = Regex.Replace(displayName, @"\d+$", string.Empty);
                if (prefix.Length == 0) prefix = GetDisplayNamePrefix(this);
                displayName = GetNextDisplayName(prefix);
            }

            // Assigned through the property, so the change raises PropertyChanged and marks the
            // element and its parents dirty.
            DisplayName = displayName;
            return true;
        }

        /// <summary>
        /// Returns null on cancel, and also when every line is blank; in both cases
        /// CheckDisplayName returns false.
        /// </summary>
        private static string askDisplayName(string displayName)
        {
            using (frmInputValuesTexts f = new frmInputValuesTexts(new[] { displayName }))
            {
                f.Text = "Name";
                if (f.ShowDialog(MyVars.MainGUI) != DialogResult.OK) return null;
                return f.Lines().FirstOrDefault(l => !string.IsNullOrWhiteSpace(l));
            }
        }

        /// <summary>
        /// Elemente mit IsLocked können nicht geändert werden
        /// </summary>
        public bool IsChangeable()
        {
            // Besides answering, a locked element shows an information message, so callers can
            // call this just before changing something and stop on false.
            if (!IsLocked) return true;
            ShowMessage.Information(DisplayName.AddHtmlTag("b") + " ist gesperrt und kann nicht geändert werden.");
            return false;
        }

        /// <summary>
        /// tiefe Kopie; der Parent wird übernommen, refreshParents verweist die Kinder auf die Kopie
        /// </summary>
        public object GetCopy(bool refreshParents)
        {
            // Parent is not serialized, so the copy is given the same parent reference as the
            // source; the copy is not added to any of that parent's lists here. With
            // refreshParents, a BasicExercise copy points its children back at the copy, not at
            // the source.
            Basic copy = Serialisierer.GetCopy<Basic>(this);
            if (copy == null) return null;
            copy.Parent = Parent;
            if (refreshParents && copy is BasicExercise basicExercise) basicExercise.RefreshParents();
            return copy;
        }
    }
}
