/*
 * Configures ribbon panels whose buttons send their clicks through shared commands to
 * COMMANDS_Executed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace TortaVo
{
	public partial class MainView
	{
		/// <summary>
		/// Each button's CommandParameter passes exercise text or a percentage string to the shared
		/// handler.
		/// </summary>
		private void InitializeComponentPart8()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
			this.btnViewPageNormalZoomed400.CommandParameter = "400";
			this.btnViewPageNormalZoomed400.Name = "btnViewPageNormalZoomed400";
			this.btnViewPageNormalZoomed400.Text = "mit 400%";
            // 
            // btnViewPageFloatingText
            // 
            this.btnViewPageFloatingText.AutoCheckOnClick = true;
            this.btnViewPageFloatingText.Command = this.cmdView;
            this.btnViewPageFloatingText.Image = ((System.Drawing.Image)(resources.GetObject("btnViewPageFloatingText.Image")));
            this.btnViewPageFloatingText.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnViewPageFloatingText.Name = "btnViewPageFloatingText";
            this.btnViewPageFloatingText.OptionGroup = "VeiwMode";
            this.btnViewPageFloatingText.SubItemsExpandWidth = 14;
            this.btnViewPageFloatingText.Text = "Webansicht";
            // 
            // rpanExerciseTemplates
            // 
            this.rpanExerciseTemplates.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.rpanExerciseTemplates.Controls.Add(this.ribbonBar8);
            this.rpanExerciseTemplates.Controls.Add(this.ribbonBar7);
            this.rpanExerciseTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpanExerciseTemplates.Location = new System.Drawing.Point(0, 54);
            this.rpanExerciseTemplates.Name = "rpanExerciseTemplates";
            this.rpanExerciseTemplates.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rpanExerciseTemplates.Size = new System.Drawing.Size(1374, 103);
            this.rpanExerciseTemplates.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rpanExerciseTemplates.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rpanExerciseTemplates.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rpanExerciseTemplates.TabIndex = 12;
            this.rpanExerciseTemplates.Visible = false;
            // 
            // ribbonBar8
            // 
            this.ribbonBar8.AutoOverflowEnabled = true;
            this.ribbonBar8.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar8.ContainerControlProcessDialogKey = true;
            this.ribbonBar8.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar8.DragDropSupport = true;
            this.ribbonBar8.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer32,
            this.itemContainer39});
            this.ribbonBar8.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar8.Location = new System.Drawing.Point(318, 0);
            this.ribbonBar8.Name = "ribbonBar8";
            this.ribbonBar8.Size = new System.Drawing.Size(246, 100);
            this.ribbonBar8.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonBar8.TabIndex = 1;
            this.ribbonBar8.Text = "Physik";
            this.ribbonBar8.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar8.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer32.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer32.Name = "itemContainer32";
            this.itemContainer32.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem28,
            this.buttonItem41});
            this.itemContainer32.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer32.Visible = false;
            // 
            // buttonItem28
            // 
            this.buttonItem28.Command = this.cmdTemplateExersices;
            this.buttonItem28.Name = "buttonItem28";
            this.buttonItem28.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem29,
            this.buttonItem30,
            this.buttonItem32,
            this.buttonItem33});
            this.buttonItem28.Text = "Geschwindigkeiten";
            // 
            // cmdTemplateExersices
            // 
            this.cmdTemplateExersices.Name = "cmdTemplateExersices";
            this.cmdTemplateExersices.Executed += new System.EventHandler(this.COMMANDS_Executed);
            // 
            // buttonItem29
            // 
            this.buttonItem29.Command = this.cmdTemplateExersices;
            this.buttonItem29.CommandParameter = resources.GetString("buttonItem29.CommandParameter");
            this.buttonItem29.Name = "buttonItem29";
            this.buttonItem29.Text = "Begegnende Flugzeuge";
            // 
            // buttonItem30
            // 
            this.buttonItem30.Command = this.cmdTemplateExersices;
            this.buttonItem30.CommandParameter = resources.GetString("buttonItem30.CommandParameter");
            this.buttonItem30.Name = "buttonItem30";
            this.buttonItem30.Text = "Begegnende Flugzeuge 2";
            // 
            // buttonItem32
            // 
            this.buttonItem32.Command = this.cmdTemplateExersices;
            this.buttonItem32.CommandParameter = resources.GetString("buttonItem32.CommandParameter");
            this.buttonItem32.Name = "buttonItem32";
            this.buttonItem32.Text = "Fußgänger";
            // 
            // buttonItem33
            // 
            this.buttonItem33.Command = this.cmdTemplateExersices;
            this.buttonItem33.CommandParameter = resources.GetString("buttonItem33.CommandParameter");
            this.buttonItem33.Name = "buttonItem33";
            this.buttonItem33.Text = "Rolltreppe";
            // 
            // buttonItem41
            // 
            this.buttonItem41.Command = this.cmdTemplateExersices;
            this.buttonItem41.Name = "buttonItem41";
            this.buttonItem41.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem42});
            this.buttonItem41.Text = "Masse";
            // 
            // buttonItem42
            // 
            this.buttonItem42.Command = this.cmdTemplateExersices;
            this.buttonItem42.CommandParameter = "Gesucht ist die Summe von 34kg, 345kg und 2t.\\nDie Summe beträgt 0kg.\\nMasse1+Mass" +
    "e2+Masse3";
            this.buttonItem42.Name = "buttonItem42";
            this.buttonItem42.Text = "Masse 1";
            this.itemContainer39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer39.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer39.Name = "itemContainer39";
            this.itemContainer39.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem11});
            this.itemContainer39.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer39.Visible = false;
            // 
            // buttonItem11
            // 
            this.buttonItem11.Command = this.cmdTemplateExersices;
            this.buttonItem11.Name = "buttonItem11";
            this.buttonItem11.Text = "(noch keine definiert)";
            this.ribbonBar7.AutoOverflowEnabled = true;
            this.ribbonBar7.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar7.ContainerControlProcessDialogKey = true;
            this.ribbonBar7.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar7.DragDropSupport = true;
            this.ribbonBar7.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer31,
            this.itemContainer14,
            this.itemContainer29});
            this.ribbonBar7.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar7.Location = new System.Drawing.Point(3, 0);
            this.ribbonBar7.Name = "ribbonBar7";
            this.ribbonBar7.Size = new System.Drawing.Size(315, 100);
            this.ribbonBar7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonBar7.TabIndex = 0;
            this.ribbonBar7.Text = "Mathematik";
            this.ribbonBar7.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar7.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer31.BeginGroup = true;
            this.itemContainer31.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer31.Name = "itemContainer31";
            this.itemContainer31.ReserveLeftSpace = true;
            this.itemContainer31.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTemplateMatheZahlenraetsel,
            this.buttonItem37,
            this.buttonItem13});
            this.itemContainer31.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer31.Visible = false;
            // 
            // btnTemplateMatheZahlenraetsel
            // 
            this.btnTemplateMatheZahlenraetsel.Command = this.cmdTemplateExersices;
            this.btnTemplateMatheZahlenraetsel.Name = "btnTemplateMatheZahlenraetsel";
            this.btnTemplateMatheZahlenraetsel.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem5,
            this.buttonItem21,
            this.buttonItem23,
            this.buttonItem24,
            this.buttonItem26});
            this.btnTemplateMatheZahlenraetsel.Text = "Grundrechenarten";
            // 
            // buttonItem5
            // 
            this.buttonItem5.Command = this.cmdTemplateExersices;
            this.buttonItem5.CommandParameter = "Gesucht ist die Summe der Zahlen 321, 123 und 12.\\nDie Summe beträgt 0.";
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.Text = "Aufgabe 1";
            // 
            // buttonItem21
            // 
            this.buttonItem21.Command = this.cmdTemplateExersices;
            this.buttonItem21.CommandParameter = "Gesucht ist die Differenz der Zahlen 5555, 12.\\n";
            this.buttonItem21.Name = "buttonItem21";
            this.buttonItem21.Text = "Aufgabe 2";
            // 
            // buttonItem23
            // 
            this.buttonItem23.Command = this.cmdTemplateExersices;
            this.buttonItem23.CommandParameter = "Gesucht ist das Produkt aus 23456 und 5.\\n";
            this.buttonItem23.Name = "buttonItem23";
            this.buttonItem23.Text = "Aufgabe 3";
            // 
            // buttonItem24
            // 
            this.buttonItem24.Command = this.cmdTemplateExersices;
            this.buttonItem24.CommandParameter = "Gesucht ist der Quotient aus 2345 und 7.\\n";
            this.buttonItem24.Name = "buttonItem24";
            this.buttonItem24.Text = "Aufgabe 4";
            // 
            // buttonItem26
            // 
            this.buttonItem26.Command = this.cmdTemplateExersices;
            this.buttonItem26.CommandParameter = "Der Quotient der Zahlen 2516 und 4 wir mit 8 multipliziert. Was ist das Ergebnis?" +
    "\\n";
            this.buttonItem26.Name = "buttonItem26";
            this.buttonItem26.Text = "Aufgabe 5";
            // 
            // buttonItem37
            // 
            this.buttonItem37.Command = this.cmdTemplateExersices;
            this.buttonItem37.Name = "buttonItem37";
            this.buttonItem37.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem38,
            this.buttonItem39,
            this.buttonItem40});
            this.buttonItem37.Text = "Alter";
            // buttonItem38
            // 
            this.buttonItem38.Command = this.cmdTemplateExersices;
            this.buttonItem38.CommandParameter = resources.GetString("buttonItem38.CommandParameter");
            this.buttonItem38.Name = "buttonItem38";
            this.buttonItem38.Text = "Alter 1";
            // 
            // buttonItem39
            // 
            this.buttonItem39.Command = this.cmdTemplateExersices;
            this.buttonItem39.CommandParameter = resources.GetString("buttonItem39.CommandParameter");
            this.buttonItem39.Name = "buttonItem39";
            this.buttonItem39.Text = "Alter 2";
            // 
            // buttonItem40
            // 
            this.buttonItem40.Command = this.cmdTemplateExersices;
            this.buttonItem40.CommandParameter = resources.GetString("buttonItem40.CommandParameter");
            this.buttonItem40.Name = "buttonItem40";
            this.buttonItem40.Text = "Alter mit Herleitung";
            // 
            // buttonItem13
            // 
            this.buttonItem13.Command = this.cmdTemplateExersices;
            this.buttonItem13.Name = "buttonItem13";
            this.buttonItem13.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem17,
            this.buttonItem18,
            this.buttonItem19,
            this.buttonItem20,
            this.buttonItem7,
            this.buttonItem12});
            this.buttonItem13.Text = "Zahlenrätsel";
            // 
            // buttonItem17
            // 
            this.buttonItem17.Command = this.cmdTemplateExersices;
            this.buttonItem17.CommandParameter = "Addiert man fünf aufeinander folgende gerade Zahlen, so erhält man 180. Wie hei" +
    "ßen die fünf Zahlen?\\n";
            this.buttonItem17.Name = "buttonItem17";
            this.buttonItem17.Text = "Zahlenrätsel 1";
            // 
            // buttonItem18
            // 
            this.buttonItem18.Command = this.cmdTemplateExersices;
            this.buttonItem18.CommandParameter = "Die Summe von vier aufeinander folgenden ungeraden Zahlen ist 88. Wie heißen die" +
    " vier Zahlen?\\n";
            this.buttonItem18.Name = "buttonItem18";
            this.buttonItem18.Text = "Zahlenrätsel 2";
            // 
            // buttonItem19
            // 
            this.buttonItem19.Command = this.cmdTemplateExersices;
            this.buttonItem19.CommandParameter = "Addiert man fünf aufeinander folgende ungerade Zahlen, so erhält man 1685. Wie h" +
    "eißen die fünf Zahlen?\\n";
            this.buttonItem19.Name = "buttonItem19";
            this.buttonItem19.Text = "Zahlenrätsel 3";
            // 
            // buttonItem20
            // 
            this.buttonItem20.Command = this.cmdTemplateExersices;
            this.buttonItem20.CommandParameter = "Addiert man vier aufeinander folgende durch 11 teilbare Zahlen, so erhält man 418" +
    ". Wie heißen die vier Zahlen?\\n";
            this.buttonItem20.Name = "buttonItem20";
            this.buttonItem20.Text = "Zahlenrätsel 4";
            // 
            // buttonItem7
            // 
            this.buttonItem7.Command = this.cmdTemplateExersices;
            this.buttonItem7.CommandParameter = "Die Summe dreier aufeinander folgender durch 6 teilbarer Zahlen ist 216. Wie hei" +
    "ßen die drei Zahlen?\\n";
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.Text = "Zahlenrätsel 5";
            // 
            // buttonItem12
            // 
            this.buttonItem12.Command = this.cmdTemplateExersices;
            this.buttonItem12.CommandParameter = "Die Summe dreier aufeinander folgender natürlicher Zahlen ist 336. Wie heißen di" +
    "ese drei Zahlen?\\n";
            this.buttonItem12.Name = "buttonItem12";
            this.buttonItem12.Text = "Zahlenrätsel 6";
            this.itemContainer14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer14.BeginGroup = true;
            this.itemContainer14.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer14.Name = "itemContainer14";
            this.itemContainer14.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem34});
            this.itemContainer14.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer14.Visible = false;
            // 
            // buttonItem34
            // 
            this.buttonItem34.Command = this.cmdTemplateExersices;
            this.buttonItem34.Name = "buttonItem34";
            this.buttonItem34.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem35,
            this.buttonItem36});
            this.buttonItem34.Text = "Einkaufen";
            // 
            // buttonItem35
            // 
            this.buttonItem35.Command = this.cmdTemplateExersices;
            this.buttonItem35.CommandParameter = resources.GetString("buttonItem35.CommandParameter");
            this.buttonItem35.Name = "buttonItem35";
            this.buttonItem35.Text = "Einkaufen 1";
            // 
            // buttonItem36
            // 
            this.buttonItem36.Name = "buttonItem36";
            this.buttonItem36.Text = "Einkaufen 2";
            this.itemContainer29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer29.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer29.Name = "itemContainer29";
            this.itemContainer29.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem10});
            this.itemContainer29.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer29.Visible = false;
            // 
            // buttonItem10
            // 
            this.buttonItem10.Command = this.cmdTemplateExersices;
            this.buttonItem10.Name = "buttonItem10";
            this.buttonItem10.Text = "(noch keine definiert)";
            // 
            // ribbonPanel8
            // 
            this.ribbonPanel8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonPanel8.Controls.Add(this.rbarToolsHeaderFooterClose);
            this.ribbonPanel8.Controls.Add(this.ribbonBar2);
			this.ribbonPanel8.Controls.Add(this.rbarToolsHeaderFooterPosition);
            this.ribbonPanel8.Controls.Add(this.rbarToolsHeaderFooterOptions);
			this.ribbonPanel8.Controls.Add(this.rbarToolsHeaderFooterNavigation);
			this.ribbonPanel8.Controls.Add(this.rbarToolsHeaderFooterInsertItems);
			this.ribbonPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ribbonPanel8.Location = new System.Drawing.Point(0, 54);
			this.ribbonPanel8.Name = "ribbonPanel8";
			this.ribbonPanel8.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.ribbonPanel8.Size = new System.Drawing.Size(1374, 103);
			this.ribbonPanel8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonPanel8.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonPanel8.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonPanel8.TabIndex = 8;
			this.ribbonPanel8.Visible = false;
			// 
			// rbarToolsHeaderFooterClose
			// 
			this.rbarToolsHeaderFooterClose.AutoOverflowEnabled = true;
			this.rbarToolsHeaderFooterClose.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarToolsHeaderFooterClose.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarToolsHeaderFooterClose.ContainerControlProcessDialogKey = true;
			this.rbarToolsHeaderFooterClose.Dock = System.Windows.Forms.DockStyle.Left;
			this.rbarToolsHeaderFooterClose.DragDropSupport = true;
			this.rbarToolsHeaderFooterClose.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnHeaderFooterClose});
			this.rbarToolsHeaderFooterClose.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.rbarToolsHeaderFooterClose.Location = new System.Drawing.Point(870, 0);
			this.rbarToolsHeaderFooterClose.Name = "rbarToolsHeaderFooterClose";
			this.rbarToolsHeaderFooterClose.Size = new System.Drawing.Size(111, 100);
			this.rbarToolsHeaderFooterClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.rbarToolsHeaderFooterClose.TabIndex = 44;
			this.rbarToolsHeaderFooterClose.Text = "Schließen";
			this.rbarToolsHeaderFooterClose.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarToolsHeaderFooterClose.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// btnHeaderFooterClose
			// 
			this.btnHeaderFooterClose.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnHeaderFooterClose.Command = this.cmdHeaderFooter;
			this.btnHeaderFooterClose.Image = ((System.Drawing.Image)(resources.GetObject("btnHeaderFooterClose.Image")));
			this.btnHeaderFooterClose.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnHeaderFooterClose.Name = "btnHeaderFooterClose";
			this.btnHeaderFooterClose.SubItemsExpandWidth = 14;
			this.btnHeaderFooterClose.Tag = "S:\\TOOLS.ENTWICKLER.Icons\\Buy\\Office2007.PNG.AlphaBlended\\32x32\\s032_Delete.png";
			this.btnHeaderFooterClose.Text = "<div align=\"center\">Kopf- und<br/>Fußzeile schließen</div>";
			// 
			// cmdHeaderFooter
			// 
			this.cmdHeaderFooter.Name = "cmdHeaderFooter";
			this.cmdHeaderFooter.Executed += new System.EventHandler(this.COMMANDS_Executed);
			// 
			// ribbonBar2
			// 
			this.ribbonBar2.AutoOverflowEnabled = true;
			this.ribbonBar2.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar2.ContainerControlProcessDialogKey = true;
			this.ribbonBar2.Dock = System.Windows.Forms.DockStyle.Left;
			this.ribbonBar2.DragDropSupport = true;
			this.ribbonBar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer36,
            this.itemContainer38});
			this.ribbonBar2.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.ribbonBar2.Location = new System.Drawing.Point(755, 0);
			this.ribbonBar2.Name = "ribbonBar2";
			this.ribbonBar2.Size = new System.Drawing.Size(115, 100);
			this.ribbonBar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.ribbonBar2.TabIndex = 49;
			this.ribbonBar2.Text = "Projektdatenfelder";
			this.ribbonBar2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar2.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// itemContainer36
			// 
			this.itemContainer36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer36.BeginGroup = true;
			this.itemContainer36.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer36.Name = "itemContainer36";
			this.itemContainer36.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2,
            this.buttonItem43,
            this.buttonItem44});
			this.itemContainer36.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// buttonItem2
			// 
			this.buttonItem2.Name = "buttonItem2";
			this.buttonItem2.Text = "Projekttitel";
			// 
			// buttonItem43
			// 
			this.buttonItem43.Name = "buttonItem43";
			this.buttonItem43.Text = "Fach";
			// 
			// buttonItem44
			// 
			this.buttonItem44.Name = "buttonItem44";
			this.buttonItem44.Text = "Thema";
			// 
			// itemContainer38
			// 
			this.itemContainer38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer38.BeginGroup = true;
			this.itemContainer38.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer38.Name = "itemContainer38";
			this.itemContainer38.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem45,
            this.buttonItem46,
            this.buttonItem47});
			this.itemContainer38.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// buttonItem45
			// 
			this.buttonItem45.Name = "buttonItem45";
			this.buttonItem45.Text = "Author";
			// 
			// buttonItem46
			// 
			this.buttonItem46.Name = "buttonItem46";
			this.buttonItem46.Text = "Klasse";
			// 
			// buttonItem47
			// 
			this.buttonItem47.Name = "buttonItem47";
			this.buttonItem47.Text = "Datum";
			// 
			// rbarToolsHeaderFooterPosition
			// 
			this.rbarToolsHeaderFooterPosition.AutoOverflowEnabled = true;
			this.rbarToolsHeaderFooterPosition.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarToolsHeaderFooterPosition.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarToolsHeaderFooterPosition.ContainerControlProcessDialogKey = true;
			this.rbarToolsHeaderFooterPosition.Controls.Add(this.dblHeaderFooterPositionHeader);
			this.rbarToolsHeaderFooterPosition.Controls.Add(this.dblHeaderFooterPositionFooter);
			this.rbarToolsHeaderFooterPosition.Dock = System.Windows.Forms.DockStyle.Left;
			this.rbarToolsHeaderFooterPosition.DragDropSupport = true;
			this.rbarToolsHeaderFooterPosition.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer35});
			this.rbarToolsHeaderFooterPosition.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.rbarToolsHeaderFooterPosition.Location = new System.Drawing.Point(551, 0);
			this.rbarToolsHeaderFooterPosition.Name = "rbarToolsHeaderFooterPosition";
			this.rbarToolsHeaderFooterPosition.Size = new System.Drawing.Size(204, 100);
			this.rbarToolsHeaderFooterPosition.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.rbarToolsHeaderFooterPosition.TabIndex = 47;
			this.rbarToolsHeaderFooterPosition.Text = "Position";
			this.rbarToolsHeaderFooterPosition.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarToolsHeaderFooterPosition.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// dblHeaderFooterPositionHeader
			// 
			this.dblHeaderFooterPositionHeader.BackgroundStyle.Class = "DateTimeInputBackground";
			this.dblHeaderFooterPositionHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dblHeaderFooterPositionHeader.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.dblHeaderFooterPositionHeader.DisplayFormat = "0.0 mm";
			this.dblHeaderFooterPositionHeader.Increment = 1;
			this.dblHeaderFooterPositionHeader.Location = new System.Drawing.Point(115, 4);
			this.dblHeaderFooterPositionHeader.MaxValue = 60;
			this.dblHeaderFooterPositionHeader.MinValue = 0;
			this.dblHeaderFooterPositionHeader.Name = "dblHeaderFooterPositionHeader";
			this.dblHeaderFooterPositionHeader.ShowUpDown = true;
			this.dblHeaderFooterPositionHeader.Size = new System.Drawing.Size(82, 23);
			this.dblHeaderFooterPositionHeader.TabIndex = 1;
			this.dblHeaderFooterPositionHeader.Value = 15;
			// 
			// dblHeaderFooterPositionFooter
			// 
			this.dblHeaderFooterPositionFooter.BackgroundStyle.Class = "DateTimeInputBackground";
			this.dblHeaderFooterPositionFooter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dblHeaderFooterPositionFooter.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.dblHeaderFooterPositionFooter.DisplayFormat = "0.0 mm";
			this.dblHeaderFooterPositionFooter.Increment = 1;
			this.dblHeaderFooterPositionFooter.Location = new System.Drawing.Point(115, 27);
			this.dblHeaderFooterPositionFooter.MaxValue = 60;
			this.dblHeaderFooterPositionFooter.MinValue = 0;
			this.dblHeaderFooterPositionFooter.Name = "dblHeaderFooterPositionFooter";
			this.dblHeaderFooterPositionFooter.ShowUpDown = true;
			this.dblHeaderFooterPositionFooter.Size = new System.Drawing.Size(82, 23);
			this.dblHeaderFooterPositionFooter.TabIndex = 2;
			this.dblHeaderFooterPositionFooter.Value = 15;
			// 
			// itemContainer35
			// 
			this.itemContainer35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer35.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer35.Name = "itemContainer35";
			this.itemContainer35.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer37,
			this.itemContainer45,
			this.btnHeaderFooterPostionTabs});
            this.itemContainer35.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// itemContainer37
			// 
			this.itemContainer37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer37.Name = "itemContainer37";
			this.itemContainer37.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem3,
            this.controlContainerItem3});
			this.itemContainer37.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// labelItem3
			// 
			this.labelItem3.Name = "labelItem3";
			this.labelItem3.Text = "<span width=\"110\">Kopfzeile von oben:</span>";
			// 
			// controlContainerItem3
			// 
			this.controlContainerItem3.AllowItemResize = true;
			this.controlContainerItem3.Control = this.dblHeaderFooterPositionHeader;
			this.controlContainerItem3.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem3.Name = "controlContainerItem3";
			this.controlContainerItem3.Text = "controlContainerItem1";
			// 
			// itemContainer45
			// 
			this.itemContainer45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer45.Name = "itemContainer45";
			this.itemContainer45.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.labelItem2,
            this.controlContainerItem4});
			this.itemContainer45.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// labelItem2
			// 
			this.labelItem2.Name = "labelItem2";
			this.labelItem2.Text = "<span width=\"110\">Fusszeile von unten:</span>";
			// 
			// controlContainerItem4
			// 
			this.controlContainerItem4.AllowItemResize = true;
			this.controlContainerItem4.Control = this.dblHeaderFooterPositionFooter;
			this.controlContainerItem4.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			this.controlContainerItem4.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem4.Name = "controlContainerItem4";
			this.controlContainerItem4.Text = "controlContainerItem2";
			// 
			// btnHeaderFooterPostionTabs
			// 
			this.btnHeaderFooterPostionTabs.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnHeaderFooterPostionTabs.Name = "btnHeaderFooterPostionTabs";
			this.btnHeaderFooterPostionTabs.Text = "Ausrichtungstabstopp einfügen";
			// 
			// rbarToolsHeaderFooterOptions
			// 
			this.rbarToolsHeaderFooterOptions.AutoOverflowEnabled = true;
			this.rbarToolsHeaderFooterOptions.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarToolsHeaderFooterOptions.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarToolsHeaderFooterOptions.ContainerControlProcessDialogKey = true;
			this.rbarToolsHeaderFooterOptions.Dock = System.Windows.Forms.DockStyle.Left;
			this.rbarToolsHeaderFooterOptions.DragDropSupport = true;
			this.rbarToolsHeaderFooterOptions.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer30});
			this.rbarToolsHeaderFooterOptions.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.rbarToolsHeaderFooterOptions.Location = new System.Drawing.Point(416, 0);
			this.rbarToolsHeaderFooterOptions.Name = "rbarToolsHeaderFooterOptions";
			this.rbarToolsHeaderFooterOptions.Size = new System.Drawing.Size(135, 100);
			this.rbarToolsHeaderFooterOptions.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.rbarToolsHeaderFooterOptions.TabIndex = 48;
			this.rbarToolsHeaderFooterOptions.Text = "Optionen";
			this.rbarToolsHeaderFooterOptions.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarToolsHeaderFooterOptions.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarToolsHeaderFooterOptions.Visible = false;
			// 
			// itemContainer30
			// 
			this.itemContainer30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer30.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer30.Name = "itemContainer30";
			this.itemContainer30.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.chkHeaderFooterOptionsExtraPage1,
            this.chkHeaderFooterOptionsEvenOddDifferent});
			this.itemContainer30.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// chkHeaderFooterOptionsExtraPage1
			// 
			this.chkHeaderFooterOptionsExtraPage1.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("chkHeaderFooterOptionsExtraPage1.CheckBoxImageChecked")));
			this.chkHeaderFooterOptionsExtraPage1.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("chkHeaderFooterOptionsExtraPage1.CheckBoxImageUnChecked")));
			this.chkHeaderFooterOptionsExtraPage1.Command = this.cmdHeaderFooter;
			this.chkHeaderFooterOptionsExtraPage1.Name = "chkHeaderFooterOptionsExtraPage1";
			this.chkHeaderFooterOptionsExtraPage1.Text = "Erste Seite anders";
			// 
			// chkHeaderFooterOptionsEvenOddDifferent
			// 
			this.chkHeaderFooterOptionsEvenOddDifferent.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("chkHeaderFooterOptionsEvenOddDifferent.CheckBoxImageChecked")));
			this.chkHeaderFooterOptionsEvenOddDifferent.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("chkHeaderFooterOptionsEvenOddDifferent.CheckBoxImageUnChecked")));
			this.chkHeaderFooterOptionsEvenOddDifferent.Command = this.cmdHeaderFooter;
			this.chkHeaderFooterOptionsEvenOddDifferent.Name = "chkHeaderFooterOptionsEvenOddDifferent";
			this.chkHeaderFooterOptionsEvenOddDifferent.Text = "Gerade && ungerade<br/>Seiten anders";
			// 
			// rbarToolsHeaderFooterNavigation
			// 
			this.rbarToolsHeaderFooterNavigation.AutoOverflowEnabled = true;
			this.rbarToolsHeaderFooterNavigation.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarToolsHeaderFooterNavigation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarToolsHeaderFooterNavigation.ContainerControlProcessDialogKey = true;
			this.rbarToolsHeaderFooterNavigation.Dock = System.Windows.Forms.DockStyle.Left;
			this.rbarToolsHeaderFooterNavigation.DragDropSupport = true;
			this.rbarToolsHeaderFooterNavigation.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnHeaderFooterNavigationActivateHeader,
            this.btnHeaderFooterNavigationActivateFooter});
			this.rbarToolsHeaderFooterNavigation.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.rbarToolsHeaderFooterNavigation.Location = new System.Drawing.Point(296, 0);
			this.rbarToolsHeaderFooterNavigation.Name = "rbarToolsHeaderFooterNavigation";
			this.rbarToolsHeaderFooterNavigation.Size = new System.Drawing.Size(120, 100);
			this.rbarToolsHeaderFooterNavigation.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.rbarToolsHeaderFooterNavigation.TabIndex = 46;
			this.rbarToolsHeaderFooterNavigation.Text = "Navigation";
			this.rbarToolsHeaderFooterNavigation.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarToolsHeaderFooterNavigation.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// btnHeaderFooterNavigationActivateHeader
			// 
			this.btnHeaderFooterNavigationActivateHeader.AutoCheckOnClick = true;
			this.btnHeaderFooterNavigationActivateHeader.AutoCollapseOnClick = false;
			this.btnHeaderFooterNavigationActivateHeader.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnHeaderFooterNavigationActivateHeader.Command = this.cmdHeaderFooter;
			this.btnHeaderFooterNavigationActivateHeader.Image = ((System.Drawing.Image)(resources.GetObject("btnHeaderFooterNavigationActivateHeader.Image")));
			this.btnHeaderFooterNavigationActivateHeader.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnHeaderFooterNavigationActivateHeader.Name = "btnHeaderFooterNavigationActivateHeader";
			this.btnHeaderFooterNavigationActivateHeader.OptionGroup = "HeaderFooterNavigation";
			this.btnHeaderFooterNavigationActivateHeader.SubItemsExpandWidth = 14;
			this.btnHeaderFooterNavigationActivateHeader.Text = "Kopfzeile";
			// 
			// btnHeaderFooterNavigationActivateFooter
			// 
			this.btnHeaderFooterNavigationActivateFooter.AutoCheckOnClick = true;
			this.btnHeaderFooterNavigationActivateFooter.AutoCollapseOnClick = false;
			this.btnHeaderFooterNavigationActivateFooter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnHeaderFooterNavigationActivateFooter.Command = this.cmdHeaderFooter;
			this.btnHeaderFooterNavigationActivateFooter.Image = ((System.Drawing.Image)(resources.GetObject("btnHeaderFooterNavigationActivateFooter.Image")));
			this.btnHeaderFooterNavigationActivateFooter.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnHeaderFooterNavigationActivateFooter.Name = "btnHeaderFooterNavigationActivateFooter";
			this.btnHeaderFooterNavigationActivateFooter.OptionGroup = "HeaderFooterNavigation";
			this.btnHeaderFooterNavigationActivateFooter.SubItemsExpandWidth = 14;
			this.btnHeaderFooterNavigationActivateFooter.Text = "Fusszeile";
			// 
			// rbarToolsHeaderFooterInsertItems
			// 
			this.rbarToolsHeaderFooterInsertItems.AutoOverflowEnabled = true;
			this.rbarToolsHeaderFooterInsertItems.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarToolsHeaderFooterInsertItems.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarToolsHeaderFooterInsertItems.ContainerControlProcessDialogKey = true;
			this.rbarToolsHeaderFooterInsertItems.Dock = System.Windows.Forms.DockStyle.Left;
			this.rbarToolsHeaderFooterInsertItems.DragDropSupport = true;
			this.rbarToolsHeaderFooterInsertItems.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnHeaderFooterInsertDate,
            this.btnHeaderFooterInsertDocInfo,
            this.btnHeaderFooterInsertQuickText,
            this.btnHeaderFooterInsertTable});
			this.rbarToolsHeaderFooterInsertItems.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.rbarToolsHeaderFooterInsertItems.Location = new System.Drawing.Point(3, 0);
			this.rbarToolsHeaderFooterInsertItems.Name = "rbarToolsHeaderFooterInsertItems";
			this.rbarToolsHeaderFooterInsertItems.Size = new System.Drawing.Size(293, 100);
			this.rbarToolsHeaderFooterInsertItems.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.rbarToolsHeaderFooterInsertItems.TabIndex = 45;
			this.rbarToolsHeaderFooterInsertItems.Text = "Einfügen";
			this.rbarToolsHeaderFooterInsertItems.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarToolsHeaderFooterInsertItems.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// btnHeaderFooterInsertDate
			// 
			this.btnHeaderFooterInsertDate.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnHeaderFooterInsertDate.Command = this.cmdHeaderFooter;
			this.btnHeaderFooterInsertDate.Image = ((System.Drawing.Image)(resources.GetObject("btnHeaderFooterInsertDate.Image")));
			this.btnHeaderFooterInsertDate.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnHeaderFooterInsertDate.Name = "btnHeaderFooterInsertDate";
			this.btnHeaderFooterInsertDate.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem31});
			this.btnHeaderFooterInsertDate.SubItemsExpandWidth = 14;
			this.btnHeaderFooterInsertDate.Text = "Zeiten";
			// 
			// buttonItem31
			// 
			this.buttonItem31.Name = "buttonItem31";
			this.buttonItem31.Text = "(Nicht löschen: für Erstellung SubMenü)";
			// 
			// btnHeaderFooterInsertDocInfo
			// 
			this.btnHeaderFooterInsertDocInfo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnHeaderFooterInsertDocInfo.Command = this.cmdHeaderFooter;
			this.btnHeaderFooterInsertDocInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnHeaderFooterInsertDocInfo.Image")));
			this.btnHeaderFooterInsertDocInfo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnHeaderFooterInsertDocInfo.Name = "btnHeaderFooterInsertDocInfo";
			this.btnHeaderFooterInsertDocInfo.SubItemsExpandWidth = 14;
			this.btnHeaderFooterInsertDocInfo.Text = "Dokumenteninfo";
			// 
			// btnHeaderFooterInsertQuickText
			// 
			this.btnHeaderFooterInsertQuickText.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnHeaderFooterInsertQuickText.Command = this.cmdHeaderFooter;
			this.btnHeaderFooterInsertQuickText.Image = ((System.Drawing.Image)(resources.GetObject("btnHeaderFooterInsertQuickText.Image")));
			this.btnHeaderFooterInsertQuickText.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnHeaderFooterInsertQuickText.Name = "btnHeaderFooterInsertQuickText";
			this.btnHeaderFooterInsertQuickText.SubItemsExpandWidth = 14;
			this.btnHeaderFooterInsertQuickText.Text = "Schnellbausteine";
			// 
			// btnHeaderFooterInsertTable
			// 
			this.btnHeaderFooterInsertTable.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnHeaderFooterInsertTable.Command = this.cmdHeaderFooter;
			this.btnHeaderFooterInsertTable.Image = ((System.Drawing.Image)(resources.GetObject("btnHeaderFooterInsertTable.Image")));
			this.btnHeaderFooterInsertTable.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnHeaderFooterInsertTable.Name = "btnHeaderFooterInsertTable";
			this.btnHeaderFooterInsertTable.SubItemsExpandWidth = 14;
			this.btnHeaderFooterInsertTable.Text = "Tabelle";
			// 
			// ribbonPanel11
			// 
			this.ribbonPanel11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.ribbonPanel11.Controls.Add(this.rbarToolsFrameLayout);
			this.ribbonPanel11.Controls.Add(this.rbarToolsFrameSize);
			this.ribbonPanel11.Controls.Add(this.rbarToolsFrameArrange);
			this.ribbonPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ribbonPanel11.Location = new System.Drawing.Point(0, 54);
			this.ribbonPanel11.Name = "ribbonPanel11";
			this.ribbonPanel11.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.ribbonPanel11.Size = new System.Drawing.Size(1374, 103);
			this.ribbonPanel11.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonPanel11.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonPanel11.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonPanel11.TabIndex = 11;
			this.ribbonPanel11.Visible = false;
			// 
			// rbarToolsFrameLayout
			// 
			this.rbarToolsFrameLayout.AutoOverflowEnabled = true;
			this.rbarToolsFrameLayout.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarToolsFrameLayout.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarToolsFrameLayout.ContainerControlProcessDialogKey = true;
			this.rbarToolsFrameLayout.DialogLauncherVisible = true;
			this.rbarToolsFrameLayout.Dock = System.Windows.Forms.DockStyle.Left;
			this.rbarToolsFrameLayout.DragDropSupport = true;
			this.rbarToolsFrameLayout.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer46});
			this.rbarToolsFrameLayout.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.rbarToolsFrameLayout.Location = new System.Drawing.Point(472, 0);
			this.rbarToolsFrameLayout.Name = "rbarToolsFrameLayout";
			this.rbarToolsFrameLayout.Size = new System.Drawing.Size(137, 100);
			this.rbarToolsFrameLayout.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.rbarToolsFrameLayout.TabIndex = 13;
			this.rbarToolsFrameLayout.Text = "Rahmen && Farbe";
			this.rbarToolsFrameLayout.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarToolsFrameLayout.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// itemContainer46
			// 
			this.itemContainer46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer46.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer46.Name = "itemContainer46";
			this.itemContainer46.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.colFrameBackgroundColor,
            this.btnTextFrameTransparency,
            this.btnTextFrameWidth});
			this.itemContainer46.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// colFrameBackgroundColor
			// 
			this.colFrameBackgroundColor.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.colFrameBackgroundColor.Command = this.cmdImage;
			this.colFrameBackgroundColor.Image = ((System.Drawing.Image)(resources.GetObject("colFrameBackgroundColor.Image")));
			this.colFrameBackgroundColor.Name = "colFrameBackgroundColor";
			this.colFrameBackgroundColor.Text = "Hintergrundfarbe";
			// 
			// cmdImage
			// 
			this.cmdImage.Name = "cmdImage";
			this.cmdImage.Executed += new System.EventHandler(this.COMMANDS_Executed);
			// 
			// btnTextFrameTransparency
			// 
			this.btnTextFrameTransparency.AutoExpandOnClick = true;
			this.btnTextFrameTransparency.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnTextFrameTransparency.Command = this.cmdImage;
			this.btnTextFrameTransparency.Image = ((System.Drawing.Image)(resources.GetObject("btnTextFrameTransparency.Image")));
			this.btnTextFrameTransparency.Name = "btnTextFrameTransparency";
			this.btnTextFrameTransparency.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTextFrameTransparency0,
            this.btnTextFrameTransparency10,
            this.btnTextFrameTransparency20,
            this.btnTextFrameTransparency30,
            this.btnTextFrameTransparency40,
            this.btnTextFrameTransparency50,
            this.btnTextFrameTransparency60,
            this.btnTextFrameTransparency70,
            this.btnTextFrameTransparency80,
            this.btnTextFrameTransparency90,
            this.btnTextFrameTransparency100});
			this.btnTextFrameTransparency.Text = "Transparenz";
			this.btnTextFrameTransparency0.Command = this.cmdImage;
			this.btnTextFrameTransparency0.CommandParameter = "0";
			this.btnTextFrameTransparency0.Name = "btnTextFrameTransparency0";
			this.btnTextFrameTransparency0.Text = "0%";
			this.btnTextFrameTransparency10.Command = this.cmdImage;
			this.btnTextFrameTransparency10.CommandParameter = "10";
			this.btnTextFrameTransparency10.Name = "btnTextFrameTransparency10";
			this.btnTextFrameTransparency10.Text = "10%";
			this.btnTextFrameTransparency20.Command = this.cmdImage;
			this.btnTextFrameTransparency20.CommandParameter = "20";
			this.btnTextFrameTransparency20.Name = "btnTextFrameTransparency20";
			this.btnTextFrameTransparency20.Text = "20%";
			this.btnTextFrameTransparency30.Command = this.cmdImage;
			this.btnTextFrameTransparency30.CommandParameter = "30";
			this.btnTextFrameTransparency30.Name = "btnTextFrameTransparency30";
			this.btnTextFrameTransparency30.Text = "30%";
			this.btnTextFrameTransparency40.Command = this.cmdImage;
			this.btnTextFrameTransparency40.CommandParameter = "40";
			this.btnTextFrameTransparency40.Name = "btnTextFrameTransparency40";
			this.btnTextFrameTransparency40.Text = "40%";
			this.btnTextFrameTransparency50.Command = this.cmdImage;
			this.btnTextFrameTransparency50.CommandParameter = "50";
			this.btnTextFrameTransparency50.Name = "btnTextFrameTransparency50";
			this.btnTextFrameTransparency50.Text = "50%";
			this.btnTextFrameTransparency60.Command = this.cmdImage;
			this.btnTextFrameTransparency60.CommandParameter = "60";
			this.btnTextFrameTransparency60.Name = "btnTextFrameTransparency60";
			this.btnTextFrameTransparency60.Text = "60%";
			this.btnTextFrameTransparency70.Command = this.cmdImage;
        }
	}
}
