namespace TortaVo
{
    public partial class MainView : DevComponents.DotNetBar.Office2007RibbonForm
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
            this.btnInsertShape_AccentBorderCallout2.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertShape_AccentBorderCallout2.Image")));
            this.btnInsertShape_AccentBorderCallout2.Name = "btnInsertShape_AccentBorderCallout2";
            this.btnInsertShape_AccentBorderCallout2.Text = "SHAPE";
            this.btnInsertDrawingCanvas.BeginGroup = true;
            this.btnInsertDrawingCanvas.Command = this.cmdInsert;
            this.btnInsertDrawingCanvas.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertDrawingCanvas.Image")));
            this.btnInsertDrawingCanvas.Name = "btnInsertDrawingCanvas";
            this.btnInsertDrawingCanvas.Text = "Neuen Zeichnungsbereich einfügen";
            this.btnInsertDrawingMarkerLines.AutoCheckOnClick = true;
            this.btnInsertDrawingMarkerLines.BeginGroup = true;
            this.btnInsertDrawingMarkerLines.CommandParameter = "DataBindings";
            this.btnInsertDrawingMarkerLines.Name = "btnInsertDrawingMarkerLines";
            this.btnInsertDrawingMarkerLines.Text = "Formbegrenzungslinien anzeigen";
            // 
            // rbarInsertTable
            // 
            this.rbarInsertTable.AutoOverflowEnabled = true;
            this.rbarInsertTable.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarInsertTable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarInsertTable.ContainerControlProcessDialogKey = true;
            this.rbarInsertTable.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarInsertTable.DragDropSupport = true;
            this.rbarInsertTable.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertTable,
            this.btnInsertTableTemplate,
            this.btnInsertPageLineAboveTable});
            this.rbarInsertTable.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbarInsertTable.Location = new System.Drawing.Point(224, 0);
            this.rbarInsertTable.Name = "rbarInsertTable";
            this.rbarInsertTable.Size = new System.Drawing.Size(190, 100);
            this.rbarInsertTable.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.rbarInsertTable.TabIndex = 17;
            this.rbarInsertTable.Text = "Tabellen";
            this.rbarInsertTable.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarInsertTable.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnInsertTable
            // 
            this.btnInsertTable.AutoExpandOnClick = true;
            this.btnInsertTable.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertTable.Image")));
            this.btnInsertTable.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnInsertTable.Name = "btnInsertTable";
            this.btnInsertTable.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemsTableCells,
            this.chkInsertTableAsLayout,
            this.btnInsertTableDialog});
            this.btnInsertTable.SubItemsExpandWidth = 14;
            this.btnInsertTable.Text = "Tabelle";
            this.btnInsertTable.Tooltip = "Fügt eine Tabelle ein";
            // 
            // itemsTableCells
            // 
            this.itemsTableCells.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemsTableCells.ItemSpacing = 0;
            this.itemsTableCells.MultiLine = true;
            this.itemsTableCells.Name = "itemsTableCells";
            this.itemsTableCells.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertTableCellDummy});
            this.itemsTableCells.TitleStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.itemsTableCells.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemsTableCells.TitleStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemsTableCells.TitleStyle.PaddingBottom = 3;
            this.itemsTableCells.TitleStyle.PaddingTop = 3;
            this.itemsTableCells.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.itemsTableCells.TitleText = "1x1 Tabelle ";
            // 
            // btnInsertTableCellDummy
            // 
            this.btnInsertTableCellDummy.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertTableCellDummy.Image")));
            this.btnInsertTableCellDummy.ImagePaddingHorizontal = 3;
            this.btnInsertTableCellDummy.ImagePaddingVertical = 3;
            this.btnInsertTableCellDummy.Name = "btnInsertTableCellDummy";
            this.btnInsertTableCellDummy.Text = "buttonItem3";
            // 
            // chkInsertTableAsLayout
            // 
            this.chkInsertTableAsLayout.Name = "chkInsertTableAsLayout";
            this.chkInsertTableAsLayout.Text = "Als Textlayoutelement";
            this.chkInsertTableAsLayout.Tooltip = "Die Tabelle wird ohne sichtbaren Rahmen einfgefügt und die Ausrichtung innerhalb" +
    " der Zelle ist oben und links";
            // 
            // btnInsertTableDialog
            // 
            this.btnInsertTableDialog.BeginGroup = true;
            this.btnInsertTableDialog.Command = this.cmdInsert;
            this.btnInsertTableDialog.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertTableDialog.Image")));
            this.btnInsertTableDialog.Name = "btnInsertTableDialog";
            this.btnInsertTableDialog.Text = "Tabelle einfügen ...";
            // 
            // btnInsertTableTemplate
            // 
            this.btnInsertTableTemplate.AutoExpandOnClick = true;
            this.btnInsertTableTemplate.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertTableTemplate.Image")));
            this.btnInsertTableTemplate.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnInsertTableTemplate.Name = "btnInsertTableTemplate";
            this.btnInsertTableTemplate.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem11,
            this.btnInsertTableTemplateA,
            this.btnInsertTableTemplateB,
            this.btnInsertTableTemplateC,
            this.labelItem12,
            this.btnInsertTableLayout21,
            this.btnInsertTableLayout22,
            this.btnInsertTableLayout31,
            this.btnInsertTableLayout32});
            this.btnInsertTableTemplate.SubItemsExpandWidth = 14;
            this.btnInsertTableTemplate.Text = "Fertigtabelle";
            this.btnInsertTableTemplate.Tooltip = "Fügt eine vordefinierte Tabelle ein";
            // 
            // labelItem11
            // 
            this.labelItem11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem11.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem11.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem11.Name = "labelItem11";
            this.labelItem11.PaddingBottom = 1;
            this.labelItem11.PaddingLeft = 10;
            this.labelItem11.PaddingTop = 1;
            this.labelItem11.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem11.Text = "Hilfsgitter für Ausdruck";
            // 
            // btnInsertTableTemplateA
            // 
            this.btnInsertTableTemplateA.Command = this.cmdInsert;
            this.btnInsertTableTemplateA.Name = "btnInsertTableTemplateA";
            this.btnInsertTableTemplateA.Text = "15 x 7";
            // 
            // btnInsertTableTemplateB
            // 
            this.btnInsertTableTemplateB.Command = this.cmdInsert;
            this.btnInsertTableTemplateB.Name = "btnInsertTableTemplateB";
            this.btnInsertTableTemplateB.Text = "30 x 7";
            // 
            // btnInsertTableTemplateC
            // 
            this.btnInsertTableTemplateC.Command = this.cmdInsert;
            this.btnInsertTableTemplateC.Name = "btnInsertTableTemplateC";
            this.btnInsertTableTemplateC.Text = "15 x 15";
            // 
            // labelItem12
            // 
            this.labelItem12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem12.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem12.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem12.Name = "labelItem12";
            this.labelItem12.PaddingBottom = 1;
            this.labelItem12.PaddingLeft = 10;
            this.labelItem12.PaddingTop = 1;
            this.labelItem12.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem12.Text = "Hilfsgitter für Layout";
            // 
            // btnInsertTableLayout21
            // 
            this.btnInsertTableLayout21.Command = this.cmdInsert;
            this.btnInsertTableLayout21.Name = "btnInsertTableLayout21";
            this.btnInsertTableLayout21.Text = "2 x 1";
            // 
            // btnInsertTableLayout22
            // 
            this.btnInsertTableLayout22.Command = this.cmdInsert;
            this.btnInsertTableLayout22.Name = "btnInsertTableLayout22";
            this.btnInsertTableLayout22.Text = "2 x 2";
            // 
            // btnInsertTableLayout31
            // 
            this.btnInsertTableLayout31.Command = this.cmdInsert;
            this.btnInsertTableLayout31.Name = "btnInsertTableLayout31";
            this.btnInsertTableLayout31.Text = "3 x 1";
            // 
            // btnInsertTableLayout32
            // 
            this.btnInsertTableLayout32.Command = this.cmdInsert;
            this.btnInsertTableLayout32.Name = "btnInsertTableLayout32";
            this.btnInsertTableLayout32.Text = "3 x 2";
            // 
            // btnInsertPageLineAboveTable
            // 
            this.btnInsertPageLineAboveTable.BeginGroup = true;
            this.btnInsertPageLineAboveTable.Command = this.cmdInsert;
            this.btnInsertPageLineAboveTable.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertPageLineAboveTable.Image")));
            this.btnInsertPageLineAboveTable.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnInsertPageLineAboveTable.Name = "btnInsertPageLineAboveTable";
            this.btnInsertPageLineAboveTable.SubItemsExpandWidth = 14;
            this.btnInsertPageLineAboveTable.Text = "Zeile über Tabelle";
            this.btnInsertPageLineAboveTable.Tooltip = "Fügt oberhalb der Tabelle einen leeren Absatze ein";
            // 
            // rbarInsertPage
            // 
            this.rbarInsertPage.AutoOverflowEnabled = true;
            this.rbarInsertPage.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarInsertPage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarInsertPage.ContainerControlProcessDialogKey = true;
            this.rbarInsertPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarInsertPage.DragDropSupport = true;
            this.rbarInsertPage.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertPageEmpty,
            this.btnInsertPageBreak,
            this.btnInsertPageBreakedParagraph});
            this.rbarInsertPage.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbarInsertPage.Location = new System.Drawing.Point(3, 0);
            this.rbarInsertPage.Name = "rbarInsertPage";
            this.rbarInsertPage.Size = new System.Drawing.Size(221, 100);
            this.rbarInsertPage.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.rbarInsertPage.TabIndex = 16;
            this.rbarInsertPage.Text = "Seiten";
            this.rbarInsertPage.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarInsertPage.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnInsertPageEmpty
            // 
            this.btnInsertPageEmpty.Command = this.cmdInsert;
            this.btnInsertPageEmpty.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertPageEmpty.Image")));
            this.btnInsertPageEmpty.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnInsertPageEmpty.Name = "btnInsertPageEmpty";
            this.btnInsertPageEmpty.SubItemsExpandWidth = 14;
            this.btnInsertPageEmpty.Text = "Leere Seite";
            this.btnInsertPageEmpty.Tooltip = "Fügt an der aktuellen Stelle eine leere Seite im Dokument ein";
            // 
            // btnInsertPageBreak
            // 
            this.btnInsertPageBreak.Command = this.cmdInsert;
            this.btnInsertPageBreak.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertPageBreak.Image")));
            this.btnInsertPageBreak.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnInsertPageBreak.Name = "btnInsertPageBreak";
            this.btnInsertPageBreak.SubItemsExpandWidth = 14;
            this.btnInsertPageBreak.Text = "Seitenumbruch einfügen";
            this.btnInsertPageBreak.Tooltip = "Beendet die aktuelle Seite an dieser Stelle und setzt die Arbeit auf der nächste" +
    "n Seite fort";
            // 
            // btnInsertPageBreakedParagraph
            // 
            this.btnInsertPageBreakedParagraph.AutoCheckOnClick = true;
            this.btnInsertPageBreakedParagraph.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertPageBreakedParagraph.Image")));
            this.btnInsertPageBreakedParagraph.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnInsertPageBreakedParagraph.Name = "btnInsertPageBreakedParagraph";
            this.btnInsertPageBreakedParagraph.SubItemsExpandWidth = 14;
            this.btnInsertPageBreakedParagraph.Text = "Seitenwechsel oberhalb";
            this.btnInsertPageBreakedParagraph.Tooltip = "Der Absatz erälht oberhalb einen Seitenumbruch, der an den Absatz gekoppelt ist";
            // 
            // rpanStart
            // 
            this.rpanStart.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.rpanStart.Controls.Add(this.rbarDevelopment);
            this.rpanStart.Controls.Add(this.rbarStartHelp);
            this.rpanStart.Controls.Add(this.rbarStartEdit);
            this.rpanStart.Controls.Add(this.rbarStartParagraph);
            this.rpanStart.Controls.Add(this.rbarStartFont);
            this.rpanStart.Controls.Add(this.rbarStartClipBoard);
            this.rpanStart.Controls.Add(this.rbarStartProject);
            this.rpanStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpanStart.Location = new System.Drawing.Point(0, 54);
            this.rpanStart.Name = "rpanStart";
            this.rpanStart.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rpanStart.Size = new System.Drawing.Size(1374, 103);
            this.rpanStart.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rpanStart.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rpanStart.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rpanStart.TabIndex = 1;
            this.rpanStart.Visible = false;
            // 
            // rbarDevelopment
            // 
            this.rbarDevelopment.AutoOverflowEnabled = true;
            this.rbarDevelopment.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarDevelopment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarDevelopment.ContainerControlProcessDialogKey = true;
            this.rbarDevelopment.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarDevelopment.DragDropSupport = true;
            this.rbarDevelopment.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer5});
            this.rbarDevelopment.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbarDevelopment.Location = new System.Drawing.Point(1079, 0);
            this.rbarDevelopment.Name = "rbarDevelopment";
            this.rbarDevelopment.Size = new System.Drawing.Size(111, 100);
            this.rbarDevelopment.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.rbarDevelopment.TabIndex = 32;
            this.rbarDevelopment.Text = "DEVELOPMENT";
            this.rbarDevelopment.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarDevelopment.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarDevelopment.Visible = false;
            // 
            // itemContainer5
            // 
            this.itemContainer5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer5.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer5.Name = "itemContainer5";
            this.itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem14,
            this.btnDeveloper,
            this.btnDeveloperOff});
            this.itemContainer5.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItem14
            // 
            this.buttonItem14.Name = "buttonItem14";
            this.buttonItem14.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_Splash,
            this.btn_Project,
            this.btn_Exercise,
            this.btn_Workshheet,
            this.btn_Editor});
            this.buttonItem14.Text = "Change Context";
            // 
            // btn_Splash
            // 
            this.btn_Splash.Command = this.COMMAND_DEVELOPER;
            this.btn_Splash.Name = "btn_Splash";
            this.btn_Splash.Text = "Splash";
            // 
            // COMMAND_DEVELOPER
            // 
            this.COMMAND_DEVELOPER.Name = "COMMAND_DEVELOPER";
            this.COMMAND_DEVELOPER.Executed += new System.EventHandler(this.COMMAND_Styletest_Executed);
            // 
            // btn_Project
            // 
            this.btn_Project.Command = this.COMMAND_DEVELOPER;
            this.btn_Project.Name = "btn_Project";
            this.btn_Project.Text = "Projekt";
            // 
            // btn_Exercise
            // 
            this.btn_Exercise.Command = this.COMMAND_DEVELOPER;
            this.btn_Exercise.Name = "btn_Exercise";
            this.btn_Exercise.Text = "Exercise";
            // 
            // btn_Workshheet
            // 
            this.btn_Workshheet.Command = this.COMMAND_DEVELOPER;
            this.btn_Workshheet.Name = "btn_Workshheet";
            this.btn_Workshheet.Text = "Worksheet";
            // 
            // btn_Editor
            // 
            this.btn_Editor.Command = this.COMMAND_DEVELOPER;
            this.btn_Editor.Name = "btn_Editor";
            this.btn_Editor.Text = "Editor";
            // 
            // btnDeveloper
            // 
            this.btnDeveloper.Name = "btnDeveloper";
            this.btnDeveloper.Text = "Developer";
            this.btnDeveloper.Click += new System.EventHandler(this.DEVELOPER_Click);
            // 
            // btnDeveloperOff
            // 
            this.btnDeveloperOff.Name = "btnDeveloperOff";
            this.btnDeveloperOff.Text = "Developer OFF";
            this.btnDeveloperOff.Click += new System.EventHandler(this.DEVELOPER_Click);
            // 
            // rbarStartHelp
            // 
            this.rbarStartHelp.AutoOverflowEnabled = true;
            this.rbarStartHelp.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarStartHelp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarStartHelp.ContainerControlProcessDialogKey = true;
            this.rbarStartHelp.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarStartHelp.DragDropSupport = true;
            this.rbarStartHelp.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer33});
            this.rbarStartHelp.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbarStartHelp.Location = new System.Drawing.Point(988, 0);
            this.rbarStartHelp.Name = "rbarStartHelp";
            this.rbarStartHelp.Size = new System.Drawing.Size(91, 100);
            this.rbarStartHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.rbarStartHelp.TabIndex = 33;
            this.rbarStartHelp.Text = "Hilfe";
            this.rbarStartHelp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarStartHelp.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer33
            // 
            this.itemContainer33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer33.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer33.Name = "itemContainer33";
            this.itemContainer33.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStartHelpHomepage,
            this.btnStartHelpManual,
            this.btnStartHelpForum});
            this.itemContainer33.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnStartHelpHomepage
            // 
            this.btnStartHelpHomepage.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartHelpHomepage.Command = this.cmdStart;
            this.btnStartHelpHomepage.CommandParameter = "https:\\\\worksheets.example";
            this.btnStartHelpHomepage.Image = global::TortaVo.Properties.Resources.s016_internet_web_browser_5;
            this.btnStartHelpHomepage.Name = "btnStartHelpHomepage";
            this.btnStartHelpHomepage.Text = "Homepage";
            // 
            // cmdStart
            // 
            this.cmdStart.Name = "cmdStart";
            this.cmdStart.Executed += new System.EventHandler(this.COMMANDS_Executed);
            // 
            // btnStartHelpManual
            // 
            this.btnStartHelpManual.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartHelpManual.Command = this.cmdStart;
            this.btnStartHelpManual.CommandParameter = "https:\\\\worksheets.example\\docs";
            this.btnStartHelpManual.Image = ((System.Drawing.Image)(resources.GetObject("btnStartHelpManual.Image")));
            this.btnStartHelpManual.Name = "btnStartHelpManual";
            this.btnStartHelpManual.Text = "Hilfe";
            this.btnStartHelpManual.Visible = false;
            // 
            // btnStartHelpForum
            // 
            this.btnStartHelpForum.BeginGroup = true;
            this.btnStartHelpForum.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartHelpForum.Command = this.cmdStart;
            this.btnStartHelpForum.CommandParameter = "https://worksheets.example/forum/index.php";
            this.btnStartHelpForum.Image = ((System.Drawing.Image)(resources.GetObject("btnStartHelpForum.Image")));
            this.btnStartHelpForum.Name = "btnStartHelpForum";
            this.btnStartHelpForum.Text = "Forum";
            // 
            // rbarStartEdit
            // 
            this.rbarStartEdit.AutoOverflowEnabled = true;
            this.rbarStartEdit.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarStartEdit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarStartEdit.ContainerControlProcessDialogKey = true;
            this.rbarStartEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarStartEdit.DragDropSupport = true;
            this.rbarStartEdit.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer13});
            this.rbarStartEdit.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbarStartEdit.Location = new System.Drawing.Point(857, 0);
            this.rbarStartEdit.Name = "rbarStartEdit";
            this.rbarStartEdit.Size = new System.Drawing.Size(131, 100);
            this.rbarStartEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.rbarStartEdit.TabIndex = 31;
            this.rbarStartEdit.Text = "Bearbeiten";
            this.rbarStartEdit.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarStartEdit.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer13
            // 
            this.itemContainer13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer13.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer13.Name = "itemContainer13";
            this.itemContainer13.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStartEditShowFindDialog,
            this.btnStartEditShowReplaceDialog,
            this.btnStartGoto});
            this.itemContainer13.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnStartEditShowFindDialog
            // 
            this.btnStartEditShowFindDialog.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartEditShowFindDialog.Command = this.cmdStart;
            this.btnStartEditShowFindDialog.Image = ((System.Drawing.Image)(resources.GetObject("btnStartEditShowFindDialog.Image")));
            this.btnStartEditShowFindDialog.Name = "btnStartEditShowFindDialog";
            this.btnStartEditShowFindDialog.Text = "Suchen";
            this.btnStartEditShowFindDialog.Tooltip = "Sucht im Dokument nach Text";
            // 
            // btnStartEditShowReplaceDialog
            // 
            this.btnStartEditShowReplaceDialog.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartEditShowReplaceDialog.Command = this.cmdStart;
            this.btnStartEditShowReplaceDialog.Image = ((System.Drawing.Image)(resources.GetObject("btnStartEditShowReplaceDialog.Image")));
            this.btnStartEditShowReplaceDialog.Name = "btnStartEditShowReplaceDialog";
            this.btnStartEditShowReplaceDialog.Text = "Suchen && Ersetzen";
            this.btnStartEditShowReplaceDialog.Tooltip = "Sucht im Dokument nach Text und ersetzt diesen";
            // 
            // btnStartGoto
            // 
            this.btnStartGoto.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartGoto.Command = this.cmdStart;
            this.btnStartGoto.Image = ((System.Drawing.Image)(resources.GetObject("btnStartGoto.Image")));
            this.btnStartGoto.Name = "btnStartGoto";
            this.btnStartGoto.Text = "Gehe zu ...";
            this.btnStartGoto.Tooltip = "Geht zu einer definierten Textmarke";
            // 
            // rbarStartParagraph
            // 
            this.rbarStartParagraph.AutoOverflowEnabled = true;
            this.rbarStartParagraph.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarStartParagraph.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarStartParagraph.ContainerControlProcessDialogKey = true;
            this.rbarStartParagraph.DialogLauncherVisible = true;
            this.rbarStartParagraph.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarStartParagraph.DragDropSupport = true;
            this.rbarStartParagraph.Enabled = false;
            this.rbarStartParagraph.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer9});
            this.rbarStartParagraph.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbarStartParagraph.Location = new System.Drawing.Point(572, 0);
            this.rbarStartParagraph.Name = "rbarStartParagraph";
            this.rbarStartParagraph.Size = new System.Drawing.Size(285, 100);
            this.rbarStartParagraph.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.rbarStartParagraph.TabIndex = 29;
            this.rbarStartParagraph.Text = "Absatz";
            this.rbarStartParagraph.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarStartParagraph.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer9
            // 
            this.itemContainer9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer9.ItemSpacing = 6;
            this.itemContainer9.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer9.Name = "itemContainer9";
            this.itemContainer9.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer10,
            this.itemContainer12});
            this.itemContainer9.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer9.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // itemContainer10
            // 
            this.itemContainer10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer10.ItemSpacing = 0;
            this.itemContainer10.Name = "itemContainer10";
            this.itemContainer10.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStartParagraphBulletedList,
            this.btnStartParagraphNumberedList,
            this.btnStartParagraphStucturedList,
            this.btnStartParagraphDecreaseIndent,
            this.btnStartParagraphIncreaseIndent,
            this.btnStartParagraphDirection,
            this.btnStartParagraphSortAscending,
            this.btnStartParagraphSortDescending,
            this.btnStartParagraphTabDialog,
            this.btnStartParagraphControlChars});
            this.itemContainer10.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnStartParagraphBulletedList
            // 
            this.btnStartParagraphBulletedList.AutoCheckOnClick = true;
            this.btnStartParagraphBulletedList.CommandParameter = "DataBindings";
            this.btnStartParagraphBulletedList.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphBulletedList.Image")));
            this.btnStartParagraphBulletedList.ImagePaddingHorizontal = 6;
            this.btnStartParagraphBulletedList.Name = "btnStartParagraphBulletedList";
            this.btnStartParagraphBulletedList.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainerBullet,
            this.btnStartParagraphListBulletDialog});
            this.btnStartParagraphBulletedList.Text = "Aufzählungszeichen";
            // 
            // itemContainerBullet
            // 
            this.itemContainerBullet.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainerBullet.Name = "itemContainerBullet";
            this.itemContainerBullet.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStartParagraphListBulletRemoved,
            this.btnStartParagraphListBulletPointSmall,
            this.btnStartParagraphListBulletPoint,
            this.btnStartParagraphListBulletRhombus,
            this.btnStartParagraphListBulletArrow});
            this.itemContainerBullet.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnStartParagraphListBulletRemoved
            // 
            this.btnStartParagraphListBulletRemoved.Command = this.cmdStart;
            this.btnStartParagraphListBulletRemoved.FontBold = true;
            this.btnStartParagraphListBulletRemoved.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphListBulletRemoved.Image")));
            this.btnStartParagraphListBulletRemoved.ImagePaddingHorizontal = 3;
            this.btnStartParagraphListBulletRemoved.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnStartParagraphListBulletRemoved.Name = "btnStartParagraphListBulletRemoved";
            this.btnStartParagraphListBulletRemoved.SymbolSize = 12F;
            // 
            // btnStartParagraphListBulletPointSmall
            // 
            this.btnStartParagraphListBulletPointSmall.Command = this.cmdStart;
            this.btnStartParagraphListBulletPointSmall.FontBold = true;
            this.btnStartParagraphListBulletPointSmall.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphListBulletPointSmall.Image")));
            this.btnStartParagraphListBulletPointSmall.ImagePaddingHorizontal = 3;
            this.btnStartParagraphListBulletPointSmall.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnStartParagraphListBulletPointSmall.Name = "btnStartParagraphListBulletPointSmall";
            this.btnStartParagraphListBulletPointSmall.SymbolSize = 12F;
            // 
            // btnStartParagraphListBulletPoint
            // 
            this.btnStartParagraphListBulletPoint.Command = this.cmdStart;
            this.btnStartParagraphListBulletPoint.FontBold = true;
            this.btnStartParagraphListBulletPoint.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphListBulletPoint.Image")));
            this.btnStartParagraphListBulletPoint.ImagePaddingHorizontal = 3;
            this.btnStartParagraphListBulletPoint.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnStartParagraphListBulletPoint.Name = "btnStartParagraphListBulletPoint";
            this.btnStartParagraphListBulletPoint.SymbolSize = 12F;
            // 
            // btnStartParagraphListBulletRhombus
            // 
            this.btnStartParagraphListBulletRhombus.Command = this.cmdStart;
            this.btnStartParagraphListBulletRhombus.FontBold = true;
            this.btnStartParagraphListBulletRhombus.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphListBulletRhombus.Image")));
            this.btnStartParagraphListBulletRhombus.ImagePaddingHorizontal = 3;
            this.btnStartParagraphListBulletRhombus.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnStartParagraphListBulletRhombus.Name = "btnStartParagraphListBulletRhombus";
            this.btnStartParagraphListBulletRhombus.SymbolSize = 12F;
            // 
            // btnStartParagraphListBulletArrow
            // 
            this.btnStartParagraphListBulletArrow.Command = this.cmdStart;
            this.btnStartParagraphListBulletArrow.FontBold = true;
            this.btnStartParagraphListBulletArrow.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphListBulletArrow.Image")));
            this.btnStartParagraphListBulletArrow.ImagePaddingHorizontal = 3;
            this.btnStartParagraphListBulletArrow.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnStartParagraphListBulletArrow.Name = "btnStartParagraphListBulletArrow";
            this.btnStartParagraphListBulletArrow.SymbolSize = 12F;
            // 
            // btnStartParagraphListBulletDialog
            // 
            this.btnStartParagraphListBulletDialog.BeginGroup = true;
            this.btnStartParagraphListBulletDialog.Command = this.cmdStart;
            this.btnStartParagraphListBulletDialog.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphListBulletDialog.Image")));
            this.btnStartParagraphListBulletDialog.Name = "btnStartParagraphListBulletDialog";
            this.btnStartParagraphListBulletDialog.Text = "Aufzählung formatieren";
            // 
            // btnStartParagraphNumberedList
            // 
            this.btnStartParagraphNumberedList.AutoCheckOnClick = true;
            this.btnStartParagraphNumberedList.Command = this.cmdStart;
            this.btnStartParagraphNumberedList.CommandParameter = "DataBindings";
            this.btnStartParagraphNumberedList.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphNumberedList.Image")));
            this.btnStartParagraphNumberedList.ImagePaddingHorizontal = 6;
            this.btnStartParagraphNumberedList.Name = "btnStartParagraphNumberedList";
            this.btnStartParagraphNumberedList.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainerNumbered,
            this.itemContainer11,
            this.btnStartParagraphListNumberDialog});
            this.btnStartParagraphNumberedList.Text = "Nummerierung";
            this.btnStartParagraphNumberedList.Tooltip = "Nummeriert die Absätze.";
            // 
            // itemContainerNumbered
            // 
            this.itemContainerNumbered.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainerNumbered.Name = "itemContainerNumbered";
            this.itemContainerNumbered.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStartParagraphListNumberedRemoved});
            this.itemContainerNumbered.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnStartParagraphListNumberedRemoved
            // 
            this.btnStartParagraphListNumberedRemoved.Command = this.cmdStart;
            this.btnStartParagraphListNumberedRemoved.FontBold = true;
            this.btnStartParagraphListNumberedRemoved.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphListNumberedRemoved.Image")));
            this.btnStartParagraphListNumberedRemoved.Name = "btnStartParagraphListNumberedRemoved";
            this.btnStartParagraphListNumberedRemoved.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btnStartParagraphListNumberedRemoved.Text = "<div width=\"16\" align=\"center\">1</div>";
            // 
            // itemContainer11
            // 
            this.itemContainer11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer11.Name = "itemContainer11";
            this.itemContainer11.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStartParagraphListNumberLetterBracket,
            this.btnStartParagraphListNumberLetterPoint,
            this.btnStartParagraphListNumberArabicBracket,
            this.btnStartParagraphListNumberArabicPoint});
            this.itemContainer11.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnStartParagraphListNumberLetterBracket
            // 
            this.btnStartParagraphListNumberLetterBracket.Command = this.cmdStart;
            this.btnStartParagraphListNumberLetterBracket.FontBold = true;
            this.btnStartParagraphListNumberLetterBracket.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphListNumberLetterBracket.Image")));
            this.btnStartParagraphListNumberLetterBracket.Name = "btnStartParagraphListNumberLetterBracket";
            this.btnStartParagraphListNumberLetterBracket.Text = "<div width=\"16\" align=\"center\">A</div>";
            // 
            // btnStartParagraphListNumberLetterPoint
            // 
            this.btnStartParagraphListNumberLetterPoint.Command = this.cmdStart;
            this.btnStartParagraphListNumberLetterPoint.FontBold = true;
            this.btnStartParagraphListNumberLetterPoint.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphListNumberLetterPoint.Image")));
            this.btnStartParagraphListNumberLetterPoint.Name = "btnStartParagraphListNumberLetterPoint";
            this.btnStartParagraphListNumberLetterPoint.Text = "<div width=\"16\" align=\"center\">a</div>";
            // 
            // btnStartParagraphListNumberArabicBracket
            // 
            this.btnStartParagraphListNumberArabicBracket.Command = this.cmdStart;
            this.btnStartParagraphListNumberArabicBracket.FontBold = true;
            this.btnStartParagraphListNumberArabicBracket.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphListNumberArabicBracket.Image")));
            this.btnStartParagraphListNumberArabicBracket.Name = "btnStartParagraphListNumberArabicBracket";
            this.btnStartParagraphListNumberArabicBracket.Text = "<div width=\"16\" align=\"center\">i</div>";
            // 
            // btnStartParagraphListNumberArabicPoint
            // 
            this.btnStartParagraphListNumberArabicPoint.Command = this.cmdStart;
            this.btnStartParagraphListNumberArabicPoint.FontBold = true;
            this.btnStartParagraphListNumberArabicPoint.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphListNumberArabicPoint.Image")));
            this.btnStartParagraphListNumberArabicPoint.Name = "btnStartParagraphListNumberArabicPoint";
            this.btnStartParagraphListNumberArabicPoint.Text = "<div width=\"16\" align=\"center\">I</div>";
            // 
            // btnStartParagraphListNumberDialog
            // 
            this.btnStartParagraphListNumberDialog.BeginGroup = true;
            this.btnStartParagraphListNumberDialog.Command = this.cmdStart;
            this.btnStartParagraphListNumberDialog.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphListNumberDialog.Image")));
            this.btnStartParagraphListNumberDialog.Name = "btnStartParagraphListNumberDialog";
            this.btnStartParagraphListNumberDialog.Text = "Nummerierte Liste formatieren";
            // 
            // btnStartParagraphStucturedList
            // 
            this.btnStartParagraphStucturedList.AutoCheckOnClick = true;
            this.btnStartParagraphStucturedList.Command = this.cmdStart;
            this.btnStartParagraphStucturedList.CommandParameter = "DataBindings";
            this.btnStartParagraphStucturedList.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphStucturedList.Image")));
            this.btnStartParagraphStucturedList.ImagePaddingHorizontal = 6;
            this.btnStartParagraphStucturedList.Name = "btnStartParagraphStucturedList";
            this.btnStartParagraphStucturedList.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStartParagraphListStructureDialog});
            this.btnStartParagraphStucturedList.Text = "Nummerierung mit mehreren Ebenen";
            this.btnStartParagraphStucturedList.Tooltip = "Erstellt eine Liste mit mehreren Ebenen, um Text zu gliedern";
            // 
            // btnStartParagraphListStructureDialog
            // 
            this.btnStartParagraphListStructureDialog.BeginGroup = true;
            this.btnStartParagraphListStructureDialog.Command = this.cmdStart;
            this.btnStartParagraphListStructureDialog.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphListStructureDialog.Image")));
            this.btnStartParagraphListStructureDialog.Name = "btnStartParagraphListStructureDialog";
            this.btnStartParagraphListStructureDialog.Text = "Liste mit mehreren Ebenen formatieren ...";
            // 
            // btnStartParagraphDecreaseIndent
            // 
            this.btnStartParagraphDecreaseIndent.BeginGroup = true;
            this.btnStartParagraphDecreaseIndent.Command = this.cmdStart;
            this.btnStartParagraphDecreaseIndent.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphDecreaseIndent.Image")));
            this.btnStartParagraphDecreaseIndent.ImagePaddingHorizontal = 6;
            this.btnStartParagraphDecreaseIndent.Name = "btnStartParagraphDecreaseIndent";
            this.btnStartParagraphDecreaseIndent.Text = "Einzu verkleinern";
            // 
            // btnStartParagraphIncreaseIndent
            // 
            this.btnStartParagraphIncreaseIndent.Command = this.cmdStart;
            this.btnStartParagraphIncreaseIndent.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphIncreaseIndent.Image")));
            this.btnStartParagraphIncreaseIndent.ImagePaddingHorizontal = 6;
            this.btnStartParagraphIncreaseIndent.Name = "btnStartParagraphIncreaseIndent";
            this.btnStartParagraphIncreaseIndent.Tag = "Einzug vergrößern";
            this.btnStartParagraphIncreaseIndent.Text = "Font";
            this.btnStartParagraphIncreaseIndent.Tooltip = "Vergrößert den Abstand des Textes zum linken Rand";
            // 
            // btnStartParagraphDirection
            // 
            this.btnStartParagraphDirection.AutoCheckOnClick = true;
            this.btnStartParagraphDirection.AutoExpandOnClick = true;
            this.btnStartParagraphDirection.BeginGroup = true;
            this.btnStartParagraphDirection.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphDirection.Image")));
            this.btnStartParagraphDirection.Name = "btnStartParagraphDirection";
            this.btnStartParagraphDirection.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStartParagraphDirectionLeftRight,
            this.btnStartParagraphDirectionRightLeft});
            this.btnStartParagraphDirection.Text = "Links nach rechts";
            this.btnStartParagraphDirection.Tooltip = "Schreibweise von links nach rechts";
            // 
            // btnStartParagraphDirectionLeftRight
            // 
            this.btnStartParagraphDirectionLeftRight.AutoCheckOnClick = true;
            this.btnStartParagraphDirectionLeftRight.BeginGroup = true;
            this.btnStartParagraphDirectionLeftRight.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphDirectionLeftRight.Image")));
            this.btnStartParagraphDirectionLeftRight.Name = "btnStartParagraphDirectionLeftRight";
            this.btnStartParagraphDirectionLeftRight.OptionGroup = "ParagraphDirection";
            this.btnStartParagraphDirectionLeftRight.Text = "Links nach rechts";
            this.btnStartParagraphDirectionLeftRight.Tooltip = "Schreibweise von links nach rechts";
            // 
            // btnStartParagraphDirectionRightLeft
            // 
            this.btnStartParagraphDirectionRightLeft.AutoCheckOnClick = true;
            this.btnStartParagraphDirectionRightLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphDirectionRightLeft.Image")));
            this.btnStartParagraphDirectionRightLeft.Name = "btnStartParagraphDirectionRightLeft";
            this.btnStartParagraphDirectionRightLeft.OptionGroup = "ParagraphDirection";
            this.btnStartParagraphDirectionRightLeft.Text = "Rechts nach links";
            this.btnStartParagraphDirectionRightLeft.Tooltip = "Schreibweise von rechts nach links";
            // 
            // btnStartParagraphSortAscending
            // 
            this.btnStartParagraphSortAscending.BeginGroup = true;
            this.btnStartParagraphSortAscending.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphSortAscending.Image")));
            this.btnStartParagraphSortAscending.Name = "btnStartParagraphSortAscending";
            this.btnStartParagraphSortAscending.Text = "Sortieren";
            this.btnStartParagraphSortAscending.Tooltip = "Sortiert die Absätze in alphabetischer oder numerischer Reihenfolge";
            // 
            // btnStartParagraphSortDescending
            // 
            this.btnStartParagraphSortDescending.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphSortDescending.Image")));
            this.btnStartParagraphSortDescending.Name = "btnStartParagraphSortDescending";
            this.btnStartParagraphSortDescending.Text = "Sortierung invers";
            this.btnStartParagraphSortDescending.Tooltip = "Sortiert die Absätze in umgekehrter alphabetischer oder numerischer Reihenfolge";
            // 
            // btnStartParagraphTabDialog
            // 
            this.btnStartParagraphTabDialog.BeginGroup = true;
            this.btnStartParagraphTabDialog.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphTabDialog.Image")));
            this.btnStartParagraphTabDialog.ImagePaddingHorizontal = 6;
            this.btnStartParagraphTabDialog.Name = "btnStartParagraphTabDialog";
            this.btnStartParagraphTabDialog.Text = "Tabulator";
            this.btnStartParagraphTabDialog.Tooltip = "Zeigt den Tabulatordialog";
            // 
            // btnStartParagraphControlChars
            // 
            this.btnStartParagraphControlChars.AutoCheckOnClick = true;
            this.btnStartParagraphControlChars.BeginGroup = true;
            this.btnStartParagraphControlChars.Checked = true;
            this.btnStartParagraphControlChars.CommandParameter = "DataBindings";
            this.btnStartParagraphControlChars.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphControlChars.Image")));
            this.btnStartParagraphControlChars.ImagePaddingHorizontal = 6;
            this.btnStartParagraphControlChars.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.btnStartParagraphControlChars.Name = "btnStartParagraphControlChars";
            this.btnStartParagraphControlChars.Text = "Alles zeigen";
            this.btnStartParagraphControlChars.Tooltip = "Blendet die Steuerelemente ein";
            // 
            // itemContainer12
            // 
            this.itemContainer12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer12.ItemSpacing = 0;
            this.itemContainer12.Name = "itemContainer12";
            this.itemContainer12.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStartParagraphAlignLeft,
            this.btnStartParagraphAlignCentered,
            this.btnStartParagraphAlignRight,
            this.btnStartParagraphAlignJustified,
            this.btnStartParagraphLineSpacing,
            this.colStartParagraphFrameFillColor,
            this.btnStartParagraphFrameLine,
            this.btnStartParagraphFrameLineWidth,
            this.colStartParagraphFrameLineColor});
            this.itemContainer12.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnStartParagraphAlignLeft
            // 
            this.btnStartParagraphAlignLeft.AutoCheckOnClick = true;
            this.btnStartParagraphAlignLeft.CommandParameter = "DataBindings";
            this.btnStartParagraphAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphAlignLeft.Image")));
            this.btnStartParagraphAlignLeft.ImagePaddingHorizontal = 6;
            this.btnStartParagraphAlignLeft.Name = "btnStartParagraphAlignLeft";
            this.btnStartParagraphAlignLeft.Shortcuts.AddRange(new DevComponents.DotNetBar.eShortcut[] {
            DevComponents.DotNetBar.eShortcut.CtrlL});
            this.btnStartParagraphAlignLeft.Text = "Linksbündig ausrichten";
            this.btnStartParagraphAlignLeft.Tooltip = "Richtet den Text  linksbündig am Seitenrand aus. Diese Ausgabe ist für Fließtext " +
    "gängig und erhöht die Lesbarkeit des Textes";
            // 
            // btnStartParagraphAlignCentered
            // 
            this.btnStartParagraphAlignCentered.AutoCheckOnClick = true;
            this.btnStartParagraphAlignCentered.CommandParameter = "DataBindings";
            this.btnStartParagraphAlignCentered.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphAlignCentered.Image")));
            this.btnStartParagraphAlignCentered.ImagePaddingHorizontal = 6;
            this.btnStartParagraphAlignCentered.Name = "btnStartParagraphAlignCentered";
            this.btnStartParagraphAlignCentered.Shortcuts.AddRange(new DevComponents.DotNetBar.eShortcut[] {
            DevComponents.DotNetBar.eShortcut.CtrlE});
            this.btnStartParagraphAlignCentered.Text = "Zentriert ausrichten";
            this.btnStartParagraphAlignCentered.Tooltip = "Zentriert den Text zwischen den beiden Seitenrändern";
            // 
            // btnStartParagraphAlignRight
            // 
            this.btnStartParagraphAlignRight.AutoCheckOnClick = true;
            this.btnStartParagraphAlignRight.CommandParameter = "DataBindings";
            this.btnStartParagraphAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphAlignRight.Image")));
            this.btnStartParagraphAlignRight.ImagePaddingHorizontal = 6;
            this.btnStartParagraphAlignRight.Name = "btnStartParagraphAlignRight";
            this.btnStartParagraphAlignRight.Shortcuts.AddRange(new DevComponents.DotNetBar.eShortcut[] {
            DevComponents.DotNetBar.eShortcut.CtrlR});
            this.btnStartParagraphAlignRight.Text = "Rechtsbündig ausrichten";
            this.btnStartParagraphAlignRight.Tooltip = "Richtet den Text  rechtsbündig am Seitenrand aus";
            // 
            // btnStartParagraphAlignJustified
            // 
            this.btnStartParagraphAlignJustified.AutoCheckOnClick = true;
            this.btnStartParagraphAlignJustified.CommandParameter = "DataBindings";
            this.btnStartParagraphAlignJustified.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphAlignJustified.Image")));
            this.btnStartParagraphAlignJustified.ImagePaddingHorizontal = 6;
            this.btnStartParagraphAlignJustified.Name = "btnStartParagraphAlignJustified";
            this.btnStartParagraphAlignJustified.Shortcuts.AddRange(new DevComponents.DotNetBar.eShortcut[] {
            DevComponents.DotNetBar.eShortcut.CtrlB});
            this.btnStartParagraphAlignJustified.Text = "Blocksatz";
            this.btnStartParagraphAlignJustified.Tooltip = "Text gleichmäßig zwischen den Seitenrändern anordnen";
            // 
            // btnStartParagraphLineSpacing
            // 
            this.btnStartParagraphLineSpacing.AutoExpandOnClick = true;
            this.btnStartParagraphLineSpacing.BeginGroup = true;
            this.btnStartParagraphLineSpacing.Command = this.cmdStart;
            this.btnStartParagraphLineSpacing.CommandParameter = "";
            this.btnStartParagraphLineSpacing.Image = ((System.Drawing.Image)(resources.GetObject("btnStartParagraphLineSpacing.Image")));
            this.btnStartParagraphLineSpacing.ImagePaddingHorizontal = 6;
            this.btnStartParagraphLineSpacing.Name = "btnStartParagraphLineSpacing";
            this.btnStartParagraphLineSpacing.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStartParagraphLineSpacing100,
            this.btnStartParagraphLineSpacing115,
            this.btnStartParagraphLineSpacing150,
            this.btnStartParagraphLineSpacing200,
            this.btnStartParagraphLineSpacing250,
            this.btnStartParagraphLineSpacing300,
            this.btnStartParagraphLineSpacingOption,
            this.btnStartParagraphLineSpacingAddBefore,
            this.btnStartParagraphLineSpacingRemoveAfter});
            this.btnStartParagraphLineSpacing.Text = "Zeilenabstand";
            this.btnStartParagraphLineSpacing.Tooltip = "Verändert den Zeilenabstand";
            // 
            // btnStartParagraphLineSpacing100
            // 
            this.btnStartParagraphLineSpacing100.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStartParagraphLineSpacing100.Command = this.cmdStart;
            this.btnStartParagraphLineSpacing100.CommandParameter = "100";
        }
    }
}
