/*
 * A small fixed-size dialog offers two actions, each handed to Program.MainForm: Switch or
 * LogOffAndExit. The constructor builds the button and checkbox captions from the current mode and
 * user names, so Program.MainForm and Globals must be ready before the form is created. When the
 * remember box is ticked, a click stores the choice in the setting for the current mode and saves
 * it before the action runs. Escape closes without acting, while the gear button and help link act
 * without closing the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VelraVex {
    /// <summary>
    /// Shown when the hotkey is pressed. It offers to switch to the other account or log off, and
    /// can store that choice for later presses.
    /// </summary>
    public class frmHotkey : Form {
        private Panel flPanel1;
        private Controls.flButton cmdSwitch;
        private Label label2;
        private Label label1;
        private Controls.flButton cmdLogOff;
        private CheckBox chkRememberAction;
        private Controls.ImageButton cmdSettings;
        private Controls.FeedbackButton feedbackButton1;
        private LinkLabel lnkHelp;

        public frmHotkey() {
            InitializeComponent();
            // Enter runs the switch action through the button inside the custom control.
            AcceptButton = cmdSwitch.Button;
            // In ClientMode the Windows user's name is shown, otherwise the VelraVex user's.
            cmdSwitch.Text = "switch to " + (Program.ClientMode ? Program.MainForm.WinUser.FullName : Program.MainForm.VelraVexUser.FullName).ToLower();
            // The log-off caption uses Globals.UserFriendlyFullName in both modes, unlike the
            // switch caption.
            cmdLogOff.Text = "log off " + Globals.UserFriendlyFullName.ToLower();
            // This replaces the designer's placeholder text; the checkbox names Windows when
            // ClientMode is false and VelraVex otherwise.
            this.chkRememberAction.Text = "automatically make this choice in " + (!Program.ClientMode ? "Windows" : "VelraVex");
        }


        private void frmHotkey_KeyDown(object sender, KeyEventArgs e) {
            // KeyPreview is set, so Escape reaches the form even when a child control has focus.
            if (e.KeyCode == Keys.Escape) {
                Close();
            }
        }

        private void cmdSwitch_Click(object sender, EventArgs e) {
            // Hidden first so the dialog is out of view while the action runs, then closed
            // afterwards.
            Hide();
            if (chkRememberAction.Checked) {
                if (!Program.ClientMode) {
                    // Stored codes are 1 for switch and 2 for log off. The setting matches the
                    // mode named in the checkbox text.
                    Properties.Settings.Default.WindowsHotkeyAction = 1;
                }
                else {
                    Properties.Settings.Default.VelraVexHotkeyAction = 1;
                }
                // Persisted before the action is invoked.
                Properties.Settings.Default.Save();
            }
            // Close runs only after Switch returns, so the hidden dialog stays alive for the whole
            // action.
            Program.MainForm.Switch();
            Close();
        }

        /// <summary>
        /// This mirrors cmdSwitch_Click with code 2, and the dialog is hidden and the choice saved
        /// before LogOffAndExit is called.
        /// </summary>
        private void cmdLogOff_Click(object sender, EventArgs e) {
            Hide();
            if (chkRememberAction.Checked) {
                if (!Program.ClientMode) {
                    Properties.Settings.Default.WindowsHotkeyAction = 2;
                }
                else {
                    Properties.Settings.Default.VelraVexHotkeyAction = 2;
                }
                Properties.Settings.Default.Save();
            }
            Program.MainForm.LogOffAndExit();
            Close();
        }

        private void cmdSettings_Click(object sender, EventArgs e) {
            // The dialog is neither hidden nor closed, so settings open alongside it.
            Program.MainForm.OpenSettings();
        }

        private void lnkHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The help page URL is passed as an argument to explorer.exe instead of being started
            // directly.
            System.Diagnostics.Process.Start("explorer.exe", "http://support-site.example/faqs");
        }





        #region " Windows Form Designer generated code "

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing) {
            // InitializeComponent never assigns components, so it stays null and only the base
            // dispose runs.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHotkey));
            this.flPanel1 = new System.Windows.Forms.Panel();
            this.lnkHelp = new System.Windows.Forms.LinkLabel();
            this.feedbackButton1 = new VelraVex.Controls.FeedbackButton();
            this.cmdSettings = new VelraVex.Controls.ImageButton();
            this.chkRememberAction = new System.Windows.Forms.CheckBox();
            this.cmdSwitch = new VelraVex.Controls.flButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdLogOff = new VelraVex.Controls.flButton();
            this.flPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flPanel1
            // 
            this.flPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.flPanel1.BackColor = System.Drawing.Color.White;
            this.flPanel1.BackgroundImage = global::VelraVex.Properties.Resources.hotkey;
            this.flPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.flPanel1.Controls.Add(this.lnkHelp);
            this.flPanel1.Controls.Add(this.feedbackButton1);
            this.flPanel1.Controls.Add(this.cmdSettings);
            this.flPanel1.Controls.Add(this.chkRememberAction);
            this.flPanel1.Controls.Add(this.cmdSwitch);
            this.flPanel1.Controls.Add(this.label2);
            this.flPanel1.Controls.Add(this.label1);
            this.flPanel1.Controls.Add(this.cmdLogOff);
            this.flPanel1.Location = new System.Drawing.Point(0, 0);
            this.flPanel1.Name = "flPanel1";
            this.flPanel1.Size = new System.Drawing.Size(478, 148);
            this.flPanel1.TabIndex = 14;
            // 
            // lnkHelp
            // 
            this.lnkHelp.ActiveLinkColor = System.Drawing.Color.DarkGray;
            this.lnkHelp.BackColor = System.Drawing.Color.Transparent;
            this.lnkHelp.DisabledLinkColor = System.Drawing.Color.DarkGray;
            this.lnkHelp.ForeColor = System.Drawing.Color.DarkGray;
            this.lnkHelp.LinkColor = System.Drawing.Color.DarkGray;
            this.lnkHelp.Location = new System.Drawing.Point(258, 123);
            this.lnkHelp.Name = "lnkHelp";
            this.lnkHelp.Size = new System.Drawing.Size(212, 13);
            this.lnkHelp.TabIndex = 17;
            this.lnkHelp.TabStop = true;
            this.lnkHelp.Text = "Need help?";
            this.lnkHelp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnkHelp.VisitedLinkColor = System.Drawing.Color.DarkGray;
            this.lnkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHelp_LinkClicked);

            // 
            // feedbackButton1
            // 
            this.feedbackButton1.BackColor = System.Drawing.Color.Transparent;
            this.feedbackButton1.ForceShow = false;
            this.feedbackButton1.Location = new System.Drawing.Point(8, 8);
            this.feedbackButton1.MaximumSize = new System.Drawing.Size(38, 18);
            this.feedbackButton1.MinimumSize = new System.Drawing.Size(38, 18);
            this.feedbackButton1.Name = "feedbackButton1";
            this.feedbackButton1.Size = new System.Drawing.Size(38, 18);
            this.feedbackButton1.TabIndex = 15;
            this.feedbackButton1.TabStop = false;
            // 
            // cmdSettings
            // 
            this.cmdSettings.BackColor = System.Drawing.Color.Transparent;
            this.cmdSettings.ForeColor = System.Drawing.Color.DimGray;
            this.cmdSettings.Image = global::VelraVex.Properties.Resources.gear;
            this.cmdSettings.ImageHighlight = global::VelraVex.Properties.Resources.gearHover;
            this.cmdSettings.Location = new System.Drawing.Point(454, 8);
            this.cmdSettings.Name = "cmdSettings";
            this.cmdSettings.Size = new System.Drawing.Size(16, 16);
            this.cmdSettings.TabIndex = 2;
            this.cmdSettings.ToolTip = "Settings...";
            this.cmdSettings.Click += new System.EventHandler(this.cmdSettings_Click);
            // 
            // chkRememberAction
            // 
            this.chkRememberAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkRememberAction.AutoSize = true;
            this.chkRememberAction.BackColor = System.Drawing.Color.Transparent;
            this.chkRememberAction.ForeColor = System.Drawing.Color.Gray;
            this.chkRememberAction.Location = new System.Drawing.Point(12, 122);
            this.chkRememberAction.Name = "chkRememberAction";
            this.chkRememberAction.Size = new System.Drawing.Size(81, 17);
            this.chkRememberAction.TabIndex = 3;
            this.chkRememberAction.Text = "**dynamic**";
            this.chkRememberAction.UseVisualStyleBackColor = false;
            // 
            // cmdSwitch
            // 
            this.cmdSwitch.BackColor = System.Drawing.Color.Transparent;
            this.cmdSwitch.ForeColor = System.Drawing.Color.DimGray;
            this.cmdSwitch.Location = new System.Drawing.Point(82, 77);
            this.cmdSwitch.MaximumSize = new System.Drawing.Size(1000, 28);
            this.cmdSwitch.MinimumSize = new System.Drawing.Size(50, 28);
            this.cmdSwitch.Name = "cmdSwitch";
            this.cmdSwitch.Size = new System.Drawing.Size(150, 28);
            this.cmdSwitch.TabIndex = 0;
            this.cmdSwitch.Text = "switch";
            this.cmdSwitch.Click += new System.EventHandler(this.cmdSwitch_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(209, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "what would you like do to";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(128, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(177, 34);
            this.label1.TabIndex = 15;
            this.label1.Text = "hotkey pressed";
            // 
            // cmdLogOff
            // 
            this.cmdLogOff.BackColor = System.Drawing.Color.Transparent;
            this.cmdLogOff.ForeColor = System.Drawing.Color.DimGray;
            this.cmdLogOff.Location = new System.Drawing.Point(247, 77);
            this.cmdLogOff.MaximumSize = new System.Drawing.Size(1000, 28);
            this.cmdLogOff.MinimumSize = new System.Drawing.Size(50, 28);
            this.cmdLogOff.Name = "cmdLogOff";
            this.cmdLogOff.Size = new System.Drawing.Size(150, 28);
            this.cmdLogOff.TabIndex = 1;
            this.cmdLogOff.Text = "log off";
            this.cmdLogOff.Click += new System.EventHandler(this.cmdLogOff_Click);

            // 
            // frmHotkey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 148);
            this.Controls.Add(this.flPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHotkey";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VelraVex";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmHotkey_KeyDown);
            this.flPanel1.ResumeLayout(false);
            this.flPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
