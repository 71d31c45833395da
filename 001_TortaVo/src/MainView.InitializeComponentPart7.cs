using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using DevComponents.DotNetBar;

namespace TortaVo
{
	/// <summary>
	/// MainView ist die Hauptansicht der RaltetorExamTool-Anwendung. Sie ist von Office2007RibbonForm
	/// abgerichttet und nutzt verschiedene Steuerelemente um die App zu bedienen.
	/// </summary>
	public partial class MainView : Office2007RibbonForm
	{
		#region
		private void InitializeComponentPart7()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
			this.btnExerciseFormatStandard.Name = "btnExerciseFormatStandard";
			this.btnExerciseFormatStandard.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
					this.btnExerciseFormatVerdana12,
					this.btnExerciseFormatTimesRoman12,
					this.btnExerciseFormatCalibri12,
					this.btnExerciseFormatCalibri14});
			this.btnExerciseFormatStandard.Text = "Standard Formatierung";
			this.btnExerciseFormatStandard.Tooltip = "Schrift- und Absatzformatierung (Standard Formatierung (Verdana, 12pt)";

			this.btnExerciseFormatVerdana12.Command = this.cmdExerciseEditor;
			this.btnExerciseFormatVerdana12.Name = "btnExerciseFormatVerdana12";
			this.btnExerciseFormatVerdana12.Text = "<font name=\"Verdana\" size=\"12\">Verdana 12pt</font >";

			this.btnExerciseFormatTimesRoman12.Command = this.cmdExerciseEditor;
			this.btnExerciseFormatTimesRoman12.Name = "btnExerciseFormatTimesRoman12";
			this.btnExerciseFormatTimesRoman12.Text = "<font name=\"Times Roman\" size=\"12\">Times Roman 12pt</font >";
			this.btnExerciseFormatTimesRoman12.Tooltip = "Schrift- und Absatzformatierung (Standard Formatierung (Times Roman, 12pt)";

			this.btnExerciseFormatCalibri12.Command = this.cmdExerciseEditor;
			this.btnExerciseFormatCalibri12.Name = "btnExerciseFormatCalibri12";
			this.btnExerciseFormatCalibri12.Text = "<font name=\"Calibri\" size=\"12\">Calibri 12pt</font >";
			this.btnExerciseFormatCalibri12.Tooltip = "Schrift- und Absatzformatierung (Standard Formatierung (Calibri, 12pt)";

			this.btnExerciseFormatCalibri14.Command = this.cmdExerciseEditor;
			this.btnExerciseFormatCalibri14.Name = "btnExerciseFormatCalibri14";
			this.btnExerciseFormatCalibri14.Text = "<font name=\"Calibri\" size=\"14\">Calibri 14pt</font >";
			this.btnExerciseFormatCalibri14.Tooltip = "Schrift- und Absatzformatierung (Standard Formatierung (Calibri, 14pt)";

			this.btnExerciseReset.BeginGroup = true;
			this.btnExerciseReset.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnExerciseReset.Command = this.cmdExerciseEditor;
			this.btnExerciseReset.Image = ((System.Drawing.Image) (resources.GetObject("btnExerciseReset.Image")));
			this.btnExerciseReset.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnExerciseReset.Name = "btnExerciseReset";
			this.btnExerciseReset.Text = "Aufgabe rücksetzen";
			this.btnExerciseReset.Tooltip = "Variablen und Gleichung sowie alle Felder löschen";

			this.rbarStartExercise.AutoOverflowEnabled = true;
			this.rbarStartExercise.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarStartExercise.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarStartExercise.ContainerControlProcessDialogKey = true;
			this.rbarStartExercise.Dock = System.Windows.Forms.DockStyle.Left;
			this.rbarStartExercise.DragDropSupport = true;
			this.rbarStartExercise.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
					this.btnExerciseClosingAccept,
					this.btnExerciseClosingCancel});
			this.rbarStartExercise.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.rbarStartExercise.Location = new System.Drawing.Point(3, 0);
			this.rbarStartExercise.Name = "rbarStartExercise";
			this.rbarStartExercise.Size = new System.Drawing.Size(152, 100);
			this.rbarStartExercise.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.rbarStartExercise.TabIndex = 57;
			this.rbarStartExercise.Text = "Beenden";
			this.rbarStartExercise.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarStartExercise.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

			this.btnExerciseClosingAccept.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnExerciseClosingAccept.Command = this.cmdExerciseEditor;
			this.btnExerciseClosingAccept.Image = ((System.Drawing.Image) (resources.GetObject("btnExerciseClosingAccept.Image")));
			this.btnExerciseClosingAccept.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnExerciseClosingAccept.Name = "btnExerciseClosingAccept";
			this.btnExerciseClosingAccept.SubItemsExpandWidth = 14;
			this.btnExerciseClosingAccept.Tag = "M:\\TOOLS.ENTWICKLER\\Icons\\open_icon_library-standard\\icons\\png\\32x32\\actions\\s032" +
				"_dialog_accept.png";
			this.btnExerciseClosingAccept.Text = "Übernehmen";
			this.btnExerciseClosingAccept.Tooltip = "Aufgabe in Projekt übernehmen";

			this.btnExerciseClosingCancel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnExerciseClosingCancel.Command = this.cmdExerciseEditor;
			this.btnExerciseClosingCancel.Image = ((System.Drawing.Image) (resources.GetObject("btnExerciseClosingCancel.Image")));
			this.btnExerciseClosingCancel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnExerciseClosingCancel.Name = "btnExerciseClosingCancel";
			this.btnExerciseClosingCancel.SubItemsExpandWidth = 14;
			this.btnExerciseClosingCancel.Tag = "S:\\TOOLS.ENTWICKLER.Icons\\Buy\\Office2007.PNG.AlphaBlended\\32x32\\s032_Delete.png";
			this.btnExerciseClosingCancel.Text = "Abbrechen";
			// 
			// rpanTextChecker
			// 
			this.rpanTextChecker.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.rpanTextChecker.Controls.Add(this.rbarCheckStatistik);
			this.rpanTextChecker.Controls.Add(this.rbarCheckTidyText);
			this.rpanTextChecker.Controls.Add(this.rbarCheckLanguage);
			this.rpanTextChecker.Controls.Add(this.rbarCheckSpelling);
			this.rpanTextChecker.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rpanTextChecker.Location = new System.Drawing.Point(0, 54);
			this.rpanTextChecker.Name = "rpanTextChecker";
			this.rpanTextChecker.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.rpanTextChecker.Size = new System.Drawing.Size(1374, 103);
			this.rpanTextChecker.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rpanTextChecker.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rpanTextChecker.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rpanTextChecker.TabIndex = 10;
			this.rpanTextChecker.Visible = false;
			// 
			// rbarCheckStatistik
			// 
			this.rbarCheckStatistik.AutoOverflowEnabled = true;
			this.rbarCheckStatistik.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarCheckStatistik.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarCheckStatistik.ContainerControlProcessDialogKey = true;
			this.rbarCheckStatistik.Dock = System.Windows.Forms.DockStyle.Left;
			this.rbarCheckStatistik.DragDropSupport = true;
			this.rbarCheckStatistik.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
					this.btnCheckStatistik});
			this.rbarCheckStatistik.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.rbarCheckStatistik.Location = new System.Drawing.Point(645, 0);
			this.rbarCheckStatistik.Name = "rbarCheckStatistik";
			this.rbarCheckStatistik.Size = new System.Drawing.Size(57, 100);
			this.rbarCheckStatistik.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.rbarCheckStatistik.TabIndex = 15;
			this.rbarCheckStatistik.Text = "Statistik";
			this.rbarCheckStatistik.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarCheckStatistik.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// btnCheckStatistik
			// 
			this.btnCheckStatistik.Image = ((System.Drawing.Image) (resources.GetObject("btnCheckStatistik.Image")));
			this.btnCheckStatistik.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnCheckStatistik.Name = "btnCheckStatistik";
			this.btnCheckStatistik.SubItemsExpandWidth = 14;
			this.btnCheckStatistik.Text = "Statistik";
			this.btnCheckStatistik.Visible = false;
			// 
			// rbarCheckTidyText
			// 
			this.rbarCheckTidyText.AutoOverflowEnabled = true;
			this.rbarCheckTidyText.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarCheckTidyText.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarCheckTidyText.ContainerControlProcessDialogKey = true;
			this.rbarCheckTidyText.Dock = System.Windows.Forms.DockStyle.Left;
			this.rbarCheckTidyText.DragDropSupport = true;
			this.rbarCheckTidyText.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
					this.btnCheckTidyText,
					this.btnCheckTidyTextResetFormat});
			this.rbarCheckTidyText.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.rbarCheckTidyText.Location = new System.Drawing.Point(500, 0);
			this.rbarCheckTidyText.Name = "rbarCheckTidyText";
			this.rbarCheckTidyText.Size = new System.Drawing.Size(145, 100);
			this.rbarCheckTidyText.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.rbarCheckTidyText.TabIndex = 14;
			this.rbarCheckTidyText.Text = "Struktur && Form";
			this.rbarCheckTidyText.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarCheckTidyText.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// btnCheckTidyText
			// 
			this.btnCheckTidyText.Image = ((System.Drawing.Image) (resources.GetObject("btnCheckTidyText.Image")));
			this.btnCheckTidyText.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnCheckTidyText.Name = "btnCheckTidyText";
			this.btnCheckTidyText.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
					this.labelItem17,
					this.chkCheckTidyTextSpaces,
					this.chkCheckTidyTextEmptyLines,
					this.chkCheckTidyTextEmptyPages,
					this.chkCheckTidyTextSpaceBeforeInterpunction,
					this.chkCheckTidyTextSpaceBeforeParagraph,
					this.checkBoxItem1,
					this.chkCheckTidyTextImages,
					this.labelItem18,
					this.chkCheckTidyTextLinefeedAtTheEnd,
					this.labelItem23,
					this.chkCheckTidyTextFlow});
			this.btnCheckTidyText.SubItemsExpandWidth = 14;
			this.btnCheckTidyText.Text = "Text aufräumen";
			this.btnCheckTidyText.Tooltip = "Es werden überflüssige Leerzeichen, leere Zeilen und Seiten gelöscht. Darüber hnaus" +
				" werden um Klammern und Satzzeichen entsprechende Leerzeichenkorrekturen durchg" +
				"eführt.";
			// 
			// labelItem17
			// 
			this.labelItem17.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (221)))), ((int) (((byte) (231)))), ((int) (((byte) (238)))));
			this.labelItem17.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.labelItem17.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.labelItem17.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (21)))), ((int) (((byte) (110)))));
			this.labelItem17.Name = "labelItem17";
			this.labelItem17.PaddingBottom = 3;
			this.labelItem17.PaddingLeft = 10;
			this.labelItem17.PaddingTop = 3;
			this.labelItem17.SingleLineColor = System.Drawing.Color.FromArgb(((int) (((byte) (197)))), ((int) (((byte) (197)))), ((int) (((byte) (197)))));
			this.labelItem17.Text = "Elemente löschen";
			// 
			// chkCheckTidyTextSpaces
			// 
			this.chkCheckTidyTextSpaces.AutoCollapseOnClick = false;
			this.chkCheckTidyTextSpaces.CheckBoxImageChecked = ((System.Drawing.Image) (resources.GetObject("chkCheckTidyTextSpaces.CheckBoxImageChecked")));
			this.chkCheckTidyTextSpaces.CheckBoxImageUnChecked = ((System.Drawing.Image) (resources.GetObject("chkCheckTidyTextSpaces.CheckBoxImageUnChecked")));
			this.chkCheckTidyTextSpaces.Checked = true;
			this.chkCheckTidyTextSpaces.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCheckTidyTextSpaces.Name = "chkCheckTidyTextSpaces";
			this.chkCheckTidyTextSpaces.Text = "Überflüssige Leerzeichen löschen";
			this.chkCheckTidyTextSpaces.Tooltip = "Mehrfache Leerzeichen werden auf ein Leerzeichen zurückgeführt.";
			// 
			// chkCheckTidyTextEmptyLines
			// 
			this.chkCheckTidyTextEmptyLines.AutoCollapseOnClick = false;
			this.chkCheckTidyTextEmptyLines.CheckBoxImageChecked = ((System.Drawing.Image) (resources.GetObject("chkCheckTidyTextEmptyLines.CheckBoxImageChecked")));
			this.chkCheckTidyTextEmptyLines.CheckBoxImageUnChecked = ((System.Drawing.Image) (resources.GetObject("chkCheckTidyTextEmptyLines.CheckBoxImageUnChecked")));
			this.chkCheckTidyTextEmptyLines.Checked = true;
			this.chkCheckTidyTextEmptyLines.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCheckTidyTextEmptyLines.Name = "chkCheckTidyTextEmptyLines";
			this.chkCheckTidyTextEmptyLines.Text = "Leere Zeilen löschen";
			this.chkCheckTidyTextEmptyLines.Tooltip = "Leere Zeilen werden gelöscht";
			// 
			// chkCheckTidyTextEmptyPages
			// 
			this.chkCheckTidyTextEmptyPages.AutoCollapseOnClick = false;
			this.chkCheckTidyTextEmptyPages.CheckBoxImageChecked = ((System.Drawing.Image) (resources.GetObject("chkCheckTidyTextEmptyPages.CheckBoxImageChecked")));
			this.chkCheckTidyTextEmptyPages.CheckBoxImageUnChecked = ((System.Drawing.Image) (resources.GetObject("chkCheckTidyTextEmptyPages.CheckBoxImageUnChecked")));
			this.chkCheckTidyTextEmptyPages.Checked = true;
			this.chkCheckTidyTextEmptyPages.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCheckTidyTextEmptyPages.Name = "chkCheckTidyTextEmptyPages";
			this.chkCheckTidyTextEmptyPages.Text = "Leere Seiten löschen";
			this.chkCheckTidyTextEmptyPages.Tooltip = "Leere Zeilen werden gelöscht";
			// 
			// chkCheckTidyTextSpaceBeforeInterpunction
			// 
			this.chkCheckTidyTextSpaceBeforeInterpunction.AutoCollapseOnClick = false;
			this.chkCheckTidyTextSpaceBeforeInterpunction.CheckBoxImageChecked = ((System.Drawing.Image) (resources.GetObject("chkCheckTidyTextSpaceBeforeInterpunction.CheckBoxImageChecked")));
			this.chkCheckTidyTextSpaceBeforeInterpunction.CheckBoxImageUnChecked = ((System.Drawing.Image) (resources.GetObject("chkCheckTidyTextSpaceBeforeInterpunction.CheckBoxImageUnChecked")));
			this.chkCheckTidyTextSpaceBeforeInterpunction.Checked = true;
			this.chkCheckTidyTextSpaceBeforeInterpunction.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCheckTidyTextSpaceBeforeInterpunction.Name = "chkCheckTidyTextSpaceBeforeInterpunction";
			this.chkCheckTidyTextSpaceBeforeInterpunction.Text = "Leerzeichen bei Interpunktion";
			// 
			// chkCheckTidyTextSpaceBeforeParagraph
			// 
			this.chkCheckTidyTextSpaceBeforeParagraph.AutoCollapseOnClick = false;
			this.chkCheckTidyTextSpaceBeforeParagraph.CheckBoxImageChecked = ((System.Drawing.Image) (resources.GetObject("chkCheckTidyTextSpaceBeforeParagraph.CheckBoxImageChecked")));
			this.chkCheckTidyTextSpaceBeforeParagraph.CheckBoxImageUnChecked = ((System.Drawing.Image) (resources.GetObject("chkCheckTidyTextSpaceBeforeParagraph.CheckBoxImageUnChecked")));
			this.chkCheckTidyTextSpaceBeforeParagraph.Checked = true;
			this.chkCheckTidyTextSpaceBeforeParagraph.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCheckTidyTextSpaceBeforeParagraph.Name = "chkCheckTidyTextSpaceBeforeParagraph";
			this.chkCheckTidyTextSpaceBeforeParagraph.Text = "Leerzeichen vor und nach Absätzen";
			// 
			// checkBoxItem1
			// 
			this.checkBoxItem1.AutoCollapseOnClick = false;
			this.checkBoxItem1.CheckBoxImageChecked = ((System.Drawing.Image) (resources.GetObject("checkBoxItem1.CheckBoxImageChecked")));
			this.checkBoxItem1.CheckBoxImageUnChecked = ((System.Drawing.Image) (resources.GetObject("checkBoxItem1.CheckBoxImageUnChecked")));
			this.checkBoxItem1.Checked = true;
			this.checkBoxItem1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxItem1.Name = "checkBoxItem1";
			this.checkBoxItem1.Text = "Leerzeichen bei den Klammern";
			this.checkBoxItem1.Tooltip = "Nach der öffnenden und vor der schließenden Klammer kein Leerzeichen, vor der öffne" +
				"nden und nach der schließenden steht ein Leerzeichen.";
			// 
			// chkCheckTidyTextImages
			// 
			this.chkCheckTidyTextImages.AutoCollapseOnClick = false;
			this.chkCheckTidyTextImages.BeginGroup = true;
			this.chkCheckTidyTextImages.CheckBoxImageChecked = ((System.Drawing.Image) (resources.GetObject("chkCheckTidyTextImages.CheckBoxImageChecked")));
			this.chkCheckTidyTextImages.CheckBoxImageUnChecked = ((System.Drawing.Image) (resources.GetObject("chkCheckTidyTextImages.CheckBoxImageUnChecked")));
			this.chkCheckTidyTextImages.Name = "chkCheckTidyTextImages";
			this.chkCheckTidyTextImages.Text = "Bilder und Grafiken löschen";
			// 
			// labelItem18
			// 
			this.labelItem18.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (221)))), ((int) (((byte) (231)))), ((int) (((byte) (238)))));
			this.labelItem18.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.labelItem18.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.labelItem18.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (21)))), ((int) (((byte) (110)))));
			this.labelItem18.Name = "labelItem18";
			this.labelItem18.PaddingBottom = 3;
			this.labelItem18.PaddingLeft = 10;
			this.labelItem18.PaddingTop = 3;
			this.labelItem18.SingleLineColor = System.Drawing.Color.FromArgb(((int) (((byte) (197)))), ((int) (((byte) (197)))), ((int) (((byte) (197)))));
			this.labelItem18.Text = "Elemente hinzufügen";
			// 
			// chkCheckTidyTextLinefeedAtTheEnd
			// 
			this.chkCheckTidyTextLinefeedAtTheEnd.AutoCollapseOnClick = false;
			this.chkCheckTidyTextLinefeedAtTheEnd.Checked = true;
			this.chkCheckTidyTextLinefeedAtTheEnd.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCheckTidyTextLinefeedAtTheEnd.Enabled = false;
			this.chkCheckTidyTextLinefeedAtTheEnd.Name = "chkCheckTidyTextLinefeedAtTheEnd";
			this.chkCheckTidyTextLinefeedAtTheEnd.Text = "Absatzmarke am Textende";
			// 
			// labelItem23
			// 
			this.labelItem23.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (221)))), ((int) (((byte) (231)))), ((int) (((byte) (238)))));
			this.labelItem23.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.labelItem23.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.labelItem23.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (21)))), ((int) (((byte) (110)))));
			this.labelItem23.Name = "labelItem23";
			this.labelItem23.PaddingBottom = 3;
			this.labelItem23.PaddingLeft = 10;
			this.labelItem23.PaddingTop = 3;
			this.labelItem23.SingleLineColor = System.Drawing.Color.FromArgb(((int) (((byte) (197)))), ((int) (((byte) (197)))), ((int) (((byte) (197)))));
			this.labelItem23.Text = "Sonstige Korrekturen";
			// 
			// chkCheckTidyTextFlow
			// 
			this.chkCheckTidyTextFlow.AutoCollapseOnClick = false;
			this.chkCheckTidyTextFlow.CheckBoxImageChecked = ((System.Drawing.Image) (resources.GetObject("chkCheckTidyTextFlow.CheckBoxImageChecked")));
			this.chkCheckTidyTextFlow.CheckBoxImageUnChecked = ((System.Drawing.Image) (resources.GetObject("chkCheckTidyTextFlow.CheckBoxImageUnChecked")));
			this.chkCheckTidyTextFlow.Checked = true;
			this.chkCheckTidyTextFlow.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCheckTidyTextFlow.Name = "chkCheckTidyTextFlow";
			this.chkCheckTidyTextFlow.Text = "Fliesstext anwenden";
			this.chkCheckTidyTextFlow.Tooltip = "Text mit einer <u>Absatzmarke in jeder</u> Zeile werden in Fliesstext umgewandelt." +
				" Oftmals sind Texte aus dem Internet so strukturiert.";
			// 
			// btnCheckTidyTextResetFormat
			// 
			this.btnCheckTidyTextResetFormat.Image = ((System.Drawing.Image) (resources.GetObject("btnCheckTidyTextResetFormat.Image")));
			this.btnCheckTidyTextResetFormat.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnCheckTidyTextResetFormat.Name = "btnCheckTidyTextResetFormat";
			this.btnCheckTidyTextResetFormat.SubItemsExpandWidth = 14;
			this.btnCheckTidyTextResetFormat.Text = "Reset Format";
			// 
			// rbarCheckLanguage
			// 
			this.rbarCheckLanguage.AutoOverflowEnabled = true;
			this.rbarCheckLanguage.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarCheckLanguage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarCheckLanguage.ContainerControlProcessDialogKey = true;
			this.rbarCheckLanguage.Dock = System.Windows.Forms.DockStyle.Left;
			this.rbarCheckLanguage.DragDropSupport = true;
			this.rbarCheckLanguage.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
					this.btnCheckLanguageDetect,
					this.btnCheckLanguageSelect});
			this.rbarCheckLanguage.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.rbarCheckLanguage.Location = new System.Drawing.Point(377, 0);
			this.rbarCheckLanguage.Name = "rbarCheckLanguage";
			this.rbarCheckLanguage.Size = new System.Drawing.Size(123, 100);
			this.rbarCheckLanguage.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.rbarCheckLanguage.TabIndex = 13;
			this.rbarCheckLanguage.Text = "Sprachfestlegung";
			this.rbarCheckLanguage.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarCheckLanguage.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// btnCheckLanguageDetect
			// 
			this.btnCheckLanguageDetect.AutoCheckOnClick = true;
			this.btnCheckLanguageDetect.Command = this.cmdCheck;
			this.btnCheckLanguageDetect.Image = ((System.Drawing.Image) (resources.GetObject("btnCheckLanguageDetect.Image")));
			this.btnCheckLanguageDetect.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnCheckLanguageDetect.Name = "btnCheckLanguageDetect";
			this.btnCheckLanguageDetect.SubItemsExpandWidth = 14;
			this.btnCheckLanguageDetect.Text = "Sprache erkennen";
			this.btnCheckLanguageDetect.Tooltip = "Aktiviert die automatische Spracherkennung";
			// 
			// cmdCheck
			// 
			this.cmdCheck.Name = "cmdCheck";
			this.cmdCheck.Executed += new System.EventHandler(this.COMMANDS_Executed);
			// 
			// btnCheckLanguageSelect
			// 
			this.btnCheckLanguageSelect.Command = this.cmdCheck;
			this.btnCheckLanguageSelect.Image = ((System.Drawing.Image) (resources.GetObject("btnCheckLanguageSelect.Image")));
			this.btnCheckLanguageSelect.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnCheckLanguageSelect.Name = "btnCheckLanguageSelect";
			this.btnCheckLanguageSelect.SubItemsExpandWidth = 14;
			this.btnCheckLanguageSelect.Text = "Sprache festlegen";
			this.btnCheckLanguageSelect.Tooltip = "Legt die Sprache für die Rechtschreibprüfung fest";
			// 
			// rbarCheckSpelling
			// 
			this.rbarCheckSpelling.AutoOverflowEnabled = true;
			this.rbarCheckSpelling.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarCheckSpelling.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarCheckSpelling.ContainerControlProcessDialogKey = true;
			this.rbarCheckSpelling.Dock = System.Windows.Forms.DockStyle.Left;
			this.rbarCheckSpelling.DragDropSupport = true;
			this.rbarCheckSpelling.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
					this.btnSpellingAuto,
					this.btnSpellingManuell,
					this.btnSpellingHyphentation,
					this.btnSpellingDictionary,
					this.btnSpellingOptionDialog});
			this.rbarCheckSpelling.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.rbarCheckSpelling.Location = new System.Drawing.Point(3, 0);
			this.rbarCheckSpelling.Name = "rbarCheckSpelling";
			this.rbarCheckSpelling.Size = new System.Drawing.Size(374, 100);
			this.rbarCheckSpelling.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.rbarCheckSpelling.TabIndex = 12;
			this.rbarCheckSpelling.Text = "Rechtschreibung && Silbentrennung";
			this.rbarCheckSpelling.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarCheckSpelling.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// btnSpellingAuto
			// 
			this.btnSpellingAuto.AutoCheckOnClick = true;
			this.btnSpellingAuto.Command = this.cmdCheck;
			this.btnSpellingAuto.Image = ((System.Drawing.Image) (resources.GetObject("btnSpellingAuto.Image")));
			this.btnSpellingAuto.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnSpellingAuto.Name = "btnSpellingAuto";
			this.btnSpellingAuto.SubItemsExpandWidth = 14;
			this.btnSpellingAuto.Text = "Autoprüfung aktivieren";
			this.btnSpellingAuto.Tooltip = "Aktiviert die Rechtschreibprüfung im Hintergrund";
			// 
			// btnSpellingManuell
			// 
			this.btnSpellingManuell.Command = this.cmdCheck;
			this.btnSpellingManuell.Image = ((System.Drawing.Image) (resources.GetObject("btnSpellingManuell.Image")));
			this.btnSpellingManuell.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnSpellingManuell.Name = "btnSpellingManuell";
			this.btnSpellingManuell.SubItemsExpandWidth = 14;
			this.btnSpellingManuell.Text = "Recht- schreibung";
			this.btnSpellingManuell.Tooltip = "Prüft die Rechtschreibung";
			// 
			// btnSpellingHyphentation
			// 
			this.btnSpellingHyphentation.AutoCheckOnClick = true;
			this.btnSpellingHyphentation.Command = this.cmdCheck;
			this.btnSpellingHyphentation.Image = ((System.Drawing.Image) (resources.GetObject("btnSpellingHyphentation.Image")));
			this.btnSpellingHyphentation.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnSpellingHyphentation.Name = "btnSpellingHyphentation";
			this.btnSpellingHyphentation.SubItemsExpandWidth = 14;
			this.btnSpellingHyphentation.Text = "Silbentrennung";
			this.btnSpellingHyphentation.Tooltip = "Aktiviert die automatische Silbentrennung";
			// 
			// btnSpellingDictionary
			// 
			this.btnSpellingDictionary.Command = this.cmdCheck;
			this.btnSpellingDictionary.Image = ((System.Drawing.Image) (resources.GetObject("btnSpellingDictionary.Image")));
			this.btnSpellingDictionary.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnSpellingDictionary.Name = "btnSpellingDictionary";
			this.btnSpellingDictionary.SubItemsExpandWidth = 14;
			this.btnSpellingDictionary.Text = "Wörterbuch laden";
			this.btnSpellingDictionary.Tooltip = "Lädt das Wörterbuch für die Rechtschreibprüfung und Silbentrennung";
			this.btnSpellingDictionary.Visible = false;
			// 
			// btnSpellingOptionDialog
			// 
			this.btnSpellingOptionDialog.Command = this.cmdCheck;
			this.btnSpellingOptionDialog.Image = ((System.Drawing.Image) (resources.GetObject("btnSpellingOptionDialog.Image")));
			this.btnSpellingOptionDialog.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnSpellingOptionDialog.Name = "btnSpellingOptionDialog";
			this.btnSpellingOptionDialog.SubItemsExpandWidth = 14;
			this.btnSpellingOptionDialog.Text = "Optionen";
			// 
			// rpanView
			// 
			this.rpanView.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.rpanView.Controls.Add(this.ribbonBar3);
			this.rpanView.Controls.Add(this.rbarRulerAndStatus);
			this.rpanView.Controls.Add(this.rbarViewZoom);
			this.rpanView.Controls.Add(this.rbarViewMode);
			this.rpanView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rpanView.Location = new System.Drawing.Point(0, 54);
			this.rpanView.Name = "rpanView";
			this.rpanView.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.rpanView.Size = new System.Drawing.Size(1374, 103);
			this.rpanView.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rpanView.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rpanView.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rpanView.TabIndex = 5;
			this.rpanView.Visible = false;
			// 
			// ribbonBar3
			// 
			this.ribbonBar3.AutoOverflowEnabled = true;
			this.ribbonBar3.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar3.ContainerControlProcessDialogKey = true;
			this.ribbonBar3.Dock = System.Windows.Forms.DockStyle.Left;
			this.ribbonBar3.DragDropSupport = true;
			this.ribbonBar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
					this.itemContainer48,
					this.itemContainer49,
					this.itemContainer47});
			this.ribbonBar3.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.ribbonBar3.Location = new System.Drawing.Point(529, 0);
			this.ribbonBar3.Name = "ribbonBar3";
			this.ribbonBar3.Size = new System.Drawing.Size(393, 100);
			this.ribbonBar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ribbonBar3.TabIndex = 15;
			this.ribbonBar3.Text = "Anzeigen";
			this.ribbonBar3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar3.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar3.Visible = false;
			// 
			// itemContainer48
			// 
			this.itemContainer48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer48.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer48.Name = "itemContainer48";
			this.itemContainer48.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
					this.chkViewCharDocumentTargets,
					this.chkViewCharTextFrameMarkerLines,
					this.chkViewCharDrawingMarkerLines});
			this.itemContainer48.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// chkViewCharDocumentTargets
			// 
			this.chkViewCharDocumentTargets.CheckBoxImageChecked = ((System.Drawing.Image) (resources.GetObject("chkViewCharDocumentTargets.CheckBoxImageChecked")));
			this.chkViewCharDocumentTargets.CheckBoxImageUnChecked = ((System.Drawing.Image) (resources.GetObject("chkViewCharDocumentTargets.CheckBoxImageUnChecked")));
			this.chkViewCharDocumentTargets.Name = "chkViewCharDocumentTargets";
			this.chkViewCharDocumentTargets.Text = "Textmarken";
			// 
			// chkViewCharTextFrameMarkerLines
			// 
			this.chkViewCharTextFrameMarkerLines.CheckBoxImageChecked = ((System.Drawing.Image) (resources.GetObject("chkViewCharTextFrameMarkerLines.CheckBoxImageChecked")));
			this.chkViewCharTextFrameMarkerLines.CheckBoxImageUnChecked = ((System.Drawing.Image) (resources.GetObject("chkViewCharTextFrameMarkerLines.CheckBoxImageUnChecked")));
			this.chkViewCharTextFrameMarkerLines.Name = "chkViewCharTextFrameMarkerLines";
			this.chkViewCharTextFrameMarkerLines.Text = "Textfeldbegrenzung";
			// 
			// chkViewCharDrawingMarkerLines
			// 
			this.chkViewCharDrawingMarkerLines.CheckBoxImageChecked = ((System.Drawing.Image) (resources.GetObject("chkViewCharDrawingMarkerLines.CheckBoxImageChecked")));
			this.chkViewCharDrawingMarkerLines.CheckBoxImageUnChecked = ((System.Drawing.Image) (resources.GetObject("chkViewCharDrawingMarkerLines.CheckBoxImageUnChecked")));
			this.chkViewCharDrawingMarkerLines.Name = "chkViewCharDrawingMarkerLines";
			this.chkViewCharDrawingMarkerLines.Text = "Formbegrenzung";
			// 
			// itemContainer49
			// 
			this.itemContainer49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer49.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer49.Name = "itemContainer49";
			this.itemContainer49.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
					this.chkViewCharForcedLineBreak,
					this.chkViewCharTab,
					this.chkViewCharNonBreakingSpace});
			this.itemContainer49.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// chkViewCharForcedLineBreak
			// 
			this.chkViewCharForcedLineBreak.CheckBoxImageChecked = ((System.Drawing.Image) (resources.GetObject("chkViewCharForcedLineBreak.CheckBoxImageChecked")));
			this.chkViewCharForcedLineBreak.CheckBoxImageUnChecked = ((System.Drawing.Image) (resources.GetObject("chkViewCharForcedLineBreak.CheckBoxImageUnChecked")));
			this.chkViewCharForcedLineBreak.Name = "chkViewCharForcedLineBreak";
			this.chkViewCharForcedLineBreak.Text = "Absatzende";
			// 
			// chkViewCharTab
			// 
			this.chkViewCharTab.CheckBoxImageChecked = ((System.Drawing.Image) (resources.GetObject("chkViewCharTab.CheckBoxImageChecked")));
			this.chkViewCharTab.CheckBoxImageUnChecked = ((System.Drawing.Image) (resources.GetObject("chkViewCharTab.CheckBoxImageUnChecked")));
			this.chkViewCharTab.Name = "chkViewCharTab";
			this.chkViewCharTab.Text = "Tabulatoren";
			// 
			// chkViewCharNonBreakingSpace
			// 
			this.chkViewCharNonBreakingSpace.CheckBoxImageChecked = ((System.Drawing.Image) (resources.GetObject("chkViewCharNonBreakingSpace.CheckBoxImageChecked")));
			this.chkViewCharNonBreakingSpace.CheckBoxImageUnChecked = ((System.Drawing.Image) (resources.GetObject("chkViewCharNonBreakingSpace.CheckBoxImageUnChecked")));
			this.chkViewCharNonBreakingSpace.Name = "chkViewCharNonBreakingSpace";
			this.chkViewCharNonBreakingSpace.Text = "Feste Leerzeichen";
			// 
			// itemContainer47
			// 
			this.itemContainer47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer47.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer47.Name = "itemContainer47";
			this.itemContainer47.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
					this.chkViewCharTablesGridLines,
					this.chkViewCharForcedPageBreak,
					this.chkViewCharObjectAnchor});
			this.itemContainer47.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// chkViewCharTablesGridLines
			// 
			this.chkViewCharTablesGridLines.CheckBoxImageChecked = ((System.Drawing.Image) (resources.GetObject("chkViewCharTablesGridLines.CheckBoxImageChecked")));
			this.chkViewCharTablesGridLines.CheckBoxImageUnChecked = ((System.Drawing.Image) (resources.GetObject("chkViewCharTablesGridLines.CheckBoxImageUnChecked")));
			this.chkViewCharTablesGridLines.Name = "chkViewCharTablesGridLines";
			this.chkViewCharTablesGridLines.Text = "Tabellenraster";
			// 
			// chkViewCharForcedPageBreak
			// 
			this.chkViewCharForcedPageBreak.CheckBoxImageChecked = ((System.Drawing.Image) (resources.GetObject("chkViewCharForcedPageBreak.CheckBoxImageChecked")));
			this.chkViewCharForcedPageBreak.CheckBoxImageUnChecked = ((System.Drawing.Image) (resources.GetObject("chkViewCharForcedPageBreak.CheckBoxImageUnChecked")));
			this.chkViewCharForcedPageBreak.Name = "chkViewCharForcedPageBreak";
			this.chkViewCharForcedPageBreak.Text = "Seitenumbruch";
			// 
			// chkViewCharObjectAnchor
			// 
			this.chkViewCharObjectAnchor.CheckBoxImageChecked = ((System.Drawing.Image) (resources.GetObject("chkViewCharObjectAnchor.CheckBoxImageChecked")));
			this.chkViewCharObjectAnchor.CheckBoxImageUnChecked = ((System.Drawing.Image) (resources.GetObject("chkViewCharObjectAnchor.CheckBoxImageUnChecked")));
			this.chkViewCharObjectAnchor.Name = "chkViewCharObjectAnchor";
			this.chkViewCharObjectAnchor.Text = "Textanker für Objekte";
			// 
			// rbarRulerAndStatus
			// 
			this.rbarRulerAndStatus.AutoOverflowEnabled = true;
			this.rbarRulerAndStatus.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarRulerAndStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarRulerAndStatus.ContainerControlProcessDialogKey = true;
			this.rbarRulerAndStatus.Dock = System.Windows.Forms.DockStyle.Left;
			this.rbarRulerAndStatus.DragDropSupport = true;
			this.rbarRulerAndStatus.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
					this.itemContainer21});
			this.rbarRulerAndStatus.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.rbarRulerAndStatus.Location = new System.Drawing.Point(398, 0);
			this.rbarRulerAndStatus.Name = "rbarRulerAndStatus";
			this.rbarRulerAndStatus.Size = new System.Drawing.Size(131, 100);
			this.rbarRulerAndStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.rbarRulerAndStatus.TabIndex = 16;
			this.rbarRulerAndStatus.Text = "Lineal && Statusleiste";
			this.rbarRulerAndStatus.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarRulerAndStatus.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// itemContainer21
			// 
			this.itemContainer21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer21.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer21.Name = "itemContainer21";
			this.itemContainer21.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
					this.chkViewLinealHorizontal,
					this.chkViewLinealVertical,
					this.chkViewLinealStatus});
			this.itemContainer21.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// chkViewLinealHorizontal
			// 
			this.chkViewLinealHorizontal.CheckBoxImageChecked = ((System.Drawing.Image) (resources.GetObject("chkViewLinealHorizontal.CheckBoxImageChecked")));
			this.chkViewLinealHorizontal.CheckBoxImageUnChecked = ((System.Drawing.Image) (resources.GetObject("chkViewLinealHorizontal.CheckBoxImageUnChecked")));
			this.chkViewLinealHorizontal.Checked = true;
			this.chkViewLinealHorizontal.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkViewLinealHorizontal.Name = "chkViewLinealHorizontal";
			this.chkViewLinealHorizontal.Text = "Horizontales Lineal";
			this.chkViewLinealHorizontal.Tooltip = "Horizontales Lineal ein- oder ausblenden";
			// 
			// chkViewLinealVertical
			// 
			this.chkViewLinealVertical.CheckBoxImageChecked = ((System.Drawing.Image) (resources.GetObject("chkViewLinealVertical.CheckBoxImageChecked")));
			this.chkViewLinealVertical.CheckBoxImageUnChecked = ((System.Drawing.Image) (resources.GetObject("chkViewLinealVertical.CheckBoxImageUnChecked")));
			this.chkViewLinealVertical.Checked = true;
			this.chkViewLinealVertical.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkViewLinealVertical.Name = "chkViewLinealVertical";
			this.chkViewLinealVertical.Text = "Vertikales Lineal";
			this.chkViewLinealVertical.Tooltip = "Vertikales Lineal ein- oder ausblenden";
			// 
			// chkViewLinealStatus
			// 
			this.chkViewLinealStatus.CheckBoxImageChecked = ((System.Drawing.Image) (resources.GetObject("chkViewLinealStatus.CheckBoxImageChecked")));
			this.chkViewLinealStatus.CheckBoxImageUnChecked = ((System.Drawing.Image) (resources.GetObject("chkViewLinealStatus.CheckBoxImageUnChecked")));
			this.chkViewLinealStatus.Checked = true;
			this.chkViewLinealStatus.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkViewLinealStatus.Name = "chkViewLinealStatus";
			this.chkViewLinealStatus.Text = "Statusleiste";
			this.chkViewLinealStatus.Tooltip = "Statusleiste am unteren Bildrand ein- oder ausblenden";
			// 
			// rbarViewZoom
			// 
			this.rbarViewZoom.AutoOverflowEnabled = true;
			this.rbarViewZoom.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarViewZoom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarViewZoom.ContainerControlProcessDialogKey = true;
			this.rbarViewZoom.Dock = System.Windows.Forms.DockStyle.Left;
			this.rbarViewZoom.DragDropSupport = true;
			this.rbarViewZoom.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
					this.btnViewZoom,
					this.btnViewZoom100a,
					this.itemsZoomOptions});
			this.rbarViewZoom.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.rbarViewZoom.Location = new System.Drawing.Point(239, 0);
			this.rbarViewZoom.Name = "rbarViewZoom";
			this.rbarViewZoom.Size = new System.Drawing.Size(159, 100);
			this.rbarViewZoom.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.rbarViewZoom.TabIndex = 14;
			this.rbarViewZoom.Text = "Zoom";
			this.rbarViewZoom.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarViewZoom.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// btnViewZoom
			// 
			this.btnViewZoom.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnViewZoom.CommandParameter = "";
			this.btnViewZoom.Image = ((System.Drawing.Image) (resources.GetObject("btnViewZoom.Image")));
			this.btnViewZoom.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnViewZoom.Name = "btnViewZoom";
			this.btnViewZoom.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
					this.btnViewZoom025,
					this.btnViewZoom050,
					this.btnViewZoom075,
					this.btnViewZoom100,
					this.btnViewZoom125,
					this.btnViewZoom150,
					this.btnViewZoom200,
					this.btnViewZoom400});
			this.btnViewZoom.SubItemsExpandWidth = 14;
			this.btnViewZoom.Text = "Zoom";
			this.btnViewZoom.Tooltip = "Auf die gewünschte Größe zoomen";
			// 
			// btnViewZoom025
			// 
			this.btnViewZoom025.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnViewZoom025.Command = this.cmdView;
			this.btnViewZoom025.CommandParameter = "25";
			this.btnViewZoom025.Name = "btnViewZoom025";
			this.btnViewZoom025.Text = "25%";
			// 
			// cmdView
			// 
			this.cmdView.Name = "cmdView";
			this.cmdView.Executed += new System.EventHandler(this.COMMANDS_Executed);
			// 
			// btnViewZoom050
			// 
			this.btnViewZoom050.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnViewZoom050.Command = this.cmdView;
			this.btnViewZoom050.CommandParameter = "50";
			this.btnViewZoom050.Name = "btnViewZoom050";
			this.btnViewZoom050.Text = "50%";
			// 
			// btnViewZoom075
			// 
			this.btnViewZoom075.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnViewZoom075.Command = this.cmdView;
			this.btnViewZoom075.CommandParameter = "75";
			this.btnViewZoom075.Name = "btnViewZoom075";
			this.btnViewZoom075.SubItemsExpandWidth = 14;
			this.btnViewZoom075.Text = "75%";
			// 
			// btnViewZoom100
			// 
			this.btnViewZoom100.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnViewZoom100.Command = this.cmdView;
			this.btnViewZoom100.CommandParameter = "100";
			this.btnViewZoom100.Name = "btnViewZoom100";
			this.btnViewZoom100.Text = "<b>100%</b>";
			// 
			// btnViewZoom125
			// 
			this.btnViewZoom125.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnViewZoom125.Command = this.cmdView;
			this.btnViewZoom125.CommandParameter = "125";
			this.btnViewZoom125.Name = "btnViewZoom125";
			this.btnViewZoom125.Text = "125%";
			// 
			// btnViewZoom150
			// 
			this.btnViewZoom150.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnViewZoom150.Command = this.cmdView;
			this.btnViewZoom150.CommandParameter = "150";
			this.btnViewZoom150.Name = "btnViewZoom150";
			this.btnViewZoom150.SubItemsExpandWidth = 14;
			this.btnViewZoom150.Text = "150%";
			// 
			// btnViewZoom200
			// 
			this.btnViewZoom200.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnViewZoom200.Command = this.cmdView;
			this.btnViewZoom200.CommandParameter = "200";
			this.btnViewZoom200.Name = "btnViewZoom200";
			this.btnViewZoom200.Text = "200%";
			// 
			// btnViewZoom400
			// 
			this.btnViewZoom400.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnViewZoom400.Command = this.cmdView;
			this.btnViewZoom400.CommandParameter = "400";
			this.btnViewZoom400.Name = "btnViewZoom400";
			this.btnViewZoom400.Text = "400%";
			// 
			// btnViewZoom100a
			// 
			this.btnViewZoom100a.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnViewZoom100a.Command = this.cmdView;
			this.btnViewZoom100a.CommandParameter = "100";
			this.btnViewZoom100a.Image = ((System.Drawing.Image) (resources.GetObject("btnViewZoom100a.Image")));
			this.btnViewZoom100a.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnViewZoom100a.Name = "btnViewZoom100a";
			this.btnViewZoom100a.SubItemsExpandWidth = 14;
			this.btnViewZoom100a.Text = "100%";
			this.btnViewZoom100a.Tooltip = "Auf 100% Größe zoomen";
			// 
			// itemsZoomOptions
			// 
			this.itemsZoomOptions.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemsZoomOptions.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemsZoomOptions.Name = "itemsZoomOptions";
			this.itemsZoomOptions.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
					this.btnViewZoomFullPage,
					this.btnViewZoomPageWidth,
					this.btnViewZoomTextWidth});
			this.itemsZoomOptions.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// btnViewZoomFullPage
			// 
			this.btnViewZoomFullPage.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnViewZoomFullPage.Command = this.cmdView;
			this.btnViewZoomFullPage.Name = "btnViewZoomFullPage";
			this.btnViewZoomFullPage.Text = "Ganze Seite";
			this.btnViewZoomFullPage.Tooltip = "Auf die ganze Seite zoomen";
			// 
			// btnViewZoomPageWidth
			// 
			this.btnViewZoomPageWidth.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnViewZoomPageWidth.Command = this.cmdView;
			this.btnViewZoomPageWidth.Name = "btnViewZoomPageWidth";
			this.btnViewZoomPageWidth.Text = "Seitenbreite";
			this.btnViewZoomPageWidth.Tooltip = "Auf die Seitenbreite zoomen";
			// 
			// btnViewZoomTextWidth
			// 
			this.btnViewZoomTextWidth.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnViewZoomTextWidth.Command = this.cmdView;
			this.btnViewZoomTextWidth.Name = "btnViewZoomTextWidth";
			this.btnViewZoomTextWidth.SubItemsExpandWidth = 14;
			this.btnViewZoomTextWidth.Text = "Textbreite";
			this.btnViewZoomTextWidth.Tooltip = "Auf die momentane Textbreite zoomen";
			// 
			// rbarViewMode
			// 
			this.rbarViewMode.AutoOverflowEnabled = true;
			this.rbarViewMode.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarViewMode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarViewMode.ContainerControlProcessDialogKey = true;
			this.rbarViewMode.Dock = System.Windows.Forms.DockStyle.Left;
			this.rbarViewMode.DragDropSupport = true;
			this.rbarViewMode.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
					this.btnViewPageLayout,
					this.btnViewPageNormal,
					this.btnViewPageFloatingText});
			this.rbarViewMode.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.rbarViewMode.Location = new System.Drawing.Point(3, 0);
			this.rbarViewMode.Name = "rbarViewMode";
			this.rbarViewMode.Size = new System.Drawing.Size(236, 100);
			this.rbarViewMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.rbarViewMode.TabIndex = 13;
			this.rbarViewMode.Text = "Ansicht";
			this.rbarViewMode.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbarViewMode.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// btnViewPageLayout
			// 
			this.btnViewPageLayout.AutoCheckOnClick = true;
			this.btnViewPageLayout.Command = this.cmdView;
			this.btnViewPageLayout.Image = ((System.Drawing.Image) (resources.GetObject("btnViewPageLayout.Image")));
			this.btnViewPageLayout.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnViewPageLayout.Name = "btnViewPageLayout";
			this.btnViewPageLayout.OptionGroup = "VeiwMode";
			this.btnViewPageLayout.SubItemsExpandWidth = 14;
			this.btnViewPageLayout.Text = "Drucklayout";
			this.btnViewPageLayout.Tooltip = "Anzeigen, wie es gedruckt aussieht";
			// 
			// btnViewPageNormal
			// 
			this.btnViewPageNormal.AutoCheckOnClick = true;
			this.btnViewPageNormal.Command = this.cmdView;
			this.btnViewPageNormal.CommandParameter = "100";
			this.btnViewPageNormal.Image = ((System.Drawing.Image) (resources.GetObject("btnViewPageNormal.Image")));
			this.btnViewPageNormal.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnViewPageNormal.Name = "btnViewPageNormal";
			this.btnViewPageNormal.OptionGroup = "VeiwMode";
			this.btnViewPageNormal.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
					this.btnViewPageNormalZoomed200,
					this.btnViewPageNormalZoomed300,
					this.btnViewPageNormalZoomed400});
			this.btnViewPageNormal.SubItemsExpandWidth = 14;
			this.btnViewPageNormal.Text = "Normalansicht";
			// 
			// btnViewPageNormalZoomed200
			// 
			this.btnViewPageNormalZoomed200.CommandParameter = "200";
			this.btnViewPageNormalZoomed200.Name = "btnViewPageNormalZoomed200";
			this.btnViewPageNormalZoomed200.Text = "mit 200%";
			// 
			// btnViewPageNormalZoomed300
			// 
			this.btnViewPageNormalZoomed300.CommandParameter = "300";
			this.btnViewPageNormalZoomed300.Name = "btnViewPageNormalZoomed300";
			this.btnViewPageNormalZoomed300.Text = "mit 300%";
		}
		#endregion

	}// END Class
}// END NameSpace
