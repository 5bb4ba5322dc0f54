/*
 * Shows a password prompt that ends with DialogResult.OK when the typed password matches the
 * stored one or, failing that, passes an online temporary-password check. The constructor adapts
 * the subtitle, checkbox and uninstall link to whether this is the initial log in and to the tour
 * setting. Callers read SwitchRightAway and LoggedInWithTemporaryPassword after the dialog closes.
 * Failures are counted across clicks: from the second on, the forgot-password link replaces the
 * checkbox, and the fifth closes the form without OK.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace VelraVex
{
    public partial class frmLogIn : Form
    {
        /// <summary>
        /// Set only by the constructor; decides the subtitle text and whether the uninstall link
        /// and checkbox can show.
        /// </summary>
        private bool _initialLogIn = false;
        /// <summary>
        /// Counts failed log-in clicks for this form instance; compared against 2 and 5 in
        /// cmdLogIn_Click.
        /// </summary>
        private int _failedAttempts = 0;
        public bool SwitchRightAway
        {
            get
            {
                return this.chkSwitchRightAway.Checked;
            }
        }

        bool _loggedInWithTemporaryPassword = false;
        public bool LoggedInWithTemporaryPassword { get { return this._loggedInWithTemporaryPassword; } private set { this._loggedInWithTemporaryPassword = value; } }

        public frmLogIn() : this(false) { }

        public frmLogIn(bool initialLogIn)
        {
            this.InitializeComponent();
            this._initialLogIn = initialLogIn;
            this._failedAttempts = 0;
            this.LoggedInWithTemporaryPassword = false;
            // Pressing Enter triggers the inner button of cmdLogIn, so it runs the same check as a
            // click.
            this.AcceptButton = this.cmdLogIn.Button;

            if (this._initialLogIn)
                this.lblSubtitle.Text = "using your VelraVex password";
            else
                this.lblSubtitle.Text = "to perform that action";

            // With WhatWillHappenNextTour set, the checkbox is hidden but forced checked below, so
            // SwitchRightAway still returns true.
            this.chkSwitchRightAway.Visible = (_initialLogIn && !Properties.Settings.Default.WhatWillHappenNextTour);
            this.lnkUninstall.Visible = this._initialLogIn;
            if (!Properties.Settings.Default.WhatWillHappenNextTour)
                this.chkSwitchRightAway.Checked = Properties.Settings.Default.SwitchRightToVelraVexDefault;
            else
                this.chkSwitchRightAway.Checked = true;
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches the form from any control; closing here leaves
        /// DialogResult not OK.
        /// </summary>
        private void frmLogIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void cmdLogIn_Click(object sender, EventArgs e)
        {
            var errorMsg = "invalid password";

            // check password locally
            if (!String.IsNullOrEmpty(this.txtPassword.Text) && Encryption.Encrypt(this.txtPassword.Text, Properties.Settings.Default.Guid.ToString()) == Properties.Settings.Default.VelraVexPassword)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // check temp password
                if (!String.IsNullOrEmpty(this.txtPassword.Text)) // if password isn't empty, check temp password online
                {
                    // Disposing the loading indicator at the end of the using block also covers
                    // the early return below.
                    using (var sl = new SimpleLoading(this.Handle, "Authenticating..."))
                    {
                        if (ApiConsumer.HasInternetConnection())
                        {
                            var am = new ApiConsumer();
                            // Sends the decrypted activation key, the machine key and 0 for trial
                            // or 1 otherwise, paired with the typed password.
                            var apiresult = am.Post("/utilities/temppasswordauth", new Pair<Triple<string, string, int>, string>(new Triple<string, string, int>(Encryption.Decrypt(Properties.Settings.Default.ActivationKey, Properties.Settings.Default.Guid.ToString()), Common.GetMachineKey(), (Properties.Settings.Default.IsTrial ? 0 : 1)), this.txtPassword.Text));
                            if (apiresult.Code == 0)
                            {
                                this.LoggedInWithTemporaryPassword = true;

                                sl.Close();
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                                return;
                            }
                            else if (apiresult.Code == 5)
                            {
                                errorMsg = "temp password expired";
                            }
                        }
                    }
                }
                this.txtPassword.Error = errorMsg;
                this.cmdLogIn.Focus();
                this.txtPassword.Focus();
                this._failedAttempts++;
                if (this._failedAttempts >= 2)
                {
                    this.chkSwitchRightAway.Visible = false;
                    this.lnkForgotYourPassword.Visible = true;
                }
                // Example: clicks one through four leave the form open, the second also showing
                // the forgot link; the fifth failure closes it.
                if (this._failedAttempts >= 5)
                {
                    this.Close();
                }

            }
        }

        private void lnkForgotYourPassword_Click(object sender, EventArgs e)
        {
            Process.Start("explorer.exe", "http://vendor.example/account#activations");
        }

        private void lnkUninstall_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FileInfo fi = new FileInfo(Globals.UninstallShortcut);

            // Runs the uninstall shortcut only if the file exists, then closes the log-in form;
            // otherwise it reports an error and stays open.
            if (fi.Exists)
            {
                Process.Start(fi.FullName);
                this.Close();
            }
            else
                MessageBox.Show("Could not find uninstall shortcut.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void lnkHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("explorer.exe", "http://vendor.example/faqs");
        }
    }
}
