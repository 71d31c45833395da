using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using AlleTec.Extensions;
using AlleTec.Properties;
using AlleTec.TXTextControl2;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace AlleTec.DevComponents2
{
    /// <summary>
    /// Some Helpfull DotNetBar Functions.
    /// </summary>
    public static class DotNetBar2
    {
        #region Properties

        /// <summary>
        /// German captions for DotNetBar message box buttons; keys missing here fall back to the
        /// library's own value.
        /// </summary>
        private static readonly Dictionary<string, string> myLocalisations = new Dictionary<string, string>()
        {
            {LocalizationKeys.MessageBoxAbortButton, "Abbrechen"},
            {LocalizationKeys.MessageBoxCancelButton, "Abbrechen"},
            {LocalizationKeys.MessageBoxCloseButton, "Schließen"},
            {LocalizationKeys.MessageBoxContinueButton, "Weiter"},
            {LocalizationKeys.MessageBoxHelpButton, "Hilfe"},
            {LocalizationKeys.MessageBoxIgnoreButton, "Ignorieren"},
            {LocalizationKeys.MessageBoxNoButton, "Nein"},
            {LocalizationKeys.MessageBoxOkButton, "OK"},
            {LocalizationKeys.MessageBoxRetryButton, "Wiederholen"},
            {LocalizationKeys.MessageBoxTryAgainButton, "Wiederholen"},
            {LocalizationKeys.MessageBoxYesButton, "Ja"}
        };

        #endregion

        #region Localization

        /// <summary>
        /// Returns e.LocalizedValue for unknown keys, which LocalizeString then writes back only
        /// when it is not blank.
        /// </summary>
        private static string getDotNetBarLocalizeString(LocalizeEventArgs e)
        {
            if (myLocalisations.ContainsKey(e.Key))
            {
                return myLocalisations[e.Key];
            }
            else
            {
                return e.LocalizedValue;
            }
        }

        #endregion Localization

        #region Ribbon Control

        /// <summary>
        /// Inserts all BaseItems into the list.
        /// </summary>
        /// <param name="items">SubItemsCollection</param>
        /// <param name="list">ist of BaseItems</param>
        private static void addBaseItem(SubItemsCollection items, List<BaseItem> list)
        {
            foreach (BaseItem item in items)
            {
                if (item.SubItems.Count > 0)
                {
                    addBaseItem(item.SubItems, list);
                }
                else
                {
                    list.Add(item);
                }

                // Tab items are visited a second time after the general branch, so a RibbonTabItem
                // or its children can be added to the list more than once. Name lookups take the
                // first hit, so this does not change the result.
                if (!(item is RibbonTabItem ribbonTabItem))
                    continue;
                if (ribbonTabItem.SubItems.Count > 0)
                {
                    addBaseItem(ribbonTabItem.SubItems, list);
                }
                else
                {
                    list.Add(ribbonTabItem);
                }

                var panel = ribbonTabItem.Panel;
                if (panel == null)
                    continue;
                // Controls placed on the tab's panel are not part of SubItems, so RibbonBar items
                // are collected separately from each panel.
                foreach (Control panelControl in panel.Controls)
                {
                    if (!(panelControl is RibbonBar ribbonBar))
                        continue;
                    foreach (BaseItem baseItem in ribbonBar.Items)
                    {
                        if (baseItem.SubItems.Count > 0)
                        {
                            addBaseItem(baseItem.SubItems, list);
                        }
                        else
                        {
                            list.Add(baseItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets all BaseItems in the RibbonControl.
        /// </summary>
        /// <param name="items">SubItemsCollection</param>
        /// <returns>List of BaseItems</returns>
        private static IEnumerable<BaseItem> getAllBaseItems(SubItemsCollection items)
        {
            // Callers that pass null get null here, so getBaseItemByName and GetAllItemNames throw
            // on a null collection.
            if (items == null)
                return null;
            var list = new List<BaseItem>();
            addBaseItem(items, list);
            return list;
        }

        /// <summary>
        /// Gets the BaseItem by name.
        /// </summary>
        /// <param name="items">SubItemsCollection</param>
        /// <param name="name">Name of Item</param>
        /// <returns>Item or NULL</returns>
        private static BaseItem getBaseItemByName(SubItemsCollection items, string name)
        {
            var query = getAllBaseItems(items).Where(item => item.Name == name);
            return query.Count() > 0 ? query.First() : null;
        }

        /// <summary>
        /// Inserts all containing controls into the list.
        /// </summary>
        /// <param name="controls">Controls</param>
        /// <param name="list">List</param>
        private static void addControl(Control.ControlCollection controls, List<Control> list)
        {
            foreach (Control control in controls)
            {
                // Only leaf controls are collected, so a container with children can never be
                // found by its own name.
                if (control.Controls.Count == 0)
                {
                    list.Add(control);
                }
                else
                {
                    addControl(control.Controls, list);
                }
            }
        }

        /// <summary>
        /// Gets all containing controls.
        /// </summary>
        /// <param name="controls">SubItemsCollection</param>
        /// <returns>List of containing controls</returns>
        private static IEnumerable<Control> getAllControls(Control.ControlCollection controls)
        {
            var list = new List<Control>();
            addControl(controls, list);
            return list;
        }

        /// <summary>
        /// Gets the control by name.
        /// </summary>
        /// <param name="controls">Controls</param>
        /// <param name="name">Name</param>
        /// <returns>Control or null</returns>
        private static Control getControlByName(Control.ControlCollection controls, string name)
        {
            var query = getAllControls(controls).Where(control => control.Name == name);
            if (query.Count() > 0)
            {
                return query.First();
            }
            else
            {
                // A lookup miss shows a message box before returning null, so every failed search
                // is visible to the user.
                MessageBox.Show(name + " not found", "GetControlByName");
                return null;
            }
        }

        /// <summary>
        /// Gets an item or a control of the ribbon based on its name.
        /// Value matching depends on the casing. The name must match exactly, but the button's text caption does not.
        /// </summary>
        /// <param name="ribbon">RibbonControl</param>
        /// <param name="name">Name of Item or Control</param>
        /// <returns>Item, Control or null</returns>
        public static object GetObjectOfRibbonByName(RibbonControl ribbon, string name)
        {
            // A null ribbon gets past this line but fails at ribbon.Controls below. The control
            // search runs only when no item matched the name.
            var baseItem = getBaseItemByName(ribbon?.Items, name);
            if (baseItem?.Name == name)
            {
                return baseItem;
            }

            var control = getControlByName(ribbon.Controls, name);
            return control;
        }

        /// <summary>
        /// Gets a check box based on button name.
        /// Value matching depends on the casing. The name must match exactly, but the button's text caption does not.
        /// </summary>
        /// <typeparam name="T">Returns the Item</typeparam>
        /// <param name="items">SubItemsCollection</param>
        /// <param name="name">Name of CheckBoxItem</param>
        /// <returns>CheckBoxItem</returns>
        public static CheckBoxItem GetCheckBoxItemByName<T>(SubItemsCollection items, string name)
        {
            // A direct cast throws InvalidCastException when the name belongs to an item of
            // another type; a missing name yields null. T is not used.
            var item = (CheckBoxItem)getBaseItemByName(items, name);
            return item;
        }

        /// <summary>
        /// Gets a button based on button name.
        /// Value matching depends on the casing. The name must match exactly, but the button's text caption does not.
        /// </summary>
        /// <typeparam name="T">Returns the Item</typeparam>
        /// <param name="items">SubItemsCollection</param>
        /// <param name="name">Name of ButtonItem</param>
        /// <returns>ButtonItem</returns>
        public static ButtonItem GetButtonItemByName<T>(SubItemsCollection items, string name)
        {
            var item = (ButtonItem)getBaseItemByName(items, name);
            return item;
        }

        /// <summary>
        /// Gets the names of all Items of the SubItemsCollection.
        /// </summary>
        /// <param name="items">SubItemsCollection</param>
        /// <returns>A string with the names of all SubItems</returns>
        public static string GetAllItemNames(SubItemsCollection items)
        {
            var sb = new StringBuilder();
            getAllBaseItems(items).OrderBy(x => x.Name).ToList().ForEach(x => sb.AppendLine(x.Name));
            return sb.ToString();
        }

        #endregion Ribbon Control

        #region DotNetBar

        /// <summary>
        /// Localizes DotNetBar Strings.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">LocalizeEventArgs</param>
        public static void LocalizeString(object sender, LocalizeEventArgs e)
        {
            var localizedValue = getDotNetBarLocalizeString(e);
            if (!string.IsNullOrWhiteSpace(localizedValue))
            {
                e.LocalizedValue = localizedValue;
                e.Handled = true;
            }
        }

        #endregion DotNetBar
        #region other

        /// <summary>
        /// Applies formattings like Bold, Italic, etc. to the given text.
        /// </summary>
        /// <param name="text">Original text</param>
        /// <param name="style">FormattingStyle</param>
        /// <returns>Text with formattings like Bold, Italic, etc.</returns>
        public static string ApplyMarkup(string text, FormattingStyle2 style)
        {
            // This if has no braces, so it governs only the following ListFormat block; the markup
            // steps after it run for every style.
            if (style is ParagraphStyle2 pStyle)

                if (pStyle.ListFormat != null)
                {
                    var lf = pStyle.ListFormat;
                    const string space = " ";

                    switch (pStyle.ListFormat.Type)
                    {
                        case TXTextControl.ListType.Numbered:
                        case TXTextControl.ListType.Structured:

                            switch (lf.NumberFormat)
                            {
                                case TXTextControl.NumberFormat.ArabicNumbers:
                                    text = "1." + space + text;

                                    if (pStyle.ListFormat.Type == TXTextControl.ListType.Structured && pStyle.ListFormat.Level > 1)
                                        text = "1.".Duplicate(pStyle.ListFormat.Level.Value - 1) + text;
                                    break;
                                case TXTextControl.NumberFormat.CapitalLetters:
                                    text = "A" + space + text;
                                    break;
                                case TXTextControl.NumberFormat.Letters:
                                    text = "a" + space + text;
                                    break;
                                case TXTextControl.NumberFormat.CapitalRomanNumbers:
                                    text = "I" + space + text;
                                    break;
                                case TXTextControl.NumberFormat.RomanNumbers:
                                    text = "i" + space + text;
                                    break;
                            }

                            break;
                        case TXTextControl.ListType.Bulleted:
                            text = pStyle.ListFormat.BulletCharacter + space + text;
                            break;
                    }
                }

            // An unset Bold, Italic or Underline flag adds no markup for that flag.
            if (style?.Bold == true)
                text = "<b>" + text + "</b>";
            if (style?.Italic == true)
                text = "<i>" + text + "</i>";
            if (style.Underline != null && style.Underline.Value != TXTextControl.FontUnderlineStyle.None)
                text = "<u>" + text + "</u>";

            var fontAttributes = "";
            if (style.FontName != null)
                fontAttributes = fontAttributes + " name=" + style.FontName.AddQuotationMarks();
            if (style.FontSize != null)
                fontAttributes = fontAttributes + " size=" + (style.FontSize / 20).Value.ToString().AddQuotationMarks();
            if (style.ForeColor != null)
                fontAttributes = fontAttributes + " color=" + style.ForeColor.Value.ToHexString().AddQuotationMarks();
            if (fontAttributes != "") text = "<font" + fontAttributes + ">" + text + "</font>";
            // The background is emitted only when it differs from the window colour, so
            // default-background text gets no div.
            if (style.TextBackColor != null && style.TextBackColor != SystemColors.Window)
                text = "<div bgcolor=" + style.TextBackColor.Value.ToHexString().AddQuotationMarks() + ">" + text + "</div>";

            return text;
        }

        /// <summary>
        /// Set Text with Font  (Bold, Italic, Size, etc.) 
        /// </summary>
        /// <param name="text">String to set</param>
        /// <param name="font">Font</param>
        /// <returns>String with formattings like Bold, Italic, etc.</returns>
        public static string ApplyMarkup(string text, Font font)
        {
            if (font.Bold) text = "<b>" + text + "</b>";
            if (font.Italic) text = "<i>" + text + "</i>";
            if (font.Underline) text = "<u>" + text + "</u>";

            string fontString = " name=" + font.Name.AddQuotationMarks();
            // The size is truncated to whole points, so 10.5 becomes "10".
            fontString = fontString + " size=" + ((int)font.Size).ToString().AddQuotationMarks();
            return "<font" + fontString + ">" + text + "</font>";
        }

        /// <summary>
        /// Sets the check box images of all items which are CheckBoxItems.
        /// </summary>
        /// <param name="items">Collection of DotNetBar.BaseItems</param>
        public static void SetCheckBoxIcons(List<BaseItem> items)
        {
            foreach (var item in items.Where(i => i is CheckBoxItem))
            {
                var cbItem = (CheckBoxItem)item;
                cbItem.CheckBoxImageChecked = Resources.checkbox_checked;
                cbItem.CheckBoxImageUnChecked = Resources.checkbox_unchecked;
            }
        }

        /// <summary>
        /// Create SuperTooltips.
        /// </summary>
        /// <param name="toolTip">SuperTooltip</param>
        /// <param name="items">BaseItem</param>
        public static void SetSuperToolTips(SuperTooltip toolTip, List<BaseItem> items)
        {
            var sb = new StringBuilder();
            foreach (BaseItem item in items)
            {
                if (item.Tooltip == "") continue;
                var toolTip1 = new SuperTooltipInfo
                {
                    HeaderText = item.Text,
                    BodyText = item.Tooltip
                };

                toolTip.SetSuperTooltip(item, toolTip1);
                // The plain tooltip is cleared after moving it into the SuperTooltip so that the
                // two do not both appear. The builder then receives the already cleared text and
                // is never read afterwards.
                item.Tooltip = "";
                sb.AppendLine(string.Format(item.Name + ";" + item.Text + ";" + item.Tooltip));
            }
        }

        /// <summary>
        /// Gets a LabelItem
        /// </summary>
        /// <param name="text">Text</param>
        /// <returns></returns>
        public static LabelItem GetLabel(string text)
        {
            var labelItem = new LabelItem("", text)
            {
                BackColor = Color.FromArgb(221, 231, 238),
                BorderSide = eBorderSide.Bottom,
                BorderType = eBorderType.SingleLine,
                ForeColor = Color.FromArgb(0, 21, 110),
                PaddingBottom = 3,
                PaddingLeft = 10,
                PaddingTop = 3,
                SingleLineColor = Color.FromArgb(197, 197, 197)
            };
            return labelItem;
        }

        #endregion other

        #region SuperGrid

        /// <summary>
        /// Renders the SuperGrid in Gradient Colors
        /// </summary>
        /// <param name="g">Graphics</param>
        /// <param name="bounds">Rectangulare</param>
        private static void renderRect(Graphics g, Rectangle bounds)
        {
            var gradient1 = Color.FromArgb(255, 251, 219, 181);
            var gradient2 = Color.FromArgb(255, 254, 199, 120);
            var gradient3 = Color.FromArgb(255, 254, 180, 86);
            var gradient4 = Color.FromArgb(255, 253, 235, 159);

            // The brush is created with an angle of 90, so the gradient runs top to bottom. The
            // repeated 0.35 position makes a hard colour step at 35% of the height.
            using (var gradient = new LinearGradientBrush(bounds, gradient1, gradient4, 90))
            {
                var gradBlend = new ColorBlend(4)
                {
                    Colors = new[]
                    {
                        gradient1,
                        gradient2,
                        gradient3,
                        gradient4
                    },
                    Positions = new[]
                    {
                        0.0f, 0.35f,
                        0.35f, 1.0f
                    }
                };
                gradient.InterpolationColors = gradBlend;
                g.FillRectangle(gradient, bounds);
            }
            using (var path = new GraphicsPath()) // Render Highlights 
            {
                // The highlight covers the bottom 35% of the bounds, for example 7 pixels of a
                // 20-pixel row.
                var reflectionRect = (int)(bounds.Height * 0.35f);
                var reflectBounds = new Rectangle(bounds.X, bounds.Bottom - reflectionRect, bounds.Width,
                    reflectionRect);
                // The ellipse extends 2 pixels above the highlight, with a height of the full
                // bounds plus 4, so its bright centre sits at the bottom edge.
                var ellipseBounds = new Rectangle(reflectBounds.X, reflectBounds.Y - 2, reflectBounds.Width,
                    bounds.Height + 4);
                path.AddEllipse(ellipseBounds);

                using (var pgb = new PathGradientBrush(path))
                {
                    pgb.CenterColor = Color.FromArgb(255, 253, 235, 159);
                    pgb.SurroundColors = new[] { Color.Transparent };
                    pgb.CenterPoint = new PointF(ellipseBounds.X + ellipseBounds.Width / 2, bounds.Bottom);
                    var blendShape = new Blend
                    {
                        Factors = new[] { 0.0f, 0.5f, 0.6f },
                        Positions = new[] { 0.0f, 0.4f, 1.0f }
                    };
                    pgb.Blend = blendShape;
                    g.FillRectangle(pgb, reflectBounds);
                }
            }
        }

        /// <summary>
        /// Special renderer for SuperGrid Cells.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void SuperGrid_PreRenderCell(object sender, GridPreRenderCellEventArgs e)
        {
            if (e.RenderParts == RenderParts.Background)
            {
                if (e.GridCell.IsSelected)
                {
                    renderRect(e.Graphics, e.Bounds);
                    // Cancelling stops the grid from drawing its own background over the gradient.
                    e.Cancel = true;
                }
            }
            else if (e.RenderParts == RenderParts.Border)
            {
                // Cell borders are suppressed for the whole selected row, so the highlight appears
                // as a single band.
                if (e.GridCell.GridRow.IsSelected)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Special renderer for SuperGrid Rows.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void SuperGrid_PreRenderRow(object sender, GridPreRenderRowEventArgs e)
        {
            if (e.RenderParts == RenderParts.Whitespace)
            {
                if (e.GridRow.IsSelected)
                {
                    renderRect(e.Graphics, e.Bounds);
                    e.Cancel = true;
                }
            }
        }

        #endregion SuperGrid
    }
}
