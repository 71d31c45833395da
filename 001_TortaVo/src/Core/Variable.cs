/*
 * Models one value of an exercise as a single decimal with a unit, a range, a step size, rounding
 * and an optional default. How Value is read depends on ContentType: for numbers it is in the
 * chosen unit, for times it is an OLE day count, and for index types it is a 1-based position in
 * ValueTexts or Values. SIValue converts between Value and SI units for calculation. Randomize
 * draws a new value inside Minimum..Maximum, and SetFirstProperties derives a range, increment and
 * rounding from an existing value. ToString formats the value in the culture of the parent
 * exercise and can blank out the value or unit. The unit is persisted only as a quantity-type name
 * and a symbol, and the Unit getter rebuilds the object lazily.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using AlleTec;
using AlleTec.Extensions;
using AlleTec.System2;
using AlleTec.System2.Math2;
using TortaVo.Forms;
using Unit = AlleTec.System2.Math2.UnitsOfMeasurement.Unit;

namespace TortaVo.Core
{
    /// <summary>
    /// Zahl, Zeit oder Textindex mit Einheit, Bereich, Inkrement und Rundung, die zufällig gezogen oder berechnet wird
    /// </summary>
    [Serializable]
    public class Variable : Basic
    {
        public enum eContentType
        {
            Number,
            NumberAsText,
            DateTime,
            ValueAsTextsIndex,
            ValueAsValuesIndex,
            ComplexNumber
        }

        /// <summary>
        /// Sekunden je Tag: Zeitwerte werden als OLE-Datum (Tage) gehalten, der SI-Wert ist in Sekunden
        /// </summary>
        private const decimal secondsPerDay = 86400;

        private decimal _value = 1;
        private decimal _minimum = 1;
        private decimal _maximum = 10;
        private decimal _valueIncrement = 1;
        private bool _isIncremented = false;
        private bool _isRangeChecked = false;
        private bool _isRounded = false;
        private int _decimalPlaces = 2;
        private bool _isRoundTolerable = false;
        private decimal _maxRoundTolerance = 0.001m;
        private decimal? _defaultValue = null;
        private bool _isConstant = false;
        private string _contentType = eContentType.Number.ToString();
        private string _userDisplayFormat = string.Empty;
        private List<string> _valueTexts = new List<string>();
        private List<decimal> _values = new List<decimal>();
        // Die Einheit wird über Größe und Symbol gespeichert, damit die Datei nicht von der Einheitentabelle abhängt
        private string _unitQuantityType = null;
        private string _unitSymbol = null;
        [NonSerialized]
        private Unit _unit = null;

        #region Eigenschaften
        /// <summary>
        /// Hides the untyped Basic.Parent: the getter returns null when the parent is not an
        /// Exercise, and through this reference only an Exercise can be assigned.
        /// </summary>
        public new Exercise Parent
        {
            get { return base.Parent as Exercise; }
            set { base.Parent = value; }
        }

        [Category("Variable"), DisplayName("Inhaltstyp"), Description("Zahl, Zahl als Text, Zeit oder Index für eine Textliste")]
        public eContentType ContentType
        {
            // Stored as text; a missing or unrecognised value, matched ignoring case, reads as
            // Number.
            get { return Enum.TryParse(_contentType, true, out eContentType t) ? t : eContentType.Number; }
            set { _contentType = value.ToString(); OnPropertyChanged("ContentType"); }
        }

        [Category("Variable"), DisplayName("Wert"), Description("Aktueller Wert in der gewählten Einheit")]
        public decimal Value
        {
            get { return _value; }
            set { _value = value; OnPropertyChanged("Value"); }
        }

        /// <summary>
        /// Wert in SI-Einheiten (damit rechnet der Parser). Eine Konstante kann kein Ergebnis aufnehmen.
        /// </summary>
        [Category("Variable"), DisplayName("SI-Wert"), Description("Wert in SI-Einheiten")]
        public decimal SIValue
        {
            get
            {
                // Times are stored in days, so 0.5 days gives an SI value of 0.5 × 86400 = 43200
                // seconds. Other content types use the unit's ToSI conversion, or no conversion
                // when there is no unit.
                if (ContentType == eContentType.DateTime) return Value * secondsPerDay;
                return Unit == null ? Value : Unit.ToSI(Value);
            }
            set
            {
                // A constant rejects any calculated value with an exception, so a calculation
                // cannot overwrite it; the setter converts back in the reverse direction of the
                // getter.
                if (IsConstant()) throw new Exception("CnstVal");
                if (ContentType == eContentType.DateTime) Value = value / secondsPerDay;
                else Value = Unit == null ? value : Unit.FromSI(value);
            }
        }

        [Category("Variable"), DisplayName("Minimum"), Description("Kleinster zulässiger Wert")]
        public decimal Minimum { get { return _minimum; } set { _minimum = value; OnPropertyChanged("Minimum"); } }

        [Category("Variable"), DisplayName("Maximum"), Description("Größter zulässiger Wert")]
        public decimal Maximum { get { return _maximum; } set { _maximum = value; OnPropertyChanged("Maximum"); } }

        [Category("Variable"), DisplayName("Wert (Zeit)"), Description("Aktueller Wert als Zeit")]
        public DateTime ValueDateTime
        {
            get { return Value.FromDecimalOADate(); }
            set
            {
                // Uhrzeiten (und Zeiten ohne gültiges Datum) zählen ab dem OLE-Nullpunkt 30.12.1899
                if (value.Year < 100 || Unit?.PhysicalQuantityType == UnitsOfMeasurement.ePhysicalQuantityType.Time)
                    value = new DateTime(1899, 12, 30).Add(value.TimeOfDay);
                // For clock times, and for dates before year 100, only the time of day is kept on
                // the OLE base date, so the stored value is just the fraction of a day.
                Value = value.ToDecimalOADate();
            }
        }

        [Category("Variable"), DisplayName("Minimum (Zeit)"), Description("Kleinste zulässige Zeit")]
        public DateTime MinimumDateTime { get { return Minimum.FromDecimalOADate(); } set { Minimum = value.ToDecimalOADate(); } }

        [Category("Variable"), DisplayName("Maximum (Zeit)"), Description("Größte zulässige Zeit")]
        public DateTime MaximumDateTime { get { return Maximum.FromDecimalOADate(); } set { Maximum = value.ToDecimalOADate(); } }

        [Browsable(false)]
        public DateTime ValueIncrementDateTime => ValueIncrement.FromDecimalOADate();

        [Category("Variable"), DisplayName("Bereich prüfen"), Description("Das Ergebnis muss zwischen Minimum und Maximum liegen")]
        public bool IsRangeChecked { get { return _isRangeChecked; } set { _isRangeChecked = value; OnPropertyChanged("IsRangeChecked"); } }

        [Category("Variable"), DisplayName("Inkrementiert"), Description("Der Wert ist ein ganzzahliges Vielfaches des Inkrements")]
        public bool IsIncremented { get { return _isIncremented; } set { _isIncremented = value; OnPropertyChanged("IsIncremented"); } }

        [Category("Variable"), DisplayName("Inkrement"), Description("Schrittweite der Werte")]
        public decimal ValueIncrement { get { return _valueIncrement; } set { _valueIncrement = value; OnPropertyChanged("ValueIncrement"); } }

        [Category("Variable"), DisplayName("Gerundet"), Description("Der Wert wird auf Nachkommastellen gerundet")]
        public bool IsRounded { get { return _isRounded; } set { _isRounded = value; OnPropertyChanged("IsRounded"); } }

        /// <summary>
        /// Kept within 0..20 by GetClampedValue, so a value outside that range is corrected rather
        /// than stored as given.
        /// </summary>
        [Category("Variable"), DisplayName("Nachkommastellen"), Description("Anzahl der Nachkommastellen")]
        public int DecimalPlaces { get { return _decimalPlaces; } set { _decimalPlaces = value.GetClampedValue(0, 20); OnPropertyChanged("DecimalPlaces"); } }

        [Category("Variable"), DisplayName("Rundungstoleranz"), Description("Das Ergebnis darf beim Runden nur um die Toleranz abweichen")]
        public bool IsRoundTolerable { get { return _isRoundTolerable; } set { _isRoundTolerable = value; OnPropertyChanged("IsRoundTolerable"); } }

        [Category("Variable"), DisplayName("max. Rundungsfehler"), Description("Größte zulässige Abweichung durch Rundung")]
        public decimal MaxRoundTolerance { get { return _maxRoundTolerance; } set { _maxRoundTolerance = value; OnPropertyChanged("MaxRoundTolerance"); } }

        [Category("Variable"), DisplayName("Defaultwert"), Description("Wert, der bei 'Defaultwerte nehmen' statt eines Zufallswerts verwendet wird")]
        public decimal? DefaultValue { get { return _defaultValue; } set { _defaultValue = value; OnPropertyChanged("DefaultValue"); } }

        /// <summary>
        /// Assigning null stores an empty list, so code reading Values or ValueTexts does not need
        /// a null check.
        /// </summary>
        [Category("Variable"), DisplayName("Werteliste"), Description("Liste möglicher Werte")]
        public List<decimal> Values { get { return _values; } set { _values = value ?? new List<decimal>(); OnPropertyChanged("Values"); } }

        [Category("Variable"), DisplayName("Textliste"), Description("Texte, die über den Wert (1, 2, ...) ausgewählt werden")]
        public List<string> ValueTexts { get { return _valueTexts; } set { _valueTexts = value ?? new List<string>(); OnPropertyChanged("ValueTexts"); } }

        [Category("Display"), DisplayName("Zahlenformat"), Description("Benutzerdefiniertes Zahlenformat (z.B. 0.00)")]
        public string UserDisplayFormat { get { return _userDisplayFormat; } set { _userDisplayFormat = value ?? string.Empty; OnPropertyChanged("UserDisplayFormat"); } }

        [Browsable(false)]
        public Unit Unit
        {
            get
            {
                // _unit is not serialized, so after loading or copying it is rebuilt from the
                // stored quantity type and symbol. An unknown quantity falls back to Count, and an
                // unknown or missing symbol falls back to the quantity's default unit.
                if (_unit == null)
                {
                    if (!Enum.TryParse(_unitQuantityType, true, out UnitsOfMeasurement.ePhysicalQuantityType type))
                        type = UnitsOfMeasurement.ePhysicalQuantityType.Count;
                    var quantity = UnitsOfMeasurement.PhysicalQuantitys[type];
                    _unit = (_unitSymbol == null ? null : quantity.GetUnit(_unitSymbol)) ?? quantity.DefaultUnit;
                }
                return _unit;
            }
            set
            {
                // The object and its persisted name and symbol are updated together so they stay
                // consistent. Choosing a Time unit also switches ContentType to DateTime, which
                // changes how SIValue, Randomize and formatting treat Value.
                _unit = value;
                _unitQuantityType = value?.PhysicalQuantityType.ToString();
                _unitSymbol = value?.Symbol;
                if (value?.PhysicalQuantityType == UnitsOfMeasurement.ePhysicalQuantityType.Time) ContentType = eContentType.DateTime;
                OnPropertyChanged("Unit");
            }
        }
        #endregion

        public Variable(Exercise parent)
            : base(parent)
        {
            // New variables show value and unit by default, unlike the Value default set in Basic.
            DisplayFormat = eDisplayFormats.VALUE_UNIT;
        }

        /// <summary>
        /// A variable counts as a result if any equation of its parent exercise names it as Result;
        /// with no parent it is never a result.
        /// </summary>
        public bool IsResult() => Parent != null && Parent.Equations.Any(e => e.Result == this);

        public bool IsConstant() => _isConstant;

        /// <summary>
        /// macht die Variable zur Konstanten (mit dem Wert value oder dem aktuellen Wert)
        /// </summary>
        public void SetValueConstant(decimal? value)
        {
            // A null argument keeps the current value. Once the flag is set, Randomize leaves the
            // value alone and the SIValue setter throws.
            if (value.HasValue) Value = value.Value;
            _isConstant = true;
            OnPropertyChanged("IsConstant");
        }

        public void CheckMinLowerMax()
        {
            // Swaps reversed bounds, so Minimum 10 and Maximum 1 become 1 and 10; each assignment
            // raises its own change notification.
            if (Minimum <= Maximum) return;
            decimal minimum = Maximum;
            Maximum = Minimum;
            Minimum = minimum;
        }

        /// <summary>
        /// zieht einen Zufallswert im Bereich Minimum..Maximum (bei Inkrement auf dessen Raster).
        /// Festgelegte, gesperrte und konstante Variablen behalten ihren Wert; bei "Defaultwerte nehmen" gilt der Defaultwert.
        /// </summary>
        public void Randomize()
        {
            // Fixed, locked and constant variables keep their value. A default value applies only
            // when the parent exercise asks for defaults and one is set.
            if (IsValueFixed || IsLocked || IsConstant()) return;
            if (Parent != null && Parent.UseDefaultValues && DefaultValue.HasValue)
            {
                Value = DefaultValue.Value;
                return;
            }

            CheckMinLowerMax();
            decimal increment = IsIncremented && ValueIncrement > 0 ? ValueIncrement : 0;
            if (ContentType == eContentType.ValueAsTextsIndex || ContentType == eContentType.ValueAsValuesIndex)
            {
                int count = ContentType == eContentType.ValueAsTextsIndex ? ValueTexts.Count : Values.Count;
                // Index types draw a 1-based position. Math.Max keeps the argument at 1 or more,
                // so an empty list still yields a value.
                Value = 1 + Randomizer.Next(Math.Max(count, 1));
                return;
            }
            // Words can only be produced for whole numbers, so NumberAsText uses steps of 1 when
            // no increment is set.
            if (ContentType == eContentType.NumberAsText && increment == 0) increment = 1;

            if (increment > 0)
            {
                // Draws on the grid of multiples of the increment inside the range. For Minimum
                // 2.5, Maximum 10 and increment 2: first = ceil(1.25) × 2 = 4 and steps = floor(6
                // / 2) = 3, giving 4, 6, 8 or 10 and passing steps + 1 = 4 to Randomizer.Next. If
                // no grid point fits, for example with range 3.1..3.9 and increment 1, steps is −1
                // and Value becomes Minimum.
                decimal first = Math.Ceiling(Minimum / increment) * increment;
                decimal steps = Math.Floor((Maximum - first) / increment);
                if (steps < 0) { Value = Minimum; return; }
                if (steps < int.MaxValue - 1)
                {
                    Value = first + increment * Randomizer.Next((int)steps + 1);
                    return;
                }
            }

            // Used when there is no increment, or when the grid has too many steps for an int. A
            // random integer divided by int.MaxValue gives a fraction that is scaled onto the
            // range, then snapped to the increment or rounded, and finally clamped so snapping
            // cannot leave Minimum..Maximum.
            decimal random = (decimal)Randomizer.Next(int.MaxValue) / int.MaxValue;
            decimal value = Minimum + (Maximum - Minimum) * random;
            if (increment > 0) value = Math.Round(value / increment, 0) * increment;
            else if (IsRounded) value = Math.Round(value, DecimalPlaces);
            Value = value.GetClampedValue(Minimum, Maximum);
        }

        /// <summary>
        /// Anfangsbereich, Inkrement und Rundung aus dem (gefundenen) Wert ableiten
        /// </summary>
        public void SetFirstProperties()
        {
            // For times, the range is 20 increments either side of the value, with Minimum kept at
            // 0 or above, and rounding settings are left unchanged.
            if (ContentType == eContentType.DateTime)
            {
                ValueIncrement = ValueDateTime.GetIncrement();
                IsIncremented = true;
                Minimum = (Value - 20 * ValueIncrement).GetMaximum(0);
                Maximum = Value + 20 * ValueIncrement;
                return;
            }

            decimal increment = Value.GetIncrement();
            ValueIncrement = increment;
            IsIncremented = true;
            IsRounded = true;
            DecimalPlaces = Value.GetDecimalDigits();
            // A zero value cannot be halved or doubled into a range, so the range is 0 to ten
            // increments.
            if (Value == 0)
            {
                Minimum = 0;
                Maximum = 10 * increment;
            }
            else
            {
                // The range spans half to twice the value, rounded to the increment. GetMinimum
                // and GetMaximum put the bounds in order, because for a negative value the halved
                // value is the larger one. A positive value's Minimum is raised to at least one
                // increment.
                decimal a = (Value / 2).RoundToIncrement(increment);
                decimal b = (Value * 2).RoundToIncrement(increment);
                Minimum = a.GetMinimum(b);
                Maximum = a.GetMaximum(b);
                if (Value > 0) Minimum = Minimum.GetMaximum(increment);
            }
        }

        /// <summary>
        /// Eigenschaften (ohne Namen, Wert und Eltern) auf eine andere Variable übertragen
        /// </summary>
        public bool CopyProperties(Variable destination)
        {
            if (destination == null || destination == this) return false;
            // Identity, the current value in all its forms, the runtime fix flag and the dirty
            // state stay with the destination; everything else, including range, unit and lists,
            // is copied.
            var exclude = new System.Collections.ArrayList { "Name", "DisplayName", "Parent", "Tag", "Value", "SIValue", "ValueDateTime", "IsValueFixed", "GuidTemplate", "DateCreated", "DirtyFlag" };
            API.CopyProperties(this, destination, exclude);
            return true;
        }

        /// <summary>
        /// Textliste (für Index-Variablen) bearbeiten; der Bereich wird an die Anzahl der Texte angepasst
        /// </summary>
        public bool FillCorpora()
        {
            using (frmInputValuesTexts f = new frmInputValuesTexts(ValueTexts))
            {
                f.txtInput.Text = string.Join(Environment.NewLine, ValueTexts.ToArray());
                if (f.ShowDialog(MyVars.MainGUI) != DialogResult.OK) return false;
                // Blank lines are dropped and the rest trimmed. This assignment happens before the
                // empty check below, so an empty result still replaces the list.
                ValueTexts = f.Lines().Where(w => !string.IsNullOrWhiteSpace(w)).Select(w => w.Trim()).ToList();
            }
            // With no texts the method returns false and the range is left as it was.
            if (ValueTexts.Count == 0) return false;
            // The range becomes 1..count in steps of 1, and the current value is clamped into it,
            // so every value indexes an existing text.
            Minimum = 1;
            Maximum = ValueTexts.Count;
            ValueIncrement = 1;
            IsIncremented = true;
            Value = Value.GetClampedValue(Minimum, Maximum);
            return true;
        }

        private CultureInfo getCulture()
        {
            try
            {
                // Uses the parent exercise's culture name; a missing parent, a blank name or an
                // unknown culture falls back to the current culture.
                if (!string.IsNullOrWhiteSpace(Parent?.CreateCultureName)) return CultureInfo.GetCultureInfo(Parent.CreateCultureName);
            }
            catch (CultureNotFoundException) { }
            return CultureInfo.CurrentCulture;
        }

        private string formatNumber(decimal value, CultureInfo culture)
        {
            // A user format wins. Otherwise rounding gives a fixed number of decimals (2.5 with 2
            // places prints as 2.50, or 2,50 in German), and without rounding up to ten decimals
            // are shown with no trailing zeros.
            if (!string.IsNullOrWhiteSpace(UserDisplayFormat)) return value.ToString(UserDisplayFormat, culture);
            if (IsRounded) return Math.Round(value, DecimalPlaces).ToString("F" + DecimalPlaces, culture);
            return value.ToString("0.##########", culture);
        }

        private string formatValue()
        {
            CultureInfo culture = getCulture();
            // Value rounded to a whole number is used both as the number for the word form and as
            // the 1-based list position.
            int index = (int)Math.Round(Value, 0);
            switch (ContentType)
            {
                case eContentType.NumberAsText:
                    return Converter.NumberToWord(index);
                case eContentType.DateTime:
                    // Clock times print as hours and minutes, with seconds only when they are not
                    // zero; other units print Value as a duration.
                    if (Unit.PhysicalQuantityType == UnitsOfMeasurement.ePhysicalQuantityType.Time)
                        return ValueDateTime.ToString(ValueDateTime.Second == 0 ? "HH:mm" : "HH:mm:ss", culture);
                    return ValueDateTime.ToStringDurationHMS(true);
                case eContentType.ValueAsTextsIndex:
                    // Positions outside 1..count print "?" instead of throwing.
                    return index >= 1 && index <= ValueTexts.Count ? ValueTexts[index - 1] : "?";
                case eContentType.ValueAsValuesIndex:
                    return index >= 1 && index <= Values.Count ? formatNumber(Values[index - 1], culture) : "?";
                default:
                    return formatNumber(Value, culture);
            }
        }

        /// <summary>
        /// Ausgabe des Werts im Format displayFormats (None = Standardformat der Variablen)
        /// </summary>
        public new string ToString(eDisplayFormats displayFormats = eDisplayFormats.None)
        {
            // With no flags, or only DisplayName, the variable's own format is added, or
            // VALUE_UNIT if its own format is None. So a DisplayName-only call on a variable with
            // format VALUE_UNIT uses flags 4 | 2 = 6.
            if (displayFormats == eDisplayFormats.None || displayFormats == eDisplayFormats.DisplayName)
                displayFormats |= DisplayFormat == eDisplayFormats.None ? eDisplayFormats.VALUE_UNIT : DisplayFormat;

            string value = displayFormats.HasFlag(eDisplayFormats.ValueGap) ? "_____" : formatValue();
            string unit = string.Empty;
            // A unit is appended only for Number content, only when the flags ask for it, and only
            // when the symbol is not blank; UnitGap puts blanks in place of the symbol.
            if (ContentType == eContentType.Number && displayFormats.HasFlag(eDisplayFormats.VALUE_UNIT) && !string.IsNullOrWhiteSpace(Unit?.Symbol))
                unit = displayFormats.HasFlag(eDisplayFormats.UnitGap) ? "___" : Unit.Symbol;

            string text = unit.Length == 0 ? value : value + " " + unit;
            // With DisplayName the result is the name, MyStrings.EqualSpaced and the text, wrapped
            // by AddCurlyBrackets.
            if (displayFormats.HasFlag(eDisplayFormats.DisplayName))
                return (DisplayName + MyStrings.EqualSpaced + text).AddCurlyBrackets();
            return text;
        }
    }
}
