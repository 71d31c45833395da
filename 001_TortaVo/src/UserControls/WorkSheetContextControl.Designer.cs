namespace TortaVo.UserControls
{
    partial class WorkSheetContextControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkSheetContextControl));
            this.panTitle = new DevComponents.DotNetBar.PanelEx();
            this.tabsEditors = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.editorExercise = new TXTextControl.TextControl();
            this.rulerVertical = new TXTextControl.RulerBar();
            this.statusBar = new TXTextControl.StatusBar();
            this.rulerHorizontal = new TXTextControl.RulerBar();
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
            this.barEditorGroup = new DevComponents.DotNetBar.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.tabsEditors)).BeginInit();
            this.tabsEditors.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barEditorGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // panTitle
            // 
            this.panTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.panTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panTitle.DisabledBackColor = System.Drawing.Color.Empty;
            this.panTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTitle.Location = new System.Drawing.Point(0, 0);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(953, 35);
            this.panTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panTitle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.panTitle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground2;
            this.panTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panTitle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panTitle.Style.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panTitle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panTitle.Style.GradientAngle = 90;
            this.panTitle.TabIndex = 0;
            this.panTitle.Text = "panelEx1";
            // 
            // tabsEditors
            // 
            this.tabsEditors.CloseButtonOnTabsAlwaysDisplayed = false;
            // 
            // tabsEditors.ControlBox
            // 
            this.tabsEditors.ControlBox.CloseBox.Name = "";
            // 
            // tabsEditors.ControlBox.MenuBox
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
            this.tabsEditors.Location = new System.Drawing.Point(0, 60);
            this.tabsEditors.Margin = new System.Windows.Forms.Padding(0);
            this.tabsEditors.Name = "tabsEditors";
            this.tabsEditors.ReorderTabsEnabled = true;
            this.tabsEditors.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabsEditors.SelectedTabIndex = 0;
            this.tabsEditors.Size = new System.Drawing.Size(953, 533);
            this.tabsEditors.TabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabsEditors.TabHorizontalSpacing = 3;
            this.tabsEditors.TabIndex = 4;
            this.tabsEditors.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabExercise,
            this.tabSolution,
            this.tabNote});
            this.tabsEditors.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010Document;
            this.tabsEditors.TabVerticalSpacing = 3;
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.editorExercise);
            this.superTabControlPanel1.Controls.Add(this.rulerHorizontal);
            this.superTabControlPanel1.Controls.Add(this.rulerVertical);
            this.superTabControlPanel1.Controls.Add(this.statusBar);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 35);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(953, 498);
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
            this.editorExercise.PageMargins.Bottom = 79.03D;
            this.editorExercise.PageMargins.Left = 79.03D;
            this.editorExercise.PageMargins.Right = 79.03D;
            this.editorExercise.PageMargins.Top = 79.03D;
            this.editorExercise.PageSize.Height = 1169.03D;
            this.editorExercise.PageSize.Width = 827.01D;
            this.editorExercise.ParagraphFormat.BottomDistance = 150;
            this.editorExercise.ParagraphFormat.LineSpacing = 120;
            this.editorExercise.RulerBar = this.rulerVertical;
            this.editorExercise.Size = new System.Drawing.Size(928, 451);
            this.editorExercise.StatusBar = this.statusBar;
            this.editorExercise.TabIndex = 0;
            this.editorExercise.UserNames = null;
            this.editorExercise.VerticalRulerBar = this.rulerHorizontal;
            // 
            // rulerVertical
            // 
            this.rulerVertical.Dock = System.Windows.Forms.DockStyle.Top;
            this.rulerVertical.Location = new System.Drawing.Point(0, 0);
            this.rulerVertical.Name = "rulerVertical";
            this.rulerVertical.Size = new System.Drawing.Size(953, 25);
            this.rulerVertical.TabIndex = 2;
            this.rulerVertical.Text = "rulerBar1";
            // 
            // statusBar
            // 
            this.statusBar.BackColor = System.Drawing.SystemColors.Control;
            this.statusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusBar.Location = new System.Drawing.Point(0, 476);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(953, 22);
            this.statusBar.TabIndex = 1;
            // 
            // rulerHorizontal
            // 
            this.rulerHorizontal.Alignment = TXTextControl.RulerBarAlignment.Left;
            this.rulerHorizontal.Dock = System.Windows.Forms.DockStyle.Left;
            this.rulerHorizontal.Location = new System.Drawing.Point(0, 25);
            this.rulerHorizontal.Name = "rulerHorizontal";
            this.rulerHorizontal.Size = new System.Drawing.Size(25, 451);
            this.rulerHorizontal.TabIndex = 3;
            this.rulerHorizontal.Text = "rulerBar2";
            // 
            // tabExercise
            // 
            this.tabExercise.AttachedControl = this.superTabControlPanel1;
            this.tabExercise.GlobalItem = false;
            this.tabExercise.Image = ((System.Drawing.Image)(resources.GetObject("tabExercise.Image")));
            this.tabExercise.Name = "tabExercise";
            this.tabExercise.Text = "Aufgaben";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.editorSolution);
            this.superTabControlPanel2.Controls.Add(this.rulerBar3);
            this.superTabControlPanel2.Controls.Add(this.rulerBar4);
            this.superTabControlPanel2.Controls.Add(this.statusBar2);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 35);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(953, 498);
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
            this.editorSolution.PageMargins.Bottom = 79.03D;
            this.editorSolution.PageMargins.Left = 79.03D;
            this.editorSolution.PageMargins.Right = 79.03D;
            this.editorSolution.PageMargins.Top = 79.03D;
            this.editorSolution.PageSize.Height = 1169.03D;
            this.editorSolution.PageSize.Width = 827.01D;
            this.editorSolution.ParagraphFormat.BottomDistance = 150;
            this.editorSolution.ParagraphFormat.LineSpacing = 120;
            this.editorSolution.RulerBar = this.rulerBar4;
            this.editorSolution.Size = new System.Drawing.Size(928, 451);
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
            this.rulerBar4.Size = new System.Drawing.Size(953, 25);
            this.rulerBar4.TabIndex = 4;
            this.rulerBar4.Text = "rulerBar4";
            // 
            // statusBar2
            // 
            this.statusBar2.BackColor = System.Drawing.SystemColors.Control;
            this.statusBar2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusBar2.Location = new System.Drawing.Point(0, 476);
            this.statusBar2.Name = "statusBar2";
            this.statusBar2.Size = new System.Drawing.Size(953, 22);
            this.statusBar2.TabIndex = 2;
            // 
            // rulerBar3
            // 
            this.rulerBar3.Alignment = TXTextControl.RulerBarAlignment.Left;
            this.rulerBar3.Dock = System.Windows.Forms.DockStyle.Left;
            this.rulerBar3.Location = new System.Drawing.Point(0, 25);
            this.rulerBar3.Name = "rulerBar3";
            this.rulerBar3.Size = new System.Drawing.Size(25, 451);
            this.rulerBar3.TabIndex = 3;
            this.rulerBar3.Text = "rulerBar3";
            // 
            // tabSolution
            // 
            this.tabSolution.AttachedControl = this.superTabControlPanel2;
            this.tabSolution.GlobalItem = false;
            this.tabSolution.Image = ((System.Drawing.Image)(resources.GetObject("tabSolution.Image")));
            this.tabSolution.Name = "tabSolution";
            this.tabSolution.Text = "Lösungen";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.editorNote);
            this.superTabControlPanel3.Controls.Add(this.rulerBar5);
            this.superTabControlPanel3.Controls.Add(this.rulerBar6);
            this.superTabControlPanel3.Controls.Add(this.statusBar3);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 35);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(953, 498);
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
            this.editorNote.PageMargins.Bottom = 79.03D;
            this.editorNote.PageMargins.Left = 79.03D;
            this.editorNote.PageMargins.Right = 79.03D;
            this.editorNote.PageMargins.Top = 79.03D;
            this.editorNote.PageSize.Height = 1169.03D;
            this.editorNote.PageSize.Width = 827.01D;
            this.editorNote.ParagraphFormat.BottomDistance = 150;
            this.editorNote.ParagraphFormat.LineSpacing = 120;
            this.editorNote.RulerBar = this.rulerBar6;
            this.editorNote.Size = new System.Drawing.Size(928, 451);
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
            this.rulerBar6.Size = new System.Drawing.Size(953, 25);
            this.rulerBar6.TabIndex = 4;
            this.rulerBar6.Text = "rulerBar6";
            // 
            // statusBar3
            // 
            this.statusBar3.BackColor = System.Drawing.SystemColors.Control;
            this.statusBar3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusBar3.Location = new System.Drawing.Point(0, 476);
            this.statusBar3.Name = "statusBar3";
            this.statusBar3.Size = new System.Drawing.Size(953, 22);
            this.statusBar3.TabIndex = 2;
            // 
            // rulerBar5
            // 
            this.rulerBar5.Alignment = TXTextControl.RulerBarAlignment.Left;
            this.rulerBar5.Dock = System.Windows.Forms.DockStyle.Left;
            this.rulerBar5.Location = new System.Drawing.Point(0, 25);
            this.rulerBar5.Name = "rulerBar5";
            this.rulerBar5.Size = new System.Drawing.Size(25, 451);
            this.rulerBar5.TabIndex = 3;
            this.rulerBar5.Text = "rulerBar5";
            // 
            // tabNote
            // 
            this.tabNote.AttachedControl = this.superTabControlPanel3;
            this.tabNote.GlobalItem = false;
            this.tabNote.Image = ((System.Drawing.Image)(resources.GetObject("tabNote.Image")));
            this.tabNote.Name = "tabNote";
            this.tabNote.Text = "Notizen";
            // 
            // barEditorGroup
            // 
            this.barEditorGroup.AntiAlias = true;
            this.barEditorGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.barEditorGroup.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barEditorGroup.IsMaximized = false;
            this.barEditorGroup.Location = new System.Drawing.Point(0, 35);
            this.barEditorGroup.Name = "barEditorGroup";
            this.barEditorGroup.PaddingBottom = 2;
            this.barEditorGroup.PaddingLeft = 3;
            this.barEditorGroup.PaddingTop = 2;
            this.barEditorGroup.Size = new System.Drawing.Size(953, 25);
            this.barEditorGroup.Stretch = true;
            this.barEditorGroup.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.barEditorGroup.TabIndex = 8;
            this.barEditorGroup.TabStop = false;
            this.barEditorGroup.Tag = "S:\\TOOLS.ENTWICKLER.Icons\\Buy\\IconsGlyfz\\Set1-3 Rework1-2\\Set 1\\24x24\\PNG";
            this.barEditorGroup.Text = "bar1";
            // 
            // WorkSheetContextControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabsEditors);
            this.Controls.Add(this.barEditorGroup);
            this.Controls.Add(this.panTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "WorkSheetContextControl";
            this.Size = new System.Drawing.Size(953, 593);
            ((System.ComponentModel.ISupportInitialize)(this.tabsEditors)).EndInit();
            this.tabsEditors.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barEditorGroup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.PanelEx panTitle;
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
        public DevComponents.DotNetBar.Bar barEditorGroup;
    }
}
