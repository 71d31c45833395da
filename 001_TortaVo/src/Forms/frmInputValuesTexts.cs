/*
 * Shows a dialog for editing a list of text lines, with the form widened to fit the longest given
 * line. Callers read the result through Lines after OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using AlleTec.Extensions;

namespace TortaVo.Forms
{
    public class frmInputValuesTexts : Office2007Form
	{
		private ButtonX btnCancel;
		private ButtonX btnOK;
		private LabelX lblCount;
		internal TextBoxX txtInput;
		private System.ComponentModel.IContainer components = null;

		public frmInputValuesTexts(IEnumerable<string> lines)
		{
			InitializeComponent();

			// With no lines, the text box stays empty and OK stays disabled.
			if (lines.Count() == 0) return;

			// For a longest line of 40, (40 - 15) * 10 gives 250 before GetMaximum and GetMinimum
			// adjust it.
			var max = lines.Max(l => l.Length);

			var width = ((max - 15) * 10).GetMaximum(0);
			var newWidth = width.GetMinimum(150);

			Size = new System.Drawing.Size(Size.Width + newWidth, Size.Height);

			// Setting Lines raises TextChanged, which fills the count label and enables OK.
			txtInput.Lines = lines.ToArray();
		}

		public IEnumerable<String> Lines()
		{
			return txtInput.Lines;
		}

		private void txtInput_TextChanged(object sender, EventArgs e)
		{
			// Lines holding only whitespace still enable OK, but they are reported as empty.
			var emptyLines = txtInput.Lines.Where(t=>t.Trim().Length == 0).Count();
			var empty = String.Format(" (davon {0} leer)", emptyLines);

			btnOK.Enabled = (txtInput.Lines.Count() > 0);
			lblCount.Text = String.Format("{0} Einträge", txtInput.Lines.Count()) + empty;
		}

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
			btnCancel = new ButtonX();
			btnOK = new ButtonX();
			txtInput = new TextBoxX();
			lblCount = new LabelX();
			SuspendLayout();

			btnCancel.AccessibleRole = AccessibleRole.PushButton;
			btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnCancel.ColorTable = eButtonColor.OrangeWithBackground;
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(192, 465);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(75, 23);
			btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
			btnCancel.TabIndex = 0;
			btnCancel.Text = "Abbrechen";

			btnOK.AccessibleRole = AccessibleRole.PushButton;
			btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnOK.ColorTable = eButtonColor.OrangeWithBackground;
			btnOK.DialogResult = DialogResult.OK;
			btnOK.Enabled = false;
			btnOK.Location = new Point(111, 465);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(75, 23);
			btnOK.Style = eDotNetBarStyle.StyleManagerControlled;
			btnOK.TabIndex = 1;
			btnOK.Text = "OK";

			txtInput.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			txtInput.Border.Class = "TextBoxBorder";
			txtInput.Border.CornerType = eCornerType.Square;
			txtInput.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			txtInput.Location = new Point(9, 10);
			txtInput.Margin = new Padding(0);
			txtInput.Multiline = true;
			txtInput.Name = "txtInput";
			txtInput.PreventEnterBeep = true;
			txtInput.ScrollBars = ScrollBars.Both;
			txtInput.Size = new Size(258, 426);
			txtInput.TabIndex = 2;
			txtInput.WatermarkText = "Es ist mindestens 1 Eintrag erforderlich";
			txtInput.TextChanged += new EventHandler(txtInput_TextChanged);

			lblCount.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			lblCount.AutoSize = true;
			lblCount.BackgroundStyle.CornerType = eCornerType.Square;
			lblCount.Location = new Point(182, 439);
			lblCount.Name = "lblCount";
			lblCount.Size = new Size(85, 20);
			lblCount.TabIndex = 6;
			lblCount.Text = "Keine Einträge";
			lblCount.TextAlignment = StringAlignment.Far;

			AutoScaleDimensions = new SizeF(7f, 17f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(276, 500);
			Controls.Add(lblCount);
			Controls.Add(txtInput);
			Controls.Add(btnOK);
			Controls.Add(btnCancel);
			DoubleBuffered = true;
			Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new Size(260, 539);
			Name = "frmInputValuesTexts";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Eingabe der Textliste";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
