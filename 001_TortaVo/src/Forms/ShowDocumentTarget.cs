/*
 * Shows the named targets (Textmarken) of a text control document in a dialog and lets the user
 * add or delete them. The constructor keeps the document, and the sort handler then fills the
 * list. Every add or delete reruns that handler, so the list is always rebuilt from
 * document.DocumentTargets rather than edited in place. Add is enabled only for a non-blank name
 * not yet present. Selecting a list entry that resolves to a target enables Delete. All three
 * buttons share one click handler that dispatches on the control's Name.
 */
using System;
using System.Drawing;
using System.Linq;
using DevComponents.DotNetBar.Layout;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using AlleTec;
using AlleTec.Extensions;
using AlleTec.TXTextControl2;
using TXTextControl;

namespace TortaVo.Forms
{
    public class ShowDocumentTarget : OfficeForm
    {
        #region Private Variables
        private ButtonX btnClose;
        private ButtonX btnDocumentTargetDelete;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem4;
        private ButtonX btnDocumentTargetAdd;
        private GroupPanel groupPanel1;
        private CheckBoxX radSortPositions;
        private CheckBoxX radSortNames;
        private GroupPanel groupPanel2;
        private TextBoxX txtDocumentTargetName;
        private ListBoxAdv lstDocumentTargetNames;
        private SuperGridControl gridEquations;
        private TextControl document { get; set; }
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors
        public ShowDocumentTarget(TextControl doc)
        {
            InitializeComponent();

            document = doc;

            // Fills the list before the dialog is shown; passing nulls works because the handler
            // reads neither argument.
            radSortNames_CheckedChanged(null,null);
        }
        #endregion

        #region Events
        private void txtDocumentTargetName_TextChanged(object sender, EventArgs e)
        {
            // Blank or whitespace-only names disable Add; a name that already exists disables it
            // again below.
            btnDocumentTargetAdd.Enabled = txtDocumentTargetName.Text.Trim().Length > 0;

            var dt = document.GetDocumentTargetByName(txtDocumentTargetName.Text);

            if (dt != null)
                btnDocumentTargetAdd.Enabled = false;
        }

        private void lstDocumentTargetNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 after every rebuild of the list, so nothing is looked up then.
            if (lstDocumentTargetNames.SelectedIndex == -1)
                return;

            var dt = document.GetDocumentTargetByName(lstDocumentTargetNames.SelectedItem.ToString());
            btnDocumentTargetDelete.Enabled = dt != null;
        }

        /// <summary>
        /// Only radSortNames is wired to this handler, so the position order takes effect when that
        /// option becomes unchecked. Example: "b" starting at 10 and "a" at 50 list as a, b by name
        /// and as b, a by position.
        /// </summary>
        private void radSortNames_CheckedChanged(object sender, EventArgs e)
        {
            // Sort by Name
            if (radSortNames.Checked)
                lstDocumentTargetNames.DataSource = document.DocumentTargets.Cast<DocumentTarget>().OrderBy(t => t.TargetName).Select(t => t.TargetName).ToList();
            else
                lstDocumentTargetNames.DataSource = document.DocumentTargets.Cast<DocumentTarget>().OrderBy(t => t.Start).Select(t => t.TargetName).ToList();

            // Clears the selection after each rebuild so no entry is preselected.
            lstDocumentTargetNames.SelectedIndex = -1;
        }

