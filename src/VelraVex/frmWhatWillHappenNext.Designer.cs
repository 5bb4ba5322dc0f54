using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VelraVex
{
    partial class frmWhatWillHappenNext
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWhatWillHappenNext));
            this.pnl4 = new VelraVex.Controls.DoubleBufferedPanel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pnl3 = new VelraVex.Controls.DoubleBufferedPanel();
            this.pic3 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pnl2 = new VelraVex.Controls.DoubleBufferedPanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.doubleBufferedPanel1 = new VelraVex.Controls.DoubleBufferedPanel();
            this.feedbackButton1 = new VelraVex.Controls.FeedbackButton();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.cmdNext = new VelraVex.Controls.flButton();
            this.cmdBack = new VelraVex.Controls.flButton();
            this.cmdSkip = new VelraVex.Controls.flButton();
            this.pnl1 = new VelraVex.Controls.DoubleBufferedPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSubtitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.pnl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            this.pnl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.doubleBufferedPanel1.SuspendLayout();
            this.pnl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl4
            // 
            this.pnl4.BackColor = System.Drawing.Color.Transparent;
            this.pnl4.Controls.Add(this.pictureBox4);
            this.pnl4.Controls.Add(this.label5);
            this.pnl4.Location = new System.Drawing.Point(12, 563);
            this.pnl4.Name = "pnl4";
            this.pnl4.Size = new System.Drawing.Size(599, 319);
            this.pnl4.TabIndex = 13;
            this.pnl4.Tag = "";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::VelraVex.Properties.Resources.wwhn4;
            this.pictureBox4.Location = new System.Drawing.Point(108, 15);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(383, 252);
            this.pictureBox4.TabIndex = 10;
            this.pictureBox4.TabStop = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label5.Location = new System.Drawing.Point(68, 278);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(464, 44);
            this.label5.TabIndex = 9;
            this.label5.Text = "Finally, you’ll reach your VelraVex Environment where you can compute in private.  " +
    "When you’re ready to switch back to your normal Windows Environment, press your hotkey.";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnl3
            // 
            this.pnl3.BackColor = System.Drawing.Color.Transparent;
            this.pnl3.Controls.Add(this.pic3);
            this.pnl3.Controls.Add(this.label4);
            this.pnl3.Location = new System.Drawing.Point(715, 337);
            this.pnl3.Name = "pnl3";
            this.pnl3.Size = new System.Drawing.Size(599, 319);
            this.pnl3.TabIndex = 12;
            this.pnl3.Tag = "";
            // 
            // pic3
            // 
            this.pic3.Image = global::VelraVex.Properties.Resources.wwhn3Win8;
            this.pic3.Location = new System.Drawing.Point(108, 15);
            this.pic3.Name = "pic3";
            this.pic3.Size = new System.Drawing.Size(383, 252);
            this.pic3.TabIndex = 10;
            this.pic3.TabStop = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label4.Location = new System.Drawing.Point(68, 278);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(464, 44);
            this.label4.TabIndex = 9;
            this.label4.Text = "After the blank screen, you’ll see something similar to the screen above.  Your initial log in will take a little longer than usual.  Don’t be surprised if you’re on this screen for a minute or two.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnl2
            // 
            this.pnl2.BackColor = System.Drawing.Color.Transparent;
            this.pnl2.Controls.Add(this.pictureBox2);
            this.pnl2.Controls.Add(this.label3);
            this.pnl2.Location = new System.Drawing.Point(715, 12);
            this.pnl2.Name = "pnl2";
            this.pnl2.Size = new System.Drawing.Size(599, 319);
            this.pnl2.TabIndex = 11;
            this.pnl2.Tag = "";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::VelraVex.Properties.Resources.wwhn2;
            this.pictureBox2.Location = new System.Drawing.Point(108, 15);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(383, 252);
            this.pictureBox2.TabIndex = 10;
            this.pictureBox2.TabStop = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label3.Location = new System.Drawing.Point(68, 278);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(464, 44);
            this.label3.TabIndex = 9;
            this.label3.Text = "Then your screen will go blank.  The blank screen might flicker, it might be stea" +
    "dy, or you might not see it at all.  Don\'t be alarmed, it\'s all part of the proce" +
    "ss and all computers act differently.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // doubleBufferedPanel1
            // 
            this.doubleBufferedPanel1.BackgroundImage = global::VelraVex.Properties.Resources.whatWillHappenNext;
            this.doubleBufferedPanel1.Controls.Add(this.feedbackButton1);
            this.doubleBufferedPanel1.Controls.Add(this.lblCurrent);
            this.doubleBufferedPanel1.Controls.Add(this.cmdNext);
            this.doubleBufferedPanel1.Controls.Add(this.cmdBack);
            this.doubleBufferedPanel1.Controls.Add(this.cmdSkip);
            this.doubleBufferedPanel1.Controls.Add(this.pnl1);
            this.doubleBufferedPanel1.Controls.Add(this.lblSubtitle);
            this.doubleBufferedPanel1.Controls.Add(this.label1);
            this.doubleBufferedPanel1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedPanel1.Name = "doubleBufferedPanel1";
            this.doubleBufferedPanel1.Size = new System.Drawing.Size(700, 548);
            this.doubleBufferedPanel1.TabIndex = 0;
            // 
            // feedbackButton1
            // 
            this.feedbackButton1.BackColor = System.Drawing.Color.Transparent;
            this.feedbackButton1.ForceShow = false;
            this.feedbackButton1.Location = new System.Drawing.Point(654, 8);
            this.feedbackButton1.MaximumSize = new System.Drawing.Size(38, 18);
            this.feedbackButton1.MinimumSize = new System.Drawing.Size(38, 18);
            this.feedbackButton1.Name = "feedbackButton1";
            this.feedbackButton1.Size = new System.Drawing.Size(38, 18);
            this.feedbackButton1.TabIndex = 14;
            this.feedbackButton1.TabStop = false;
            // 
            // lblCurrent
            // 
            this.lblCurrent.AutoSize = true;
            this.lblCurrent.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrent.ForeColor = System.Drawing.Color.DarkGray;
            this.lblCurrent.Location = new System.Drawing.Point(333, 494);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(34, 13);
            this.lblCurrent.TabIndex = 39;
            this.lblCurrent.Text = "1 of 4";
            // 
            // cmdNext
            // 
            this.cmdNext.BackColor = System.Drawing.Color.Transparent;
            this.cmdNext.ForeColor = System.Drawing.Color.DimGray;
            this.cmdNext.Location = new System.Drawing.Point(373, 487);
            this.cmdNext.MaximumSize = new System.Drawing.Size(1000, 28);
            this.cmdNext.MinimumSize = new System.Drawing.Size(50, 28);
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.Size = new System.Drawing.Size(91, 28);
            this.cmdNext.TabIndex = 0;
            this.cmdNext.Text = "next";
            this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
            // 
            // cmdBack
            // 
            this.cmdBack.BackColor = System.Drawing.Color.Transparent;
            this.cmdBack.Enabled = false;
            this.cmdBack.ForeColor = System.Drawing.Color.DimGray;
            this.cmdBack.Location = new System.Drawing.Point(236, 487);
            this.cmdBack.MaximumSize = new System.Drawing.Size(1000, 28);
            this.cmdBack.MinimumSize = new System.Drawing.Size(50, 28);
            this.cmdBack.Name = "cmdBack";
            this.cmdBack.Size = new System.Drawing.Size(91, 28);
            this.cmdBack.TabIndex = 3;
            this.cmdBack.Text = "back";
            this.cmdBack.Click += new System.EventHandler(this.cmdBack_Click);
            // 
            // cmdSkip
            // 
            this.cmdSkip.BackColor = System.Drawing.Color.Transparent;
            this.cmdSkip.ForeColor = System.Drawing.Color.DimGray;
            this.cmdSkip.Location = new System.Drawing.Point(610, 508);
            this.cmdSkip.MaximumSize = new System.Drawing.Size(1000, 28);
            this.cmdSkip.MinimumSize = new System.Drawing.Size(50, 28);
            this.cmdSkip.Name = "cmdSkip";
            this.cmdSkip.Size = new System.Drawing.Size(78, 28);
            this.cmdSkip.TabIndex = 1;
            this.cmdSkip.Text = "skip";
            this.cmdSkip.Click += new System.EventHandler(this.cmdSkip_Click);
            // 
            // pnl1
            // 
            this.pnl1.BackColor = System.Drawing.Color.Transparent;
            this.pnl1.Controls.Add(this.pictureBox1);
            this.pnl1.Controls.Add(this.label2);
            this.pnl1.Location = new System.Drawing.Point(50, 165);
            this.pnl1.Name = "pnl1";
            this.pnl1.Size = new System.Drawing.Size(599, 319);
            this.pnl1.TabIndex = 10;
            this.pnl1.Tag = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::VelraVex.Properties.Resources.wwhn1;
            this.pictureBox1.Location = new System.Drawing.Point(108, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(383, 252);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label2.Location = new System.Drawing.Point(68, 278);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(464, 44);
            this.label2.TabIndex = 9;
            this.label2.Text = "After this introduction a full screen loading overlay will appear.  Don’t worry, " +
    "your normal Windows environment will be exacly how you left it, open programs an" +
    "d all.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.AutoSize = true;
            this.lblSubtitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSubtitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblSubtitle.Location = new System.Drawing.Point(88, 115);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.Size = new System.Drawing.Size(85, 13);
            this.lblSubtitle.TabIndex = 8;
            this.lblSubtitle.Text = "log in successful";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(45, 127);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(587, 34);
            this.label1.TabIndex = 7;
            this.label1.Text = "here\'s what\'s gonna happen next";
            // 
            // frmWhatWillHappenNext
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1322, 895);
            this.Controls.Add(this.pnl4);
            this.Controls.Add(this.pnl3);
            this.Controls.Add(this.pnl2);
            this.Controls.Add(this.doubleBufferedPanel1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(716, 587);
            this.Name = "frmWhatWillHappenNext";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "What Will Happen Next - VelraVex";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmWhatWillHappenNext_FormClosed);
            this.Resize += new System.EventHandler(this.frmWhatWillHappenNext_Resize);
            this.pnl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.pnl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
            this.pnl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.doubleBufferedPanel1.ResumeLayout(false);
            this.doubleBufferedPanel1.PerformLayout();
            this.pnl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.DoubleBufferedPanel doubleBufferedPanel1;
        private Label label1;
        private Label lblSubtitle;
        private Controls.flButton cmdSkip;
        private Controls.DoubleBufferedPanel pnl1;
        private Controls.DoubleBufferedPanel pnl2;
        private Controls.DoubleBufferedPanel pnl3;
        private Controls.DoubleBufferedPanel pnl4;
        private PictureBox pictureBox1;
        private Label label2;
        private PictureBox pictureBox2;
        private Label label3;
        private PictureBox pic3;
        private Label label4;
        private PictureBox pictureBox4;
        private Label label5;
        private Label lblCurrent;
        private Controls.flButton cmdNext;
        private Controls.flButton cmdBack;
        private Controls.FeedbackButton feedbackButton1;
    }
}
