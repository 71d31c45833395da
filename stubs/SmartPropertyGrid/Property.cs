// Stand-in (stubs/) für VisualHint SmartPropertyGrid: Baumknoten (Property), Wert (PropertyValue)
// und die Enumeratoren, mit denen TortaVo den Baum durchläuft.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace VisualHint.SmartPropertyGrid
{
    public class Property
    {
        internal Property Parent;
        internal readonly List<Property> Children = new List<Property>();
        internal bool Visible = true, Expanded = true, Enabled = true, IsCategory;
        internal object DisableTarget;
        internal MemberInfo DisableMember;

        internal Property(PropertyGrid grid, Property parent, string name, string displayName)
        {
            ParentGrid = grid; Parent = parent; Name = name; DisplayName = displayName;
            Value = new PropertyValue(this);
        }

        public string Name { get; internal set; }
        public string DisplayName { get; set; }
        public string Comment { get; set; }
        public object Feel { get; set; }
        public object Tag { get; set; }
        public int Id { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public PropertyGrid ParentGrid { get; }
        public PropertyValue Value { get; }

        internal int Depth { get { int d = 0; for (var p = Parent; p?.Parent != null; p = p.Parent) d++; return d; } }
        internal string FeelName => Feel as string;

        // Bearbeitbar, wenn die Zeile und alle Eltern freigegeben sind (EnableProperty/SetManuallyDisabled).
        internal bool IsEnabled
        {
            get
            {
                for (var p = this; p != null; p = p.Parent)
                    if (!p.Enabled || (p.DisableTarget != null && !PropertyValue.ReadMember(p.DisableMember, p.DisableTarget, true).Equals(true))) return false;
                return true;
            }
        }

        internal bool IsShown
        {
            get { for (var p = this; p.Parent != null; p = p.Parent) if (!p.Visible || (p != this && !p.Expanded)) return false; return true; }
        }
    }

    public class PropertyValue
    {
        private readonly Property _owner;
        internal object Container;
        internal MemberInfo Member;
        internal Type ValueType;
        private object _managed;
        internal List<KeyValuePair<object, string>> Displayed;
        internal string[] BoolTexts;
        internal PropertyValidatorBase Validator;

        internal PropertyValue(Property owner) { _owner = owner; }

        internal bool ReadOnly => Member is PropertyInfo pi && !pi.CanWrite;

        public object Value => Member != null ? ReadMember(Member, Container, null) : _managed;

        public PropertyValue MetaValue => this;

        internal static object ReadMember(MemberInfo m, object target, object fallback)
        {
            try
            {
                if (m is PropertyInfo pi) return pi.GetValue(target, null);
                if (m is FieldInfo fi) return fi.GetValue(target);
            }
            catch (Exception) { }
            return fallback;
        }

        public void SetValue(object value)
        {
            object v = ConvertValue(value);
            if (Member is PropertyInfo pi) pi.SetValue(Container, v, null);
            else if (Member is FieldInfo fi) fi.SetValue(Container, v);
            else _managed = v;
        }

        public void ResetDisplayedValues(bool stringValues, object values)
        {
            var arr = (values as IEnumerable)?.Cast<object>().ToArray() ?? new object[0];
            Displayed = new List<KeyValuePair<object, string>>();
            // Paare aus Wert und Anzeigetext (z.B. Enum-Wert, "Text") oder nur Werte
            bool pairs = arr.Length > 0 && arr.Length % 2 == 0 &&
                         Enumerable.Range(0, arr.Length).All(i => (arr[i] is string) == (i % 2 == 1));
            for (int i = 0; i < arr.Length; i += pairs ? 2 : 1)
                Displayed.Add(new KeyValuePair<object, string>(arr[i], pairs ? (string)arr[i + 1] : Format(arr[i])));
        }

        public string DisplayString => TextOf(Value);

        internal string TextOf(object v)
        {
            if (BoolTexts != null && BoolTexts.Length >= 2 && v is bool b) return b ? BoolTexts[0] : BoolTexts[1];
            if (Displayed != null)
                foreach (var d in Displayed) if (Equals(d.Key, v) || (d.Key != null && v != null && d.Key.ToString() == v.ToString())) return d.Value;
            int i = v is Enum ? Array.IndexOf(EnumValues(v.GetType()), v) : -1;
            return i >= 0 ? Displayed[i].Value : Format(v);
        }

        private static string Format(object v)
        {
            if (v == null) return string.Empty;
            if (v is string s) return s;
            if (v is IFormattable f) return f.ToString(null, CultureInfo.CurrentCulture);
            if (v is IEnumerable e) return string.Join("; ", e.Cast<object>().Select(Format));
            return v.ToString();
        }

        // Anzeigetexte ohne Werte zu einer Enum-Eigenschaft gelten der Reihe nach für die Enum-Werte.
        private object[] EnumValues(Type t) =>
            Displayed != null && Enum.GetValues(t).Length == Displayed.Count ? Enum.GetValues(t).Cast<object>().ToArray() : new object[0];

        // Wandelt Eingabe (Text, Listenwert) in den Typ des Members um; wirft bei ungültiger Eingabe.
        internal object ConvertValue(object value)
        {
            Type t = ValueType ?? typeof(object);
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            if (value is string s)
            {
                if (BoolTexts != null && u == typeof(bool) && Array.IndexOf(BoolTexts, s) is int bi && bi >= 0 && bi < 2) return bi == 0;
                int i = Displayed?.FindIndex(d => d.Value == s) ?? -1;
                if (i >= 0 && !(Displayed[i].Key is string)) value = Displayed[i].Key;
                else if (i >= 0 && u.IsEnum && EnumValues(u).Length == Displayed.Count) return EnumValues(u)[i];
                else if (s.Length == 0 && u != t) return null;
            }
            if (value == null || u.IsInstanceOfType(value)) return value;
            if (u.IsEnum) return value is string es ? Enum.Parse(u, es, true) : Enum.ToObject(u, value);
            if (value is string str) return TypeDescriptor.GetConverter(u).ConvertFrom(null, CultureInfo.CurrentCulture, str);
            return Convert.ChangeType(value, u, CultureInfo.CurrentCulture);
        }
    }

    public class PropertyEnumerator
    {
        internal Property Cur;
        internal Property Scope;

        internal PropertyEnumerator(Property cur, Property scope) { Cur = cur; Scope = scope; }

        public Property Property => Cur;

        public PropertyEnumerator Parent
        {
            get { var p = Cur?.Parent; return p == null || p.Parent == null ? new PropertyEnumerator(null, p) : new PropertyEnumerator(p, p.Parent); }
        }

        public PropertyEnumerator RightBound => Make(null);

        public PropertyEnumerator MoveFirst() { Cur = First(); return this; }

        public void MoveNext() { if (Cur != null) Cur = Next(Cur); }

        public PropertyDeepEnumerator GetDeepEnumerator() => new PropertyDeepEnumerator(Cur, Cur?.Parent);

        public PropertySiblingEnumerator GetSiblingEnumerator() => new PropertySiblingEnumerator(Cur, Cur?.Parent);

        internal virtual PropertyEnumerator Make(Property cur) => new PropertyEnumerator(cur, Scope);

        internal virtual bool Accept(Property p) => true;

        internal virtual Property First()
        {
            var f = Scope?.Children.FirstOrDefault();
            return f == null || Accept(f) ? f : Next(f);
        }

        // Nächster Knoten in Vorordnung innerhalb des Bereichs (Kinder von Scope samt Unterbäumen)
        internal virtual Property Next(Property p)
        {
            do p = PreOrderNext(p, Scope, true); while (p != null && !Accept(p));
            return p;
        }

        internal static Property PreOrderNext(Property p, Property scope, bool deep)
        {
            if (deep && p.Children.Count > 0) return p.Children[0];
            while (p != null && p != scope && p.Parent != null)
            {
                var sib = p.Parent.Children;
                int i = sib.IndexOf(p);
                if (i >= 0 && i + 1 < sib.Count) return sib[i + 1];
                if (!deep) return null;
                p = p.Parent;
            }
            return null;
        }

        public static bool operator ==(PropertyEnumerator a, PropertyEnumerator b)
        {
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return ReferenceEquals(a, b);
            return a.Cur == b.Cur;
        }

        public static bool operator !=(PropertyEnumerator a, PropertyEnumerator b) => !(a == b);

        public override bool Equals(object obj) => obj is PropertyEnumerator e && e.Cur == Cur;

        public override int GetHashCode() => Cur?.GetHashCode() ?? 0;
    }

    public class PropertyDeepEnumerator : PropertyEnumerator
    {
        internal PropertyDeepEnumerator(Property cur, Property scope) : base(cur, scope) { }
        internal override PropertyEnumerator Make(Property cur) => new PropertyDeepEnumerator(cur, Scope);
    }

    public class PropertyVisibleDeepEnumerator : PropertyDeepEnumerator
    {
        internal PropertyVisibleDeepEnumerator(Property cur, Property scope) : base(cur, scope) { }
        internal override PropertyEnumerator Make(Property cur) => new PropertyVisibleDeepEnumerator(cur, Scope);
        internal override bool Accept(Property p) => p.IsShown;
    }

    public class PropertySiblingEnumerator : PropertyEnumerator
    {
        internal PropertySiblingEnumerator(Property cur, Property scope) : base(cur, scope) { }
        internal override PropertyEnumerator Make(Property cur) => new PropertySiblingEnumerator(cur, Scope);
        internal override Property Next(Property p) => PreOrderNext(p, Scope, false);
    }
}
