// Stand-in (stubs/) für VisualHint SmartPropertyGrid: das Steuerelement PropertyGrid. Hält einen Baum aus
// Kategorien und Eigenschaften, zeichnet ihn als Liste (Name | Wert) und bearbeitet Werte direkt in der Zeile.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace VisualHint.SmartPropertyGrid
{
    public class PropertyGrid : Control, ISupportInitialize
    {
        [Flags] public enum EllipsisModes { None = 0, EllipsisOnLabels = 1 }
        public enum ValueNotValidBehaviorModes { IgnoreAndRestore, KeepFocus }
        public enum DisableModes { DontDisable, DisableLabels }
        public enum DoubleClickCycleModes { None, CycleCustomValues }
        public enum ToolTipModes { None, ToolTipsOnLabelsAndValues }

        public delegate void PropertySelectedEventHandler(object sender, PropertySelectedEventArgs e);
        public delegate void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e);
        public delegate void PropertyChangingEventHandler(object sender, PropertyChangingEventArgs e);
        public delegate void PropertyExpandingEventHandler(object sender, PropertyExpandingEventArgs e);
        public delegate void PropertyButtonClickedEventHandler(object sender, PropertyButtonClickedEventArgs e);
        public delegate void PropertyHyperLinkClickedEventHandler(object sender, PropertyHyperLinkClickedEventArgs e);
        public delegate void ValueValidationEventHandler(object sender, ValueValidationEventArgs e);
        public delegate void DisplayedValuesNeededEventHandler(object sender, DisplayedValuesNeededEventArgs e);
        public delegate void InPlaceCtrlCreatedEventHandler(object sender, InPlaceCtrlCreatedEventArgs e);

        public event PropertySelectedEventHandler PropertySelected;
        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyExpandingEventHandler PropertyExpanding;
        public event PropertyButtonClickedEventHandler PropertyButtonClicked;
        public event PropertyHyperLinkClickedEventHandler HyperLinkPropertyClicked;
        public event ValueValidationEventHandler ValueValidation;
        public event DisplayedValuesNeededEventHandler DisplayedValuesNeeded;
        public event InPlaceCtrlCreatedEventHandler InPlaceCtrlCreated;

        private readonly Property _root;
        private Property _selected, _editProp;
        private Control _editor;
        private bool _committing;
        private int _updates;
        private LightColorDrawManager _drawManager;
        private readonly VScrollBar _scroll = new VScrollBar { Dock = DockStyle.Right, Visible = false };
        private const int Indent = 16;

        public PropertyGrid()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw |
                     ControlStyles.UserPaint | ControlStyles.Selectable, true);
            _root = new Property(this, null, null, null) { IsCategory = true };
            DrawManager = new LightColorDrawManager();
            BackColor = SystemColors.Window;
            _scroll.ValueChanged += (s, e) => { CloseEditor(); Invalidate(); };
            Controls.Add(_scroll);
        }

        public BorderStyle BorderStyle { get; set; }
        public Color CommentsBackColor { get; set; } = SystemColors.Info;
        public Color CommentsForeColor { get; set; } = SystemColors.InfoText;
        public int CommentsHeight { get; set; } = 50;
        public bool CommentsVisibility { get; set; }
        public DisableModes DisableMode { get; set; }
        public DoubleClickCycleModes DoubleClickCycleMode { get; set; }
        public EllipsisModes EllipsisMode { get; set; }
        public int ExpandAllMaxLevels { get; set; }
        public double LabelColumnWidthRatio { get; set; } = 0.5;
        public bool LazyLoading { get; set; }
        public int PropertyVerticalMargin { get; set; } = 4;
        /// <summary>
        /// In this stub ToolTipMode is only stored and no tooltips are ever shown, whereas
        /// SmartPropertyGrid shows tooltips on labels and values when this mode is set.
        /// </summary>
        public ToolTipModes ToolTipMode { get; set; }
        /// <summary>
        /// In this stub ToolbarVisibility is only stored and no toolbar is drawn, whereas in
        /// SmartPropertyGrid it shows or hides the grid's toolbar.
        /// </summary>
        public bool ToolbarVisibility { get; set; }
        public ValueNotValidBehaviorModes ValueNotValidBehaviorMode { get; set; }
        public Control InPlaceControl => _editor;

        public LightColorDrawManager DrawManager
        {
            get => _drawManager;
            set { _drawManager = value; if (value != null) value.Grid = this; Invalidate(); }
        }

        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { _updates++; }
        public void EndUpdate() { if (_updates > 0) _updates--; if (_updates == 0) Changed(); }
        public void AdjustComments() { Changed(); }
        /// <summary>
        /// In this stub the registered feel is just the name string that was passed in, while
        /// SmartPropertyGrid returns the feel object registered under that name.
        /// </summary>
        public object GetRegisteredFeel(string name) => name;

        public Rectangle TransformRectIfRTL(Rectangle r) =>
            RightToLeft == RightToLeft.Yes ? new Rectangle(ListWidth - r.Right, r.Y, r.Width, r.Height) : r;

        // ---------- Baum ----------

        private PropertyEnumerator Enu(Property p) => new PropertyEnumerator(p, p?.Parent);

        private PropertyEnumerator Add(Property parent, Property p)
        {
            (parent ?? _root).Children.Add(p);
            Changed();
            return Enu(p);
        }

        public PropertyEnumerator AppendRootCategory(int id, string name) =>
            Add(_root, new Property(this, _root, name, name) { Id = id, IsCategory = true });

        public PropertyEnumerator AppendSubCategory(PropertyEnumerator parent, int id, string name) =>
            Add(parent.Cur, new Property(this, parent.Cur ?? _root, name, name) { Id = id, IsCategory = true });

        public PropertyEnumerator AppendManagedProperty(PropertyEnumerator parent, int id, string displayName, Type type, object value, string comment)
        {
            var p = new Property(this, parent.Cur ?? _root, displayName, displayName) { Id = id, Comment = comment };
            p.Value.ValueType = type;
            p.Value.SetValue(value);
            return Add(parent.Cur, p);
        }

        public PropertyEnumerator AppendProperty(PropertyEnumerator parent, int id, string displayName, object container, string memberName, string comment)
        {
            var p = new Property(this, parent.Cur ?? _root, memberName, displayName) { Id = id, Comment = comment };
            var v = p.Value;
            v.Container = container;
            var t = container?.GetType();
            v.Member = (MemberInfo)t?.GetProperties().FirstOrDefault(m => m.Name == memberName) ?? t?.GetField(memberName);
            v.ValueType = (v.Member as PropertyInfo)?.PropertyType ?? (v.Member as FieldInfo)?.FieldType;
            var enu = Add(parent.Cur, p);
            foreach (var a in v.Member?.GetCustomAttributes(true) ?? new object[0])
            {
                if (a is PropertyFeelAttribute f) p.Feel = f.Feel;
                else if (a is PropertyValueDisplayedAsAttribute d)
                {
                    if (v.ValueType == typeof(bool)) v.BoolTexts = d.Texts;
                    else if (v.ValueType != null && v.ValueType.IsEnum)
                        v.ResetDisplayedValues(true, Enum.GetValues(v.ValueType).Cast<object>().Zip(d.Texts, (e, s) => new[] { e, s }).SelectMany(x => x).ToArray());
                }
                else if (a is PropertyValidatorAttribute va)
                {
                    try { v.Validator = (PropertyValidatorBase)Activator.CreateInstance(va.Validator, va.Args); v.Validator.Enumerator = Enu(p); }
                    catch (Exception) { }
                }
            }
            return enu;
        }

        public void DeleteProperty(PropertyEnumerator enu)
        {
            var p = enu?.Cur;
            if (p?.Parent == null) return;
            if (_editProp != null && IsInside(_editProp, p)) CloseEditor();
            var sib = p.Parent.Children;
            int i = sib.IndexOf(p);
            sib.Remove(p);
            if (_selected != null && IsInside(_selected, p))
                Select(sib.Count > 0 ? sib[Math.Min(i, sib.Count - 1)] : (p.Parent == _root ? null : p.Parent), true);
            Changed();
        }

        private static bool IsInside(Property p, Property ancestor)
        {
            for (; p != null; p = p.Parent) if (p == ancestor) return true;
            return false;
        }

        public void Clear()
        {
            CloseEditor();
            _root.Children.Clear();
            _selected = null;
            _scroll.Value = 0;
            Changed();
        }

        public void ShowProperty(PropertyEnumerator enu, bool show) { if (enu?.Cur != null) { enu.Cur.Visible = show; Changed(); } }
        public void EnableProperty(PropertyEnumerator enu, bool enable) { if (enu?.Cur != null) { enu.Cur.Enabled = enable; Changed(); } }

        public void SetManuallyDisabled(PropertyEnumerator enu, object container, string memberName)
        {
            if (enu?.Cur == null || container == null) return;
            enu.Cur.DisableTarget = container;
            enu.Cur.DisableMember = (MemberInfo)container.GetType().GetProperties().FirstOrDefault(m => m.Name == memberName) ?? container.GetType().GetField(memberName);
            Changed();
        }

        public void ExpandProperty(PropertyEnumerator enu, bool expand) { if (enu?.Cur != null) { enu.Cur.Expanded = expand; Changed(); } }

        public void ExpandAllProperties()
        {
            foreach (var p in All(_root)) if (ExpandAllMaxLevels <= 0 || p.Depth < ExpandAllMaxLevels) p.Expanded = true;
            Changed();
        }

        private static IEnumerable<Property> All(Property p)
        {
            foreach (var c in p.Children) { yield return c; foreach (var d in All(c)) yield return d; }
        }

        public PropertyEnumerator FirstProperty => Enu(_root.Children.FirstOrDefault()) is var e && e.Cur == null ? new PropertyEnumerator(null, _root) : e;

        public PropertyVisibleDeepEnumerator SelectedPropertyEnumerator =>
            _selected == null ? null : new PropertyVisibleDeepEnumerator(_selected, _selected.Parent);

        public void SelectAndFocusProperty(PropertyEnumerator enu, bool unused)
        {
            var p = enu?.Cur;
            if (p == null) return;
            for (var a = p.Parent; a != null && a != _root; a = a.Parent) a.Expanded = true;
            Changed();
            Select(p, true);
            Focus();
        }

        private void Select(Property p, bool raise)
        {
            if (p == _selected) return;
            if (_editor != null) { Commit(); if (_editor != null) return; }
            _selected = p;
            EnsureVisible(p);
            Invalidate();
            if (raise) PropertySelected?.Invoke(this, new PropertySelectedEventArgs(SelectedPropertyEnumerator));
        }

        // ---------- Layout ----------

        private int RowHeight => Font.Height + PropertyVerticalMargin;
        private int CommentsH => CommentsVisibility ? Math.Min(CommentsHeight, Height / 2) : 0;
        private int ListWidth => ClientSize.Width - (_scroll.Visible ? _scroll.Width : 0);
        private int LabelWidth => (int)(ListWidth * LabelColumnWidthRatio);
        private int VisibleRowCount => Math.Max(1, (ClientSize.Height - CommentsH) / RowHeight);

        private List<Property> Rows()
        {
            var rows = new List<Property>();
            void walk(Property n) { foreach (var c in n.Children) if (c.Visible) { rows.Add(c); if (c.Expanded) walk(c); } }
            walk(_root);
            return rows;
        }

        private void Changed()
        {
            if (_updates > 0) return;
            int n = Rows().Count, vis = VisibleRowCount;
            _scroll.Visible = n > vis;
            _scroll.Maximum = Math.Max(0, n - 1);
            _scroll.LargeChange = vis;
            if (_scroll.Value > Math.Max(0, n - vis)) _scroll.Value = Math.Max(0, n - vis);
            if (_editor != null && _editProp != null) PlaceEditor();
            Invalidate();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); Changed(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Changed(); }

        private void EnsureVisible(Property p)
        {
            int i = Rows().IndexOf(p), vis = VisibleRowCount;
            if (i < 0 || !_scroll.Visible) return;
            if (i < _scroll.Value) _scroll.Value = i;
            else if (i >= _scroll.Value + vis) _scroll.Value = Math.Min(_scroll.Maximum, i - vis + 1);
        }

        private Rectangle RowRect(Property p)
        {
            int i = Rows().IndexOf(p) - _scroll.Value;
            return new Rectangle(0, i * RowHeight, ListWidth, RowHeight);
        }

        private Rectangle ValueRect(Property p) { var r = RowRect(p); return new Rectangle(LabelWidth, r.Y, r.Width - LabelWidth, r.Height); }
        private Rectangle ButtonRect(Rectangle vr) => new Rectangle(vr.Right - vr.Height, vr.Y, vr.Height, vr.Height);
        private Rectangle CheckRect(Rectangle vr) => new Rectangle(vr.X + 3, vr.Y + (vr.Height - 13) / 2, 13, 13);

        // ---------- Zeichnen ----------

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var rows = Rows();
            int rh = RowHeight, lw = LabelWidth, w = ListWidth, listH = ClientSize.Height - CommentsH;
            using (var bold = new Font(Font, FontStyle.Bold))
            using (var gridPen = new Pen(Color.Gainsboro))
            {
                for (int i = _scroll.Value; i < rows.Count && (i - _scroll.Value) * rh < listH; i++)
                {
                    var p = rows[i];
                    var item = new Rectangle(0, (i - _scroll.Value) * rh, w, rh);
                    int x = p.Depth * Indent;
                    bool enabled = p.IsEnabled;
                    Color fore = !enabled && DisableMode != DisableModes.DontDisable ? SystemColors.GrayText : (p.ForeColor.IsEmpty ? ForeColor : p.ForeColor);
                    if (p.IsCategory)
                    {
                        bool sub = p.Depth > 0;
                        using (var br = new LinearGradientBrush(item, sub ? _drawManager.Sub1 : _drawManager.Cat1, sub ? _drawManager.Sub2 : _drawManager.Cat2, LinearGradientMode.Horizontal))
                            g.FillRectangle(br, item);
                        if (p == _selected) using (var sel = new Pen(SystemColors.Highlight, 2)) g.DrawRectangle(sel, item.X + 1, item.Y + 1, item.Width - 2, item.Height - 2);
                        if (p.Children.Any(c => c.Visible)) DrawGlyph(g, new Rectangle(x + 3, item.Y + (rh - 9) / 2, 9, 9), p.Expanded);
                        var label = new Rectangle(x + Indent, item.Y, w - x - Indent, rh);
                        if (p.DisableTarget != null)
                        {
                            ControlPaint.DrawCheckBox(g, new Rectangle(label.X, item.Y + (rh - 13) / 2, 13, 13),
                                Equals(PropertyValue.ReadMember(p.DisableMember, p.DisableTarget, true), true) ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                            label.X += 16; label.Width -= 16;
                            if (!p.IsEnabled) fore = SystemColors.GrayText;
                        }
                        if (sub) _drawManager.DrawSubCategoryLabelText(g, item, label, fore, Enu(p));
                        else TextRenderer.DrawText(g, p.DisplayName, _drawManager.UseBoldFontForCategories ? bold : Font, label, fore,
                            TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
                        continue;
                    }
                    var labelRect = new Rectangle(x + Indent, item.Y, lw - x - Indent, rh);
                    if (p == _selected) g.FillRectangle(SystemBrushes.Highlight, labelRect);
                    if (p.Children.Any(c => c.Visible)) DrawGlyph(g, new Rectangle(x + 3, item.Y + (rh - 9) / 2, 9, 9), p.Expanded);
                    TextRenderer.DrawText(g, p.DisplayName, Font, labelRect, p == _selected ? SystemColors.HighlightText : fore,
                        TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix |
                        (EllipsisMode.HasFlag(EllipsisModes.EllipsisOnLabels) ? TextFormatFlags.EndEllipsis : 0));
                    DrawValue(g, p, new Rectangle(lw, item.Y, w - lw, rh), enabled);
                    g.DrawLine(gridPen, 0, item.Bottom - 1, w, item.Bottom - 1);
                    g.DrawLine(gridPen, lw - 1, item.Y, lw - 1, item.Bottom);
                }
            }
            if (CommentsH > 0 && _selected != null)
            {
                var cr = new Rectangle(0, listH, ClientSize.Width, CommentsH);
                using (var br = new SolidBrush(CommentsBackColor)) g.FillRectangle(br, cr);
                using (var bold = new Font(Font, FontStyle.Bold))
                    TextRenderer.DrawText(g, _selected.DisplayName, bold, new Rectangle(cr.X + 3, cr.Y + 2, cr.Width - 6, Font.Height), CommentsForeColor, TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                TextRenderer.DrawText(g, _selected.Comment ?? string.Empty, Font, new Rectangle(cr.X + 3, cr.Y + 2 + Font.Height, cr.Width - 6, cr.Height - Font.Height - 4),
                    CommentsForeColor, TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
            }
            if (BorderStyle != BorderStyle.None) ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        private static void DrawGlyph(Graphics g, Rectangle r, bool expanded)
        {
            g.FillRectangle(Brushes.White, r);
            g.DrawRectangle(Pens.Gray, r);
            g.DrawLine(Pens.Black, r.X + 2, r.Y + r.Height / 2, r.Right - 2, r.Y + r.Height / 2);
            if (!expanded) g.DrawLine(Pens.Black, r.X + r.Width / 2, r.Y + 2, r.X + r.Width / 2, r.Bottom - 2);
        }

        private void DrawValue(Graphics g, Property p, Rectangle vr, bool enabled)
        {
            Color c = enabled && !p.Value.ReadOnly ? ForeColor : SystemColors.GrayText;
            var text = new Rectangle(vr.X + 3, vr.Y, vr.Width - 6, vr.Height);
            var flags = TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis;
            switch (p.FeelName)
            {
                case "checkbox":
                    ControlPaint.DrawCheckBox(g, CheckRect(vr), (Equals(p.Value.Value, true) ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat | (enabled ? 0 : ButtonState.Inactive));
                    text.X += 18; text.Width -= 18;
                    break;
                case "hyperlink":
                    using (var u = new Font(Font, FontStyle.Underline)) TextRenderer.DrawText(g, p.Value.DisplayString, u, text, Color.Blue, flags);
                    return;
                case "button":
                case "editbutton":
                    var b = ButtonRect(vr);
                    ControlPaint.DrawButton(g, b, ButtonState.Normal);
                    TextRenderer.DrawText(g, "…", Font, b, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    text.Width -= b.Width;
                    break;
            }
            TextRenderer.DrawText(g, p.Value.DisplayString, Font, text, c, flags);
        }

        // ---------- Maus und Tasten ----------

        private Property RowAt(Point pt)
        {
            if (pt.Y < 0 || pt.Y >= ClientSize.Height - CommentsH || pt.X >= ListWidth) return null;
            var rows = Rows();
            int i = pt.Y / RowHeight + _scroll.Value;
            return i < rows.Count ? rows[i] : null;
        }

        private void Toggle(Property p)
        {
            PropertyExpanding?.Invoke(this, new PropertyExpandingEventArgs(Enu(p)));
            p.Expanded = !p.Expanded;
            Changed();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            var p = RowAt(e.Location);
            if (p == null || e.Button != MouseButtons.Left) return;
            int x = p.Depth * Indent;
            if (e.X >= x && e.X < x + Indent && p.Children.Count > 0) { Toggle(p); return; }
            if (p.IsCategory && p.DisableTarget != null && e.X >= x + Indent && e.X < x + Indent + 16 && p.DisableMember is PropertyInfo pi && pi.CanWrite)
            {
                pi.SetValue(p.DisableTarget, !Equals(pi.GetValue(p.DisableTarget, null), true), null);
                Invalidate();
            }
            Select(p, true);
            if (_selected != p || p.IsCategory || e.X < LabelWidth) return;
            var vr = ValueRect(p);
            switch (p.FeelName)
            {
                case "hyperlink":
                    HyperLinkPropertyClicked?.Invoke(this, new PropertyHyperLinkClickedEventArgs(Enu(p)));
                    return;
                case "button":
                case "editbutton":
                    if (ButtonRect(vr).Contains(e.Location) || p.FeelName == "button")
                    {
                        if (p.IsEnabled) PropertyButtonClicked?.Invoke(this, new PropertyButtonClickedEventArgs(Enu(p)));
                        Invalidate();
                        return;
                    }
                    break;
            }
            BeginEdit(p);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var p = RowAt(e.Location);
            if (p != null && p.Children.Count > 0 && e.X >= p.Depth * Indent + Indent && (p.IsCategory || e.X < LabelWidth)) Toggle(p);
            else if (p != null && !p.IsCategory && e.X < LabelWidth && DoubleClickCycleMode == DoubleClickCycleModes.CycleCustomValues && Editable(p))
            {
                // Doppelklick auf den Namen schaltet zum nächsten Listenwert weiter
                var v = p.Value;
                var items = ListItems(v);
                if (items == null || items.Count == 0) return;
                CloseEditor();
                int i = items.FindIndex(x => v.TextOf(x) == v.DisplayString);
                Apply(p, items[(i + 1) % items.Count]);
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (_scroll.Visible) _scroll.Value = Math.Max(0, Math.Min(_scroll.Maximum - _scroll.LargeChange + 1, _scroll.Value - Math.Sign(e.Delta) * 3));
        }

        protected override bool IsInputKey(Keys keyData) =>
            (keyData & Keys.KeyCode) is Keys.Up || (keyData & Keys.KeyCode) is Keys.Down || (keyData & Keys.KeyCode) is Keys.Left ||
            (keyData & Keys.KeyCode) is Keys.Right || base.IsInputKey(keyData);

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || e.SuppressKeyPress) return;
            var rows = Rows();
            int i = _selected == null ? -1 : rows.IndexOf(_selected);
            switch (e.KeyCode)
            {
                case Keys.Up: if (i > 0) Select(rows[i - 1], true); break;
                case Keys.Down: if (i + 1 < rows.Count) Select(rows[i + 1], true); break;
                case Keys.Left: if (_selected != null && _selected.Expanded && _selected.Children.Count > 0) Toggle(_selected); break;
                case Keys.Right: if (_selected != null && !_selected.Expanded && _selected.Children.Count > 0) Toggle(_selected); break;
                case Keys.Enter: if (_selected != null && !_selected.IsCategory) BeginEdit(_selected); break;
                default: return;
            }
            e.Handled = true;
        }

        // ---------- Bearbeiten ----------

        private class InPlaceTextBox : TextBox, IInPlaceControl
        {
            public Control TextBox => this;
            protected override bool IsInputKey(Keys k) => k == Keys.Enter || k == Keys.Escape || base.IsInputKey(k);
        }

        private class InPlaceList : ComboBox, IInPlaceControl
        {
            public Control TextBox => this;
            protected override bool IsInputKey(Keys k) => k == Keys.Enter || k == Keys.Escape || base.IsInputKey(k);
        }

        private static Type BaseType(PropertyValue v) => Nullable.GetUnderlyingType(v.ValueType ?? typeof(string)) ?? v.ValueType ?? typeof(string);

        private static List<object> ListItems(PropertyValue v)
        {
            Type t = BaseType(v);
            return v.Displayed?.Select(d => d.Key).ToList() ??
                   (t.IsEnum ? Enum.GetValues(t).Cast<object>().ToList() : t == typeof(bool) ? new List<object> { true, false } : null);
        }

        private bool Editable(Property p) =>
            p.IsEnabled && !p.Value.ReadOnly && (p.Value.Member != null || p.Value.ValueType != null);

        private void BeginEdit(Property p)
        {
            CloseEditor();
            if (!Editable(p)) return;
            var v = p.Value;
            Type t = BaseType(v);
            if (p.FeelName == "checkbox") { Apply(p, !Equals(v.Value, true)); return; }
            if (p.FeelName != "list" && p.FeelName != "editbutton" && v.Displayed == null && !t.IsEnum && t != typeof(bool)
                && t != typeof(string) && typeof(IEnumerable).IsAssignableFrom(t)) return;
            Control ctrl;
            if (p.FeelName == "list" || v.Displayed != null || t.IsEnum || t == typeof(bool))
            {
                DisplayedValuesNeeded?.Invoke(this, new DisplayedValuesNeededEventArgs(Enu(p)));
                var items = ListItems(v) ?? new List<object>();
                var cb = new InPlaceList { DropDownStyle = ComboBoxStyle.DropDownList, Tag = items };
                foreach (var it in items) cb.Items.Add(v.TextOf(it));
                cb.SelectedIndex = cb.Items.IndexOf(v.DisplayString);
                cb.SelectionChangeCommitted += (s, e) => Commit();
                ctrl = cb;
            }
            else ctrl = new InPlaceTextBox { Text = v.DisplayString, BorderStyle = BorderStyle.None };
            ctrl.Font = Font;
            ctrl.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Commit(); }
                else if (e.KeyCode == Keys.Escape) { e.SuppressKeyPress = true; CloseEditor(); Focus(); }
            };
            ctrl.Leave += (s, e) => { if (s == _editor) Commit(); };
            _editor = ctrl; _editProp = p;
            PlaceEditor();
            Controls.Add(ctrl);
            InPlaceCtrlCreated?.Invoke(this, new InPlaceCtrlCreatedEventArgs(Enu(p)));
            ctrl.Focus();
            if (ctrl is TextBox tb) tb.SelectAll();
        }

        private void PlaceEditor()
        {
            var vr = ValueRect(_editProp);
            if (_editProp.FeelName == "editbutton") vr.Width -= vr.Height;
            _editor.Bounds = _editor is TextBox ? new Rectangle(vr.X + 3, vr.Y + (vr.Height - Font.Height) / 2, vr.Width - 4, Font.Height) : vr;
        }

        private void CloseEditor()
        {
            var c = _editor;
            if (c == null) return;
            _editor = null; _editProp = null;
            c.Visible = false;
            Controls.Remove(c);
            if (IsHandleCreated) BeginInvoke((Action)c.Dispose); else c.Dispose();
            Invalidate();
        }

        private void Commit()
        {
            if (_committing || _editor == null) return;
            _committing = true;
            try
            {
                var ctrl = _editor; var p = _editProp;
                object raw = ctrl.Text;
                string text = ctrl.Text;
                if (ctrl is ComboBox cb)
                {
                    if (cb.SelectedIndex < 0) { CloseEditor(); return; }
                    raw = ((List<object>)cb.Tag)[cb.SelectedIndex];
                    text = cb.Items[cb.SelectedIndex].ToString();
                }
                if (p.Value.DisplayString == text) { CloseEditor(); return; }
                if (Apply(p, raw)) { if (_editor == ctrl) CloseEditor(); }
                else if (_editor == ctrl && IsHandleCreated) BeginInvoke((Action)(() => ctrl.Focus()));
            }
            finally { _committing = false; }
        }

        // Prüft, meldet und schreibt einen neuen Wert; false = Editor bleibt offen (KeepFocus).
        private bool Apply(Property p, object raw)
        {
            var enu = Enu(p);
            object v;
            try { v = p.Value.ConvertValue(raw); }
            catch (Exception ex) { return Invalid(enu, 8, ex.InnerException?.Message ?? ex.Message); }
            var val = p.Value.Validator;
            if (val != null)
            {
                val.Enumerator = enu;
                if (!val.Check(v, false)) return Invalid(enu, 4, val.Message);
                ValueValidation?.Invoke(this, new ValueValidationEventArgs(enu, 0, string.Empty));
            }
            var changing = new PropertyChangingEventArgs(enu, v);
            PropertyChanging?.Invoke(this, changing);
            if (changing.Cancel) { Invalidate(); return true; }
            try { p.Value.SetValue(v); }
            catch (Exception ex) { return Invalid(enu, 8, (ex as TargetInvocationException)?.InnerException?.Message ?? ex.Message); }
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(enu));
            Invalidate();
            return true;
        }

        private bool Invalid(PropertyEnumerator enu, int result, string message)
        {
            ValueValidation?.Invoke(this, new ValueValidationEventArgs(enu, result, message));
            return ValueNotValidBehaviorMode != ValueNotValidBehaviorModes.KeepFocus;
        }
    }
}
