using System;
using System.Windows.Forms;

namespace NessViewer
{
    /// <summary>
    /// Asks for a license key. ReturnValue holds the key typed, "TRIAL_MODE" when the trial is
    /// chosen, and stays null when the prompt is cancelled or closed. The trial is offered only
    /// where none was ever started.
    /// </summary>
    public partial class LicenseCodePrompt : Form
    {
        public string ReturnValue { get; private set; }

        public LicenseCodePrompt()
        {
            InitializeComponent();
            if (Properties.Settings.Default.TrialStartDate != default(DateTime))
            {
                btnTrial.Visible = false;
                lblInfo.Text = "NESSviewer needs a license key. Enter your key and click Activate.";
            }
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            ReturnValue = txtKey.Text.Trim();
            DialogResult = DialogResult.OK;
        }

        private void btnTrial_Click(object sender, EventArgs e)
        {
            ReturnValue = "TRIAL_MODE";
            DialogResult = DialogResult.OK;
        }
    }
}
