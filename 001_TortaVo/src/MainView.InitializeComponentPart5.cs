using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TXTextControl;
using Microsoft.Win32;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Drawing.Printing;
using HtmlAgilityPack;
using Skybound.VisualTips;
using System.Media;
using System.Xml.Schema;

namespace TortaVo {
    public partial class MainView : Office2007RibbonForm {
        #region Von InitializeComponent()
        /// <summary>
        /// Buttons pass their CommandParameter string through a shared command; cmdMain and
        /// cmdPageLayout both trigger COMMANDS_Executed.
        /// </summary>
        private void InitializeComponentPart5() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
            this.btnStartParagraphLineSpacing100.Name = "btnStartParagraphLineSpacing100";
            this.btnStartParagraphLineSpacing100.OptionGroup = "AbsatzZeilenhoehe";
            this.btnStartParagraphLineSpacing100.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ctrl1);
            this.btnStartParagraphLineSpacing100.Text = "100%";
            this.btnStartParagraphLineSpacing115.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphLineSpacing115.Command = this.cmdStart;
            this.btnStartParagraphLineSpacing115.CommandParameter = "115";
            this.btnStartParagraphLineSpacing115.Name = "btnStartParagraphLineSpacing115";
            this.btnStartParagraphLineSpacing115.OptionGroup = "AbsatzZeilenhoehe";
            this.btnStartParagraphLineSpacing115.Text = "115%";
            this.btnStartParagraphLineSpacing150.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphLineSpacing150.Command = this.cmdStart;
            this.btnStartParagraphLineSpacing150.CommandParameter = "150";
            this.btnStartParagraphLineSpacing150.Name = "btnStartParagraphLineSpacing150";
            this.btnStartParagraphLineSpacing150.OptionGroup = "AbsatzZeilenhoehe";
            this.btnStartParagraphLineSpacing150.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ctrl5);
            this.btnStartParagraphLineSpacing150.Text = "150%";
            this.btnStartParagraphLineSpacing200.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphLineSpacing200.Command = this.cmdStart;
            this.btnStartParagraphLineSpacing200.CommandParameter = "200";
            this.btnStartParagraphLineSpacing200.Name = "btnStartParagraphLineSpacing200";
            this.btnStartParagraphLineSpacing200.OptionGroup = "AbsatzZeilenhoehe";
            this.btnStartParagraphLineSpacing200.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ctrl2);
            this.btnStartParagraphLineSpacing200.Text = "200%";
            this.btnStartParagraphLineSpacing250.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphLineSpacing250.Command = this.cmdStart;
            this.btnStartParagraphLineSpacing250.CommandParameter = "250";
            this.btnStartParagraphLineSpacing250.Name = "btnStartParagraphLineSpacing250";
            this.btnStartParagraphLineSpacing250.OptionGroup = "AbsatzZeilenhoehe";
            this.btnStartParagraphLineSpacing250.Text = "250%";
            this.btnStartParagraphLineSpacing300.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphLineSpacing300.Command = this.cmdStart;
            this.btnStartParagraphLineSpacing300.CommandParameter = "300";
            this.btnStartParagraphLineSpacing300.Name = "btnStartParagraphLineSpacing300";
            this.btnStartParagraphLineSpacing300.OptionGroup = "AbsatzZeilenhoehe";
            this.btnStartParagraphLineSpacing300.Text = "300%";
            this.btnStartParagraphLineSpacingOption.BeginGroup = true;
            this.btnStartParagraphLineSpacingOption.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphLineSpacingOption.Command = this.cmdStart;
            this.btnStartParagraphLineSpacingOption.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphLineSpacingOption.Image")));
            this.btnStartParagraphLineSpacingOption.Name = "btnStartParagraphLineSpacingOption";
            this.btnStartParagraphLineSpacingOption.Text = "Zeilenabstandsoptionen ...";
            this.btnStartParagraphLineSpacingAddBefore.BeginGroup = true;
            this.btnStartParagraphLineSpacingAddBefore.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphLineSpacingAddBefore.Command = this.cmdStart;
            this.btnStartParagraphLineSpacingAddBefore.Name = "btnStartParagraphLineSpacingAddBefore";
            this.btnStartParagraphLineSpacingAddBefore.Text = "Abstand vor Absatz hinzufügen";
            this.btnStartParagraphLineSpacingRemoveAfter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphLineSpacingRemoveAfter.Command = this.cmdStart;
            this.btnStartParagraphLineSpacingRemoveAfter.Name = "btnStartParagraphLineSpacingRemoveAfter";
            this.btnStartParagraphLineSpacingRemoveAfter.Text = "Abstand nach Absatz entfernen";
            this.colStartParagraphFrameFillColor.BeginGroup = true;
            this.colStartParagraphFrameFillColor.Command = this.cmdStart;
            this.colStartParagraphFrameFillColor.Image = ((System.Drawing.Image)(resources.GetObject("colStartParagraphFrameFillColor.Image")));
            this.colStartParagraphFrameFillColor.Name = "colStartParagraphFrameFillColor";
            this.colStartParagraphFrameFillColor.Text = "Hintergrundfarbe";
            this.colStartParagraphFrameFillColor.Tooltip = "Legt die Hintergrundfarbe fest";
            this.btnStartParagraphFrameLine.BeginGroup = true;
            this.btnStartParagraphFrameLine.Command = this.cmdStart;
            this.btnStartParagraphFrameLine.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphFrameLine.Image")));
            this.btnStartParagraphFrameLine.ImagePaddingHorizontal = 6;
            this.btnStartParagraphFrameLine.Name = "btnStartParagraphFrameLine";
            this.btnStartParagraphFrameLine.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStartParagraphFrameLineTop,
            this.btnStartParagraphFrameLineLeft,
            this.btnStartParagraphFrameLineRight,
            this.btnStartParagraphFrameLineBottom,
            this.btnStartParagraphFrameLineBox,
            this.btnStartParagraphFrameLineComplet,
            this.btnStartParagraphFrameLineInnerHor,
            this.btnStartParagraphFrameLineInnerVer,
            this.btnStartParagraphFrameTextDistance});
            this.btnStartParagraphFrameLine.Text = "Rahmen";
            this.btnStartParagraphFrameLine.Tooltip = "Eine Auswahl Rahmenlinien hinzufügen oder entfernen";
            this.btnStartParagraphFrameLineTop.AutoCheckOnClick = true;
            this.btnStartParagraphFrameLineTop.CommandParameter = "DataBindings";
            this.btnStartParagraphFrameLineTop.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphFrameLineTop.Image")));
            this.btnStartParagraphFrameLineTop.Name = "btnStartParagraphFrameLineTop";
            this.btnStartParagraphFrameLineTop.Text = "Rahmenlinie oben";
            this.btnStartParagraphFrameLineLeft.AutoCheckOnClick = true;
            this.btnStartParagraphFrameLineLeft.CommandParameter = "DataBindings";
            this.btnStartParagraphFrameLineLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphFrameLineLeft.Image")));
            this.btnStartParagraphFrameLineLeft.Name = "btnStartParagraphFrameLineLeft";
            this.btnStartParagraphFrameLineLeft.Text = "Rahmenlinie links";
            this.btnStartParagraphFrameLineRight.CommandParameter = "DataBindings";
            this.btnStartParagraphFrameLineRight.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphFrameLineRight.Image")));
            this.btnStartParagraphFrameLineRight.Name = "btnStartParagraphFrameLineRight";
            this.btnStartParagraphFrameLineRight.Text = "Rahmenlinie rechts";
            this.btnStartParagraphFrameLineBottom.AutoCheckOnClick = true;
            this.btnStartParagraphFrameLineBottom.CommandParameter = "DataBindings";
            this.btnStartParagraphFrameLineBottom.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphFrameLineBottom.Image")));
            this.btnStartParagraphFrameLineBottom.Name = "btnStartParagraphFrameLineBottom";
            this.btnStartParagraphFrameLineBottom.Text = "Rahmenlinie unten";
            this.btnStartParagraphFrameLineBox.AutoCheckOnClick = true;
            this.btnStartParagraphFrameLineBox.BeginGroup = true;
            this.btnStartParagraphFrameLineBox.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphFrameLineBox.CommandParameter = "DataBindings";
            this.btnStartParagraphFrameLineBox.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphFrameLineBox.Image")));
            this.btnStartParagraphFrameLineBox.Name = "btnStartParagraphFrameLineBox";
            this.btnStartParagraphFrameLineBox.Text = "Rahmenlinien außen";
            this.btnStartParagraphFrameLineComplet.AutoCheckOnClick = true;
            this.btnStartParagraphFrameLineComplet.CommandParameter = "DataBindings";
            this.btnStartParagraphFrameLineComplet.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphFrameLineComplet.Image")));
            this.btnStartParagraphFrameLineComplet.Name = "btnStartParagraphFrameLineComplet";
            this.btnStartParagraphFrameLineComplet.Text = "Rahmenlinien komplett";
            this.btnStartParagraphFrameLineComplet.Visible = false;
            this.btnStartParagraphFrameLineInnerHor.AutoCheckOnClick = true;
            this.btnStartParagraphFrameLineInnerHor.BeginGroup = true;
            this.btnStartParagraphFrameLineInnerHor.CommandParameter = "DataBindings";
            this.btnStartParagraphFrameLineInnerHor.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphFrameLineInnerHor.Image")));
            this.btnStartParagraphFrameLineInnerHor.Name = "btnStartParagraphFrameLineInnerHor";
            this.btnStartParagraphFrameLineInnerHor.Text = "Rahmenlinie innen horizontal";
            this.btnStartParagraphFrameLineInnerHor.Visible = false;
            this.btnStartParagraphFrameLineInnerVer.AutoCheckOnClick = true;
            this.btnStartParagraphFrameLineInnerVer.CommandParameter = "DataBindings";
            this.btnStartParagraphFrameLineInnerVer.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphFrameLineInnerVer.Image")));
            this.btnStartParagraphFrameLineInnerVer.Name = "btnStartParagraphFrameLineInnerVer";
            this.btnStartParagraphFrameLineInnerVer.Text = "Rahmenlinie innen vertikal";
            this.btnStartParagraphFrameLineInnerVer.Visible = false;
            this.btnStartParagraphFrameTextDistance.AutoCheckOnClick = true;
            this.btnStartParagraphFrameTextDistance.BeginGroup = true;
            this.btnStartParagraphFrameTextDistance.CommandParameter = "DataBindings";
            this.btnStartParagraphFrameTextDistance.Name = "btnStartParagraphFrameTextDistance";
            this.btnStartParagraphFrameTextDistance.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStartParagraphFrameTextDistance05,
            this.btnStartParagraphFrameTextDistance10,
            this.btnStartParagraphFrameTextDistance20,
            this.btnStartParagraphFrameTextDistance30,
            this.btnStartParagraphFrameTextDistance40});
            this.btnStartParagraphFrameTextDistance.Text = "Abstand zum Text";
            this.btnStartParagraphFrameTextDistance05.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphFrameTextDistance05.CommandParameter = "5";
            this.btnStartParagraphFrameTextDistance05.Name = "btnStartParagraphFrameTextDistance05";
            this.btnStartParagraphFrameTextDistance05.Text = "0,5 mm";
            this.btnStartParagraphFrameTextDistance10.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphFrameTextDistance10.CommandParameter = "10";
            this.btnStartParagraphFrameTextDistance10.Name = "btnStartParagraphFrameTextDistance10";
            this.btnStartParagraphFrameTextDistance10.Text = "1,0 mm";
            this.btnStartParagraphFrameTextDistance20.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphFrameTextDistance20.CommandParameter = "20";
            this.btnStartParagraphFrameTextDistance20.Name = "btnStartParagraphFrameTextDistance20";
            this.btnStartParagraphFrameTextDistance20.Text = "2,0 mm";
            this.btnStartParagraphFrameTextDistance30.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphFrameTextDistance30.CommandParameter = "30";
            this.btnStartParagraphFrameTextDistance30.Name = "btnStartParagraphFrameTextDistance30";
            this.btnStartParagraphFrameTextDistance30.Text = "3,0 mm";
            this.btnStartParagraphFrameTextDistance40.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphFrameTextDistance40.CommandParameter = "40";
            this.btnStartParagraphFrameTextDistance40.Name = "btnStartParagraphFrameTextDistance40";
            this.btnStartParagraphFrameTextDistance40.Text = "4,0 mm";
            this.btnStartParagraphFrameLineWidth.Command = this.cmdStart;
            this.btnStartParagraphFrameLineWidth.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphFrameLineWidth.Image")));
            this.btnStartParagraphFrameLineWidth.ImagePaddingHorizontal = 6;
            this.btnStartParagraphFrameLineWidth.Name = "btnStartParagraphFrameLineWidth";
            this.btnStartParagraphFrameLineWidth.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStartParagraphFrameLineWidth025,
            this.btnStartParagraphFrameLineWidth050,
            this.btnStartParagraphFrameLineWidth075,
            this.btnStartParagraphFrameLineWidth100,
            this.btnStartParagraphFrameLineWidth150,
            this.btnStartParagraphFrameLineWidth225,
            this.btnStartParagraphFrameLineWidth300,
            this.btnStartParagraphFrameDialog});
            this.btnStartParagraphFrameLineWidth.Text = "Dicke Rahmenlinie";
            this.btnStartParagraphFrameLineWidth.Tooltip = "Legt die Dicke der Rahmenlinien fest";
            this.btnStartParagraphFrameLineWidth025.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphFrameLineWidth025.CommandParameter = "25";
            this.btnStartParagraphFrameLineWidth025.Name = "btnStartParagraphFrameLineWidth025";
            this.btnStartParagraphFrameLineWidth025.Text = "0,25 Pt.";
            this.btnStartParagraphFrameLineWidth050.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphFrameLineWidth050.CommandParameter = "50";
            this.btnStartParagraphFrameLineWidth050.Name = "btnStartParagraphFrameLineWidth050";
            this.btnStartParagraphFrameLineWidth050.Text = "0,50 Pt.";
            this.btnStartParagraphFrameLineWidth075.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphFrameLineWidth075.CommandParameter = "75";
            this.btnStartParagraphFrameLineWidth075.Name = "btnStartParagraphFrameLineWidth075";
            this.btnStartParagraphFrameLineWidth075.Text = "0,75 Pt.";
            this.btnStartParagraphFrameLineWidth100.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphFrameLineWidth100.CommandParameter = "100";
            this.btnStartParagraphFrameLineWidth100.Name = "btnStartParagraphFrameLineWidth100";
            this.btnStartParagraphFrameLineWidth100.Text = "1,00 Pt.";
            this.btnStartParagraphFrameLineWidth150.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphFrameLineWidth150.CommandParameter = "150";
            this.btnStartParagraphFrameLineWidth150.Name = "btnStartParagraphFrameLineWidth150";
            this.btnStartParagraphFrameLineWidth150.Text = "1,50 Pt.";
            this.btnStartParagraphFrameLineWidth225.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphFrameLineWidth225.CommandParameter = "225";
            this.btnStartParagraphFrameLineWidth225.Name = "btnStartParagraphFrameLineWidth225";
            this.btnStartParagraphFrameLineWidth225.Text = "2,25 Pt.";
            this.btnStartParagraphFrameLineWidth300.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphFrameLineWidth300.CommandParameter = "300";
            this.btnStartParagraphFrameLineWidth300.Name = "btnStartParagraphFrameLineWidth300";
            this.btnStartParagraphFrameLineWidth300.Text = "3,00 Pt.";
            this.btnStartParagraphFrameDialog.BeginGroup = true;
            this.btnStartParagraphFrameDialog.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphFrameDialog.CommandParameter = "";
            this.btnStartParagraphFrameDialog.Name = "btnStartParagraphFrameDialog";
            this.btnStartParagraphFrameDialog.Text = "Experte ...";
            this.colStartParagraphFrameLineColor.Command = this.cmdStart;
            this.colStartParagraphFrameLineColor.Image = ((System.Drawing.Image)(resources.GetObject("colStartParagraphFrameLineColor.Image")));
            this.colStartParagraphFrameLineColor.Name = "colStartParagraphFrameLineColor";
            this.colStartParagraphFrameLineColor.Text = "Rahmenfarbe";
            this.colStartParagraphFrameLineColor.Tooltip = "Legt die Rahmenfarbe fest";
            this.rbarStartFont.AutoOverflowEnabled = true;
            this.rbarStartFont.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarStartFont.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarStartFont.ContainerControlProcessDialogKey = true;
            this.rbarStartFont.DialogLauncherVisible = true;
            this.rbarStartFont.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarStartFont.DragDropSupport = true;
            this.rbarStartFont.Enabled = false;
            this.rbarStartFont.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer6});
            this.rbarStartFont.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.rbarStartFont.Location = new System.Drawing.Point(341, 0);
            this.rbarStartFont.Name = "rbarStartFont";
            this.rbarStartFont.OverflowButtonImage = ((System.Drawing.Image)(resources.GetObject("rbarStartFont.OverflowButtonImage")));
            this.rbarStartFont.Size = new System.Drawing.Size(231, 100);
            this.rbarStartFont.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbarStartFont.TabIndex = 28;
            this.rbarStartFont.Text = "Schriftart";
            this.rbarStartFont.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarStartFont.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer6.ItemSpacing = 6;
            this.itemContainer6.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer6.Name = "itemContainer6";
            this.itemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer7,
            this.itemContainer8});
            this.itemContainer6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer6.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            this.itemContainer7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer7.ItemSpacing = 0;
            this.itemContainer7.Name = "itemContainer7";
            this.itemContainer7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cboStartFontFamily,
            this.cboStartFontSize,
            this.btnStartFontGrow,
            this.btnStartFontShrink,
            this.btnStartFontResetFormat});
            this.itemContainer7.Text = "Schriftart";
            this.itemContainer7.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cboStartFontFamily.ComboWidth = 100;
            this.cboStartFontFamily.DropDownHeight = 400;
            this.cboStartFontFamily.DropDownWidth = 242;
            this.cboStartFontFamily.FontCombo = true;
            this.cboStartFontFamily.ItemHeight = 18;
            this.cboStartFontFamily.Name = "cboStartFontFamily";
            this.cboStartFontFamily.Text = "Schriftart";
            this.cboStartFontFamily.Tooltip = "Legt die Schriftart des Textes fest";
            this.cboStartFontSize.ComboWidth = 50;
            this.cboStartFontSize.DropDownHeight = 350;
            this.cboStartFontSize.DropDownWidth = 50;
            this.cboStartFontSize.ItemHeight = 18;
            this.cboStartFontSize.Name = "cboStartFontSize";
            this.cboStartFontSize.Text = "Schriftgröße";
            this.cboStartFontSize.Tooltip = "Legt die Schriftgröße des Textes fest";
            this.btnStartFontGrow.Command = this.cmdStart;
            this.btnStartFontGrow.Image = ((System.Drawing.Image)(resources.GetObject("btnStartFontGrow.Image")));
            this.btnStartFontGrow.ImagePaddingHorizontal = 6;
            this.btnStartFontGrow.Name = "btnStartFontGrow";
            this.btnStartFontGrow.Text = "Schrift vergrößern";
            this.btnStartFontGrow.Tooltip = "Vergrößert die Schrift";
            this.btnStartFontShrink.Command = this.cmdStart;
            this.btnStartFontShrink.Image = ((System.Drawing.Image)(resources.GetObject("btnStartFontShrink.Image")));
            this.btnStartFontShrink.ImagePaddingHorizontal = 6;
            this.btnStartFontShrink.Name = "btnStartFontShrink";
            this.btnStartFontShrink.Text = "Schrift verkleinern";
            this.btnStartFontShrink.Tooltip = "Verkleinert die Schrift";
            this.btnStartFontResetFormat.BeginGroup = true;
            this.btnStartFontResetFormat.Command = this.cmdStart;
            this.btnStartFontResetFormat.Image = ((System.Drawing.Image)(resources.GetObject("btnStartFontResetFormat.Image")));
            this.btnStartFontResetFormat.ImagePaddingHorizontal = 6;
            this.btnStartFontResetFormat.Name = "btnStartFontResetFormat";
            this.btnStartFontResetFormat.Text = "Formatierung entfernen";
            this.btnStartFontResetFormat.Tooltip = "Entfernt die Schriftformatierung und setzt sie auf die Standardformatierung zurück";
            this.itemContainer8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer8.ItemSpacing = 0;
            this.itemContainer8.Name = "itemContainer8";
            this.itemContainer8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStartFontBold,
            this.btnStartFontItalic,
            this.btnStartFontUnderline,
            this.btnStartFontStrikeout,
            this.btnStartFontSubscript,
            this.btnStartFontSuperscript,
            this.colStartFontTextBackColor,
            this.colStartFontForeColor});
            this.itemContainer8.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnStartFontBold.AutoCheckOnClick = true;
            this.btnStartFontBold.CommandParameter = "DataBindings";
            this.btnStartFontBold.Image = ((System.Drawing.Image)(resources.GetObject("btnStartFontBold.Image")));
            this.btnStartFontBold.ImagePaddingHorizontal = 6;
            this.btnStartFontBold.Name = "btnStartFontBold";
            this.btnStartFontBold.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlShiftB);
            this.btnStartFontBold.Text = "Fett";
            this.btnStartFontBold.Tooltip = "Formatiert den markierten Text fett";
            this.btnStartFontItalic.AutoCheckOnClick = true;
            this.btnStartFontItalic.CommandParameter = "DataBindings";
            this.btnStartFontItalic.Image = ((System.Drawing.Image)(resources.GetObject("btnStartFontItalic.Image")));
            this.btnStartFontItalic.ImagePaddingHorizontal = 6;
            this.btnStartFontItalic.Name = "btnStartFontItalic";
            this.btnStartFontItalic.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlShiftI);
            this.btnStartFontItalic.Text = "Kursiv";
            this.btnStartFontItalic.Tooltip = "Formatiert den markierten Text kursiv";
            this.btnStartFontUnderline.AutoCheckOnClick = true;
            this.btnStartFontUnderline.CommandParameter = "DataBindings";
            this.btnStartFontUnderline.Image = ((System.Drawing.Image)(resources.GetObject("btnStartFontUnderline.Image")));
            this.btnStartFontUnderline.ImagePaddingHorizontal = 6;
            this.btnStartFontUnderline.Name = "btnStartFontUnderline";
            this.btnStartFontUnderline.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlShiftU);
            this.btnStartFontUnderline.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStartFontUnderlineSingle,
            this.btnStartFontUnderlineDoubled,
            this.btnStartFontUnderlineSingleWordsOnly,
            this.btnStartFontUnderlineDoubledWordsOnly});
            this.btnStartFontUnderline.Text = "Unterstreichen";
            this.btnStartFontUnderline.Tooltip = "Unterstreicht den markierten Text";
            this.btnStartFontUnderlineSingle.Command = this.cmdStart;
            this.btnStartFontUnderlineSingle.Name = "btnStartFontUnderlineSingle";
            this.btnStartFontUnderlineSingle.Text = "Einfach unterstreichen";
            this.btnStartFontUnderlineSingle.Tooltip = "Text mit einer einfachen Linie unterstreichen";
            this.btnStartFontUnderlineDoubled.Command = this.cmdStart;
            this.btnStartFontUnderlineDoubled.Name = "btnStartFontUnderlineDoubled";
            this.btnStartFontUnderlineDoubled.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlShiftD);
            this.btnStartFontUnderlineDoubled.Text = "Doppelt unterstreichen";
            this.btnStartFontUnderlineDoubled.Tooltip = "Text mit einer doppelten Linie unterstreichen";
            this.btnStartFontUnderlineSingleWordsOnly.Command = this.cmdStart;
            this.btnStartFontUnderlineSingleWordsOnly.Name = "btnStartFontUnderlineSingleWordsOnly";
            this.btnStartFontUnderlineSingleWordsOnly.Text = "Einfach unterstreichen (nur Wörter)";
            this.btnStartFontUnderlineSingleWordsOnly.Tooltip = "Text mit einer einfachen Linie unterstreichen, dabei wird zwischen den Wörtern ein Lücke gelassen";
            this.btnStartFontUnderlineDoubledWordsOnly.Command = this.cmdStart;
            this.btnStartFontUnderlineDoubledWordsOnly.Name = "btnStartFontUnderlineDoubledWordsOnly";
            this.btnStartFontUnderlineDoubledWordsOnly.Text = "Doppelt unterstreichen (nur Wörter)";
            this.btnStartFontUnderlineDoubledWordsOnly.Tooltip = "Text mit einer doppelten Linie unterstreichen, dabei wird zwischen den Wörtern ein Lücke gelassen";
            this.btnStartFontStrikeout.AutoCheckOnClick = true;
            this.btnStartFontStrikeout.CommandParameter = "DataBindings";
            this.btnStartFontStrikeout.Image = ((System.Drawing.Image)(resources.GetObject("btnStartFontStrikeout.Image")));
            this.btnStartFontStrikeout.ImagePaddingHorizontal = 6;
            this.btnStartFontStrikeout.Name = "btnStartFontStrikeout";
            this.btnStartFontStrikeout.Text = "Durchstreichen";
            this.btnStartFontStrikeout.Tooltip = "Streichen den markierten Text durch";
            this.btnStartFontSubscript.AutoCheckOnClick = true;
            this.btnStartFontSubscript.BeginGroup = true;
            this.btnStartFontSubscript.CommandParameter = "DataBindings";
            this.btnStartFontSubscript.Image = ((System.Drawing.Image)(resources.GetObject("btnStartFontSubscript.Image")));
            this.btnStartFontSubscript.ImagePaddingHorizontal = 6;
            this.btnStartFontSubscript.Name = "btnStartFontSubscript";
            this.btnStartFontSubscript.Text = "Tiefgestellt (Subscript)";
            this.btnStartFontSubscript.Tooltip = "Stellt den Text tiefer";
            this.btnStartFontSuperscript.AutoCheckOnClick = true;
            this.btnStartFontSuperscript.CommandParameter = "DataBindings";
            this.btnStartFontSuperscript.Image = ((System.Drawing.Image)(resources.GetObject("btnStartFontSuperscript.Image")));
            this.btnStartFontSuperscript.ImagePaddingHorizontal = 6;
            this.btnStartFontSuperscript.Name = "btnStartFontSuperscript";
            this.btnStartFontSuperscript.Text = "Hochgestellt (Subscript)";
            this.btnStartFontSuperscript.Tooltip = "Stellt den markierten Text höher";
            this.colStartFontTextBackColor.BeginGroup = true;
            this.colStartFontTextBackColor.Command = this.cmdStart;
            this.colStartFontTextBackColor.Image = ((System.Drawing.Image)(resources.GetObject("colStartFontTextBackColor.Image")));
            this.colStartFontTextBackColor.Name = "colStartFontTextBackColor";
            this.colStartFontTextBackColor.Text = "Rahmenfarbe";
            this.colStartFontTextBackColor.Tooltip = "Legt die Hintergrundfarbe des Textes fest";
            this.colStartFontForeColor.Command = this.cmdStart;
            this.colStartFontForeColor.Image = ((System.Drawing.Image)(resources.GetObject("colStartFontForeColor.Image")));
            this.colStartFontForeColor.Name = "colStartFontForeColor";
            this.colStartFontForeColor.Text = "Rahmenfarbe";
            this.colStartFontForeColor.Tooltip = "Legt die Schriftfarbe des Textes fest";
            this.rbarStartClipBoard.AutoOverflowEnabled = true;
            this.rbarStartClipBoard.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarStartClipBoard.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarStartClipBoard.ContainerControlProcessDialogKey = true;
            this.rbarStartClipBoard.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarStartClipBoard.DragDropSupport = true;
            this.rbarStartClipBoard.Enabled = false;
            this.rbarStartClipBoard.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStartClipboardPaste,
            this.itemsClipBoardAction});
            this.rbarStartClipBoard.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.rbarStartClipBoard.Location = new System.Drawing.Point(179, 0);
            this.rbarStartClipBoard.Name = "rbarStartClipBoard";
            this.rbarStartClipBoard.Size = new System.Drawing.Size(162, 100);
            this.rbarStartClipBoard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbarStartClipBoard.TabIndex = 27;
            this.rbarStartClipBoard.Text = "Zwischenablage";
            this.rbarStartClipBoard.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarStartClipBoard.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnStartClipboardPaste.Command = this.cmdStart;
            this.btnStartClipboardPaste.Image = ((System.Drawing.Image)(resources.GetObject("btnStartClipboardPaste.Image")));
            this.btnStartClipboardPaste.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnStartClipboardPaste.Name = "btnStartClipboardPaste";
            this.btnStartClipboardPaste.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStartClipboardPasteTextOnly});
            this.btnStartClipboardPaste.SubItemsExpandWidth = 14;
            this.btnStartClipboardPaste.Text = "Einfügen";
            this.btnStartClipboardPaste.Tooltip = "Fügt den Inhalt der Zwischenablage ein.";
            this.btnStartClipboardPasteTextOnly.Name = "btnStartClipboardPasteTextOnly";
            this.btnStartClipboardPasteTextOnly.Text = "Text einfügen";
            this.btnStartClipboardPasteTextOnly.Tooltip = "Fügt den Inhalt der Zwischenablage ohne Formatierung ein.";
            this.itemsClipBoardAction.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemsClipBoardAction.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemsClipBoardAction.Name = "itemsClipBoardAction";
            this.itemsClipBoardAction.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStartClipboardDelete,
            this.btnStartClipboardCut,
            this.btnStartClipboardCopy});
            this.itemsClipBoardAction.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemsClipBoardAction.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            this.btnStartClipboardDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartClipboardDelete.Command = this.cmdStart;
            this.btnStartClipboardDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnStartClipboardDelete.Image")));
            this.btnStartClipboardDelete.Name = "btnStartClipboardDelete";
            this.btnStartClipboardDelete.Text = "Löschen";
            this.btnStartClipboardCut.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartClipboardCut.Command = this.cmdStart;
            this.btnStartClipboardCut.Image = ((System.Drawing.Image)(resources.GetObject("btnStartClipboardCut.Image")));
            this.btnStartClipboardCut.Name = "btnStartClipboardCut";
            this.btnStartClipboardCut.Text = "Ausschneiden";
            this.btnStartClipboardCut.Tooltip = "Entfernt die Auswahl und kopiert diese in die Zwischenablage. Der Inhalt kann dann an einer beliebigen Stelle wieder eingefügt werden.";
            this.btnStartClipboardCopy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartClipboardCopy.Command = this.cmdStart;
            this.btnStartClipboardCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnStartClipboardCopy.Image")));
            this.btnStartClipboardCopy.Name = "btnStartClipboardCopy";
            this.btnStartClipboardCopy.Text = "Kopieren";
            this.btnStartClipboardCopy.Tooltip = "Kopiert den markierten Text in die Zwischenablage";
            this.rbarStartProject.AutoOverflowEnabled = true;
            this.rbarStartProject.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarStartProject.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarStartProject.ContainerControlProcessDialogKey = true;
            this.rbarStartProject.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarStartProject.DragDropSupport = true;
            this.rbarStartProject.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStartProjectNew,
            this.btnStartExerciseNew,
            this.btnStartExerciseOpen});
            this.rbarStartProject.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.rbarStartProject.Location = new System.Drawing.Point(3, 0);
            this.rbarStartProject.Name = "rbarStartProject";
            this.rbarStartProject.Size = new System.Drawing.Size(176, 100);
            this.rbarStartProject.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbarStartProject.TabIndex = 26;
            this.rbarStartProject.Text = "Projekt";
            this.rbarStartProject.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarStartProject.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnStartProjectNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartProjectNew.Command = this.cmdMain;
            this.btnStartProjectNew.Image = ((System.Drawing.Image)(resources.GetObject("btnStartProjectNew.Image")));
            this.btnStartProjectNew.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnStartProjectNew.Name = "btnStartProjectNew";
            this.btnStartProjectNew.SubItemsExpandWidth = 14;
            this.btnStartProjectNew.Tag = "S:\\TOOLS.ENTWICKLER.Icons\\open_icon_library-standard-0.11\\icons\\png\\32x32\\emblems\\s032_emblem_documents.png";
            this.btnStartProjectNew.Text = "Neues Projekt";
            this.cmdMain.Name = "cmdMain";
            this.cmdMain.Executed += new System.EventHandler(this.COMMANDS_Executed);
            this.btnStartExerciseNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartExerciseNew.Command = this.cmdMain;
            this.btnStartExerciseNew.Image = ((System.Drawing.Image)(resources.GetObject("btnStartExerciseNew.Image")));
            this.btnStartExerciseNew.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnStartExerciseNew.Name = "btnStartExerciseNew";
            this.btnStartExerciseNew.SubItemsExpandWidth = 14;
            this.btnStartExerciseNew.Tag = "L:\\PROJEKTE\\_Ressourcen\\Icons\\s032_document_page_setup-new.png";
            this.btnStartExerciseNew.Text = "Aufgabe erstellen";
            this.btnStartExerciseOpen.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartExerciseOpen.Command = this.cmdMain;
            this.btnStartExerciseOpen.Image = ((System.Drawing.Image)(resources.GetObject("btnStartExerciseOpen.Image")));
            this.btnStartExerciseOpen.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnStartExerciseOpen.Name = "btnStartExerciseOpen";
            this.btnStartExerciseOpen.SubItemsExpandWidth = 14;
            this.btnStartExerciseOpen.Tag = "S:\\TOOLS.ENTWICKLER.Icons\\open_icon_library-standard-0.11\\icons\\png\\32x32\\actions\\s032_document_page_setup-open.png";
            this.btnStartExerciseOpen.Text = "Aufgabe hinzufügen";
            this.rpanPageLayout.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rpanPageLayout.Controls.Add(this.rbarPageLayoutFrame);
            this.rpanPageLayout.Controls.Add(this.rbarPageLayoutBreak);
            this.rpanPageLayout.Controls.Add(this.rbarPageLayoutSettings);
            this.rpanPageLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpanPageLayout.Location = new System.Drawing.Point(0, 54);
            this.rpanPageLayout.Name = "rpanPageLayout";
            this.rpanPageLayout.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rpanPageLayout.Size = new System.Drawing.Size(1374, 103);
            this.rpanPageLayout.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rpanPageLayout.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rpanPageLayout.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rpanPageLayout.TabIndex = 3;
            this.rpanPageLayout.Visible = false;
            this.rbarPageLayoutFrame.AutoOverflowEnabled = true;
            this.rbarPageLayoutFrame.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarPageLayoutFrame.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarPageLayoutFrame.ContainerControlProcessDialogKey = true;
            this.rbarPageLayoutFrame.DialogLauncherVisible = true;
            this.rbarPageLayoutFrame.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarPageLayoutFrame.DragDropSupport = true;
            this.rbarPageLayoutFrame.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.colPageColor,
            this.btnPageFrame,
            this.itemContainer16});
            this.rbarPageLayoutFrame.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.rbarPageLayoutFrame.Location = new System.Drawing.Point(326, 0);
            this.rbarPageLayoutFrame.Name = "rbarPageLayoutFrame";
            this.rbarPageLayoutFrame.Size = new System.Drawing.Size(243, 100);
            this.rbarPageLayoutFrame.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbarPageLayoutFrame.TabIndex = 10;
            this.rbarPageLayoutFrame.Text = "Seitenrahmen && Hintergrund";
            this.rbarPageLayoutFrame.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarPageLayoutFrame.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colPageColor.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.colPageColor.Image = ((System.Drawing.Image)(resources.GetObject("colPageColor.Image")));
            this.colPageColor.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.colPageColor.Name = "colPageColor";
            this.colPageColor.Text = "Seitenfarbe";
            this.colPageColor.Tooltip = "Legt die Seitenfarbe fest (wird nicht gedruckt)";
            this.btnPageFrame.AutoExpandOnClick = true;
            this.btnPageFrame.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageFrame.Image = ((System.Drawing.Image)(resources.GetObject("btnPageFrame.Image")));
            this.btnPageFrame.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPageFrame.Name = "btnPageFrame";
            this.btnPageFrame.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPageFrameRight,
            this.btnPageFrameBottom,
            this.btnPageFrameLeft,
            this.btnPageFrameTop,
            this.btnPageFrameAll});
            this.btnPageFrame.SubItemsExpandWidth = 14;
            this.btnPageFrame.Text = "Rahmen";
            this.btnPageFrame.Tooltip = "Legt den Seitenrahmen fest";
            this.btnPageFrameRight.AutoCheckOnClick = true;
            this.btnPageFrameRight.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageFrameRight.Command = this.cmdPageLayout;
            this.btnPageFrameRight.Name = "btnPageFrameRight";
            this.btnPageFrameRight.Text = "Rechts";
            this.cmdPageLayout.Name = "cmdPageLayout";
            this.cmdPageLayout.Executed += new System.EventHandler(this.COMMANDS_Executed);
            this.btnPageFrameBottom.AutoCheckOnClick = true;
            this.btnPageFrameBottom.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageFrameBottom.Command = this.cmdPageLayout;
            this.btnPageFrameBottom.Name = "btnPageFrameBottom";
            this.btnPageFrameBottom.Text = "Unten";
            this.btnPageFrameLeft.AutoCheckOnClick = true;
            this.btnPageFrameLeft.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageFrameLeft.Command = this.cmdPageLayout;
            this.btnPageFrameLeft.Name = "btnPageFrameLeft";
            this.btnPageFrameLeft.Text = "Links";
            this.btnPageFrameTop.AutoCheckOnClick = true;
            this.btnPageFrameTop.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageFrameTop.Command = this.cmdPageLayout;
            this.btnPageFrameTop.Name = "btnPageFrameTop";
            this.btnPageFrameTop.Text = "Oben";
            this.btnPageFrameAll.AutoCheckOnClick = true;
            this.btnPageFrameAll.BeginGroup = true;
            this.btnPageFrameAll.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageFrameAll.Command = this.cmdPageLayout;
            this.btnPageFrameAll.Image = ((System.Drawing.Image)(resources.GetObject("btnPageFrameAll.Image")));
            this.btnPageFrameAll.Name = "btnPageFrameAll";
            this.btnPageFrameAll.Text = "Alle";
            this.itemContainer16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer16.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer16.Name = "itemContainer16";
            this.itemContainer16.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPageFrameWidth,
            this.colPageFrameColor});
            this.itemContainer16.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnPageFrameWidth.AutoExpandOnClick = true;
            this.btnPageFrameWidth.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageFrameWidth.Image = ((System.Drawing.Image)(resources.GetObject("btnPageFrameWidth.Image")));
            this.btnPageFrameWidth.Name = "btnPageFrameWidth";
            this.btnPageFrameWidth.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPageFrameWidth025,
            this.btnPageFrameWidth050,
            this.btnPageFrameWidth075,
            this.btnPageFrameWidth100,
            this.btnPageFrameWidth150,
            this.btnPageFrameWidth225,
            this.btnPageFrameWidth300});
            this.btnPageFrameWidth.Text = "Rahmenbreite";
            this.btnPageFrameWidth.Tooltip = "Legt die Rahmendicke des Seitenrahmens fest";
            this.btnPageFrameWidth025.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageFrameWidth025.Command = this.cmdPageLayout;
            this.btnPageFrameWidth025.CommandParameter = "25";
            this.btnPageFrameWidth025.Name = "btnPageFrameWidth025";
            this.btnPageFrameWidth025.Text = "0,25 Pt.";
            this.btnPageFrameWidth050.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageFrameWidth050.Command = this.cmdPageLayout;
            this.btnPageFrameWidth050.CommandParameter = "50";
            this.btnPageFrameWidth050.Name = "btnPageFrameWidth050";
            this.btnPageFrameWidth050.Text = "0,50 Pt.";
            this.btnPageFrameWidth075.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageFrameWidth075.Command = this.cmdPageLayout;
            this.btnPageFrameWidth075.CommandParameter = "75";
            this.btnPageFrameWidth075.Name = "btnPageFrameWidth075";
            this.btnPageFrameWidth075.Text = "0,75 Pt.";
            this.btnPageFrameWidth100.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageFrameWidth100.Command = this.cmdPageLayout;
            this.btnPageFrameWidth100.CommandParameter = "100";
            this.btnPageFrameWidth100.Name = "btnPageFrameWidth100";
            this.btnPageFrameWidth100.Text = "1,00 Pt.";
            this.btnPageFrameWidth150.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageFrameWidth150.Command = this.cmdPageLayout;
            this.btnPageFrameWidth150.CommandParameter = "150";
            this.btnPageFrameWidth150.Name = "btnPageFrameWidth150";
            this.btnPageFrameWidth150.Text = "1,50 Pt.";
            this.btnPageFrameWidth225.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageFrameWidth225.Command = this.cmdPageLayout;
            this.btnPageFrameWidth225.CommandParameter = "225";
            this.btnPageFrameWidth225.Name = "btnPageFrameWidth225";
            this.btnPageFrameWidth225.Text = "2,25 Pt.";
            this.btnPageFrameWidth300.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageFrameWidth300.Command = this.cmdPageLayout;
            this.btnPageFrameWidth300.CommandParameter = "300";
            this.btnPageFrameWidth300.Name = "btnPageFrameWidth300";
            this.btnPageFrameWidth300.Text = "3,00 Pt.";
            this.colPageFrameColor.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.colPageFrameColor.Image = ((System.Drawing.Image)(resources.GetObject("colPageFrameColor.Image")));
            this.colPageFrameColor.Name = "colPageFrameColor";
            this.colPageFrameColor.Text = "Rahmenfarbe";
            this.colPageFrameColor.Tooltip = "Legt die Rahmenfarbe des Seitenrahmens fest";
            this.rbarPageLayoutBreak.AutoOverflowEnabled = true;
            this.rbarPageLayoutBreak.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarPageLayoutBreak.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarPageLayoutBreak.ContainerControlProcessDialogKey = true;
            this.rbarPageLayoutBreak.DialogLauncherVisible = true;
            this.rbarPageLayoutBreak.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarPageLayoutBreak.DragDropSupport = true;
        }
        #endregion
    }
}
