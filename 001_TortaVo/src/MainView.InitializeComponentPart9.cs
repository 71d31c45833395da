/*
 * Sets up the ribbon items for image frames and tables; most buttons send clicks to cmdImage or
 * cmdTable, passing values such as "25" as the CommandParameter.
 */
#region Imports

using DevComponents.DotNetBar.Layout;
using System;
using TortaVo.Core;
using TortaVo.Properties;
using TXTextControl;
using DevComponents.DotNetBar;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;

using DevComponents.DotNetBar.SuperGrid;

#endregion

namespace TortaVo
{
    public partial class MainView
    {
        /// <summary>
        /// Button images are loaded by name from MainView's resources, so a renamed item needs a
        /// matching resource key.
        /// </summary>
        private void InitializeComponentPart9()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainView));

            // btnTextFrameTransparency70
            this.btnTextFrameTransparency70.CommandParameter = "70";
            this.btnTextFrameTransparency70.Name = "btnTextFrameTransparency70";
            this.btnTextFrameTransparency70.Text = "70%";
            // btnTextFrameTransparency80
            this.btnTextFrameTransparency80.Command = this.cmdImage;
            this.btnTextFrameTransparency80.CommandParameter = "80";
            this.btnTextFrameTransparency80.Name = "btnTextFrameTransparency80";
            this.btnTextFrameTransparency80.Text = "80%";
            // btnTextFrameTransparency90
            this.btnTextFrameTransparency90.Command = this.cmdImage;
            this.btnTextFrameTransparency90.CommandParameter = "90";
            this.btnTextFrameTransparency90.Name = "btnTextFrameTransparency90";
            this.btnTextFrameTransparency90.Text = "90%";
            // btnTextFrameTransparency100
            this.btnTextFrameTransparency100.Command = this.cmdImage;
            this.btnTextFrameTransparency100.CommandParameter = "100";
            this.btnTextFrameTransparency100.Name = "btnTextFrameTransparency100";
            this.btnTextFrameTransparency100.Text = "100%";
            // btnTextFrameWidth
            this.btnTextFrameWidth.AutoExpandOnClick = true;
            this.btnTextFrameWidth.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTextFrameWidth.Command = this.cmdImage;
            this.btnTextFrameWidth.Image = (System.Drawing.Image)resources.GetObject("btnTextFrameWidth.Image");
            this.btnTextFrameWidth.Name = "btnTextFrameWidth";
            this.btnTextFrameWidth.SubItems.AddRange(new BaseItem[] {
            this.btnTextFrameWidth025,
            this.btnTextFrameWidth050,
            this.btnTextFrameWidth075,
            this.btnTextFrameWidth100,
            this.btnTextFrameWidth150,
            this.btnTextFrameWidth225,
            this.btnTextFrameWidth300,
            this.btnTextFrameWidthZero});
            this.btnTextFrameWidth.Text = "Rahmenbreite";
            // btnTextFrameWidth025
            this.btnTextFrameWidth025.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTextFrameWidth025.Command = this.cmdImage;
            this.btnTextFrameWidth025.CommandParameter = "25";
            this.btnTextFrameWidth025.Name = "btnTextFrameWidth025";
            this.btnTextFrameWidth025.Text = "0,25 Pt.";
            // btnTextFrameWidth050
            this.btnTextFrameWidth050.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTextFrameWidth050.Command = this.cmdImage;
            this.btnTextFrameWidth050.CommandParameter = "50";
            this.btnTextFrameWidth050.Name = "btnTextFrameWidth050";
            this.btnTextFrameWidth050.Text = "0,50 Pt.";
            // btnTextFrameWidth075
            this.btnTextFrameWidth075.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTextFrameWidth075.Command = this.cmdImage;
            this.btnTextFrameWidth075.CommandParameter = "75";
            this.btnTextFrameWidth075.Name = "btnTextFrameWidth075";
            this.btnTextFrameWidth075.Text = "0,75 Pt.";
            // btnTextFrameWidth100
            this.btnTextFrameWidth100.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTextFrameWidth100.Command = this.cmdImage;
            this.btnTextFrameWidth100.CommandParameter = "100";
            this.btnTextFrameWidth100.Name = "btnTextFrameWidth100";
            this.btnTextFrameWidth100.Text = "1,00 Pt.";
            // btnTextFrameWidth150
            this.btnTextFrameWidth150.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTextFrameWidth150.Command = this.cmdImage;
            this.btnTextFrameWidth150.CommandParameter = "150";
            this.btnTextFrameWidth150.Name = "btnTextFrameWidth150";
            this.btnTextFrameWidth150.Text = "1,50 Pt.";
            // btnTextFrameWidth225
            this.btnTextFrameWidth225.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTextFrameWidth225.Command = this.cmdImage;
            this.btnTextFrameWidth225.CommandParameter = "225";
            this.btnTextFrameWidth225.Name = "btnTextFrameWidth225";
            this.btnTextFrameWidth225.Text = "2,25 Pt.";
            // btnTextFrameWidth300
            this.btnTextFrameWidth300.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTextFrameWidth300.Command = this.cmdImage;
            this.btnTextFrameWidth300.CommandParameter = "300";
            this.btnTextFrameWidth300.Name = "btnTextFrameWidth300";
            this.btnTextFrameWidth300.Text = "3,00 Pt.";
            // btnTextFrameWidthZero
            this.btnTextFrameWidthZero.BeginGroup = true;
            this.btnTextFrameWidthZero.Command = this.cmdImage;
            this.btnTextFrameWidthZero.CommandParameter = "0";
            this.btnTextFrameWidthZero.Name = "btnTextFrameWidthZero";
            this.btnTextFrameWidthZero.Text = "Kein Rahmen";



            // rbarToolsFrameSize
            this.rbarToolsFrameSize.AutoOverflowEnabled = true;
            this.rbarToolsFrameSize.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsFrameSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsFrameSize.ContainerControlProcessDialogKey = true;
            this.rbarToolsFrameSize.Controls.Add(this.dblFrameSizeWidth);
            this.rbarToolsFrameSize.Controls.Add(this.dblFrameSizeHeight);
            this.rbarToolsFrameSize.DialogLauncherVisible = true;
            this.rbarToolsFrameSize.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarToolsFrameSize.DragDropSupport = true;
            this.rbarToolsFrameSize.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnFrameSizeOriginal,
            this.btnFrameSizeFit,
            this.itemContainer41});
            this.rbarToolsFrameSize.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbarToolsFrameSize.Location = new System.Drawing.Point(232, 0);
            this.rbarToolsFrameSize.Name = "rbarToolsFrameSize";
            this.rbarToolsFrameSize.Size = new System.Drawing.Size(240, 100);
            this.rbarToolsFrameSize.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.rbarToolsFrameSize.TabIndex = 12;
            this.rbarToolsFrameSize.Text = "Größe und Skalierung";
            this.rbarToolsFrameSize.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsFrameSize.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblFrameSizeWidth.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblFrameSizeWidth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblFrameSizeWidth.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblFrameSizeWidth.DisplayFormat = "0 mm";
            this.dblFrameSizeWidth.Increment = 1D;
            this.dblFrameSizeWidth.Location = new System.Drawing.Point(117, 4);
            this.dblFrameSizeWidth.MaxValue = 200D;
            this.dblFrameSizeWidth.MinValue = 5D;
            this.dblFrameSizeWidth.Name = "dblFrameSizeWidth";
            this.dblFrameSizeWidth.ShowUpDown = true;
            this.dblFrameSizeWidth.Size = new System.Drawing.Size(82, 23);
            this.dblFrameSizeWidth.TabIndex = 2;
            this.dblFrameSizeWidth.Value = 100D;
            this.dblFrameSizeWidth.ValueChangedTrigger = DevComponents.Editors.eTriggerType.TextBoxLostFocus;
            this.dblFrameSizeHeight.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblFrameSizeHeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblFrameSizeHeight.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblFrameSizeHeight.DisplayFormat = "0 mm";
            this.dblFrameSizeHeight.Increment = 0.5D;
            this.dblFrameSizeHeight.Location = new System.Drawing.Point(117, 27);
            this.dblFrameSizeHeight.MaxValue = 200D;
            this.dblFrameSizeHeight.MinValue = 5D;
            this.dblFrameSizeHeight.Name = "dblFrameSizeHeight";
            this.dblFrameSizeHeight.ShowUpDown = true;
            this.dblFrameSizeHeight.Size = new System.Drawing.Size(82, 23);
            this.dblFrameSizeHeight.TabIndex = 3;
            this.dblFrameSizeHeight.Value = 100D;
            this.dblFrameSizeHeight.ValueChangedTrigger = DevComponents.Editors.eTriggerType.TextBoxLostFocus;
            // btnFrameSizeOriginal
            this.btnFrameSizeOriginal.Command = this.cmdImage;
            this.btnFrameSizeOriginal.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameSizeOriginal.Image")));
            this.btnFrameSizeOriginal.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnFrameSizeOriginal.Name = "btnFrameSizeOriginal";
            this.btnFrameSizeOriginal.SubItemsExpandWidth = 14;
            this.btnFrameSizeOriginal.Text = "Original";
            // btnFrameSizeFit
            this.btnFrameSizeFit.Command = this.cmdImage;
            this.btnFrameSizeFit.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameSizeFit.Image")));
            this.btnFrameSizeFit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnFrameSizeFit.Name = "btnFrameSizeFit";
            this.btnFrameSizeFit.SubItemsExpandWidth = 14;
            this.btnFrameSizeFit.Text = "Einpassen";
            // itemContainer41
            this.itemContainer41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer41.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer41.MinimumSize = new System.Drawing.Size(35, 0);
            this.itemContainer41.Name = "itemContainer41";
            this.itemContainer41.SubItems.AddRange(new BaseItem[] {
            this.itemContainer42,
            this.itemContainer43,
            this.itemContainer27});
            this.itemContainer41.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // itemContainer42
            this.itemContainer42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer42.Name = "itemContainer42";
            this.itemContainer42.SubItems.AddRange(new BaseItem[] {
            this.controlContainerItem1,
            this.labelItem6});
            this.itemContainer42.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // controlContainerItem1
            this.controlContainerItem1.AllowItemResize = true;
            this.controlContainerItem1.Control = this.dblFrameSizeWidth;
            this.controlContainerItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            this.controlContainerItem1.Text = "controlContainerItem1";
            // labelItem6
            this.labelItem6.Name = "labelItem6";
            this.labelItem6.Text = "Breite";
            // itemContainer43
            this.itemContainer43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer43.Name = "itemContainer43";
            this.itemContainer43.SubItems.AddRange(new BaseItem[] {
            this.controlContainerItem2,
            this.labelItem7});
            this.itemContainer43.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // controlContainerItem2
            this.controlContainerItem2.AllowItemResize = true;
            this.controlContainerItem2.Control = this.dblFrameSizeHeight;
            this.controlContainerItem2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            this.controlContainerItem2.Text = "controlContainerItem2";
            // labelItem7
            this.labelItem7.Name = "labelItem7";
            this.labelItem7.Text = "Höhe";
            // itemContainer27
            this.itemContainer27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer27.Name = "itemContainer27";
            this.itemContainer27.SubItems.AddRange(new BaseItem[] {
            this.chkFrameScalingProportional});
            this.itemContainer27.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // chkFrameScalingProportional
            this.chkFrameScalingProportional.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("chkFrameScalingProportional.CheckBoxImageChecked")));
            this.chkFrameScalingProportional.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("chkFrameScalingProportional.CheckBoxImageUnChecked")));
            this.chkFrameScalingProportional.Checked = true;
            this.chkFrameScalingProportional.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFrameScalingProportional.Name = "chkFrameScalingProportional";
            this.chkFrameScalingProportional.Text = "Verhältnis sperren";



            // rbarToolsFrameArrange
            this.rbarToolsFrameArrange.AutoOverflowEnabled = true;
            this.rbarToolsFrameArrange.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsFrameArrange.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsFrameArrange.ContainerControlProcessDialogKey = true;
            this.rbarToolsFrameArrange.DialogLauncherVisible = true;
            this.rbarToolsFrameArrange.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarToolsFrameArrange.DragDropSupport = true;
            this.rbarToolsFrameArrange.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnFrameArrange,
            this.itemContainer18});
            this.rbarToolsFrameArrange.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbarToolsFrameArrange.Location = new System.Drawing.Point(3, 0);
            this.rbarToolsFrameArrange.Name = "rbarToolsFrameArrange";
            this.rbarToolsFrameArrange.Size = new System.Drawing.Size(229, 100);
            this.rbarToolsFrameArrange.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.rbarToolsFrameArrange.TabIndex = 11;
            this.rbarToolsFrameArrange.Text = "Anordnen";
            this.rbarToolsFrameArrange.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsFrameArrange.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btnFrameArrange
            this.btnFrameArrange.AutoExpandOnClick = true;
            this.btnFrameArrange.Command = this.cmdImage;
            this.btnFrameArrange.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameArrange.Image")));
            this.btnFrameArrange.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnFrameArrange.Name = "btnFrameArrange";
            this.btnFrameArrange.SubItems.AddRange(new BaseItem[] {
            this.btnFrameArrangeAsCharacter,
            this.btnFrameArrangeDisplaceLines,
            this.btnFrameArrangeDisplaceText,
            this.btnFrameArrangeBelowText,
            this.btnFrameArrangeAboveText,
            this.btnFrameArrangeDialog});
            this.btnFrameArrange.SubItemsExpandWidth = 14;
            this.btnFrameArrange.Text = "Textumbruch";
            // btnFrameArrangeAsCharacter
            this.btnFrameArrangeAsCharacter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFrameArrangeAsCharacter.Command = this.cmdImage;
            this.btnFrameArrangeAsCharacter.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameArrangeAsCharacter.Image")));
            this.btnFrameArrangeAsCharacter.Name = "btnFrameArrangeAsCharacter";
            this.btnFrameArrangeAsCharacter.Text = "Mit Text in Zeile";
            // btnFrameArrangeDisplaceLines
            this.btnFrameArrangeDisplaceLines.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFrameArrangeDisplaceLines.Command = this.cmdImage;
            this.btnFrameArrangeDisplaceLines.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameArrangeDisplaceLines.Image")));
            this.btnFrameArrangeDisplaceLines.Name = "btnFrameArrangeDisplaceLines";
            this.btnFrameArrangeDisplaceLines.Text = "Zwischen 2 Textzeilen";
            // btnFrameArrangeDisplaceText
            this.btnFrameArrangeDisplaceText.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFrameArrangeDisplaceText.Command = this.cmdImage;
            this.btnFrameArrangeDisplaceText.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameArrangeDisplaceText.Image")));
            this.btnFrameArrangeDisplaceText.Name = "btnFrameArrangeDisplaceText";
            this.btnFrameArrangeDisplaceText.Text = "Text umläuft das Bild";
            // btnFrameArrangeBelowText
            this.btnFrameArrangeBelowText.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFrameArrangeBelowText.Command = this.cmdImage;
            this.btnFrameArrangeBelowText.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameArrangeBelowText.Image")));
            this.btnFrameArrangeBelowText.Name = "btnFrameArrangeBelowText";
            this.btnFrameArrangeBelowText.Text = "Hinter den Text";
            // btnFrameArrangeAboveText
            this.btnFrameArrangeAboveText.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFrameArrangeAboveText.Command = this.cmdImage;
            this.btnFrameArrangeAboveText.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameArrangeAboveText.Image")));
            this.btnFrameArrangeAboveText.Name = "btnFrameArrangeAboveText";
            this.btnFrameArrangeAboveText.Text = "Vor den Text";
            // btnFrameArrangeDialog
            this.btnFrameArrangeDialog.BeginGroup = true;
            this.btnFrameArrangeDialog.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFrameArrangeDialog.Command = this.cmdImage;
            this.btnFrameArrangeDialog.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameArrangeDialog.Image")));
            this.btnFrameArrangeDialog.Name = "btnFrameArrangeDialog";
            this.btnFrameArrangeDialog.Text = "Weitere Optionen ...";
            // itemContainer18
            this.itemContainer18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer18.BeginGroup = true;
            this.itemContainer18.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer18.Name = "itemContainer18";
            this.itemContainer18.SubItems.AddRange(new BaseItem[] {
            this.btnFrameArrangeBefore,
            this.btnFrameArrangeAfter,
            this.btnFrameArrangeAlignment});
            this.itemContainer18.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btnFrameArrangeBefore
            this.btnFrameArrangeBefore.AutoExpandOnClick = true;
            this.btnFrameArrangeBefore.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFrameArrangeBefore.Command = this.cmdImage;
            this.btnFrameArrangeBefore.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameArrangeBefore.Image")));
            this.btnFrameArrangeBefore.Name = "btnFrameArrangeBefore";
            this.btnFrameArrangeBefore.SubItems.AddRange(new BaseItem[] {
            this.btnFrameArrangeBeforeAll,
            this.btnFrameArrangeBeforeNext,
            this.btnFrameArrangeBeforeText});
            this.btnFrameArrangeBefore.Text = "In den Vordergrund";
            // btnFrameArrangeBeforeAll
            this.btnFrameArrangeBeforeAll.Command = this.cmdImage;
            this.btnFrameArrangeBeforeAll.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameArrangeBeforeAll.Image")));
            this.btnFrameArrangeBeforeAll.Name = "btnFrameArrangeBeforeAll";
            this.btnFrameArrangeBeforeAll.Text = "In den Vordergrund";
            // btnFrameArrangeBeforeNext
            this.btnFrameArrangeBeforeNext.Command = this.cmdImage;
            this.btnFrameArrangeBeforeNext.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameArrangeBeforeNext.Image")));
            this.btnFrameArrangeBeforeNext.Name = "btnFrameArrangeBeforeNext";
            this.btnFrameArrangeBeforeNext.Text = "Eine Ebene nach vorne";
            // btnFrameArrangeBeforeText
            this.btnFrameArrangeBeforeText.Command = this.cmdImage;
            this.btnFrameArrangeBeforeText.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameArrangeBeforeText.Image")));
            this.btnFrameArrangeBeforeText.Name = "btnFrameArrangeBeforeText";
            this.btnFrameArrangeBeforeText.Text = "Vor den Text";
            // btnFrameArrangeAfter
            this.btnFrameArrangeAfter.AutoExpandOnClick = true;
            this.btnFrameArrangeAfter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFrameArrangeAfter.Command = this.cmdImage;
            this.btnFrameArrangeAfter.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameArrangeAfter.Image")));
            this.btnFrameArrangeAfter.Name = "btnFrameArrangeAfter";
            this.btnFrameArrangeAfter.SubItems.AddRange(new BaseItem[] {
            this.btnFrameArrangeAfterAll,
            this.btnFrameArrangeAfterNext,
            this.btnFrameArrangeAfterText});
            this.btnFrameArrangeAfter.Text = "In den Hintergrund";
            // btnFrameArrangeAfterAll
            this.btnFrameArrangeAfterAll.Command = this.cmdImage;
            this.btnFrameArrangeAfterAll.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameArrangeAfterAll.Image")));
            this.btnFrameArrangeAfterAll.Name = "btnFrameArrangeAfterAll";
            this.btnFrameArrangeAfterAll.Text = "In den Hintergrund";
            // btnFrameArrangeAfterNext
            this.btnFrameArrangeAfterNext.Command = this.cmdImage;
            this.btnFrameArrangeAfterNext.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameArrangeAfterNext.Image")));
            this.btnFrameArrangeAfterNext.Name = "btnFrameArrangeAfterNext";
            this.btnFrameArrangeAfterNext.Text = "Eine Ebene nach hinten";
            // btnFrameArrangeAfterText
            this.btnFrameArrangeAfterText.Command = this.cmdImage;
            this.btnFrameArrangeAfterText.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameArrangeAfterText.Image")));
            this.btnFrameArrangeAfterText.Name = "btnFrameArrangeAfterText";
            this.btnFrameArrangeAfterText.Text = "Hinter den Text";
            // btnFrameArrangeAlignment
            this.btnFrameArrangeAlignment.AutoExpandOnClick = true;
            this.btnFrameArrangeAlignment.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFrameArrangeAlignment.Command = this.cmdImage;
            this.btnFrameArrangeAlignment.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameArrangeAlignment.Image")));
            this.btnFrameArrangeAlignment.Name = "btnFrameArrangeAlignment";
            this.btnFrameArrangeAlignment.SubItems.AddRange(new BaseItem[] {
            this.btnFrameArrangeAlignmentLeft,
            this.btnFrameArrangeAlignmentCenter,
            this.btnFrameArrangeAlignmentRight,
            this.btnImageArrangeAlignmentDialog});
            this.btnFrameArrangeAlignment.Text = "Position";
            // btnFrameArrangeAlignmentLeft
            this.btnFrameArrangeAlignmentLeft.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFrameArrangeAlignmentLeft.Command = this.cmdImage;
            this.btnFrameArrangeAlignmentLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameArrangeAlignmentLeft.Image")));
            this.btnFrameArrangeAlignmentLeft.Name = "btnFrameArrangeAlignmentLeft";
            this.btnFrameArrangeAlignmentLeft.Text = "Links";
            // btnFrameArrangeAlignmentCenter
            this.btnFrameArrangeAlignmentCenter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFrameArrangeAlignmentCenter.Command = this.cmdImage;
            this.btnFrameArrangeAlignmentCenter.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameArrangeAlignmentCenter.Image")));
            this.btnFrameArrangeAlignmentCenter.Name = "btnFrameArrangeAlignmentCenter";
            this.btnFrameArrangeAlignmentCenter.Text = "Zentriert";
            // btnFrameArrangeAlignmentRight
            this.btnFrameArrangeAlignmentRight.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFrameArrangeAlignmentRight.Command = this.cmdImage;
            this.btnFrameArrangeAlignmentRight.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameArrangeAlignmentRight.Image")));
            this.btnFrameArrangeAlignmentRight.Name = "btnFrameArrangeAlignmentRight";
            this.btnFrameArrangeAlignmentRight.Text = "Rechts";
            // btnImageArrangeAlignmentDialog
            this.btnImageArrangeAlignmentDialog.BeginGroup = true;
            this.btnImageArrangeAlignmentDialog.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnImageArrangeAlignmentDialog.Command = this.cmdImage;
            this.btnImageArrangeAlignmentDialog.Name = "btnImageArrangeAlignmentDialog";
            this.btnImageArrangeAlignmentDialog.Text = "Andere Positionen ...";



            // ribbonPanel6
            this.ribbonPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ribbonPanel6.Controls.Add(this.rbarToolsTableCellAlignment);
            this.ribbonPanel6.Controls.Add(this.rbarToolsTableFrame);
            this.ribbonPanel6.Controls.Add(this.rbarToolsTableResize);
            this.ribbonPanel6.Controls.Add(this.rbarToolsTableMergeSplit);
            this.ribbonPanel6.Controls.Add(this.rbarToolsTableRowsColumns);
            this.ribbonPanel6.Controls.Add(this.rbarToolsTableShow);
            this.ribbonPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel6.Location = new System.Drawing.Point(0, 54);
            this.ribbonPanel6.Name = "ribbonPanel6";
            this.ribbonPanel6.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel6.Size = new System.Drawing.Size(1374, 103);
            this.ribbonPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel6.TabIndex = 6;
            this.ribbonPanel6.Visible = false;
            // rbarToolsTableCellAlignment
            this.rbarToolsTableCellAlignment.AutoOverflowEnabled = true;
            this.rbarToolsTableCellAlignment.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsTableCellAlignment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsTableCellAlignment.ContainerControlProcessDialogKey = true;
            this.rbarToolsTableCellAlignment.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarToolsTableCellAlignment.DragDropSupport = true;
            this.rbarToolsTableCellAlignment.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTableAlignmentsTemplates,
            this.ritemsTableAlignmentAll});
            this.rbarToolsTableCellAlignment.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbarToolsTableCellAlignment.Location = new System.Drawing.Point(774, 0);
            this.rbarToolsTableCellAlignment.Name = "rbarToolsTableCellAlignment";
            this.rbarToolsTableCellAlignment.Size = new System.Drawing.Size(143, 100);
            this.rbarToolsTableCellAlignment.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.rbarToolsTableCellAlignment.TabIndex = 29;
            this.rbarToolsTableCellAlignment.Text = "Ausrichtung";
            this.rbarToolsTableCellAlignment.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsTableCellAlignment.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btnTableAlignmentsTemplates
            this.btnTableAlignmentsTemplates.AutoExpandOnClick = true;
            this.btnTableAlignmentsTemplates.BeginGroup = true;
            this.btnTableAlignmentsTemplates.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableAlignmentsTemplates.Command = this.cmdTable;
            this.btnTableAlignmentsTemplates.Image = ((System.Drawing.Image)(resources.GetObject("btnTableAlignmentsTemplates.Image")));
            this.btnTableAlignmentsTemplates.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTableAlignmentsTemplates.Name = "btnTableAlignmentsTemplates";
            this.btnTableAlignmentsTemplates.SubItems.AddRange(new BaseItem[] {
            this.buttonItem27});
            this.btnTableAlignmentsTemplates.Text = "Vorlagen";
            // cmdTable
            this.cmdTable.Name = "cmdTable";
            this.cmdTable.Executed += new System.EventHandler(this.COMMANDS_Executed);
            // buttonItem27
            this.buttonItem27.Name = "buttonItem27";
            this.buttonItem27.Text = "buttonItem25";
            // ritemsTableAlignmentAll
            this.ritemsTableAlignmentAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ritemsTableAlignmentAll.BeginGroup = true;
            this.ritemsTableAlignmentAll.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ritemsTableAlignmentAll.Name = "ritemsTableAlignmentAll";
            this.ritemsTableAlignmentAll.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ritemsTableAlignmentTop,
            this.ritemsTableAlignmentVertikalCenter,
            this.ritemsTableAlignmentBottom});
            this.ritemsTableAlignmentAll.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // ritemsTableAlignmentTop
            this.ritemsTableAlignmentTop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ritemsTableAlignmentTop.Name = "ritemsTableAlignmentTop";
            this.ritemsTableAlignmentTop.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTableAlignmentLT,
            this.btnTableAlignmentCT,
            this.btnTableAlignmentRT,
            this.btnTableAlignmentJT});
            this.ritemsTableAlignmentTop.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btnTableAlignmentLT
            this.btnTableAlignmentLT.Command = this.cmdTable;
            this.btnTableAlignmentLT.CommandParameter = "LT";
            this.btnTableAlignmentLT.Image = ((System.Drawing.Image)(resources.GetObject("btnTableAlignmentLT.Image")));
            this.btnTableAlignmentLT.ImagePaddingHorizontal = 3;
            this.btnTableAlignmentLT.Name = "btnTableAlignmentLT";
            this.btnTableAlignmentLT.OptionGroup = "TableCellAlignment";
            // btnTableAlignmentCT
            this.btnTableAlignmentCT.Command = this.cmdTable;
            this.btnTableAlignmentCT.CommandParameter = "CT";
            this.btnTableAlignmentCT.Image = ((System.Drawing.Image)(resources.GetObject("btnTableAlignmentCT.Image")));
            this.btnTableAlignmentCT.ImagePaddingHorizontal = 3;
            this.btnTableAlignmentCT.Name = "btnTableAlignmentCT";
            this.btnTableAlignmentCT.OptionGroup = "TableCellAlignment";
            // btnTableAlignmentRT
            this.btnTableAlignmentRT.Command = this.cmdTable;
            this.btnTableAlignmentRT.CommandParameter = "RT";
            this.btnTableAlignmentRT.Image = ((System.Drawing.Image)(resources.GetObject("btnTableAlignmentRT.Image")));
            this.btnTableAlignmentRT.ImagePaddingHorizontal = 3;
            this.btnTableAlignmentRT.Name = "btnTableAlignmentRT";
            this.btnTableAlignmentRT.OptionGroup = "TableCellAlignment";
            this.btnTableAlignmentRT.SubItemsExpandWidth = 14;
            // btnTableAlignmentJT
            this.btnTableAlignmentJT.Command = this.cmdTable;
            this.btnTableAlignmentJT.CommandParameter = "JT";
            this.btnTableAlignmentJT.Image = ((System.Drawing.Image)(resources.GetObject("btnTableAlignmentJT.Image")));
            this.btnTableAlignmentJT.ImagePaddingHorizontal = 3;
            this.btnTableAlignmentJT.Name = "btnTableAlignmentJT";
            this.btnTableAlignmentJT.OptionGroup = "TableCellAlignment";
            this.btnTableAlignmentJT.SubItemsExpandWidth = 14;
            // ritemsTableAlignmentVertikalCenter
            this.ritemsTableAlignmentVertikalCenter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ritemsTableAlignmentVertikalCenter.Name = "ritemsTableAlignmentVertikalCenter";
            this.ritemsTableAlignmentVertikalCenter.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTableAlignmentLC,
            this.btnTableAlignmentCC,
            this.btnTableAlignmentRC,
            this.btnTableAlignmentJC});
            this.ritemsTableAlignmentVertikalCenter.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btnTableAlignmentLC
            this.btnTableAlignmentLC.Command = this.cmdTable;
            this.btnTableAlignmentLC.CommandParameter = "LC";
            this.btnTableAlignmentLC.Image = ((System.Drawing.Image)(resources.GetObject("btnTableAlignmentLC.Image")));
            this.btnTableAlignmentLC.ImagePaddingHorizontal = 3;
            this.btnTableAlignmentLC.Name = "btnTableAlignmentLC";
            this.btnTableAlignmentLC.OptionGroup = "TableCellAlignment";
            // btnTableAlignmentCC
            this.btnTableAlignmentCC.Command = this.cmdTable;
            this.btnTableAlignmentCC.CommandParameter = "CC";
            this.btnTableAlignmentCC.Image = ((System.Drawing.Image)(resources.GetObject("btnTableAlignmentCC.Image")));
            this.btnTableAlignmentCC.ImagePaddingHorizontal = 3;
            this.btnTableAlignmentCC.Name = "btnTableAlignmentCC";
            this.btnTableAlignmentCC.OptionGroup = "TableCellAlignment";
            // btnTableAlignmentRC
            this.btnTableAlignmentRC.Command = this.cmdTable;
            this.btnTableAlignmentRC.CommandParameter = "RC";
            this.btnTableAlignmentRC.Image = ((System.Drawing.Image)(resources.GetObject("btnTableAlignmentRC.Image")));
            this.btnTableAlignmentRC.ImagePaddingHorizontal = 3;
            this.btnTableAlignmentRC.Name = "btnTableAlignmentRC";
            this.btnTableAlignmentRC.OptionGroup = "TableCellAlignment";
            this.btnTableAlignmentRC.SubItemsExpandWidth = 14;
            // btnTableAlignmentJC
            this.btnTableAlignmentJC.Command = this.cmdTable;
            this.btnTableAlignmentJC.CommandParameter = "JC";
            this.btnTableAlignmentJC.Image = ((System.Drawing.Image)(resources.GetObject("btnTableAlignmentJC.Image")));
            this.btnTableAlignmentJC.ImagePaddingHorizontal = 3;
            this.btnTableAlignmentJC.Name = "btnTableAlignmentJC";
            this.btnTableAlignmentJC.OptionGroup = "TableCellAlignment";
            this.btnTableAlignmentJC.SubItemsExpandWidth = 14;
            // ritemsTableAlignmentBottom
            this.ritemsTableAlignmentBottom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ritemsTableAlignmentBottom.Name = "ritemsTableAlignmentBottom";
            this.ritemsTableAlignmentBottom.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTableAlignmentLB,
            this.btnTableAlignmentCB,
            this.btnTableAlignmentRB,
            this.btnTableAlignmentJB});
            this.ritemsTableAlignmentBottom.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btnTableAlignmentLB
            this.btnTableAlignmentLB.Command = this.cmdTable;
            this.btnTableAlignmentLB.CommandParameter = "LB";
            this.btnTableAlignmentLB.Image = ((System.Drawing.Image)(resources.GetObject("btnTableAlignmentLB.Image")));
            this.btnTableAlignmentLB.ImagePaddingHorizontal = 3;
            this.btnTableAlignmentLB.Name = "btnTableAlignmentLB";
            this.btnTableAlignmentLB.OptionGroup = "TableCellAlignment";
            // btnTableAlignmentCB
            this.btnTableAlignmentCB.Command = this.cmdTable;
            this.btnTableAlignmentCB.CommandParameter = "CB";
            this.btnTableAlignmentCB.Image = ((System.Drawing.Image)(resources.GetObject("btnTableAlignmentCB.Image")));
            this.btnTableAlignmentCB.ImagePaddingHorizontal = 3;
            this.btnTableAlignmentCB.Name = "btnTableAlignmentCB";
            this.btnTableAlignmentCB.OptionGroup = "TableCellAlignment";
            // btnTableAlignmentRB
            this.btnTableAlignmentRB.Command = this.cmdTable;
            this.btnTableAlignmentRB.CommandParameter = "RB";
            this.btnTableAlignmentRB.Image = ((System.Drawing.Image)(resources.GetObject("btnTableAlignmentRB.Image")));
            this.btnTableAlignmentRB.ImagePaddingHorizontal = 3;
            this.btnTableAlignmentRB.Name = "btnTableAlignmentRB";
            this.btnTableAlignmentRB.OptionGroup = "TableCellAlignment";
            this.btnTableAlignmentRB.SubItemsExpandWidth = 14;
            // btnTableAlignmentJB
            this.btnTableAlignmentJB.Command = this.cmdTable;
            this.btnTableAlignmentJB.CommandParameter = "JB";
            this.btnTableAlignmentJB.Image = ((System.Drawing.Image)(resources.GetObject("btnTableAlignmentJB.Image")));
            this.btnTableAlignmentJB.ImagePaddingHorizontal = 3;
            this.btnTableAlignmentJB.Name = "btnTableAlignmentJB";
            this.btnTableAlignmentJB.OptionGroup = "TableCellAlignment";
            this.btnTableAlignmentJB.SubItemsExpandWidth = 14;
            // rbarToolsTableFrame
            this.rbarToolsTableFrame.AutoOverflowEnabled = true;
            this.rbarToolsTableFrame.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsTableFrame.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsTableFrame.ContainerControlProcessDialogKey = true;
            this.rbarToolsTableFrame.DialogLauncherVisible = true;
            this.rbarToolsTableFrame.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarToolsTableFrame.DragDropSupport = true;
            this.rbarToolsTableFrame.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer23});
            this.rbarToolsTableFrame.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbarToolsTableFrame.Location = new System.Drawing.Point(659, 0);
            this.rbarToolsTableFrame.Name = "rbarToolsTableFrame";
            this.rbarToolsTableFrame.Size = new System.Drawing.Size(115, 100);
            this.rbarToolsTableFrame.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.rbarToolsTableFrame.TabIndex = 27;
            this.rbarToolsTableFrame.Text = "Rahmen";
            this.rbarToolsTableFrame.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsTableFrame.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // itemContainer23
            this.itemContainer23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer23.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer23.Name = "itemContainer23";
            this.itemContainer23.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTableFrame,
            this.btnTableFrameWidth,
            this.colTableFrameColor});
            this.itemContainer23.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btnTableFrame
            this.btnTableFrame.AutoExpandOnClick = true;
            this.btnTableFrame.BeginGroup = true;
            this.btnTableFrame.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableFrame.Command = this.cmdTable;
            this.btnTableFrame.Image = ((System.Drawing.Image)(resources.GetObject("btnTableFrame.Image")));
            this.btnTableFrame.ImagePaddingHorizontal = 3;
            this.btnTableFrame.Name = "btnTableFrame";
            this.btnTableFrame.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTableFrameBottom,
            this.btnTableFrameTop,
            this.btnTableFrameLeft,
            this.btnTableFrameRight,
            this.btnTableFrameBox,
            this.btnTableFrameComplete,
            this.btnTableFrameInnerHor,
            this.btnTableFrameInnerVer,
            this.btnTableFrameDelete});
            this.btnTableFrame.Text = "Rahmen";
            // btnTableFrameBottom
            this.btnTableFrameBottom.Command = this.cmdTable;
            this.btnTableFrameBottom.Image = ((System.Drawing.Image)(resources.GetObject("btnTableFrameBottom.Image")));
            this.btnTableFrameBottom.Name = "btnTableFrameBottom";
            this.btnTableFrameBottom.Text = "Rahmenlinie unten";
            // btnTableFrameTop
            this.btnTableFrameTop.Command = this.cmdTable;
            this.btnTableFrameTop.Image = ((System.Drawing.Image)(resources.GetObject("btnTableFrameTop.Image")));
            this.btnTableFrameTop.Name = "btnTableFrameTop";
            this.btnTableFrameTop.Text = "Rahmenlinie oben";
            // btnTableFrameLeft
            this.btnTableFrameLeft.Command = this.cmdTable;
            this.btnTableFrameLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnTableFrameLeft.Image")));
            this.btnTableFrameLeft.Name = "btnTableFrameLeft";
            this.btnTableFrameLeft.Text = "Rahmenlinie links";
            // btnTableFrameRight
            this.btnTableFrameRight.Command = this.cmdTable;
            this.btnTableFrameRight.Image = ((System.Drawing.Image)(resources.GetObject("btnTableFrameRight.Image")));
            this.btnTableFrameRight.Name = "btnTableFrameRight";
            this.btnTableFrameRight.Text = "Rahmenlinie rechts";
            // btnTableFrameBox
            this.btnTableFrameBox.BeginGroup = true;
            this.btnTableFrameBox.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableFrameBox.Command = this.cmdTable;
            this.btnTableFrameBox.Image = ((System.Drawing.Image)(resources.GetObject("btnTableFrameBox.Image")));
            this.btnTableFrameBox.Name = "btnTableFrameBox";
            this.btnTableFrameBox.Text = "Rahmenlinien außen";
            // btnTableFrameComplete
            this.btnTableFrameComplete.Command = this.cmdTable;
            this.btnTableFrameComplete.Image = ((System.Drawing.Image)(resources.GetObject("btnTableFrameComplete.Image")));
            this.btnTableFrameComplete.Name = "btnTableFrameComplete";
            this.btnTableFrameComplete.Text = "Rahmenlinien komplett";
            // btnTableFrameInnerHor
            this.btnTableFrameInnerHor.BeginGroup = true;
            this.btnTableFrameInnerHor.Command = this.cmdTable;
            this.btnTableFrameInnerHor.Image = ((System.Drawing.Image)(resources.GetObject("btnTableFrameInnerHor.Image")));
            this.btnTableFrameInnerHor.Name = "btnTableFrameInnerHor";
            this.btnTableFrameInnerHor.Text = "Rahmenlinie innen horizontal";
            this.btnTableFrameInnerHor.Visible = false;
            // btnTableFrameInnerVer
            this.btnTableFrameInnerVer.Command = this.cmdTable;
            this.btnTableFrameInnerVer.Image = ((System.Drawing.Image)(resources.GetObject("btnTableFrameInnerVer.Image")));
            this.btnTableFrameInnerVer.Name = "btnTableFrameInnerVer";
            this.btnTableFrameInnerVer.Text = "Rahmenlinie innen vertikal";
            this.btnTableFrameInnerVer.Visible = false;
            // btnTableFrameDelete
            this.btnTableFrameDelete.BeginGroup = true;
            this.btnTableFrameDelete.Command = this.cmdTable;
            this.btnTableFrameDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnTableFrameDelete.Image")));
            this.btnTableFrameDelete.Name = "btnTableFrameDelete";
            this.btnTableFrameDelete.Text = "Rahmenlinien entfernen";
            this.btnTableFrameDelete.Tooltip = "n";
            // btnTableFrameWidth
            this.btnTableFrameWidth.AutoExpandOnClick = true;
            this.btnTableFrameWidth.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableFrameWidth.Command = this.cmdTable;
            this.btnTableFrameWidth.Image = ((System.Drawing.Image)(resources.GetObject("btnTableFrameWidth.Image")));
            this.btnTableFrameWidth.ImagePaddingHorizontal = 3;
            this.btnTableFrameWidth.Name = "btnTableFrameWidth";
            this.btnTableFrameWidth.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTableFrameWidth025,
            this.btnTableFrameWidth050,
            this.btnTableFrameWidth075,
            this.btnTableFrameWidth100,
            this.btnTableFrameWidth150,
            this.btnTableFrameWidth225,
            this.btnTableFrameWidth300});
            this.btnTableFrameWidth.Text = "Rahmenbreite";
            // btnTableFrameWidth025
            this.btnTableFrameWidth025.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableFrameWidth025.Command = this.cmdTable;
            this.btnTableFrameWidth025.CommandParameter = "25";
            this.btnTableFrameWidth025.Name = "btnTableFrameWidth025";
            this.btnTableFrameWidth025.Text = "0,25 Pt.";
            // btnTableFrameWidth050
            this.btnTableFrameWidth050.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableFrameWidth050.Command = this.cmdTable;
            this.btnTableFrameWidth050.CommandParameter = "50";
            this.btnTableFrameWidth050.Name = "btnTableFrameWidth050";
            this.btnTableFrameWidth050.Text = "0,50 Pt.";
            // btnTableFrameWidth075
            this.btnTableFrameWidth075.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableFrameWidth075.Command = this.cmdTable;
            this.btnTableFrameWidth075.CommandParameter = "75";
            this.btnTableFrameWidth075.Name = "btnTableFrameWidth075";
            this.btnTableFrameWidth075.Text = "0,75 Pt.";
            // btnTableFrameWidth100
            this.btnTableFrameWidth100.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableFrameWidth100.Command = this.cmdTable;
            this.btnTableFrameWidth100.CommandParameter = "100";
            this.btnTableFrameWidth100.Name = "btnTableFrameWidth100";
            this.btnTableFrameWidth100.Text = "1,00 Pt.";
            // btnTableFrameWidth150
            this.btnTableFrameWidth150.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableFrameWidth150.Command = this.cmdTable;
            this.btnTableFrameWidth150.CommandParameter = "150";
            this.btnTableFrameWidth150.Name = "btnTableFrameWidth150";
            this.btnTableFrameWidth150.Text = "1,50 Pt.";
            // btnTableFrameWidth225
            this.btnTableFrameWidth225.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableFrameWidth225.Command = this.cmdTable;
            this.btnTableFrameWidth225.CommandParameter = "225";
            this.btnTableFrameWidth225.Name = "btnTableFrameWidth225";
            this.btnTableFrameWidth225.Text = "2,25 Pt.";
            // btnTableFrameWidth300
            this.btnTableFrameWidth300.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableFrameWidth300.Command = this.cmdTable;
            this.btnTableFrameWidth300.CommandParameter = "300";
            this.btnTableFrameWidth300.Name = "btnTableFrameWidth300";
            this.btnTableFrameWidth300.Text = "3,00 Pt.";
            // colTableFrameColor
            this.colTableFrameColor.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.colTableFrameColor.Command = this.cmdTable;
            this.colTableFrameColor.Image = ((System.Drawing.Image)(resources.GetObject("colTableFrameColor.Image")));
            this.colTableFrameColor.ImagePaddingHorizontal = 3;
            this.colTableFrameColor.Name = "colTableFrameColor";
            this.colTableFrameColor.Text = "Rahmenfarbe";
            // rbarToolsTableResize
            this.rbarToolsTableResize.AutoOverflowEnabled = true;
            this.rbarToolsTableResize.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsTableResize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsTableResize.ContainerControlProcessDialogKey = true;
            this.rbarToolsTableResize.DialogLauncherVisible = true;
            this.rbarToolsTableResize.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbarToolsTableResize.DragDropSupport = true;
            this.rbarToolsTableResize.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTableResizeColumn,
            this.btnTableResizeRow,
            this.itemContainer44});
            this.rbarToolsTableResize.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbarToolsTableResize.Location = new System.Drawing.Point(390, 0);
            this.rbarToolsTableResize.Name = "rbarToolsTableResize";
            this.rbarToolsTableResize.Size = new System.Drawing.Size(269, 100);
            this.rbarToolsTableResize.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.rbarToolsTableResize.TabIndex = 28;
            this.rbarToolsTableResize.Text = "Breiten && Höhen";
            this.rbarToolsTableResize.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbarToolsTableResize.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // btnTableResizeColumn
            this.btnTableResizeColumn.AutoExpandOnClick = true;
            this.btnTableResizeColumn.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTableResizeColumn.Command = this.cmdTable;
            this.btnTableResizeColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnTableResizeColumn.Image")));
            this.btnTableResizeColumn.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTableResizeColumn.Name = "btnTableResizeColumn";
            this.btnTableResizeColumn.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem5,
            this.btnTableResizeColumnEvenlyFitToPage,
            this.btnTableResizeColumnZoomFitToPage,
            this.labelItem4,
            this.btnTableResizeColumnFitToContent,
            this.btnTableResizeColumnDecrease,
            this.btnTableResizeColumnIncrease,
            this.btnTableResizeColumnFixWidth});
            this.btnTableResizeColumn.Text = "Spaltenbreite anpassen";
            // labelItem5
            this.labelItem5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem5.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.labelItem5.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
            this.labelItem5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
        }
    }
}
