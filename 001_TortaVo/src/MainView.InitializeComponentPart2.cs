namespace TortaVo
{
	partial class MainView
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
            this.btnTableResizeRowDecrease = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableResizeRowIncrease = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableResizeRowAuto = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer44 = new DevComponents.DotNetBar.ItemContainer();
            this.btnTableResizeRowEvenly = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableResizeColumnEvenly = new DevComponents.DotNetBar.ButtonItem();
            this.rbarToolsTableMergeSplit = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer24 = new DevComponents.DotNetBar.ItemContainer();
            this.btnTableMergeCells = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableSplitCells = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableSplit = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableSplitAbove = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableSplitBelow = new DevComponents.DotNetBar.ButtonItem();
            this.rbarToolsTableRowsColumns = new DevComponents.DotNetBar.RibbonBar();
            this.btnTableDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableDeleteCell = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableDeleteRow = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableDeleteColumn = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableDeleteComplete = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableInsert = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableInsertRowAbove = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableInsertRowBelow = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableInsertColumnLeft = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableInsertColumnRight = new DevComponents.DotNetBar.ButtonItem();
            this.rbarToolsTableShow = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer17 = new DevComponents.DotNetBar.ItemContainer();
            this.btnTableShowSelect = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableShowSelectCell = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableShowSelectColumn = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableShowSelectRow = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableShowSelectComplete = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableShowTableDialog = new DevComponents.DotNetBar.ButtonItem();
            this.btnTableShowGrid = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel4 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonPanel12 = new DevComponents.DotNetBar.RibbonPanel();
            this.btnApplication = new DevComponents.DotNetBar.ApplicationButton();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.btnApplicationProjektNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnApplicationProjektOpen = new DevComponents.DotNetBar.ButtonItem();
            this.btnApplicationProjectClose = new DevComponents.DotNetBar.ButtonItem();
            this.btnApplicationProjektSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnApplicationProjektSaveAs = new DevComponents.DotNetBar.ButtonItem();
            this.btnApplicationProjektPrintPreview = new DevComponents.DotNetBar.ButtonItem();
            this.btnApplicationProjektPrint = new DevComponents.DotNetBar.ButtonItem();
            this.galleryRecentFiles = new DevComponents.DotNetBar.GalleryContainer();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.btnApplicationProjektOptions = new DevComponents.DotNetBar.ButtonItem();
            this.btnApplicationClose = new DevComponents.DotNetBar.ButtonItem();
            this.rtabStart = new DevComponents.DotNetBar.RibbonTabItem();
            this.rtabInsert = new DevComponents.DotNetBar.RibbonTabItem();
            this.rtabPageLayout = new DevComponents.DotNetBar.RibbonTabItem();
            this.rtabTextChecker = new DevComponents.DotNetBar.RibbonTabItem();
            this.rtabView = new DevComponents.DotNetBar.RibbonTabItem();
            this.rtabToolsTable = new DevComponents.DotNetBar.RibbonTabItem();
            this.rtabGroupTable = new DevComponents.DotNetBar.RibbonTabItemGroup();
            this.rtabToolsFrame = new DevComponents.DotNetBar.RibbonTabItem();
            this.rtabGroupFrame = new DevComponents.DotNetBar.RibbonTabItemGroup();
            this.rtabToolsHeaderFooter = new DevComponents.DotNetBar.RibbonTabItem();
            this.rtabGroupHeaderFooter = new DevComponents.DotNetBar.RibbonTabItemGroup();
            this.rtabExerciseEditor = new DevComponents.DotNetBar.RibbonTabItem();
            this.rtabGroupExercise = new DevComponents.DotNetBar.RibbonTabItemGroup();
            this.rtabExerciseTemplates = new DevComponents.DotNetBar.RibbonTabItem();
            this.btnMainSize = new DevComponents.DotNetBar.ButtonItem();
            this.btnMainSizeMaximized = new DevComponents.DotNetBar.ButtonItem();
            this.btnMainSizeNormal = new DevComponents.DotNetBar.ButtonItem();
            this.btnMainSize1000x800 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMainSize1140x460 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMainSize1280x720 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMainSize1600x960 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMainSize1920x1080 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMainStyle = new DevComponents.DotNetBar.ButtonItem();
            this.btnMainStyleOffice2016 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMainStyleOffice2013 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMainStyleOffice2010blue = new DevComponents.DotNetBar.ButtonItem();
            this.btnMainStyleOffice2010silver = new DevComponents.DotNetBar.ButtonItem();
            this.btnMainStyleOffice2010black = new DevComponents.DotNetBar.ButtonItem();
            this.btnMainStyleWindows7 = new DevComponents.DotNetBar.ButtonItem();
            this.btnMainStyleVisualStudioLight = new DevComponents.DotNetBar.ButtonItem();
            this.btnMainStyleVisualStudioDark = new DevComponents.DotNetBar.ButtonItem();
            this.btnMainProjectNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnMainElementOpen = new DevComponents.DotNetBar.ButtonItem();
            this.btnMainProjectSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnMainProjectUndo = new DevComponents.DotNetBar.ButtonItem();
            this.btnMainProjectRedo = new DevComponents.DotNetBar.ButtonItem();
            this.qatCustomizeItem1 = new DevComponents.DotNetBar.QatCustomizeItem();
            this.cmdTextEditor = new DevComponents.DotNetBar.Command(this.components);
            this.cboExersiceMatheGrundrechnen1 = new DevComponents.Editors.ComboItem();
            this.cboExersiceMatheZahlenrätsel1 = new DevComponents.Editors.ComboItem();
            this.cboExersiceMatheZahlenrätsel2 = new DevComponents.Editors.ComboItem();
            this.styleMain = new DevComponents.DotNetBar.StyleManager(this.components);
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.lblMainStatus = new DevComponents.DotNetBar.LabelItem();
            this.lblInfo = new DevComponents.DotNetBar.LabelItem();
            this.expandProject = new DevComponents.DotNetBar.ExpandablePanel();
            this.spgProject = new VisualHint.SmartPropertyGrid.PropertyGrid();
            this.barProject = new DevComponents.DotNetBar.Bar();
            this.btnProjectRefreshOutput = new DevComponents.DotNetBar.ButtonItem();
            this.cmdMainPropertyGrid = new DevComponents.DotNetBar.Command(this.components);
            this.btnProject = new DevComponents.DotNetBar.ButtonItem();
            this.btnProjectExportToWorksheet = new DevComponents.DotNetBar.ButtonItem();
            this.btnWorksheetDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnProjectToHTML = new DevComponents.DotNetBar.ButtonItem();
            this.btnOutputProject = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem10 = new DevComponents.DotNetBar.LabelItem();
            this.btnTemplateEmptySheet = new DevComponents.DotNetBar.ButtonItem();
            this.btnTemplateDefault12 = new DevComponents.DotNetBar.ButtonItem();
            this.btnTemplateDefaultSerif12 = new DevComponents.DotNetBar.ButtonItem();
            this.btnTemplateDefault16 = new DevComponents.DotNetBar.ButtonItem();
            this.btnCreateNewTemplate = new DevComponents.DotNetBar.ButtonItem();
            this.btnExercise = new DevComponents.DotNetBar.ButtonItem();
            this.btnProjectExerciseEdit = new DevComponents.DotNetBar.ButtonItem();
            this.btnProjectExerciseDuplicate = new DevComponents.DotNetBar.ButtonItem();
            this.btnProjectExerciseDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnProjectExerciseToHTML = new DevComponents.DotNetBar.ButtonItem();
            this.btnProjectExerciseMoveUp = new DevComponents.DotNetBar.ButtonItem();
            this.btnProjectExerciseMoveDown = new DevComponents.DotNetBar.ButtonItem();
            this.btnProjectExercisesOrderRandomize = new DevComponents.DotNetBar.ButtonItem();
            this.btnProjectCalcFull = new DevComponents.DotNetBar.ButtonItem();
            this.btnProjectCalcFull2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnProjectCalcVariables = new DevComponents.DotNetBar.ButtonItem();
            this.btnProjectCalcTextContents = new DevComponents.DotNetBar.ButtonItem();
            this.splitProject = new DevComponents.DotNetBar.ExpandableSplitter();
            this.lblDefault = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem16 = new DevComponents.DotNetBar.ButtonItem();
            this.containerEditorGroup = new DevComponents.DotNetBar.PanelEx();
            this.SpellChecker = new TXTextControl.Proofing.TXSpellChecker();
            this.TempEditor = new TXTextControl.TextControl();
            this.splashLabel = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.toolTip = new DevComponents.DotNetBar.SuperTooltip();
            this.ribbonMain.SuspendLayout();
            this.rpanInsert.SuspendLayout();
            this.rpanStart.SuspendLayout();
            this.rpanPageLayout.SuspendLayout();
            this.rpanExerciseEditor.SuspendLayout();
            this.rpanTextChecker.SuspendLayout();
            this.rpanView.SuspendLayout();
            this.rpanExerciseTemplates.SuspendLayout();
            this.ribbonPanel8.SuspendLayout();
            this.rbarToolsHeaderFooterPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dblHeaderFooterPositionHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblHeaderFooterPositionFooter)).BeginInit();
            this.ribbonPanel11.SuspendLayout();
            this.rbarToolsFrameSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dblFrameSizeWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblFrameSizeHeight)).BeginInit();
            this.ribbonPanel6.SuspendLayout();
            this.ribbonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.expandProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spgProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barProject)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonMain
            // 
            this.ribbonMain.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonMain.CaptionVisible = true;
            this.ribbonMain.Controls.Add(this.rpanInsert);
            this.ribbonMain.Controls.Add(this.rpanStart);
            this.ribbonMain.Controls.Add(this.rpanPageLayout);
            this.ribbonMain.Controls.Add(this.rpanExerciseEditor);
            this.ribbonMain.Controls.Add(this.rpanTextChecker);
            this.ribbonMain.Controls.Add(this.rpanView);
            this.ribbonMain.Controls.Add(this.rpanExerciseTemplates);
            this.ribbonMain.Controls.Add(this.ribbonPanel8);
            this.ribbonMain.Controls.Add(this.ribbonPanel11);
            this.ribbonMain.Controls.Add(this.ribbonPanel6);
            this.ribbonMain.Controls.Add(this.ribbonPanel4);
            this.ribbonMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonMain.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnApplication,
            this.rtabStart,
            this.rtabInsert,
            this.rtabPageLayout,
            this.rtabTextChecker,
            this.rtabView,
            this.rtabToolsTable,
            this.rtabToolsFrame,
            this.rtabToolsHeaderFooter,
            this.rtabExerciseEditor,
            this.rtabExerciseTemplates,
            this.btnMainSize,
            this.btnMainStyle});
            this.ribbonMain.KeyTipsFont = new System.Drawing.Font("Tahoma", 8F);
            this.ribbonMain.Location = new System.Drawing.Point(5, 1);
            this.ribbonMain.Name = "ribbonMain";
            this.ribbonMain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ribbonMain.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnMainProjectNew,
            this.btnMainElementOpen,
            this.btnMainProjectSave,
            this.btnMainProjectUndo,
            this.btnMainProjectRedo,
            this.qatCustomizeItem1});
            this.ribbonMain.Size = new System.Drawing.Size(1374, 160);
            this.ribbonMain.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
            this.ribbonMain.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.ribbonMain.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.ribbonMain.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.ribbonMain.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.ribbonMain.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.ribbonMain.SystemText.QatDialogAddButton = "&Add >>";
            this.ribbonMain.SystemText.QatDialogCancelButton = "Cancel";
            this.ribbonMain.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.ribbonMain.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.ribbonMain.SystemText.QatDialogOkButton = "OK";
            this.ribbonMain.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonMain.SystemText.QatDialogRemoveButton = "&Remove";
            this.ribbonMain.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.ribbonMain.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonMain.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.ribbonMain.TabGroupHeight = 14;
            this.ribbonMain.TabGroups.AddRange(new DevComponents.DotNetBar.RibbonTabItemGroup[] {
            this.rtabGroupExercise,
            this.rtabGroupHeaderFooter,
            this.rtabGroupFrame,
            this.rtabGroupTable});
            this.ribbonMain.TabGroupsVisible = true;
            this.ribbonMain.TabIndex = 0;
            // 
            // rpanInsert
            // 
            this.rpanInsert.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
            this.rpanInsert.Controls.Add(this.rbarInsertSymbol);
            this.rpanInsert.Controls.Add(this.rbarInsertText);
            this.rpanInsert.Controls.Add(this.rbarInsertHeaderFooter);
            this.rpanInsert.Controls.Add(this.rbarInsertTarget);
            this.rpanInsert.Controls.Add(this.rbarInsertFrame);
            this.rpanInsert.Controls.Add(this.rbarInsertTable);
            this.rpanInsert.Controls.Add(this.rbarInsertPage);
            this.rpanInsert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpanInsert.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpanInsert.Location = new System.Drawing.Point(0, 54);
            this.rpanInsert.Name = "rpanInsert";
            this.rpanInsert.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rpanInsert.Size = new System.Drawing.Size(1374, 103);
            this.rpanInsert.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rpanInsert.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rpanInsert.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rpanInsert.TabIndex = 2;
            // 
            // rbarInsertSymbol
            // 
            this.rbarInsertSymbol.AutoOverflowEnabled = true;
            this.rbarInsertSymbol.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarInsertSymbol.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarInsertSymbol.ContainerControlProcessDialogKey = true;
            this.rbarInsertSymbol.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarInsertSymbol.DragDropSupport = true;
            this.rbarInsertSymbol.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertSymbol});
            this.rbarInsertSymbol.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbarInsertSymbol.Location = new System.Drawing.Point(1128, 0);
            this.rbarInsertSymbol.Name = "rbarInsertSymbol";
            this.rbarInsertSymbol.Size = new System.Drawing.Size(68, 100);
            this.rbarInsertSymbol.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
            this.rbarInsertSymbol.TabIndex = 23;
            this.rbarInsertSymbol.Text = "Symbole";
            this.rbarInsertSymbol.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarInsertSymbol.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnInsertSymbol
            // 
            this.btnInsertSymbol.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsertSymbol.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertSymbol.Image")));
            this.btnInsertSymbol.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnInsertSymbol.Name = "btnInsertSymbol";
            this.btnInsertSymbol.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer15});
            this.btnInsertSymbol.SubItemsExpandWidth = 14;
            this.btnInsertSymbol.Text = "Symbol";
            this.btnInsertSymbol.Click += new System.EventHandler(this.btnInsertSymbol_Click);
            // 
            // itemContainer15
            // 
            this.itemContainer15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer15.BeginGroup = true;
            this.itemContainer15.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer15.Name = "itemContainer15";
            this.itemContainer15.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer25,
            this.itemContainer26,
            this.btnShowInsertSymbolDialog});
            this.itemContainer15.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer25
            // 
            this.itemContainer25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer25.Name = "itemContainer25";
            this.itemContainer25.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertCharEponent2,
            this.btnInsertCharEponent3,
            this.btnInsertCharNearly,
            this.btnInsertCharPlusMinus,
            this.btnInsertCharAverage});
            this.itemContainer25.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnInsertCharEponent2
            // 
            this.btnInsertCharEponent2.Command = this.cmdInsert;
            this.btnInsertCharEponent2.CommandParameter = "²";
            this.btnInsertCharEponent2.FixedSize = new System.Drawing.Size(32, 0);
            this.btnInsertCharEponent2.Name = "btnInsertCharEponent2";
            this.btnInsertCharEponent2.Text = "<font size=\"+4\">x<b>²</b></font>";
            this.btnInsertCharEponent2.Click += new System.EventHandler(this.btnInsertCharEponent2_Click);
            // 
            // cmdInsert
            // 
            this.cmdInsert.Name = "cmdInsert";
            this.cmdInsert.Executed += new System.EventHandler(this.COMMANDS_Executed);
            // 
            // btnInsertCharEponent3
            // 
            this.btnInsertCharEponent3.Command = this.cmdInsert;
            this.btnInsertCharEponent3.CommandParameter = "³";
            this.btnInsertCharEponent3.FixedSize = new System.Drawing.Size(32, 0);
            this.btnInsertCharEponent3.Name = "btnInsertCharEponent3";
            this.btnInsertCharEponent3.Text = "<font size=\"+4\">x<b>³</b></font>";
            this.btnInsertCharEponent3.Click += new System.EventHandler(this.btnInsertCharEponent3_Click);
            // 
            // btnInsertCharNearly
            // 
            this.btnInsertCharNearly.Command = this.cmdInsert;
            this.btnInsertCharNearly.CommandParameter = "»";
            this.btnInsertCharNearly.FixedSize = new System.Drawing.Size(32, 0);
            this.btnInsertCharNearly.Name = "btnInsertCharNearly";
            this.btnInsertCharNearly.Text = "<font face=\"Symbol\" size=\"+4\">»</font>";
            this.btnInsertCharNearly.Tooltip = "Fügt das Ungefährzeichen ein";
            this.btnInsertCharNearly.Click += new System.EventHandler(this.btnInsertCharNearly_Click);
            // 
            // btnInsertCharPlusMinus
            // 
            this.btnInsertCharPlusMinus.Command = this.cmdInsert;
            this.btnInsertCharPlusMinus.CommandParameter = "±";
            this.btnInsertCharPlusMinus.FixedSize = new System.Drawing.Size(32, 0);
            this.btnInsertCharPlusMinus.Name = "btnInsertCharPlusMinus";
            this.btnInsertCharPlusMinus.Text = "<font face=\"Symbol\" size=\"+4\">±</font>";
            this.btnInsertCharPlusMinus.Tooltip = "Fügt das Ungefährzeichen ein";
            // 
            // btnInsertCharAverage
            // 
            this.btnInsertCharAverage.Command = this.cmdInsert;
            this.btnInsertCharAverage.CommandParameter = "Æ";
            this.btnInsertCharAverage.FixedSize = new System.Drawing.Size(32, 0);
            this.btnInsertCharAverage.Name = "btnInsertCharAverage";
            this.btnInsertCharAverage.Text = "<font face=\"Symbol\" size=\"+4\">Æ</font>";
            this.btnInsertCharAverage.Tooltip = "Fügt das Ungefährzeichen ein";
            // 
            // itemContainer26
            // 
            this.itemContainer26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer26.Name = "itemContainer26";
            this.itemContainer26.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertCharAlpha,
            this.btnInsertCharBeta,
            this.btnInsertCharMy,
            this.btnInsertCharOmega,
            this.btnInsertCharPI});
            this.itemContainer26.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnInsertCharAlpha
            // 
            this.btnInsertCharAlpha.Command = this.cmdInsert;
            this.btnInsertCharAlpha.CommandParameter = "a";
            this.btnInsertCharAlpha.FixedSize = new System.Drawing.Size(32, 0);
            this.btnInsertCharAlpha.Name = "btnInsertCharAlpha";
            this.btnInsertCharAlpha.Text = "<font face=\"Symbol\" size=\"+4\">a</font>";
            this.btnInsertCharAlpha.Tooltip = "Fügt das Ungefährzeichen ein";
            // 
            // btnInsertCharBeta
            // 
            this.btnInsertCharBeta.Command = this.cmdInsert;
            this.btnInsertCharBeta.CommandParameter = "b";
            this.btnInsertCharBeta.FixedSize = new System.Drawing.Size(32, 0);
            this.btnInsertCharBeta.Name = "btnInsertCharBeta";
            this.btnInsertCharBeta.Text = "<font face=\"Symbol\" size=\"+4\">b</font>";
            this.btnInsertCharBeta.Tooltip = "Fügt das Ungefährzeichen ein";
            // 
            // btnInsertCharMy
            // 
            this.btnInsertCharMy.Command = this.cmdInsert;
            this.btnInsertCharMy.CommandParameter = "m";
            this.btnInsertCharMy.FixedSize = new System.Drawing.Size(32, 0);
            this.btnInsertCharMy.Name = "btnInsertCharMy";
            this.btnInsertCharMy.Text = "<font face=\"Symbol\" size=\"+4\">m</font>";
            this.btnInsertCharMy.Tooltip = "Fügt das Ungefährzeichen ein";
            // 
            // btnInsertCharOmega
            // 
            this.btnInsertCharOmega.Command = this.cmdInsert;
            this.btnInsertCharOmega.CommandParameter = "w";
            this.btnInsertCharOmega.FixedSize = new System.Drawing.Size(32, 0);
            this.btnInsertCharOmega.Name = "btnInsertCharOmega";
            this.btnInsertCharOmega.Text = "<font face=\"Symbol\" size=\"+4\">w</font>";
            this.btnInsertCharOmega.Tooltip = "Fügt das Ungefährzeichen ein";
            // 
            // btnInsertCharPI
            // 
            this.btnInsertCharPI.Command = this.cmdInsert;
            this.btnInsertCharPI.CommandParameter = "p";
            this.btnInsertCharPI.FixedSize = new System.Drawing.Size(32, 0);
            this.btnInsertCharPI.Name = "btnInsertCharPI";
            this.btnInsertCharPI.Text = "<font face=\"Symbol\" size=\"+4\">p</font>";
            this.btnInsertCharPI.Tooltip = "Fügt das Ungefährzeichen ein";
            // 
            // btnShowInsertSymbolDialog
            // 
            this.btnShowInsertSymbolDialog.BeginGroup = true;
            this.btnShowInsertSymbolDialog.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnShowInsertSymbolDialog.Command = this.cmdInsert;
            this.btnShowInsertSymbolDialog.Image = ((System.Drawing.Image)(resources.GetObject("btnShowInsertSymbolDialog.Image")));
            this.btnShowInsertSymbolDialog.Name = "btnShowInsertSymbolDialog";
            this.btnShowInsertSymbolDialog.Text = "Weitere Symbole";
            // 
            // rbarInsertText
            // 
            this.rbarInsertText.AutoOverflowEnabled = true;
            this.rbarInsertText.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarInsertText.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarInsertText.ContainerControlProcessDialogKey = true;
            this.rbarInsertText.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarInsertText.DragDropSupport = true;
            this.rbarInsertText.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertTextFrame,
            this.btnInsertTextFile,
            this.btnInsertTextSnippet,
            this.btnInsertTextDate,
            this.btnInsertProjectPropertys});
            this.rbarInsertText.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbarInsertText.Location = new System.Drawing.Point(821, 0);
            this.rbarInsertText.Name = "rbarInsertText";
            this.rbarInsertText.Size = new System.Drawing.Size(307, 100);
            this.rbarInsertText.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
            this.rbarInsertText.TabIndex = 21;
            this.rbarInsertText.Text = "Inhalte";
            this.rbarInsertText.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarInsertText.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnInsertTextFrame
            // 
            this.btnInsertTextFrame.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertTextFrame.Image")));
            this.btnInsertTextFrame.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnInsertTextFrame.Name = "btnInsertTextFrame";
            this.btnInsertTextFrame.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertTextFrameAsCharcater,
            this.btnInsertTextFrameDisplaceLines,
            this.btnInsertTextFrameDisplaceText,
            this.btnInsertTextFrameBelowText,
            this.btnInsertTextFrameAboveText});
            this.btnInsertTextFrame.SubItemsExpandWidth = 14;
            this.btnInsertTextFrame.Text = "Textfeld";
            this.btnInsertTextFrame.Tooltip = "Fügt ein Textfeld ein";
            // 
            // btnInsertTextFrameAsCharcater
            // 
            this.btnInsertTextFrameAsCharcater.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsertTextFrameAsCharcater.Command = this.cmdInsert;
            this.btnInsertTextFrameAsCharcater.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertTextFrameAsCharcater.Image")));
            this.btnInsertTextFrameAsCharcater.Name = "btnInsertTextFrameAsCharcater";
            this.btnInsertTextFrameAsCharcater.Text = "Textfeld im Textfluss";
            // 
            // btnInsertTextFrameDisplaceLines
            // 
            this.btnInsertTextFrameDisplaceLines.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsertTextFrameDisplaceLines.Command = this.cmdInsert;
            this.btnInsertTextFrameDisplaceLines.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertTextFrameDisplaceLines.Image")));
            this.btnInsertTextFrameDisplaceLines.Name = "btnInsertTextFrameDisplaceLines";
            this.btnInsertTextFrameDisplaceLines.Text = "Zwischen 2 Textzeilen";
            // 
            // btnInsertTextFrameDisplaceText
            // 
            this.btnInsertTextFrameDisplaceText.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsertTextFrameDisplaceText.Command = this.cmdInsert;
            this.btnInsertTextFrameDisplaceText.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertTextFrameDisplaceText.Image")));
            this.btnInsertTextFrameDisplaceText.Name = "btnInsertTextFrameDisplaceText";
            this.btnInsertTextFrameDisplaceText.Text = "Text umläuft das Textfeld";
            // 
            // btnInsertTextFrameBelowText
            // 
            this.btnInsertTextFrameBelowText.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsertTextFrameBelowText.Command = this.cmdInsert;
            this.btnInsertTextFrameBelowText.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertTextFrameBelowText.Image")));
            this.btnInsertTextFrameBelowText.Name = "btnInsertTextFrameBelowText";
            this.btnInsertTextFrameBelowText.Text = "Vor den Text";
            // 
            // btnInsertTextFrameAboveText
            // 
            this.btnInsertTextFrameAboveText.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsertTextFrameAboveText.Command = this.cmdInsert;
            this.btnInsertTextFrameAboveText.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertTextFrameAboveText.Image")));
            this.btnInsertTextFrameAboveText.Name = "btnInsertTextFrameAboveText";
            this.btnInsertTextFrameAboveText.Text = "Hinter den Text";
            // 
            // btnInsertTextFile
            // 
            this.btnInsertTextFile.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertTextFile.Image")));
            this.btnInsertTextFile.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnInsertTextFile.Name = "btnInsertTextFile";
            this.btnInsertTextFile.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertTextFileNoFormat});
            this.btnInsertTextFile.SubItemsExpandWidth = 14;
            this.btnInsertTextFile.Tag = "S:\\TOOLS.ENTWICKLER.Icons\\Buy\\Office2007.PNG.AlphaBlended\\32x32\\s032_Open.png";
            this.btnInsertTextFile.Text = "Datei";
            this.btnInsertTextFile.Tooltip = "Fügt den Inhalt einer Datei an der aktuellen Stelle im Dokument ein";
            // 
            // btnInsertTextFileNoFormat
            // 
            this.btnInsertTextFileNoFormat.Command = this.cmdInsert;
            this.btnInsertTextFileNoFormat.Name = "btnInsertTextFileNoFormat";
            this.btnInsertTextFileNoFormat.Text = "Datei ohne Formatierung";
            this.btnInsertTextFileNoFormat.Tooltip = "Fügt nur den Text der Datei ein";
            // 
            // btnInsertTextSnippet
            // 
            this.btnInsertTextSnippet.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertTextSnippet.Image")));
            this.btnInsertTextSnippet.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnInsertTextSnippet.Name = "btnInsertTextSnippet";
            this.btnInsertTextSnippet.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertTextSnippetNoFormat});
            this.btnInsertTextSnippet.SubItemsExpandWidth = 14;
            this.btnInsertTextSnippet.Text = "Textbaustein";
            this.btnInsertTextSnippet.Tooltip = "Fügt einen vorgefertigten Text an der aktuellen Stelle ein";
            this.btnInsertTextSnippet.Visible = false;
            // 
            // btnInsertTextSnippetNoFormat
            // 
            this.btnInsertTextSnippetNoFormat.Command = this.cmdInsert;
            this.btnInsertTextSnippetNoFormat.Name = "btnInsertTextSnippetNoFormat";
            this.btnInsertTextSnippetNoFormat.Text = "Textbaustein ohne Formatierung";
            this.btnInsertTextSnippetNoFormat.Tooltip = "Fügt den Textbaustein ohne Formatierung ein";
            // 
            // btnInsertTextDate
            // 
            this.btnInsertTextDate.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsertTextDate.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertTextDate.Image")));
            this.btnInsertTextDate.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnInsertTextDate.Name = "btnInsertTextDate";
            this.btnInsertTextDate.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem22});
            this.btnInsertTextDate.SubItemsExpandWidth = 14;
            this.btnInsertTextDate.Text = "Datum";
            this.btnInsertTextDate.Tooltip = "Fügt das aktuelle Datum/Uhrzeit ein";
            // 
            // buttonItem22
            // 
            this.buttonItem22.Command = this.cmdInsert;
            this.buttonItem22.Name = "buttonItem22";
            this.buttonItem22.Text = "(Nicht löschen: für Erstellung SubMenü)";
            // 
            // btnInsertProjectPropertys
            // 
            this.btnInsertProjectPropertys.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsertProjectPropertys.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertProjectPropertys.Image")));
            this.btnInsertProjectPropertys.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnInsertProjectPropertys.Name = "btnInsertProjectPropertys";
            this.btnInsertProjectPropertys.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertProjectTitle,
            this.btnInsertProjectSubject,
            this.btnInsertProjectSubSubject,
            this.btnInsertProjectTopic,
            this.btnInsertProjectInstitute,
            this.btnInsertProjectAuthor,
            this.btnInsertProjectStudentsgroup,
            this.btnInsertProjectPointsMax});
            this.btnInsertProjectPropertys.SubItemsExpandWidth = 14;
            this.btnInsertProjectPropertys.Text = "Dokumentinfo";
            this.btnInsertProjectPropertys.Click += new System.EventHandler(this.btnInsertProjectPropertys_Click);
            // 
            // btnInsertProjectTitle
            // 
            this.btnInsertProjectTitle.Command = this.cmdInsert;
            this.btnInsertProjectTitle.Name = "btnInsertProjectTitle";
            this.btnInsertProjectTitle.Text = "Titel";
            // 
            // btnInsertProjectSubject
            // 
            this.btnInsertProjectSubject.Command = this.cmdInsert;
            this.btnInsertProjectSubject.Name = "btnInsertProjectSubject";
            this.btnInsertProjectSubject.Text = "Fach";
            // 
            // btnInsertProjectSubSubject
            // 
            this.btnInsertProjectSubSubject.Command = this.cmdInsert;
            this.btnInsertProjectSubSubject.Name = "btnInsertProjectSubSubject";
            this.btnInsertProjectSubSubject.Text = "Teilfach";
            // 
            // btnInsertProjectTopic
            // 
            this.btnInsertProjectTopic.Command = this.cmdInsert;
            this.btnInsertProjectTopic.Name = "btnInsertProjectTopic";
            this.btnInsertProjectTopic.Text = "Thema";
            // 
            // btnInsertProjectInstitute
            // 
            this.btnInsertProjectInstitute.Command = this.cmdInsert;
            this.btnInsertProjectInstitute.Name = "btnInsertProjectInstitute";
            this.btnInsertProjectInstitute.Text = "Institutsname";
            // 
            // btnInsertProjectAuthor
            // 
            this.btnInsertProjectAuthor.Command = this.cmdInsert;
            this.btnInsertProjectAuthor.Name = "btnInsertProjectAuthor";
            this.btnInsertProjectAuthor.Text = "Autor";
            // 
            // btnInsertProjectStudentsgroup
            // 
            this.btnInsertProjectStudentsgroup.Command = this.cmdInsert;
            this.btnInsertProjectStudentsgroup.Name = "btnInsertProjectStudentsgroup";
            this.btnInsertProjectStudentsgroup.Text = "Klasse/Gruppe";
            // 
            // btnInsertProjectPointsMax
            // 
            this.btnInsertProjectPointsMax.Command = this.cmdInsert;
            this.btnInsertProjectPointsMax.Name = "btnInsertProjectPointsMax";
            this.btnInsertProjectPointsMax.Text = "Erreichbare Punkte";
            // 
            // rbarInsertHeaderFooter
            // 
            this.rbarInsertHeaderFooter.AutoOverflowEnabled = true;
            this.rbarInsertHeaderFooter.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarInsertHeaderFooter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarInsertHeaderFooter.ContainerControlProcessDialogKey = true;
            this.rbarInsertHeaderFooter.DialogLauncherVisible = true;
            this.rbarInsertHeaderFooter.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarInsertHeaderFooter.DragDropSupport = true;
            this.rbarInsertHeaderFooter.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertHeader,
            this.btnInsertFooter,
            this.btnInsertPageNumber});
            this.rbarInsertHeaderFooter.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbarInsertHeaderFooter.Location = new System.Drawing.Point(642, 0);
            this.rbarInsertHeaderFooter.Name = "rbarInsertHeaderFooter";
            this.rbarInsertHeaderFooter.Size = new System.Drawing.Size(179, 100);
            this.rbarInsertHeaderFooter.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
            this.rbarInsertHeaderFooter.TabIndex = 20;
            this.rbarInsertHeaderFooter.Text = "Kopf- und Fusszeilen";
            this.rbarInsertHeaderFooter.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarInsertHeaderFooter.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnInsertHeader
            // 
            this.btnInsertHeader.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertHeader.Image")));
            this.btnInsertHeader.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnInsertHeader.Name = "btnInsertHeader";
            this.btnInsertHeader.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertHeaderEdit,
            this.btnInsertHeaderDelete});
            this.btnInsertHeader.SubItemsExpandWidth = 14;
            this.btnInsertHeader.Text = "Kopfzeile";
            this.btnInsertHeader.Tooltip = "Fügt eine Kopfzeile hinzu oder entfernt dieses";
            // 
            // btnInsertHeaderEdit
            // 
            this.btnInsertHeaderEdit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsertHeaderEdit.Command = this.cmdInsert;
            this.btnInsertHeaderEdit.Name = "btnInsertHeaderEdit";
            this.btnInsertHeaderEdit.Text = "Kopfzeile bearbeiten";
            // 
            // btnInsertHeaderDelete
            // 
            this.btnInsertHeaderDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsertHeaderDelete.Command = this.cmdInsert;
            this.btnInsertHeaderDelete.Name = "btnInsertHeaderDelete";
            this.btnInsertHeaderDelete.Text = "Kopfzeile löschen";
            // 
            // btnInsertFooter
            // 
            this.btnInsertFooter.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertFooter.Image")));
            this.btnInsertFooter.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnInsertFooter.Name = "btnInsertFooter";
            this.btnInsertFooter.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertFooterEdit,
            this.btnInsertFooterDelete});
            this.btnInsertFooter.SubItemsExpandWidth = 14;
            this.btnInsertFooter.Text = "Fußzeile";
            this.btnInsertFooter.Tooltip = "Fügt eine Fußzeile hinzu oder entfernt dieses";
            // 
            // btnInsertFooterEdit
            // 
            this.btnInsertFooterEdit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsertFooterEdit.Command = this.cmdInsert;
            this.btnInsertFooterEdit.Name = "btnInsertFooterEdit";
            this.btnInsertFooterEdit.Text = "Fußzeile bearbeiten";
            // 
            // btnInsertFooterDelete
            // 
            this.btnInsertFooterDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsertFooterDelete.Command = this.cmdInsert;
            this.btnInsertFooterDelete.Name = "btnInsertFooterDelete";
            this.btnInsertFooterDelete.Text = "Fußzeile löschen";
            // 
            // btnInsertPageNumber
            // 
            this.btnInsertPageNumber.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertPageNumber.Image")));
            this.btnInsertPageNumber.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnInsertPageNumber.Name = "btnInsertPageNumber";
            this.btnInsertPageNumber.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertPageNumberHeader,
            this.btnInsertPageNumberFooter,
            this.btnInsertPageNumberDelete,
            this.chkInsertPageNumberAndPages,
            this.buttonItem6});
            this.btnInsertPageNumber.SubItemsExpandWidth = 14;
            this.btnInsertPageNumber.Text = "Seitenzahl";
            this.btnInsertPageNumber.Tooltip = "Fügt die Seitenzahlen im Dokument ein oder entfernt diese";
            this.btnInsertPageNumber.Visible = false;
            // 
            // btnInsertPageNumberHeader
            // 
            this.btnInsertPageNumberHeader.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsertPageNumberHeader.Name = "btnInsertPageNumberHeader";
            this.btnInsertPageNumberHeader.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer20});
            this.btnInsertPageNumberHeader.Text = "In Kopfzeile";
            this.btnInsertPageNumberHeader.Visible = false;
            // 
            // itemContainer20
            // 
            this.itemContainer20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer20.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer20.Name = "itemContainer20";
            this.itemContainer20.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertPageNumberHeaderLeft,
            this.btnInsertPageNumberHeaderCenter,
            this.btnInsertPageNumberHeaderRight});
            this.itemContainer20.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnInsertPageNumberHeaderLeft
            // 
            this.btnInsertPageNumberHeaderLeft.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsertPageNumberHeaderLeft.Command = this.cmdInsert;
            this.btnInsertPageNumberHeaderLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertPageNumberHeaderLeft.Image")));
            this.btnInsertPageNumberHeaderLeft.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btnInsertPageNumberHeaderLeft.Name = "btnInsertPageNumberHeaderLeft";
            this.btnInsertPageNumberHeaderLeft.Text = "<div align=\"left\" padding=\"0,5,5,5\">Kopfzeile links</div>";
            // 
            // btnInsertPageNumberHeaderCenter
            // 
            this.btnInsertPageNumberHeaderCenter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsertPageNumberHeaderCenter.Command = this.cmdInsert;
            this.btnInsertPageNumberHeaderCenter.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertPageNumberHeaderCenter.Image")));
            this.btnInsertPageNumberHeaderCenter.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btnInsertPageNumberHeaderCenter.Name = "btnInsertPageNumberHeaderCenter";
            this.btnInsertPageNumberHeaderCenter.Text = "<div align=\"left\" padding=\"0,5,5,5\">Kopfzeile zentriert</div>";
            // 
            // btnInsertPageNumberHeaderRight
            // 
            this.btnInsertPageNumberHeaderRight.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsertPageNumberHeaderRight.Command = this.cmdInsert;
            this.btnInsertPageNumberHeaderRight.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertPageNumberHeaderRight.Image")));
            this.btnInsertPageNumberHeaderRight.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btnInsertPageNumberHeaderRight.Name = "btnInsertPageNumberHeaderRight";
            this.btnInsertPageNumberHeaderRight.Text = "<div align=\"left\" padding=\"0,5,5,5\">Kopfzeile rechts</div>";
            // 
            // btnInsertPageNumberFooter
            // 
            this.btnInsertPageNumberFooter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsertPageNumberFooter.Name = "btnInsertPageNumberFooter";
            this.btnInsertPageNumberFooter.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer22});
            this.btnInsertPageNumberFooter.Text = "In Fusszeile";
            this.btnInsertPageNumberFooter.Visible = false;
            // 
            // itemContainer22
            // 
            this.itemContainer22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer22.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer22.Name = "itemContainer22";
            this.itemContainer22.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertPageNumberFooterLeft,
            this.btnInsertPageNumberFooterCenter,
            this.btnInsertPageNumberFooterRight});
            this.itemContainer22.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnInsertPageNumberFooterLeft
            // 
            this.btnInsertPageNumberFooterLeft.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsertPageNumberFooterLeft.Command = this.cmdInsert;
            this.btnInsertPageNumberFooterLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertPageNumberFooterLeft.Image")));
            this.btnInsertPageNumberFooterLeft.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btnInsertPageNumberFooterLeft.Name = "btnInsertPageNumberFooterLeft";
            this.btnInsertPageNumberFooterLeft.Text = "<div align=\"left\" padding=\"0,5,5,5\">Fußzeile links</div>";
            // 
            // btnInsertPageNumberFooterCenter
            // 
            this.btnInsertPageNumberFooterCenter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsertPageNumberFooterCenter.Command = this.cmdInsert;
            this.btnInsertPageNumberFooterCenter.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertPageNumberFooterCenter.Image")));
            this.btnInsertPageNumberFooterCenter.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btnInsertPageNumberFooterCenter.Name = "btnInsertPageNumberFooterCenter";
            this.btnInsertPageNumberFooterCenter.Text = "<div align=\"left\" padding=\"0,5,5,5\">Fußzeile zentriert</div>";
            // 
            // btnInsertPageNumberFooterRight
            // 
            this.btnInsertPageNumberFooterRight.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsertPageNumberFooterRight.Command = this.cmdInsert;
            this.btnInsertPageNumberFooterRight.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertPageNumberFooterRight.Image")));
            this.btnInsertPageNumberFooterRight.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btnInsertPageNumberFooterRight.Name = "btnInsertPageNumberFooterRight";
            this.btnInsertPageNumberFooterRight.Text = "<div align=\"left\" padding=\"0,5,5,5\">Fußzeile rechts</div>";
            // 
            // btnInsertPageNumberDelete
            // 
            this.btnInsertPageNumberDelete.BeginGroup = true;
            this.btnInsertPageNumberDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsertPageNumberDelete.Command = this.cmdInsert;
            this.btnInsertPageNumberDelete.Name = "btnInsertPageNumberDelete";
            this.btnInsertPageNumberDelete.Text = "Seitenangaben einfügen";
            // 
            // chkInsertPageNumberAndPages
            // 
            this.chkInsertPageNumberAndPages.AutoCheckOnClick = true;
            this.chkInsertPageNumberAndPages.AutoCollapseOnClick = false;
            this.chkInsertPageNumberAndPages.Checked = true;
            this.chkInsertPageNumberAndPages.Command = this.cmdInsert;
            this.chkInsertPageNumberAndPages.Name = "chkInsertPageNumberAndPages";
            this.chkInsertPageNumberAndPages.Text = "Seite / Seitenzahl";
            this.chkInsertPageNumberAndPages.Tooltip = "Gibt die Seite und die Gesamtseitenzahl in der Form 1/5 aus.";
            // 
            // buttonItem6
            // 
            this.buttonItem6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem6.Command = this.cmdInsert;
            this.buttonItem6.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem6.Image")));
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Text = "Seitenangaben entfernen";
            // 
            // rbarInsertTarget
            // 
            this.rbarInsertTarget.AutoOverflowEnabled = true;
            this.rbarInsertTarget.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarInsertTarget.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarInsertTarget.ContainerControlProcessDialogKey = true;
            this.rbarInsertTarget.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarInsertTarget.DragDropSupport = true;
            this.rbarInsertTarget.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertHypertextLink,
            this.btnInsertDocumentTarget});
            this.rbarInsertTarget.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbarInsertTarget.Location = new System.Drawing.Point(512, 0);
            this.rbarInsertTarget.Name = "rbarInsertTarget";
            this.rbarInsertTarget.Size = new System.Drawing.Size(130, 100);
            this.rbarInsertTarget.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
            this.rbarInsertTarget.TabIndex = 22;
            this.rbarInsertTarget.Text = "Hyperlink";
            this.rbarInsertTarget.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarInsertTarget.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnInsertHypertextLink
            // 
            this.btnInsertHypertextLink.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertHypertextLink.Image")));
            this.btnInsertHypertextLink.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnInsertHypertextLink.Command = this.cmdInsert;
            this.btnInsertHypertextLink.Name = "btnInsertHypertextLink";
            this.btnInsertHypertextLink.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnInsertHypertextLinkInternet,
            this.btnInsertHypertextLinkEmail,
            this.btnInsertHypertextLinkDocument,
            this.btnInsertHypertextLinkFile,
            this.btnInsertHypertextLinkDelete});
            this.btnInsertHypertextLink.SubItemsExpandWidth = 14;
            this.btnInsertHypertextLink.Text = "Hyperlink";
            this.btnInsertHypertextLink.Tooltip = "Fügt einen Internetlink ein";
            // 
            // btnInsertHypertextLinkInternet
            // 
            this.btnInsertHypertextLinkInternet.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnInsertHypertextLinkInternet.Command = this.cmdInsert;
            this.btnInsertHypertextLinkInternet.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertHypertextLinkInternet.Image")));
            this.btnInsertHypertextLinkInternet.Name = "btnInsertHypertextLinkInternet";
        }
		#endregion
	}
}
