// Stand-in (stubs/) für DevComponents DotNetBar: Steuerelemente (Schaltflächen, Panels, Registerkarten, Listen,
// Eingabefelder, Stil-Objekte), abgeleitet von den WinForms-Gegenstücken; Stil-Eigenschaften sind einfache Eigenschaften.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class ElementStyle
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public int BorderBottomWidth { get; set; }
        public Color BorderColor { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public int BorderLeftWidth { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderRightWidth { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderTopWidth { get; set; }
        public string Class { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public Font Font { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingTop { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public Color TextColor { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public Color TextShadowColor { get; set; }
        public Point TextShadowOffset { get; set; }
    }

    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public ColorEx BorderColor { get; } = new ColorEx();
        public eBorderSide BorderSide { get; set; }
        public Font Font { get; set; }
        public ColorEx ForeColor { get; } = new ColorEx();
        public int GradientAngle { get; set; }
    }

    public class ItemPadding
    {
        public int Bottom { get; set; }
    }

    /// <summary>Schaltfläche; zeichnet sich selbst mit einzeiligem Text (Mono lässt zu lange Texte sonst ganz weg).</summary>
    public class ButtonX : Button
    {
        private bool pressed;
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; base.OnMouseDown(e); Invalidate(); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; base.OnMouseUp(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            ControlPaint.DrawButton(e.Graphics, ClientRectangle, !Enabled ? ButtonState.Inactive : pressed ? ButtonState.Pushed : ButtonState.Normal);
            var r = ClientRectangle;
            if (Image != null) { e.Graphics.DrawImage(Image, 4, (Height - Image.Height) / 2); r = new Rectangle(Image.Width + 4, 0, Width - Image.Width - 4, Height); }
            TextRenderer.DrawText(e.Graphics, ItemMenus.Plain(Text), Font, r, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(ClientRectangle, -3, -3));
        }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public int PaddingTop { get => Padding.Top; set => Padding = new Padding(Padding.Left, value, Padding.Right, Padding.Bottom); }
        public new StringAlignment TextAlignment
        {
            get => TextAlign == ContentAlignment.MiddleCenter ? StringAlignment.Center : TextAlign == ContentAlignment.MiddleRight ? StringAlignment.Far : StringAlignment.Near;
            set => TextAlign = value == StringAlignment.Center ? ContentAlignment.MiddleCenter : value == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public delegate void ExpandChangeEventHandler(object sender, ExpandedChangeEventArgs e);
    public class ExpandedChangeEventArgs : EventArgs
    {
        public ExpandedChangeEventArgs(bool newExpandedState) { NewExpandedState = newExpandedState; }
        public bool NewExpandedState { get; }
    }

    /// <summary>Aufklappbares Panel: Titelzeile mit Knopf; zugeklappt bleibt nur die Titelzeile (bzw. -spalte) stehen.</summary>
    public class ExpandablePanel : PanelEx
    {
        private readonly Button titleBar = new Button { Dock = DockStyle.Top, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Height = 26 };
        private bool expanded = true;
        private Size expandedSize;

        public ExpandablePanel()
        {
            titleBar.FlatAppearance.BorderSize = 0;
            titleBar.BackColor = SystemColors.ControlLight;
            titleBar.Click += (s, e) => Expanded = !Expanded;
            Controls.Add(titleBar);
        }

        public bool Expanded
        {
            get => expanded;
            set
            {
                if (expanded == value) return;
                expanded = value;
                SuspendLayout();
                if (!value) expandedSize = Size;
                bool horizontal = CollapseDirection != eCollapseDirection.TopToBottom;
                if (horizontal) Width = value ? Math.Max(expandedSize.Width, titleBar.Height) : titleBar.Height;
                else Height = value ? Math.Max(expandedSize.Height, titleBar.Height) : titleBar.Height;
                foreach (Control c in Controls) if (c != titleBar) c.Visible = value || !HideControlsWhenCollapsed;
                titleBar.Text = (value ? "▾ " : "▸ ") + ItemMenus.Plain(TitleText);
                ResumeLayout(true);
                ExpandedChanged?.Invoke(this, new ExpandedChangeEventArgs(value));
            }
        }
        public event ExpandChangeEventHandler ExpandedChanged;
        public eCollapseDirection CollapseDirection { get; set; }
        public eTitleButtonAlignment ExpandButtonAlignment { get; set; }
        /// <summary>
        /// This value is only stored here: a click on the title bar always toggles the panel. In
        /// DotNetBar, false limits toggling to the expand button.
        /// </summary>
        public bool ExpandOnTitleClick { get; set; }
        public bool HideControlsWhenCollapsed { get; set; } = true;
        public int TitleHeight { get => titleBar.Height; set => titleBar.Height = value; }
        public ItemStyle TitleStyle { get; } = new ItemStyle();
        public string TitleText { get => titleBar.Text.TrimStart('▾', '▸', ' '); set => titleBar.Text = (expanded ? "▾ " : "▸ ") + ItemMenus.Plain(value); }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); titleBar.SendToBack(); }
    }

    /// <summary>Trennleiste; verschiebt die Größe der angedockten Nachbarn wie ein Splitter.</summary>
    public class ExpandableSplitter : Splitter
    {
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public bool ExpandActionClick { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public ExpandablePanel ExpandableControl { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
        public new int MinSize { get => base.MinSize; set => base.MinSize = value; }
        public eSplitterStyle Style { get; set; }
        /// <summary>Doppelklick klappt das zugeordnete Panel auf oder zu.</summary>
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); if (ExpandableControl != null) ExpandableControl.Expanded = !ExpandableControl.Expanded; }
    }

    /// <summary>Werkzeugleiste mit Elementen (gezeigt als Schaltflächenreihe).</summary>
    public class Bar : Control, ISupportInitialize
    {
        private readonly ItemsFlow flow;
        public Bar()
        {
            Items = new SubItemsCollection(null);
            flow = new ItemsFlow(Items, FlowDirection.LeftToRight, false) { Dock = DockStyle.Fill };
            Items.Changed += (s, e) => flow.Build();
            Controls.Add(flow);
        }
        public SubItemsCollection Items { get; }
        public bool AntiAlias { get; set; }
        public eBarType BarType { get; set; }
        public eDockSide DockSide { get; set; }
        public eDoubleClickBarBehavior DoubleClickBehavior { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public bool IsMaximized { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Kontextmenüs: die Unterelemente eines Elements erscheinen per Rechtsklick auf dem zugeordneten Steuerelement.</summary>
    public class ContextMenuBar : Control, ISupportInitialize
    {
        public ContextMenuBar() { Items = new SubItemsCollection(null); Visible = false; }
        public SubItemsCollection Items { get; }
        public event EventHandler PopupOpen;
        public bool AntiAlias { get; set; }
        public eDockSide DockSide { get; set; }
        public bool IsMaximized { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public void SetContextMenuEx(Control control, BaseItem item)
        {
            control.MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Right || item == null) return;
                PopupOpen?.Invoke(this, EventArgs.Empty);
                ItemMenus.ShowPopup(item, control, e.Location);
            };
        }
    }

    /// <summary>Gemeinsame Kopfleiste der Registerkarten-Steuerelemente.</summary>
    public abstract class TabHostBase : Control
    {
        private readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 27, WrapContents = false, Margin = new Padding(0) };
        private readonly List<CheckBox> headers = new List<CheckBox>();
        private int selectedIndex = -1;
        private bool raising;

        protected TabHostBase() { Controls.Add(strip); }

        protected abstract int TabCount { get; }
        protected abstract string TabText(int i);
        protected abstract bool TabVisible(int i);
        protected abstract Control TabPanel(int i);
        protected abstract void OnSelectedChanged(int oldIndex, int newIndex);

        protected int SelectedIndexCore
        {
            get => selectedIndex;
            set
            {
                if (value == selectedIndex) return;
                int old = selectedIndex;
                selectedIndex = value;
                SyncTabs();
                if (!raising && TabCount > 0) { raising = true; try { OnSelectedChanged(old, value); } finally { raising = false; } }
            }
        }

        protected void RebuildHeaders()
        {
            foreach (var h in headers) h.Dispose();
            headers.Clear();
            strip.Controls.Clear();
            for (int i = 0; i < TabCount; i++)
            {
                int idx = i;
                var h = new CheckBox { Appearance = Appearance.Button, AutoCheck = false, AutoSize = true, FlatStyle = FlatStyle.Flat, Margin = new Padding(1, 2, 1, 0) };
                h.FlatAppearance.CheckedBackColor = SystemColors.ControlLightLight;
                h.Click += (s, e) => SelectedIndexCore = idx;
                headers.Add(h);
                strip.Controls.Add(h);
            }
            SyncTabs();
        }

        protected void SyncTabs()
        {
            for (int i = 0; i < headers.Count && i < TabCount; i++)
            {
                headers[i].Text = ItemMenus.Plain(TabText(i));
                headers[i].Visible = TabVisible(i);
                headers[i].Checked = i == selectedIndex;
                headers[i].BackColor = i == selectedIndex ? SystemColors.Window : SystemColors.Control;
            }
            for (int i = 0; i < TabCount; i++)
                if (TabPanel(i) is Control p) { p.Visible = i == selectedIndex; if (i == selectedIndex) p.BringToFront(); }
        }

        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); strip.SendToBack(); }
    }

    public delegate void SuperTabStripSelectedTabChangedEventHandler(object sender, SuperTabStripSelectedTabChangedEventArgs e);
    public class SuperTabStripSelectedTabChangedEventArgs : EventArgs
    {
        public SuperTabStripSelectedTabChangedEventArgs(BaseItem oldValue, BaseItem newValue) { OldValue = oldValue; NewValue = newValue; }
        public BaseItem OldValue { get; }
        public BaseItem NewValue { get; }
    }

    public class SuperTabControlBox : BaseItem
    {
        public BaseItem CloseBox { get; } = new BaseItem();
        public BaseItem MenuBox { get; } = new BaseItem();
    }

    public class SuperTabItem : BaseItem
    {
        private SuperTabControlPanel attached;
        public SuperTabControlPanel AttachedControl { get => attached; set { attached = value; if (value != null && value.TabItem != this) value.TabItem = this; } }
        public bool GlobalItem { get; set; }
        public Image Image { get; set; }
        public ItemPadding ImagePadding { get; } = new ItemPadding();
    }

    public class SuperTabControlPanel : Panel
    {
        private SuperTabItem tabItem;
        public SuperTabItem TabItem { get => tabItem; set { tabItem = value; if (value != null && value.AttachedControl != this) value.AttachedControl = this; } }
    }

    /// <summary>Registerkarten mit SuperTabItems; zeigt das Panel des gewählten Reiters.</summary>
    public class SuperTabControl : TabHostBase, ISupportInitialize
    {
        private int pendingIndex;
        public SuperTabControl()
        {
            Tabs = new SubItemsCollection(null);
            Tabs.Changed += (s, e) =>
            {
                foreach (BaseItem t in Tabs) { t.StateChanged -= TabState; t.StateChanged += TabState; }
                RebuildHeaders();
                if (SelectedIndexCore < 0 && Tabs.Count > pendingIndex) SelectedIndexCore = pendingIndex;
            };
        }
        private void TabState(object sender, EventArgs e) => SyncTabs();
        public SubItemsCollection Tabs { get; }
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        public SuperTabItem SelectedTab
        {
            get => SelectedIndexCore >= 0 && SelectedIndexCore < Tabs.Count ? (SuperTabItem)Tabs[SelectedIndexCore] : null;
            set => SelectedIndexCore = value == null ? -1 : Tabs.IndexOf(value);
        }
        public int SelectedTabIndex { get => SelectedIndexCore; set { pendingIndex = value; if (value < Tabs.Count) SelectedIndexCore = value; } }
        public event SuperTabStripSelectedTabChangedEventHandler SelectedTabChanged;
        public bool CloseButtonOnTabsAlwaysDisplayed { get; set; }
        /// <summary>
        /// This value is only stored here, and tabs cannot be dragged into a new order. DotNetBar
        /// lets the user reorder tabs when this is true.
        /// </summary>
        public bool ReorderTabsEnabled { get; set; }
        public Font SelectedTabFont { get; set; }
        public Font TabFont { get; set; }
        public int TabHorizontalSpacing { get; set; }
        public eSuperTabStyle TabStyle { get; set; }
        public int TabVerticalSpacing { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        protected override int TabCount => Tabs.Count;
        protected override string TabText(int i) => Tabs[i].Text;
        protected override bool TabVisible(int i) => Tabs[i].Visible;
        protected override Control TabPanel(int i) => (Tabs[i] as SuperTabItem)?.AttachedControl;
        protected override void OnSelectedChanged(int o, int n)
            => SelectedTabChanged?.Invoke(this, new SuperTabStripSelectedTabChangedEventArgs(o >= 0 && o < Tabs.Count ? Tabs[o] : null, n >= 0 && n < Tabs.Count ? Tabs[n] : null));
    }

    public class TabStripTabChangedEventArgs : EventArgs
    {
        public TabStripTabChangedEventArgs(TabItem oldTab, TabItem newTab) { OldTab = oldTab; NewTab = newTab; }
        public TabItem OldTab { get; }
        public TabItem NewTab { get; }
    }

    public class TabItem : Component
    {
        private bool visible = true;
        public TabItem(IContainer container) { container?.Add(this); }
        public TabControlPanel AttachedControl { get; set; }
        public Image Image { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public string Tooltip { get; set; }
        public bool Visible { get => visible; set { visible = value; VisibleChanged?.Invoke(this, EventArgs.Empty); } }
        internal event EventHandler VisibleChanged;
    }

    public class TabsCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public TabItem this[int i] => (TabItem)List[i];
        public void Add(TabItem t) => List.Add(t);
        public int IndexOf(TabItem t) => List.IndexOf(t);
        protected override void OnInsertComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class TabControlPanel : Panel
    {
        public Color DisabledBackColor { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
        public TabItem TabItem { get; set; }
    }

    /// <summary>Registerkarten mit TabItems.</summary>
    public class TabControl : TabHostBase, ISupportInitialize
    {
        private int pendingIndex;
        public TabControl()
        {
            Tabs.Changed += (s, e) =>
            {
                foreach (TabItem t in Tabs) { t.VisibleChanged -= TabState; t.VisibleChanged += TabState; }
                RebuildHeaders();
                if (SelectedIndexCore < 0 && Tabs.Count > pendingIndex) SelectedIndexCore = pendingIndex;
            };
        }
        private void TabState(object sender, EventArgs e) => SyncTabs();
        public TabsCollection Tabs { get; } = new TabsCollection();
        public TabItem SelectedTab { get => SelectedIndexCore >= 0 && SelectedIndexCore < Tabs.Count ? Tabs[SelectedIndexCore] : null; set => SelectedIndexCore = Tabs.IndexOf(value); }
        public int SelectedTabIndex { get => SelectedIndexCore; set { pendingIndex = value; if (value < Tabs.Count) SelectedIndexCore = value; } }
        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;
        /// <summary>
        /// This value is only stored here, and tab headers cannot be reordered by dragging.
        /// DotNetBar allows that when this is true.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        protected override int TabCount => Tabs.Count;
        protected override string TabText(int i) => Tabs[i].Text;
        protected override bool TabVisible(int i) => Tabs[i].Visible;
        protected override Control TabPanel(int i) => Tabs[i].AttachedControl;
        protected override void OnSelectedChanged(int o, int n)
            => SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(o >= 0 && o < Tabs.Count ? Tabs[o] : null, n >= 0 && n < Tabs.Count ? Tabs[n] : null));
    }

    /// <summary>Liste; Items.Remove nimmt den Eintrag auch aus einer gebundenen Liste.</summary>
    public class ListBoxAdv : ListBox
    {
        public ListBoxAdv() { Items = new ListBoxAdvItems(this); }
        public new ListBoxAdvItems Items { get; }
        public bool AutoScroll { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public object CheckStateMember { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        public string LicenseKey { get; set; }

        public class ListBoxAdvItems : IEnumerable
        {
            private readonly ListBoxAdv owner;
            internal ListBoxAdvItems(ListBoxAdv owner) { this.owner = owner; }
            private ListBox.ObjectCollection Base => ((ListBox)owner).Items;
            public void Remove(object o)
            {
                if (owner.DataSource is IList list)
                {
                    var copy = new ArrayList(list);
                    copy.Remove(o);
                    owner.DataSource = copy;
                }
                else Base.Remove(o);
            }
            public IEnumerator GetEnumerator() => Base.GetEnumerator();
        }
    }
}

namespace DevComponents.DotNetBar.TabStrip
{
    public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        /// <summary>
        /// This setting is ignored here, and the focused box looks the same as the others.
        /// DotNetBar colors the focused box's background when this is true.
        /// </summary>
        public bool FocusHighlightEnabled { get; set; }
        public bool PreventEnterBeep { get; set; }
        /// <summary>
        /// The text is stored but never drawn, so an empty box shows no hint. DotNetBar's TextBoxX
        /// paints the watermark while the box is empty.
        /// </summary>
        public string WatermarkText { get; set; }
    }

    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// Both images are only stored here, and the standard check glyph is always drawn.
        /// DotNetBar paints these images in place of the glyph.
        /// </summary>
        public Image CheckBoxImageChecked { get; set; }
        public Image CheckBoxImageUnChecked { get; set; }
        /// <summary>RadioButton-Stil: Anklicken wählt dieses Feld und hebt die Wahl der anderen im selben Container auf.</summary>
        public eCheckBoxStyle CheckBoxStyle { get; set; }
        public string CheckValue { get; set; }
        public eDotNetBarStyle Style { get; set; }
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && CheckBoxStyle == eCheckBoxStyle.RadioButton && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckBoxX x && x.CheckBoxStyle == eCheckBoxStyle.RadioButton) x.Checked = false;
            base.OnCheckedChanged(e);
        }
        protected override void OnClick(EventArgs e)
        {
            if (CheckBoxStyle == eCheckBoxStyle.RadioButton && Checked) return;
            base.OnClick(e);
        }
    }

    public class ComboBoxEx : ComboBox { }

    public class GroupPanel : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    public class ProgressBarX : ProgressBar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eProgressItemType ProgressType { get => base.Style == ProgressBarStyle.Marquee ? eProgressItemType.Marquee : eProgressItemType.Standard; set => base.Style = value == eProgressItemType.Marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks; }
        public new eDotNetBarStyle Style { get; set; }
        /// <summary>
        /// This value is only stored here, and no text is drawn over the bar. DotNetBar shows the
        /// bar's text when this is true.
        /// </summary>
        public bool TextVisible { get; set; }
    }

    /// <summary>
    /// This class draws no mirrored reflection below the text, unlike DotNetBar's ReflectionLabel.
    /// It behaves as a plain Label whose text goes through ItemMenus.Plain.
    /// </summary>
    public class ReflectionLabel : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public override string Text { get => base.Text; set => base.Text = ItemMenus.Plain(value); }
    }

    /// <summary>Kurze Benachrichtigung am Bildschirmrand, schließt sich nach AutoCloseTimeOut Millisekunden.</summary>
    public class DesktopAlert : Control
    {
        /// <summary>
        /// Show never reads this value, so the text is handled the same way whatever it is set to.
        /// DotNetBar parses its text markup in alerts only when this is set.
        /// </summary>
        public static bool TextMarkupEnabled { get; set; }
        public static int AutoCloseTimeOut { get; set; } = 5000;
        /// <summary>
        /// This setting is ignored here, and no sound plays when an alert opens. DotNetBar plays
        /// one when this is true.
        /// </summary>
        public static bool PlaySound { get; set; }
        public static void Show(string text)
        {
            var f = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.Manual, Size = new Size(320, 90), BackColor = SystemColors.Info };
            f.Controls.Add(new Label { Text = ItemMenus.Plain(text), Dock = DockStyle.Fill, Padding = new Padding(8) });
            var wa = Screen.PrimaryScreen.WorkingArea;
            f.Location = new Point(wa.Right - f.Width - 8, wa.Bottom - f.Height - 8);
            var t = new Timer { Interval = Math.Max(1, AutoCloseTimeOut) };
            t.Tick += (s, e) => { t.Dispose(); f.Close(); };
            f.Click += (s, e) => f.Close();
            f.Show();
            t.Start();
        }
    }
}

