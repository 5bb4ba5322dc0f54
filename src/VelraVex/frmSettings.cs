/*
 * Runs the settings window: the constructor copies saved settings and account state into four tab
 * panels, and the save button writes them back. The tab buttons call showPanel, which swaps the
 * one visible panel and keeps _activePanel in step with it. Saving calls checkFields first and
 * writes nothing if any field fails. Settings are written, and the desktop toggles and password
 * changes are applied, only when the value differs from what the form first loaded. Hotkey,
 * passwords and activation key are stored encrypted with the settings Guid string as the key.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Cassia;
using System.Diagnostics;
using VelraVex.Controls;

namespace VelraVex
{
    public partial class frmSettings : Form
    {
        /// <summary>
        /// Both password boxes start with this sentinel, and save and validation treat a box still
        /// holding it as untouched. Typing this exact string therefore counts as "no change".
        /// </summary>
        private const string passwordFiller = "{•••••••••••••}";

        /// <summary>
        /// Panel name chosen by Show; frmSettings_Shown turns it into a tab button name, e.g.
        /// "pnlSecurity" becomes "tbSecurity".
        /// </summary>
        private string _selectPanel;
        /// <summary>
        /// The one content panel now visible; showPanel compares against it and takes its location
        /// for the panel it reveals.
        /// </summary>
        private Panel _activePanel;
        /// <summary>
        /// These three flags are read once in the constructor so save can tell which desktop
        /// changes the user actually made.
        /// </summary>
        private bool _wallpaperOriginalValue;
        private bool _windowColorOriginalValue;
        private bool _velraVexIconsOriginalValue;
        /// <summary>
        /// Lets callers see whether the hotkey picker is still capturing keys.
        /// </summary>
        public bool RecordingNewHotkey { get { return hkpHotkey.Recording; } }

        public frmSettings()
        {
            InitializeComponent();

            _selectPanel = "pnlGeneral";
            _activePanel = pnlGeneral;

            _wallpaperOriginalValue = Program.MainForm.VelraVexUser.WallpaperEnabled();
            _windowColorOriginalValue = Program.MainForm.VelraVexUser.WindowColorEnabled();
            _velraVexIconsOriginalValue = Program.MainForm.VelraVexUser.VelraVexIconsEnabled();

            // The designer client size spreads all panels side by side; shrinking to the minimum
            // size leaves only the pnlMain area in view. frmSettings_Resize holds it there.
            Size = MinimumSize;

            //aero can't be set in XP with our method, so let the user know they shouldn't complain if it doesn't show up
            if (Common.WindowsVersion == 7)
            {
                chkWindowColor.Text += " (Aero must be enabled)";
            }

            // The stored hotkey is decrypted with the same Guid-derived key that cmdSave_Click
            // uses to encrypt it.
            hkpHotkey.Hotkey = new Hotkey(Encryption.Decrypt(Properties.Settings.Default.Hotkey, Properties.Settings.Default.Guid.ToString()));
            chkWallpaper.Checked = _wallpaperOriginalValue;
            chkWindowColor.Checked = _windowColorOriginalValue;
            chkVelraVexIcons.Checked = _velraVexIconsOriginalValue;
            chkTourWhatWillHappenNext.Checked = Properties.Settings.Default.WhatWillHappenNextTour;
            chkTourWhatYouCanDoNow.Checked = Properties.Settings.Default.WhatYouCanDoNowTour;
            chkMessageWelcome.Checked = Properties.Settings.Default.WelcomeMessage;
            chkMessageStillRunning.Checked = Properties.Settings.Default.StillRunningMessage;
            chkSwitchRightToVelraVexDefault.Checked = Properties.Settings.Default.SwitchRightToVelraVexDefault;
            // Both action combos hold three items, so the saved indexes must be 0 to 2; WinForms
            // throws for any other value.
            cmbVelraVexHotkeyAction.SelectedIndex = Properties.Settings.Default.VelraVexHotkeyAction;
            cmbWindowsHotkeyAction.SelectedIndex = Properties.Settings.Default.WindowsHotkeyAction;
            txtVelraVexPassword.Text = passwordFiller;
            txtWindowsPassword.Text = passwordFiller;
            // Index 0 means quick encryption and 1 means full; cmdSave_Click maps it back with the
            // same rule.
            cmbEncryption.SelectedIndex = (Properties.Settings.Default.QuickEncryption ? 0 : 1);

            if (Properties.Settings.Default.IsTrial)
            {
                cmdUninstall.Text = "uninstall VelraVex trial";
                cmdUpgrade.Enabled = true;
            }
            else
            {
                cmdUninstall.Text = "uninstall VelraVex";
                cmdUpgrade.Enabled = false;
            }

            // Builds two lines, "user (on machine)" and then the decrypted activation key. A third
            // line is added for trials.
            lblLicensedTo.Text = Program.MainForm.WinUser.UserName + " (on " + System.Environment.MachineName + ")\n"
                + Encryption.Decrypt(Properties.Settings.Default.ActivationKey, Properties.Settings.Default.Guid.ToString());
            if (Properties.Settings.Default.IsTrial)
            {
                // When IsTrial is set, TrialExpirationDate must have a value, because .Value is
                // read directly.
                lblLicensedTo.Text += "\n****Trial expires on " + Program.MainForm.TrialExpirationDate.Value.Date.ToString("M/d/yyyy") + "****";
            }
        }

        /// <summary>
        /// Stores the requested panel before showing, so the Shown handler opens that tab instead
        /// of the default "pnlGeneral".
        /// </summary>
        public void Show(string selectPanel)
        {
            _selectPanel = selectPanel;
            base.Show();
        }

        private void frmSettings_Shown(object sender, EventArgs e)
        {
            // Turning the panel name into a button name lets PerformClick go through the normal
            // tab handler and showPanel. A name with no matching button leaves the general tab
            // showing.
            Control button = this.FindControl("tb" + _selectPanel.Replace("pnl", ""));
            if (button != null)
            {
                ((TabButton)button).PerformClick();
            }
        }

        private void frmSettings_Resize(object sender, EventArgs e)
        {
            // Any resize snaps back to the minimum size, which keeps the off-screen hidden panels
            // out of view.
            this.Size = MinimumSize;
        }

        private void frmSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops an unfinished recording when the form closes, so the picker does not go on
            // capturing keys.
            if (hkpHotkey.Recording)
            {
                hkpHotkey.StopRecording();
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // checkFields shows every error it finds; save goes ahead only when all fields pass.
            if (checkFields())
            {
                Properties.Settings.Default.Hotkey = Encryption.Encrypt(hkpHotkey.Hotkey.ToString(), Properties.Settings.Default.Guid.ToString());
                // The hotkey is always re-encrypted and written. Checkbox changes are applied
                // through VelraVexUser only when they differ from the loaded values.
                if (chkWallpaper.Checked != _wallpaperOriginalValue)
                {
                    Program.MainForm.VelraVexUser.ToggleWallpaper(chkWallpaper.Checked);
                }
                if (chkWindowColor.Checked != _windowColorOriginalValue)
                {
                    Program.MainForm.VelraVexUser.ToggleWindowColor(chkWindowColor.Checked);
                }
                if (chkVelraVexIcons.Checked != _velraVexIconsOriginalValue)
                {
                    Program.MainForm.VelraVexUser.ToggleVelraVexIcons(chkVelraVexIcons.Checked);
                }
                Properties.Settings.Default.WhatWillHappenNextTour = chkTourWhatWillHappenNext.Checked;
                Properties.Settings.Default.WhatYouCanDoNowTour = chkTourWhatYouCanDoNow.Checked;
                Properties.Settings.Default.WelcomeMessage = chkMessageWelcome.Checked;
                Properties.Settings.Default.StillRunningMessage = chkMessageStillRunning.Checked;
                Properties.Settings.Default.SwitchRightToVelraVexDefault = chkSwitchRightToVelraVexDefault.Checked;
                Properties.Settings.Default.VelraVexHotkeyAction = cmbVelraVexHotkeyAction.SelectedIndex;
                Properties.Settings.Default.WindowsHotkeyAction = cmbWindowsHotkeyAction.SelectedIndex;
                // The account password is changed first and then stored in settings, encrypted,
                // only when the user replaced the sentinel.
                if (txtVelraVexPassword.Text != passwordFiller)
                {
                    Program.MainForm.VelraVexUser.ChangePassword(txtVelraVexPassword.Text, true);
                    Properties.Settings.Default.VelraVexPassword = Encryption.Encrypt(txtVelraVexPassword.Text, Properties.Settings.Default.Guid.ToString());
                }
                if (txtWindowsPassword.Text != passwordFiller)
                {
                    Program.MainForm.WinUser.ChangePassword(txtWindowsPassword.Text, false);
                    // An empty Windows password is stored as an empty string rather than
                    // encrypted. checkFields only lets it through if ValidateUser accepts an empty
                    // password.
                    Properties.Settings.Default.WindowsPassword = (!string.IsNullOrEmpty(txtWindowsPassword.Text) ? Encryption.Encrypt(txtWindowsPassword.Text, Properties.Settings.Default.Guid.ToString()) : "");
                }
                Properties.Settings.Default.QuickEncryption = (cmbEncryption.SelectedIndex == 0);
                // The desktop is refreshed once, after all toggles, and only if at least one of
                // the three changed.
                if (chkWallpaper.Checked != _wallpaperOriginalValue || chkWindowColor.Checked != _windowColorOriginalValue || chkVelraVexIcons.Checked != _velraVexIconsOriginalValue)
                {
                    Program.MainForm.VelraVexUser.RefreshDesktop();
                }
                // All settings changes are persisted together here, then the form closes.
                Properties.Settings.Default.Save();
                Close();
            }
        }

        private bool checkFields()
        {
            // Errors are collected instead of returning at the first one, so every bad field gets
            // its own message.
            bool error = false;

            // A hotkey needs at least two modifiers: ctrl+K has one and is rejected, while
            // ctrl+alt+K has two and passes.
            if (hkpHotkey.Hotkey == null)
            {
                hkpHotkey.Error = "invalid hotkey";
                error = true;
            }
            else if (hkpHotkey.Hotkey.ModifierCount < 2)
            {
                hkpHotkey.Error = "use ctrl, alt, and/or shift at least twice";
                error = true;
            }

            if (txtVelraVexPassword.Text != passwordFiller)
            {
                // An empty password is rejected for the VelraVex environment but allowed for
                // Windows below.
                if (string.IsNullOrEmpty(txtVelraVexPassword.Text))
                {
                    txtVelraVexPassword.Error = "invalid password";
                    error = true;
                }
                else if (txtVelraVexPassword.Text != txtVelraVexPasswordConfirm.Text)
                {
                    txtVelraVexPassword.Error = "passwords don't match";
                    // A one-space error gives the confirm box an error value too, while the
                    // readable message goes on the first box.
                    txtVelraVexPasswordConfirm.Error = " ";
                    error = true;
                }
            }

            if (txtWindowsPassword.Text != passwordFiller)
            {
                // Any edited Windows password, including an empty one, is checked against the
                // current Windows account's domain and user name.
                if (!Common.ValidateUser(Program.MainForm.WinUser.Domain, Program.MainForm.WinUser.UserName, txtWindowsPassword.Text))
                {
                    txtWindowsPassword.Error = "invalid password";
                    error = true;
                }
            }

            // Returns true only when no check set an error.
            return !error;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbGeneral_Click(object sender, EventArgs e)
        {
            showPanel(tbGeneral, pnlGeneral);
        }

        private void tbActions_Click(object sender, EventArgs e)
        {
            showPanel(tbActions, pnlActions);
        }

        private void tbSecurity_Click(object sender, EventArgs e)
        {
            showPanel(tbSecurity, pnlSecurity);
        }

        private void tbManageVelraVex_Click(object sender, EventArgs e)
        {
            showPanel(tbManageVelraVex, pnlManageVelraVex);
        }

        private void showPanel(TabButton button, Panel panel)
        {
            // Clicking the tab that is already active does nothing.
            if (_activePanel != panel)
            {
                // The top bar is raised first and the tab button after it, so the chosen tab is
                // drawn over the divider line.
                pnlTopBar.BringToFront();
                button.BringToFront();
                // The fader covers the old panel's screen rectangle while visibility, location and
                // background change inside the using block.
                using (new ScreenFader(new Rectangle(_activePanel.PointToScreen(new Point(0, 0)), _activePanel.Size), 2000))
                {
                    _activePanel.Visible = false;
                    panel.Visible = true;
                    // Hidden panels sit at their design positions off to the right, so each one is
                    // moved onto the old panel's spot when it is shown.
                    panel.Location = _activePanel.Location;
                    this.BackgroundImage = Properties.Resources.settings;
                    this.Invalidate();
                }
                // _activePanel is updated only after the swap, because the fader rectangle and the
                // new location both come from the old panel.
                _activePanel = panel;
            }
        }

        private void lnkVelraVexPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each link opens its web page by passing the address to explorer.exe.
            Process.Start("explorer.exe", "http://vendor.example/account#information");
        }

        private void lnkWindowsPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("explorer.exe", "http://vendor.example/definitions#windowspassword");
        }

        #region online account

        private void cmdCheckForUpdate_Click(object sender, EventArgs e)
        {
            // In every branch the loading indicator is closed before any message box is shown; the
            // using block disposes it afterward.
            using (var loading = new SimpleLoading(this.Handle, "Checking for update..."))
            {
                // A null or empty result is treated as having no Internet connection.
                string newestVersion = Common.GetCurrentVersionOfVelraVex();
                if (!string.IsNullOrEmpty(newestVersion))
                {
                    // Versions are compared part by part, so "1.10" ranks above "1.9", whatever
                    // the current culture.
                    if (new Version(Globals.VersionNumber) < new Version(newestVersion))
                    {
                        loading.Close();
                        if (MessageBox.Show("There is an update available for version " + Globals.VersionNumber + (!string.IsNullOrWhiteSpace(Globals.VersionName) ? " (" + Globals.VersionName + ")" : "") + "!\n\nWould you like to download it from out site now?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            Process.Start("explorer.exe", "http://vendor.example/account#download");
                        }
                    }
                    else
                    {
                        loading.Close();
                        MessageBox.Show("No update available for version " + Globals.VersionNumber + (!string.IsNullOrWhiteSpace(Globals.VersionName) ? " (" + Globals.VersionName + ")" : "") + ".", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    loading.Close();
                    MessageBox.Show("You must be connected to the Internet to check for updates.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void cmdUninstall_Click(object sender, EventArgs e)
        {
            // Uninstall can run only from the normal Windows account. From the VelraVex
            // environment it sets a flag, saves it, and switches accounts so the uninstall can
            // resume after the switch.
            if (!Program.ClientMode)
            {
                if (MessageBox.Show("Are you sure you want to log off VelraVex and launch the uninstaller?", "Are you sure?",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // In the normal Windows account, confirming logs off and starts the
                    // uninstaller directly.
                    Program.MainForm.LogOffAndUninstall();
                }
            }
            else
            {
                if (MessageBox.Show("This operation cannot be performed when logged in to your VelraVex Environment.  Would you like to switch to " +
                    Program.MainForm.WinUser.FullName + " now?", "Would you like to switch?", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // The flag is saved before Switch is called, so it is already persisted when
                    // the accounts change.
                    Properties.Settings.Default.UninstallAfterSwitch = true;
                    Properties.Settings.Default.Save();
                    Program.MainForm.Switch();
                }
            }
        }

        private void cmdUpgrade_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to upgrade this copy of VelraVex and use one of your paid licenses?", "Are you sure?",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using (var loading = new SimpleLoading(this.Handle, "Upgrading..."))
                {
                    // Three checks run in order: connection, then an available paid activation,
                    // then the upgrade itself. The first failure closes the loader and shows its
                    // own message.
                    if (ApiConsumer.HasInternetConnection())
                    {
                        if (Program.MainForm.PaidActivationAvailable())
                        {
                            if (Program.MainForm.UpgradeToPaidActivation())
                            {
                                loading.Close();
                                MessageBox.Show("Thanks for purchasing VelraVex!\n\nVelraVex must be restarted, click OK to log off.", "Thanks!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // After a successful upgrade the app logs off and exits, because
                                // the new license takes effect only on restart.
                                Program.MainForm.LogOffAndExit(true);
                            }
                            else
                            {
                                loading.Close();
                                MessageBox.Show("Error upgrading to paid license.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            loading.Close();
                            if (MessageBox.Show("You do not have any paid licenses available.  Would you like to go to our website to purchase a license?", "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                            {
                                Process.Start("explorer.exe", "http://vendor.example/purchase");
                            }
                        }
                    }
                    else
                    {
                        loading.Close();
                        MessageBox.Show("You must be connected to the Internet to upgrade.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void lnkManage_Click(object sender, EventArgs e)
        {
            Process.Start("explorer.exe", "http://vendor.example/account#activations");
        }
        #endregion

        private void lnkHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("explorer.exe", "http://vendor.example/faqs");
        }
    }
}
