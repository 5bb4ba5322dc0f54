using System.Windows.Forms;

namespace VelraVex {
    /// <summary>
    /// Covers the whole screen while sign-in runs. The caller drives pgbMain and closes the form.
    /// The text and the bar are anchored to no side, so they stay centred once maximized. It is not
    /// topmost, so an error shown while signing in is not hidden behind it.
    /// </summary>
    public class frmLoadingOverlay : Form {
        public System.Windows.Forms.ProgressBar pgbMain;
        private Label lblText;

        public frmLoadingOverlay() {
            InitializeComponent();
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

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent() {
            this.lblText = new System.Windows.Forms.Label();
            this.pgbMain = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblText.BackColor = System.Drawing.Color.Transparent;
            this.lblText.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText.ForeColor = System.Drawing.Color.Gray;
            this.lblText.Location = new System.Drawing.Point(0, 18);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(400, 34);
            this.lblText.TabIndex = 1;
            this.lblText.Text = "Logging in to VelraVex...";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pgbMain
            // 
            this.pgbMain.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pgbMain.Location = new System.Drawing.Point(50, 60);
            this.pgbMain.MarqueeAnimationSpeed = 50;
            this.pgbMain.Name = "pgbMain";
            this.pgbMain.Size = new System.Drawing.Size(300, 30);
            this.pgbMain.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pgbMain.TabIndex = 0;
            // 
            // frmLoadingOverlay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 108);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.pgbMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmLoadingOverlay";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VelraVex";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }
        #endregion

    }
}
