using System;
using System.Windows.Forms;

namespace VelraVex {
    /// <summary>
    /// Shown once inside the VelraVex account: tells what can be done from there.
    /// </summary>
    public class frmWhatYouCanDoNow : Form {
        private Label lblTitle;
        private Label lblSubtitle;
        private Label lblText;
        private Controls.flButton cmdContinue;

        public frmWhatYouCanDoNow() {
            InitializeComponent();
            // Escape closes the window through the button inside the custom control.
            CancelButton = cmdContinue.Button;
        }

        private void frmWhatYouCanDoNow_FormClosed(object sender, FormClosedEventArgs e) {
            // Runs on every way of closing, so the tour is shown only once.
            Properties.Settings.Default.WhatYouCanDoNowTour = false;
            Properties.Settings.Default.Save();
        }

        private void cmdContinue_Click(object sender, EventArgs e) {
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
            this.lblSubtitle = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.cmdContinue = new VelraVex.Controls.flButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Gray;
            this.lblTitle.Location = new System.Drawing.Point(12, 19);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(456, 34);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "here\'s what you can do now";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSubtitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblSubtitle.Location = new System.Drawing.Point(12, 55);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.Size = new System.Drawing.Size(456, 13);
            this.lblSubtitle.TabIndex = 2;
            this.lblSubtitle.Text = "welcome to your VelraVex environment";
            this.lblSubtitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblText
            // 
            this.lblText.BackColor = System.Drawing.Color.Transparent;
            this.lblText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblText.Location = new System.Drawing.Point(24, 84);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(432, 84);
            this.lblText.TabIndex = 3;
            this.lblText.Text = "You can now compute in private.  When you\'re ready to switch back to your normal " +
    "Windows environment, or to log off VelraVex, press your hotkey.\r\n\r\nYou can also right cl" +
    "ick the VelraVex icon in the system tray to switch back to Windows, to open your VelraVex" +
    " or Windows folders, or to log off.";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmdContinue
            // 
            this.cmdContinue.BackColor = System.Drawing.Color.Transparent;
            this.cmdContinue.ForeColor = System.Drawing.Color.DimGray;
            this.cmdContinue.Location = new System.Drawing.Point(194, 180);
            this.cmdContinue.MaximumSize = new System.Drawing.Size(1000, 28);
            this.cmdContinue.MinimumSize = new System.Drawing.Size(50, 28);
            this.cmdContinue.Name = "cmdContinue";
            this.cmdContinue.Size = new System.Drawing.Size(91, 28);
            this.cmdContinue.TabIndex = 0;
            this.cmdContinue.Text = "continue";
            this.cmdContinue.Click += new System.EventHandler(this.cmdContinue_Click);
            // 
            // frmWhatYouCanDoNow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 224);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblSubtitle);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.cmdContinue);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWhatYouCanDoNow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "What You Can Do Now - VelraVex";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmWhatYouCanDoNow_FormClosed);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
