namespace TortaVo.UserControls
{
	partial class ExerciseContextControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExerciseContextControl));
			DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
			DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
			DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Padding padding3 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
			DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Padding padding4 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
			DevComponents.DotNetBar.SuperGrid.Style.Padding padding5 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
			DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			DevComponents.DotNetBar.SuperGrid.Style.Padding padding6 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
			DevComponents.DotNetBar.SuperGrid.Style.Padding padding7 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
			DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
			this.panelControl = new DevComponents.DotNetBar.PanelEx();
			this.expandExersice = new DevComponents.DotNetBar.ExpandablePanel();
			this.spgExercise = new VisualHint.SmartPropertyGrid.PropertyGrid();
			this.barExersice = new DevComponents.DotNetBar.Bar();
			this.btnVariable = new DevComponents.DotNetBar.ButtonItem();
			this.btnCreateVariable = new DevComponents.DotNetBar.ButtonItem();
			this.btnImportVariable = new DevComponents.DotNetBar.ButtonItem();
			this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
			this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
			this.btnExportVariable = new DevComponents.DotNetBar.ButtonItem();
			this.btnDuplicateVariable = new DevComponents.DotNetBar.ButtonItem();
			this.btnCopyVariableProperty = new DevComponents.DotNetBar.ButtonItem();
			this.btnPasteVariableProperty = new DevComponents.DotNetBar.ButtonItem();
			this.btnRefreshGrid = new DevComponents.DotNetBar.ButtonItem();
			this.splitterExercise = new DevComponents.DotNetBar.ExpandableSplitter();
			this.expandEquation = new DevComponents.DotNetBar.ExpandablePanel();
			this.barContextEquationText = new DevComponents.DotNetBar.ContextMenuBar();
			this.btnContextEquationGridVariables = new DevComponents.DotNetBar.ButtonItem();
			this.barContextEquationResult = new DevComponents.DotNetBar.ContextMenuBar();
			this.btnContextEquationGridResults = new DevComponents.DotNetBar.ButtonItem();
			this.gridEquations = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
			this.barMainEquation = new DevComponents.DotNetBar.Bar();
			this.btnInsertEquationGridVariables = new DevComponents.DotNetBar.ButtonItem();
			this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
			this.btnInsertEquationGridFunctions = new DevComponents.DotNetBar.ButtonItem();
			this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
			this.btnOptimzeEquation = new DevComponents.DotNetBar.ButtonItem();
			this.btnOptimzeEquationSelected = new DevComponents.DotNetBar.ButtonItem();
			this.btnOptimzeEquationAll = new DevComponents.DotNetBar.ButtonItem();
			this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
			this.btnDeleteEquationSelected = new DevComponents.DotNetBar.ButtonItem();
			this.btnDeleteEquationAll = new DevComponents.DotNetBar.ButtonItem();
			this.btnCalcEquationsGrid = new DevComponents.DotNetBar.ButtonItem();
			this.splitterEquation = new DevComponents.DotNetBar.ExpandableSplitter();
			this.tabsEditors = new DevComponents.DotNetBar.SuperTabControl();
			this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.editorExercise = new TXTextControl.TextControl();
			this.rulerHorizontal = new TXTextControl.RulerBar();
			this.statusBar = new TXTextControl.StatusBar();
			this.rulerVertical = new TXTextControl.RulerBar();
			this.tabExercise = new DevComponents.DotNetBar.SuperTabItem();
			this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.editorSolution = new TXTextControl.TextControl();
			this.rulerBar4 = new TXTextControl.RulerBar();
			this.statusBar2 = new TXTextControl.StatusBar();
			this.rulerBar3 = new TXTextControl.RulerBar();
			this.tabSolution = new DevComponents.DotNetBar.SuperTabItem();
			this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.editorNote = new TXTextControl.TextControl();
			this.rulerBar6 = new TXTextControl.RulerBar();
			this.statusBar3 = new TXTextControl.StatusBar();
			this.rulerBar5 = new TXTextControl.RulerBar();
			this.tabNote = new DevComponents.DotNetBar.SuperTabItem();
			this.expandExersice.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spgExercise)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barExersice)).BeginInit();
			this.expandEquation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.barContextEquationText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barContextEquationResult)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barMainEquation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabsEditors)).BeginInit();
			this.tabsEditors.SuspendLayout();
			this.superTabControlPanel1.SuspendLayout();
			this.superTabControlPanel2.SuspendLayout();
			this.superTabControlPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelControl
			// 
			this.panelControl.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelControl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelControl.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panelControl.Location = new System.Drawing.Point(0, 0);
			this.panelControl.Name = "panelControl";
			this.panelControl.Size = new System.Drawing.Size(925, 36);
			this.panelControl.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelControl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelControl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelControl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelControl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelControl.Style.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panelControl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelControl.Style.GradientAngle = 90;
			this.panelControl.TabIndex = 0;
			this.panelControl.Text = "Aufgabeneditor";
			// 
			// expandExersice
			// 
			this.expandExersice.CanvasColor = System.Drawing.SystemColors.Control;
			this.expandExersice.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
			this.expandExersice.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.expandExersice.Controls.Add(this.spgExercise);
			this.expandExersice.Controls.Add(this.barExersice);
			this.expandExersice.DisabledBackColor = System.Drawing.Color.Empty;
			this.expandExersice.Dock = System.Windows.Forms.DockStyle.Right;
			this.expandExersice.ExpandButtonAlignment = DevComponents.DotNetBar.eTitleButtonAlignment.Left;
			this.expandExersice.ExpandOnTitleClick = true;
			this.expandExersice.HideControlsWhenCollapsed = true;
			this.expandExersice.Location = new System.Drawing.Point(932, 0);
			this.expandExersice.MaximumSize = new System.Drawing.Size(500, 0);
			this.expandExersice.Name = "expandExersice";
			this.expandExersice.Size = new System.Drawing.Size(303, 706);
			this.expandExersice.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.expandExersice.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.expandExersice.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.expandExersice.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.expandExersice.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.expandExersice.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.expandExersice.Style.GradientAngle = 90;
			this.expandExersice.TabIndex = 5;
			this.expandExersice.TitleHeight = 35;
			this.expandExersice.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
			this.expandExersice.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.expandExersice.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.expandExersice.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
			this.expandExersice.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.expandExersice.TitleStyle.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.expandExersice.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.expandExersice.TitleStyle.GradientAngle = 90;
			this.expandExersice.TitleText = "Aufgabe";
			// 
			// spgExercise
			// 
			this.spgExercise.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.spgExercise.Dock = System.Windows.Forms.DockStyle.Fill;
			this.spgExercise.Location = new System.Drawing.Point(0, 64);
			this.spgExercise.Name = "spgExercise";
			this.spgExercise.Size = new System.Drawing.Size(303, 642);
			this.spgExercise.TabIndex = 4;
			this.spgExercise.Text = "propertyGrid1";
			this.spgExercise.PropertySelected += new VisualHint.SmartPropertyGrid.PropertyGrid.PropertySelectedEventHandler(this.spgExercise_PropertySelected);
			// 
			// barExersice
			// 
			this.barExersice.AccessibleDescription = "DotNetBar Bar (barExercise)";
			this.barExersice.AccessibleName = "DotNetBar Bar";
			this.barExersice.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
			this.barExersice.AntiAlias = true;
			this.barExersice.Dock = System.Windows.Forms.DockStyle.Top;
			this.barExersice.DockSide = DevComponents.DotNetBar.eDockSide.Top;
			this.barExersice.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.barExersice.IsMaximized = false;
			this.barExersice.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.btnVariable,
			this.btnRefreshGrid});
			this.barExersice.Location = new System.Drawing.Point(0, 35);
			this.barExersice.Name = "barExersice";
			this.barExersice.PaddingBottom = 3;
			this.barExersice.PaddingLeft = 3;
			this.barExersice.PaddingRight = 3;
			this.barExersice.PaddingTop = 3;
			this.barExersice.Size = new System.Drawing.Size(303, 29);
			this.barExersice.Stretch = true;
			this.barExersice.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.barExersice.TabIndex = 5;
			this.barExersice.TabStop = false;
			// 
			// btnVariable
			// 
			this.btnVariable.Name = "btnVariable";
			this.btnVariable.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.btnCreateVariable,
			this.btnImportVariable,
			this.btnExportVariable,
			this.btnDuplicateVariable,
			this.btnCopyVariableProperty,
			this.btnPasteVariableProperty});
			this.btnVariable.Text = "Variable";
			// 
			// btnCreateVariable
			// 
			this.btnCreateVariable.Image = ((System.Drawing.Image)(resources.GetObject("btnCreateVariable.Image")));
			this.btnCreateVariable.Name = "btnCreateVariable";
			this.btnCreateVariable.Text = "Erstellen";
			this.btnCreateVariable.Click += new System.EventHandler(this.buttonsPropertyGrid_Click);
			// 
			// btnImportVariable
			// 
			this.btnImportVariable.Image = ((System.Drawing.Image)(resources.GetObject("btnImportVariable.Image")));
			this.btnImportVariable.Name = "btnImportVariable";
			this.btnImportVariable.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.labelItem1,
			this.buttonItem1});
			this.btnImportVariable.Text = "Importieren";
			this.btnImportVariable.Click += new System.EventHandler(this.buttonsPropertyGrid_Click);
			// 
			// labelItem1
			// 
			this.labelItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
			this.labelItem1.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.labelItem1.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.labelItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
			this.labelItem1.Name = "labelItem1";
			this.labelItem1.PaddingBottom = 1;
			this.labelItem1.PaddingLeft = 10;
			this.labelItem1.PaddingTop = 1;
			this.labelItem1.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
			this.labelItem1.Text = "Konstanten";
			// 
			// buttonItem1
			// 
			this.buttonItem1.Name = "buttonItem1";
			this.buttonItem1.Text = "Erdbeschleunigung (9,81m/s2)";
			// 
			// btnExportVariable
			// 
			this.btnExportVariable.Image = ((System.Drawing.Image)(resources.GetObject("btnExportVariable.Image")));
			this.btnExportVariable.Name = "btnExportVariable";
			this.btnExportVariable.Text = "Exportieren";
			this.btnExportVariable.Click += new System.EventHandler(this.buttonsPropertyGrid_Click);
			// 
			// btnDuplicateVariable
			// 
			this.btnDuplicateVariable.BeginGroup = true;
			this.btnDuplicateVariable.Name = "btnDuplicateVariable";
			this.btnDuplicateVariable.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F12);
			this.btnDuplicateVariable.Text = "Duplizieren";
			this.btnDuplicateVariable.Click += new System.EventHandler(this.buttonsPropertyGrid_Click);
			// 
			// btnCopyVariableProperty
			// 
			this.btnCopyVariableProperty.BeginGroup = true;
			this.btnCopyVariableProperty.Image = ((System.Drawing.Image)(resources.GetObject("btnCopyVariableProperty.Image")));
			this.btnCopyVariableProperty.Name = "btnCopyVariableProperty";
			this.btnCopyVariableProperty.Text = "Eigenschaften kopieren";
			this.btnCopyVariableProperty.Tooltip = "Alle Eigenschaften der Variable in die Zwischenablage kopieren";
			this.btnCopyVariableProperty.Click += new System.EventHandler(this.buttonsPropertyGrid_Click);
			// 
			// btnPasteVariableProperty
			// 
			this.btnPasteVariableProperty.Enabled = false;
			this.btnPasteVariableProperty.Name = "btnPasteVariableProperty";
			this.btnPasteVariableProperty.Text = "Eigenschaften übertragen";
			this.btnPasteVariableProperty.Tooltip = "Eigenschaften aus der Zwischenablage auf die Variable übertragen";
			this.btnPasteVariableProperty.Click += new System.EventHandler(this.buttonsPropertyGrid_Click);
			// 
			// btnRefreshGrid
			// 
			this.btnRefreshGrid.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			this.btnRefreshGrid.Name = "btnRefreshGrid";
			this.btnRefreshGrid.Text = "Refresh";
			// 
			// splitterExercise
			// 
			this.splitterExercise.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(108)))), ((int)(((byte)(122)))));
			this.splitterExercise.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.splitterExercise.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.splitterExercise.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitterExercise.ExpandableControl = this.expandExersice;
			this.splitterExercise.ExpandActionClick = false;
			this.splitterExercise.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(108)))), ((int)(((byte)(122)))));
			this.splitterExercise.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.splitterExercise.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(57)))), ((int)(((byte)(120)))));
			this.splitterExercise.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.splitterExercise.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(57)))), ((int)(((byte)(120)))));
			this.splitterExercise.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.splitterExercise.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
			this.splitterExercise.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.splitterExercise.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(200)))), ((int)(((byte)(103)))));
			this.splitterExercise.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(226)))), ((int)(((byte)(135)))));
			this.splitterExercise.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.splitterExercise.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.splitterExercise.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(108)))), ((int)(((byte)(122)))));
			this.splitterExercise.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.splitterExercise.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(57)))), ((int)(((byte)(120)))));
			this.splitterExercise.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.splitterExercise.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(108)))), ((int)(((byte)(122)))));
			this.splitterExercise.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.splitterExercise.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
			this.splitterExercise.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.splitterExercise.Location = new System.Drawing.Point(925, 0);
			this.splitterExercise.MinSize = 200;
			this.splitterExercise.Name = "splitterExercise";
			this.splitterExercise.Size = new System.Drawing.Size(7, 706);
			this.splitterExercise.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
			this.splitterExercise.TabIndex = 9;
			this.splitterExercise.TabStop = false;
			// 
			// expandEquation
			// 
			this.expandEquation.CanvasColor = System.Drawing.SystemColors.Control;
			this.expandEquation.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.TopToBottom;
			this.expandEquation.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.expandEquation.Controls.Add(this.barContextEquationText);
			this.expandEquation.Controls.Add(this.barContextEquationResult);
			this.expandEquation.Controls.Add(this.gridEquations);
			this.expandEquation.Controls.Add(this.barMainEquation);
			this.expandEquation.DisabledBackColor = System.Drawing.Color.Empty;
			this.expandEquation.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.expandEquation.ExpandOnTitleClick = true;
			this.expandEquation.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.expandEquation.HideControlsWhenCollapsed = true;
			this.expandEquation.Location = new System.Drawing.Point(0, 510);
			this.expandEquation.MaximumSize = new System.Drawing.Size(0, 800);
			this.expandEquation.Name = "expandEquation";
			this.expandEquation.Size = new System.Drawing.Size(925, 196);
			this.expandEquation.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.expandEquation.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.expandEquation.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.expandEquation.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.expandEquation.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.expandEquation.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.expandEquation.Style.GradientAngle = 90;
			this.expandEquation.TabIndex = 10;
			this.expandEquation.TitleHeight = 35;
			this.expandEquation.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
			this.expandEquation.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.expandEquation.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.expandEquation.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
			this.expandEquation.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.expandEquation.TitleStyle.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.expandEquation.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.expandEquation.TitleStyle.GradientAngle = 90;
			this.expandEquation.TitleText = "Editor für Gleichungen";
			// 
			// barContextEquationText
			// 
			this.barContextEquationText.AntiAlias = true;
			this.barContextEquationText.DockSide = DevComponents.DotNetBar.eDockSide.Document;
			this.barContextEquationText.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.barContextEquationText.IsMaximized = false;
			this.barContextEquationText.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.btnContextEquationGridVariables});
			this.barContextEquationText.Location = new System.Drawing.Point(3, 72);
			this.barContextEquationText.Name = "barContextEquationText";
			this.barContextEquationText.Size = new System.Drawing.Size(121, 25);
			this.barContextEquationText.Stretch = true;
			this.barContextEquationText.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.barContextEquationText.TabIndex = 7;
			this.barContextEquationText.TabStop = false;
			this.barContextEquationText.Text = "contextMenuBar1";
			// 
			// btnContextEquationGridVariables
			// 
			this.btnContextEquationGridVariables.AutoExpandOnClick = true;
			this.btnContextEquationGridVariables.Name = "btnContextEquationGridVariables";
			this.btnContextEquationGridVariables.Text = "DummyText";
			// 
			// barContextEquationResult
			// 
			this.barContextEquationResult.AntiAlias = true;
			this.barContextEquationResult.DockSide = DevComponents.DotNetBar.eDockSide.Document;
			this.barContextEquationResult.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.barContextEquationResult.IsMaximized = false;
			this.barContextEquationResult.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.btnContextEquationGridResults});
			this.barContextEquationResult.Location = new System.Drawing.Point(3, 103);
			this.barContextEquationResult.Name = "barContextEquationResult";
			this.barContextEquationResult.Size = new System.Drawing.Size(121, 25);
			this.barContextEquationResult.Stretch = true;
			this.barContextEquationResult.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.barContextEquationResult.TabIndex = 6;
			this.barContextEquationResult.TabStop = false;
			this.barContextEquationResult.Text = "contextMenuBar1";
			// 
			// btnContextEquationGridResults
			// 
			this.btnContextEquationGridResults.AutoExpandOnClick = true;
			this.btnContextEquationGridResults.Name = "btnContextEquationGridResults";
			this.btnContextEquationGridResults.Text = "DummyResult";
			// 
			// gridEquations
			// 
			this.gridEquations.BackColor = System.Drawing.Color.White;
			this.gridEquations.DefaultVisualStyles.FooterStyles.Default.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
			this.gridEquations.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridEquations.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
			this.gridEquations.ForeColor = System.Drawing.Color.Black;
			this.gridEquations.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
			this.gridEquations.Location = new System.Drawing.Point(0, 64);
			this.gridEquations.Name = "gridEquations";
			this.gridEquations.PrimaryGrid.AllowRowHeaderResize = true;
			this.gridEquations.PrimaryGrid.AllowRowResize = true;
			this.gridEquations.PrimaryGrid.Caption.Text = "";
			this.gridEquations.PrimaryGrid.Caption.Visible = false;
			this.gridEquations.PrimaryGrid.DefaultRowHeight = 0;
			background1.Color1 = System.Drawing.Color.AliceBlue;
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background1;
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
			padding1.Right = 6;
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.ImagePadding = padding1;
			padding2.Bottom = 6;
			padding2.Left = 6;
			padding2.Right = 6;
			padding2.Top = 6;
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Margin = padding2;
			background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.CaptionStyles.SelectedMouseOver.Background = background2;
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.ImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.TopLeft;
			padding3.Bottom = 4;
			padding3.Left = 4;
			padding3.Right = 4;
			padding3.Top = 4;
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Margin = padding3;
			background3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.FooterStyles.SelectedMouseOver.Background = background3;
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.ImageOverlay = DevComponents.DotNetBar.SuperGrid.Style.ImageOverlay.None;
			padding4.Right = 4;
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.ImagePadding = padding4;
			padding5.Bottom = 4;
			padding5.Left = 4;
			padding5.Right = 4;
			padding5.Top = 4;
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.Margin = padding5;
			background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.HeaderStyles.SelectedMouseOver.Background = background4;
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("Lucida Handwriting", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
			padding6.Right = 6;
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.ImagePadding = padding6;
			padding7.Bottom = 4;
			padding7.Left = 4;
			padding7.Right = 4;
			padding7.Top = 4;
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Margin = padding7;
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Navy;
			background5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.gridEquations.PrimaryGrid.DefaultVisualStyles.TitleStyles.SelectedMouseOver.Background = background5;
			this.gridEquations.PrimaryGrid.Footer.Text = "(Footer)<div align=\"vcenter\">Check with your Supervisor if you have <b>ANY</b> questions.</div>";
			this.gridEquations.PrimaryGrid.Footer.Visible = false;
			this.gridEquations.PrimaryGrid.FrozenColumnCount = 1;
			this.gridEquations.PrimaryGrid.Header.Text = "(Header) <div align=\"vcenter\">Make sure operator is a <b><font color=\"#ED1C24\">SAFE DISTANCE</font> </b>away from the machine power panel before starting machine.</div>";
			this.gridEquations.PrimaryGrid.Header.Visible = false;
			this.gridEquations.PrimaryGrid.ImmediateResize = true;
			this.gridEquations.PrimaryGrid.MultiSelect = false;
			this.gridEquations.PrimaryGrid.RowDragBehavior = DevComponents.DotNetBar.SuperGrid.RowDragBehavior.GroupMove;
			this.gridEquations.PrimaryGrid.ShowRowGridIndex = true;
			this.gridEquations.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.Never;
			this.gridEquations.PrimaryGrid.Title.Text = "(Title)<div align=\"vcenter\">Check operators manual for suggested maintanance intervals</div>";
			this.gridEquations.PrimaryGrid.Title.Visible = false;
			this.gridEquations.Size = new System.Drawing.Size(925, 132);
			this.gridEquations.TabIndex = 5;
			this.gridEquations.RowMoved += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowMovedEventArgs>(this.gridEquations_RowMoved);
			this.gridEquations.RowMoving += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowMovingEventArgs>(this.gridEquations_RowMoving);
			this.gridEquations.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridEquations_KeyDown);
			// 
			// barMainEquation
			// 
			this.barMainEquation.AccessibleDescription = "DotNetBar Bar (barEquation)";
			this.barMainEquation.AccessibleName = "DotNetBar Bar";
			this.barMainEquation.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
			this.barMainEquation.AntiAlias = true;
			this.barMainEquation.BarType = DevComponents.DotNetBar.eBarType.MenuBar;
			this.barMainEquation.Dock = System.Windows.Forms.DockStyle.Top;
			this.barMainEquation.DockSide = DevComponents.DotNetBar.eDockSide.Document;
			this.barMainEquation.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barMainEquation.IsMaximized = false;
			this.barMainEquation.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.btnInsertEquationGridVariables,
			this.btnInsertEquationGridFunctions,
			this.btnOptimzeEquation,
			this.btnDelete,
			this.btnCalcEquationsGrid});
			this.barMainEquation.Location = new System.Drawing.Point(0, 35);
			this.barMainEquation.Name = "barMainEquation";
			this.barMainEquation.PaddingBottom = 3;
			this.barMainEquation.PaddingLeft = 3;
			this.barMainEquation.PaddingRight = 3;
			this.barMainEquation.PaddingTop = 3;
			this.barMainEquation.Size = new System.Drawing.Size(925, 29);
			this.barMainEquation.Stretch = true;
			this.barMainEquation.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.barMainEquation.TabIndex = 4;
			this.barMainEquation.TabStop = false;
			this.barMainEquation.Tag = "S:\\TOOLS.ENTWICKLER.Icons\\Buy\\IconsGlyfz\\Set1-3 Rework1-2\\Set 1\\24x24\\PNG";
			// 
			// btnInsertEquationGridVariables
			// 
			this.btnInsertEquationGridVariables.Enabled = false;
			this.btnInsertEquationGridVariables.Name = "btnInsertEquationGridVariables";
			this.btnInsertEquationGridVariables.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem4});
			this.btnInsertEquationGridVariables.Text = "Variablen";
			this.btnInsertEquationGridVariables.Tooltip = "Variablen an der aktuellen Stelle der Gleichung einfügen";
			// 
			// buttonItem4
			// 
			this.buttonItem4.Name = "buttonItem4";
			this.buttonItem4.Text = "buttonItem4";
			// 
			// btnInsertEquationGridFunctions
			// 
			this.btnInsertEquationGridFunctions.BeginGroup = true;
			this.btnInsertEquationGridFunctions.Enabled = false;
			this.btnInsertEquationGridFunctions.Name = "btnInsertEquationGridFunctions";
			this.btnInsertEquationGridFunctions.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.buttonItem3});
			this.btnInsertEquationGridFunctions.Text = "Funktionen";
			this.btnInsertEquationGridFunctions.Tooltip = "Funktion an der aktuellen Stelle der Gleichung einfügen";
			// 
			// buttonItem3
			// 
			this.buttonItem3.Name = "buttonItem3";
			this.buttonItem3.Text = "buttonItem3";
			// 
			// btnOptimzeEquation
			// 
			this.btnOptimzeEquation.BeginGroup = true;
			this.btnOptimzeEquation.Name = "btnOptimzeEquation";
			this.btnOptimzeEquation.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.btnOptimzeEquationSelected,
			this.btnOptimzeEquationAll});
			this.btnOptimzeEquation.Text = "Optimieren";
			this.btnOptimzeEquation.Tooltip = "Ermittelt den möglichen Werte der Ergebnisvariablen";
			// 
			// btnOptimzeEquationSelected
			// 
			this.btnOptimzeEquationSelected.Name = "btnOptimzeEquationSelected";
			this.btnOptimzeEquationSelected.Text = "Ausgewählte Gleichung";
			this.btnOptimzeEquationSelected.Click += new System.EventHandler(this.buttonsEquation_Click);
			// 
			// btnOptimzeEquationAll
			// 
			this.btnOptimzeEquationAll.Name = "btnOptimzeEquationAll";
			this.btnOptimzeEquationAll.Text = "Alle Gleichungen";
			this.btnOptimzeEquationAll.Tooltip = "Damit wird der Wertebereich ermittelt und die erforderlichen Inkremente sowie eine sinnvolle Anzahl von Berechnungsversuchen";
			this.btnOptimzeEquationAll.Click += new System.EventHandler(this.buttonsEquation_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.btnDeleteEquationSelected,
			this.btnDeleteEquationAll});
			this.btnDelete.Text = "Löschen";
			// 
			// btnDeleteEquationSelected
			// 
			this.btnDeleteEquationSelected.Name = "btnDeleteEquationSelected";
			this.btnDeleteEquationSelected.Text = "Ausgewählte Gleichung";
			this.btnDeleteEquationSelected.Click += new System.EventHandler(this.buttonsEquation_Click);
			// 
			// btnDeleteEquationAll
			// 
			this.btnDeleteEquationAll.Name = "btnDeleteEquationAll";
			this.btnDeleteEquationAll.Text = "Alle Gleichungen";
			this.btnDeleteEquationAll.Click += new System.EventHandler(this.buttonsEquation_Click);
			// 
			// btnCalcEquationsGrid
			// 
			this.btnCalcEquationsGrid.BeginGroup = true;
			this.btnCalcEquationsGrid.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnCalcEquationsGrid.Image = ((System.Drawing.Image)(resources.GetObject("btnCalcEquationsGrid.Image")));
			this.btnCalcEquationsGrid.Name = "btnCalcEquationsGrid";
			this.btnCalcEquationsGrid.Text = "Berechnen";
			this.btnCalcEquationsGrid.Click += new System.EventHandler(this.buttonsEquation_Click);
			// 
			// splitterEquation
			// 
			this.splitterEquation.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(108)))), ((int)(((byte)(122)))));
			this.splitterEquation.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.splitterEquation.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.splitterEquation.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitterEquation.ExpandActionClick = false;
			this.splitterEquation.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(108)))), ((int)(((byte)(122)))));
			this.splitterEquation.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.splitterEquation.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(57)))), ((int)(((byte)(120)))));
			this.splitterEquation.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.splitterEquation.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(57)))), ((int)(((byte)(120)))));
			this.splitterEquation.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.splitterEquation.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
			this.splitterEquation.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.splitterEquation.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(200)))), ((int)(((byte)(103)))));
			this.splitterEquation.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(226)))), ((int)(((byte)(135)))));
			this.splitterEquation.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.splitterEquation.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.splitterEquation.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(108)))), ((int)(((byte)(122)))));
			this.splitterEquation.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.splitterEquation.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(57)))), ((int)(((byte)(120)))));
			this.splitterEquation.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.splitterEquation.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(108)))), ((int)(((byte)(122)))));
			this.splitterEquation.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.splitterEquation.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
			this.splitterEquation.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.splitterEquation.Location = new System.Drawing.Point(0, 503);
			this.splitterEquation.MinSize = 150;
			this.splitterEquation.Name = "splitterEquation";
			this.splitterEquation.Size = new System.Drawing.Size(925, 7);
			this.splitterEquation.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
			this.splitterEquation.TabIndex = 14;
			this.splitterEquation.TabStop = false;
			// 
			// tabsEditors
			// 
			this.tabsEditors.CloseButtonOnTabsAlwaysDisplayed = false;
			// 
			// 
			// 
			// 
			// 
			// 
			this.tabsEditors.ControlBox.CloseBox.Name = "";
			// 
			// 
			// 
			this.tabsEditors.ControlBox.MenuBox.Name = "";
			this.tabsEditors.ControlBox.Name = "";
			this.tabsEditors.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.tabsEditors.ControlBox.MenuBox,
			this.tabsEditors.ControlBox.CloseBox});
			this.tabsEditors.ControlBox.Visible = false;
			this.tabsEditors.Controls.Add(this.superTabControlPanel1);
			this.tabsEditors.Controls.Add(this.superTabControlPanel2);
			this.tabsEditors.Controls.Add(this.superTabControlPanel3);
			this.tabsEditors.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabsEditors.Location = new System.Drawing.Point(0, 36);
			this.tabsEditors.Name = "tabsEditors";
			this.tabsEditors.ReorderTabsEnabled = true;
			this.tabsEditors.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabsEditors.SelectedTabIndex = 0;
			this.tabsEditors.Size = new System.Drawing.Size(925, 467);
			this.tabsEditors.TabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabsEditors.TabHorizontalSpacing = 3;
			this.tabsEditors.TabIndex = 15;
			this.tabsEditors.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.tabExercise,
			this.tabSolution,
			this.tabNote});
			this.tabsEditors.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
			this.tabsEditors.TabVerticalSpacing = 3;
			this.tabsEditors.Tag = "S:\\TOOLS.ENTWICKLER.Icons\\Buy\\IconsGlyfz\\Set1-3 Rework1-2\\Set 1\\24x24\\PNG";
			// 
			// superTabControlPanel1
			// 
			this.superTabControlPanel1.Controls.Add(this.editorExercise);
			this.superTabControlPanel1.Controls.Add(this.rulerVertical);
			this.superTabControlPanel1.Controls.Add(this.rulerHorizontal);
			this.superTabControlPanel1.Controls.Add(this.statusBar);
			this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel1.Location = new System.Drawing.Point(0, 36);
			this.superTabControlPanel1.Name = "superTabControlPanel1";
			this.superTabControlPanel1.Size = new System.Drawing.Size(925, 431);
			this.superTabControlPanel1.TabIndex = 1;
			this.superTabControlPanel1.TabItem = this.tabExercise;
			// 
			// editorExercise
			// 
			this.editorExercise.Dock = System.Windows.Forms.DockStyle.Fill;
			this.editorExercise.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.editorExercise.HideSelection = false;
			this.editorExercise.Location = new System.Drawing.Point(25, 25);
			this.editorExercise.Name = "editorExercise";
			this.editorExercise.RulerBar = this.rulerHorizontal;
			this.editorExercise.Size = new System.Drawing.Size(900, 384);
			this.editorExercise.StatusBar = this.statusBar;
			this.editorExercise.TabIndex = 0;
			this.editorExercise.UserNames = null;
			this.editorExercise.VerticalRulerBar = this.rulerVertical;
			// 
			// rulerHorizontal
			// 
			this.rulerHorizontal.Dock = System.Windows.Forms.DockStyle.Top;
			this.rulerHorizontal.Location = new System.Drawing.Point(0, 0);
			this.rulerHorizontal.Name = "rulerHorizontal";
			this.rulerHorizontal.Size = new System.Drawing.Size(925, 25);
			this.rulerHorizontal.TabIndex = 3;
			this.rulerHorizontal.Text = "rulerBar2";
			// 
			// statusBar
			// 
			this.statusBar.BackColor = System.Drawing.SystemColors.Control;
			this.statusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.statusBar.Location = new System.Drawing.Point(0, 409);
			this.statusBar.Name = "statusBar";
			this.statusBar.Size = new System.Drawing.Size(925, 22);
			this.statusBar.TabIndex = 1;
			// 
			// rulerVertical
			// 
			this.rulerVertical.Alignment = TXTextControl.RulerBarAlignment.Left;
			this.rulerVertical.Dock = System.Windows.Forms.DockStyle.Left;
			this.rulerVertical.Location = new System.Drawing.Point(0, 25);
			this.rulerVertical.Name = "rulerVertical";
			this.rulerVertical.Size = new System.Drawing.Size(25, 384);
			this.rulerVertical.TabIndex = 2;
			this.rulerVertical.Text = "rulerBar1";
			// 
			// tabExercise
			// 
			this.tabExercise.AttachedControl = this.superTabControlPanel1;
			this.tabExercise.GlobalItem = false;
			this.tabExercise.Image = ((System.Drawing.Image)(resources.GetObject("tabExercise.Image")));
			this.tabExercise.ImagePadding.Bottom = 1;
			this.tabExercise.Name = "tabExercise";
			this.tabExercise.Text = "Aufgabe";
			// 
			// superTabControlPanel2
			// 
			this.superTabControlPanel2.Controls.Add(this.editorSolution);
			this.superTabControlPanel2.Controls.Add(this.rulerBar3);
			this.superTabControlPanel2.Controls.Add(this.rulerBar4);
			this.superTabControlPanel2.Controls.Add(this.statusBar2);
			this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel2.Location = new System.Drawing.Point(0, 36);
			this.superTabControlPanel2.Name = "superTabControlPanel2";
			this.superTabControlPanel2.Size = new System.Drawing.Size(925, 431);
			this.superTabControlPanel2.TabIndex = 0;
			this.superTabControlPanel2.TabItem = this.tabSolution;
			// 
			// editorSolution
			// 
			this.editorSolution.Dock = System.Windows.Forms.DockStyle.Fill;
			this.editorSolution.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.editorSolution.HideSelection = false;
			this.editorSolution.Location = new System.Drawing.Point(25, 25);
			this.editorSolution.Name = "editorSolution";
			this.editorSolution.RulerBar = this.rulerBar4;
			this.editorSolution.Size = new System.Drawing.Size(900, 384);
			this.editorSolution.StatusBar = this.statusBar2;
			this.editorSolution.TabIndex = 1;
			this.editorSolution.UserNames = null;
			this.editorSolution.VerticalRulerBar = this.rulerBar3;
			// 
			// rulerBar4
			// 
			this.rulerBar4.Dock = System.Windows.Forms.DockStyle.Top;
			this.rulerBar4.Location = new System.Drawing.Point(0, 0);
			this.rulerBar4.Name = "rulerBar4";
			this.rulerBar4.Size = new System.Drawing.Size(925, 25);
			this.rulerBar4.TabIndex = 4;
			this.rulerBar4.Text = "rulerBar4";
			// 
			// statusBar2
			// 
			this.statusBar2.BackColor = System.Drawing.SystemColors.Control;
			this.statusBar2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.statusBar2.Location = new System.Drawing.Point(0, 409);
			this.statusBar2.Name = "statusBar2";
			this.statusBar2.Size = new System.Drawing.Size(925, 22);
			this.statusBar2.TabIndex = 2;
			// 
			// rulerBar3
			// 
			this.rulerBar3.Alignment = TXTextControl.RulerBarAlignment.Left;
			this.rulerBar3.Dock = System.Windows.Forms.DockStyle.Left;
			this.rulerBar3.Location = new System.Drawing.Point(0, 25);
			this.rulerBar3.Name = "rulerBar3";
			this.rulerBar3.Size = new System.Drawing.Size(25, 384);
			this.rulerBar3.TabIndex = 3;
			this.rulerBar3.Text = "rulerBar3";
			// 
			// tabSolution
			// 
			this.tabSolution.AttachedControl = this.superTabControlPanel2;
			this.tabSolution.GlobalItem = false;
			this.tabSolution.Image = ((System.Drawing.Image)(resources.GetObject("tabSolution.Image")));
			this.tabSolution.ImagePadding.Bottom = 1;
			this.tabSolution.Name = "tabSolution";
			this.tabSolution.Text = "Lösung";
			// 
			// superTabControlPanel3
			// 
			this.superTabControlPanel3.Controls.Add(this.editorNote);
			this.superTabControlPanel3.Controls.Add(this.rulerBar5);
			this.superTabControlPanel3.Controls.Add(this.rulerBar6);
			this.superTabControlPanel3.Controls.Add(this.statusBar3);
			this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel3.Location = new System.Drawing.Point(0, 36);
			this.superTabControlPanel3.Name = "superTabControlPanel3";
			this.superTabControlPanel3.Size = new System.Drawing.Size(925, 401);
			this.superTabControlPanel3.TabIndex = 0;
			this.superTabControlPanel3.TabItem = this.tabNote;
			// 
			// editorNote
			// 
			this.editorNote.Dock = System.Windows.Forms.DockStyle.Fill;
			this.editorNote.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.editorNote.HideSelection = false;
			this.editorNote.Location = new System.Drawing.Point(25, 25);
			this.editorNote.Name = "editorNote";
			this.editorNote.RulerBar = this.rulerBar6;
			this.editorNote.Size = new System.Drawing.Size(900, 354);
			this.editorNote.StatusBar = this.statusBar3;
			this.editorNote.TabIndex = 1;
			this.editorNote.UserNames = null;
			this.editorNote.VerticalRulerBar = this.rulerBar5;
			// 
			// rulerBar6
			// 
			this.rulerBar6.Dock = System.Windows.Forms.DockStyle.Top;
			this.rulerBar6.Location = new System.Drawing.Point(0, 0);
			this.rulerBar6.Name = "rulerBar6";
			this.rulerBar6.Size = new System.Drawing.Size(925, 25);
			this.rulerBar6.TabIndex = 4;
			this.rulerBar6.Text = "rulerBar6";
			// 
			// statusBar3
			// 
			this.statusBar3.BackColor = System.Drawing.SystemColors.Control;
			this.statusBar3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.statusBar3.Location = new System.Drawing.Point(0, 379);
			this.statusBar3.Name = "statusBar3";
			this.statusBar3.Size = new System.Drawing.Size(925, 22);
			this.statusBar3.TabIndex = 2;
			// 
			// rulerBar5
			// 
			this.rulerBar5.Alignment = TXTextControl.RulerBarAlignment.Left;
			this.rulerBar5.Dock = System.Windows.Forms.DockStyle.Left;
			this.rulerBar5.Location = new System.Drawing.Point(0, 25);
			this.rulerBar5.Name = "rulerBar5";
			this.rulerBar5.Size = new System.Drawing.Size(25, 354);
			this.rulerBar5.TabIndex = 3;
			this.rulerBar5.Text = "rulerBar5";
			// 
			// tabNote
			// 
			this.tabNote.AttachedControl = this.superTabControlPanel3;
			this.tabNote.GlobalItem = false;
			this.tabNote.Image = ((System.Drawing.Image)(resources.GetObject("tabNote.Image")));
			this.tabNote.ImagePadding.Bottom = 1;
			this.tabNote.Name = "tabNote";
			this.tabNote.Text = "Notizen";
			// 
			// ExerciseContextControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabsEditors);
			this.Controls.Add(this.splitterEquation);
			this.Controls.Add(this.expandEquation);
			this.Controls.Add(this.panelControl);
			this.Controls.Add(this.splitterExercise);
			this.Controls.Add(this.expandExersice);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ExerciseContextControl";
			this.Size = new System.Drawing.Size(1235, 706);
			this.expandExersice.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.spgExercise)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barExersice)).EndInit();
			this.expandEquation.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.barContextEquationText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barContextEquationResult)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barMainEquation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabsEditors)).EndInit();
			this.tabsEditors.ResumeLayout(false);
			this.superTabControlPanel1.ResumeLayout(false);
			this.superTabControlPanel2.ResumeLayout(false);
			this.superTabControlPanel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private DevComponents.DotNetBar.PanelEx panelControl;
		private DevComponents.DotNetBar.ExpandableSplitter splitterExercise;
		private DevComponents.DotNetBar.ExpandablePanel expandEquation;
		private DevComponents.DotNetBar.Bar barMainEquation;
		private DevComponents.DotNetBar.ExpandableSplitter splitterEquation;
		private DevComponents.DotNetBar.SuperTabControl tabsEditors;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
		private TXTextControl.TextControl editorExercise;
		private TXTextControl.RulerBar rulerHorizontal;
		private TXTextControl.StatusBar statusBar;
		private TXTextControl.RulerBar rulerVertical;
		private DevComponents.DotNetBar.SuperTabItem tabExercise;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
		private TXTextControl.TextControl editorNote;
		private TXTextControl.RulerBar rulerBar6;
		private TXTextControl.StatusBar statusBar3;
		private TXTextControl.RulerBar rulerBar5;
		private DevComponents.DotNetBar.SuperTabItem tabNote;
		private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
		private TXTextControl.TextControl editorSolution;
		private TXTextControl.RulerBar rulerBar4;
		private TXTextControl.StatusBar statusBar2;
		private TXTextControl.RulerBar rulerBar3;
		private DevComponents.DotNetBar.SuperTabItem tabSolution;
		private DevComponents.DotNetBar.Bar barExersice;
		private DevComponents.DotNetBar.ButtonItem btnVariable;
		private DevComponents.DotNetBar.ButtonItem btnCreateVariable;
		private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridEquations;
		private DevComponents.DotNetBar.ContextMenuBar barContextEquationResult;
		private DevComponents.DotNetBar.ButtonItem btnContextEquationGridResults;
		private DevComponents.DotNetBar.ButtonItem btnDelete;
		private DevComponents.DotNetBar.ButtonItem btnDeleteEquationSelected;
		private DevComponents.DotNetBar.ButtonItem btnDeleteEquationAll;
		private DevComponents.DotNetBar.ButtonItem btnOptimzeEquation;
		private DevComponents.DotNetBar.ContextMenuBar barContextEquationText;
		private DevComponents.DotNetBar.ButtonItem btnContextEquationGridVariables;
		private DevComponents.DotNetBar.ButtonItem btnDuplicateVariable;
		private DevComponents.DotNetBar.ButtonItem btnInsertEquationGridFunctions;
		private DevComponents.DotNetBar.ButtonItem btnCalcEquationsGrid;
		private DevComponents.DotNetBar.ButtonItem btnOptimzeEquationSelected;
		private DevComponents.DotNetBar.ButtonItem btnInsertEquationGridVariables;
		private DevComponents.DotNetBar.ButtonItem buttonItem4;
		private DevComponents.DotNetBar.ButtonItem buttonItem3;
		private DevComponents.DotNetBar.ButtonItem btnRefreshGrid;
		private DevComponents.DotNetBar.ButtonItem btnOptimzeEquationAll;
		private DevComponents.DotNetBar.ButtonItem btnCopyVariableProperty;
		private DevComponents.DotNetBar.ButtonItem btnPasteVariableProperty;
		private DevComponents.DotNetBar.ButtonItem btnImportVariable;
		private DevComponents.DotNetBar.ButtonItem buttonItem1;
		private DevComponents.DotNetBar.LabelItem labelItem1;
		internal DevComponents.DotNetBar.ButtonItem btnExportVariable;
		internal DevComponents.DotNetBar.ExpandablePanel expandExersice;
		internal VisualHint.SmartPropertyGrid.PropertyGrid spgExercise;
	}
}
