// Stand-in (stubs/) für VisualHint SmartPropertyGrid: Attribute, Validatoren, Ereignisargumente,
// Zeichenmanager und Win32Calls, nur mit den Membern, die TortaVo aufruft.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VisualHint.SmartPropertyGrid
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class PropertyFeelAttribute : Attribute
    {
        public PropertyFeelAttribute(string feel) { Feel = feel; }
        public string Feel { get; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class PropertyLookAttribute : Attribute
    {
        public PropertyLookAttribute(Type look) { Look = look; }
        public Type Look { get; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class PropertyValidatorAttribute : Attribute
    {
        public PropertyValidatorAttribute(Type validator, params object[] args) { Validator = validator; Args = args; }
        public Type Validator { get; }
        public object[] Args { get; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class PropertyValueDisplayedAsAttribute : Attribute
    {
        public PropertyValueDisplayedAsAttribute(params string[] texts) { Texts = texts; }
        public string[] Texts { get; }
    }

    public class PropertyCheckboxLook { }

    public class PropertyValidatorBase
    {
        public PropertyValidatorBase() { }
        public PropertyValidatorBase(PropertyEnumerator enumerator) { Enumerator = enumerator; }
        public PropertyEnumerator Enumerator { get; internal set; }
        public string Message { get; set; } = string.Empty;
        public virtual bool Check(object value, bool modify) { return true; }
    }

    public class PropertyValidatorMinMax : PropertyValidatorBase
    {
        private readonly object _min, _max;
        public PropertyValidatorMinMax(object min, object max) { _min = min; _max = max; }

        public override bool Check(object value, bool modify)
        {
            if (value == null) return true;
            double v = Convert.ToDouble(value), min = Convert.ToDouble(_min), max = Convert.ToDouble(_max);
            if (v >= min && v <= max) { Message = string.Empty; return true; }
            if (modify) Enumerator?.Property.Value.SetValue(v < min ? _min : _max);
            Message = "Der Wert muss zwischen " + _min + " und " + _max + " liegen.";
            return false;
        }
    }

    public interface IInPlaceControl
    {
        Control TextBox { get; }
    }

    public class PropertyEnumEventArgs : EventArgs
    {
        public PropertyEnumEventArgs(PropertyEnumerator enu) { PropertyEnum = enu; }
        public PropertyEnumerator PropertyEnum { get; }
    }

    public class PropertySelectedEventArgs : PropertyEnumEventArgs { public PropertySelectedEventArgs(PropertyEnumerator e) : base(e) { } }
    public class PropertyChangedEventArgs : PropertyEnumEventArgs { public PropertyChangedEventArgs(PropertyEnumerator e) : base(e) { } }
    public class PropertyButtonClickedEventArgs : PropertyEnumEventArgs { public PropertyButtonClickedEventArgs(PropertyEnumerator e) : base(e) { } }
    public class PropertyHyperLinkClickedEventArgs : PropertyEnumEventArgs { public PropertyHyperLinkClickedEventArgs(PropertyEnumerator e) : base(e) { } }
    public class DisplayedValuesNeededEventArgs : PropertyEnumEventArgs { public DisplayedValuesNeededEventArgs(PropertyEnumerator e) : base(e) { } }

    public class PropertyChangingEventArgs : PropertyEnumEventArgs
    {
        public PropertyChangingEventArgs(PropertyEnumerator e, object newValue) : base(e) { NewValue = newValue; }
        public object NewValue { get; }
        public bool Cancel { get; set; }
    }

    public class PropertyExpandingEventArgs : PropertyEnumEventArgs { public PropertyExpandingEventArgs(PropertyEnumerator e) : base(e) { } }

    public class ValueValidationEventArgs : PropertyEnumEventArgs
    {
        // ValueValidationResult: 0 = gültig, 4 = vom Validator abgelehnt, 8 = nicht umwandelbar
        public ValueValidationEventArgs(PropertyEnumerator e, int result, string message) : base(e) { ValueValidationResult = result; Message = message; }
        public int ValueValidationResult { get; }
        public string Message { get; }
    }

    public class InPlaceCtrlCreatedEventArgs : PropertyEnumEventArgs { public InPlaceCtrlCreatedEventArgs(PropertyEnumerator e) : base(e) { } }

    public class LightColorDrawManager
    {
        internal Color Cat1 = Color.LightSteelBlue, Cat2 = Color.White, Sub1 = Color.White, Sub2 = Color.LightSteelBlue;
        public PropertyGrid Grid { get; internal set; }
        public bool UseBoldFontForCategories { get; set; }
        public void SetCategoryBackgroundColors(Color c1, Color c2) { Cat1 = c1; Cat2 = c2; }
        public void SetSubCategoryBackgroundColors(Color c1, Color c2) { Sub1 = c1; Sub2 = c2; }

        public virtual void DrawSubCategoryLabelText(Graphics graphics, Rectangle itemRect, Rectangle labelRect, Color textColor, PropertyEnumerator enumSelf)
        {
            Win32Calls.DrawText(graphics, enumSelf.Property.DisplayName, ref labelRect, Grid.Font, textColor,
                (uint)(Win32Calls.DT_SINGLELINE | Win32Calls.DT_NOPREFIX | Win32Calls.DT_VCENTER | Win32Calls.DT_END_ELLIPSIS));
        }
    }

    public static class Win32Calls
    {
        public const int DT_RIGHT = 0x2, DT_VCENTER = 0x4, DT_SINGLELINE = 0x20, DT_NOPREFIX = 0x800,
            DT_END_ELLIPSIS = 0x8000, DT_RTLREADING = 0x20000;

        public static void DrawText(Graphics g, string text, ref Rectangle rect, Font font, Color color, uint flags)
        {
            TextRenderer.DrawText(g, text, font, rect, color, (TextFormatFlags)flags);
        }
    }
}
