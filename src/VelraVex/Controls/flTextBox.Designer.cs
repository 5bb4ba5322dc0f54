using System.Windows.Forms;

namespace VelraVex.Controls
{
    partial class flTextBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextBox txtMain;
        private Panel pnlMain;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtMain = new TextBox();
            this.pnlMain = new Panel();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMain
            // 
            this.txtMain.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtMain.BackColor = System.Drawing.Color.White;
            this.txtMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMain.ForeColor = System.Drawing.Color.FromArgb(51,51,51);
            this.txtMain.Location = new System.Drawing.Point(6, 6);
            this.txtMain.Name = "txtMain";
            this.txtMain.Size = new System.Drawing.Size(281, 16);
            this.txtMain.TabIndex = 1;
            this.txtMain.Click += new System.EventHandler(this.txtMain_Click);
            this.txtMain.TextChanged += new System.EventHandler(this.txtMain_TextChanged);
            this.txtMain.Enter += new System.EventHandler(this.txtMain_Enter);
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.Controls.Add(txtMain);
            this.pnlMain.Cursor = Cursors.IBeam;
            this.pnlMain.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.pnlMain.Location = new System.Drawing.Point(1, 1);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(293, 28);
            this.pnlMain.TabIndex = 2;
            this.pnlMain.Click += new System.EventHandler(this.pnlMain_Click);
            // 
            // flTextBox
            // 
            this.BackColor = System.Drawing.Color.DarkGray;
            this.Controls.Add(this.pnlMain);
            this.ForeColor = System.Drawing.Color.FromArgb(51,51,51);
            this.Load += new System.EventHandler(flTextBox_Load);
            this.MaximumSize = new System.Drawing.Size(1000, 1000);
            this.MinimumSize = new System.Drawing.Size(100, 30);
            this.Name = "flTextBox";
            this.Size = new System.Drawing.Size(295, 30);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