        private void button_Click(object sender, EventArgs e)
        {
            var btn = (ButtonX)sender;

            // Add uses this lookup to reject duplicates; the Delete case replaces it with the
            // selected entry's target.
            var dt = document.GetDocumentTargetByName(txtDocumentTargetName.Text.Trim());

            // Cases match the designer Name strings, so renaming a button silently drops its
            // action.
            switch (btn.Name)
            {
                    case "btnClose":
                    Close();
                    break;

                    case "btnDocumentTargetAdd":
                    if (dt != null)
                    {
                        ShowMessage.Warning("Textmarke <b>" + txtDocumentTargetName.Text.Trim() + "</b> bereits vorhanden.");
                        return;
                    }
                    document.AddDocumentTarget(txtDocumentTargetName.Text.Trim());
                    radSortNames_CheckedChanged(null,null);
                    break;

                    case "btnDocumentTargetDelete":
                    if (lstDocumentTargetNames.SelectedIndex == -1)
                        return;
                    dt = document.GetDocumentTargetByName(lstDocumentTargetNames.SelectedItem.ToString());
                    // Removes the target from the document first; the rebuild below then reflects
                    // the document's remaining targets.
                    document.DocumentTargets.Remove(dt);
                    lstDocumentTargetNames.Items.Remove(lstDocumentTargetNames.SelectedItem);
                    lstDocumentTargetNames.SelectedIndex = -1;
                    radSortNames_CheckedChanged(null, null);
                    break;
            }
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnClose = new ButtonX();
            this.btnDocumentTargetDelete = new ButtonX();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.btnDocumentTargetAdd = new ButtonX();
            this.groupPanel1 = new GroupPanel();
            this.radSortPositions = new CheckBoxX();
            this.radSortNames = new CheckBoxX();
            this.groupPanel2 = new GroupPanel();
            this.lstDocumentTargetNames = new ListBoxAdv();
            this.txtDocumentTargetName = new TextBoxX();
            this.gridEquations = new SuperGridControl();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = AccessibleRole.PushButton;
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(260, 286);
            this.btnClose.Margin = new Padding(9, 0, 0, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Schließen";
            this.btnClose.Click += new EventHandler(this.button_Click);
            // 
            // btnDocumentTargetDelete
            // 
            this.btnDocumentTargetDelete.AccessibleRole = AccessibleRole.PushButton;
            this.btnDocumentTargetDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDocumentTargetDelete.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnDocumentTargetDelete.Enabled = false;
            this.btnDocumentTargetDelete.Location = new Point(260, 64);
            this.btnDocumentTargetDelete.Margin = new Padding(9, 0, 0, 0);
            this.btnDocumentTargetDelete.Name = "btnDocumentTargetDelete";
            this.btnDocumentTargetDelete.Size = new Size(75, 23);
            this.btnDocumentTargetDelete.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnDocumentTargetDelete.TabIndex = 9;
            this.btnDocumentTargetDelete.Text = "Löschen";
            this.btnDocumentTargetDelete.Click += new EventHandler(this.button_Click);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Height = 50;
            this.layoutControlItem2.MinSize = new Size(64, 18);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "Bereits vorhandene Textmarken";
            this.layoutControlItem2.TextControlSpacing = 0;
            this.layoutControlItem2.TextPosition = eLayoutPosition.Top;
            this.layoutControlItem2.Width = 100;
            this.layoutControlItem2.WidthType = eLayoutSizeType.Percent;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Height = 60;
            this.layoutControlItem4.MinSize = new Size(64, 18);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new Padding(0);
            this.layoutControlItem4.Text = "Vorhandene Textmarken";
            this.layoutControlItem4.TextControlSpacing = 0;
            this.layoutControlItem4.TextPosition = eLayoutPosition.Top;
            this.layoutControlItem4.Width = 100;
            this.layoutControlItem4.WidthType = eLayoutSizeType.Percent;
            // 
            // btnDocumentTargetAdd
            // 
            this.btnDocumentTargetAdd.AccessibleRole = AccessibleRole.PushButton;
            this.btnDocumentTargetAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDocumentTargetAdd.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnDocumentTargetAdd.Enabled = false;
            this.btnDocumentTargetAdd.Location = new Point(260, 35);
            this.btnDocumentTargetAdd.Margin = new Padding(9, 0, 0, 0);
            this.btnDocumentTargetAdd.Name = "btnDocumentTargetAdd";
            this.btnDocumentTargetAdd.Size = new Size(75, 23);
            this.btnDocumentTargetAdd.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnDocumentTargetAdd.TabIndex = 10;
            this.btnDocumentTargetAdd.Text = "Hinzufügen";
            this.btnDocumentTargetAdd.Click += new EventHandler(this.button_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupPanel1.BackColor = Color.FromArgb(207, 221, 238);
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel1.Controls.Add(this.radSortPositions);
            this.groupPanel1.Controls.Add(this.radSortNames);
            this.groupPanel1.DisabledBackColor = Color.Empty;
            this.groupPanel1.Location = new Point(9, 239);
            this.groupPanel1.Margin = new Padding(0, 9, 0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Padding = new Padding(0, 4, 0, 0);
            this.groupPanel1.Size = new Size(242, 73);
            this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.PaddingLeft = 10;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 14;
            this.groupPanel1.Text = "Sortieren nach";
            // 
            // radSortPositions
            // 
            this.radSortPositions.BackColor = Color.Transparent;
            this.radSortPositions.BackgroundStyle.CornerType = eCornerType.Square;
            this.radSortPositions.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.radSortPositions.Dock = DockStyle.Top;
            this.radSortPositions.Location = new Point(0, 25);
            this.radSortPositions.Name = "radSortPositions";
            this.radSortPositions.Size = new Size(226, 21);
            this.radSortPositions.Style = eDotNetBarStyle.StyleManagerControlled;
            this.radSortPositions.TabIndex = 1;
            this.radSortPositions.Text = "Position im Text";
            // 
            // radSortNames
            // 
            this.radSortNames.BackColor = Color.Transparent;
            this.radSortNames.BackgroundStyle.CornerType = eCornerType.Square;
            this.radSortNames.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.radSortNames.Checked = true;
            this.radSortNames.CheckState = CheckState.Checked;
            this.radSortNames.CheckValue = "Y";
            this.radSortNames.Dock = DockStyle.Top;
            this.radSortNames.Location = new Point(0, 4);
            this.radSortNames.Name = "radSortNames";
            this.radSortNames.Size = new Size(226, 21);
            this.radSortNames.Style = eDotNetBarStyle.StyleManagerControlled;
            this.radSortNames.TabIndex = 0;
            this.radSortNames.Text = "Namen";
            this.radSortNames.CheckedChanged += new EventHandler(this.radSortNames_CheckedChanged);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupPanel2.BackColor = Color.FromArgb(207, 221, 238);
            this.groupPanel2.CanvasColor = SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel2.Controls.Add(this.lstDocumentTargetNames);
            this.groupPanel2.Controls.Add(this.txtDocumentTargetName);
            this.groupPanel2.DisabledBackColor = Color.Empty;
            this.groupPanel2.Location = new Point(9, 9);
            this.groupPanel2.Margin = new Padding(0);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Padding = new Padding(0, 6, 10, 10);
            this.groupPanel2.Size = new Size(242, 221);
            this.groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = eCornerType.Rounded;
            this.groupPanel2.Style.PaddingLeft = 10;
            this.groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel2.TabIndex = 15;
            this.groupPanel2.Text = "Name der Textmarke";
            // 
            // lstDocumentTargetNames
            // 
            this.lstDocumentTargetNames.AutoScroll = true;
            this.lstDocumentTargetNames.BackgroundStyle.Class = "ListBoxAdv";
            this.lstDocumentTargetNames.BackgroundStyle.CornerType = eCornerType.Square;
            this.lstDocumentTargetNames.CheckStateMember = null;
            this.lstDocumentTargetNames.ContainerControlProcessDialogKey = true;
            this.lstDocumentTargetNames.Dock = DockStyle.Fill;
            this.lstDocumentTargetNames.DragDropSupport = true;
            this.lstDocumentTargetNames.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.lstDocumentTargetNames.Location = new Point(0, 28);
            this.lstDocumentTargetNames.Name = "lstDocumentTargetNames";
            this.lstDocumentTargetNames.Size = new Size(216, 160);
            this.lstDocumentTargetNames.TabIndex = 14;
            this.lstDocumentTargetNames.Text = "listBoxAdv1";
            this.lstDocumentTargetNames.SelectedIndexChanged += new EventHandler(this.lstDocumentTargetNames_SelectedIndexChanged);
            // 
            // txtDocumentTargetName
            // 
            this.txtDocumentTargetName.Border.Class = "TextBoxBorder";
            this.txtDocumentTargetName.Border.CornerType = eCornerType.Square;
            this.txtDocumentTargetName.Dock = DockStyle.Top;
            this.txtDocumentTargetName.FocusHighlightEnabled = true;
            this.txtDocumentTargetName.Location = new Point(0, 6);
            this.txtDocumentTargetName.Name = "txtDocumentTargetName";
            this.txtDocumentTargetName.PreventEnterBeep = true;
            this.txtDocumentTargetName.Size = new Size(216, 22);
            this.txtDocumentTargetName.TabIndex = 13;
            this.txtDocumentTargetName.WatermarkText = "(Name der Textmarke eingeben)";
            this.txtDocumentTargetName.TextChanged += new EventHandler(this.txtDocumentTargetName_TextChanged);
            // 
            // gridEquations
            // 
            this.gridEquations.Dock = DockStyle.Fill;
            this.gridEquations.FilterExprColors.SysFunction = Color.DarkRed;
            this.gridEquations.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.gridEquations.Location = new Point(9, 9);
            this.gridEquations.Name = "gridEquations";
            this.gridEquations.PrimaryGrid.ColumnAutoSizeMode = ColumnAutoSizeMode.Fill;
            this.gridEquations.PrimaryGrid.MultiSelect = false;
            this.gridEquations.Size = new Size(326, 303);
            this.gridEquations.TabIndex = 16;
            this.gridEquations.Text = "superGridControl1";
            // leftover grid docked Fill covers the whole dialog
            this.gridEquations.Visible = false;
            // 
            // ShowDocumentTarget
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(344, 321);
            this.Controls.Add(this.gridEquations);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.btnDocumentTargetAdd);
            this.Controls.Add(this.btnDocumentTargetDelete);
            this.Controls.Add(this.btnClose);
            this.DoubleBuffered = true;
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(640, 640);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(360, 360);
            this.Name = "ShowDocumentTarget";
            this.Padding = new Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Textmarken";
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
