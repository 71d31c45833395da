// Stand-in (stubs/) für DevComponents DotNetBar: Elemente (BaseItem und Ableitungen), Befehle und Sammlungen,
// nur mit den Membern, die der Code aufruft. Die Anzeige liefern gewöhnliche WinForms-Steuerelemente (ItemViews.cs).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public delegate void PopupOpenEventHandler(object sender, PopupOpenEventArgs e);
    public class PopupOpenEventArgs : EventArgs { }
    public delegate void CheckBoxChangeEventHandler(object sender, CheckBoxChangeEventArgs e);
    public class CheckBoxChangeEventArgs : EventArgs
    {
        public CheckBoxChangeEventArgs(CheckBoxItem item) { CheckBoxItem = item; }
        public CheckBoxItem CheckBoxItem { get; }
    }

    /// <summary>Basis aller Elemente: Name, Text, Zustand, Unterelemente, Befehl und Datenbindung.</summary>
    public class BaseItem : Component, IBindableComponent
    {
        private string text = "", tooltip = "";
        private bool enabled = true, visible = true;
        private SubItemsCollection subItems;
        private ControlBindingsCollection dataBindings;
        private BindingContext bindingContext;

        public BaseItem() { }
        public BaseItem(string name, string text) { Name = name; this.text = text ?? ""; }

        public string Name { get; set; }
        public virtual string Text { get => text; set { if (text == value) return; text = value; OnStateChanged(); } }
        public string Tooltip { get => tooltip; set { tooltip = value; OnStateChanged(); } }
        public object Tag { get; set; }
        public bool Enabled { get => enabled; set { if (enabled == value) return; enabled = value; OnStateChanged(); } }
        public bool Visible { get => visible; set { if (visible == value) return; visible = value; OnStateChanged(); } }
        public bool BeginGroup { get; set; }
        public Command Command { get; set; }
        public object CommandParameter { get; set; }
        public BaseItem Parent { get; internal set; }
        /// <summary>Die Sammlung, in der das Element steht (für Optionsgruppen).</summary>
        internal SubItemsCollection Collection { get; set; }
        public SubItemsCollection SubItems => subItems ?? (subItems = new SubItemsCollection(this));

        public event EventHandler Click;
        public event EventHandler MouseEnter;
        public event PopupOpenEventHandler PopupOpen;

        /// <summary>Klick wie mit der Maus: Click, danach Executed des Befehls mit dem Element als Absender.</summary>
        public void RaiseClick() => OnClick(EventArgs.Empty);

        protected virtual void OnClick(EventArgs e)
        {
            Click?.Invoke(this, e);
            Command?.Execute(this);
        }

        internal bool HasClickTarget => Click != null || Command != null;
        internal bool HasPopup => subItems != null && subItems.Count > 0;
        internal bool HasPopupHandler => PopupOpen != null;
        internal SuperTooltipInfo SuperTip { get; set; }
        internal void RaiseMouseEnter() => MouseEnter?.Invoke(this, EventArgs.Empty);
        internal void RaisePopupOpen() => PopupOpen?.Invoke(this, new PopupOpenEventArgs());

        /// <summary>Zustand (Text, Enabled, Visible, Checked) geändert: Ansichten gleichen sich an.</summary>
        internal event EventHandler StateChanged;
        /// <summary>Unterelemente geändert.</summary>
        internal event EventHandler ItemsChanged;
        protected void OnStateChanged() => StateChanged?.Invoke(this, EventArgs.Empty);
        internal void OnItemsChanged() => ItemsChanged?.Invoke(this, EventArgs.Empty);

        public ControlBindingsCollection DataBindings
        {
            get
            {
                if (dataBindings != null) return dataBindings;
                dataBindings = new ControlBindingsCollection(this);
                // Nach dem aufrufenden Code (der Format/Parse anhängt) den Wert noch einmal formatiert lesen.
                dataBindings.CollectionChanged += (s, e) =>
                {
                    if (e.Action == CollectionChangeAction.Add && e.Element is Binding b)
                        SynchronizationContext.Current?.Post(_ => { if (b.IsBinding && b.ControlUpdateMode != ControlUpdateMode.Never) b.ReadValue(); }, null);
                };
                // Mono lässt entfernte Bindungen (Clear/Remove) an Quelle und Element hängen: sie lesen und schreiben nicht mehr.
                dataBindings.CollectionChanging += (s, e) =>
                {
                    if (e.Action != CollectionChangeAction.Add)
                        foreach (Binding b in e.Element != null ? new[] { e.Element } : (IEnumerable)dataBindings) { b.ControlUpdateMode = ControlUpdateMode.Never; b.DataSourceUpdateMode = DataSourceUpdateMode.Never; }
                };
                return dataBindings;
            }
        }
        public BindingContext BindingContext { get => bindingContext ?? (bindingContext = new BindingContext()); set => bindingContext = value; }

        internal virtual bool Expandable => HasPopup || HasPopupHandler;
        /// <summary>Öffnet die Unterelemente als Menü.</summary>
        internal virtual void Expand(Control owner, Point at) => ItemMenus.ShowPopup(this, owner, at);

        /// <summary>Anzeige des Elements in einer RibbonBar oder einem Container.</summary>
        internal virtual Control CreateView() => new ItemButton(this);
        /// <summary>Anzeige des Elements in einem Menü.</summary>
        internal virtual ToolStripItem CreateMenuItem() => ItemMenus.CreateMenuItem(this);
    }

    public class SubItemsCollection : CollectionBase, IEnumerable
    {
        private readonly BaseItem owner;
        public SubItemsCollection(BaseItem owner) { this.owner = owner; }
        internal event EventHandler Changed;
        public BaseItem this[int index] => (BaseItem)List[index];
        public int Add(BaseItem item) => List.Add(item);
        public void AddRange(BaseItem[] items) { foreach (var i in items) List.Add(i); }
        public int IndexOf(BaseItem item) => List.IndexOf(item);
        protected override void OnInsertComplete(int index, object value) { var i = (BaseItem)value; i.Collection = this; if (owner != null) i.Parent = owner; Notify(); }
        protected override void OnRemoveComplete(int index, object value) => Notify();
        protected override void OnClearComplete() => Notify();
        private void Notify() { owner?.OnItemsChanged(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class Command : Component
    {
        public Command(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public event EventHandler Executed;
        /// <summary>Führt den Befehl aus; Absender ist das auslösende Element.</summary>
        public void Execute(object sender) => Executed?.Invoke(sender, EventArgs.Empty);
    }

    public class ShortcutsCollection : CollectionBase
    {
        public void Add(eShortcut s) => List.Add(s);
        public void AddRange(eShortcut[] s) { foreach (var x in s) List.Add(x); }
        public bool Contains(eShortcut s) => List.Contains(s);
    }

    public class ButtonItem : BaseItem
    {
        private bool isChecked;
        private ShortcutsCollection shortcuts;
        public ButtonItem() { }
        public ButtonItem(string name) : base(name, "") { }
        public ButtonItem(string name, string text) : base(name, text) { }

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && !string.IsNullOrEmpty(OptionGroup) && Collection != null)
                    foreach (BaseItem i in Collection)
                        if (i != this && i is ButtonItem b && b.OptionGroup == OptionGroup) b.Checked = false;
                OnStateChanged();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler CheckedChanged;

        protected override void OnClick(EventArgs e)
        {
            if (AutoCheckOnClick) Checked = string.IsNullOrEmpty(OptionGroup) ? !Checked : true;
            base.OnClick(e);
        }

        public bool AutoCheckOnClick { get; set; }
        public bool AutoCollapseOnClick { get; set; } = true;
        public bool AutoExpandOnClick { get; set; }
        /// <summary>
        /// ButtonStyle, ColorTable, FontBold, HotTrackingStyle, SymbolSet and SymbolSize are only
        /// stored and no view reads them, while DotNetBar draws the button according to them.
        /// </summary>
        public eButtonStyle ButtonStyle { get; set; }
        public eButtonColor ColorTable { get; set; }
        public Size FixedSize { get; set; }
        public bool FontBold { get; set; }
        public Image Image { get; set; }
        public Size ImageFixedSize { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public string OptionGroup { get; set; }
        public ShortcutsCollection Shortcuts => shortcuts ?? (shortcuts = new ShortcutsCollection());
        internal bool HasShortcuts => shortcuts != null && shortcuts.Count > 0;
        /// <summary>
        /// ShowSubItems is not read: Expandable still opens the sub items when it is false, whereas
        /// DotNetBar then does not show them.
        /// </summary>
        public bool ShowSubItems { get; set; } = true;
        /// <summary>
        /// SubItemsExpandWidth is not read. ItemButton treats a fixed 16 pixels at the right edge
        /// as the expand area.
        /// </summary>
        public int SubItemsExpandWidth { get; set; }
        public eSymbolSet SymbolSet { get; set; }
        public float SymbolSize { get; set; }
        public bool CanCustomize { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
    }

    public class ApplicationButton : ButtonItem { }

    public class RibbonTabItem : ButtonItem
    {
        public RibbonPanel Panel { get; set; }
        public RibbonTabItemGroup Group { get; set; }
    }

    public class ColorPickerDropDown : ButtonItem
    {
        private Color selectedColor = Color.Black;
        public Color SelectedColor { get => selectedColor; set { selectedColor = value; SelectedColorChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler SelectedColorChanged;
        internal override bool Expandable => true;
        /// <summary>Aufklappen wählt die Farbe mit dem Farbdialog; danach wie ein Klick.</summary>
        internal override void Expand(Control owner, Point at)
        {
            // This stub shows the standard ColorDialog, whereas DotNetBar shows its own color grid
            // popup.
            RaisePopupOpen();
            using (var dlg = new ColorDialog { Color = SelectedColor })
            {
                if (dlg.ShowDialog(owner?.FindForm()) != DialogResult.OK) return;
                SelectedColor = dlg.Color;
            }
            RaiseClick();
        }
    }

    public class CheckBoxItem : BaseItem
    {
        private bool isChecked;
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && CheckBoxStyle == eCheckBoxStyle.RadioButton && Collection != null)
                    foreach (BaseItem i in Collection)
                        if (i != this && i is CheckBoxItem c && c.CheckBoxStyle == eCheckBoxStyle.RadioButton) c.Checked = false;
                OnStateChanged();
                CheckedChanged?.Invoke(this, new CheckBoxChangeEventArgs(this));
            }
        }
        public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value != CheckState.Unchecked; }
        public event CheckBoxChangeEventHandler CheckedChanged;
        protected override void OnClick(EventArgs e)
        {
            Checked = CheckBoxStyle == eCheckBoxStyle.RadioButton || !Checked;
            base.OnClick(e);
        }
        public bool AutoCollapseOnClick { get; set; } = true;
        /// <summary>
        /// These images are not used: ItemCheckBox always shows the standard WinForms check box.
        /// </summary>
        public Image CheckBoxImageChecked { get; set; }
        public Image CheckBoxImageUnChecked { get; set; }
        public eCheckBoxStyle CheckBoxStyle { get; set; }
        internal override Control CreateView() => new ItemCheckBox(this);
    }

    public class LabelItem : BaseItem
    {
        public LabelItem() { }
        public LabelItem(string name, string text) : base(name, text) { }
        public Color BackColor { get; set; }
        /// <summary>
        /// BorderSide, BorderType, SingleLineColor, the paddings, ItemAlignment, Stretch and
        /// TextAlignment are not applied. ItemLabel shows only the text, and BackColor and
        /// ForeColor take effect only in menus.
        /// </summary>
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public bool CanCustomize { get; set; }
        public Color ForeColor { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingTop { get; set; }
        public Color SingleLineColor { get; set; }
        public bool Stretch { get; set; }
        public StringAlignment TextAlignment { get; set; }
        internal override Control CreateView() => new ItemLabel(this);
    }

    public class ItemContainer : BaseItem
    {
        private ElementStyle backgroundStyle, titleStyle;
        private string titleText;
        /// <summary>
        /// Both styles are created on demand but never applied to a view; the title is always drawn
        /// bold in the default font.
        /// </summary>
        public ElementStyle BackgroundStyle => backgroundStyle ?? (backgroundStyle = new ElementStyle());
        public ElementStyle TitleStyle => titleStyle ?? (titleStyle = new ElementStyle());
        public string TitleText { get => titleText; set { titleText = value; OnStateChanged(); } }
        public Size FixedSize { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public int ItemSpacing { get; set; }
        public eOrientation LayoutOrientation { get; set; }
        public Size MinimumSize { get; set; }
        public bool MultiLine { get; set; }
        public bool ReserveLeftSpace { get; set; }
        public eVerticalItemsAlignment VerticalItemAlignment { get; set; }
        /// <summary>Zeichnet die Ansichten neu.</summary>
        public void Refresh() => OnStateChanged();
        internal override Control CreateView() => new ItemContainerView(this);
        internal override ToolStripItem CreateMenuItem() => null;
    }

    public class GalleryContainer : ItemContainer
    {
        public Size DefaultSize { get; set; }
        /// <summary>
        /// These settings are not read, so a gallery shows like a plain ItemContainer and has no
        /// gallery popup as in DotNetBar.
        /// </summary>
        public bool EnableGalleryPopup { get; set; }
        public bool PopupUsesStandardScrollbars { get; set; }
    }

    public class ControlContainerItem : BaseItem
    {
        public bool AllowItemResize { get; set; }
        public Control Control { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
        internal override Control CreateView() => Control ?? new Label();
        internal override ToolStripItem CreateMenuItem() => Control == null ? null : new ToolStripControlHost(Control);
    }

    public class ComboBoxItem : BaseItem
    {
        internal readonly ComboBox Combo = new ComboBox { Width = 120 };
        public ComboBoxItem()
        {
            Combo.TextChanged += (s, e) => { if (base.Text != Combo.Text) { base.Text = Combo.Text; TextChanged?.Invoke(this, e); } };
            Combo.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
            Combo.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) RaiseClick(); };
        }
        public override string Text { get => base.Text; set { base.Text = value; if (Combo.Text != (value ?? "")) Combo.Text = value ?? ""; } }
        public event EventHandler TextChanged;
        public event EventHandler SelectedIndexChanged;
        public ComboBox.ObjectCollection Items => Combo.Items;
        public int ComboWidth { get => Combo.Width; set => Combo.Width = value; }
        public int DropDownHeight { get => Combo.DropDownHeight; set => Combo.DropDownHeight = Math.Max(1, value); }
        public int DropDownWidth { get => Combo.DropDownWidth; set => Combo.DropDownWidth = Math.Max(1, value); }
        private bool fontCombo;
        /// <summary>Listet die installierten Schriftfamilien.</summary>
        public bool FontCombo { get => fontCombo; set { fontCombo = value; if (value && Items.Count == 0) foreach (var f in FontFamily.Families) if (!Items.Contains(f.Name)) Items.Add(f.Name); } }
        /// <summary>
        /// ItemHeight is stored only and is not passed on to the ComboBox.
        /// </summary>
        public int ItemHeight { get; set; }
        internal override Control CreateView() => Combo;
        internal override ToolStripItem CreateMenuItem() => new ToolStripControlHost(Combo);
    }

    public class TextBoxItem : BaseItem
    {
        internal readonly TextBox Box = new TextBox { Width = 120 };
        public TextBoxItem()
        {
            Box.TextChanged += (s, e) => { if (base.Text != Box.Text) { base.Text = Box.Text; TextChanged?.Invoke(this, e); } };
            Box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) RaiseClick(); };
        }
        public override string Text { get => base.Text; set { base.Text = value; if (Box.Text != (value ?? "")) Box.Text = value ?? ""; } }
        public event EventHandler TextChanged;
        public int MaxLength { get => Box.MaxLength; set => Box.MaxLength = value; }
        public HorizontalAlignment TextAlign { get => Box.TextAlign; set => Box.TextAlign = value; }
        public int TextBoxWidth { get => Box.Width; set => Box.Width = value; }
        /// <summary>
        /// WatermarkColor is stored only; the box shows no watermark.
        /// </summary>
        public Color WatermarkColor { get; set; }
        internal override Control CreateView() => Box;
        internal override ToolStripItem CreateMenuItem() => new ToolStripControlHost(Box);
    }

    public class QatCustomizeItem : BaseItem
    {
        /// <summary>
        /// This item has neither a view nor a menu entry, so it is left out of bars and menus. In
        /// DotNetBar it is the customize button of the quick access toolbar.
        /// </summary>
        internal override Control CreateView() => null;
        internal override ToolStripItem CreateMenuItem() => null;
    }
}
