/*
 * Shows a progress dialog with a main bar and an optional sub-progress bar that callers update
 * through SetMainProgress and SetSubProgress. Attempts to close the form are refused and only set
 * the Cancel flag, so the running work must poll Cancel and end the dialog itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using AlleTec.Extensions;

namespace TortaVo.Forms
{
	public class ShowProgress : Office2007Form
	{
		private ButtonX btnCancel;
		private ProgressBarX prgSub;
		private LabelX lblSubProgress;
		private LabelX lblForecast;
		internal LabelX lblMainProgress;
		internal ProgressBarX prgMain;
		private System.ComponentModel.IContainer components = null;

		public bool Cancel
		{
			get { return myCancel; }
		}
		private bool myCancel = false;

		private bool myShowSubProgress;

		/// <summary>
		/// Without sub-progress the form is made 55 pixels shorter, which drops the sub bar and its
		/// label.
		/// </summary>
		public ShowProgress(bool showSubProgress = false)
		{
			InitializeComponent();

			Size = new System.Drawing.Size(Size.Width, Size.Height - (!showSubProgress ? 55 : 0));

			myShowSubProgress = showSubProgress;

			lblForecast.Visible = false;
			lblForecast.Text = "";
		}

		/// <summary>
		/// Visibility and Maximum are applied once the form is first shown.
		/// </summary>
		private void ShowProgress_Shown(object sender, EventArgs e)
		{
			prgSub.Visible = myShowSubProgress;
			lblSubProgress.Visible = myShowSubProgress;

			prgSub.Maximum = 100;
			prgMain.Maximum = 100;
		}

		/// <summary>
		/// Each close request, including the Abbrechen button, is refused here and recorded in
		/// Cancel.
		/// </summary>
		private void ShowProgress_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = true;
			myCancel = e.Cancel;
		}

		public void SetMainProgress(int value, string text)
		{
			// The text shows the raw value (130 gives "130%"), while the bar value goes through
			// GetClampedValue with the bar's Minimum and Maximum.
			prgMain.Text = value.ToString() + "%";
			prgMain.Value = value.GetClampedValue(prgMain.Minimum, prgMain.Maximum);
			lblMainProgress.Text = text;
		}

		public void SetSubProgress(int value, string text)
		{
			prgSub.Text = value.ToString() + "%";
			prgSub.Value = value.GetClampedValue(prgSub.Minimum, prgSub.Maximum);
			lblSubProgress.Text = text;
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
			lblMainProgress = new LabelX();
			prgMain = new ProgressBarX();
			prgSub = new ProgressBarX();
			lblSubProgress = new LabelX();
			lblForecast = new LabelX();
			SuspendLayout();

			btnCancel.AccessibleRole = AccessibleRole.PushButton;
			btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnCancel.ColorTable = eButtonColor.OrangeWithBackground;
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(326, 140);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(87, 27);
			btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
			btnCancel.TabIndex = 0;
			btnCancel.Text = "Abbrechen";

			lblMainProgress.BackgroundStyle.CornerType = eCornerType.Square;
			lblMainProgress.Dock = DockStyle.Top;
			lblMainProgress.Location = new Point(10, 10);
			lblMainProgress.Margin = new Padding(0);
			lblMainProgress.Name = "lblMainProgress";
			lblMainProgress.Size = new Size(404, 17);
			lblMainProgress.TabIndex = 1;
			lblMainProgress.Text = "Gesamtfortschritt";

			prgMain.BackgroundStyle.CornerType = eCornerType.Square;
			prgMain.Dock = DockStyle.Top;
			prgMain.Location = new Point(10, 27);
			prgMain.Margin = new Padding(0);
			prgMain.Name = "prgMain";
			prgMain.ProgressType = eProgressItemType.Marquee;
			prgMain.Size = new Size(404, 24);
			prgMain.Style = eDotNetBarStyle.StyleManagerControlled;
			prgMain.TabIndex = 2;
			prgMain.TextVisible = true;

			prgSub.BackgroundStyle.CornerType = eCornerType.Square;
			prgSub.Dock = DockStyle.Top;
			prgSub.Location = new Point(10, 83);
			prgSub.Name = "prgSub";
			prgSub.Size = new Size(404, 24);
			prgSub.TabIndex = 3;
			prgSub.TextVisible = true;

			lblSubProgress.BackgroundStyle.CornerType = eCornerType.Square;
			lblSubProgress.Dock = DockStyle.Top;
			lblSubProgress.Location = new Point(10, 51);
			lblSubProgress.Margin = new Padding(0);
			lblSubProgress.Name = "lblSubProgress";
			lblSubProgress.PaddingTop = 12;
			lblSubProgress.Size = new Size(404, 32);
			lblSubProgress.TabIndex = 4;
			lblSubProgress.Text = "Teilfortschritt";

			lblForecast.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			lblForecast.AutoSize = true;
			lblForecast.BackgroundStyle.CornerType = eCornerType.Square;
			lblForecast.Location = new Point(10, 147);
			lblForecast.Name = "lblForecast";
			lblForecast.Size = new Size(60, 18);
			lblForecast.TabIndex = 5;
			lblForecast.Text = "lblForecast";

			AutoScaleDimensions = new SizeF(7f, 15f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnCancel;
			ClientSize = new Size(424, 181);
			Controls.Add(lblForecast);
			Controls.Add(prgSub);
			Controls.Add(lblSubProgress);
			Controls.Add(prgMain);
			Controls.Add(lblMainProgress);
			Controls.Add(btnCancel);
			DoubleBuffered = true;
			Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ShowProgress";
			Padding = new Padding(10);
			ShowInTaskbar = false;
			SizeGripStyle = SizeGripStyle.Hide;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Status";
			FormClosing += new FormClosingEventHandler(ShowProgress_FormClosing);
			Shown += new EventHandler(ShowProgress_Shown);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
