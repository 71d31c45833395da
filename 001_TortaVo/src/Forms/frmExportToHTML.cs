/*
 * Shows a modal dialog that collects HTML export options for an exercise, and the caller reads the
 * public properties after it closes. Until OK is pressed the properties keep their defaults, so
 * after Cancel SendMode stays None and the strings stay empty.
 */
using AlleTec;
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;
using TortaVo.Core;
using static TortaVo.ControlTools.TextControlToHTML;

namespace TortaVo.Forms
{
    public partial class frmExportToHTML : Office2007Form
    {
        public BasicExercise Container { get; private set; } = null;
        public bool ShowSolution { get; private set; } = false;
        public string SolutionPassword { get; private set; } = string.Empty;
        public bool ShowFeedback { get; private set; } = true;
        public bool ShowInputformat { get; private set; } = true;
        public eSendMode SendMode { get; private set; } = eSendMode.None;
        public string Email { get; private set; } = string.Empty;

        public frmExportToHTML(BasicExercise container)
        {
            InitializeComponent();
            if (MyGlobals.IsDevelopMode && MyGlobals.GetSpecialFolder().Contains(@"\bin\"))
            {
                // Set default things up for testing
                txtSolutionPassword.Text = "sesam";
                txtEmail.Text = "tester@example.com";
            }
            Container = container;
            // Brings the enabled state in line with the designer defaults: the solution password
            // box starts enabled and the email box disabled, because "do not pass on" is
            // preselected.
            updateUI(null, null);
        }

        private void updateUI(object sender, EventArgs e)
        {
            txtSolutionPassword.Enabled = optOutExerciseAndSolution.Checked;
            txtEmail.Enabled = optSendEmail.Checked;
        }

        void buttons_Click(object sender, EventArgs e)
        {
            // Both buttons route here, but only OK copies the control state; each button's
            // DialogResult tells the caller which one closed the dialog.
            if (sender.Equals(btnOK))
            {
                ShowSolution = optOutExerciseAndSolution.Checked;
                // Text left in a box whose option is off is dropped, and Email below follows the
                // same rule.
                SolutionPassword = optOutExerciseAndSolution.Checked ? txtSolutionPassword.Text.Trim() : string.Empty;
                ShowFeedback = chkFeedback.Checked;
                ShowInputformat = chkDisplayFormat.Checked;
                if (optSendLocal.Checked)
                    SendMode = eSendMode.Local;
                else if (optSendEmail.Checked)
                    SendMode = eSendMode.Email;
                else if (optSendServer.Checked)
                    SendMode = eSendMode.Server;
                Email = optSendEmail.Checked ? txtEmail.Text.Trim() : string.Empty;
            }
            Close();
        }
    }
}
