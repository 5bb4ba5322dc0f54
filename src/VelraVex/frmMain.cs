using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VelraVex.Utilities;

namespace VelraVex {
    public partial class frmMain : Form {
        #region Attributes

        private WindowsService _service;
        private BackgroundWorker _logInWorker;
        private Timer _minuteInMessageTimer;
        private BackgroundWorker _logOffAndExitWorker;
        private Action _rightBeforeExitAction;
        private bool _blockHotkey;
        private bool _hardExit;
        private Action _balloonTipAction;

        private frmLogIn _initialLogInForm;
        private frmHotkey _hotkeyForm;
        private frmSettings _settingsForm;
        private frmAbout _aboutForm;
        private frmLoadingOverlay _loadingOverlayForm;
        private frmLoading _loadingForm;

        #endregion

        #region Properties

        public bool SignedIn { get; private set; }
        public DateTime? TrialExpirationDate { get; private set; }
        public User WinUser { get; private set; }
        public VelraVexUser VelraVexUser { get; private set; }

        #endregion

        /// <summary>Method to initialize the Main form</summary>
        public frmMain() {
            InitializeComponent();

            //set the default attributes
            _service = new WindowsService(Globals.ServiceName, Globals.ServicePath);
            _minuteInMessageTimer = new Timer();
            _minuteInMessageTimer.Enabled = false;
            _minuteInMessageTimer.Tick += minuteInMessageTimer_Tick;
            // 60000 ms is one minute. The timer stays disabled until commonFinalSetup enables it.
            _minuteInMessageTimer.Interval = 60000;
            _blockHotkey = false;
            _hardExit = false;
            SignedIn = false;
            TrialExpirationDate = null;
            Microsoft.Win32.SystemEvents.SessionSwitch += SystemEvents_SessionSwitch;
        }

        #region Utility methods

