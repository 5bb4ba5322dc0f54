/*
 * Shows a small progress window with a caption and a bar, and every 500 ms copies the bar's state
 * to the taskbar button. A user close is cancelled unless a WM_CLOSE with wParam 1234 arrived
 * first. With loadAndSaveWindowState true, the window opens minimized or normal from the
 * ShowLoadingInForeground setting, and focusing or closing it rewrites that setting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace VelraVex {
    public class frmLoading : Form {
        /// <summary>
        /// When false, the form never reads or writes ShowLoadingInForeground.
        /// </summary>
        private bool _loadAndSaveWindowState;
        /// <summary>
        /// Set by WndProc and never cleared, so every later user close also goes through.
        /// </summary>
        private bool _forceUserClose;

        public System.Windows.Forms.Label lblProgress;
        public System.Windows.Forms.ProgressBar pgbMain;
        private Timer tmrTaskbarProgress;
        private System.ComponentModel.IContainer components = null;

        public frmLoading(bool loadAndSaveWindowState) {
            InitializeComponent();
            _loadAndSaveWindowState = loadAndSaveWindowState;
            _forceUserClose = false;
            if (_loadAndSaveWindowState) {
                // A false setting opens the window minimized.
                this.WindowState = (!Properties.Settings.Default.ShowLoadingInForeground ? FormWindowState.Minimized : FormWindowState.Normal);
            }
            this.GotFocus += new EventHandler(frmLoading_GotFocus);
        }

        protected override void WndProc(ref System.Windows.Forms.Message m) {
            // 16 is WM_CLOSE; the flag is set before base.WndProc, so the FormClosing raised from
            // it already sees the flag.
            if (m.Msg == 16) {
                if (((int)m.WParam) == 1234) {
                    _forceUserClose = true;
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Sets the caption before showing, so the design-time placeholder text never appears.
        /// </summary>
        public void Show(string progressText) {
            lblProgress.Text = progressText;
            base.Show();
        }

        private void frmLoading_GotFocus(object sender, EventArgs e) {
            if (_loadAndSaveWindowState) {
                // Any focus records the preference as true.
                Properties.Settings.Default.ShowLoadingInForeground = true;
                Properties.Settings.Default.Save();
            }
        }

        private void frmLoading_FormClosing(object sender, FormClosingEventArgs e) {
            // Closes for other reasons pass through; a cancelled close only minimizes when window
            // state is saved.
            if (e.CloseReason == CloseReason.UserClosing && (!_forceUserClose)) {
                e.Cancel = true;
                if (_loadAndSaveWindowState) {
                    this.WindowState = FormWindowState.Minimized;
                    Properties.Settings.Default.ShowLoadingInForeground = false;
                    Properties.Settings.Default.Save();
                }
            }
        }

        private void tmrTaskbarProgress_Tick(object sender, EventArgs e) {
            try {
                if (this.pgbMain.Style == ProgressBarStyle.Blocks) {
                    Windows7.DesktopIntegration.Windows7Taskbar.SetProgressState(this.Handle, Windows7.DesktopIntegration.Windows7Taskbar.ThumbnailProgressState.Normal);
                    // With the default Minimum of 0, a bar at 40 of 100 shows 40 percent on the
                    // taskbar.
                    Windows7.DesktopIntegration.Windows7Taskbar.SetProgressValue(this.Handle, (ulong)this.pgbMain.Value, (ulong)this.pgbMain.Maximum);
                }
                else {
                    // The Marquee style set by the designer leads here.
                    Windows7.DesktopIntegration.Windows7Taskbar.SetProgressState(this.Handle, Windows7.DesktopIntegration.Windows7Taskbar.ThumbnailProgressState.Indeterminate);
                }

            }
            catch {
            }
        }




        #region " Windows Form Designer generated code "

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoading));
            this.lblProgress = new System.Windows.Forms.Label();
            this.pgbMain = new System.Windows.Forms.ProgressBar();
            this.tmrTaskbarProgress = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblProgress
            // 
            this.lblProgress.BackColor = System.Drawing.Color.Transparent;
            this.lblProgress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblProgress.Location = new System.Drawing.Point(21, 61);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(344, 13);
            this.lblProgress.TabIndex = 9;
            this.lblProgress.Text = "**dynamic**";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pgbMain
            // 
            this.pgbMain.BackColor = System.Drawing.SystemColors.Control;
            this.pgbMain.Location = new System.Drawing.Point(21, 21);
            this.pgbMain.MarqueeAnimationSpeed = 50;
            this.pgbMain.Name = "pgbMain";
            this.pgbMain.Size = new System.Drawing.Size(344, 30);
            this.pgbMain.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pgbMain.TabIndex = 8;
            // 
            // tmrTaskbarProgress
            // 
            this.tmrTaskbarProgress.Enabled = true;
            this.tmrTaskbarProgress.Interval = 500;
            this.tmrTaskbarProgress.Tick += new System.EventHandler(this.tmrTaskbarProgress_Tick);
            // 
            // frmLoading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(385, 91);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.pgbMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoading";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VelraVex";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLoading_FormClosing);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