namespace DevComponents.DotNetBar.Layout
{
    public class LayoutItemBase
    {
        public string Name { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public eLayoutSizeType WidthType { get; set; }
        public eLayoutSizeType HeightType { get; set; }
    }

    public class LayoutControlItem : LayoutItemBase
    {
        public Control Control { get; set; }
        public Size MinSize { get; set; }
        public System.Windows.Forms.Padding Padding { get; set; }
        public string Text { get; set; }
        public int TextControlSpacing { get; set; }
        public eLayoutPosition TextPosition { get; set; }
    }

    public class LayoutSpacerItem : LayoutItemBase { }

    public class LayoutItemCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public void AddRange(LayoutItemBase[] items) { foreach (var i in items) List.Add(i); Changed?.Invoke(this, EventArgs.Empty); }
        public LayoutItemBase this[int i] => (LayoutItemBase)List[i];
    }

    public class LayoutGroup
    {
        public LayoutItemCollection Items { get; } = new LayoutItemCollection();
    }

    /// <summary>Ordnet die Steuerelemente seiner Einträge in Zeilen an: Breite in Prozent oder Pixel, Beschriftung darüber.</summary>
    public class LayoutControl : Panel
    {
        private readonly Dictionary<LayoutControlItem, Label> labels = new Dictionary<LayoutControlItem, Label>();
        public LayoutControl() { RootGroup.Items.Changed += (s, e) => PerformLayout(); }
        public LayoutGroup RootGroup { get; } = new LayoutGroup();

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int x = 0, y = 0, rowH = 0, w = ClientSize.Width;
            var all = RootGroup.Items;
            for (int n = 0; n < all.Count; n++)
            {
                var item = all[n];
                // Prozentbreiten beziehen sich auf den Platz, den die folgenden festen Einträge übrig lassen.
                int fixedAfter = 0;
                for (int k = n + 1; k < all.Count && all[k].WidthType != eLayoutSizeType.Percent; k++) fixedAfter += all[k].Width;
                int iw = item.WidthType == eLayoutSizeType.Percent ? Math.Max(0, w - (fixedAfter < w ? fixedAfter : 0)) * item.Width / 100 : item.Width;
                if (x > 0 && x + iw > w + 1) { x = 0; y += rowH; rowH = 0; }
                int ih = item.Height;
                if (item is LayoutControlItem ci && ci.Control != null)
                {
                    int ty = y + ci.Padding.Top, tx = x + ci.Padding.Left;
                    if (!string.IsNullOrEmpty(ci.Text))
                    {
                        if (!labels.TryGetValue(ci, out var lbl)) { lbl = new Label { AutoSize = true }; labels[ci] = lbl; Controls.Add(lbl); }
                        lbl.Text = ci.Text.TrimEnd(':') + ":";
                        lbl.Location = new Point(tx, ty);
                        if (ci.TextPosition == eLayoutPosition.Top) ty += lbl.PreferredHeight + ci.TextControlSpacing;
                        else tx += lbl.PreferredWidth + ci.TextControlSpacing;
                    }
                    if (ci.Control.Parent != this) Controls.Add(ci.Control);
                    int ch = item.HeightType == eLayoutSizeType.Percent ? Math.Max(ci.Control.Height, ClientSize.Height * item.Height / 100 - (ty - y)) : Math.Max(ci.Control.Height, ih - (ty - y) - ci.Padding.Bottom);
                    if (!ci.Control.AutoSize || ci.Control is TextBoxBase) ci.Control.SetBounds(tx, ty, Math.Max(20, x + iw - tx - ci.Padding.Right), ci.Control is TextBox tb && !tb.Multiline ? ci.Control.Height : ch);
                    else ci.Control.Location = new Point(tx, ty);
                    ih = Math.Max(ih, ci.Control.Bottom - y + ci.Padding.Bottom);
                }
                x += iw;
                rowH = Math.Max(rowH, ih);
            }
        }
    }
}

