namespace VelraVex
{
    partial class frmLogIn
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogIn));
            this.flPanel1 = new System.Windows.Forms.Panel();
            this.lnkUninstall = new System.Windows.Forms.LinkLabel();
            this.feedbackButton1 = new VelraVex.Controls.FeedbackButton();
            this.chkSwitchRightAway = new System.Windows.Forms.CheckBox();
            this.lblSubtitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPassword = new VelraVex.Controls.flTextBox();
            this.cmdLogIn = new VelraVex.Controls.flButton();
            this.lnkForgotYourPassword = new System.Windows.Forms.LinkLabel();
            this.lnkHelp = new System.Windows.Forms.LinkLabel();
            this.flPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flPanel1
            // 
            this.flPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("flPanel1.BackgroundImage")));
            this.flPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.flPanel1.Controls.Add(this.lnkHelp);
            this.flPanel1.Controls.Add(this.lnkUninstall);
            this.flPanel1.Controls.Add(this.feedbackButton1);
            this.flPanel1.Controls.Add(this.chkSwitchRightAway);
            this.flPanel1.Controls.Add(this.lblSubtitle);
            this.flPanel1.Controls.Add(this.label1);
            this.flPanel1.Controls.Add(this.txtPassword);
            this.flPanel1.Controls.Add(this.cmdLogIn);
            this.flPanel1.Controls.Add(this.lnkForgotYourPassword);
            this.flPanel1.Location = new System.Drawing.Point(0, 0);
            this.flPanel1.Name = "flPanel1";
            this.flPanel1.Size = new System.Drawing.Size(451, 191);
            this.flPanel1.TabIndex = 4;
            // 
            // lnkUninstall
            // 
            this.lnkUninstall.ActiveLinkColor = System.Drawing.Color.DarkGray;
            this.lnkUninstall.AutoSize = true;
            this.lnkUninstall.BackColor = System.Drawing.Color.Transparent;
            this.lnkUninstall.DisabledLinkColor = System.Drawing.Color.DarkGray;
            this.lnkUninstall.ForeColor = System.Drawing.Color.DarkGray;
            this.lnkUninstall.LinkColor = System.Drawing.Color.DarkGray;
            this.lnkUninstall.Location = new System.Drawing.Point(7, 161);
            this.lnkUninstall.Name = "lnkUninstall";
            this.lnkUninstall.Size = new System.Drawing.Size(83, 13);
            this.lnkUninstall.TabIndex = 8;
            this.lnkUninstall.TabStop = true;
            this.lnkUninstall.Text = "uninstall VelraVex";
            this.lnkUninstall.VisitedLinkColor = System.Drawing.Color.DarkGray;
            this.lnkUninstall.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUninstall_LinkClicked);
            // 
            // feedbackButton1
            // 
            this.feedbackButton1.BackColor = System.Drawing.Color.Transparent;
            this.feedbackButton1.ForceShow = false;
            this.feedbackButton1.Location = new System.Drawing.Point(396, 8);
            this.feedbackButton1.MaximumSize = new System.Drawing.Size(38, 18);
            this.feedbackButton1.MinimumSize = new System.Drawing.Size(38, 18);
            this.feedbackButton1.Name = "feedbackButton1";
            this.feedbackButton1.Size = new System.Drawing.Size(38, 18);
            this.feedbackButton1.TabIndex = 5;
            this.feedbackButton1.TabStop = false;
            // 
            // chkSwitchRightAway
            // 
            this.chkSwitchRightAway.AutoSize = true;
            this.chkSwitchRightAway.BackColor = System.Drawing.Color.Transparent;
            this.chkSwitchRightAway.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkSwitchRightAway.Location = new System.Drawing.Point(106, 110);
            this.chkSwitchRightAway.Name = "chkSwitchRightAway";
            this.chkSwitchRightAway.Size = new System.Drawing.Size(129, 17);
            this.chkSwitchRightAway.TabIndex = 1;
            this.chkSwitchRightAway.Text = "switch right to VelraVex";
            this.chkSwitchRightAway.UseVisualStyleBackColor = false;
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.AutoSize = true;
            this.lblSubtitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSubtitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblSubtitle.Location = new System.Drawing.Point(176, 48);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.Size = new System.Drawing.Size(62, 13);
            this.lblSubtitle.TabIndex = 7;
            this.lblSubtitle.Text = "**dynamic**";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(126, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 34);
            this.label1.TabIndex = 6;
            this.label1.Text = "log in";
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.Color.DarkGray;
            this.txtPassword.Error = null;
            this.txtPassword.ErrorContainerName = null;
            this.txtPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtPassword.Location = new System.Drawing.Point(106, 78);
            this.txtPassword.MaximumSize = new System.Drawing.Size(1000, 30);
            this.txtPassword.MinimumSize = new System.Drawing.Size(100, 30);
            this.txtPassword.Multiline = false;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '•';
            this.txtPassword.ReadOnly = false;
            this.txtPassword.Size = new System.Drawing.Size(239, 30);
            this.txtPassword.TabIndex = 0;
            this.txtPassword.Text = null;
            this.txtPassword.Watermark = "password";
            // 
            // cmdLogIn
            // 
            this.cmdLogIn.BackColor = System.Drawing.Color.Transparent;
            this.cmdLogIn.ForeColor = System.Drawing.Color.DimGray;
            this.cmdLogIn.Location = new System.Drawing.Point(248, 123);
            this.cmdLogIn.MaximumSize = new System.Drawing.Size(1000, 28);
            this.cmdLogIn.MinimumSize = new System.Drawing.Size(50, 28);
            this.cmdLogIn.Name = "cmdLogIn";
            this.cmdLogIn.Size = new System.Drawing.Size(97, 28);
            this.cmdLogIn.TabIndex = 3;
            this.cmdLogIn.Text = "log in";
            this.cmdLogIn.Click += new System.EventHandler(this.cmdLogIn_Click);
            // 
            // lnkForgotYourPassword
            // 
            this.lnkForgotYourPassword.ActiveLinkColor = System.Drawing.Color.DarkGray;
            this.lnkForgotYourPassword.AutoSize = true;
            this.lnkForgotYourPassword.BackColor = System.Drawing.Color.Transparent;
            this.lnkForgotYourPassword.DisabledLinkColor = System.Drawing.Color.DarkGray;
            this.lnkForgotYourPassword.ForeColor = System.Drawing.Color.DarkGray;
            this.lnkForgotYourPassword.LinkColor = System.Drawing.Color.DarkGray;
            this.lnkForgotYourPassword.Location = new System.Drawing.Point(103, 111);
            this.lnkForgotYourPassword.Name = "lnkForgotYourPassword";
            this.lnkForgotYourPassword.Size = new System.Drawing.Size(114, 13);
            this.lnkForgotYourPassword.TabIndex = 2;
            this.lnkForgotYourPassword.TabStop = true;
            this.lnkForgotYourPassword.Text = "Forgot your password?";
            this.lnkForgotYourPassword.Visible = false;
            this.lnkForgotYourPassword.VisitedLinkColor = System.Drawing.Color.DarkGray;
            this.lnkForgotYourPassword.Click += new System.EventHandler(this.lnkForgotYourPassword_Click);
            // 
            // lnkHelp
            // 
            this.lnkHelp.ActiveLinkColor = System.Drawing.Color.DarkGray;
            this.lnkHelp.BackColor = System.Drawing.Color.Transparent;
            this.lnkHelp.DisabledLinkColor = System.Drawing.Color.DarkGray;
            this.lnkHelp.ForeColor = System.Drawing.Color.DarkGray;
            this.lnkHelp.LinkColor = System.Drawing.Color.DarkGray;
            this.lnkHelp.Location = new System.Drawing.Point(222, 161);
            this.lnkHelp.Name = "lnkHelp";
            this.lnkHelp.Size = new System.Drawing.Size(212, 13);
            this.lnkHelp.TabIndex = 18;
            this.lnkHelp.TabStop = true;
            this.lnkHelp.Text = "Need help?";
            this.lnkHelp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnkHelp.VisitedLinkColor = System.Drawing.Color.DarkGray;
            this.lnkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHelp_LinkClicked);
            // 
            // frmLogIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(441, 180);
            this.Controls.Add(this.flPanel1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(457, 219);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(457, 219);
            this.Name = "frmLogIn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Log In - VelraVex";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLogIn_KeyDown);
            this.flPanel1.ResumeLayout(false);
            this.flPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.LinkLabel lnkForgotYourPassword;
        private System.Windows.Forms.Panel flPanel1;
        private VelraVex.Controls.flButton cmdLogIn;
        private VelraVex.Controls.flTextBox txtPassword;
        private System.Windows.Forms.Label lblSubtitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkSwitchRightAway;
        private VelraVex.Controls.FeedbackButton feedbackButton1;
        private System.Windows.Forms.LinkLabel lnkUninstall;
        private System.Windows.Forms.LinkLabel lnkHelp;
    }
}
