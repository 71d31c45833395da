// Stand-in (stubs/) für DevComponents DotNetBar: Anzeige der Elemente mit gewöhnlichen WinForms-Steuerelementen
// (Schaltflächen, Kontrollkästchen, Beschriftungen, FlowLayoutPanels, ToolStrip-Menüs). Textauszeichnung wird als Klartext gezeigt.
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    internal static class ItemMenus
    {
        internal static readonly ToolTip Tips = new ToolTip();

        /// <summary>Textauszeichnung (&lt;b&gt;, &lt;br/&gt;, …) als Klartext.</summary>
        internal static string Plain(string markup)
        {
            if (string.IsNullOrEmpty(markup) || markup.IndexOf('<') < 0) return markup ?? "";
            var s = Regex.Replace(markup, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            return Regex.Replace(s, "<[^>]*>", "").Replace("&nbsp;", " ").Replace("&lt;", "<").Replace("&gt;", ">").Replace("&amp;", "&");
        }

        internal static string TipOf(BaseItem item) => item.SuperTip != null
            ? Plain(item.SuperTip.HeaderText) + "\n" + Plain(item.SuperTip.BodyText) : Plain(item.Tooltip);

        internal static Image Scaled(Image img, int size)
        {
            if (img == null) return null;
            if (img.Width <= size && img.Height <= size) return img;
            return new Bitmap(img, new Size(size, size));
        }

        /// <summary>Öffnet die Unterelemente als Menü: zuerst PopupOpen, dann die (evtl. neu gebauten) SubItems.</summary>
        internal static void ShowPopup(BaseItem item, Control owner, Point at)
        {
            item.RaisePopupOpen();
            var menu = new ContextMenuStrip();
            Fill(menu.Items, item);
            if (menu.Items.Count == 0) { menu.Dispose(); return; }
            menu.Closed += (s, e) => owner.BeginInvoke((Action)menu.Dispose);
            menu.Show(owner, at);
        }

        internal static void Fill(ToolStripItemCollection target, BaseItem parent)
        {
            foreach (BaseItem sub in parent.SubItems) Add(target, sub);
        }

        private static void Add(ToolStripItemCollection target, BaseItem sub)
        {
            if (sub.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
            if (sub is ItemContainer c && !c.MultiLine)
            {
                if (!string.IsNullOrEmpty(c.TitleText)) target.Add(new ToolStripLabel(Plain(c.TitleText)) { Font = new Font(SystemFonts.MenuFont, FontStyle.Bold) });
                foreach (BaseItem i in c.SubItems) Add(target, i);
                return;
            }
            var mi = sub is ItemContainer ic ? new ToolStripControlHost(new ItemContainerView(ic)) : sub.CreateMenuItem();
            if (mi == null) return;
            mi.Visible = sub.Visible;
            target.Add(mi);
        }

        internal static ToolStripItem CreateMenuItem(BaseItem item)
        {
            if (item is LabelItem l)
            {
                var lbl = new ToolStripLabel(Plain(item.Text)) { Font = new Font(SystemFonts.MenuFont, FontStyle.Bold) };
                if (!l.BackColor.IsEmpty) lbl.BackColor = l.BackColor;
                if (!l.ForeColor.IsEmpty) lbl.ForeColor = l.ForeColor;
                return lbl;
            }
            var mi = new ToolStripMenuItem(Plain(item.Text).Replace("\n", " – "))
            {
                Enabled = item.Enabled,
                ToolTipText = TipOf(item),
                Image = Scaled((item as ButtonItem)?.Image, 16),
                Checked = item is ButtonItem b ? b.Checked : item is CheckBoxItem cb && cb.Checked
            };
            if (item is ColorPickerDropDown cp) mi.Click += (s, e) => cp.Expand(null, Point.Empty);
            else if (item.HasPopup || item.HasPopupHandler)
            {
                mi.DropDownItems.Add(new ToolStripMenuItem("…"));
                mi.DropDownOpening += (s, e) =>
                {
                    item.RaisePopupOpen();
                    mi.DropDownItems.Clear();
                    Fill(mi.DropDownItems, item);
                };
                if (item.HasClickTarget) mi.Click += (s, e) => item.RaiseClick();
            }
            else mi.Click += (s, e) => item.RaiseClick();
            mi.MouseEnter += (s, e) => item.RaiseMouseEnter();
            return mi;
        }

        /// <summary>Schließt ein offenes Menü, in dem das Steuerelement liegt.</summary>
        internal static void CloseDropDown(Control c)
        {
            for (var p = c; p != null; p = p.Parent)
                if (p is ToolStripDropDown dd) { dd.Close(); return; }
        }
    }

    /// <summary>Schaltfläche eines ButtonItems; mit Unterelementen öffnet der rechte Rand (oder der ganze Knopf) das Menü.</summary>
    internal class ItemButton : CheckBox
    {
        private readonly BaseItem item;
        private readonly Color normalBack;
        private int mouseX;
        /// <summary>Schnellzugriff: nur Bild, ohne Bild die Quickinfo als Text.</summary>
        internal bool Compact { get => compact; set { compact = value; Sync(); } }
        private bool compact;

        internal ItemButton(BaseItem item)
        {
            this.item = item;
            // Wie im Menüband üblich nimmt die Schaltfläche dem Editor nicht den Fokus.
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Appearance = Appearance.Button;
            AutoCheck = false;
            AutoSize = true;
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            FlatAppearance.CheckedBackColor = Color.FromArgb(255, 220, 150);
            Margin = new Padding(1);
            Padding = new Padding(1);
            var b = item as ButtonItem;
            if (b?.Image != null)
            {
                bool large = b.ImagePosition == eImagePosition.Top || b.ImagePosition == eImagePosition.Bottom;
                // Images are boxed to 16 or 32 pixels by ImagePosition alone. ImageFixedSize and
                // the image padding properties of ButtonItem are not read here, whereas DotNetBar
                // sizes and pads the image by them.
                Image = ItemMenus.Scaled(b.Image, large ? 32 : 16);
                TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
                if (large) MinimumSize = new Size(40, 60);
            }
            if (b != null && !b.FixedSize.IsEmpty) { AutoSize = false; Size = b.FixedSize; }
            normalBack = item is ApplicationButton ? SystemColors.Highlight : Color.Transparent;
            if (item is ApplicationButton) { ForeColor = SystemColors.HighlightText; Font = new Font(Font, FontStyle.Bold); }
            Sync();
            EventHandler h = (s, e) => Sync();
            item.StateChanged += h;
            item.ItemsChanged += h;
            Disposed += (s, e) => { item.StateChanged -= h; item.ItemsChanged -= h; };
        }

        private bool Popup => item.Expandable;

        private void Sync()
        {
            if (InvokeRequired) { BeginInvoke((Action)Sync); return; }
            var img = (item as ButtonItem)?.Image;
            Text = Compact && img != null ? "" : ItemMenus.Plain(Compact && !string.IsNullOrEmpty(item.Tooltip) ? item.Tooltip : item.Text) + (Popup ? " ▾" : "");
            Enabled = item.Enabled;
            Visible = item.Visible;
            Checked = item is ButtonItem b && b.Checked && !(item is ApplicationButton);
            BackColor = Checked ? Color.FromArgb(255, 220, 150) : normalBack;
            ItemMenus.Tips.SetToolTip(this, ItemMenus.TipOf(item));
        }

        protected override void OnMouseDown(MouseEventArgs e) { mouseX = e.X; base.OnMouseDown(e); }
        protected override void OnMouseEnter(EventArgs e) { item.RaiseMouseEnter(); base.OnMouseEnter(e); }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            bool expand = (item as ButtonItem)?.AutoExpandOnClick == true || !item.HasClickTarget || mouseX > Width - 16;
            if (Popup && expand) { item.Expand(this, new Point(0, Height)); return; }
            // The enclosing menu is closed on every click without checking AutoCollapseOnClick. In
            // DotNetBar, setting that property to false keeps the popup open.
            ItemMenus.CloseDropDown(this);
            item.RaiseClick();
        }
    }

    internal class ItemCheckBox : CheckBox
    {
        private readonly CheckBoxItem item;
        internal ItemCheckBox(CheckBoxItem item)
        {
            this.item = item;
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            AutoCheck = false;
            AutoSize = true;
            Margin = new Padding(2);
            Sync();
            EventHandler h = (s, e) => Sync();
            item.StateChanged += h;
            Disposed += (s, e) => item.StateChanged -= h;
        }
        private void Sync()
        {
            Text = ItemMenus.Plain(item.Text);
            Enabled = item.Enabled;
            Visible = item.Visible;
            Checked = item.Checked;
            ItemMenus.Tips.SetToolTip(this, ItemMenus.TipOf(item));
        }
        protected override void OnClick(EventArgs e) { base.OnClick(e); item.RaiseClick(); }
    }

    internal class ItemLabel : Label
    {
        internal ItemLabel(BaseItem item)
        {
            AutoSize = true;
            Margin = new Padding(2, 4, 2, 2);
            EventHandler h = (s, e) => { Text = ItemMenus.Plain(item.Text); Visible = item.Visible; Enabled = item.Enabled; };
            h(null, null);
            item.StateChanged += h;
            Disposed += (s, e) => item.StateChanged -= h;
        }
    }

    /// <summary>Zeigt die Elemente einer Sammlung nebeneinander (oder untereinander) mit einem FlowLayoutPanel.</summary>
    internal class ItemsFlow : FlowLayoutPanel
    {
        private readonly SubItemsCollection items;
        internal ItemsFlow(SubItemsCollection items, FlowDirection dir, bool wrap)
        {
            this.items = items;
            FlowDirection = dir;
            WrapContents = wrap;
            Margin = new Padding(0);
            Padding = new Padding(0);
            Build();
        }

        internal void Build()
        {
            SuspendLayout();
            var old = new Control[Controls.Count];
            Controls.CopyTo(old, 0);
            Controls.Clear();
            foreach (var c in old) if (c is ItemButton || c is ItemCheckBox || c is ItemLabel || c is ItemContainerView) c.Dispose();
            foreach (BaseItem i in items)
            {
                var v = i.CreateView();
                if (v == null) continue;
                if (i.BeginGroup && Controls.Count > 0) v.Margin = FlowDirection == FlowDirection.TopDown ? new Padding(v.Margin.Left, 6, v.Margin.Right, v.Margin.Bottom) : new Padding(8, v.Margin.Top, v.Margin.Right, v.Margin.Bottom);
                if (!i.Visible) v.Visible = false;
                Controls.Add(v);
            }
            ResumeLayout();
        }
    }

    internal class ItemContainerView : FlowLayoutPanel
    {
        internal ItemContainerView(ItemContainer item)
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            Margin = new Padding(1);
            Padding = new Padding(0);
            var title = new Label { AutoSize = true, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold), Margin = new Padding(2) };
            bool vertical = item.LayoutOrientation == eOrientation.Vertical;
            // ItemSpacing, HorizontalItemAlignment and VerticalItemAlignment are not read, so
            // items keep their own fixed margins. DotNetBar spaces and aligns the items of a
            // container by those properties.
            var flow = new ItemsFlow(item.SubItems, vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight, item.MultiLine)
            { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            int w = Math.Max(item.MinimumSize.Width, item.FixedSize.Width);
            if (item.MultiLine) flow.MaximumSize = new Size(w > 0 ? w : 230, 0);
            Controls.Add(title);
            Controls.Add(flow);
            EventHandler state = (s, e) => { title.Text = ItemMenus.Plain(item.TitleText); title.Visible = !string.IsNullOrEmpty(item.TitleText); Visible = item.Visible; Enabled = item.Enabled; };
            EventHandler items = (s, e) => flow.Build();
            state(null, null);
            item.StateChanged += state;
            item.ItemsChanged += items;
            Disposed += (s, e) => { item.StateChanged -= state; item.ItemsChanged -= items; };
        }
    }
}