namespace DevComponents.DotNetBar.Validator
{
    /// <summary>
    /// This class has no behaviour in the stub, and no control is ever highlighted. DotNetBar's
    /// Highlighter draws a colored frame around the focused control inside its ContainerControl.
    /// </summary>
    public class Highlighter : Component
    {
        public Highlighter() { }
        public ContainerControl ContainerControl { get; set; }
        public eHighlightColor FocusHighlightColor { get; set; }
        public string LicenseKey { get; set; }
    }

    /// <summary>
    /// No validation takes place in this stub, and ErrorProvider is never used. DotNetBar's
    /// SuperValidator checks the controls it is given and reports failures through the
    /// ErrorProvider.
    /// </summary>
    public class SuperValidator : Component
    {
        public SuperValidator() { }
        public ContainerControl ContainerControl { get; set; }
        public ErrorProvider ErrorProvider { get; set; }
        public Highlighter Highlighter { get; set; }
        public string LicenseKey { get; set; }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor) { CanvasColor = canvasColor; BaseColor = baseColor; }
        public Color CanvasColor { get; }
        public Color BaseColor { get; }
    }
}

namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; }
        public object Value { get; set; }
        public override string ToString() => Text;
    }

    public class InputButtonSettings
    {
        public DevComponents.DotNetBar.eShortcut Shortcut { get; set; }
    }

    /// <summary>Zahlenfeld (NumericUpDown) mit Value und ValueChanged; Anzeigeformat wie "0 mm" wird nur gespeichert.</summary>
    public class DoubleInput : NumericUpDown, ISupportInitialize
    {
        public DoubleInput() { DecimalPlaces = 2; Minimum = decimal.MinValue; Maximum = decimal.MaxValue; }
        public DevComponents.DotNetBar.ElementStyle BackgroundStyle { get; } = new DevComponents.DotNetBar.ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        private string displayFormat;
        /// <summary>Anzeigeformat wie "0 mm" oder "0.0": bestimmt die Nachkommastellen.</summary>
        public string DisplayFormat
        {
            get => displayFormat;
            // Only the run of '0' or '#' directly after the first dot counts here. For example,
            // "0.0#" gives 2 decimal places and "0 mm" gives 0. The format itself is never
            // applied, so a unit such as "mm" is not shown, whereas DotNetBar displays the value
            // in this format.
            set { displayFormat = value; int dot = (value ?? "").IndexOf('.'); DecimalPlaces = dot < 0 ? 0 : (value ?? "").Skip(dot + 1).TakeWhile(c => c == '0' || c == '#').Count(); }
        }
        public new double Increment { get => (double)base.Increment; set => base.Increment = (decimal)value; }
        public double MaxValue { get => (double)Maximum; set => Maximum = (decimal)value; }
        public double MinValue { get => (double)Minimum; set => Minimum = (decimal)value; }
        /// <summary>
        /// This value is only stored here, and the NumericUpDown spin buttons are always visible.
        /// DotNetBar shows them only when this is true.
        /// </summary>
        public bool ShowUpDown { get; set; }
        public new double Value { get => (double)base.Value; set => base.Value = Math.Max(Minimum, Math.Min(Maximum, (decimal)value)); }
        public eTriggerType ValueChangedTrigger { get; set; }
    }
}
