/*
 * Sets up the main form's menu buttons, status bar, project panel and editor, then resumes the
 * suspended layouts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using DevComponents.DotNetBar;

namespace TortaVo
{
	public partial class MainView : Office2007RibbonForm
	{ 
		#region Layout

		/// <summary>
		/// Buttons sharing an OptionGroup act as one exclusive choice, and the one marked Checked
		/// is preselected.
		/// </summary>
		private void InitializeComponentPart11()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));

			// btnMainSize1920x1080
			btnMainSize1920x1080.AutoCheckOnClick = true;
			btnMainSize1920x1080.Command = this.cmdMain;
			btnMainSize1920x1080.Name = "btnMainSize1920x1080";
			btnMainSize1920x1080.OptionGroup = "MainSize";
			btnMainSize1920x1080.Text = "1920 x 1080";

			// btnMainStyle
			btnMainStyle.AutoExpandOnClick = true;
			btnMainStyle.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			btnMainStyle.Name = "btnMainStyle";
			btnMainStyle.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																					btnMainStyleOffice2016,
																					btnMainStyleOffice2013,
																					btnMainStyleOffice2010blue,
																					btnMainStyleOffice2010silver,
																					btnMainStyleOffice2010black,
																					btnMainStyleWindows7,
																					btnMainStyleVisualStudioLight,
																					btnMainStyleVisualStudioDark});
			btnMainStyle.Text = "Style";
			btnMainStyle.Visible = false;

			// btnMainStyleOffice2016
			btnMainStyleOffice2016.AutoCheckOnClick = true;
			btnMainStyleOffice2016.Checked = true;
			btnMainStyleOffice2016.Command = this.cmdMain;
			btnMainStyleOffice2016.Name = "btnMainStyleOffice2016";
			btnMainStyleOffice2016.OptionGroup = "MainStyle";
			btnMainStyleOffice2016.Text = "Office 2016";
			btnMainStyleOffice2016.Visible = false;

			// btnMainStyleOffice2013
			btnMainStyleOffice2013.AutoCheckOnClick = true;
			btnMainStyleOffice2013.Command = this.cmdMain;
			btnMainStyleOffice2013.Name = "btnMainStyleOffice2013";
			btnMainStyleOffice2013.OptionGroup = "MainStyle";
			btnMainStyleOffice2013.Text = "Office 2013";
			btnMainStyleOffice2013.Visible = false;

			// btnMainStyleOffice2010blue
			btnMainStyleOffice2010blue.AutoCheckOnClick = true;
			btnMainStyleOffice2010blue.Command = this.cmdMain;
			btnMainStyleOffice2010blue.Name = "btnMainStyleOffice2010blue";
			btnMainStyleOffice2010blue.OptionGroup = "MainStyle";
			btnMainStyleOffice2010blue.Text = "Office 2010 blue";

			// btnMainStyleOffice2010silver
			btnMainStyleOffice2010silver.AutoCheckOnClick = true;
			btnMainStyleOffice2010silver.Command = this.cmdMain;
			btnMainStyleOffice2010silver.Name = "btnMainStyleOffice2010silver";
			btnMainStyleOffice2010silver.OptionGroup = "MainStyle";
			btnMainStyleOffice2010silver.Text = "Office 2010 silver";

			// btnMainStyleOffice2010black
			btnMainStyleOffice2010black.AutoCheckOnClick = true;
			btnMainStyleOffice2010black.Command = this.cmdMain;
			btnMainStyleOffice2010black.Name = "btnMainStyleOffice2010black";
			btnMainStyleOffice2010black.OptionGroup = "MainStyle";
			btnMainStyleOffice2010black.Text = "Office 2010 black";
			btnMainStyleOffice2010black.Visible = false;

			// btnMainStyleWindows7
			btnMainStyleWindows7.AutoCheckOnClick = true;
			btnMainStyleWindows7.Command = this.cmdMain;
			btnMainStyleWindows7.Name = "btnMainStyleWindows7";
			btnMainStyleWindows7.OptionGroup = "MainStyle";
			btnMainStyleWindows7.Text = "Windows 7";

			// btnMainStyleVisualStudioLight
			btnMainStyleVisualStudioLight.AutoCheckOnClick = true;
			btnMainStyleVisualStudioLight.Command = this.cmdMain;
			btnMainStyleVisualStudioLight.Name = "btnMainStyleVisualStudioLight";
			btnMainStyleVisualStudioLight.OptionGroup = "MainStyle";
			btnMainStyleVisualStudioLight.Text = "Visual Studio light";
			btnMainStyleVisualStudioLight.Visible = false;

			// btnMainStyleVisualStudioDark
			btnMainStyleVisualStudioDark.AutoCheckOnClick = true;
			btnMainStyleVisualStudioDark.Command = this.cmdMain;
			btnMainStyleVisualStudioDark.Name = "btnMainStyleVisualStudioDark";
			btnMainStyleVisualStudioDark.OptionGroup = "MainStyle";
			btnMainStyleVisualStudioDark.Text = "Visual Studio dark";
			btnMainStyleVisualStudioDark.Visible = false;

			// btnMainProjectNew
			btnMainProjectNew.Command = this.cmdMain;
			btnMainProjectNew.Image = ((System.Drawing.Image)(resources.GetObject("btnMainProjectNew.Image")));
			btnMainProjectNew.Name = "btnMainProjectNew";
			btnMainProjectNew.Text = "buttonItem1";
			btnMainProjectNew.Tooltip = "Neues Projekt erstellen";

			// btnMainElementOpen
			btnMainElementOpen.Command = this.cmdMain;
			btnMainElementOpen.Image = ((System.Drawing.Image)(resources.GetObject("btnMainElementOpen.Image")));
			btnMainElementOpen.Name = "btnMainElementOpen";
			btnMainElementOpen.Text = "buttonItem1";
			btnMainElementOpen.Tooltip = "Projekt öffnen";

			// btnMainProjectSave
			btnMainProjectSave.Command = this.cmdMain;
			btnMainProjectSave.Image = ((System.Drawing.Image)(resources.GetObject("btnMainProjectSave.Image")));
			btnMainProjectSave.Name = "btnMainProjectSave";
			btnMainProjectSave.Text = "buttonItem1";
			btnMainProjectSave.Tooltip = "Projekt speichern";

			// btnMainProjectUndo
			btnMainProjectUndo.BeginGroup = true;
			btnMainProjectUndo.Command = this.cmdMain;
			btnMainProjectUndo.Image = ((System.Drawing.Image)(resources.GetObject("btnMainProjectUndo.Image")));
			btnMainProjectUndo.Name = "btnMainProjectUndo";
			btnMainProjectUndo.Text = "buttonItem1";

			// btnMainProjectRedo
			btnMainProjectRedo.Command = this.cmdMain;
			btnMainProjectRedo.Image = ((System.Drawing.Image)(resources.GetObject("btnMainProjectRedo.Image")));
			btnMainProjectRedo.Name = "btnMainProjectRedo";
			btnMainProjectRedo.Text = "buttonItem1";

			// qatCustomizeItem1
			qatCustomizeItem1.Name = "qatCustomizeItem1";

			// cmdTextEditor
			this.cmdTextEditor.Name = "cmdTextEditor";
			this.cmdTextEditor.Executed += new System.EventHandler(this.COMMANDS_Executed);

			// cboExersiceMatheGrundrechnen1
			cboExersiceMatheGrundrechnen1.Text = "Grundrechenarten 1";
			cboExersiceMatheGrundrechnen1.Value = resources.GetString("cboExersiceMatheGrundrechnen1.Value");

			// cboExersiceMatheZahlenrätsel1
			cboExersiceMatheZahlenrätsel1.Text = "Zahlenrätsel 1";
			cboExersiceMatheZahlenrätsel1.Value = resources.GetString("cboExersiceMatheZahlenrätsel1.Value");

			// cboExersiceMatheZahlenrätsel2
			cboExersiceMatheZahlenrätsel2.Text = "Zahlenrätsel 2";
			cboExersiceMatheZahlenrätsel2.Value = resources.GetString("cboExersiceMatheZahlenrätsel2.Value");

			// styleMain
			this.styleMain.ManagerStyle = DevComponents.DotNetBar.eStyle.Windows7Blue;
			this.styleMain.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
			// bar1
			this.bar1.AccessibleDescription = "DotNetBar Bar (bar1)";
			this.bar1.AccessibleName = "DotNetBar Bar";
			this.bar1.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
			this.bar1.AntiAlias = true;
			this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
			this.bar1.IsMaximized = false;
			this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
																				lblMainStatus,
																				lblInfo});
			this.bar1.Location = new System.Drawing.Point(5, 767);
			this.bar1.Name = "bar1";
			this.bar1.Size = new System.Drawing.Size(1374, 19);
			this.bar1.Stretch = true;
			this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
			this.bar1.TabIndex = 1;
			this.bar1.TabStop = false;
			this.bar1.Text = "bar1";
			// lblMainStatus
			this.lblMainStatus.Name = "lblMainStatus";
			this.lblMainStatus.Text = "Bereit";
			// lblInfo
			this.lblInfo.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Text = "(Developer)";
			this.lblInfo.TextAlignment = System.Drawing.StringAlignment.Far;
            // expandProject
            this.expandProject.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandProject.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.LeftToRight;
            this.expandProject.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.expandProject.Controls.Add(this.spgProject);
            this.expandProject.Controls.Add(this.barProject);
            this.expandProject.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandProject.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandProject.ExpandOnTitleClick = true;
            this.expandProject.HideControlsWhenCollapsed = true;
            this.expandProject.Location = new System.Drawing.Point(5, 161);
            this.expandProject.MaximumSize = new System.Drawing.Size(500, 0);
            this.expandProject.Name = "expandProject";
            this.expandProject.Size = new System.Drawing.Size(300, 606);
            this.expandProject.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandProject.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandProject.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandProject.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandProject.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandProject.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandProject.Style.GradientAngle = 90;
            this.expandProject.TabIndex = 2;
            this.expandProject.TitleHeight = 35;
            this.expandProject.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandProject.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandProject.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandProject.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandProject.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandProject.TitleStyle.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.expandProject.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandProject.TitleStyle.GradientAngle = 90;
            this.expandProject.TitleText = "Projektmanager";
            this.expandProject.Visible = false;
            this.expandProject.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.expandProject_ExpandedChanged);
            // spgProject
            this.spgProject.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.spgProject.CommentsHeight = 35;
            this.spgProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spgProject.Location = new System.Drawing.Point(0, 64);
            this.spgProject.Name = "spgProject";
            this.spgProject.Size = new System.Drawing.Size(300, 542);
            this.spgProject.TabIndex = 4;
            this.spgProject.Text = "propertyGrid1";
            // barProject
            this.barProject.AntiAlias = true;
            this.barProject.Dock = System.Windows.Forms.DockStyle.Top;
            this.barProject.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.barProject.DoubleClickBehavior = DevComponents.DotNetBar.eDoubleClickBarBehavior.Normal;
            this.barProject.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barProject.IsMaximized = false;
            this.barProject.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                                                                                      this.btnProjectRefreshOutput,
                                                                                      this.btnProject,
                                                                                      this.btnExercise,
                                                                                      this.btnProjectCalcFull});
            this.barProject.Location = new System.Drawing.Point(0, 35);
            this.barProject.Name = "barProject";
            this.barProject.PaddingBottom = 3;
            this.barProject.PaddingLeft = 3;
            this.barProject.PaddingRight = 3;
            this.barProject.PaddingTop = 3;
            this.barProject.Size = new System.Drawing.Size(300, 29);
            this.barProject.Stretch = true;
            this.barProject.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.barProject.TabIndex = 5;
            this.barProject.TabStop = false;
            this.barProject.Text = "Projectmanager";
            // btnProjectRefreshOutput
            this.btnProjectRefreshOutput.Command = this.cmdMainPropertyGrid;
            this.btnProjectRefreshOutput.Image = global::TortaVo.Properties.Resources.s016_Refresh;
            this.btnProjectRefreshOutput.Name = "btnProjectRefreshOutput";
            this.toolTip.SetSuperTooltip(this.btnProjectRefreshOutput, new DevComponents.DotNetBar.SuperTooltipInfo("Ausgabe des Projekts erneuern", "", "Gibt das Projekt mit den aktuellen Werten und Formatierungen neu aus. Nach dem Deak" +
                        "tivieren oder Aktivieren einer Aufgabe empfiehlt sich eine erneute Ausgabe des " +
                        "Projekts.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(280, 80)));
            // cmdMainPropertyGrid
            this.cmdMainPropertyGrid.Name = "cmdMainPropertyGrid";
            this.cmdMainPropertyGrid.Executed += new System.EventHandler(this.COMMANDS_Executed);
            // btnProject
            this.btnProject.BeginGroup = true;
            this.btnProject.Name = "btnProject";
            this.btnProject.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                                                                                         this.btnProjectExportToWorksheet,
                                                                                         this.btnWorksheetDelete,
                                                                                         this.btnProjectToHTML,
                                                                                         this.btnOutputProject});
            this.btnProject.Text = "Projekt";
            // btnProjectExportToWorksheet
            this.btnProjectExportToWorksheet.Command = cmdMainPropertyGrid;
            this.btnProjectExportToWorksheet.Image = ((System.Drawing.Image)(resources.GetObject("btnProjectExportToWorksheet.Image")));
            this.btnProjectExportToWorksheet.Name = "btnProjectExportToWorksheet";
            this.btnProjectExportToWorksheet.Text = "Aufgabenblatt erstellen";
            // btnWorksheetDelete
            this.btnWorksheetDelete.Command = cmdMainPropertyGrid;
            this.btnWorksheetDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnWorksheetDelete.Image")));
            this.btnWorksheetDelete.Name = "btnWorksheetDelete";
            this.btnWorksheetDelete.Tag = @"S:\TOOLS.ENTWICKLER.Icons\Buy\Office2007.PNG.AlphaBlended\16x16\s016_Delete.png";
            this.btnWorksheetDelete.Text = "Aufgabenblatt löschen";
            // btnProjectToHTML
            this.btnProjectToHTML.BeginGroup = true;
            this.btnProjectToHTML.Command = this.cmdMain;
            this.btnProjectToHTML.Image = ((System.Drawing.Image)(resources.GetObject("btnProjectToHTML.Image")));
            this.btnProjectToHTML.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnProjectToHTML.Name = "btnProjectToHTML";
            this.btnProjectToHTML.Tag = @"S:\TOOLS.ENTWICKLER.Icons\open_icon_library-standard-0.11\icons\png\32x32\mimetypes\crys" +
                @"tal-style\s032_text_html.png";
            this.btnProjectToHTML.Text = "In HTML ausgeben";
            this.btnProjectToHTML.Visible = false;
            // btnOutputProject
            this.btnOutputProject.BeginGroup = true;
            this.btnOutputProject.Name = "btnOutputProject";
            this.btnOutputProject.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                                                                                               this.labelItem10,
                                                                                               this.btnTemplateEmptySheet,
                                                                                               this.btnTemplateDefault12,
                                                                                               this.btnTemplateDefaultSerif12,
                                                                                               this.btnTemplateDefault16,
                                                                                               this.btnCreateNewTemplate});
            this.btnOutputProject.Tag = @"S:\TOOLS.ENTWICKLER.Icons\open_icon_library-standard-0.11\icons\png\16x16\actions\s016" +
                "_view_refresh_4.png";
            this.btnOutputProject.Text = "Ausgabe erneuern";
            // labelItem10
            this.labelItem10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem10.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem10.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem10.Name = "labelItem10";
            this.labelItem10.PaddingBottom = 3;
            this.labelItem10.PaddingLeft = 10;
            this.labelItem10.PaddingTop = 3;
            this.labelItem10.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem10.Text = "Verwendete Vorlage";
            // btnTemplateEmptySheet
            this.btnTemplateEmptySheet.AutoCheckOnClick = true;
            this.btnTemplateEmptySheet.Command = this.cmdMainPropertyGrid;
            this.btnTemplateEmptySheet.Name = "btnTemplateEmptySheet";
            this.btnTemplateEmptySheet.OptionGroup = "Template";
            this.btnTemplateEmptySheet.Text = "Vorlage (leeres Blatt)";
            // btnTemplateDefault12
            this.btnTemplateDefault12.AutoCheckOnClick = true;
            this.btnTemplateDefault12.Checked = true;
            this.btnTemplateDefault12.Command = this.cmdMainPropertyGrid;
            this.btnTemplateDefault12.Name = "btnTemplateDefault12";
            this.btnTemplateDefault12.OptionGroup = "Template";
            this.btnTemplateDefault12.Text = "Standardvorlage (12pt)";
            this.btnTemplateDefault12.Tooltip = "Mit Kopfbereich und Fusszeile";
            // btnTemplateDefaultSerif12
            this.btnTemplateDefaultSerif12.AutoCheckOnClick = true;
            this.btnTemplateDefaultSerif12.Command = this.cmdMainPropertyGrid;
            this.btnTemplateDefaultSerif12.Name = "btnTemplateDefaultSerif12";
            this.btnTemplateDefaultSerif12.OptionGroup = "Template";
            this.btnTemplateDefaultSerif12.Text = "Standardvorlage (12pt Serifen)";
            this.btnTemplateDefaultSerif12.Tooltip = "Mit Kopfbereich und Fusszeile";
            // btnTemplateDefault16
            this.btnTemplateDefault16.AutoCheckOnClick = true;
            this.btnTemplateDefault16.Command = cmdMainPropertyGrid;
            this.btnTemplateDefault16.Name = "btnTemplateDefault16";
            this.btnTemplateDefault16.OptionGroup = "Template";
            this.btnTemplateDefault16.Text = "Standardvorlage (16pt)";
            this.btnTemplateDefault16.Tooltip = "Mit Kopfbereich und Fusszeile";
            // btnCreateNewTemplate
            this.btnCreateNewTemplate.BeginGroup = true;
            this.btnCreateNewTemplate.Command = this.cmdMain;
            this.btnCreateNewTemplate.Image = global::TortaVo.Properties.Resources.s016_Information;
            this.btnCreateNewTemplate.Name = "btnCreateNewTemplate";
            this.btnCreateNewTemplate.Text = "Neue Vorlage erstellen";
            this.btnCreateNewTemplate.Visible = false;
            // btnExercise
            this.btnExercise.Name = "btnExercise";
            this.btnExercise.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                                                                                          this.btnProjectExerciseEdit,
                                                                                          this.btnProjectExerciseDuplicate,
                                                                                          this.btnProjectExerciseDelete,
                                                                                          this.btnProjectExerciseToHTML,
                                                                                          this.btnProjectExerciseMoveUp,
                                                                                          this.btnProjectExerciseMoveDown,
                                                                                          this.btnProjectExercisesOrderRandomize});
            this.btnExercise.Text = "Aufgabe";
            // btnProjectExerciseEdit
            this.btnProjectExerciseEdit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnProjectExerciseEdit.Command = cmdMainPropertyGrid;
            this.btnProjectExerciseEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnProjectExerciseEdit.Image")));
            this.btnProjectExerciseEdit.Name = "btnProjectExerciseEdit";
            this.btnProjectExerciseEdit.Tag = @"S:\TOOLS.ENTWICKLER.Icons\open_icon_library-standard-0.11\icons\png\16x16\actions\s016" +
                "_table_edit.png";
            this.btnProjectExerciseEdit.Text = "Editieren";
            this.btnProjectExerciseEdit.Tooltip = "Aufgabe editieren";
            // btnProjectExerciseDuplicate
            this.btnProjectExerciseDuplicate.Command = cmdMainPropertyGrid;
            this.btnProjectExerciseDuplicate.Image = ((System.Drawing.Image)(resources.GetObject("btnProjectExerciseDuplicate.Image")));
            this.btnProjectExerciseDuplicate.Name = "btnProjectExerciseDuplicate";
            this.btnProjectExerciseDuplicate.Tag = @"S:\TOOLS.ENTWICKLER.Icons\open_icon_library-standard-0.11\icons\png\16x16\actions\s016" +
                "_window_duplicate.png";
            this.btnProjectExerciseDuplicate.Text = "Duplizieren";
            // btnProjectExerciseDelete
            this.btnProjectExerciseDelete.Command = cmdMainPropertyGrid;
            this.btnProjectExerciseDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnProjectExerciseDelete.Image")));
            this.btnProjectExerciseDelete.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnProjectExerciseDelete.Name = "btnProjectExerciseDelete";
            this.btnProjectExerciseDelete.Tag = @"S:\TOOLS.ENTWICKLER.Icons\Buy\Office2007.PNG.AlphaBlended\16x16\s016_Delete.png";
            this.btnProjectExerciseDelete.Text = "Löschen";
            // btnProjectExerciseToHTML
            this.btnProjectExerciseToHTML.BeginGroup = true;
            this.btnProjectExerciseToHTML.Command = this.cmdMain;
            this.btnProjectExerciseToHTML.Image = ((System.Drawing.Image)(resources.GetObject("btnProjectExerciseToHTML.Image")));
            this.btnProjectExerciseToHTML.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnProjectExerciseToHTML.Name = "btnProjectExerciseToHTML";
            this.btnProjectExerciseToHTML.Tag = @"S:\TOOLS.ENTWICKLER.Icons\open_icon_library-standard-0.11\icons\png\32x32\mimetypes\crys" +
                @"tal-style\s032_text_html.png";
            this.btnProjectExerciseToHTML.Text = "In HTML ausgeben";
            // btnProjectExerciseMoveUp
            this.btnProjectExerciseMoveUp.BeginGroup = true;
            this.btnProjectExerciseMoveUp.Command = this.cmdMainPropertyGrid;
            this.btnProjectExerciseMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("btnProjectExerciseMoveUp.Image")));
            this.btnProjectExerciseMoveUp.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnProjectExerciseMoveUp.Name = "btnProjectExerciseMoveUp";
            this.btnProjectExerciseMoveUp.Tag = @"S:\TOOLS.ENTWICKLER.Icons\open_icon_library-standard-0.11\icons\png\32x32\actions\s032" +
                "_arrow_up_2.png";
            this.btnProjectExerciseMoveUp.Text = "Nach oben verschieben";
            // btnProjectExerciseMoveDown
            this.btnProjectExerciseMoveDown.Command = this.cmdMainPropertyGrid;
            this.btnProjectExerciseMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("btnProjectExerciseMoveDown.Image")));
            this.btnProjectExerciseMoveDown.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnProjectExerciseMoveDown.Name = "btnProjectExerciseMoveDown";
            this.btnProjectExerciseMoveDown.Tag = @"S:\TOOLS.ENTWICKLER.Icons\open_icon_library-standard-0.11\icons\png\32x32\actions\s032" +
                "_arrow_down_2.png";
            this.btnProjectExerciseMoveDown.Text = "Nach unten verschieben";
            // btnProjectExercisesOrderRandomize
            this.btnProjectExercisesOrderRandomize.Command = this.cmdMainPropertyGrid;
            this.btnProjectExercisesOrderRandomize.Name = "btnProjectExercisesOrderRandomize";
            this.btnProjectExercisesOrderRandomize.Text = "Zufällige Reihenfolge";
            this.btnProjectExercisesOrderRandomize.Tooltip = "Aufgaben in zufälliger Reihenfolge erneuern";
            // btnProjectCalcFull
            this.btnProjectCalcFull.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnProjectCalcFull.Command = cmdMainPropertyGrid;
            this.btnProjectCalcFull.Image = ((System.Drawing.Image)(resources.GetObject("btnProjectCalcFull.Image")));
            this.btnProjectCalcFull.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnProjectCalcFull.Name = "btnProjectCalcFull";
            this.btnProjectCalcFull.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                                                                                                 this.btnProjectCalcFull2,
                                                                                                 this.btnProjectCalcVariables,
                                                                                                 this.btnProjectCalcTextContents});
            this.toolTip.SetSuperTooltip(this.btnProjectCalcFull, new DevComponents.DotNetBar.SuperTooltipInfo("Neuberechnung des Projekts", "", resources.GetString("btnProjectCalcFull.SuperTooltip"), null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(280, 160)));
            this.btnProjectCalcFull.Text = "Neu berechnen";
            // btnProjectCalcFull2
            this.btnProjectCalcFull2.Command = cmdMainPropertyGrid;
            this.btnProjectCalcFull2.Name = "btnProjectCalcFull2";
            this.btnProjectCalcFull2.Text = "Alles erneuern";
            // btnProjectCalcVariables
            this.btnProjectCalcVariables.Command = cmdMainPropertyGrid;
            this.btnProjectCalcVariables.Name = "btnProjectCalcVariables";
            this.toolTip.SetSuperTooltip(this.btnProjectCalcVariables, new DevComponents.DotNetBar.SuperTooltipInfo("Nur Variablen erneuern", "", "Nur die Variablen werden randomisiert, Zufallstexte bleiben konstant.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnProjectCalcVariables.Text = "Nur Variablen erneuern";
            // btnProjectCalcTextContents
            this.btnProjectCalcTextContents.Command = cmdMainPropertyGrid;
            this.btnProjectCalcTextContents.Name = "btnProjectCalcTextContents";
            this.toolTip.SetSuperTooltip(this.btnProjectCalcTextContents, new DevComponents.DotNetBar.SuperTooltipInfo("Nur Zufallstexte erneuern", "", "Nur die Zufallstexte werden randomisiert, Variablen bleiben konstant.", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnProjectCalcTextContents.Text = "Nur Zufallstexte erneuern";
            // splitProject
            this.splitProject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.splitProject.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(108)))), ((int)(((byte)(122)))));
            this.splitProject.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.splitProject.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.splitProject.ExpandableControl = this.expandProject;
            this.splitProject.ExpandActionClick = false;
            this.splitProject.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(108)))), ((int)(((byte)(122)))));
            this.splitProject.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.splitProject.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(57)))), ((int)(((byte)(120)))));
            this.splitProject.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.splitProject.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(57)))), ((int)(((byte)(120)))));
            this.splitProject.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.splitProject.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.splitProject.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.splitProject.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(200)))), ((int)(((byte)(103)))));
            this.splitProject.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(226)))), ((int)(((byte)(135)))));
            this.splitProject.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.splitProject.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.splitProject.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(108)))), ((int)(((byte)(122)))));
            this.splitProject.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.splitProject.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(57)))), ((int)(((byte)(120)))));
            this.splitProject.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.splitProject.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(108)))), ((int)(((byte)(122)))));
            this.splitProject.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.splitProject.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.splitProject.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.splitProject.Location = new System.Drawing.Point(305, 161);
            this.splitProject.MinSize = 200;
            this.splitProject.Name = "splitProject";
            this.splitProject.Size = new System.Drawing.Size(7, 606);
            this.splitProject.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.splitProject.TabIndex = 6;
            this.splitProject.TabStop = false;
            this.splitProject.Visible = false;
            // lblDefault
            this.lblDefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.lblDefault.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.lblDefault.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblDefault.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.lblDefault.Name = "lblDefault";
            this.lblDefault.PaddingBottom = 1;
            this.lblDefault.PaddingLeft = 10;
            this.lblDefault.PaddingTop = 1;
            this.lblDefault.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.lblDefault.Text = "(Kein Variablenfeld ausgewählt)";
            // buttonItem16
            this.buttonItem16.Name = "buttonItem16";
            this.buttonItem16.Text = "buttonItem16";
            // containerEditorGroup
            this.containerEditorGroup.CanvasColor = System.Drawing.SystemColors.Control;
            this.containerEditorGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.containerEditorGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.containerEditorGroup.Location = new System.Drawing.Point(608, 174);
            this.containerEditorGroup.Name = "containerEditorGroup";
            this.containerEditorGroup.Size = new System.Drawing.Size(689, 231);
            this.containerEditorGroup.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.containerEditorGroup.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.containerEditorGroup.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.containerEditorGroup.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.containerEditorGroup.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.containerEditorGroup.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.containerEditorGroup.Style.GradientAngle = 90;
            this.containerEditorGroup.TabIndex = 12;
            this.containerEditorGroup.Text = "panelEx1";
            // TempEditor
            this.SpellChecker.DetectableLanguageScopes = new System.Globalization.CultureInfo[] {
                                                                                                    new System.Globalization.CultureInfo("de"),
                                                                                                    new System.Globalization.CultureInfo("en"),
                                                                                                    new System.Globalization.CultureInfo("es"),
                                                                                                    new System.Globalization.CultureInfo("fr")};
            this.TempEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TempEditor.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.TempEditor.HideSelection = false;
            this.TempEditor.Location = new System.Drawing.Point(312, 161);
            this.TempEditor.Name = "TempEditor";
            this.TempEditor.PageMargins.Bottom = 79.03;
            this.TempEditor.PageMargins.Left = 79.03;
            this.TempEditor.PageMargins.Right = 79.03;
            this.TempEditor.PageMargins.Top = 79.03;
            this.TempEditor.PageSize.Height = 1169.03;
            this.TempEditor.PageSize.Width = 827.01;
            this.TempEditor.ParagraphFormat.BottomDistance = 150;
            this.TempEditor.ParagraphFormat.LineSpacing = 130;
            this.TempEditor.Size = new System.Drawing.Size(1067, 606);
            this.TempEditor.TabIndex = 7;
            this.TempEditor.UserNames = null;
            // splashLabel
            this.splashLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.splashLabel.Location = new System.Drawing.Point(160, 238);
            this.splashLabel.Name = "splashLabel";
            this.splashLabel.Size = new System.Drawing.Size(1165, 289);
            this.splashLabel.TabIndex = 21;
            this.splashLabel.Text = "<div align=\"center\">\r\n<font color=\"#1E6DAD\" size=\"80\">\r\n<b>TortaVo</b></font>\r\n</div>";
            // toolTip
            this.toolTip.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Office2007);
            this.toolTip.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.toolTip.ShowTooltipImmediately = true;
            // MainView
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1384, 788);
            this.Controls.Add(this.splashLabel);
            this.Controls.Add(this.containerEditorGroup);
            this.Controls.Add(this.TempEditor);
            this.Controls.Add(this.splitProject);
            this.Controls.Add(this.expandProject);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.ribbonMain);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 460);
            this.Name = "MainView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.MainView_Shown);
            this.ribbonMain.ResumeLayout(false);
            this.ribbonMain.PerformLayout();
            this.rpanInsert.ResumeLayout(false);
            this.rpanStart.ResumeLayout(false);
            this.rpanPageLayout.ResumeLayout(false);
            this.rpanExerciseEditor.ResumeLayout(false);
            this.rpanTextChecker.ResumeLayout(false);
            this.rpanView.ResumeLayout(false);
            this.rpanExerciseTemplates.ResumeLayout(false);
            this.ribbonPanel8.ResumeLayout(false);
            this.rbarToolsHeaderFooterPosition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblHeaderFooterPositionHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblHeaderFooterPositionFooter)).EndInit();
            this.ribbonPanel11.ResumeLayout(false);
            this.rbarToolsFrameSize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblFrameSizeWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblFrameSizeHeight)).EndInit();
            this.ribbonPanel6.ResumeLayout(false);
            this.ribbonPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.expandProject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spgProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barProject)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
