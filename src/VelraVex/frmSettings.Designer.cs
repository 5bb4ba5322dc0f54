namespace VelraVex
{
    partial class frmSettings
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.pnlActions = new VelraVex.Controls.DoubleBufferedPanel();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbWindowsHotkeyAction = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbVelraVexHotkeyAction = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.chkSwitchRightToVelraVexDefault = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.pnlSecurity = new VelraVex.Controls.DoubleBufferedPanel();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbEncryption = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.txtVelraVexPasswordConfirm = new VelraVex.Controls.flTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lnkVelraVexPassword = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.lnkWindowsPassword = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtWindowsPassword = new VelraVex.Controls.flTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtVelraVexPassword = new VelraVex.Controls.flTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pnlManageVelraVex = new VelraVex.Controls.DoubleBufferedPanel();
            this.label28 = new System.Windows.Forms.Label();
            this.cmdUpgrade = new VelraVex.Controls.flButton();
            this.cmdCheckForUpdate = new VelraVex.Controls.flButton();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lnkManage = new System.Windows.Forms.LinkLabel();
            this.lblLicensedTo = new System.Windows.Forms.Label();
            this.cmdUninstall = new VelraVex.Controls.flButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlMain = new VelraVex.Controls.DoubleBufferedPanel();
            this.lnkHelp = new System.Windows.Forms.LinkLabel();
            this.feedbackButton1 = new VelraVex.Controls.FeedbackButton();
            this.tbGeneral = new VelraVex.Controls.TabButton();
            this.pnlGeneral = new VelraVex.Controls.DoubleBufferedPanel();
            this.hkpHotkey = new VelraVex.Controls.HotkeyPicker();
            this.chkTourWhatYouCanDoNow = new System.Windows.Forms.CheckBox();
            this.chkTourWhatWillHappenNext = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkWindowColor = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chkWallpaper = new System.Windows.Forms.CheckBox();
            this.chkVelraVexIcons = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.chkMessageStillRunning = new System.Windows.Forms.CheckBox();
            this.chkMessageWelcome = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlTopBar = new System.Windows.Forms.Panel();
            this.cmdCancel = new VelraVex.Controls.flButton();
            this.cmdSave = new VelraVex.Controls.flButton();
            this.tbManageVelraVex = new VelraVex.Controls.TabButton();
            this.tbActions = new VelraVex.Controls.TabButton();
            this.tbSecurity = new VelraVex.Controls.TabButton();
            this.pnlActions.SuspendLayout();
            this.pnlSecurity.SuspendLayout();
            this.pnlManageVelraVex.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlActions
            // 
            this.pnlActions.AutoScroll = true;
            this.pnlActions.BackColor = System.Drawing.Color.Transparent;
            this.pnlActions.Controls.Add(this.label23);
            this.pnlActions.Controls.Add(this.cmbWindowsHotkeyAction);
            this.pnlActions.Controls.Add(this.label24);
            this.pnlActions.Controls.Add(this.label25);
            this.pnlActions.Controls.Add(this.label22);
            this.pnlActions.Controls.Add(this.cmbVelraVexHotkeyAction);
            this.pnlActions.Controls.Add(this.label21);
            this.pnlActions.Controls.Add(this.label19);
            this.pnlActions.Controls.Add(this.label20);
            this.pnlActions.Controls.Add(this.chkSwitchRightToVelraVexDefault);
            this.pnlActions.Controls.Add(this.label17);
            this.pnlActions.Controls.Add(this.label18);
            this.pnlActions.Location = new System.Drawing.Point(732, 12);
            this.pnlActions.Name = "pnlActions";
            this.pnlActions.Size = new System.Drawing.Size(698, 441);
            this.pnlActions.TabIndex = 5;
            this.pnlActions.TabStop = true;
            this.pnlActions.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label23.Location = new System.Drawing.Point(191, 343);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(136, 13);
            this.label23.TabIndex = 44;
            this.label23.Text = "when the hotkey is pressed";
            // 
            // cmbWindowsHotkeyAction
            // 
            this.cmbWindowsHotkeyAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWindowsHotkeyAction.FormattingEnabled = true;
            this.cmbWindowsHotkeyAction.Items.AddRange(new object[] {
            "ask me what to do",
            "immediately switch back",
            "immediately log off"});
            this.cmbWindowsHotkeyAction.Location = new System.Drawing.Point(44, 339);
            this.cmbWindowsHotkeyAction.Name = "cmbWindowsHotkeyAction";
            this.cmbWindowsHotkeyAction.Size = new System.Drawing.Size(144, 21);
            this.cmbWindowsHotkeyAction.TabIndex = 2;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.ForeColor = System.Drawing.Color.DimGray;
            this.label24.Location = new System.Drawing.Point(41, 312);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(289, 13);
            this.label24.TabIndex = 42;
            this.label24.Text = "actions for when you're in your normal Windows environment";
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Gray;
            this.label25.Location = new System.Drawing.Point(12, 283);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(376, 34);
            this.label25.TabIndex = 41;
            this.label25.Text = "in normal Windows environment";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label22.Location = new System.Drawing.Point(190, 222);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(136, 13);
            this.label22.TabIndex = 40;
            this.label22.Text = "when the hotkey is pressed";
            // 
            // cmbVelraVexHotkeyAction
            // 
            this.cmbVelraVexHotkeyAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVelraVexHotkeyAction.FormattingEnabled = true;
            this.cmbVelraVexHotkeyAction.Items.AddRange(new object[] {
            "ask me what to do",
            "immediately switch back",
            "immediately log off"});
            this.cmbVelraVexHotkeyAction.Location = new System.Drawing.Point(44, 218);
            this.cmbVelraVexHotkeyAction.Name = "cmbVelraVexHotkeyAction";
            this.cmbVelraVexHotkeyAction.Size = new System.Drawing.Size(144, 21);
            this.cmbVelraVexHotkeyAction.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.ForeColor = System.Drawing.Color.DarkGray;
            this.label21.Location = new System.Drawing.Point(41, 93);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(436, 33);
            this.label21.TabIndex = 38;
            this.label21.Text = "you can change the checkbox on the log in window as needed without affecting this setting, this is just the default choice";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ForeColor = System.Drawing.Color.DimGray;
            this.label19.Location = new System.Drawing.Point(41, 191);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(249, 13);
            this.label19.TabIndex = 36;
            this.label19.Text = "actions for when you're in your VelraVex environment";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Gray;
            this.label20.Location = new System.Drawing.Point(12, 162);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(362, 34);
            this.label20.TabIndex = 35;
            this.label20.Text = "in VelraVex environment";
            // 
            // chkSwitchRightToVelraVexDefault
            // 
            this.chkSwitchRightToVelraVexDefault.AutoSize = true;
            this.chkSwitchRightToVelraVexDefault.Location = new System.Drawing.Point(44, 73);
            this.chkSwitchRightToVelraVexDefault.Name = "chkSwitchRightToVelraVexDefault";
            this.chkSwitchRightToVelraVexDefault.Size = new System.Drawing.Size(259, 17);
            this.chkSwitchRightToVelraVexDefault.TabIndex = 0;
            this.chkSwitchRightToVelraVexDefault.Text = "when logging in 'switch right to VelraVex' by default";
            this.chkSwitchRightToVelraVexDefault.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.Color.DimGray;
            this.label17.Location = new System.Drawing.Point(41, 48);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(259, 13);
            this.label17.TabIndex = 33;
            this.label17.Text = "actions that are the same regardless of where you are";
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Gray;
            this.label18.Location = new System.Drawing.Point(12, 19);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(195, 34);
            this.label18.TabIndex = 32;
            this.label18.Text = "general actions";
            // 
            // pnlSecurity
            // 
            this.pnlSecurity.AutoScroll = true;
            this.pnlSecurity.BackColor = System.Drawing.Color.Transparent;
            this.pnlSecurity.Controls.Add(this.label14);
            this.pnlSecurity.Controls.Add(this.cmbEncryption);
            this.pnlSecurity.Controls.Add(this.panel1);
            this.pnlSecurity.Controls.Add(this.label15);
            this.pnlSecurity.Controls.Add(this.txtVelraVexPasswordConfirm);
            this.pnlSecurity.Controls.Add(this.label16);
            this.pnlSecurity.Controls.Add(this.lnkVelraVexPassword);
            this.pnlSecurity.Controls.Add(this.label6);
            this.pnlSecurity.Controls.Add(this.lnkWindowsPassword);
            this.pnlSecurity.Controls.Add(this.label1);
            this.pnlSecurity.Controls.Add(this.txtWindowsPassword);
            this.pnlSecurity.Controls.Add(this.label4);
            this.pnlSecurity.Controls.Add(this.label5);
            this.pnlSecurity.Controls.Add(this.txtVelraVexPassword);
            this.pnlSecurity.Controls.Add(this.label8);
            this.pnlSecurity.Location = new System.Drawing.Point(732, 471);
            this.pnlSecurity.Name = "pnlSecurity";
            this.pnlSecurity.Size = new System.Drawing.Size(698, 441);
            this.pnlSecurity.TabIndex = 6;
            this.pnlSecurity.TabStop = true;
            this.pnlSecurity.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.DimGray;
            this.label14.Location = new System.Drawing.Point(41, 400);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(288, 13);
            this.label14.TabIndex = 35;
            this.label14.Text = "your VelraVex data is always secured when you're logged out";
            // 
            // cmbEncryption
            // 
            this.cmbEncryption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEncryption.FormattingEnabled = true;
            this.cmbEncryption.Items.AddRange(new object[] {
            "quick encryption",
            "full encryption (slower)"});
            this.cmbEncryption.Location = new System.Drawing.Point(44, 424);
            this.cmbEncryption.Name = "cmbEncryption";
            this.cmbEncryption.Size = new System.Drawing.Size(209, 21);
            this.cmbEncryption.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(635, 499);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(28, 28);
            this.panel1.TabIndex = 34;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Gray;
            this.label15.Location = new System.Drawing.Point(12, 371);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(195, 34);
            this.label15.TabIndex = 34;
            this.label15.Text = "data encryption";
            // 
            // txtVelraVexPasswordConfirm
            // 
            this.txtVelraVexPasswordConfirm.BackColor = System.Drawing.Color.DarkGray;
            this.txtVelraVexPasswordConfirm.Error = "";
            this.txtVelraVexPasswordConfirm.ErrorContainerName = null;
            this.txtVelraVexPasswordConfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtVelraVexPasswordConfirm.Location = new System.Drawing.Point(44, 115);
            this.txtVelraVexPasswordConfirm.MaximumSize = new System.Drawing.Size(1000, 30);
            this.txtVelraVexPasswordConfirm.MinimumSize = new System.Drawing.Size(100, 30);
            this.txtVelraVexPasswordConfirm.Multiline = false;
            this.txtVelraVexPasswordConfirm.Name = "txtVelraVexPasswordConfirm";
            this.txtVelraVexPasswordConfirm.PasswordChar = '•';
            this.txtVelraVexPasswordConfirm.ReadOnly = false;
            this.txtVelraVexPasswordConfirm.Size = new System.Drawing.Size(239, 30);
            this.txtVelraVexPasswordConfirm.TabIndex = 1;
            this.txtVelraVexPasswordConfirm.Text = null;
            this.txtVelraVexPasswordConfirm.Watermark = "confirm password";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.DarkGray;
            this.label16.Location = new System.Drawing.Point(41, 448);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(448, 33);
            this.label16.TabIndex = 37;
            this.label16.Text = "even though quick encryption is a little less secure, most users find that full encryption isn't necessary as your VelraVex data is hidden and secured by Windows anyway";
            // 
            // lnkVelraVexPassword
            // 
            this.lnkVelraVexPassword.ActiveLinkColor = System.Drawing.Color.DarkGray;
            this.lnkVelraVexPassword.AutoSize = true;
            this.lnkVelraVexPassword.DisabledLinkColor = System.Drawing.Color.DarkGray;
            this.lnkVelraVexPassword.ForeColor = System.Drawing.Color.DarkGray;
            this.lnkVelraVexPassword.LinkColor = System.Drawing.Color.DarkGray;
            this.lnkVelraVexPassword.Location = new System.Drawing.Point(145, 161);
            this.lnkVelraVexPassword.Name = "lnkVelraVexPassword";
            this.lnkVelraVexPassword.Size = new System.Drawing.Size(70, 13);
            this.lnkVelraVexPassword.TabIndex = 2;
            this.lnkVelraVexPassword.TabStop = true;
            this.lnkVelraVexPassword.Text = "vendor.example";
            this.lnkVelraVexPassword.VisitedLinkColor = System.Drawing.Color.DarkGray;
            this.lnkVelraVexPassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkVelraVexPassword_LinkClicked);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.DarkGray;
            this.label6.Location = new System.Drawing.Point(41, 148);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(448, 33);
            this.label6.TabIndex = 21;
            this.label6.Text = "this will only change the VelraVex password on this computer; to change your vendor.example password please visit";
            // 
            // lnkWindowsPassword
            // 
            this.lnkWindowsPassword.ActiveLinkColor = System.Drawing.Color.DarkGray;
            this.lnkWindowsPassword.AutoSize = true;
            this.lnkWindowsPassword.DisabledLinkColor = System.Drawing.Color.DarkGray;
            this.lnkWindowsPassword.ForeColor = System.Drawing.Color.DarkGray;
            this.lnkWindowsPassword.LinkColor = System.Drawing.Color.DarkGray;
            this.lnkWindowsPassword.Location = new System.Drawing.Point(41, 308);
            this.lnkWindowsPassword.Name = "lnkWindowsPassword";
            this.lnkWindowsPassword.Size = new System.Drawing.Size(61, 13);
            this.lnkWindowsPassword.TabIndex = 4;
            this.lnkWindowsPassword.TabStop = true;
            this.lnkWindowsPassword.Text = "privacy info";
            this.lnkWindowsPassword.VisitedLinkColor = System.Drawing.Color.DarkGray;
            this.lnkWindowsPassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWindowsPassword_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(41, 250);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(428, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "VelraVex handshakes with your Windows account so it can automatically log you in and out";
            // 
            // txtWindowsPassword
            // 
            this.txtWindowsPassword.BackColor = System.Drawing.Color.DarkGray;
            this.txtWindowsPassword.Error = "";
            this.txtWindowsPassword.ErrorContainerName = null;
            this.txtWindowsPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtWindowsPassword.Location = new System.Drawing.Point(44, 275);
            this.txtWindowsPassword.MaximumSize = new System.Drawing.Size(1000, 30);
            this.txtWindowsPassword.MinimumSize = new System.Drawing.Size(100, 30);
            this.txtWindowsPassword.Multiline = false;
            this.txtWindowsPassword.Name = "txtWindowsPassword";
            this.txtWindowsPassword.PasswordChar = '•';
            this.txtWindowsPassword.ReadOnly = false;
            this.txtWindowsPassword.Size = new System.Drawing.Size(239, 30);
            this.txtWindowsPassword.TabIndex = 3;
            this.txtWindowsPassword.Text = null;
            this.txtWindowsPassword.Watermark = "Windows password";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(12, 221);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(225, 34);
            this.label4.TabIndex = 17;
            this.label4.Text = "Windows password";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(41, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(310, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "this is the password you use to log in to VelraVex on this computer";
            // 
            // txtVelraVexPassword
            // 
            this.txtVelraVexPassword.BackColor = System.Drawing.Color.DarkGray;
            this.txtVelraVexPassword.Error = "";
            this.txtVelraVexPassword.ErrorContainerName = null;
            this.txtVelraVexPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtVelraVexPassword.Location = new System.Drawing.Point(44, 74);
            this.txtVelraVexPassword.MaximumSize = new System.Drawing.Size(1000, 30);
            this.txtVelraVexPassword.MinimumSize = new System.Drawing.Size(100, 30);
            this.txtVelraVexPassword.Multiline = false;
            this.txtVelraVexPassword.Name = "txtVelraVexPassword";
            this.txtVelraVexPassword.PasswordChar = '•';
            this.txtVelraVexPassword.ReadOnly = false;
            this.txtVelraVexPassword.Size = new System.Drawing.Size(239, 30);
            this.txtVelraVexPassword.TabIndex = 0;
            this.txtVelraVexPassword.Text = null;
            this.txtVelraVexPassword.Watermark = "VelraVex password";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Gray;
            this.label8.Location = new System.Drawing.Point(12, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(353, 34);
            this.label8.TabIndex = 13;
            this.label8.Text = "VelraVex environment password";
            // 
            // pnlManageVelraVex
            // 
            this.pnlManageVelraVex.BackColor = System.Drawing.Color.Transparent;
            this.pnlManageVelraVex.Controls.Add(this.label28);
            this.pnlManageVelraVex.Controls.Add(this.cmdUpgrade);
            this.pnlManageVelraVex.Controls.Add(this.cmdCheckForUpdate);
            this.pnlManageVelraVex.Controls.Add(this.label26);
            this.pnlManageVelraVex.Controls.Add(this.label27);
            this.pnlManageVelraVex.Controls.Add(this.lnkManage);
            this.pnlManageVelraVex.Controls.Add(this.lblLicensedTo);
            this.pnlManageVelraVex.Controls.Add(this.cmdUninstall);
            this.pnlManageVelraVex.Controls.Add(this.label3);
            this.pnlManageVelraVex.Controls.Add(this.label2);
            this.pnlManageVelraVex.Location = new System.Drawing.Point(12, 558);
            this.pnlManageVelraVex.Name = "pnlManageVelraVex";
            this.pnlManageVelraVex.Size = new System.Drawing.Size(698, 441);
            this.pnlManageVelraVex.TabIndex = 7;
            this.pnlManageVelraVex.TabStop = true;
            this.pnlManageVelraVex.Visible = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label28.Location = new System.Drawing.Point(275, 193);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(95, 20);
            this.label28.TabIndex = 44;
            this.label28.Text = "Licensed to:";
            // 
            // cmdUpgrade
            // 
            this.cmdUpgrade.BackColor = System.Drawing.Color.Transparent;
            this.cmdUpgrade.ForeColor = System.Drawing.Color.DimGray;
            this.cmdUpgrade.Location = new System.Drawing.Point(45, 237);
            this.cmdUpgrade.MaximumSize = new System.Drawing.Size(1000, 28);
            this.cmdUpgrade.MinimumSize = new System.Drawing.Size(50, 28);
            this.cmdUpgrade.Name = "cmdUpgrade";
            this.cmdUpgrade.Size = new System.Drawing.Size(193, 28);
            this.cmdUpgrade.TabIndex = 43;
            this.cmdUpgrade.Text = "upgrade to paid license";
            this.cmdUpgrade.Click += new System.EventHandler(this.cmdUpgrade_Click);
            // 
            // cmdCheckForUpdate
            // 
            this.cmdCheckForUpdate.BackColor = System.Drawing.Color.Transparent;
            this.cmdCheckForUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.cmdCheckForUpdate.Location = new System.Drawing.Point(44, 72);
            this.cmdCheckForUpdate.MaximumSize = new System.Drawing.Size(1000, 28);
            this.cmdCheckForUpdate.MinimumSize = new System.Drawing.Size(50, 28);
            this.cmdCheckForUpdate.Name = "cmdCheckForUpdate";
            this.cmdCheckForUpdate.Size = new System.Drawing.Size(157, 28);
            this.cmdCheckForUpdate.TabIndex = 42;
            this.cmdCheckForUpdate.Text = "check for update";
            this.cmdCheckForUpdate.Click += new System.EventHandler(this.cmdCheckForUpdate_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.ForeColor = System.Drawing.Color.DimGray;
            this.label26.Location = new System.Drawing.Point(41, 48);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(139, 13);
            this.label26.TabIndex = 39;
            this.label26.Text = "view and check for updates";
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Gray;
            this.label27.Location = new System.Drawing.Point(12, 19);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(254, 34);
            this.label27.TabIndex = 40;
            this.label27.Text = "VelraVex version";
            // 
            // lnkManage
            // 
            this.lnkManage.ActiveLinkColor = System.Drawing.Color.DarkGray;
            this.lnkManage.AutoSize = true;
            this.lnkManage.DisabledLinkColor = System.Drawing.Color.DarkGray;
            this.lnkManage.ForeColor = System.Drawing.Color.DarkGray;
            this.lnkManage.LinkColor = System.Drawing.Color.DarkGray;
            this.lnkManage.Location = new System.Drawing.Point(43, 276);
            this.lnkManage.Name = "lnkManage";
            this.lnkManage.Size = new System.Drawing.Size(162, 13);
            this.lnkManage.TabIndex = 38;
            this.lnkManage.TabStop = true;
            this.lnkManage.Text = "manage account and activations";
            this.lnkManage.VisitedLinkColor = System.Drawing.Color.DarkGray;
            this.lnkManage.Click += new System.EventHandler(this.lnkManage_Click);
            // 
            // lblLicensedTo
            // 
            this.lblLicensedTo.AutoSize = true;
            this.lblLicensedTo.BackColor = System.Drawing.Color.Transparent;
            this.lblLicensedTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicensedTo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblLicensedTo.Location = new System.Drawing.Point(276, 216);
            this.lblLicensedTo.Name = "lblLicensedTo";
            this.lblLicensedTo.Size = new System.Drawing.Size(79, 48);
            this.lblLicensedTo.TabIndex = 15;
            this.lblLicensedTo.Text = "**dynamic**\r\n*\r\n*";
            // 
            // cmdUninstall
            // 
            this.cmdUninstall.BackColor = System.Drawing.Color.Transparent;
            this.cmdUninstall.ForeColor = System.Drawing.Color.DimGray;
            this.cmdUninstall.Location = new System.Drawing.Point(44, 195);
            this.cmdUninstall.MaximumSize = new System.Drawing.Size(1000, 28);
            this.cmdUninstall.MinimumSize = new System.Drawing.Size(50, 28);
            this.cmdUninstall.Name = "cmdUninstall";
            this.cmdUninstall.Size = new System.Drawing.Size(193, 28);
            this.cmdUninstall.TabIndex = 0;
            this.cmdUninstall.Text = "**dynamic**";
            this.cmdUninstall.Click += new System.EventHandler(this.cmdUninstall_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(41, 170);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(203, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "the account your VelraVex license is tied to";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(12, 141);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(254, 34);
            this.label2.TabIndex = 7;
            this.label2.Text = "vendor.example account";
            // 
            // pnlMain
            // 
            this.pnlMain.BackgroundImage = global::VelraVex.Properties.Resources.settings;
            this.pnlMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlMain.Controls.Add(this.lnkHelp);
            this.pnlMain.Controls.Add(this.feedbackButton1);
            this.pnlMain.Controls.Add(this.tbGeneral);
            this.pnlMain.Controls.Add(this.pnlGeneral);
            this.pnlMain.Controls.Add(this.panel4);
            this.pnlMain.Controls.Add(this.pnlTopBar);
            this.pnlMain.Controls.Add(this.cmdCancel);
            this.pnlMain.Controls.Add(this.cmdSave);
            this.pnlMain.Controls.Add(this.tbManageVelraVex);
            this.pnlMain.Controls.Add(this.tbActions);
            this.pnlMain.Controls.Add(this.tbSecurity);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(722, 551);
            this.pnlMain.TabIndex = 13;
            // 
            // lnkHelp
            // 
            this.lnkHelp.ActiveLinkColor = System.Drawing.Color.DarkGray;
            this.lnkHelp.BackColor = System.Drawing.Color.Transparent;
            this.lnkHelp.DisabledLinkColor = System.Drawing.Color.DarkGray;
            this.lnkHelp.ForeColor = System.Drawing.Color.DarkGray;
            this.lnkHelp.LinkColor = System.Drawing.Color.DarkGray;
            this.lnkHelp.Location = new System.Drawing.Point(9, 526);
            this.lnkHelp.Name = "lnkHelp";
            this.lnkHelp.Size = new System.Drawing.Size(212, 13);
            this.lnkHelp.TabIndex = 10;
            this.lnkHelp.TabStop = true;
            this.lnkHelp.Text = "Need help?";
            this.lnkHelp.VisitedLinkColor = System.Drawing.Color.DarkGray;
            this.lnkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHelp_LinkClicked);
            // 
            // feedbackButton1
            // 
            this.feedbackButton1.BackColor = System.Drawing.Color.Transparent;
            this.feedbackButton1.ForceShow = false;
            this.feedbackButton1.Location = new System.Drawing.Point(676, 8);
            this.feedbackButton1.MaximumSize = new System.Drawing.Size(38, 18);
            this.feedbackButton1.MinimumSize = new System.Drawing.Size(38, 18);
            this.feedbackButton1.Name = "feedbackButton1";
            this.feedbackButton1.Size = new System.Drawing.Size(38, 18);
            this.feedbackButton1.TabIndex = 9;
            this.feedbackButton1.TabStop = false;
            // 
            // tbGeneral
            // 
            this.tbGeneral.BackColor = System.Drawing.Color.Transparent;
            this.tbGeneral.ForeColor = System.Drawing.Color.DimGray;
            this.tbGeneral.Location = new System.Drawing.Point(17, 17);
            this.tbGeneral.MaximumSize = new System.Drawing.Size(1000, 28);
            this.tbGeneral.MinimumSize = new System.Drawing.Size(50, 28);
            this.tbGeneral.Name = "tbGeneral";
            this.tbGeneral.Size = new System.Drawing.Size(154, 28);
            this.tbGeneral.TabIndex = 0;
            this.tbGeneral.Text = "general";
            this.tbGeneral.Click += new System.EventHandler(this.tbGeneral_Click);
            // 
            // pnlGeneral
            // 
            this.pnlGeneral.AutoScroll = true;
            this.pnlGeneral.BackColor = System.Drawing.Color.Transparent;
            this.pnlGeneral.Controls.Add(this.hkpHotkey);
            this.pnlGeneral.Controls.Add(this.chkTourWhatYouCanDoNow);
            this.pnlGeneral.Controls.Add(this.chkTourWhatWillHappenNext);
            this.pnlGeneral.Controls.Add(this.label7);
            this.pnlGeneral.Controls.Add(this.panel2);
            this.pnlGeneral.Controls.Add(this.chkWindowColor);
            this.pnlGeneral.Controls.Add(this.label9);
            this.pnlGeneral.Controls.Add(this.chkWallpaper);
            this.pnlGeneral.Controls.Add(this.chkVelraVexIcons);
            this.pnlGeneral.Controls.Add(this.label12);
            this.pnlGeneral.Controls.Add(this.label13);
            this.pnlGeneral.Controls.Add(this.chkMessageStillRunning);
            this.pnlGeneral.Controls.Add(this.chkMessageWelcome);
            this.pnlGeneral.Controls.Add(this.label11);
            this.pnlGeneral.Controls.Add(this.label10);
            this.pnlGeneral.Location = new System.Drawing.Point(12, 51);
            this.pnlGeneral.Name = "pnlGeneral";
            this.pnlGeneral.Size = new System.Drawing.Size(698, 441);
            this.pnlGeneral.TabIndex = 4;
            this.pnlGeneral.TabStop = true;
            // 
            // hkpHotkey
            // 
            this.hkpHotkey.BackColor = System.Drawing.Color.Transparent;
            this.hkpHotkey.Error = "";
            this.hkpHotkey.ErrorContainerName = "pnlGeneral";
            this.hkpHotkey.ForeColor = System.Drawing.Color.DimGray;
            this.hkpHotkey.Hotkey = null;
            this.hkpHotkey.Location = new System.Drawing.Point(44, 73);
            this.hkpHotkey.Name = "hkpHotkey";
            this.hkpHotkey.Size = new System.Drawing.Size(298, 60);
            this.hkpHotkey.TabIndex = 0;
            // 
            // chkTourWhatYouCanDoNow
            // 
            this.chkTourWhatYouCanDoNow.AutoSize = true;
            this.chkTourWhatYouCanDoNow.Location = new System.Drawing.Point(44, 402);
            this.chkTourWhatYouCanDoNow.Name = "chkTourWhatYouCanDoNow";
            this.chkTourWhatYouCanDoNow.Size = new System.Drawing.Size(242, 17);
            this.chkTourWhatYouCanDoNow.TabIndex = 5;
            this.chkTourWhatYouCanDoNow.Text = "re-show introduction after switching to VelraVex";
            this.chkTourWhatYouCanDoNow.UseVisualStyleBackColor = true;
            // 
            // chkTourWhatWillHappenNext
            // 
            this.chkTourWhatWillHappenNext.AutoSize = true;
            this.chkTourWhatWillHappenNext.Location = new System.Drawing.Point(44, 379);
            this.chkTourWhatWillHappenNext.Name = "chkTourWhatWillHappenNext";
            this.chkTourWhatWillHappenNext.Size = new System.Drawing.Size(251, 17);
            this.chkTourWhatWillHappenNext.TabIndex = 4;
            this.chkTourWhatWillHappenNext.Text = "re-show introduction before switching to VelraVex";
            this.chkTourWhatWillHappenNext.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.DimGray;
            this.label7.Location = new System.Drawing.Point(41, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(257, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "the key combination used to log in and out of VelraVex";
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(635, 494);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(28, 28);
            this.panel2.TabIndex = 33;
            // 
            // chkWindowColor
            // 
            this.chkWindowColor.AutoSize = true;
            this.chkWindowColor.Location = new System.Drawing.Point(44, 246);
            this.chkWindowColor.Name = "chkWindowColor";
            this.chkWindowColor.Size = new System.Drawing.Size(189, 17);
            this.chkWindowColor.TabIndex = 2;
            this.chkWindowColor.Text = "green taskbar and window borders";
            this.chkWindowColor.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Gray;
            this.label9.Location = new System.Drawing.Point(12, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(195, 34);
            this.label9.TabIndex = 23;
            this.label9.Text = "hotkey";
            // 
            // chkWallpaper
            // 
            this.chkWallpaper.AutoSize = true;
            this.chkWallpaper.Location = new System.Drawing.Point(44, 223);
            this.chkWallpaper.Name = "chkWallpaper";
            this.chkWallpaper.Size = new System.Drawing.Size(150, 17);
            this.chkWallpaper.TabIndex = 1;
            this.chkWallpaper.Text = "VelraVex desktop wallpaper";
            this.chkWallpaper.UseVisualStyleBackColor = true;
            // 
            // chkVelraVexIcons
            // 
            this.chkVelraVexIcons.AutoSize = true;
            this.chkVelraVexIcons.Location = new System.Drawing.Point(44, 269);
            this.chkVelraVexIcons.Name = "chkVelraVexIcons";
            this.chkVelraVexIcons.Size = new System.Drawing.Size(118, 17);
            this.chkVelraVexIcons.TabIndex = 3;
            this.chkVelraVexIcons.Text = "VelraVex folder icons";
            this.chkVelraVexIcons.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.DimGray;
            this.label12.Location = new System.Drawing.Point(41, 198);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(190, 13);
            this.label12.TabIndex = 27;
            this.label12.Text = "make your VelraVex environment unique";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Gray;
            this.label13.Location = new System.Drawing.Point(12, 169);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(195, 34);
            this.label13.TabIndex = 26;
            this.label13.Text = "customization";
            // 
            // chkMessageStillRunning
            // 
            this.chkMessageStillRunning.AutoSize = true;
            this.chkMessageStillRunning.Location = new System.Drawing.Point(44, 457);
            this.chkMessageStillRunning.Name = "chkMessageStillRunning";
            this.chkMessageStillRunning.Size = new System.Drawing.Size(474, 17);
            this.chkMessageStillRunning.TabIndex = 7;
            this.chkMessageStillRunning.Text = "show tray icon still running message after switching back to your Windows account from VelraVex";
            this.chkMessageStillRunning.UseVisualStyleBackColor = true;
            // 
            // chkMessageWelcome
            // 
            this.chkMessageWelcome.AutoSize = true;
            this.chkMessageWelcome.Location = new System.Drawing.Point(44, 434);
            this.chkMessageWelcome.Name = "chkMessageWelcome";
            this.chkMessageWelcome.Size = new System.Drawing.Size(306, 17);
            this.chkMessageWelcome.TabIndex = 6;
            this.chkMessageWelcome.Text = "show tray icon welcome message after logging in to VelraVex";
            this.chkMessageWelcome.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.DimGray;
            this.label11.Location = new System.Drawing.Point(41, 354);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(404, 13);
            this.label11.TabIndex = 25;
            this.label11.Text = "tours and tray icon popups that show up after certain events to help you get oriented";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Gray;
            this.label10.Location = new System.Drawing.Point(12, 325);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(195, 34);
            this.label10.TabIndex = 14;
            this.label10.Text = "usage helpers";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DarkGray;
            this.panel4.Location = new System.Drawing.Point(0, 498);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(722, 1);
            this.panel4.TabIndex = 4;
            // 
            // pnlTopBar
            // 
            this.pnlTopBar.BackColor = System.Drawing.Color.DarkGray;
            this.pnlTopBar.Location = new System.Drawing.Point(0, 44);
            this.pnlTopBar.Name = "pnlTopBar";
            this.pnlTopBar.Size = new System.Drawing.Size(722, 1);
            this.pnlTopBar.TabIndex = 3;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.BackColor = System.Drawing.Color.Transparent;
            this.cmdCancel.ForeColor = System.Drawing.Color.DimGray;
            this.cmdCancel.Location = new System.Drawing.Point(613, 511);
            this.cmdCancel.MaximumSize = new System.Drawing.Size(1000, 28);
            this.cmdCancel.MinimumSize = new System.Drawing.Size(50, 28);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(97, 28);
            this.cmdCancel.TabIndex = 9;
            this.cmdCancel.Text = "cancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSave.BackColor = System.Drawing.Color.Transparent;
            this.cmdSave.ForeColor = System.Drawing.Color.Black;
            this.cmdSave.Location = new System.Drawing.Point(501, 511);
            this.cmdSave.MaximumSize = new System.Drawing.Size(1000, 28);
            this.cmdSave.MinimumSize = new System.Drawing.Size(50, 28);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(97, 28);
            this.cmdSave.TabIndex = 8;
            this.cmdSave.Text = "save";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // tbManageVelraVex
            // 
            this.tbManageVelraVex.BackColor = System.Drawing.Color.Transparent;
            this.tbManageVelraVex.ForeColor = System.Drawing.Color.DimGray;
            this.tbManageVelraVex.Location = new System.Drawing.Point(497, 17);
            this.tbManageVelraVex.MaximumSize = new System.Drawing.Size(1000, 28);
            this.tbManageVelraVex.MinimumSize = new System.Drawing.Size(50, 28);
            this.tbManageVelraVex.Name = "tbManageVelraVex";
            this.tbManageVelraVex.Size = new System.Drawing.Size(154, 28);
            this.tbManageVelraVex.TabIndex = 3;
            this.tbManageVelraVex.Text = "manage VelraVex";
            this.tbManageVelraVex.Click += new System.EventHandler(this.tbManageVelraVex_Click);
            // 
            // tbActions
            // 
            this.tbActions.BackColor = System.Drawing.Color.Transparent;
            this.tbActions.ForeColor = System.Drawing.Color.DimGray;
            this.tbActions.Location = new System.Drawing.Point(177, 17);
            this.tbActions.MaximumSize = new System.Drawing.Size(1000, 28);
            this.tbActions.MinimumSize = new System.Drawing.Size(50, 28);
            this.tbActions.Name = "tbActions";
            this.tbActions.Size = new System.Drawing.Size(154, 28);
            this.tbActions.TabIndex = 1;
            this.tbActions.Text = "actions";
            this.tbActions.Click += new System.EventHandler(this.tbActions_Click);
            // 
            // tbSecurity
            // 
            this.tbSecurity.BackColor = System.Drawing.Color.Transparent;
            this.tbSecurity.ForeColor = System.Drawing.Color.DimGray;
            this.tbSecurity.Location = new System.Drawing.Point(337, 17);
            this.tbSecurity.MaximumSize = new System.Drawing.Size(1000, 28);
            this.tbSecurity.MinimumSize = new System.Drawing.Size(50, 28);
            this.tbSecurity.Name = "tbSecurity";
            this.tbSecurity.Size = new System.Drawing.Size(154, 28);
            this.tbSecurity.TabIndex = 2;
            this.tbSecurity.Text = "security";
            this.tbSecurity.Click += new System.EventHandler(this.tbSecurity_Click);
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1441, 958);
            this.Controls.Add(this.pnlActions);
            this.Controls.Add(this.pnlSecurity);
            this.Controls.Add(this.pnlManageVelraVex);
            this.Controls.Add(this.pnlMain);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(738, 590);
            this.Name = "frmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings - VelraVex";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSettings_FormClosed);
            this.Shown += new System.EventHandler(this.frmSettings_Shown);
            this.Resize += new System.EventHandler(this.frmSettings_Resize);
            this.pnlActions.ResumeLayout(false);
            this.pnlActions.PerformLayout();
            this.pnlSecurity.ResumeLayout(false);
            this.pnlSecurity.PerformLayout();
            this.pnlManageVelraVex.ResumeLayout(false);
            this.pnlManageVelraVex.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlGeneral.ResumeLayout(false);
            this.pnlGeneral.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private VelraVex.Controls.flButton cmdCancel;
        private VelraVex.Controls.flButton cmdSave;
        private VelraVex.Controls.DoubleBufferedPanel pnlMain;
        private VelraVex.Controls.TabButton tbGeneral;
        private VelraVex.Controls.TabButton tbManageVelraVex;
        private System.Windows.Forms.Panel pnlTopBar;
        private VelraVex.Controls.DoubleBufferedPanel pnlGeneral;
        private System.Windows.Forms.Panel panel4;
        private VelraVex.Controls.DoubleBufferedPanel pnlManageVelraVex;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private VelraVex.Controls.TabButton tbActions;
        private VelraVex.Controls.DoubleBufferedPanel pnlSecurity;
        private System.Windows.Forms.Label label5;
        private VelraVex.Controls.flTextBox txtVelraVexPassword;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private VelraVex.Controls.flTextBox txtWindowsPassword;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.LinkLabel lnkWindowsPassword;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.LinkLabel lnkVelraVexPassword;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private VelraVex.Controls.flButton cmdUninstall;
        private System.Windows.Forms.Label label10;
        private VelraVex.Controls.flTextBox txtVelraVexPasswordConfirm;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chkMessageWelcome;
        private System.Windows.Forms.CheckBox chkMessageStillRunning;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkVelraVexIcons;
        private System.Windows.Forms.CheckBox chkWindowColor;
        private System.Windows.Forms.CheckBox chkWallpaper;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel2;
        private VelraVex.Controls.HotkeyPicker hkpHotkey;
        private System.Windows.Forms.ComboBox cmbEncryption;
        private System.Windows.Forms.CheckBox chkTourWhatYouCanDoNow;
        private System.Windows.Forms.CheckBox chkTourWhatWillHappenNext;
        private VelraVex.Controls.TabButton tbSecurity;
        private VelraVex.Controls.DoubleBufferedPanel pnlActions;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkSwitchRightToVelraVexDefault;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbVelraVexHotkeyAction;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbWindowsHotkeyAction;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private VelraVex.Controls.FeedbackButton feedbackButton1;
        private System.Windows.Forms.LinkLabel lnkManage;
        private System.Windows.Forms.Label lblLicensedTo;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private VelraVex.Controls.flButton cmdCheckForUpdate;
        private VelraVex.Controls.flButton cmdUpgrade;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.LinkLabel lnkHelp;
    }
}