        /// <summary>
        /// This is a one-shot message about a minute after sign-in. It shows either an update
        /// notice or, with no update, the trial expiry warning.
        /// </summary>
        private void minuteInMessageTimer_Tick(object sender, EventArgs e) {
            //get local copy of info
            bool updateAvailable = false;
            string newestVersion = Common.GetCurrentVersionOfVelraVex();
            if (!string.IsNullOrEmpty(newestVersion)) {
                // Versions are compared part by part, so 2.10 is newer than 2.6. An empty or null
                // result from the version lookup shows no update notice.
                if (new Version(Globals.VersionNumber) < new Version(newestVersion)) {
                    updateAvailable = true;
                }
            }

            //if necessary display message
            if (updateAvailable) {
                //new version is available, display message
                int timeout = 30000;
                string title = "VelraVex update available!";
                string text = "There is an update for your copy of VelraVex!  The most current version of VelraVex is " + newestVersion + ".  Your version is " + Globals.VersionNumber + ".\n\nClick this popup to download the update from our site.";
                ShowBalloonTip(timeout, title, text, ToolTipIcon.Info, () => {
                    System.Diagnostics.Process.Start("explorer.exe", "http://vendor.example/account#download");
                });
            } else {
                //if trial
                if (Properties.Settings.Default.IsTrial) {
                    int timeout = 30000;
                    string title = "VelraVex Access will Expire!";
                    string text = "This trial version of VelraVex will expire on " + TrialExpirationDate.Value.Date.ToString("M/d/yyyy") + ".  When your trial expires any data stored in VelraVex will be inaccessible until you purchase a full license.";
                    ShowBalloonTip(timeout, title, text, ToolTipIcon.Warning, null);
                }
            }

            //disable timer
            _minuteInMessageTimer.Enabled = false;
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Back in the Windows account, what the VelraVex account asked for before it switched
        /// over is done here: log off, log off and uninstall, or the still running message.
        /// </summary>
        private void SystemEvents_SessionSwitch(object sender, Microsoft.Win32.SessionSwitchEventArgs e) {
            if (Program.ClientMode || !SignedIn || (e.Reason != Microsoft.Win32.SessionSwitchReason.ConsoleConnect && e.Reason != Microsoft.Win32.SessionSwitchReason.SessionUnlock)) {
                return;
            }

            //the VelraVex instance writes its flags to the shared settings file
            Properties.Settings.Default.Reload();
            if (Properties.Settings.Default.LogOffAfterSwitch) {
                Properties.Settings.Default.LogOffAfterSwitch = false;
                Properties.Settings.Default.Save();
                LogOffAndExit(true);
            } else if (Properties.Settings.Default.UninstallAfterSwitch) {
                Properties.Settings.Default.UninstallAfterSwitch = false;
                Properties.Settings.Default.Save();
                LogOffAndUninstall();
            } else if (Properties.Settings.Default.StillRunningMessage) {
                ShowBalloonTip(5000, "VelraVex is still running", "Your VelraVex Environment is still running.  To switch back or log off press your hotkey or right click this tray icon.\n\nClick this popup to disable it in the future.", ToolTipIcon.Info, () => {
                    //click action, disable future messages
                    Properties.Settings.Default.StillRunningMessage = false;
                    Properties.Settings.Default.Save();
                });
            }
        }

        private void frmMain_Shown(object sender, EventArgs e) {
            //verify VelraVex has been configured, otherwise display message and close
            if (!Common.IsVelraVexConfigured) {
                if (MessageBox.Show("VelraVex has not been configured yet.  Would you like to run the VelraVex Setup to do so?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                    try {
                        System.Diagnostics.Process.Start(Globals.SetupPath);
                    } catch (Exception ex) {
                        Common.ShowErrorMessage("The VelraVex Setup could not be started: " + ex.Message);
                    }
                }
                Application.Exit();
                return;
            }

            //check if service is running
            bool serviceNotRunning = false;
            // The service is installed or started only when the app runs as admin. Otherwise the
            // error message below is shown and the app exits.
            if (!_service.IsRunning) {
                //check if application is running as admin
                if (Common.IsApplicationRunningAsAdmin) {
                    if (!_service.IsInstalled) {
                        if (!_service.Install()) {
                            serviceNotRunning = true;
                        }
                    } else {
                        if (!_service.Start()) {
                            serviceNotRunning = true;
                        }
                    }
                } else {
                    serviceNotRunning = true;
                }
            }

            //if necessary display service not running message and close
            if (serviceNotRunning) {
                Common.ShowErrorMessage("The VelraVex Service is not running.  It must be running for VelraVex to function properly.  A restart of your computer is recommended.");
                Application.Exit();
                return;
            }

            //launch listener
            System.Diagnostics.Process.Start(Globals.ListenerPath);

            //attempt initial log in
            try {
                // Client mode gets its users and trial date over the pipe instead of doing the
                // login and licence check itself.
                if (!Program.ClientMode) {
                    #region standard VelraVex

                    //check if we have a user to log in with
                    if ((_initialLogInForm == null) || _initialLogInForm.IsDisposed) {
                        _initialLogInForm = new frmLogIn(true);
                    }
                    if (_initialLogInForm.ShowDialog() != DialogResult.OK) {
                        //form cancelled, close
                        Application.Exit();
                        return;
                    }

                    //show activation checking dialog
                    using (SimpleLoading simpleLoading = new SimpleLoading(this.Handle, "Checking license...")) {
                        //check if we have an internet connection
                        bool hasConnection = ApiConsumer.HasInternetConnection();

                        //if we have an internet connection
                        if (hasConnection) {
                            //attempt key check
                            ApiResponse updateKeyResponse = new ApiConsumer().Put("/activation", new {
                                Key = Encryption.Decrypt(Properties.Settings.Default.ActivationKey, Properties.Settings.Default.Guid.ToString()),
                                MachineKey = Common.GetMachineKey(),
                                IsTrial = (Properties.Settings.Default.IsTrial ? 0 : 1)
                            });
                            // Response codes handled here are 0 success, 3 trial expired, 4
                            // license disabled and -1 server error. Any other code shows the
                            // server's response text.
                            if (updateKeyResponse.Code == 0) {
                                if (Properties.Settings.Default.IsTrial) {
                                    TrialExpirationDate = updateKeyResponse.Response.GetJsonValue<DateTime>("Trial_ExpirationDate");
                                } else {
                                    //not trial, location doesn't matter anymore
                                    Properties.Settings.Default.RequireInternet = false;
                                    Properties.Settings.Default.Save();
                                }
                            } else if (updateKeyResponse.Code == 3) {
                                //trial expired, check if paid activation available
                                if (PaidActivationAvailable()) {
                                    //check if user wants to upgrade
                                    simpleLoading.Close();
                                    if (MessageBox.Show("Your trial of VelraVex has expired.  However, there is a paid license available on your account.  Would you like to upgrade this copy of VelraVex to use the paid license?", "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes) {
                                        //try to upgrade
                                        if (UpgradeToPaidActivation()) {
                                            //purchase successful
                                            MessageBox.Show("Thanks for purchasing VelraVex!", "Thanks!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            Properties.Settings.Default.RequireInternet = false;
                                            Properties.Settings.Default.Save();
                                        } else {
                                            //upgrade failed
                                            MessageBox.Show("Error upgrading to paid license.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            Application.Exit();
                                            return;
                                        }
                                    } else {
                                        //no upgrade, exit app
                                        Application.Exit();
                                        return;
                                    }
                                } else {
                                    //no paid license available, close app
                                    simpleLoading.Close();
                                    if (MessageBox.Show("Your trial of VelraVex has expired.  Would you like to go to our website to purchase a license?", "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes) {
                                        System.Diagnostics.Process.Start("explorer.exe", "http://vendor.example/purchase");
                                        Application.Exit();
                                        return;
                                    } else {
                                        Application.Exit();
                                        return;
                                    }
                                }
                            } else {
                                //paid license disabled
                                if (updateKeyResponse.Code == 4) {
                                    simpleLoading.Close();
                                    if (MessageBox.Show("Your paid license of VelraVex has been remotely disabled.\n\nWould you like to go to our website to manage your paid licenses?", "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes) {
                                        System.Diagnostics.Process.Start("explorer.exe", "http://vendor.example/account#activations");
                                    }
                                    // The failure paths set RequireInternet so the next login
                                    // cannot skip the online check.
                                    Properties.Settings.Default.RequireInternet = true;
                                    Properties.Settings.Default.Save();
                                    Application.Exit();
                                    return;
                                }
                                //otherwise something else went wrong, notify user and close
                                if (updateKeyResponse.Code == -1) {
                                    //server error
                                    simpleLoading.Close();
                                    MessageBox.Show("Server error.  Please contact support.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Properties.Settings.Default.RequireInternet = true;
                                    Properties.Settings.Default.Save();
                                    Application.Exit();
                                    return;
                                }
                                simpleLoading.Close();
                                if (MessageBox.Show("Error: " + updateKeyResponse.Response.ToString() + "\n\nWould you like to go to our website to manage your licenses?", "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes) {
                                    System.Diagnostics.Process.Start("explorer.exe", "http://vendor.example/account#activations");
                                }
                                Properties.Settings.Default.RequireInternet = true;
                                Properties.Settings.Default.Save();
                                Application.Exit();
                                return;
                            }
                        } else {
                            // Without a connection, a trial always exits. A paid license exits
                            // only when RequireInternet is set, and otherwise login goes ahead
                            // offline.
                            if (!hasConnection && Properties.Settings.Default.IsTrial) {
                                //no connection but user is trial, notify and close app
                                simpleLoading.Close();
                                MessageBox.Show("The VelraVex trial requires you to be connected to the Internet when logging in.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Application.Exit();
                                return;
                            }
                            if (!hasConnection && !Properties.Settings.Default.IsTrial && Properties.Settings.Default.RequireInternet) {
                                //no connection, user has paid license, but paid license requires internet, notify and close app
                                simpleLoading.Close();
                                MessageBox.Show("You are required to have an Internet connection when logging in.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Application.Exit();
                                return;
                            }
                        }
                    }

                    //check for user education
                    if (Properties.Settings.Default.WhatWillHappenNextTour) {
                        new frmWhatWillHappenNext().ShowDialog();
                    }

                    //Begin log in
                    if ((_loadingOverlayForm == null) || _loadingOverlayForm.IsDisposed) {
                        _loadingOverlayForm = new frmLoadingOverlay();
                    }
                    _loadingOverlayForm.Show();
                    _logInWorker = new BackgroundWorker();
                    _logInWorker.WorkerReportsProgress = true;
                    _logInWorker.DoWork += logInWorker_DoWork;
                    _logInWorker.ProgressChanged += logInWorker_ProgressChanged;
                    _logInWorker.RunWorkerCompleted += logInWorker_RunWorkerCompleted;
                    _logInWorker.RunWorkerAsync();
                    #endregion
                } else {
                    #region VelraVex client

                    //retrieve the Windows username from the VelraVex pipe
                    string response = PipeClient.MakeRequest(Globals.VelraVexPipeName, (int)Globals.VelraVexPipeCommands.GetWindowsUser);
                    if (response.Contains("\\")) {
                        WinUser = new User(response.Substring(0, response.IndexOf("\\")), response.Substring(response.IndexOf("\\") + 1), (!string.IsNullOrEmpty(Properties.Settings.Default.WindowsPassword) ? Encryption.Decrypt(Properties.Settings.Default.WindowsPassword, Properties.Settings.Default.Guid.ToString()) : ""));
                        VelraVexUser = new VelraVexUser(Properties.Settings.Default.Guid.TrimToUsername(), Encryption.Decrypt(Properties.Settings.Default.VelraVexPassword, Properties.Settings.Default.Guid.ToString()));
                    } else {
                        throw new Exception(response);
                    }

                    //grab trail expiration date, if applicable
                    response = PipeClient.MakeRequest(Globals.VelraVexPipeName, 1);
                    // The pipe sends the literal text "null" when there is no trial date.
                    TrialExpirationDate = (response != "null"
                        ? Convert.ToDateTime(response)
                        : (DateTime?)null);

                    //attempt common final setup
                    commonFinalSetup();

                    //display user education
                    if (Properties.Settings.Default.WhatYouCanDoNowTour) {
                        new frmWhatYouCanDoNow().ShowDialog();
                    }

                    //check for welcome message
                    if (Properties.Settings.Default.WelcomeMessage) {
                        ShowBalloonTip(5000, "Welcome to VelraVex!", "You're now in your private, secured, VelraVex Environment.  To switch environments or log off press your hotkey or right click this tray icon.\n\nClick this popup to disable it in the future.", ToolTipIcon.Info, () => {
                            //click action, disable future messages
                            Properties.Settings.Default.WelcomeMessage = false;
                            Properties.Settings.Default.Save();
                        });
                    }
                    #endregion
                }
            } catch (Exception ex) {
                Common.ShowErrorMessage(ex);
                Application.Exit();
                return;
            }
        }

        #region login background  worker
        private void logInWorker_DoWork(object sender, DoWorkEventArgs e) {
            BackgroundWorker worker = (BackgroundWorker)sender;
            // The hotkey stays ignored until the completed handler clears this flag on success. On
            // failure the app exits with it still set.
            _blockHotkey = true;
            // Each step that changes the system adds its own undo here only after it succeeds. If
            // a later step throws, only the steps that actually completed are rolled back.
            List<Action> undoActions = new List<Action>();

            try {
                #region log in process

                //set the users
                WinUser = new User(Environment.UserDomainName, Environment.UserName, (!string.IsNullOrEmpty(Properties.Settings.Default.WindowsPassword) ? Encryption.Decrypt(Properties.Settings.Default.WindowsPassword, Properties.Settings.Default.Guid.ToString()) : ""));
                VelraVexUser = new VelraVexUser(Properties.Settings.Default.Guid.TrimToUsername(), Encryption.Decrypt(Properties.Settings.Default.VelraVexPassword, Properties.Settings.Default.Guid.ToString()));

                //if the encrypted container exists, decrypt it back into place
                if (File.Exists(Globals.VhdEncryptedPath)) {
                    //decrypt
                    Encryption.DecryptFile(Globals.VhdEncryptedPath, Globals.VhdPath, Properties.Settings.Default.Guid.ToString(), Properties.Settings.Default.QuickEncryption, (percent) => {
                        // Decryption takes up the first 75% of the login bar. Percent 0..100 is
                        // scaled by 0.75, so 40% decrypted shows as 30. The int cast truncates, so
                        // 99% shows as 74.
                        worker.ReportProgress((int)(percent * 0.75));
                    });
                    //queue up re-encryption if anything goes wrong
                    undoActions.Add(() => {
                        Encryption.EncryptFile(Globals.VhdPath, Globals.VhdEncryptedPath, Properties.Settings.Default.Guid.ToString(), Properties.Settings.Default.QuickEncryption, null);
                    });
                }

                //check if autoplay is on
                if (Common.AutoPlayEnabled()) {
                    //disable
                    Common.ToggleAutoPlay(false);
                    // The setting records that autoplay was on before it was turned off. The
                    // success path below and the undo both read or clear it, so it must be saved
                    // before any later step can throw.
                    Properties.Settings.Default.EnableAutoPlay = true;
                    Properties.Settings.Default.Save();
                    //queue up re-enable if fails
                    undoActions.Add(() => {
                        Common.ToggleAutoPlay(true);
                        Properties.Settings.Default.EnableAutoPlay = false;
                        Properties.Settings.Default.Save();
                    });
                }

                //mount the virtual drive
                string[] response = AdminPipe.MakeRequest(Globals.AdminPipeCommands.AttachVhd, Properties.Settings.Default.DriveLetter);
                // No detach undo is queued yet at this point, so a failed attach detaches here
                // directly. That clears a disk left mounted by an earlier run before the error is
                // rethrown.
                if (response[0] != "ok") {
                    //try a hard umount of disk, incase it's already mounted
                    AdminPipe.MakeRequest(Globals.AdminPipeCommands.DetachVhd);
                    throw new Exception(response[0]);
                }
                //queue up detach if fails
                undoActions.Add(() => {
                    AdminPipe.MakeRequest(Globals.AdminPipeCommands.DetachVhd);
                });
                worker.ReportProgress(80);

                //start the VelraVex user
                VelraVexUser.Enable();
                //queue up user disable if fails
                undoActions.Add(() => {
                    // Disable failures are swallowed so the remaining undo actions still run.
                    try {
                        VelraVexUser.Disable();
                    } catch {
                        //do nothing
                    }
                });
                worker.ReportProgress(85);

                //check if secure logon is on
                if (Common.SecureLogonEnabled()) {
                    //switch off
                    Common.ToggleSecureLogon(false);
                    // Unlike autoplay, secure logon stays off for the whole session. The saved
                    // flag tells the logoff worker to turn it back on.
                    Properties.Settings.Default.EnableSecureLogon = true;
                    Properties.Settings.Default.Save();
                    //queue up re-enable if fails
                    undoActions.Add(() => {
                        Common.ToggleSecureLogon(true);
                        Properties.Settings.Default.EnableSecureLogon = false;
                        Properties.Settings.Default.Save();
                    });
                }
                worker.ReportProgress(90);

                //enable the VelraVex group policy
                response = AdminPipe.MakeRequest(Globals.AdminPipeCommands.EnableVelraVexGroupPolicy);
                if (response[0] != "ok") {
                    throw new Exception(response[0]);
                }
                //queue up disable if fails
                undoActions.Add(() => {
                    AdminPipe.MakeRequest(Globals.AdminPipeCommands.DisableVelraVexGroupPolicy);
                });

                //enable the context menu
                worker.ReportProgress(95);
                response = AdminPipe.MakeRequest(Globals.AdminPipeCommands.EnableContextMenu);
                if (response[0] != "ok") {
                    throw new Exception(response[0]);
                }
                //queue up disable if fails
                undoActions.Add(() => {
                    AdminPipe.MakeRequest(Globals.AdminPipeCommands.DisableContextMenu);
                });

                //complete
                worker.ReportProgress(100);
                // The short pause lets the full bar be seen before the overlay closes.
                System.Threading.Thread.Sleep(500);

                //final tasks
                if (Properties.Settings.Default.EnableAutoPlay) {
                    //restore autoplay
                    Common.ToggleAutoPlay(true);
                    Properties.Settings.Default.EnableAutoPlay = false;
                    Properties.Settings.Default.Save();
                }
                e.Result = true;
                #endregion
            } catch (Exception ex) {
                Common.ShowErrorMessage(ex.Message);
                //undo actions in reverse order of how they were queued
                for (int index = undoActions.Count - 1; index >= 0; index--) {
                    undoActions[index].Invoke();
                }
                // RunWorkerCompleted casts Result to bool, so every path through this method must
                // set it.
                e.Result = false;
            }
        }
        private void logInWorker_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            // A report of 0 switches the bar to marquee. Any other value switches it to blocks
            // with that value.
            if (e.ProgressPercentage == 0) {
                _loadingOverlayForm.pgbMain.Style = ProgressBarStyle.Marquee;
                _loadingOverlayForm.pgbMain.MarqueeAnimationSpeed = 50;
            } else {
                // Values are 0..100 from DoWork.
                _loadingOverlayForm.pgbMain.Value = e.ProgressPercentage;
                _loadingOverlayForm.pgbMain.Maximum = 100;
                _loadingOverlayForm.pgbMain.Style = ProgressBarStyle.Blocks;
            }
        }
        private void logInWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // The cast relies on DoWork setting Result on both the success and the failure path.
            if (((bool)e.Result)) {
                //unblock hotkey
                _blockHotkey = false;

                //attempt final setup
                commonFinalSetup();

                //update group policy
                Common.UpdateGroupPolicy();

                //close loading overlay
                _loadingOverlayForm.Close();

                //check if user logged in with temporary password
                if (_initialLogInForm.LoggedInWithTemporaryPassword) {
                    MessageBox.Show("Please update your VelraVex password as temporary passwords only work once.\n\nClick OK to open VelraVex's settings.", "Please update your password.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OpenSettings("pnlSecurity");
                } else {
                    //check if the switch right away flag is set
                    if (_initialLogInForm.SwitchRightAway) {
                        Switch();
                    }
                }
            } else {
                //something failed, error already displayed, close
                Application.Exit();
                return;
            }
        }
        private void commonFinalSetup() {
            //update the menu items
            openVelraVexToolStripMenuItem.Text = "Open " + VelraVexUser.FullName + " (" + VelraVexUser.GetProfileDirectory().FullName + ")";
            openWindowsToolStripMenuItem.Text = "Open " + WinUser.FullName + " (" + WinUser.GetProfileDirectory().FullName + ")";
            // The switch target is the other account: the VelraVex user normally, and the Windows
            // user in client mode.
            switchToolStripMenuItem.Text = "Switch to " + (!Program.ClientMode ? VelraVexUser.FullName : WinUser.FullName);
            logOffToolStripMenuItem.Text = "Log off " + VelraVexUser.FullName;

            //show the notify icon
            nfiMain.Visible = true;

            //set the state
            SignedIn = true;

            //set one minute timer for checking for updates
            _minuteInMessageTimer.Enabled = true;
        }

        #endregion

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e) {
            //check the close reason, only allow if close not requested
            if (e.CloseReason != CloseReason.ApplicationExitCall) {
                if (SignedIn) {
                    //cancel the close
                    e.Cancel = true;

                    //set the hard exit flag
                    _hardExit = true;

                    //log out & close
                    if (!Program.ClientMode) {
                        // This keeps a Windows shutdown waiting with this message while the disk
                        // is re-encrypted.
                        User32.Functions.ShutdownBlockReasonCreate(this.Handle, "Logging off and encrypting, please wait...");
                        LogOffAndExit(true);
                    } else {
                        LogOffAndExit(true);
                    }
                }
            }
        }
        #endregion

        #region Public methods

        /// <summary>Public method called by listener that processes a hotkey press</summary>
        public void HotkeyPressed() {
            // The listener can call this from another thread. The call is marshalled onto the UI
            // thread before any form is touched.
            if (this.InvokeRequired) {
                this.Invoke(new Action(HotkeyPressed));
            } else {
                if (!_blockHotkey) {
                    if (!SignedIn) {
                        // Before sign-in completes the hotkey simply exits the app.
                        Application.Exit();
                    } else if ((_hotkeyForm != null) && !_hotkeyForm.IsDisposed && _hotkeyForm.CheckIfForegroundWindow()) {
                        _hotkeyForm.Close();
                    } else if (!(_settingsForm != null && _settingsForm.RecordingNewHotkey)) {
                        // Since && binds tighter than ||, this reads (not client and Windows
                        // action 1) or (client and VelraVex action 1). Each mode has its own
                        // setting. Action 1 switches, 2 logs off, and anything else shows the
                        // hotkey window.
                        if (!Program.ClientMode && Properties.Settings.Default.WindowsHotkeyAction == 1 || Program.ClientMode && Properties.Settings.Default.VelraVexHotkeyAction == 1) {
                            Switch();
                        } else if (!Program.ClientMode && Properties.Settings.Default.WindowsHotkeyAction == 2 || Program.ClientMode && Properties.Settings.Default.VelraVexHotkeyAction == 2) {
                            LogOffAndExit();
                        } else {
                            if ((_hotkeyForm == null) || _hotkeyForm.IsDisposed) {
                                _hotkeyForm = new frmHotkey();
                            }
                            _hotkeyForm.ShowOnTopWithFocus();
                        }
                    }
                }
            }
        }

        /// <summary>Public method called when the user wishes to open the about window</summary>
        public void OpenAbout() {
            if ((_aboutForm == null) || _aboutForm.IsDisposed) {
                _aboutForm = new frmAbout();
            }
            _aboutForm.Show();
        }

        /// <summary>Public method called when the user wishes to open the settings window</summary>
        public void OpenSettings() {
            OpenSettings("pnlGeneral");
        }

        /// <summary>Public method called when the user wishes to open the settings window with the specified panel selected</summary>
        /// <param name="selectPanel">Optional: the panel to select when windows opens, default is "pnlGeneral"</param>
        public void OpenSettings(string selectPanel) {
            //reload settings first to ensure accuracy
            Properties.Settings.Default.Reload();

            //show settings dialog
            if ((_settingsForm == null) || _settingsForm.IsDisposed) {
                _settingsForm = new frmSettings();
            }
            _settingsForm.Show(selectPanel);
        }

        /// <summary>Public method called when the user wishes to switch to the other user</summary>
        /// <returns>True if switch occurred, otherwise false</returns>
        public bool Switch() {
            //check if the windows password is valid
            if (!Common.ValidateUser(WinUser.Domain, WinUser.UserName, WinUser.Password)) {
                MessageBox.Show("It looks like your current Windows password has changed.  Click OK to update the password in your VelraVex settings.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                OpenSettings("pnlSecurity");
                return false;
            }

            //switch
            try {
                if (!Program.ClientMode) {
                    VelraVexUser.SwitchTo();
                } else {
                    WinUser.SwitchTo();
                }
                return true;
            } catch (Exception ex) {
                Common.ShowErrorMessage(ex);
                return false;
            }
        }

        /// <summary>Public method called when the user wants to logout and exit</summary>
        public void LogOffAndExit() {
            LogOffAndExit(false, null);
        }

        /// <summary>Public method called when the user wants to logout and exit</summary>
        /// <param name="skipPrompts">Flag indicating if prompts should be skipped</param>
        public void LogOffAndExit(bool skipPrompts) {
            LogOffAndExit(skipPrompts, null);
        }

        /// <summary>Public method called when the user wants to logout and exit</summary>
        /// <param name="skipPrompts">Flag indicating if prompts should be skipped</param>
        /// <param name="rightBeforeExitAction">An Action to invoke right before exiting</param>
        public void LogOffAndExit(bool skipPrompts, Action rightBeforeExitAction) {
            try {
                #region logoff
                if (!Program.ClientMode) {
                    //set the right before exit action
                    _rightBeforeExitAction = rightBeforeExitAction;

                    //check if the velravex user is logged in
                    if (VelraVexUser.CheckIfLoggedIn()) {
                        //prompt, if necessary
                        if (!skipPrompts) {
                            if (MessageBox.Show("You are still logged in to your VelraVex environment.  If you choose to continue we'll log off for you.  Would you like to continue?\n\nNOTE:  Any unsaved work will be lost.", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) {
                                return;
                            }
                        }

                        //log off the VelraVex user
                        VelraVexUser.LogOff();
                    }

                    //hide icon in system tray
                    nfiMain.Visible = false;

                    //hide all forms
                    foreach (Form f in Application.OpenForms) {
                        f.Hide();
                    }

                    //begin log off and exit process
                    if ((_loadingForm == null) || _loadingForm.IsDisposed) {
                        _loadingForm = new frmLoading(true);
                    }
                    // On a hard exit no progress form is shown and the shutdown message is shown
                    // instead.
                    if (!_hardExit) {
                        _loadingForm.Show("Logging off VelraVex...");
                    }
                    _logOffAndExitWorker = new BackgroundWorker();
                    _logOffAndExitWorker.WorkerReportsProgress = true;
                    _logOffAndExitWorker.DoWork += logOffAndExitWorker_DoWork;
                    _logOffAndExitWorker.ProgressChanged += logOffAndExitWorker_ProgressChanged;
                    _logOffAndExitWorker.RunWorkerCompleted += logOffAndExitWorker_RunWorkerCompleted;
                    _logOffAndExitWorker.RunWorkerAsync();
                } else {
                    //client mode
                    //check for other windows, if necessary
                    if (!skipPrompts) {
                        List<string> openWindows = Common.GetOpenWindowTitles();
                        if (openWindows.Count > 0) {
                            if (MessageBox.Show("It looks like there are still some applications open.  If you choose to continue we'll close them and log off for you.  Would you like to continue?\n\nNOTE:  Any unsaved work will be lost.", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) {
                                return;
                            }
                        }
                    }

                    //set wait until afer switch flag
                    Properties.Settings.Default.LogOffAfterSwitch = true;
                    Properties.Settings.Default.Save();

                    //open switch command
                    if (!Switch()) {
                        //handle failed switch
                        Properties.Settings.Default.LogOffAfterSwitch = false;
                        Properties.Settings.Default.Save();
                    }
                }
                #endregion
            } catch (Exception ex) {
                Common.ShowErrorMessage(ex);
            }
        }

        /// <summary>Public method called when the user wants to log off and launch the uninstaller</summary>
        public void LogOffAndUninstall() {
            // The uninstaller is launched in the callback, after log-off, so VelraVex is no longer
            // running when the uninstaller starts.
            LogOffAndExit(true, () => {
                FileInfo uninstallFile = new FileInfo(Globals.UninstallShortcut);
                if (uninstallFile.Exists) {
                    System.Diagnostics.Process.Start(uninstallFile.FullName);
                } else {
                    MessageBox.Show("Could not find uninstall shortcut.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            });
        }

        #region background worker
        private void logOffAndExitWorker_DoWork(object sender, DoWorkEventArgs e) {
            BackgroundWorker worker = (BackgroundWorker)sender;
            _blockHotkey = true;

            //check if credential provider is still listening
            try {
                // The credential provider is checked before anything is torn down. Each step below
                // returns on its first failure, so every later step is left undone and the
                // completed handler shows the warning.
                string response = PipeClient.MakeRequest(Globals.CredentialProviderPipeName, (int)Globals.CredentialProviderPipeCommands.SetCredential + ",");
                if (response != "ok") {
                    throw new Exception(response);
                }
            } catch (Exception ex) {
                Common.ShowErrorMessage(ex);
                e.Result = false;
                return;
            }
            worker.ReportProgress(4);

            //disable context menu
            try {
                string[] response = AdminPipe.MakeRequest(Globals.AdminPipeCommands.DisableContextMenu);
                if (response[0] != "ok") {
                    throw new Exception(response[0]);
                }
            } catch (Exception ex) {
                Common.ShowErrorMessage(ex);
                e.Result = false;
                return;
            }
            worker.ReportProgress(8);

            //disable group policy
            try {
                string[] response = AdminPipe.MakeRequest(Globals.AdminPipeCommands.DisableVelraVexGroupPolicy);
                if (response[0] != "ok") {
                    throw new Exception(response[0]);
                }
            } catch (Exception ex) {
                Common.ShowErrorMessage(ex);
                e.Result = false;
                return;
            }
            worker.ReportProgress(12);

            //if secure logon was enabled, turn it back on
            if (Properties.Settings.Default.EnableSecureLogon) {
                // This only runs if login found secure logon on and turned it off. The flag is
                // then cleared so a second logoff does not repeat it.
                Common.ToggleSecureLogon(true);
                Properties.Settings.Default.EnableSecureLogon = false;
                Properties.Settings.Default.Save();
            }
            worker.ReportProgress(16);

            //disable the VelraVex user
            try {
                VelraVexUser.Disable();
            } catch (Exception ex) {
                Common.ShowErrorMessage(ex);
                e.Result = false;
                return;
            }
            worker.ReportProgress(20);

            //unmount the virtual disk
            try {
                string[] response = AdminPipe.MakeRequest(Globals.AdminPipeCommands.DetachVhd);
                if (response[0] != "ok") {
                    throw new Exception(response[0]);
                }
            } catch (Exception ex) {
                Common.ShowErrorMessage(ex);
                e.Result = false;
                return;
            }
            worker.ReportProgress(25);

            //encrypt the container
            try {
                Encryption.EncryptFile(Globals.VhdPath, Globals.VhdEncryptedPath, Properties.Settings.Default.Guid.ToString(), Properties.Settings.Default.QuickEncryption, (percent) => {
                    // Encryption fills the last 75% of the logoff bar on top of the 25 reached by
                    // the earlier steps. 40% encrypted shows as 25 + 30 = 55, and 100% shows as
                    // 100.
                    worker.ReportProgress(25 + (int)(percent * 0.75), "Encrypting VelraVex...");
                });
            } catch (Exception ex) {
                Common.ShowErrorMessage(ex);
                e.Result = false;
                return;
            }

            //complete
            worker.ReportProgress(100);
            System.Threading.Thread.Sleep(500);
            e.Result = true;
        }
        private void logOffAndExitWorker_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            if (e.ProgressPercentage == 0) {
                _loadingForm.pgbMain.Style = ProgressBarStyle.Marquee;
                _loadingForm.pgbMain.MarqueeAnimationSpeed = 50;
            } else {
                _loadingForm.pgbMain.Value = e.ProgressPercentage;
                _loadingForm.pgbMain.Maximum = 100;
                _loadingForm.pgbMain.Style = ProgressBarStyle.Blocks;
            }
            if (e.UserState != null) {
                _loadingForm.lblProgress.Text = e.UserState.ToString();
            }
        }
        private void logOffAndExitWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            //update group policy, if not exiting hard
            if (!_hardExit) {
                Common.UpdateGroupPolicy();
            }

            //hide loading
            _loadingForm.Hide();

            //check if things succeeded
            if (!((bool)e.Result)) {
                MessageBox.Show("VelraVex did not shut down correctly.  It it recommended that you log back in and then out again so VelraVex can shut down correctly.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            //check if right before exit action available
            if (_rightBeforeExitAction != null) {
                _rightBeforeExitAction();
            }

            //close app
            Application.Exit();
        }

        #endregion

        /// <summary>Public method that checks if a paid activation is available</summary>
        /// <returns>True if available, otherwise false</returns>
        public bool PaidActivationAvailable() {
            // Any non-zero code counts as no paid license available.
            ApiResponse response = new ApiConsumer().Post("/utilities/activationavailability", Encryption.Decrypt(Properties.Settings.Default.ActivationKey, Properties.Settings.Default.Guid.ToString()));
            return (response.Code == 0 && response.Response.GetJsonValue<bool>("PaidAvailable"));
        }

        /// <summary>Public method that upgrades the trial activation to a paid one</summary>
        /// <returns>True if success, otherwise false</returns>
        public bool UpgradeToPaidActivation() {
            ApiResponse response = new ApiConsumer().Post("/utilities/upgradetrial", new {
                Key = Encryption.Decrypt(Properties.Settings.Default.ActivationKey, Properties.Settings.Default.Guid.ToString()),
                MachineKey = Common.GetMachineKey(),
                Upgrade = 1
            });
            // On success the install becomes a paid one. The trial date is cleared so the trial
            // expiry warning no longer shows.
            if (response.Code == 0) {
                TrialExpirationDate = null;
                Properties.Settings.Default.RequireInternet = false;
                Properties.Settings.Default.IsTrial = false;
                Properties.Settings.Default.Save();
                return true;
            } else {
                return false;
            }
        }

        #endregion

        #region UI events

        private void aboutVelraVexToolStripMenuItem_Click(object sender, EventArgs e) {
            OpenAbout();
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start("explorer.exe", "http://vendor.example/faqs");
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e) {
            OpenSettings();
        }

        private void openVelraVexToolStripMenuItem_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start("explorer.exe", VelraVexUser.GetProfileDirectory().FullName);
        }

        private void openWindowsToolStripMenuItem_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start("explorer.exe", WinUser.GetProfileDirectory().FullName);
        }

        private void switchToolStripMenuItem_Click(object sender, EventArgs e) {
            Switch();
        }

        private void logOffToolStripMenuItem_Click(object sender, EventArgs e) {
            LogOffAndExit();
        }

        private void nfiMain_MouseUp(object sender, MouseEventArgs e) {
            // A left click acts like the hotkey. A right click opens the context menu.
            if (e.Button == MouseButtons.Left) {
                this.HotkeyPressed();
            }
        }

        #region BalloonTip

        public void ShowBalloonTip(int timeout, string title, string text, ToolTipIcon icon, Action clickAction) {
            //set the action
            _balloonTipAction = clickAction;

            //display the balloon tip
            nfiMain.ShowBalloonTip(timeout, title, text, icon);
        }

        private void nfiMain_BalloonTipClicked(object sender, EventArgs e) {
            //do the action, if avialable
            if (_balloonTipAction != null) {
                _balloonTipAction();
                // The action is cleared after it runs so one click runs it once. Closing the tip
                // also clears it, so a later tip with no action cannot run an old one.
                _balloonTipAction = null;
            }
        }

        private void nfiMain_BalloonTipClosed(object sender, EventArgs e) {
            //clear the action
            _balloonTipAction = null;
        }

        #endregion

        #endregion

    }
}
