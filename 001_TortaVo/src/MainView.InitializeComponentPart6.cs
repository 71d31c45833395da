/*
 * Configures ribbon bars for page breaks, page setup and the hidden exercise editor, routing
 * button clicks through the shared cmdPageLayout or cmdExerciseEditor commands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using TXTextControl;

using TortaVo;


using HtmlAgilityPack;

namespace TortaVo
{
    public partial class MainView : Office2007RibbonForm
    {
        /// <summary>
        /// Only sets properties and links items, so every referenced field must be constructed
        /// before this runs.
        /// </summary>
        private void InitializeComponentPart6()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainView));
            this.rbarPageLayoutBreak.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPageBreakColumn,
            this.buttonItem1});
            this.rbarPageLayoutBreak.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbarPageLayoutBreak.Location = new System.Drawing.Point(206, 0);
            this.rbarPageLayoutBreak.Name = "rbarPageLayoutBreak";
            this.rbarPageLayoutBreak.Size = new System.Drawing.Size(120, 100);
            this.rbarPageLayoutBreak.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.rbarPageLayoutBreak.TabIndex = 11;
            this.rbarPageLayoutBreak.Text = "Umbrüche";
            this.rbarPageLayoutBreak.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarPageLayoutBreak.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnPageBreakColumn
            // 
            this.btnPageBreakColumn.AutoExpandOnClick = true;
            this.btnPageBreakColumn.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageBreakColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnPageBreakColumn.Image")));
            this.btnPageBreakColumn.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPageBreakColumn.Name = "btnPageBreakColumn";
            this.btnPageBreakColumn.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPageBreakColumn1,
            this.btnPageBreakColumn2,
            this.btnPageBreakColumn3,
            this.btnPageBreakColumnShowDialog});
            this.btnPageBreakColumn.SubItemsExpandWidth = 14;
            this.btnPageBreakColumn.Text = "Spalten";
            this.btnPageBreakColumn.Tooltip = "Teilt den Text in Spalten auf";
            // 
            // btnPageBreakColumn1
            // 
            this.btnPageBreakColumn1.BeginGroup = true;
            this.btnPageBreakColumn1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageBreakColumn1.Command = this.cmdPageLayout;
            this.btnPageBreakColumn1.CommandParameter = "1";
            this.btnPageBreakColumn1.Image = ((System.Drawing.Image)(resources.GetObject("btnPageBreakColumn1.Image")));
            this.btnPageBreakColumn1.Name = "btnPageBreakColumn1";
            this.btnPageBreakColumn1.Text = "1 Spalte";
            // 
            // btnPageBreakColumn2
            // 
            this.btnPageBreakColumn2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageBreakColumn2.Command = this.cmdPageLayout;
            this.btnPageBreakColumn2.CommandParameter = "2";
            this.btnPageBreakColumn2.Image = ((System.Drawing.Image)(resources.GetObject("btnPageBreakColumn2.Image")));
            this.btnPageBreakColumn2.Name = "btnPageBreakColumn2";
            this.btnPageBreakColumn2.Text = "2 Spalten";
            // 
            // btnPageBreakColumn3
            // 
            this.btnPageBreakColumn3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageBreakColumn3.Command = this.cmdPageLayout;
            this.btnPageBreakColumn3.CommandParameter = "3";
            this.btnPageBreakColumn3.Image = ((System.Drawing.Image)(resources.GetObject("btnPageBreakColumn3.Image")));
            this.btnPageBreakColumn3.Name = "btnPageBreakColumn3";
            this.btnPageBreakColumn3.Text = "3 Spalten";
            // 
            // btnPageBreakColumnShowDialog
            // 
            this.btnPageBreakColumnShowDialog.BeginGroup = true;
            this.btnPageBreakColumnShowDialog.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageBreakColumnShowDialog.Command = this.cmdPageLayout;
            this.btnPageBreakColumnShowDialog.Image = ((System.Drawing.Image)(resources.GetObject("btnPageBreakColumnShowDialog.Image")));
            this.btnPageBreakColumnShowDialog.Name = "btnPageBreakColumnShowDialog";
            this.btnPageBreakColumnShowDialog.Text = "Weitere Spalten";
            // 
            // buttonItem1
            // 
            this.buttonItem1.AutoExpandOnClick = true;
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem1.Image")));
            this.buttonItem1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.btnPageBreakNewPage,
            this.btnPageBreakNextColumn,
            this.btnPageBreakNewLine,
            this.labelItem9,
            this.btnPageBreakAddSectionNewPage,
            this.btnPageBreakAddSectionBeginAtNewLine});
            this.buttonItem1.SubItemsExpandWidth = 14;
            this.buttonItem1.Text = "Umbrüche";
            this.buttonItem1.Tooltip = "Fügt an der Stelle einen Seiten oder Absatzumbruch ein";
            // 
            // labelItem1
            // 
            this.labelItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem1.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem1.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.PaddingBottom = 3;
            this.labelItem1.PaddingLeft = 10;
            this.labelItem1.PaddingTop = 3;
            this.labelItem1.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem1.Text = "Seitenumbrüche";
            // 
            // btnPageBreakNewPage
            // 
            this.btnPageBreakNewPage.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageBreakNewPage.Command = this.cmdPageLayout;
            this.btnPageBreakNewPage.Image = ((System.Drawing.Image)(resources.GetObject("btnPageBreakNewPage.Image")));
            this.btnPageBreakNewPage.Name = "btnPageBreakNewPage";
            this.btnPageBreakNewPage.Text = "Neue Seite";
            // 
            // btnPageBreakNextColumn
            // 
            this.btnPageBreakNextColumn.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageBreakNextColumn.Command = this.cmdPageLayout;
            this.btnPageBreakNextColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnPageBreakNextColumn.Image")));
            this.btnPageBreakNextColumn.Name = "btnPageBreakNextColumn";
            this.btnPageBreakNextColumn.Text = "Spaltenumbruch";
            // 
            // btnPageBreakNewLine
            // 
            this.btnPageBreakNewLine.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageBreakNewLine.Command = this.cmdPageLayout;
            this.btnPageBreakNewLine.Image = ((System.Drawing.Image)(resources.GetObject("btnPageBreakNewLine.Image")));
            this.btnPageBreakNewLine.Name = "btnPageBreakNewLine";
            this.btnPageBreakNewLine.Text = "Zeilenumbruch";
            this.btnPageBreakNewLine.Tooltip = "Neue Zeile im selben Absatz";
            // 
            // labelItem9
            // 
            this.labelItem9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem9.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem9.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem9.Name = "labelItem9";
            this.labelItem9.PaddingBottom = 3;
            this.labelItem9.PaddingLeft = 10;
            this.labelItem9.PaddingTop = 3;
            this.labelItem9.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem9.Text = "Abschnittumbrüche";
            // 
            // btnPageBreakAddSectionNewPage
            // 
            this.btnPageBreakAddSectionNewPage.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageBreakAddSectionNewPage.Command = this.cmdPageLayout;
            this.btnPageBreakAddSectionNewPage.Image = ((System.Drawing.Image)(resources.GetObject("btnPageBreakAddSectionNewPage.Image")));
            this.btnPageBreakAddSectionNewPage.Name = "btnPageBreakAddSectionNewPage";
            this.btnPageBreakAddSectionNewPage.Text = "Nächste Seite";
            // 
            // btnPageBreakAddSectionBeginAtNewLine
            // 
            this.btnPageBreakAddSectionBeginAtNewLine.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageBreakAddSectionBeginAtNewLine.Command = this.cmdPageLayout;
            this.btnPageBreakAddSectionBeginAtNewLine.Image = ((System.Drawing.Image)(resources.GetObject("btnPageBreakAddSectionBeginAtNewLine.Image")));
            this.btnPageBreakAddSectionBeginAtNewLine.Name = "btnPageBreakAddSectionBeginAtNewLine";
            this.btnPageBreakAddSectionBeginAtNewLine.Text = "Fortlaufend";
            // 
            // rbarPageLayoutSettings
            // 
            this.rbarPageLayoutSettings.AutoOverflowEnabled = true;
            this.rbarPageLayoutSettings.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarPageLayoutSettings.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarPageLayoutSettings.ContainerControlProcessDialogKey = true;
            this.rbarPageLayoutSettings.DialogLauncherVisible = true;
            this.rbarPageLayoutSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarPageLayoutSettings.DragDropSupport = true;
            this.rbarPageLayoutSettings.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPageSettingsMargins,
            this.btnPageSettingsOrientation,
            this.btnPageSettingsSize});
            this.rbarPageLayoutSettings.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbarPageLayoutSettings.Location = new System.Drawing.Point(3, 0);
            this.rbarPageLayoutSettings.Name = "rbarPageLayoutSettings";
            this.rbarPageLayoutSettings.Size = new System.Drawing.Size(203, 100);
            this.rbarPageLayoutSettings.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.rbarPageLayoutSettings.TabIndex = 9;
            this.rbarPageLayoutSettings.Text = "Seite einrichten";
            this.rbarPageLayoutSettings.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarPageLayoutSettings.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnPageSettingsMargins
            // 
            this.btnPageSettingsMargins.AutoExpandOnClick = true;
            this.btnPageSettingsMargins.Image = ((System.Drawing.Image)(resources.GetObject("btnPageSettingsMargins.Image")));
            this.btnPageSettingsMargins.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPageSettingsMargins.Name = "btnPageSettingsMargins";
            this.btnPageSettingsMargins.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem13,
            this.btnPageSettingsMarginsNormal,
            this.btnPageSettingsMarginsSmall,
            this.btnPageSettingsMarginsMiddle,
            this.btnPageSettingsMarginsLarge,
            this.btnPageSettingsMarginsUserDefined});
            this.btnPageSettingsMargins.SubItemsExpandWidth = 14;
            this.btnPageSettingsMargins.Text = "Seitenränder";
            this.btnPageSettingsMargins.Tooltip = "Legt die Seitenränder des Dokuments fest";
            // 
            // labelItem13
            // 
            this.labelItem13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem13.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem13.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem13.Name = "labelItem13";
            this.labelItem13.PaddingBottom = 3;
            this.labelItem13.PaddingTop = 3;
            this.labelItem13.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem13.Text = "Links - Oben - Rechts - Unten";
            this.labelItem13.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btnPageSettingsMarginsNormal
            // 
            this.btnPageSettingsMarginsNormal.Command = this.cmdPageLayout;
            this.btnPageSettingsMarginsNormal.CommandParameter = "";
            this.btnPageSettingsMarginsNormal.Name = "btnPageSettingsMarginsNormal";
            this.btnPageSettingsMarginsNormal.Text = "<b>Normal</b><br/>25mm - 20mm - 25mm - 20mm";
            // 
            // btnPageSettingsMarginsSmall
            // 
            this.btnPageSettingsMarginsSmall.Command = this.cmdPageLayout;
            this.btnPageSettingsMarginsSmall.CommandParameter = "";
            this.btnPageSettingsMarginsSmall.Name = "btnPageSettingsMarginsSmall";
            this.btnPageSettingsMarginsSmall.Text = "<b>Schmal</b><br/>13mm - 13mm - 13mm - 13mm";
            // 
            // btnPageSettingsMarginsMiddle
            // 
            this.btnPageSettingsMarginsMiddle.Command = this.cmdPageLayout;
            this.btnPageSettingsMarginsMiddle.CommandParameter = "";
            this.btnPageSettingsMarginsMiddle.Name = "btnPageSettingsMarginsMiddle";
            this.btnPageSettingsMarginsMiddle.Text = "<b>Mittel</b><br/>25mm - 20mm - 25mm - 20mm";
            // 
            // btnPageSettingsMarginsLarge
            // 
            this.btnPageSettingsMarginsLarge.Command = this.cmdPageLayout;
            this.btnPageSettingsMarginsLarge.CommandParameter = "";
            this.btnPageSettingsMarginsLarge.Name = "btnPageSettingsMarginsLarge";
            this.btnPageSettingsMarginsLarge.Text = "<b>Breit</b><br/>50mm - 25mm - 50mm - 25mm";
            // 
            // btnPageSettingsMarginsUserDefined
            // 
            this.btnPageSettingsMarginsUserDefined.BeginGroup = true;
            this.btnPageSettingsMarginsUserDefined.Command = this.cmdPageLayout;
            this.btnPageSettingsMarginsUserDefined.CommandParameter = "";
            this.btnPageSettingsMarginsUserDefined.Name = "btnPageSettingsMarginsUserDefined";
            this.btnPageSettingsMarginsUserDefined.Text = "Benutzerdefinierte Seitenränder...";
            // 
            // btnPageSettingsOrientation
            // 
            this.btnPageSettingsOrientation.AutoExpandOnClick = true;
            this.btnPageSettingsOrientation.Image = ((System.Drawing.Image)(resources.GetObject("btnPageSettingsOrientation.Image")));
            this.btnPageSettingsOrientation.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPageSettingsOrientation.Name = "btnPageSettingsOrientation";
            this.btnPageSettingsOrientation.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPageSettingsOrientationPortrait,
            this.btnPageSettingsOrientationLandScape});
            this.btnPageSettingsOrientation.SubItemsExpandWidth = 14;
            this.btnPageSettingsOrientation.Text = "Ausrichtung";
            this.btnPageSettingsOrientation.Tooltip = "Legt die Ausrichtung des Dokuments fest";
            // 
            // btnPageSettingsOrientationPortrait
            // 
            this.btnPageSettingsOrientationPortrait.AutoCheckOnClick = true;
            this.btnPageSettingsOrientationPortrait.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageSettingsOrientationPortrait.Checked = true;
            this.btnPageSettingsOrientationPortrait.Command = this.cmdPageLayout;
            this.btnPageSettingsOrientationPortrait.Image = ((System.Drawing.Image)(resources.GetObject("btnPageSettingsOrientationPortrait.Image")));
            this.btnPageSettingsOrientationPortrait.Name = "btnPageSettingsOrientationPortrait";
            this.btnPageSettingsOrientationPortrait.OptionGroup = "LandScape";
            this.btnPageSettingsOrientationPortrait.Text = "Hochformat";
            // 
            // btnPageSettingsOrientationLandScape
            // 
            this.btnPageSettingsOrientationLandScape.AutoCheckOnClick = true;
            this.btnPageSettingsOrientationLandScape.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageSettingsOrientationLandScape.Command = this.cmdPageLayout;
            this.btnPageSettingsOrientationLandScape.Image = ((System.Drawing.Image)(resources.GetObject("btnPageSettingsOrientationLandScape.Image")));
            this.btnPageSettingsOrientationLandScape.Name = "btnPageSettingsOrientationLandScape";
            this.btnPageSettingsOrientationLandScape.OptionGroup = "LandScape";
            this.btnPageSettingsOrientationLandScape.Text = "Querformat";
            // 
            // btnPageSettingsSize
            // 
            this.btnPageSettingsSize.AutoExpandOnClick = true;
            this.btnPageSettingsSize.Image = ((System.Drawing.Image)(resources.GetObject("btnPageSettingsSize.Image")));
            this.btnPageSettingsSize.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPageSettingsSize.Name = "btnPageSettingsSize";
            this.btnPageSettingsSize.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem25});
            this.btnPageSettingsSize.SubItemsExpandWidth = 14;
            this.btnPageSettingsSize.Text = "Format";
            this.btnPageSettingsSize.Tooltip = "Legt die Seitengröße des Dokuments fest";
            // 
            // buttonItem25
            // 
            this.buttonItem25.Name = "buttonItem25";
            this.buttonItem25.Text = "Dummy für Erstellen des PopUp-Menüs<br/>Nicht löschen!";
            // 
            // rpanExerciseEditor
            // 
            this.rpanExerciseEditor.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.rpanExerciseEditor.Controls.Add(this.ribbonBar1);
            this.rpanExerciseEditor.Controls.Add(this.ribbonBar13);
            this.rpanExerciseEditor.Controls.Add(this.ribbonBar14);
            this.rpanExerciseEditor.Controls.Add(this.ribbonBar11);
            this.rpanExerciseEditor.Controls.Add(this.ribbonBar12);
            this.rpanExerciseEditor.Controls.Add(this.ribbonBar10);
            this.rpanExerciseEditor.Controls.Add(this.ribbonBar9);
            this.rpanExerciseEditor.Controls.Add(this.ribbonBar6);
            this.rpanExerciseEditor.Controls.Add(this.rbarStartExercise);
            this.rpanExerciseEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpanExerciseEditor.Location = new System.Drawing.Point(0, 54);
            this.rpanExerciseEditor.Name = "rpanExerciseEditor";
            this.rpanExerciseEditor.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rpanExerciseEditor.Size = new System.Drawing.Size(1374, 103);
            this.rpanExerciseEditor.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rpanExerciseEditor.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rpanExerciseEditor.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rpanExerciseEditor.TabIndex = 13;
            this.rpanExerciseEditor.Visible = false;
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar1.DragDropSupport = true;
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer34});
            this.ribbonBar1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar1.Location = new System.Drawing.Point(1226, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(82, 100);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonBar1.TabIndex = 58;
            this.ribbonBar1.Text = "Export";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer34
            // 
            this.itemContainer34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer34.BeginGroup = true;
            this.itemContainer34.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer34.Name = "itemContainer34";
            this.itemContainer34.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnExerciseToHTML});
            this.itemContainer34.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnExerciseToHTML
            // 
            this.btnExerciseToHTML.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExerciseToHTML.Command = this.cmdExerciseEditor;
            this.btnExerciseToHTML.Image = ((System.Drawing.Image)(resources.GetObject("btnExerciseToHTML.Image")));
            this.btnExerciseToHTML.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExerciseToHTML.Name = "btnExerciseToHTML";
            this.toolTip.SetSuperTooltip(this.btnExerciseToHTML, new DevComponents.DotNetBar.SuperTooltipInfo("In HTML konvertieren", "", "Die Aufgabe wird in eine interaktive HTML-Version konvertiert. Diese kann lokal am" +
                        " Rechner ausgefüllt werden oder auf einen Server zum Ausfüllen via Internet hoc" +
                        "hgeladen werden.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(260, 100)));
            this.btnExerciseToHTML.Tag = "S:\\TOOLS.ENTWICKLER.Icons\\open_icon_library-standard-0.11\\icons\\png\\32x32\\mimetypes\\cr" +
                "ystal-style\\s032_text_html.png";
            this.btnExerciseToHTML.Text = "In HTML konvertieren";
            // 
            // cmdExerciseEditor
            // 
            this.cmdExerciseEditor.Name = "cmdExerciseEditor";
            this.cmdExerciseEditor.Executed += new System.EventHandler(this.COMMANDS_Executed);
            // 
            // ribbonBar13
            // 
            this.ribbonBar13.AutoOverflowEnabled = true;
            this.ribbonBar13.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar13.ContainerControlProcessDialogKey = true;
            this.ribbonBar13.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar13.DragDropSupport = true;
            this.ribbonBar13.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnExerciseCalc,
            this.itemContainer54});
            this.ribbonBar13.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar13.Location = new System.Drawing.Point(1073, 0);
            this.ribbonBar13.Name = "ribbonBar13";
            this.ribbonBar13.Size = new System.Drawing.Size(153, 100);
            this.ribbonBar13.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonBar13.TabIndex = 64;
            this.ribbonBar13.Text = "Berechnungen";
            this.ribbonBar13.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar13.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnExerciseCalc
            // 
            this.btnExerciseCalc.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExerciseCalc.Command = this.cmdExerciseEditor;
            this.btnExerciseCalc.Image = ((System.Drawing.Image)(resources.GetObject("btnExerciseCalc.Image")));
            this.btnExerciseCalc.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExerciseCalc.Name = "btnExerciseCalc";
            this.btnExerciseCalc.SubItemsExpandWidth = 14;
            this.toolTip.SetSuperTooltip(this.btnExerciseCalc, new DevComponents.DotNetBar.SuperTooltipInfo("Berechnen", "", resources.GetString("btnExerciseCalc.SuperTooltip"), null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(260, 130)));
            this.btnExerciseCalc.Tag = "";
            this.btnExerciseCalc.Text = "Berechnen";
            // 
            // itemContainer54
            // 
            this.itemContainer54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer54.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer54.Name = "itemContainer54";
            this.itemContainer54.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.chkExerciseVariablesCalc,
            this.chkExerciseTextContentsCalc});
            this.itemContainer54.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // chkExerciseVariablesCalc
            // 
            this.chkExerciseVariablesCalc.Checked = true;
            this.chkExerciseVariablesCalc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExerciseVariablesCalc.Name = "chkExerciseVariablesCalc";
            this.toolTip.SetSuperTooltip(this.chkExerciseVariablesCalc, new DevComponents.DotNetBar.SuperTooltipInfo("Variablen", "", "Vor der Berechnung werden die Variablen randomisiert.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.chkExerciseVariablesCalc.Text = "Variablen";
            // 
            // chkExerciseTextContentsCalc
            // 
            this.chkExerciseTextContentsCalc.Checked = true;
            this.chkExerciseTextContentsCalc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExerciseTextContentsCalc.Name = "chkExerciseTextContentsCalc";
            this.toolTip.SetSuperTooltip(this.chkExerciseTextContentsCalc, new DevComponents.DotNetBar.SuperTooltipInfo("Zufallstexte", "", "Bei der Berechnung werden den Feldern mit den Zufallstexten, neue zufällige Texte" +
                        " zugewiesen.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.chkExerciseTextContentsCalc.Text = "Zufallstexte";
            // 
            // ribbonBar14
            // 
            this.ribbonBar14.AutoOverflowEnabled = true;
            this.ribbonBar14.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar14.ContainerControlProcessDialogKey = true;
            this.ribbonBar14.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar14.DragDropSupport = true;
            this.ribbonBar14.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer53});
            this.ribbonBar14.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar14.Location = new System.Drawing.Point(946, 0);
            this.ribbonBar14.Name = "ribbonBar14";
            this.ribbonBar14.Size = new System.Drawing.Size(127, 100);
            this.ribbonBar14.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonBar14.TabIndex = 66;
            this.ribbonBar14.Text = "Punkte vergeben";
            this.ribbonBar14.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar14.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer53
            // 
            this.itemContainer53.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer53.BeginGroup = true;
            this.itemContainer53.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer53.Name = "itemContainer53";
            this.itemContainer53.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer55,
            this.btnExerciseWriteFieldPoints,
            this.btnExerciseReadFieldPoints});
            this.itemContainer53.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer55
            // 
            this.itemContainer55.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer55.Name = "itemContainer55";
            this.itemContainer55.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnExerciseSetAllFieldWithPoints,
            this.txtPointsMaxPerField});
            this.itemContainer55.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnExerciseSetAllFieldWithPoints
            // 
            this.btnExerciseSetAllFieldWithPoints.Command = this.cmdExerciseEditor;
            this.btnExerciseSetAllFieldWithPoints.Name = "btnExerciseSetAllFieldWithPoints";
            this.toolTip.SetSuperTooltip(this.btnExerciseSetAllFieldWithPoints, new DevComponents.DotNetBar.SuperTooltipInfo("Punkte pro Feld", "", "Jedem Lückenfeld wird diese Punktzahl zugewiesen und dient zur Berechnung der Ges" +
                        "amtpunktzahl oder kann bei der automatisierten Auswertung bei interaktiven HTML" +
                        "-Ausgaben verwendet werden.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(260, 100)));
            this.btnExerciseSetAllFieldWithPoints.Text = "Punkte pro Feld";
            this.btnExerciseSetAllFieldWithPoints.Tooltip = "Trägt in den Lücken den nebenstehend angegebenen Wert ein";
            // 
            // txtPointsMaxPerField
            // 
            this.txtPointsMaxPerField.MaxLength = 3;
            this.txtPointsMaxPerField.Name = "txtPointsMaxPerField";
            this.txtPointsMaxPerField.Text = "1";
            this.txtPointsMaxPerField.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPointsMaxPerField.TextBoxWidth = 25;
            this.txtPointsMaxPerField.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // btnExerciseWriteFieldPoints
            // 
            this.btnExerciseWriteFieldPoints.Command = this.cmdExerciseEditor;
            this.btnExerciseWriteFieldPoints.Name = "btnExerciseWriteFieldPoints";
            this.toolTip.SetSuperTooltip(this.btnExerciseWriteFieldPoints, new DevComponents.DotNetBar.SuperTooltipInfo("Punkte übernehmen", "", "Die in den Feldern eingetragen Werte werden individuell als Punktzahl für das Fe" +
                        "ld übernommen.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnExerciseWriteFieldPoints.Text = "Punkte übernehmen";
            this.btnExerciseWriteFieldPoints.Tooltip = "Übernimmt die im Feld eingetragene Punktzahl als maximal erreichbare Punktzahl";
            // 
            // btnExerciseReadFieldPoints
            // 
            this.btnExerciseReadFieldPoints.Command = this.cmdExerciseEditor;
            this.btnExerciseReadFieldPoints.Name = "btnExerciseReadFieldPoints";
            this.toolTip.SetSuperTooltip(this.btnExerciseReadFieldPoints, new DevComponents.DotNetBar.SuperTooltipInfo("Punkte anzeigen", "", "Gibt in den Lückenfeldern die jeweils mögliche Punktzahl aus.", null, null, DevComponents.DotNetBar.eTooltipColor.DarkGray));
            this.btnExerciseReadFieldPoints.Text = "Punkte anzeigen";
            this.btnExerciseReadFieldPoints.Tooltip = "Zeigt die maximal erreichbare Punktzahl in den Feldern an";
            // 
            // ribbonBar11
            // 
            this.ribbonBar11.AutoOverflowEnabled = true;
            this.ribbonBar11.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar11.ContainerControlProcessDialogKey = true;
            this.ribbonBar11.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar11.DragDropSupport = true;
            this.ribbonBar11.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer51});
            this.ribbonBar11.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar11.Location = new System.Drawing.Point(829, 0);
            this.ribbonBar11.Name = "ribbonBar11";
            this.ribbonBar11.Size = new System.Drawing.Size(117, 100);
            this.ribbonBar11.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonBar11.TabIndex = 62;
            this.ribbonBar11.Text = "Felder löschen";
            this.ribbonBar11.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar11.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer51
            // 
            this.itemContainer51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer51.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer51.Name = "itemContainer51";
            this.itemContainer51.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnDeleteAllVariableFields,
            this.btnDeleteAllTextFields,
            this.btnDeleteSelectedField});
            this.itemContainer51.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnDeleteAllVariableFields
            // 
            this.btnDeleteAllVariableFields.Command = this.cmdExerciseEditor;
            this.btnDeleteAllVariableFields.Name = "btnDeleteAllVariableFields";
            this.toolTip.SetSuperTooltip(this.btnDeleteAllVariableFields, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnDeleteAllVariableFields.Text = "Alle Variablenfelder";
            // 
            // btnDeleteAllTextFields
            // 
            this.btnDeleteAllTextFields.Command = this.cmdExerciseEditor;
            this.btnDeleteAllTextFields.Name = "btnDeleteAllTextFields";
            this.toolTip.SetSuperTooltip(this.btnDeleteAllTextFields, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnDeleteAllTextFields.Text = "Alle Textfelder";
            // 
            // btnDeleteSelectedField
            // 
            this.btnDeleteSelectedField.Command = this.cmdExerciseEditor;
            this.btnDeleteSelectedField.Name = "btnDeleteSelectedField";
            this.toolTip.SetSuperTooltip(this.btnDeleteSelectedField, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnDeleteSelectedField.Text = "Ausgewählte Felder";
            // 
            // ribbonBar12
            // 
            this.ribbonBar12.AutoOverflowEnabled = true;
            this.ribbonBar12.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar12.ContainerControlProcessDialogKey = true;
            this.ribbonBar12.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar12.DragDropSupport = true;
            this.ribbonBar12.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer52,
            this.itemContainer40});
            this.ribbonBar12.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar12.Location = new System.Drawing.Point(626, 0);
            this.ribbonBar12.Name = "ribbonBar12";
            this.ribbonBar12.Size = new System.Drawing.Size(203, 100);
            this.ribbonBar12.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonBar12.TabIndex = 63;
            this.ribbonBar12.Text = "Felder darstellen";
            this.ribbonBar12.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar12.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer52
            // 
            this.itemContainer52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer52.BeginGroup = true;
            this.itemContainer52.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer52.Name = "itemContainer52";
            this.itemContainer52.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnResetToStandardFieldAll,
            this.btnResetToStandardField,
            this.btnCreateGapField});
            this.itemContainer52.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnResetToStandardFieldAll
            // 
            this.btnResetToStandardFieldAll.Command = this.cmdExerciseEditor;
            this.btnResetToStandardFieldAll.Name = "btnResetToStandardFieldAll";
            this.toolTip.SetSuperTooltip(this.btnResetToStandardFieldAll, new DevComponents.DotNetBar.SuperTooltipInfo("Standardausgabe (alle)", "", "Alle Variablen werden mit ihren Werten und ggfls. Maßeinheiten ausgegeben.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnResetToStandardFieldAll.Text = "Standardausgabe (alle)";
            // 
            // btnResetToStandardField
            // 
            this.btnResetToStandardField.Command = this.cmdExerciseEditor;
            this.btnResetToStandardField.Name = "btnResetToStandardField";
            this.toolTip.SetSuperTooltip(this.btnResetToStandardField, new DevComponents.DotNetBar.SuperTooltipInfo("Standardausgabe", "", "Der aktuelle Wert der markierten Variablen und ggfls.deren Maßeinheit wird ausgeg" +
                        "eben.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnResetToStandardField.Text = "Standardausgabe";
            // 
            // btnCreateGapField
            // 
            this.btnCreateGapField.Command = this.cmdExerciseEditor;
            this.btnCreateGapField.Name = "btnCreateGapField";
            this.toolTip.SetSuperTooltip(this.btnCreateGapField, new DevComponents.DotNetBar.SuperTooltipInfo("Lücke erstellen", "", "Die markierte Variable wird durch eine Lücke ersetzt.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnCreateGapField.Text = "Lücke erstellen";
            // 
            // itemContainer40
            // 
            this.itemContainer40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer40.BeginGroup = true;
            this.itemContainer40.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer40.Name = "itemContainer40";
            this.itemContainer40.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnShowDisplayName});
            this.itemContainer40.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnShowDisplayName
            // 
            this.btnShowDisplayName.AutoCheckOnClick = true;
            this.btnShowDisplayName.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnShowDisplayName.Image = ((System.Drawing.Image)(resources.GetObject("btnShowDisplayName.Image")));
            this.btnShowDisplayName.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnShowDisplayName.Name = "btnShowDisplayName";
            this.btnShowDisplayName.ShowSubItems = false;
            this.btnShowDisplayName.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnShowDisplayNameValue});
            this.toolTip.SetSuperTooltip(this.btnShowDisplayName, new DevComponents.DotNetBar.SuperTooltipInfo("Namen einblenden", "", "Der Name der Variablen wird mit ihrem Wert und der Maßeinheit angezeigt.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnShowDisplayName.Text = "Namen einblenden";
            // 
            // btnShowDisplayNameValue
            // 
            this.btnShowDisplayNameValue.AutoCheckOnClick = true;
            this.btnShowDisplayNameValue.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnShowDisplayNameValue.Image = ((System.Drawing.Image)(resources.GetObject("btnShowDisplayNameValue.Image")));
            this.btnShowDisplayNameValue.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnShowDisplayNameValue.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnShowDisplayNameValue.Name = "btnShowDisplayNameValue";
            this.toolTip.SetSuperTooltip(this.btnShowDisplayNameValue, new DevComponents.DotNetBar.SuperTooltipInfo("Namen einblenden", "", "Der Name der Variablen wird mit ihrem Wert und der Maßeinheit angezeigt.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnShowDisplayNameValue.Text = "Namen mit Wert einblenden";
            // 
            // ribbonBar10
            // 
            this.ribbonBar10.AutoOverflowEnabled = true;
            this.ribbonBar10.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar10.ContainerControlProcessDialogKey = true;
            this.ribbonBar10.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar10.DragDropSupport = true;
            this.ribbonBar10.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer50});
            this.ribbonBar10.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar10.Location = new System.Drawing.Point(511, 0);
            this.ribbonBar10.Name = "ribbonBar10";
            this.ribbonBar10.Size = new System.Drawing.Size(115, 100);
            this.ribbonBar10.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonBar10.TabIndex = 61;
            this.ribbonBar10.Text = "Felder einfügen";
            this.ribbonBar10.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar10.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer50
            // 
            this.itemContainer50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer50.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer50.Name = "itemContainer50";
            this.itemContainer50.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertExerciseVariable,
            this.btnInsertExerciseCalcText,
            this.btnInsertRandomText});
            this.itemContainer50.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnInsertExerciseVariable
            // 
            this.btnInsertExerciseVariable.Name = "btnInsertExerciseVariable";
            this.btnInsertExerciseVariable.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem65});
            this.toolTip.SetSuperTooltip(this.btnInsertExerciseVariable, new DevComponents.DotNetBar.SuperTooltipInfo("Variable", "", "Fügt ein Feld ein, das den Wert und ggfls. die Maßeinheit der Variablen ausgibt" +
                        ".", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnInsertExerciseVariable.Text = "Variable";
            this.btnInsertExerciseVariable.Tooltip = "Variable als Ausgabefeld einfügen";
            // 
            // buttonItem65
            // 
            this.buttonItem65.Name = "buttonItem65";
            this.buttonItem65.Text = "buttonItem65";
            // 
            // btnInsertExerciseCalcText
            // 
            this.btnInsertExerciseCalcText.Name = "btnInsertExerciseCalcText";
            this.btnInsertExerciseCalcText.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem67});
            this.toolTip.SetSuperTooltip(this.btnInsertExerciseCalcText, new DevComponents.DotNetBar.SuperTooltipInfo("Berechneter Text", "", resources.GetString("btnInsertExerciseCalcText.SuperTooltip"), null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(360, 191)));
            this.btnInsertExerciseCalcText.Text = "Berechneter Text";
            this.btnInsertExerciseCalcText.Tooltip = "Textvariable, der Inhalt von einer anderen Variable abhängt, als Ausgabefeld einfü" +
                "gen";
            // 
            // buttonItem67
            // 
            this.buttonItem67.Name = "buttonItem67";
            this.buttonItem67.Text = "buttonItem67";
            // 
            // btnInsertRandomText
            // 
            this.btnInsertRandomText.Name = "btnInsertRandomText";
            this.btnInsertRandomText.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertRandomTextNameFem,
            this.btnInsertRandomTextNameMasc,
            this.btnInsertRandomTextNameFam,
            this.btnInsertRandomTextNameUser,
            this.btnInsertTextContents});
            this.toolTip.SetSuperTooltip(this.btnInsertRandomText, new DevComponents.DotNetBar.SuperTooltipInfo("Zufallstext", "", resources.GetString("btnInsertRandomText.SuperTooltip"), null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(300, 140)));
            this.btnInsertRandomText.Text = "Zufallstext";
            this.btnInsertRandomText.Tooltip = "Zufallstext der Kategorie Namen einfügen";
            // 
            // btnInsertRandomTextNameFem
            // 
            this.btnInsertRandomTextNameFem.Command = this.cmdExerciseEditor;
            this.btnInsertRandomTextNameFem.Name = "btnInsertRandomTextNameFem";
            this.btnInsertRandomTextNameFem.Text = "Weibliche Vornamen";
            // 
            // btnInsertRandomTextNameMasc
            // 
            this.btnInsertRandomTextNameMasc.Command = this.cmdExerciseEditor;
            this.btnInsertRandomTextNameMasc.Name = "btnInsertRandomTextNameMasc";
            this.btnInsertRandomTextNameMasc.Text = "Männliche Vornamen";
            // 
            // btnInsertRandomTextNameFam
            // 
            this.btnInsertRandomTextNameFam.Command = this.cmdExerciseEditor;
            this.btnInsertRandomTextNameFam.Name = "btnInsertRandomTextNameFam";
            this.btnInsertRandomTextNameFam.Text = "Nachnamen";
            // 
            // btnInsertRandomTextNameUser
            // 
            this.btnInsertRandomTextNameUser.BeginGroup = true;
            this.btnInsertRandomTextNameUser.Command = this.cmdExerciseEditor;
            this.btnInsertRandomTextNameUser.Name = "btnInsertRandomTextNameUser";
            this.btnInsertRandomTextNameUser.Text = "Benutzerdefiniert";
            // 
            // btnInsertTextContents
            // 
            this.btnInsertTextContents.BeginGroup = true;
            this.btnInsertTextContents.Command = this.cmdExerciseEditor;
            this.btnInsertTextContents.Name = "btnInsertTextContents";
            this.btnInsertTextContents.Text = "Vorhandene Textelemente";
            this.btnInsertTextContents.Visible = false;
            // 
            // ribbonBar9
            // 
            this.ribbonBar9.AutoOverflowEnabled = true;
            this.ribbonBar9.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar9.ContainerControlProcessDialogKey = true;
            this.ribbonBar9.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar9.DragDropSupport = true;
            this.ribbonBar9.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSearchVariables,
            this.btnExerciseRandomize});
            this.ribbonBar9.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar9.Location = new System.Drawing.Point(374, 0);
            this.ribbonBar9.Name = "ribbonBar9";
            this.ribbonBar9.Size = new System.Drawing.Size(137, 100);
            this.ribbonBar9.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonBar9.TabIndex = 60;
            this.ribbonBar9.Text = "Variablen";
            this.ribbonBar9.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar9.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnSearchVariables
            // 
            this.btnSearchVariables.Command = this.cmdExerciseEditor;
            this.btnSearchVariables.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchVariables.Image")));
            this.btnSearchVariables.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSearchVariables.Name = "btnSearchVariables";
            this.toolTip.SetSuperTooltip(this.btnSearchVariables, new DevComponents.DotNetBar.SuperTooltipInfo("Variablen ermitteln", "", resources.GetString("btnSearchVariables.SuperTooltip"), null, null, DevComponents.DotNetBar.eTooltipColor.DarkGray, true, true, new System.Drawing.Size(300, 150)));
            this.btnSearchVariables.Text = "Variablen ermittlen";
            this.btnSearchVariables.Tooltip = "Zahlen (optional mit Einheit) als mögliche Variable suchen";
            // 
            // btnExerciseRandomize
            // 
            this.btnExerciseRandomize.Command = this.cmdExerciseEditor;
            this.btnExerciseRandomize.Image = ((System.Drawing.Image)(resources.GetObject("btnExerciseRandomize.Image")));
            this.btnExerciseRandomize.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExerciseRandomize.Name = "btnExerciseRandomize";
            this.toolTip.SetSuperTooltip(this.btnExerciseRandomize, new DevComponents.DotNetBar.SuperTooltipInfo("Zufallswerte erzeugen", "", "Die Variablen werden mit zufälligen Werten erneuert. Einfache Möglichkeit den pra" +
                        "ktischen Wertebereich und dessen Inkrement zu beurteilen.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(260, 100)));
            this.btnExerciseRandomize.Text = "Zufallswerte\r\nerzeugen";
            this.btnExerciseRandomize.Tooltip = "Die RechenergebnisseFür Testzwecke (Zufallswerte erzeugen ohne Neuberechnung)";
            // 
            // ribbonBar6
            // 
            this.ribbonBar6.AutoOverflowEnabled = true;
            this.ribbonBar6.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.ContainerControlProcessDialogKey = true;
            this.ribbonBar6.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar6.DragDropSupport = true;
            this.ribbonBar6.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnExerciseTextCleaner,
            this.btnExerciseFormatStandard,
            this.btnExerciseReset});
            this.ribbonBar6.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar6.Location = new System.Drawing.Point(155, 0);
            this.ribbonBar6.Name = "ribbonBar6";
            this.ribbonBar6.Size = new System.Drawing.Size(219, 100);
            this.ribbonBar6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonBar6.TabIndex = 65;
            this.ribbonBar6.Text = "Aufgabe";
            this.ribbonBar6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnExerciseTextCleaner
            // 
            this.btnExerciseTextCleaner.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExerciseTextCleaner.Command = this.cmdExerciseEditor;
            this.btnExerciseTextCleaner.Image = ((System.Drawing.Image)(resources.GetObject("btnExerciseTextCleaner.Image")));
            this.btnExerciseTextCleaner.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExerciseTextCleaner.Name = "btnExerciseTextCleaner";
            this.btnExerciseTextCleaner.Text = "Text  bereinigen";
            this.btnExerciseTextCleaner.Tooltip = "Text bereinigen (überflüssige Leerzeichen, leere Absätze, Interpunktion ...)";
            // 
            // btnExerciseFormatStandard
            // 
            this.btnExerciseFormatStandard.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExerciseFormatStandard.Command = this.cmdExerciseEditor;
            this.btnExerciseFormatStandard.Image = ((System.Drawing.Image)(resources.GetObject("btnExerciseFormatStandard.Image")));
            this.btnExerciseFormatStandard.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnExerciseFormatStandard.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
        }
    }
}
