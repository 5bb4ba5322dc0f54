using System;
using System.Windows.Forms;

namespace VelraVex {
    /// <summary>
    /// Shows the product name and the running version.
    /// </summary>
    public class frmAbout : Form {
        private Label lblTitle;
        private Label lblVersion;
        private Controls.flButton cmdClose;

        public frmAbout() {
            InitializeComponent();
            // Escape closes the window through the button inside the custom control.
            CancelButton = cmdClose.Button;
            // The version name is shown only when one is set, as the update check shows it.
            lblVersion.Text = "version " + Globals.VersionNumber + (!string.IsNullOrWhiteSpace(Globals.VersionName) ? " (" + Globals.VersionName + ")" : "");
        }

        private void cmdClose_Click(object sender, EventArgs e) {
            Close();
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.cmdClose = new VelraVex.Controls.flButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Gray;
            this.lblTitle.Location = new System.Drawing.Point(12, 19);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(276, 34);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "VelraVex";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.ForeColor = System.Drawing.Color.DimGray;
            this.lblVersion.Location = new System.Drawing.Point(12, 55);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(276, 13);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.Text = "**dynamic**";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.Transparent;
            this.cmdClose.ForeColor = System.Drawing.Color.DimGray;
            this.cmdClose.Location = new System.Drawing.Point(105, 88);
            this.cmdClose.MaximumSize = new System.Drawing.Size(1000, 28);
            this.cmdClose.MinimumSize = new System.Drawing.Size(50, 28);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(90, 28);
            this.cmdClose.TabIndex = 0;
            this.cmdClose.Text = "close";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(300, 132);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About - VelraVex";
            this.ResumeLayout(false);

        }
        #endregion

    }
}
