namespace TortaVo.Forms
{
    partial class frmExportToHTML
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportToHTML));
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkDisplayFormat = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkFeedback = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtSolutionPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.optOutExerciseAndSolution = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optOutExerciseOnly = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.grpSolutionSend = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtEmail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtUserPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtUsername = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.optSendEmail = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optSendServer = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optSendLocal = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.validEmail = new DevComponents.DotNetBar.Validator.SuperValidator();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.groupPanel1.SuspendLayout();
            this.grpSolutionSend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(126, 316);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.buttons_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(207, 316);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Click += new System.EventHandler(this.buttons_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.chkDisplayFormat);
            this.groupPanel1.Controls.Add(this.chkFeedback);
            this.groupPanel1.Controls.Add(this.txtSolutionPassword);
            this.groupPanel1.Controls.Add(this.optOutExerciseAndSolution);
            this.groupPanel1.Controls.Add(this.optOutExerciseOnly);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(12, 12);
            this.groupPanel1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Padding = new System.Windows.Forms.Padding(0, 6, 20, 6);
            this.groupPanel1.Size = new System.Drawing.Size(270, 159);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.PaddingLeft = 10;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 6;
            this.groupPanel1.Text = "Ausgabeform";
            // 
            // chkDisplayFormat
            // 
            this.chkDisplayFormat.AutoSize = true;
            this.chkDisplayFormat.BackColor = System.Drawing.Color.Transparent;
            this.chkDisplayFormat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDisplayFormat.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("chkDisplayFormat.CheckBoxImageChecked")));
            this.chkDisplayFormat.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("chkDisplayFormat.CheckBoxImageUnChecked")));
            this.chkDisplayFormat.Location = new System.Drawing.Point(3, 107);
            this.chkDisplayFormat.Name = "chkDisplayFormat";
            this.chkDisplayFormat.Size = new System.Drawing.Size(234, 18);
            this.chkDisplayFormat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.chkDisplayFormat, new DevComponents.DotNetBar.SuperTooltipInfo("Eingabehilfe", "", "Anzeige des erforderlichen Ausgabeformats wie Anzahl der Nachkommastellen oder Maßeinheit", null, null, ((DevComponents.DotNetBar.eTooltipColor)(18))));
            this.chkDisplayFormat.TabIndex = 15;
            this.chkDisplayFormat.Text = "Ausgabeformat als Platzhalter anzeigen";
            // 
            // chkFeedback
            // 
            this.chkFeedback.AutoSize = true;
            this.chkFeedback.BackColor = System.Drawing.Color.Transparent;
            this.chkFeedback.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkFeedback.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("chkFeedback.CheckBoxImageChecked")));
            this.chkFeedback.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("chkFeedback.CheckBoxImageUnChecked")));
            this.chkFeedback.Location = new System.Drawing.Point(3, 83);
            this.chkFeedback.Name = "chkFeedback";
            this.chkFeedback.Size = new System.Drawing.Size(161, 18);
            this.chkFeedback.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.chkFeedback, new DevComponents.DotNetBar.SuperTooltipInfo("Eingabehilfe", "", "Bei fehlerhafter Eingabe wird der Hintergrund rot, bei richtiger Eingabe grün.", null, null, ((DevComponents.DotNetBar.eTooltipColor)(18))));
            this.chkFeedback.TabIndex = 14;
            this.chkFeedback.Text = "Visuelles Feedback geben";
            // 
            // txtSolutionPassword
            // 
            this.txtSolutionPassword.Border.Class = "TextBoxBorder";
            this.txtSolutionPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSolutionPassword.Location = new System.Drawing.Point(18, 51);
            this.txtSolutionPassword.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtSolutionPassword.MaxLength = 32;
            this.txtSolutionPassword.Name = "txtSolutionPassword";
            this.txtSolutionPassword.PreventEnterBeep = true;
            this.txtSolutionPassword.Size = new System.Drawing.Size(220, 23);
            this.superTooltip1.SetSuperTooltip(this.txtSolutionPassword, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.txtSolutionPassword.TabIndex = 12;
            this.txtSolutionPassword.WatermarkText = "Passwort für Lösung (optional)";
            // 
            // optOutExerciseAndSolution
            // 
            this.optOutExerciseAndSolution.AutoSize = true;
            this.optOutExerciseAndSolution.BackColor = System.Drawing.Color.Transparent;
            this.optOutExerciseAndSolution.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optOutExerciseAndSolution.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optOutExerciseAndSolution.Checked = true;
            this.optOutExerciseAndSolution.CheckState = System.Windows.Forms.CheckState.Checked;
            this.optOutExerciseAndSolution.CheckValue = "Y";
            this.optOutExerciseAndSolution.Location = new System.Drawing.Point(3, 33);
            this.optOutExerciseAndSolution.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.optOutExerciseAndSolution.Name = "optOutExerciseAndSolution";
            this.optOutExerciseAndSolution.Size = new System.Drawing.Size(181, 18);
            this.optOutExerciseAndSolution.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optOutExerciseAndSolution.TabIndex = 10;
            this.optOutExerciseAndSolution.Text = "Aufgabe und Lösung erstellen";
            this.optOutExerciseAndSolution.CheckedChanged += new System.EventHandler(this.updateUI);
            // 
            // optOutExerciseOnly
            // 
            this.optOutExerciseOnly.AutoSize = true;
            this.optOutExerciseOnly.BackColor = System.Drawing.Color.Transparent;
            this.optOutExerciseOnly.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optOutExerciseOnly.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optOutExerciseOnly.Location = new System.Drawing.Point(3, 9);
            this.optOutExerciseOnly.Name = "optOutExerciseOnly";
            this.optOutExerciseOnly.Size = new System.Drawing.Size(139, 18);
            this.optOutExerciseOnly.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optOutExerciseOnly.TabIndex = 9;
            this.optOutExerciseOnly.Text = "Nur Aufgabe erstellen";
            this.optOutExerciseOnly.CheckedChanged += new System.EventHandler(this.updateUI);
            // 
            // grpSolutionSend
            // 
            this.grpSolutionSend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSolutionSend.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpSolutionSend.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpSolutionSend.Controls.Add(this.txtEmail);
            this.grpSolutionSend.Controls.Add(this.txtUserPassword);
            this.grpSolutionSend.Controls.Add(this.txtUsername);
            this.grpSolutionSend.Controls.Add(this.optSendEmail);
            this.grpSolutionSend.Controls.Add(this.optSendServer);
            this.grpSolutionSend.Controls.Add(this.optSendLocal);
            this.grpSolutionSend.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpSolutionSend.Location = new System.Drawing.Point(12, 189);
            this.grpSolutionSend.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.grpSolutionSend.Name = "grpSolutionSend";
            this.grpSolutionSend.Padding = new System.Windows.Forms.Padding(0, 6, 30, 6);
            this.grpSolutionSend.Size = new System.Drawing.Size(270, 107);
            this.grpSolutionSend.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpSolutionSend.Style.BackColorGradientAngle = 90;
            this.grpSolutionSend.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpSolutionSend.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSolutionSend.Style.BorderBottomWidth = 1;
            this.grpSolutionSend.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpSolutionSend.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSolutionSend.Style.BorderLeftWidth = 1;
            this.grpSolutionSend.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSolutionSend.Style.BorderRightWidth = 1;
            this.grpSolutionSend.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSolutionSend.Style.BorderTopWidth = 1;
            this.grpSolutionSend.Style.CornerDiameter = 4;
            this.grpSolutionSend.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpSolutionSend.Style.PaddingLeft = 10;
            this.grpSolutionSend.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpSolutionSend.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpSolutionSend.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpSolutionSend.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpSolutionSend.TabIndex = 7;
            this.grpSolutionSend.Text = "Weitergabe der Lösung(en)";
            // 
            // txtEmail
            // 
            this.txtEmail.Border.Class = "TextBoxBorder";
            this.txtEmail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEmail.Location = new System.Drawing.Point(18, 51);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtEmail.MaxLength = 255;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.PreventEnterBeep = true;
            this.txtEmail.Size = new System.Drawing.Size(220, 23);
            this.superTooltip1.SetSuperTooltip(this.txtEmail, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.txtEmail.TabIndex = 28;
            this.txtEmail.WatermarkText = "Emailadresse";
            // 
            // txtUserPassword
            // 
            this.txtUserPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserPassword.Border.Class = "TextBoxBorder";
            this.txtUserPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUserPassword.Enabled = false;
            this.txtUserPassword.Location = new System.Drawing.Point(18, 124);
            this.txtUserPassword.Margin = new System.Windows.Forms.Padding(3, 0, 3, 9);
            this.txtUserPassword.MaxLength = 255;
            this.txtUserPassword.Name = "txtUserPassword";
            this.txtUserPassword.PreventEnterBeep = true;
            this.txtUserPassword.Size = new System.Drawing.Size(220, 23);
            this.txtUserPassword.TabIndex = 27;
            this.txtUserPassword.WatermarkText = "Passwort";
            // 
            // txtUsername
            // 
            this.txtUsername.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUsername.Border.Class = "TextBoxBorder";
            this.txtUsername.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUsername.Enabled = false;
            this.txtUsername.Location = new System.Drawing.Point(18, 98);
            this.txtUsername.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtUsername.MaxLength = 255;
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.PreventEnterBeep = true;
            this.txtUsername.Size = new System.Drawing.Size(220, 23);
            this.txtUsername.TabIndex = 25;
            this.txtUsername.WatermarkText = "Benutername";
            // 
            // optSendEmail
            // 
            this.optSendEmail.AutoSize = true;
            this.optSendEmail.BackColor = System.Drawing.Color.Transparent;
            this.optSendEmail.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optSendEmail.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optSendEmail.Location = new System.Drawing.Point(3, 33);
            this.optSendEmail.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.optSendEmail.Name = "optSendEmail";
            this.optSendEmail.Size = new System.Drawing.Size(129, 18);
            this.optSendEmail.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.optSendEmail, new DevComponents.DotNetBar.SuperTooltipInfo("Ergebnisverarbeitung", "", resources.GetString("optSendEmail.SuperTooltip"), null, null, ((DevComponents.DotNetBar.eTooltipColor)(18)), true, true, new System.Drawing.Size(240, 120)));
            this.optSendEmail.TabIndex = 17;
            this.optSendEmail.Text = "Per Email versenden";
            this.optSendEmail.CheckedChanged += new System.EventHandler(this.updateUI);
            // 
            // optSendServer
            // 
            this.optSendServer.AutoSize = true;
            this.optSendServer.BackColor = System.Drawing.Color.Transparent;
            this.optSendServer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optSendServer.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optSendServer.Enabled = false;
            this.optSendServer.Location = new System.Drawing.Point(3, 80);
            this.optSendServer.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.optSendServer.Name = "optSendServer";
            this.optSendServer.Size = new System.Drawing.Size(136, 18);
            this.optSendServer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.optSendServer, new DevComponents.DotNetBar.SuperTooltipInfo("Ergebnisverarbeitung", "", "Die Ergebnisse werden auf einen Server hochgeladen und können dann automatisiert weiterverarbeitet werden.", null, null, ((DevComponents.DotNetBar.eTooltipColor)(18))));
            this.optSendServer.TabIndex = 16;
            this.optSendServer.Text = "Auf Server hochladen";
            // 
            // optSendLocal
            // 
            this.optSendLocal.AutoSize = true;
            this.optSendLocal.BackColor = System.Drawing.Color.Transparent;
            this.optSendLocal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optSendLocal.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optSendLocal.Checked = true;
            this.optSendLocal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.optSendLocal.CheckValue = "Y";
            this.optSendLocal.Location = new System.Drawing.Point(3, 9);
            this.optSendLocal.Name = "optSendLocal";
            this.optSendLocal.Size = new System.Drawing.Size(120, 18);
            this.optSendLocal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.optSendLocal, new DevComponents.DotNetBar.SuperTooltipInfo("Ergebnisverarbeitung", "", "Die Eingaben werden nicht weitergegeben", null, null, ((DevComponents.DotNetBar.eTooltipColor)(18))));
            this.optSendLocal.TabIndex = 15;
            this.optSendLocal.Text = "Nicht weitergeben";
            this.optSendLocal.CheckedChanged += new System.EventHandler(this.updateUI);
            // 
            // validEmail
            // 
            this.validEmail.ContainerControl = this;
            this.validEmail.ErrorProvider = this.errorProvider1;
            this.validEmail.Highlighter = this.highlighter1;
            this.validEmail.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            this.highlighter1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // superTooltip1
            // 
            this.superTooltip1.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Gray);
            this.superTooltip1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // frmExportToHTML
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(294, 351);
            this.Controls.Add(this.grpSolutionSend);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(310, 390);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(310, 390);
            this.Name = "frmExportToHTML2";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aufgabe nach HTML exportieren";
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.grpSolutionSend.ResumeLayout(false);
            this.grpSolutionSend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel grpSolutionSend;
        private DevComponents.DotNetBar.Validator.SuperValidator validEmail;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSolutionPassword;
        private DevComponents.DotNetBar.Controls.CheckBoxX optOutExerciseAndSolution;
        private DevComponents.DotNetBar.Controls.CheckBoxX optOutExerciseOnly;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkFeedback;
        private DevComponents.DotNetBar.Controls.CheckBoxX optSendEmail;
        private DevComponents.DotNetBar.Controls.CheckBoxX optSendServer;
        private DevComponents.DotNetBar.Controls.CheckBoxX optSendLocal;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDisplayFormat;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUserPassword;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUsername;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEmail;
    }
}
