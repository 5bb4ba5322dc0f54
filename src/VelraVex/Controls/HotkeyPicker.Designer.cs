using System.Windows.Forms;

namespace VelraVex.Controls
{
    partial class HotkeyPicker
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private flTextBox txtHotkey;
        private Panel pnlRecord;
        private System.Windows.Forms.Button cmdRecord;
        private ToolTip toolTip;
        private Label lblText;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HotkeyPicker));
            this.cmdRecord = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblText = new System.Windows.Forms.Label();
            this.pnlRecord = new Panel();
            this.txtHotkey = new flTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlRecord.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdRecord
            // 
            this.cmdRecord.Location = new System.Drawing.Point(3, 4);
            this.cmdRecord.Name = "cmdRecord";
            this.cmdRecord.Size = new System.Drawing.Size(30, 23);
            this.cmdRecord.TabIndex = 0;
            this.cmdRecord.Text = "rec";
            this.cmdRecord.UseVisualStyleBackColor = true;
            this.cmdRecord.Click += new System.EventHandler(this.cmdRecord_Click);
            // 
            // lblText
            // 
            this.lblText.BackColor = System.Drawing.Color.Transparent;
            this.lblText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText.ForeColor = System.Drawing.Color.DimGray;
            this.lblText.Location = new System.Drawing.Point(0, 0);
            this.lblText.Name = "lblText";
            this.lblText.Padding = new System.Windows.Forms.Padding(27, 7, 0, 0);
            this.lblText.Size = new System.Drawing.Size(106, 30);
            this.lblText.TabIndex = 9;
            this.lblText.Text = "record";
            this.toolTip.SetToolTip(this.lblText, "start recording");
            this.lblText.Click += new System.EventHandler(this.lblText_Click);
            this.lblText.MouseDown += new MouseEventHandler(this.lblText_MouseDown);
            this.lblText.MouseEnter += new System.EventHandler(this.lblText_MouseEnter);
            this.lblText.MouseLeave += new System.EventHandler(this.lblText_MouseLeave);
            this.lblText.MouseUp += new MouseEventHandler(this.lblText_MouseUp);
            // 
            // pnlRecord
            // 
            this.pnlRecord.BackColor = System.Drawing.Color.FromArgb(203,0,0);
            this.pnlRecord.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlRecord.BackgroundImage")));
            this.pnlRecord.Controls.Add(this.lblText);
            this.pnlRecord.Controls.Add(this.cmdRecord);
            this.pnlRecord.Location = new System.Drawing.Point(0, 0);
            this.pnlRecord.Name = "pnlRecord";
            this.pnlRecord.Size = new System.Drawing.Size(106, 30);
            this.pnlRecord.TabIndex = 10;
            // 
            // txtHotkey
            // 
            this.txtHotkey.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtHotkey.BackColor = System.Drawing.Color.DarkGray;
            this.txtHotkey.Error = null;
            this.txtHotkey.ErrorContainerName = null;
            this.txtHotkey.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtHotkey.Location = new System.Drawing.Point(79, 0);
            this.txtHotkey.MaximumSize = new System.Drawing.Size(1000, 30);
            this.txtHotkey.MinimumSize = new System.Drawing.Size(100, 30);
            this.txtHotkey.Multiline = false;
            this.txtHotkey.Name = "txtHotkey";
            this.txtHotkey.PasswordChar = '\0';
            this.txtHotkey.ReadOnly = true;
            this.txtHotkey.Size = new System.Drawing.Size(219, 30);
            this.txtHotkey.TabIndex = 1;
            this.txtHotkey.TabStop = false;
            this.txtHotkey.Text = null;
            this.txtHotkey.Watermark = "no hotkey recorded";
            this.txtHotkey.Click += new System.EventHandler(this.txtHotkey_Click);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(-3, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(258, 27);
            this.label1.TabIndex = 12;
            this.label1.Text = "click record and press the ctrl key plus either alt or shift followed by a letter or number";
            // 
            // HotkeyPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtHotkey);
            this.Controls.Add(this.pnlRecord);
            this.Load += new System.EventHandler(this.HotkeyPicker_Load);
            this.Name = "HotkeyPicker";
            this.Size = new System.Drawing.Size(298, 60);
            this.pnlRecord.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private Label label1;
    }
}
