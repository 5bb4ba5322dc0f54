using System.Windows.Forms;

namespace VelraVex.Controls
{
    partial class flButton
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.Button cmdMain;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(flButton));
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.lblText = new System.Windows.Forms.Label();
            this.cmdMain = new System.Windows.Forms.Button();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlMiddle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlLeft.BackgroundImage")));
            this.pnlLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(4, 28);
            this.pnlLeft.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMiddle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlMiddle.BackgroundImage")));
            this.pnlMiddle.Controls.Add(this.lblText);
            this.pnlMiddle.Controls.Add(this.cmdMain);
            this.pnlMiddle.Location = new System.Drawing.Point(4, 0);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(89, 28);
            this.pnlMiddle.TabIndex = 1;
            // 
            // lblText
            // 
            this.lblText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText.Location = new System.Drawing.Point(0, 0);
            this.lblText.Name = "lblText";
            this.lblText.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblText.Size = new System.Drawing.Size(89, 28);
            this.lblText.TabIndex = 0;
            this.lblText.Text = "OK";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmdMain
            // 
            this.cmdMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdMain.ForeColor = System.Drawing.Color.DimGray;
            this.cmdMain.Location = new System.Drawing.Point(6, 3);
            this.cmdMain.Name = "cmdMain";
            this.cmdMain.Size = new System.Drawing.Size(77, 22);
            this.cmdMain.TabIndex = 1;
            this.cmdMain.UseVisualStyleBackColor = true;
            this.cmdMain.Click += new System.EventHandler(this.cmdMain_Click);
            // 
            // pnlRight
            // 
            this.pnlRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlRight.BackgroundImage")));
            this.pnlRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlRight.Location = new System.Drawing.Point(93, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(4, 28);
            this.pnlRight.TabIndex = 1;
            // 
            // flButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlMiddle);
            this.Controls.Add(this.pnlLeft);
            this.ForeColor = System.Drawing.Color.DimGray;
            this.MaximumSize = new System.Drawing.Size(1000, 28);
            this.MinimumSize = new System.Drawing.Size(50, 28);
            this.Name = "flButton";
            this.Size = new System.Drawing.Size(97, 28);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.flButton_MouseDown);
            this.MouseEnter += new System.EventHandler(this.flButton_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.flButton_MouseLeave);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.flButton_MouseUp);
            this.pnlMiddle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
