// Stand-in (stubs/) für DevComponents DotNetBar: Formulare, Menüband (RibbonControl, RibbonPanel, RibbonBar),
// StyleManager, Lokalisierung, MessageBoxEx und SuperTooltip, auf gewöhnlichen WinForms-Steuerelementen.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Office2007Form : Form
    {
        /// <summary>Tastenkürzel (Shortcuts) der Menüband-Schaltflächen lösen deren Klick aus.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((keyData & (Keys.Control | Keys.Alt)) != 0 || (keyData >= Keys.F1 && keyData <= Keys.F24))
                foreach (var item in RibbonControl.AllItems(this))
                    if (item is ButtonItem b && b.HasShortcuts && b.Enabled && b.Shortcuts.Contains((eShortcut)keyData))
                    { b.RaiseClick(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    public class Office2007RibbonForm : Office2007Form { }
    public class OfficeForm : Office2007Form { }

    public class RibbonTabItemGroup : Component
    {
        private bool visible = true;
        private ElementStyle style;
        public string GroupTitle { get; set; }
        public string Name { get; set; }
        public ElementStyle Style => style ?? (style = new ElementStyle());
        public bool Visible { get => visible; set { if (visible == value) return; visible = value; VisibleChanged?.Invoke(this, EventArgs.Empty); } }
        internal event EventHandler VisibleChanged;
    }

    public class RibbonTabItemGroupCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public void AddRange(RibbonTabItemGroup[] groups) { foreach (var g in groups) List.Add(g); }
        protected override void OnInsertComplete(int index, object value)
            => ((RibbonTabItemGroup)value).VisibleChanged += (s, e) => Changed?.Invoke(this, e);
    }

    public class RibbonLocalization
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    /// <summary>Menüband: oben Anwendungsschaltfläche, Schnellzugriff und Reiter, darunter die RibbonPanel des gewählten Reiters.</summary>
    public class RibbonControl : ContainerControl
    {
        private const int RowHeight = 27;
        private readonly SubItemsCollection items = new SubItemsCollection(null);
        private readonly SubItemsCollection quickItems = new SubItemsCollection(null);
        private readonly FlowLayoutPanel topRow = new FlowLayoutPanel { WrapContents = false, Margin = new Padding(0) };
        private readonly FlowLayoutPanel tabRow = new FlowLayoutPanel { WrapContents = false, Margin = new Padding(0) };
        private readonly Dictionary<RibbonTabItem, CheckBox> headers = new Dictionary<RibbonTabItem, CheckBox>();
        private RibbonTabItem selected;
        private bool dirty = true;
        private ElementStyle backgroundStyle;
        private Font boldFont;

        public RibbonControl()
        {
            Controls.Add(topRow);
            Controls.Add(tabRow);
            items.Changed += (s, e) => MarkDirty();
            quickItems.Changed += (s, e) => MarkDirty();
            TabGroups.Changed += (s, e) => SyncTabs();
        }

        private void MarkDirty() { dirty = true; if (IsHandleCreated) BeginInvoke((Action)BuildStrip); }

        public SubItemsCollection Items => items;
        public SubItemsCollection QuickToolbarItems => quickItems;
        public RibbonTabItemGroupCollection TabGroups { get; } = new RibbonTabItemGroupCollection();
        /// <summary>
        /// No code in this stub reads these texts, so setting them changes nothing, unlike
        /// DotNetBar, which shows them in the ribbon's minimize and quick-access menus and dialog.
        /// </summary>
        public RibbonLocalization SystemText { get; } = new RibbonLocalization();
        public ElementStyle BackgroundStyle => backgroundStyle ?? (backgroundStyle = new ElementStyle());
        /// <summary>
        /// CaptionVisible, KeyTipsFont, Style, TabGroupHeight and TabGroupsVisible are only stored
        /// in this stub and read nowhere, so they change nothing on screen, unlike DotNetBar, whose
        /// ribbon uses them for its caption, key tips and group headers.
        /// </summary>
        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }
        public bool TabGroupsVisible { get; set; }

        public RibbonTabItem SelectedRibbonTabItem { get => selected; set => SelectTab(value); }

        public void SelectFirstVisibleRibbonTab()
        {
            foreach (BaseItem i in items)
                if (i is RibbonTabItem t && IsShown(t)) { SelectTab(t); return; }
        }

        private static bool IsShown(RibbonTabItem t) => t.Visible && (t.Group == null || t.Group.Visible);

        private void SelectTab(RibbonTabItem tab)
        {
            selected = tab;
            SuspendLayout();
            foreach (BaseItem i in items)
                if (i is RibbonTabItem t)
                {
                    t.Checked = t == tab;
                    if (t.Panel != null) t.Panel.Visible = t == tab;
                }
            ResumeLayout(true);
        }

        /// <summary>Alle Elemente der Menübänder eines Formulars, auch die in den RibbonBars der Reiter.</summary>
        internal static IEnumerable<BaseItem> AllItems(Control root)
        {
            foreach (Control c in root.Controls)
            {
                if (c is RibbonControl r)
                {
                    foreach (var i in Walk(r.items)) yield return i;
                    foreach (var i in Walk(r.quickItems)) yield return i;
                }
                if (c is RibbonBar bar) foreach (var i in Walk(bar.Items)) yield return i;
                foreach (var i in AllItems(c)) yield return i;
            }
        }

        private static IEnumerable<BaseItem> Walk(SubItemsCollection col)
        {
            foreach (BaseItem i in col)
            {
                yield return i;
                foreach (var s in Walk(i.SubItems)) yield return s;
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            BuildStrip();
            if (selected == null)
            {
                foreach (BaseItem i in items)
                    if (i is RibbonTabItem t && t.Checked && IsShown(t)) { SelectTab(t); break; }
                if (selected == null) SelectFirstVisibleRibbonTab();
            }
        }

        private void BuildStrip()
        {
            if (!dirty) return;
            dirty = false;
            SuspendLayout();
            foreach (Control c in topRow.Controls) if (c is ItemButton) c.Dispose();
            topRow.Controls.Clear();
            foreach (var h in headers.Values) h.Dispose();
            headers.Clear();
            tabRow.Controls.Clear();
            foreach (BaseItem i in items)
                if (i is ApplicationButton) AddTop(i);
            foreach (BaseItem i in quickItems) if (AddTop(i) is ItemButton b) b.Compact = true;
            foreach (BaseItem i in items)
            {
                if (i is ApplicationButton) continue;
                if (!(i is RibbonTabItem tab)) { AddTop(i); continue; }
                var h = new CheckBox { Appearance = Appearance.Button, AutoCheck = false, AutoSize = true, FlatStyle = FlatStyle.Flat, Margin = new Padding(1, 2, 1, 0), TabStop = false };
                h.FlatAppearance.BorderSize = 0;
                h.FlatAppearance.CheckedBackColor = SystemColors.Window;
                h.Click += (s, e) => SelectTab(tab);
                tab.StateChanged -= TabStateChanged;
                tab.StateChanged += TabStateChanged;
                headers[tab] = h;
                tabRow.Controls.Add(h);
            }
            SyncTabs();
            ResumeLayout(true);
        }

        private Control AddTop(BaseItem i)
        {
            var v = i.CreateView();
            if (v != null) topRow.Controls.Add(v);
            return v;
        }

        private void TabStateChanged(object sender, EventArgs e) => SyncTabs();

        private void SyncTabs()
        {
            foreach (var p in headers)
            {
                p.Value.Text = ItemMenus.Plain(p.Key.Text);
                p.Value.Visible = IsShown(p.Key);
                p.Value.Checked = p.Key == selected;
                p.Value.BackColor = p.Key == selected ? SystemColors.Window : Color.Transparent;
                p.Value.Font = p.Key == selected ? boldFont ?? (boldFont = new Font(Font, FontStyle.Bold)) : Font;
                p.Value.Enabled = p.Key.Enabled;
                if (p.Key.Group != null) p.Value.ForeColor = Color.DarkOrange;
            }
            if (selected != null && !IsShown(selected) && IsHandleCreated)
                BeginInvoke((Action)(() => { if (selected != null && !IsShown(selected)) SelectFirstVisibleRibbonTab(); }));
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            topRow.SetBounds(0, 0, Width, RowHeight);
            tabRow.SetBounds(0, RowHeight, Width, RowHeight);
            int top = 2 * RowHeight;
            foreach (Control c in Controls)
                if (c is RibbonPanel) c.SetBounds(0, top, Width, Math.Max(0, Height - top - Padding.Bottom));
        }
    }

    public class RibbonPanel : ContainerControl
    {
        /// <summary>
        /// These styles are created on demand but never applied in this stub, so the panel keeps
        /// its plain WinForms look, unlike DotNetBar, which draws the panel with them.
        /// </summary>
        private ElementStyle style, styleMouseDown, styleMouseOver;
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style => style ?? (style = new ElementStyle());
        public ElementStyle StyleMouseDown => styleMouseDown ?? (styleMouseDown = new ElementStyle());
        public ElementStyle StyleMouseOver => styleMouseOver ?? (styleMouseOver = new ElementStyle());
    }

    /// <summary>Gruppe im Menüband: zeigt ihre Elemente und unten den Titel mit Dialogstarter.</summary>
    public class RibbonBar : Control
    {
        private const int TitleHeight = 17;
        private readonly SubItemsCollection items = new SubItemsCollection(null);
        private readonly Panel titleBar = new Panel { Dock = DockStyle.Bottom, Height = TitleHeight };
        private readonly Label title = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, ForeColor = SystemColors.GrayText };
        private readonly Label launcher = new Label { Text = "⇲", Width = 16, Dock = DockStyle.Right, TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
        private bool launcherVisible;
        private ItemsFlow flow;
        private ElementStyle backgroundMouseOverStyle, backgroundStyle, titleStyle, titleStyleMouseOver;

        public RibbonBar()
        {
            launcher.Click += (s, e) => LaunchDialog?.Invoke(this, EventArgs.Empty);
            launcher.Visible = false;
            titleBar.Controls.Add(title);
            titleBar.Controls.Add(launcher);
            Controls.Add(titleBar);
            items.Changed += (s, e) => { if (flow != null) { flow.Build(); FitWidth(); } };
        }

        public SubItemsCollection Items => items;
        public event EventHandler LaunchDialog;
        public bool DialogLauncherVisible { get => launcherVisible; set { launcherVisible = value; launcher.Visible = value; } }
        /// <summary>
        /// AutoOverflowEnabled, the background and title styles, OverflowButtonImage and Style are
        /// only stored in this stub. A bar that is too narrow never collapses into an overflow
        /// button, unlike DotNetBar.
        /// </summary>
        public bool AutoOverflowEnabled { get; set; }
        public ElementStyle BackgroundMouseOverStyle => backgroundMouseOverStyle ?? (backgroundMouseOverStyle = new ElementStyle());
        public ElementStyle BackgroundStyle => backgroundStyle ?? (backgroundStyle = new ElementStyle());
        public ElementStyle TitleStyle => titleStyle ?? (titleStyle = new ElementStyle());
        public ElementStyle TitleStyleMouseOver => titleStyleMouseOver ?? (titleStyleMouseOver = new ElementStyle());
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        public string LicenseKey { get; set; }
        public Image OverflowButtonImage { get; set; }
        public eDotNetBarStyle Style { get; set; }

        protected override void OnTextChanged(EventArgs e) { title.Text = ItemMenus.Plain(Text); base.OnTextChanged(e); }

        // Die Anzeige der Elemente entsteht erst, wenn die Gruppe sichtbar wird (schneller Start).
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (Visible) EnsureBuilt(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (Visible) EnsureBuilt(); }

        private void EnsureBuilt()
        {
            if (flow != null) return;
            flow = new ItemsFlow(items, FlowDirection.TopDown, true) { Dock = DockStyle.Fill, Padding = new Padding(2) };
            Controls.Add(flow);
            flow.BringToFront();
            FitWidth();
        }

        private void FitWidth()
        {
            flow.PerformLayout();
            int right = TextRenderer.MeasureText(title.Text, title.Font).Width + 24;
            foreach (Control c in flow.Controls)
                if (c.Visible || !c.IsHandleCreated) right = Math.Max(right, c.Right + c.Margin.Right + 4);
            if (right != Width) Width = right;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var p = new Pen(SystemColors.ControlDark)) e.Graphics.DrawLine(p, Width - 1, 4, Width - 1, Height - 4);
        }
    }

    public class StyleManager : Component
    {
        public StyleManager(IContainer container) { container?.Add(this); }
        /// <summary>
        /// ManagerStyle and MetroColorParameters are only stored in this stub and apply no theme,
        /// unlike DotNetBar, where setting them restyles the application's DotNetBar controls.
        /// </summary>
        public eStyle ManagerStyle { get; set; }
        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }

    public class DotNetBarManager : Component
    {
        public delegate void LocalizeStringEventHandler(object sender, LocalizeEventArgs e);
    }

    public class LocalizeEventArgs : EventArgs
    {
        public LocalizeEventArgs(string key, string value) { Key = key; LocalizedValue = value; }
        public string Key { get; }
        public string LocalizedValue { get; set; }
        public bool Handled { get; set; }
    }

    /// <summary>Schlüssel der Texte, die über LocalizeString übersetzt werden können.</summary>
    public static class LocalizationKeys
    {
        public static string MessageBoxAbortButton => "messageboxabortbutton";
        public static string MessageBoxCancelButton => "messageboxcancelbutton";
        public static string MessageBoxCloseButton => "messageboxclosebutton";
        public static string MessageBoxContinueButton => "messageboxcontinuebutton";
        public static string MessageBoxHelpButton => "messageboxhelpbutton";
        public static string MessageBoxIgnoreButton => "messageboxignorebutton";
        public static string MessageBoxNoButton => "messageboxnobutton";
        public static string MessageBoxOkButton => "messageboxokbutton";
        public static string MessageBoxRetryButton => "messageboxretrybutton";
        public static string MessageBoxTryAgainButton => "messageboxtryagainbutton";
        public static string MessageBoxYesButton => "messageboxyesbutton";

        public static event DotNetBarManager.LocalizeStringEventHandler LocalizeString;

        /// <summary>Fragt die Übersetzung eines Schlüssels über LocalizeString ab.</summary>
        internal static string Localize(string key, string defaultValue)
        {
            var e = new LocalizeEventArgs(key, defaultValue);
            LocalizeString?.Invoke(null, e);
            return string.IsNullOrEmpty(e.LocalizedValue) ? defaultValue : e.LocalizedValue;
        }
    }

    public delegate void MarkupLinkClickEventHandler(object sender, MarkupLinkClickEventArgs e);
    public class MarkupLinkClickEventArgs : EventArgs
    {
        public MarkupLinkClickEventArgs(string name, string href) { Name = name; HRef = href; }
        public string Name { get; }
        public string HRef { get; }
    }

    /// <summary>Meldungsfenster; Auszeichnung als Klartext, Verweise als Links, Schaltflächentexte über LocalizationKeys.</summary>
    public static class MessageBoxEx
    {
        public static event MarkupLinkClickEventHandler MarkupLinkClick;

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
            => Show(null, text, caption, buttons, icon, defaultButton);

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            using (var f = new Form { Text = caption, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false,
                StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent })
            {
                int x = 12, y = 12;
                var img = IconOf(icon);
                if (img != null) { f.Controls.Add(new PictureBox { Image = img.ToBitmap(), Bounds = new Rectangle(12, 12, 32, 32), SizeMode = PictureBoxSizeMode.Zoom }); x = 56; }
                var msg = ItemMenus.Plain(text);
                var size = TextRenderer.MeasureText(msg, f.Font, new Size(520, 0), TextFormatFlags.WordBreak);
                f.Controls.Add(new Label { Text = msg, Bounds = new Rectangle(x, y, size.Width + 4, size.Height + 4) });
                y += Math.Max(size.Height + 8, 40);
                foreach (Match m in Regex.Matches(text ?? "", "<a\\s+href=\"([^\"]*)\"[^>]*>(.*?)</a>", RegexOptions.IgnoreCase))
                {
                    var link = new LinkLabel { Text = ItemMenus.Plain(m.Groups[2].Value), AutoSize = true, Location = new Point(x, y) };
                    string href = m.Groups[1].Value, name = link.Text;
                    link.LinkClicked += (s, e) => MarkupLinkClick?.Invoke(f, new MarkupLinkClickEventArgs(name, href));
                    f.Controls.Add(link);
                    y += 22;
                }
                var list = new List<Button>();
                foreach (var r in ResultsOf(buttons))
                    list.Add(new Button { Text = LocalizationKeys.Localize(KeyOf(r), DefaultText(r)), DialogResult = r, Size = new Size(96, 26) });
                int width = Math.Max(x + size.Width + 16, list.Count * 102 + 24);
                for (int i = 0; i < list.Count; i++) { list[i].Location = new Point(width - 12 - (list.Count - i) * 102 + 6, y + 8); f.Controls.Add(list[i]); }
                f.ClientSize = new Size(width, y + 46);
                int def = defaultButton == MessageBoxDefaultButton.Button3 ? 2 : defaultButton == MessageBoxDefaultButton.Button2 ? 1 : 0;
                if (def < list.Count) { f.AcceptButton = list[def]; f.Shown += (s, e) => list[def].Focus(); }
                var cancel = list.Find(b => b.DialogResult == DialogResult.Cancel) ?? (list.Count == 1 ? list[0] : null);
                if (cancel != null) f.CancelButton = cancel;
                var result = owner == null ? f.ShowDialog() : f.ShowDialog(owner);
                return list.Count == 1 && result == DialogResult.Cancel ? list[0].DialogResult : result;
            }
        }

        private static Icon IconOf(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                case MessageBoxIcon.Information: return SystemIcons.Information;
                default: return null;
            }
        }

        private static DialogResult[] ResultsOf(MessageBoxButtons b)
        {
            switch (b)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }

        private static string KeyOf(DialogResult r)
        {
            switch (r)
            {
                case DialogResult.Cancel: return LocalizationKeys.MessageBoxCancelButton;
                case DialogResult.Abort: return LocalizationKeys.MessageBoxAbortButton;
                case DialogResult.Retry: return LocalizationKeys.MessageBoxRetryButton;
                case DialogResult.Ignore: return LocalizationKeys.MessageBoxIgnoreButton;
                case DialogResult.Yes: return LocalizationKeys.MessageBoxYesButton;
                case DialogResult.No: return LocalizationKeys.MessageBoxNoButton;
                default: return LocalizationKeys.MessageBoxOkButton;
            }
        }

        private static string DefaultText(DialogResult r) => r == DialogResult.OK ? "OK" : r.ToString();
    }

    public class SuperTooltipInfo
    {
        public SuperTooltipInfo() { }
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
        { HeaderText = headerText; FooterText = footerText; BodyText = bodyText; BodyImage = bodyImage; FooterImage = footerImage; Color = color; }
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color, bool headerVisible, bool footerVisible, Size customSize)
            : this(headerText, footerText, bodyText, bodyImage, footerImage, color) { CustomSize = customSize; }
        public string HeaderText { get; set; }
        public string FooterText { get; set; }
        public string BodyText { get; set; }
        public Image BodyImage { get; set; }
        public Image FooterImage { get; set; }
        public eTooltipColor Color { get; set; }
        public Size CustomSize { get; set; }
    }

    /// <summary>Erweiterte Quickinfos; Elemente und Steuerelemente zeigen Kopf- und Textzeile als gewöhnliche Quickinfo.</summary>
    public class SuperTooltip : Component
    {
        private readonly ToolTip tip = new ToolTip();
        public SuperTooltip() { }
        /// <summary>
        /// DefaultTooltipSettings is stored but never read in this stub. Footer, images and colour
        /// of a SuperTooltipInfo are not shown either, unlike DotNetBar's drawn tooltip window.
        /// </summary>
        public SuperTooltipInfo DefaultTooltipSettings { get; set; }
        public string LicenseKey { get; set; }
        public bool ShowTooltipImmediately { get => tip.InitialDelay == 0; set => tip.InitialDelay = value ? 0 : 500; }

        public void SetSuperTooltip(IComponent component, SuperTooltipInfo info)
        {
            if (component is BaseItem item) { item.SuperTip = info; item.Tooltip = item.Tooltip; }
            else if (component is Control c)
                tip.SetToolTip(c, info == null ? null : ItemMenus.Plain(info.HeaderText) + "\n" + ItemMenus.Plain(info.BodyText));
        }
    }
}
