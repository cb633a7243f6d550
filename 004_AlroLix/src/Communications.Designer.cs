namespace AlroLix
{
    partial class Communications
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlroLix.Communications));
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.txtIPAddress = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.txtMaxByteSize = new System.Windows.Forms.TextBox();
            this.txtSlaveAddress = new System.Windows.Forms.TextBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.txtTimeout = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSlaveAddress = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.lblUsername = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.allowTransferChk = new System.Windows.Forms.CheckBox();
            this.sortNewestChk = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.configPath = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.setupPath = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.eventPath = new System.Windows.Forms.TextBox();
            this.waveformPath = new System.Windows.Forms.TextBox();
            this.dayPath = new System.Windows.Forms.TextBox();
            this.hourPath = new System.Windows.Forms.TextBox();
            this.minutePath = new System.Windows.Forms.TextBox();
            this.resultPath = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.configPrefix = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.setupPrefix = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.eventPrefix = new System.Windows.Forms.TextBox();
            this.waveformPrefix = new System.Windows.Forms.TextBox();
            this.dayPrefix = new System.Windows.Forms.TextBox();
            this.hourPrefix = new System.Windows.Forms.TextBox();
            this.minutePrefix = new System.Windows.Forms.TextBox();
            this.resultPrefix = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.eventNum = new System.Windows.Forms.NumericUpDown();
            this.waveformNum = new System.Windows.Forms.NumericUpDown();
            this.dayNum = new System.Windows.Forms.NumericUpDown();
            this.hourNum = new System.Windows.Forms.NumericUpDown();
            this.minuteNum = new System.Windows.Forms.NumericUpDown();
            this.resultNum = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.eventMax = new System.Windows.Forms.NumericUpDown();
            this.waveformMax = new System.Windows.Forms.NumericUpDown();
            this.dayMax = new System.Windows.Forms.NumericUpDown();
            this.hourMax = new System.Windows.Forms.NumericUpDown();
            this.minuteMax = new System.Windows.Forms.NumericUpDown();
            this.resultMax = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.ftpPassword = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.ftpUsername = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.ftpRemoteHost = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.ftpLocalPath = new System.Windows.Forms.TextBox();
            this.connectButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.openButton = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.outputQueueDepth = new System.Windows.Forms.NumericUpDown();
            this.inputQueueDepth = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.sendFileButton = new System.Windows.Forms.Button();
            this.lblMeterName = new System.Windows.Forms.Label();
            this.txtMeterName = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.txtDataStructFile = new System.Windows.Forms.TextBox();
            this.lblPasswordSuccess = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.radioAdministrative = new System.Windows.Forms.RadioButton();
            this.radioMaintenance = new System.Windows.Forms.RadioButton();
            this.radioUser = new System.Windows.Forms.RadioButton();
            this.radioAny = new System.Windows.Forms.RadioButton();
            this.grpAccessLevel = new System.Windows.Forms.GroupBox();
            this.radioAddUser = new System.Windows.Forms.RadioButton();
            this.btnEnter = new System.Windows.Forms.Button();
            this.radioLogout = new System.Windows.Forms.RadioButton();
            this.chkFakeSuccess = new System.Windows.Forms.CheckBox();
            this.lblUsernameEntryIndex = new System.Windows.Forms.Label();
            this.comboUsernameEntryIndex = new System.Windows.Forms.ComboBox();
            this.grpAction = new System.Windows.Forms.GroupBox();
            this.radioLogin = new System.Windows.Forms.RadioButton();
            this.lblMeterPassword = new System.Windows.Forms.Label();
            this.txtMeterPassword = new System.Windows.Forms.TextBox();
            this.txtMeterUsername = new System.Windows.Forms.TextBox();
            this.lblMeterUsername = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.lblCOMPort = new System.Windows.Forms.Label();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.lblStopBits = new System.Windows.Forms.Label();
            this.lblParity = new System.Windows.Forms.Label();
            this.comboCOMPort = new System.Windows.Forms.ComboBox();
            this.comboBaudRate = new System.Windows.Forms.ComboBox();
            this.comboStopBits = new System.Windows.Forms.ComboBox();
            this.comboParity = new System.Windows.Forms.ComboBox();
            this.lblSlaveID = new System.Windows.Forms.Label();
            this.comboSlaveID = new System.Windows.Forms.ComboBox();
            this.comboBoxDataBits = new System.Windows.Forms.ComboBox();
            this.lblDataBits = new System.Windows.Forms.Label();
            this.chkSimulate = new System.Windows.Forms.CheckBox();
            this.comboDataStructFile = new System.Windows.Forms.ComboBox();
            this.grpBoxDownloadScheme = new System.Windows.Forms.GroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboDays = new System.Windows.Forms.ComboBox();
            this.comboHours = new System.Windows.Forms.ComboBox();
            this.comboMinutes = new System.Windows.Forms.ComboBox();
            this.comboSeconds = new System.Windows.Forms.ComboBox();
            this.comboDaySamples = new System.Windows.Forms.ComboBox();
            this.comboHourSamples = new System.Windows.Forms.ComboBox();
            this.comboMinuteSamples = new System.Windows.Forms.ComboBox();
            this.comboSecondSamples = new System.Windows.Forms.ComboBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.chkUseSerialThread = new System.Windows.Forms.CheckBox();
            this.grpDataTransfer = new System.Windows.Forms.GroupBox();
            this.radioCBMData = new System.Windows.Forms.RadioButton();
            this.radioModbusData = new System.Windows.Forms.RadioButton();
            this.chkUseSerialAsTCP = new System.Windows.Forms.CheckBox();
            this.chkEnterUserAndPW = new System.Windows.Forms.CheckBox();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waveformNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minuteNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultNum)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waveformMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minuteMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultMax)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outputQueueDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputQueueDepth)).BeginInit();
            this.grpAccessLevel.SuspendLayout();
            this.grpAction.SuspendLayout();
            this.grpBoxDownloadScheme.SuspendLayout();
            this.grpDataTransfer.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Modbus/TCP",
            "Serial"});
            this.comboBox1.Location = new System.Drawing.Point(26, 42);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(210, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.Text = "Modbus/TCP";
            this.comboBox1.SelectionChangeCommitted += new System.EventHandler(this.comboBox1_SelectionChangeCommitted);
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.Location = new System.Drawing.Point(118, 64);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Size = new System.Drawing.Size(118, 20);
            this.txtIPAddress.TabIndex = 1;
            this.txtIPAddress.Text = "localhost";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(70, 352);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(121, 38);
            this.button1.TabIndex = 5;
            this.button1.Text = "Connect Now";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtMaxByteSize
            // 
            this.txtMaxByteSize.Location = new System.Drawing.Point(116, 262);
            this.txtMaxByteSize.Name = "txtMaxByteSize";
            this.txtMaxByteSize.Size = new System.Drawing.Size(118, 20);
            this.txtMaxByteSize.TabIndex = 2;
            this.txtMaxByteSize.Text = "512";
            this.txtMaxByteSize.Visible = false;
            this.txtMaxByteSize.TextChanged += new System.EventHandler(this.txtMaxByteSize_TextChanged);
            this.txtMaxByteSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxByteSize_KeyPress);
            // 
            // txtSlaveAddress
            // 
            this.txtSlaveAddress.Location = new System.Drawing.Point(116, 284);
            this.txtSlaveAddress.Name = "txtSlaveAddress";
            this.txtSlaveAddress.Size = new System.Drawing.Size(118, 20);
            this.txtSlaveAddress.TabIndex = 3;
            this.txtSlaveAddress.Text = "1";
            this.txtSlaveAddress.Visible = false;
            this.txtSlaveAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSlaveAddress_KeyPress);
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(116, 302);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(118, 20);
            this.txtPort.TabIndex = 4;
            this.txtPort.Text = "502";
            this.txtPort.Visible = false;
            this.txtPort.TextChanged += new System.EventHandler(this.txtPort_TextChanged);
            this.txtPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPort_KeyPress);
            // 
            // txtTimeout
            // 
            this.txtTimeout.Location = new System.Drawing.Point(116, 322);
            this.txtTimeout.Name = "txtTimeout";
            this.txtTimeout.Size = new System.Drawing.Size(118, 20);
            this.txtTimeout.TabIndex = 40;
            this.txtTimeout.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "COMMUNICATION SETUP";
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.AutoSize = true;
            this.lblIPAddress.Location = new System.Drawing.Point(23, 67);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.Size = new System.Drawing.Size(58, 13);
            this.lblIPAddress.TabIndex = 10;
            this.lblIPAddress.Text = "IP Address";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 269);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Max Byte Size";
            this.label3.Visible = false;
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // lblSlaveAddress
            // 
            this.lblSlaveAddress.AutoSize = true;
            this.lblSlaveAddress.Location = new System.Drawing.Point(21, 291);
            this.lblSlaveAddress.Name = "lblSlaveAddress";
            this.lblSlaveAddress.Size = new System.Drawing.Size(75, 13);
            this.lblSlaveAddress.TabIndex = 12;
            this.lblSlaveAddress.Text = "Slave Address";
            this.lblSlaveAddress.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 309);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Port";
            this.label5.Visible = false;
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 329);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Timeout (ms)";
            this.label6.Visible = false;
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(118, 154);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(118, 20);
            this.txtPassword.TabIndex = 4;
            this.txtPassword.Text = "PASSWORD_PLACEHOLDER";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(23, 157);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 13);
            this.lblPassword.TabIndex = 17;
            this.lblPassword.Text = "Password";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(118, 124);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(118, 20);
            this.txtUsername.TabIndex = 3;
            this.txtUsername.Text = "dorlerex";
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new System.Drawing.Point(23, 127);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(55, 13);
            this.lblUsername.TabIndex = 19;
            this.lblUsername.Text = "Username";
            // 
            // button3
            // 
            this.button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button3.Location = new System.Drawing.Point(201, 352);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(121, 38);
            this.button3.TabIndex = 6;
            this.button3.Text = "Cancel";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // allowTransferChk
            // 
            this.allowTransferChk.AutoSize = true;
            this.allowTransferChk.Location = new System.Drawing.Point(438, 438);
            this.allowTransferChk.Name = "allowTransferChk";
            this.allowTransferChk.Size = new System.Drawing.Size(104, 17);
            this.allowTransferChk.TabIndex = 20;
            this.allowTransferChk.Text = "allow file transfer";
            this.allowTransferChk.UseVisualStyleBackColor = true;
            this.allowTransferChk.CheckedChanged += new System.EventHandler(this.allowTransferChk_CheckedChanged);
            // 
            // sortNewestChk
            // 
            this.sortNewestChk.AutoSize = true;
            this.sortNewestChk.Location = new System.Drawing.Point(438, 415);
            this.sortNewestChk.Name = "sortNewestChk";
            this.sortNewestChk.Size = new System.Drawing.Size(117, 17);
            this.sortNewestChk.TabIndex = 21;
            this.sortNewestChk.Text = "sort newest->oldest";
            this.sortNewestChk.UseVisualStyleBackColor = true;
            this.sortNewestChk.CheckedChanged += new System.EventHandler(this.sortNewestChk_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.configPath);
            this.groupBox3.Controls.Add(this.label40);
            this.groupBox3.Controls.Add(this.setupPath);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.eventPath);
            this.groupBox3.Controls.Add(this.waveformPath);
            this.groupBox3.Controls.Add(this.dayPath);
            this.groupBox3.Controls.Add(this.hourPath);
            this.groupBox3.Controls.Add(this.minutePath);
            this.groupBox3.Controls.Add(this.resultPath);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Location = new System.Drawing.Point(468, 480);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(253, 221);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Output File Paths";
            // 
            // configPath
            // 
            this.configPath.Location = new System.Drawing.Point(49, 195);
            this.configPath.Name = "configPath";
            this.configPath.Size = new System.Drawing.Size(198, 20);
            this.configPath.TabIndex = 15;
            this.configPath.Text = "C:\\AlroLix\\g3demo\\cbm";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 194);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(37, 13);
            this.label40.TabIndex = 14;
            this.label40.Text = "Config";
            // 
            // setupPath
            // 
            this.setupPath.Location = new System.Drawing.Point(49, 172);
            this.setupPath.Name = "setupPath";
            this.setupPath.Size = new System.Drawing.Size(198, 20);
            this.setupPath.TabIndex = 13;
            this.setupPath.Text = "C:\\AlroLix\\g3demo\\cbm";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 171);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(35, 13);
            this.label38.TabIndex = 12;
            this.label38.Text = "Setup";
            // 
            // eventPath
            // 
            this.eventPath.Location = new System.Drawing.Point(49, 146);
            this.eventPath.Name = "eventPath";
            this.eventPath.Size = new System.Drawing.Size(198, 20);
            this.eventPath.TabIndex = 11;
            this.eventPath.Text = "C:\\AlroLix\\g3demo\\cbm";
            this.eventPath.TextChanged += new System.EventHandler(this.eventPath_TextChanged);
            // 
            // waveformPath
            // 
            this.waveformPath.Location = new System.Drawing.Point(49, 120);
            this.waveformPath.Name = "waveformPath";
            this.waveformPath.Size = new System.Drawing.Size(198, 20);
            this.waveformPath.TabIndex = 10;
            this.waveformPath.Text = "C:\\AlroLix\\g3demo\\cbm";
            this.waveformPath.TextChanged += new System.EventHandler(this.waveformPath_TextChanged);
            // 
            // dayPath
            // 
            this.dayPath.Location = new System.Drawing.Point(49, 94);
            this.dayPath.Name = "dayPath";
            this.dayPath.Size = new System.Drawing.Size(198, 20);
            this.dayPath.TabIndex = 9;
            this.dayPath.Text = "C:\\AlroLix\\g3demo\\cbm";
            this.dayPath.TextChanged += new System.EventHandler(this.dayPath_TextChanged);
            // 
            // hourPath
            // 
            this.hourPath.Location = new System.Drawing.Point(49, 68);
            this.hourPath.Name = "hourPath";
            this.hourPath.Size = new System.Drawing.Size(198, 20);
            this.hourPath.TabIndex = 8;
            this.hourPath.Text = "C:\\AlroLix\\g3demo\\cbm";
            this.hourPath.TextChanged += new System.EventHandler(this.hourPath_TextChanged);
            // 
            // minutePath
            // 
            this.minutePath.Location = new System.Drawing.Point(49, 42);
            this.minutePath.Name = "minutePath";
            this.minutePath.Size = new System.Drawing.Size(198, 20);
            this.minutePath.TabIndex = 7;
            this.minutePath.Text = "C:\\AlroLix\\g3demo\\cbm";
            this.minutePath.TextChanged += new System.EventHandler(this.minutePath_TextChanged);
            // 
            // resultPath
            // 
            this.resultPath.Location = new System.Drawing.Point(49, 19);
            this.resultPath.Name = "resultPath";
            this.resultPath.Size = new System.Drawing.Size(198, 20);
            this.resultPath.TabIndex = 6;
            this.resultPath.Text = "C:\\AlroLix\\g3demo\\cbm";
            this.resultPath.TextChanged += new System.EventHandler(this.resultPath_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 145);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 13);
            this.label17.TabIndex = 5;
            this.label17.Text = "Event";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 119);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 13);
            this.label18.TabIndex = 4;
            this.label18.Text = "Waveform";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 93);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(30, 13);
            this.label19.TabIndex = 3;
            this.label19.Text = "Daily";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 67);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(30, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "Hour";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 41);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(39, 13);
            this.label21.TabIndex = 1;
            this.label21.Text = "Minute";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 18);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(37, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "Result";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.configPrefix);
            this.groupBox4.Controls.Add(this.label41);
            this.groupBox4.Controls.Add(this.setupPrefix);
            this.groupBox4.Controls.Add(this.label39);
            this.groupBox4.Controls.Add(this.eventPrefix);
            this.groupBox4.Controls.Add(this.waveformPrefix);
            this.groupBox4.Controls.Add(this.dayPrefix);
            this.groupBox4.Controls.Add(this.hourPrefix);
            this.groupBox4.Controls.Add(this.minutePrefix);
            this.groupBox4.Controls.Add(this.resultPrefix);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Location = new System.Drawing.Point(727, 480);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(253, 221);
            this.groupBox4.TabIndex = 23;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Output File Naming";
            // 
            // configPrefix
            // 
            this.configPrefix.Location = new System.Drawing.Point(90, 195);
            this.configPrefix.Name = "configPrefix";
            this.configPrefix.Size = new System.Drawing.Size(163, 20);
            this.configPrefix.TabIndex = 15;
            this.configPrefix.Text = "CBMConfigLog";
            this.configPrefix.TextChanged += new System.EventHandler(this.configPrefix_TextChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(26, 195);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(37, 13);
            this.label41.TabIndex = 14;
            this.label41.Text = "Config";
            // 
            // setupPrefix
            // 
            this.setupPrefix.Location = new System.Drawing.Point(90, 171);
            this.setupPrefix.Name = "setupPrefix";
            this.setupPrefix.Size = new System.Drawing.Size(163, 20);
            this.setupPrefix.TabIndex = 13;
            this.setupPrefix.Text = "CBMConfigLog";
            this.setupPrefix.TextChanged += new System.EventHandler(this.setupPrefix_TextChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(26, 171);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(35, 13);
            this.label39.TabIndex = 12;
            this.label39.Text = "Setup";
            // 
            // eventPrefix
            // 
            this.eventPrefix.Location = new System.Drawing.Point(90, 145);
            this.eventPrefix.Name = "eventPrefix";
            this.eventPrefix.Size = new System.Drawing.Size(163, 20);
            this.eventPrefix.TabIndex = 11;
            this.eventPrefix.Text = "EventLog";
            this.eventPrefix.TextChanged += new System.EventHandler(this.eventPrefix_TextChanged);
            // 
            // waveformPrefix
            // 
            this.waveformPrefix.Location = new System.Drawing.Point(90, 119);
            this.waveformPrefix.Name = "waveformPrefix";
            this.waveformPrefix.Size = new System.Drawing.Size(163, 20);
            this.waveformPrefix.TabIndex = 10;
            this.waveformPrefix.Text = "CBMWaveformsPath";
            this.waveformPrefix.TextChanged += new System.EventHandler(this.waveformPrefix_TextChanged);
            // 
            // dayPrefix
            // 
            this.dayPrefix.Location = new System.Drawing.Point(90, 93);
            this.dayPrefix.Name = "dayPrefix";
            this.dayPrefix.Size = new System.Drawing.Size(163, 20);
            this.dayPrefix.TabIndex = 9;
            this.dayPrefix.Text = "CBMDailyAverage_";
            this.dayPrefix.TextChanged += new System.EventHandler(this.dayPrefix_TextChanged);
            // 
            // hourPrefix
            // 
            this.hourPrefix.Location = new System.Drawing.Point(90, 67);
            this.hourPrefix.Name = "hourPrefix";
            this.hourPrefix.Size = new System.Drawing.Size(163, 20);
            this.hourPrefix.TabIndex = 8;
            this.hourPrefix.Text = "CBMHourlyAverage_";
            this.hourPrefix.TextChanged += new System.EventHandler(this.hourPrefix_TextChanged);
            // 
            // minutePrefix
            // 
            this.minutePrefix.Location = new System.Drawing.Point(90, 41);
            this.minutePrefix.Name = "minutePrefix";
            this.minutePrefix.Size = new System.Drawing.Size(163, 20);
            this.minutePrefix.TabIndex = 7;
            this.minutePrefix.Text = "CBMMinuteAverage_";
            this.minutePrefix.TextChanged += new System.EventHandler(this.minutePrefix_TextChanged);
            // 
            // resultPrefix
            // 
            this.resultPrefix.Location = new System.Drawing.Point(90, 18);
            this.resultPrefix.Name = "resultPrefix";
            this.resultPrefix.Size = new System.Drawing.Size(163, 20);
            this.resultPrefix.TabIndex = 6;
            this.resultPrefix.Text = "CBMDataLog";
            this.resultPrefix.TextChanged += new System.EventHandler(this.resultPrefix_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(26, 145);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 13);
            this.label23.TabIndex = 5;
            this.label23.Text = "Event";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(26, 119);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 13);
            this.label24.TabIndex = 4;
            this.label24.Text = "Waveform";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(26, 93);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(30, 13);
            this.label25.TabIndex = 3;
            this.label25.Text = "Daily";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(26, 67);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(30, 13);
            this.label26.TabIndex = 2;
            this.label26.Text = "Hour";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(26, 41);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(39, 13);
            this.label27.TabIndex = 1;
            this.label27.Text = "Minute";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(26, 18);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(37, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "Result";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.eventNum);
            this.groupBox1.Controls.Add(this.waveformNum);
            this.groupBox1.Controls.Add(this.dayNum);
            this.groupBox1.Controls.Add(this.hourNum);
            this.groupBox1.Controls.Add(this.minuteNum);
            this.groupBox1.Controls.Add(this.resultNum);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Location = new System.Drawing.Point(615, 265);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(173, 181);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "G3 Available Files";
            // 
            // eventNum
            // 
            this.eventNum.Location = new System.Drawing.Point(109, 154);
            this.eventNum.Name = "eventNum";
            this.eventNum.ReadOnly = true;
            this.eventNum.Size = new System.Drawing.Size(42, 20);
            this.eventNum.TabIndex = 11;
            // 
            // waveformNum
            // 
            this.waveformNum.Location = new System.Drawing.Point(109, 128);
            this.waveformNum.Name = "waveformNum";
            this.waveformNum.ReadOnly = true;
            this.waveformNum.Size = new System.Drawing.Size(42, 20);
            this.waveformNum.TabIndex = 10;
            // 
            // dayNum
            // 
            this.dayNum.Location = new System.Drawing.Point(109, 102);
            this.dayNum.Name = "dayNum";
            this.dayNum.ReadOnly = true;
            this.dayNum.Size = new System.Drawing.Size(42, 20);
            this.dayNum.TabIndex = 9;
            // 
            // hourNum
            // 
            this.hourNum.Location = new System.Drawing.Point(109, 76);
            this.hourNum.Name = "hourNum";
            this.hourNum.ReadOnly = true;
            this.hourNum.Size = new System.Drawing.Size(42, 20);
            this.hourNum.TabIndex = 8;
            // 
            // minuteNum
            // 
            this.minuteNum.Location = new System.Drawing.Point(109, 50);
            this.minuteNum.Name = "minuteNum";
            this.minuteNum.ReadOnly = true;
            this.minuteNum.Size = new System.Drawing.Size(42, 20);
            this.minuteNum.TabIndex = 7;
            // 
            // resultNum
            // 
            this.resultNum.Location = new System.Drawing.Point(109, 27);
            this.resultNum.Name = "resultNum";
            this.resultNum.ReadOnly = true;
            this.resultNum.Size = new System.Drawing.Size(42, 20);
            this.resultNum.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(26, 154);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Event";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(26, 128);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Waveform";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(26, 102);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Daily";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(26, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Hour";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(26, 50);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "Minute";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(26, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(37, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Result";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.eventMax);
            this.groupBox2.Controls.Add(this.waveformMax);
            this.groupBox2.Controls.Add(this.dayMax);
            this.groupBox2.Controls.Add(this.hourMax);
            this.groupBox2.Controls.Add(this.minuteMax);
            this.groupBox2.Controls.Add(this.resultMax);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Location = new System.Drawing.Point(806, 265);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(173, 181);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "G3 Transfer Limits";
            // 
            // eventMax
            // 
            this.eventMax.Location = new System.Drawing.Point(109, 154);
            this.eventMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.eventMax.Name = "eventMax";
            this.eventMax.Size = new System.Drawing.Size(42, 20);
            this.eventMax.TabIndex = 11;
            this.eventMax.ValueChanged += new System.EventHandler(this.eventMax_ValueChanged);
            // 
            // waveformMax
            // 
            this.waveformMax.Location = new System.Drawing.Point(109, 128);
            this.waveformMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.waveformMax.Name = "waveformMax";
            this.waveformMax.Size = new System.Drawing.Size(42, 20);
            this.waveformMax.TabIndex = 10;
            this.waveformMax.ValueChanged += new System.EventHandler(this.waveformMax_ValueChanged);
            // 
            // dayMax
            // 
            this.dayMax.Location = new System.Drawing.Point(109, 102);
            this.dayMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.dayMax.Name = "dayMax";
            this.dayMax.Size = new System.Drawing.Size(42, 20);
            this.dayMax.TabIndex = 9;
            this.dayMax.ValueChanged += new System.EventHandler(this.dayMax_ValueChanged);
            // 
            // hourMax
            // 
            this.hourMax.Location = new System.Drawing.Point(109, 76);
            this.hourMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.hourMax.Name = "hourMax";
            this.hourMax.Size = new System.Drawing.Size(42, 20);
            this.hourMax.TabIndex = 8;
            this.hourMax.ValueChanged += new System.EventHandler(this.hourMax_ValueChanged);
            // 
            // minuteMax
            // 
            this.minuteMax.Location = new System.Drawing.Point(109, 50);
            this.minuteMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.minuteMax.Name = "minuteMax";
            this.minuteMax.Size = new System.Drawing.Size(42, 20);
            this.minuteMax.TabIndex = 7;
            this.minuteMax.ValueChanged += new System.EventHandler(this.minuteMax_ValueChanged);
            // 
            // resultMax
            // 
            this.resultMax.Location = new System.Drawing.Point(109, 27);
            this.resultMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.resultMax.Name = "resultMax";
            this.resultMax.Size = new System.Drawing.Size(42, 20);
            this.resultMax.TabIndex = 6;
            this.resultMax.ValueChanged += new System.EventHandler(this.resultMax_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(26, 154);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 13);
            this.label13.TabIndex = 5;
            this.label13.Text = "Event";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(26, 128);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 13);
            this.label14.TabIndex = 4;
            this.label14.Text = "Waveform";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(26, 102);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(30, 13);
            this.label15.TabIndex = 3;
            this.label15.Text = "Daily";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(26, 76);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "Hour";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(26, 50);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(39, 13);
            this.label29.TabIndex = 1;
            this.label29.Text = "Minute";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(26, 27);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(37, 13);
            this.label30.TabIndex = 0;
            this.label30.Text = "Result";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(435, 354);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 13);
            this.label31.TabIndex = 33;
            this.label31.Text = "Password";
            // 
            // ftpPassword
            // 
            this.ftpPassword.Location = new System.Drawing.Point(510, 351);
            this.ftpPassword.Name = "ftpPassword";
            this.ftpPassword.Size = new System.Drawing.Size(100, 20);
            this.ftpPassword.TabIndex = 32;
            this.ftpPassword.TextChanged += new System.EventHandler(this.ftpPassword_TextChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(435, 327);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(55, 13);
            this.label32.TabIndex = 31;
            this.label32.Text = "Username";
            // 
            // ftpUsername
            // 
            this.ftpUsername.Location = new System.Drawing.Point(510, 322);
            this.ftpUsername.Name = "ftpUsername";
            this.ftpUsername.Size = new System.Drawing.Size(100, 20);
            this.ftpUsername.TabIndex = 30;
            this.ftpUsername.TextChanged += new System.EventHandler(this.ftpUsername_TextChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(435, 299);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(69, 13);
            this.label33.TabIndex = 29;
            this.label33.Text = "Remote Host";
            // 
            // ftpRemoteHost
            // 
            this.ftpRemoteHost.Location = new System.Drawing.Point(510, 296);
            this.ftpRemoteHost.Name = "ftpRemoteHost";
            this.ftpRemoteHost.Size = new System.Drawing.Size(100, 20);
            this.ftpRemoteHost.TabIndex = 28;
            this.ftpRemoteHost.TextChanged += new System.EventHandler(this.ftpRemoteHost_TextChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(435, 269);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(58, 13);
            this.label34.TabIndex = 27;
            this.label34.Text = "Local Path";
            // 
            // ftpLocalPath
            // 
            this.ftpLocalPath.Location = new System.Drawing.Point(510, 269);
            this.ftpLocalPath.Name = "ftpLocalPath";
            this.ftpLocalPath.Size = new System.Drawing.Size(100, 20);
            this.ftpLocalPath.TabIndex = 26;
            this.ftpLocalPath.TextChanged += new System.EventHandler(this.ftpLocalPath_TextChanged);
            // 
            // connectButton
            // 
            this.connectButton.Location = new System.Drawing.Point(494, 382);
            this.connectButton.Name = "connectButton";
            this.connectButton.Size = new System.Drawing.Size(56, 28);
            this.connectButton.TabIndex = 36;
            this.connectButton.Text = "Connect";
            this.connectButton.UseVisualStyleBackColor = true;
            this.connectButton.Click += new System.EventHandler(this.connectButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(556, 382);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(53, 28);
            this.closeButton.TabIndex = 35;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // openButton
            // 
            this.openButton.Location = new System.Drawing.Point(438, 382);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(50, 28);
            this.openButton.TabIndex = 34;
            this.openButton.Text = "Open";
            this.openButton.UseVisualStyleBackColor = true;
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.outputQueueDepth);
            this.groupBox5.Controls.Add(this.inputQueueDepth);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.label36);
            this.groupBox5.Location = new System.Drawing.Point(558, 445);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(358, 35);
            this.groupBox5.TabIndex = 37;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Backlog";
            // 
            // outputQueueDepth
            // 
            this.outputQueueDepth.Location = new System.Drawing.Point(249, 13);
            this.outputQueueDepth.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.outputQueueDepth.Name = "outputQueueDepth";
            this.outputQueueDepth.ReadOnly = true;
            this.outputQueueDepth.Size = new System.Drawing.Size(83, 20);
            this.outputQueueDepth.TabIndex = 7;
            // 
            // inputQueueDepth
            // 
            this.inputQueueDepth.Location = new System.Drawing.Point(87, 13);
            this.inputQueueDepth.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.inputQueueDepth.Name = "inputQueueDepth";
            this.inputQueueDepth.ReadOnly = true;
            this.inputQueueDepth.Size = new System.Drawing.Size(83, 20);
            this.inputQueueDepth.TabIndex = 6;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(191, 13);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(60, 13);
            this.label35.TabIndex = 1;
            this.label35.Text = "Output files";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(29, 13);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(52, 13);
            this.label36.TabIndex = 0;
            this.label36.Text = "Input files";
            // 
            // sendFileButton
            // 
            this.sendFileButton.Location = new System.Drawing.Point(438, 459);
            this.sendFileButton.Name = "sendFileButton";
            this.sendFileButton.Size = new System.Drawing.Size(117, 19);
            this.sendFileButton.TabIndex = 38;
            this.sendFileButton.Text = "Send A File to G3";
            this.sendFileButton.UseVisualStyleBackColor = true;
            this.sendFileButton.Click += new System.EventHandler(this.sendFileButton_Click);
            // 
            // lblMeterName
            // 
            this.lblMeterName.AutoSize = true;
            this.lblMeterName.Location = new System.Drawing.Point(23, 97);
            this.lblMeterName.Name = "lblMeterName";
            this.lblMeterName.Size = new System.Drawing.Size(97, 13);
            this.lblMeterName.TabIndex = 41;
            this.lblMeterName.Text = "Meter Name (req\'d)";
            // 
            // txtMeterName
            // 
            this.txtMeterName.Location = new System.Drawing.Point(118, 94);
            this.txtMeterName.Name = "txtMeterName";
            this.txtMeterName.Size = new System.Drawing.Size(147, 20);
            this.txtMeterName.TabIndex = 2;
            this.txtMeterName.Text = "Undefined";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(455, 701);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 43;
            this.button4.Text = "write xml";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(23, 186);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(227, 13);
            this.label37.TabIndex = 44;
            this.label37.Text = "Data Struct File (if offline, important to set here)";
            // 
            // txtDataStructFile
            // 
            this.txtDataStructFile.Location = new System.Drawing.Point(26, 202);
            this.txtDataStructFile.Multiline = true;
            this.txtDataStructFile.Name = "txtDataStructFile";
            this.txtDataStructFile.Size = new System.Drawing.Size(345, 34);
            this.txtDataStructFile.TabIndex = 45;
            this.txtDataStructFile.Text = "C:\\AlroLix\\CBM_SW00081-01.01.06_SW00082-01.01.06.xml";
            this.txtDataStructFile.Visible = false;
            this.txtDataStructFile.DoubleClick += new System.EventHandler(this.txtDataStructFile_DoubleClick);
            // 
            // lblPasswordSuccess
            // 
            this.lblPasswordSuccess.AutoSize = true;
            this.lblPasswordSuccess.Location = new System.Drawing.Point(218, 655);
            this.lblPasswordSuccess.Name = "lblPasswordSuccess";
            this.lblPasswordSuccess.Size = new System.Drawing.Size(130, 13);
            this.lblPasswordSuccess.TabIndex = 56;
            this.lblPasswordSuccess.Text = "Password Success Status";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(341, 680);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(121, 38);
            this.btnCancel.TabIndex = 54;
            this.btnCancel.Text = "Exit";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // radioAdministrative
            // 
            this.radioAdministrative.AutoSize = true;
            this.radioAdministrative.Location = new System.Drawing.Point(31, 88);
            this.radioAdministrative.Name = "radioAdministrative";
            this.radioAdministrative.Size = new System.Drawing.Size(90, 17);
            this.radioAdministrative.TabIndex = 3;
            this.radioAdministrative.TabStop = true;
            this.radioAdministrative.Text = "Administrative";
            this.radioAdministrative.UseVisualStyleBackColor = true;
            // 
            // radioMaintenance
            // 
            this.radioMaintenance.AutoSize = true;
            this.radioMaintenance.Location = new System.Drawing.Point(31, 65);
            this.radioMaintenance.Name = "radioMaintenance";
            this.radioMaintenance.Size = new System.Drawing.Size(87, 17);
            this.radioMaintenance.TabIndex = 2;
            this.radioMaintenance.TabStop = true;
            this.radioMaintenance.Text = "Maintenance";
            this.radioMaintenance.UseVisualStyleBackColor = true;
            // 
            // radioUser
            // 
            this.radioUser.AutoSize = true;
            this.radioUser.Location = new System.Drawing.Point(31, 42);
            this.radioUser.Name = "radioUser";
            this.radioUser.Size = new System.Drawing.Size(47, 17);
            this.radioUser.TabIndex = 1;
            this.radioUser.TabStop = true;
            this.radioUser.Text = "User";
            this.radioUser.UseVisualStyleBackColor = true;
            // 
            // radioAny
            // 
            this.radioAny.AutoSize = true;
            this.radioAny.Location = new System.Drawing.Point(31, 19);
            this.radioAny.Name = "radioAny";
            this.radioAny.Size = new System.Drawing.Size(43, 17);
            this.radioAny.TabIndex = 0;
            this.radioAny.TabStop = true;
            this.radioAny.Text = "Any";
            this.radioAny.UseVisualStyleBackColor = true;
            // 
            // grpAccessLevel
            // 
            this.grpAccessLevel.Controls.Add(this.radioAdministrative);
            this.grpAccessLevel.Controls.Add(this.radioMaintenance);
            this.grpAccessLevel.Controls.Add(this.radioUser);
            this.grpAccessLevel.Controls.Add(this.radioAny);
            this.grpAccessLevel.Location = new System.Drawing.Point(15, 613);
            this.grpAccessLevel.Name = "grpAccessLevel";
            this.grpAccessLevel.Size = new System.Drawing.Size(200, 126);
            this.grpAccessLevel.TabIndex = 50;
            this.grpAccessLevel.TabStop = false;
            this.grpAccessLevel.Text = "Access Level";
            // 
            // radioAddUser
            // 
            this.radioAddUser.AutoSize = true;
            this.radioAddUser.Location = new System.Drawing.Point(18, 65);
            this.radioAddUser.Name = "radioAddUser";
            this.radioAddUser.Size = new System.Drawing.Size(69, 17);
            this.radioAddUser.TabIndex = 2;
            this.radioAddUser.TabStop = true;
            this.radioAddUser.Text = "Add User";
            this.radioAddUser.UseVisualStyleBackColor = true;
            // 
            // btnEnter
            // 
            this.btnEnter.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEnter.Location = new System.Drawing.Point(217, 680);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(121, 38);
            this.btnEnter.TabIndex = 55;
            this.btnEnter.Text = "Enter Password";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // radioLogout
            // 
            this.radioLogout.AutoSize = true;
            this.radioLogout.Location = new System.Drawing.Point(18, 42);
            this.radioLogout.Name = "radioLogout";
            this.radioLogout.Size = new System.Drawing.Size(58, 17);
            this.radioLogout.TabIndex = 1;
            this.radioLogout.TabStop = true;
            this.radioLogout.Text = "Logout";
            this.radioLogout.UseVisualStyleBackColor = true;
            // 
            // chkFakeSuccess
            // 
            this.chkFakeSuccess.AutoSize = true;
            this.chkFakeSuccess.Location = new System.Drawing.Point(257, 416);
            this.chkFakeSuccess.Name = "chkFakeSuccess";
            this.chkFakeSuccess.Size = new System.Drawing.Size(94, 17);
            this.chkFakeSuccess.TabIndex = 57;
            this.chkFakeSuccess.Text = "Fake Success";
            this.chkFakeSuccess.UseVisualStyleBackColor = true;
            // 
            // lblUsernameEntryIndex
            // 
            this.lblUsernameEntryIndex.AutoSize = true;
            this.lblUsernameEntryIndex.Location = new System.Drawing.Point(12, 474);
            this.lblUsernameEntryIndex.Name = "lblUsernameEntryIndex";
            this.lblUsernameEntryIndex.Size = new System.Drawing.Size(111, 13);
            this.lblUsernameEntryIndex.TabIndex = 53;
            this.lblUsernameEntryIndex.Text = "Username Entry Index";
            // 
            // comboUsernameEntryIndex
            // 
            this.comboUsernameEntryIndex.FormattingEnabled = true;
            this.comboUsernameEntryIndex.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboUsernameEntryIndex.Location = new System.Drawing.Point(129, 471);
            this.comboUsernameEntryIndex.Name = "comboUsernameEntryIndex";
            this.comboUsernameEntryIndex.Size = new System.Drawing.Size(39, 21);
            this.comboUsernameEntryIndex.TabIndex = 52;
            // 
            // grpAction
            // 
            this.grpAction.Controls.Add(this.radioAddUser);
            this.grpAction.Controls.Add(this.radioLogout);
            this.grpAction.Controls.Add(this.radioLogin);
            this.grpAction.Location = new System.Drawing.Point(15, 507);
            this.grpAction.Name = "grpAction";
            this.grpAction.Size = new System.Drawing.Size(200, 100);
            this.grpAction.TabIndex = 51;
            this.grpAction.TabStop = false;
            this.grpAction.Text = "Action";
            // 
            // radioLogin
            // 
            this.radioLogin.AutoSize = true;
            this.radioLogin.Location = new System.Drawing.Point(18, 19);
            this.radioLogin.Name = "radioLogin";
            this.radioLogin.Size = new System.Drawing.Size(51, 17);
            this.radioLogin.TabIndex = 0;
            this.radioLogin.TabStop = true;
            this.radioLogin.Text = "Login";
            this.radioLogin.UseVisualStyleBackColor = true;
            // 
            // lblMeterPassword
            // 
            this.lblMeterPassword.AutoSize = true;
            this.lblMeterPassword.Location = new System.Drawing.Point(12, 448);
            this.lblMeterPassword.Name = "lblMeterPassword";
            this.lblMeterPassword.Size = new System.Drawing.Size(83, 13);
            this.lblMeterPassword.TabIndex = 49;
            this.lblMeterPassword.Text = "Meter Password";
            // 
            // txtMeterPassword
            // 
            this.txtMeterPassword.Location = new System.Drawing.Point(129, 445);
            this.txtMeterPassword.Name = "txtMeterPassword";
            this.txtMeterPassword.PasswordChar = '*';
            this.txtMeterPassword.Size = new System.Drawing.Size(118, 20);
            this.txtMeterPassword.TabIndex = 48;
            // 
            // txtMeterUsername
            // 
            this.txtMeterUsername.Location = new System.Drawing.Point(129, 416);
            this.txtMeterUsername.Name = "txtMeterUsername";
            this.txtMeterUsername.Size = new System.Drawing.Size(118, 20);
            this.txtMeterUsername.TabIndex = 46;
            // 
            // lblMeterUsername
            // 
            this.lblMeterUsername.AutoSize = true;
            this.lblMeterUsername.Location = new System.Drawing.Point(12, 419);
            this.lblMeterUsername.Name = "lblMeterUsername";
            this.lblMeterUsername.Size = new System.Drawing.Size(85, 13);
            this.lblMeterUsername.TabIndex = 47;
            this.lblMeterUsername.Text = "Meter Username";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBox2.Location = new System.Drawing.Point(181, 242);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(34, 21);
            this.comboBox2.TabIndex = 254;
            this.comboBox2.Text = "3";
            this.comboBox2.Visible = false;
            this.comboBox2.SelectionChangeCommitted += new System.EventHandler(this.comboBox2_SelectionChangeCommitted);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(23, 245);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(154, 13);
            this.label42.TabIndex = 253;
            this.label42.Text = "Result Log Rate (seconds per):";
            this.label42.Visible = false;
            // 
            // lblCOMPort
            // 
            this.lblCOMPort.AutoSize = true;
            this.lblCOMPort.Location = new System.Drawing.Point(269, 67);
            this.lblCOMPort.Name = "lblCOMPort";
            this.lblCOMPort.Size = new System.Drawing.Size(53, 13);
            this.lblCOMPort.TabIndex = 255;
            this.lblCOMPort.Text = "COM Port";
            this.lblCOMPort.Visible = false;
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.AutoSize = true;
            this.lblBaudRate.Location = new System.Drawing.Point(269, 97);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(58, 13);
            this.lblBaudRate.TabIndex = 256;
            this.lblBaudRate.Text = "Baud Rate";
            this.lblBaudRate.Visible = false;
            // 
            // lblStopBits
            // 
            this.lblStopBits.AutoSize = true;
            this.lblStopBits.Location = new System.Drawing.Point(269, 127);
            this.lblStopBits.Name = "lblStopBits";
            this.lblStopBits.Size = new System.Drawing.Size(49, 13);
            this.lblStopBits.TabIndex = 257;
            this.lblStopBits.Text = "Stop Bits";
            this.lblStopBits.Visible = false;
            // 
            // lblParity
            // 
            this.lblParity.AutoSize = true;
            this.lblParity.Location = new System.Drawing.Point(269, 156);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(33, 13);
            this.lblParity.TabIndex = 258;
            this.lblParity.Text = "Parity";
            this.lblParity.Visible = false;
            // 
            // comboCOMPort
            // 
            this.comboCOMPort.FormattingEnabled = true;
            this.comboCOMPort.Location = new System.Drawing.Point(328, 64);
            this.comboCOMPort.Name = "comboCOMPort";
            this.comboCOMPort.Size = new System.Drawing.Size(76, 21);
            this.comboCOMPort.TabIndex = 259;
            this.comboCOMPort.Visible = false;
            // 
            // comboBaudRate
            // 
            this.comboBaudRate.FormattingEnabled = true;
            this.comboBaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBaudRate.Location = new System.Drawing.Point(328, 94);
            this.comboBaudRate.Name = "comboBaudRate";
            this.comboBaudRate.Size = new System.Drawing.Size(76, 21);
            this.comboBaudRate.TabIndex = 260;
            this.comboBaudRate.Text = "19200";
            this.comboBaudRate.Visible = false;
            // 
            // comboStopBits
            // 
            this.comboStopBits.FormattingEnabled = true;
            this.comboStopBits.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.comboStopBits.Location = new System.Drawing.Point(328, 124);
            this.comboStopBits.Name = "comboStopBits";
            this.comboStopBits.Size = new System.Drawing.Size(76, 21);
            this.comboStopBits.TabIndex = 261;
            this.comboStopBits.Text = "1";
            this.comboStopBits.Visible = false;
            // 
            // comboParity
            // 
            this.comboParity.FormattingEnabled = true;
            this.comboParity.Items.AddRange(new object[] {
            "EVEN",
            "ODD",
            "NONE"});
            this.comboParity.Location = new System.Drawing.Point(328, 154);
            this.comboParity.Name = "comboParity";
            this.comboParity.Size = new System.Drawing.Size(76, 21);
            this.comboParity.TabIndex = 262;
            this.comboParity.Text = "NONE";
            this.comboParity.Visible = false;
            // 
            // lblSlaveID
            // 
            this.lblSlaveID.AutoSize = true;
            this.lblSlaveID.Location = new System.Drawing.Point(269, 182);
            this.lblSlaveID.Name = "lblSlaveID";
            this.lblSlaveID.Size = new System.Drawing.Size(48, 13);
            this.lblSlaveID.TabIndex = 263;
            this.lblSlaveID.Text = "Slave ID";
            this.lblSlaveID.Visible = false;
            // 
            // comboSlaveID
            // 
            this.comboSlaveID.FormattingEnabled = true;
            this.comboSlaveID.Location = new System.Drawing.Point(328, 182);
            this.comboSlaveID.Name = "comboSlaveID";
            this.comboSlaveID.Size = new System.Drawing.Size(76, 21);
            this.comboSlaveID.TabIndex = 264;
            this.comboSlaveID.Text = "1";
            this.comboSlaveID.Visible = false;
            // 
            // comboBoxDataBits
            // 
            this.comboBoxDataBits.FormattingEnabled = true;
            this.comboBoxDataBits.Items.AddRange(new object[] {
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBoxDataBits.Location = new System.Drawing.Point(328, 246);
            this.comboBoxDataBits.Name = "comboBoxDataBits";
            this.comboBoxDataBits.Size = new System.Drawing.Size(76, 21);
            this.comboBoxDataBits.TabIndex = 266;
            this.comboBoxDataBits.Text = "8";
            this.comboBoxDataBits.Visible = false;
            // 
            // lblDataBits
            // 
            this.lblDataBits.AutoSize = true;
            this.lblDataBits.Location = new System.Drawing.Point(269, 246);
            this.lblDataBits.Name = "lblDataBits";
            this.lblDataBits.Size = new System.Drawing.Size(50, 13);
            this.lblDataBits.TabIndex = 265;
            this.lblDataBits.Text = "Data Bits";
            this.lblDataBits.Visible = false;
            // 
            // chkSimulate
            // 
            this.chkSimulate.AutoSize = true;
            this.chkSimulate.Location = new System.Drawing.Point(272, 41);
            this.chkSimulate.Name = "chkSimulate";
            this.chkSimulate.Size = new System.Drawing.Size(66, 17);
            this.chkSimulate.TabIndex = 267;
            this.chkSimulate.Text = "Simulate";
            this.chkSimulate.UseVisualStyleBackColor = true;
            this.chkSimulate.Visible = false;
            this.chkSimulate.CheckedChanged += new System.EventHandler(this.chkSimulate_CheckedChanged);
            this.chkSimulate.CheckStateChanged += new System.EventHandler(this.chkSimulate_CheckStateChanged);
            // 
            // comboDataStructFile
            // 
            this.comboDataStructFile.FormattingEnabled = true;
            this.comboDataStructFile.Location = new System.Drawing.Point(26, 202);
            this.comboDataStructFile.MaxDropDownItems = 100;
            this.comboDataStructFile.Name = "comboDataStructFile";
            this.comboDataStructFile.Size = new System.Drawing.Size(378, 21);
            this.comboDataStructFile.TabIndex = 268;
            this.comboDataStructFile.Text = "C:\\AlroLix\\CBM_SW00081-01.01.06_SW00082-01.01.06.xml";
            this.comboDataStructFile.SelectionChangeCommitted += new System.EventHandler(this.comboDataStructFile_SelectionChangeCommitted);
            // 
            // grpBoxDownloadScheme
            // 
            this.grpBoxDownloadScheme.Controls.Add(this.radioButton5);
            this.grpBoxDownloadScheme.Controls.Add(this.checkBox3);
            this.grpBoxDownloadScheme.Controls.Add(this.checkBox2);
            this.grpBoxDownloadScheme.Controls.Add(this.radioButton4);
            this.grpBoxDownloadScheme.Controls.Add(this.checkBox1);
            this.grpBoxDownloadScheme.Controls.Add(this.label48);
            this.grpBoxDownloadScheme.Controls.Add(this.label47);
            this.grpBoxDownloadScheme.Controls.Add(this.label46);
            this.grpBoxDownloadScheme.Controls.Add(this.label45);
            this.grpBoxDownloadScheme.Controls.Add(this.label44);
            this.grpBoxDownloadScheme.Controls.Add(this.label43);
            this.grpBoxDownloadScheme.Controls.Add(this.label4);
            this.grpBoxDownloadScheme.Controls.Add(this.label2);
            this.grpBoxDownloadScheme.Controls.Add(this.comboDays);
            this.grpBoxDownloadScheme.Controls.Add(this.comboHours);
            this.grpBoxDownloadScheme.Controls.Add(this.comboMinutes);
            this.grpBoxDownloadScheme.Controls.Add(this.comboSeconds);
            this.grpBoxDownloadScheme.Controls.Add(this.comboDaySamples);
            this.grpBoxDownloadScheme.Controls.Add(this.comboHourSamples);
            this.grpBoxDownloadScheme.Controls.Add(this.comboMinuteSamples);
            this.grpBoxDownloadScheme.Controls.Add(this.comboSecondSamples);
            this.grpBoxDownloadScheme.Controls.Add(this.radioButton3);
            this.grpBoxDownloadScheme.Controls.Add(this.radioButton2);
            this.grpBoxDownloadScheme.Controls.Add(this.radioButton1);
            this.grpBoxDownloadScheme.Location = new System.Drawing.Point(439, 5);
            this.grpBoxDownloadScheme.Name = "grpBoxDownloadScheme";
            this.grpBoxDownloadScheme.Size = new System.Drawing.Size(327, 268);
            this.grpBoxDownloadScheme.TabIndex = 269;
            this.grpBoxDownloadScheme.TabStop = false;
            this.grpBoxDownloadScheme.Text = "Download Scheme";
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Checked = true;
            this.radioButton5.Location = new System.Drawing.Point(16, 19);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(88, 17);
            this.radioButton5.TabIndex = 23;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "Round-Robin";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.Click += new System.EventHandler(this.radioButton5_Click);
            this.radioButton5.Validated += new System.EventHandler(this.radioButton5_Validated);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBox3.Location = new System.Drawing.Point(126, 148);
            this.checkBox3.MaximumSize = new System.Drawing.Size(220, 20);
            this.checkBox3.MinimumSize = new System.Drawing.Size(220, 20);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(220, 20);
            this.checkBox3.TabIndex = 22;
            this.checkBox3.Text = "Download even if already have.";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Visible = false;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBox2.Location = new System.Drawing.Point(34, 107);
            this.checkBox2.MaximumSize = new System.Drawing.Size(220, 20);
            this.checkBox2.MinimumSize = new System.Drawing.Size(220, 20);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(220, 20);
            this.checkBox2.TabIndex = 21;
            this.checkBox2.Text = "Download even if already have.";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(16, 125);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(109, 17);
            this.radioButton4.TabIndex = 20;
            this.radioButton4.Text = "Current Data Only";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Click += new System.EventHandler(this.radioButton4_Click);
            this.radioButton4.Validated += new System.EventHandler(this.radioButton4_Validated);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBox1.Location = new System.Drawing.Point(34, 58);
            this.checkBox1.MaximumSize = new System.Drawing.Size(120, 30);
            this.checkBox1.MinimumSize = new System.Drawing.Size(120, 30);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(120, 30);
            this.checkBox1.TabIndex = 19;
            this.checkBox1.Text = "Download even if already have.";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(83, 243);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(108, 13);
            this.label48.TabIndex = 18;
            this.label48.Text = "Second Log Samples";
            this.label48.Visible = false;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(83, 219);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(103, 13);
            this.label47.TabIndex = 17;
            this.label47.Text = "Minute Log Samples";
            this.label47.Visible = false;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(83, 197);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(94, 13);
            this.label46.TabIndex = 16;
            this.label46.Text = "Hour Log Samples";
            this.label46.Visible = false;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(83, 174);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(90, 13);
            this.label45.TabIndex = 15;
            this.label45.Text = "Day Log Samples";
            this.label45.Visible = false;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(150, 75);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(160, 13);
            this.label44.TabIndex = 14;
            this.label44.Text = "Second Logs – Last 100 records";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(150, 62);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(156, 13);
            this.label43.TabIndex = 13;
            this.label43.Text = "Minute Logs – Last 120 minutes";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(150, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(137, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Hour Logs – Last 200 hours";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(150, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Day Logs – Last 30 days";
            // 
            // comboDays
            // 
            this.comboDays.FormattingEnabled = true;
            this.comboDays.Location = new System.Drawing.Point(8, 171);
            this.comboDays.Name = "comboDays";
            this.comboDays.Size = new System.Drawing.Size(67, 21);
            this.comboDays.TabIndex = 10;
            this.comboDays.Visible = false;
            // 
            // comboHours
            // 
            this.comboHours.FormattingEnabled = true;
            this.comboHours.Location = new System.Drawing.Point(8, 194);
            this.comboHours.Name = "comboHours";
            this.comboHours.Size = new System.Drawing.Size(68, 21);
            this.comboHours.TabIndex = 9;
            this.comboHours.Visible = false;
            // 
            // comboMinutes
            // 
            this.comboMinutes.FormattingEnabled = true;
            this.comboMinutes.Location = new System.Drawing.Point(8, 217);
            this.comboMinutes.Name = "comboMinutes";
            this.comboMinutes.Size = new System.Drawing.Size(68, 21);
            this.comboMinutes.TabIndex = 8;
            this.comboMinutes.Visible = false;
            // 
            // comboSeconds
            // 
            this.comboSeconds.FormattingEnabled = true;
            this.comboSeconds.Location = new System.Drawing.Point(8, 238);
            this.comboSeconds.Name = "comboSeconds";
            this.comboSeconds.Size = new System.Drawing.Size(67, 21);
            this.comboSeconds.TabIndex = 7;
            this.comboSeconds.Visible = false;
            // 
            // comboDaySamples
            // 
            this.comboDaySamples.FormattingEnabled = true;
            this.comboDaySamples.Location = new System.Drawing.Point(189, 171);
            this.comboDaySamples.Name = "comboDaySamples";
            this.comboDaySamples.Size = new System.Drawing.Size(127, 21);
            this.comboDaySamples.TabIndex = 6;
            this.comboDaySamples.Text = "30 - 1 month";
            this.comboDaySamples.Visible = false;
            this.comboDaySamples.SelectedIndexChanged += new System.EventHandler(this.comboDaySamples_SelectedIndexChanged);
            // 
            // comboHourSamples
            // 
            this.comboHourSamples.FormattingEnabled = true;
            this.comboHourSamples.Location = new System.Drawing.Point(189, 194);
            this.comboHourSamples.Name = "comboHourSamples";
            this.comboHourSamples.Size = new System.Drawing.Size(128, 21);
            this.comboHourSamples.TabIndex = 5;
            this.comboHourSamples.Text = "200 - 8.33 days";
            this.comboHourSamples.Visible = false;
            this.comboHourSamples.SelectedIndexChanged += new System.EventHandler(this.comboHourSamples_SelectedIndexChanged);
            // 
            // comboMinuteSamples
            // 
            this.comboMinuteSamples.FormattingEnabled = true;
            this.comboMinuteSamples.Location = new System.Drawing.Point(190, 217);
            this.comboMinuteSamples.Name = "comboMinuteSamples";
            this.comboMinuteSamples.Size = new System.Drawing.Size(128, 21);
            this.comboMinuteSamples.TabIndex = 4;
            this.comboMinuteSamples.Text = "120 - 2 hours";
            this.comboMinuteSamples.Visible = false;
            this.comboMinuteSamples.SelectedIndexChanged += new System.EventHandler(this.comboMinuteSamples_SelectedIndexChanged);
            // 
            // comboSecondSamples
            // 
            this.comboSecondSamples.FormattingEnabled = true;
            this.comboSecondSamples.Location = new System.Drawing.Point(191, 240);
            this.comboSecondSamples.Name = "comboSecondSamples";
            this.comboSecondSamples.Size = new System.Drawing.Size(127, 21);
            this.comboSecondSamples.TabIndex = 3;
            this.comboSecondSamples.Text = "100";
            this.comboSecondSamples.Visible = false;
            this.comboSecondSamples.SelectedIndexChanged += new System.EventHandler(this.comboSecondSamples_SelectedIndexChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(16, 149);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(111, 17);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Text = "Custom Download";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new System.EventHandler(this.radioButton3_Click);
            this.radioButton3.Validated += new System.EventHandler(this.radioButton3_Validated);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(16, 90);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(120, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "Complete Download";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
            this.radioButton2.Validated += new System.EventHandler(this.radioButton2_Validated);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(16, 41);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(119, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.Text = "Standard Download";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
            this.radioButton1.Validated += new System.EventHandler(this.radioButton1_Validated);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // chkUseSerialThread
            // 
            this.chkUseSerialThread.AutoSize = true;
            this.chkUseSerialThread.Location = new System.Drawing.Point(257, 18);
            this.chkUseSerialThread.Name = "chkUseSerialThread";
            this.chkUseSerialThread.Size = new System.Drawing.Size(111, 17);
            this.chkUseSerialThread.TabIndex = 270;
            this.chkUseSerialThread.Text = "Use Serial Thread";
            this.chkUseSerialThread.UseVisualStyleBackColor = true;
            this.chkUseSerialThread.Visible = false;
            this.chkUseSerialThread.CheckedChanged += new System.EventHandler(this.chkUseSerialThread_CheckedChanged);
            this.chkUseSerialThread.Click += new System.EventHandler(this.chkUseSerialThread_Click);
            // 
            // grpDataTransfer
            // 
            this.grpDataTransfer.Controls.Add(this.radioCBMData);
            this.grpDataTransfer.Controls.Add(this.radioModbusData);
            this.grpDataTransfer.Location = new System.Drawing.Point(341, 27);
            this.grpDataTransfer.Name = "grpDataTransfer";
            this.grpDataTransfer.Size = new System.Drawing.Size(95, 57);
            this.grpDataTransfer.TabIndex = 274;
            this.grpDataTransfer.TabStop = false;
            this.grpDataTransfer.Text = "Data Transfer";
            this.grpDataTransfer.Visible = false;
            // 
            // radioCBMData
            // 
            this.radioCBMData.AutoSize = true;
            this.radioCBMData.Location = new System.Drawing.Point(6, 35);
            this.radioCBMData.Name = "radioCBMData";
            this.radioCBMData.Size = new System.Drawing.Size(74, 17);
            this.radioCBMData.TabIndex = 275;
            this.radioCBMData.TabStop = true;
            this.radioCBMData.Text = "CBM Data";
            this.radioCBMData.UseVisualStyleBackColor = true;
            this.radioCBMData.Click += new System.EventHandler(this.radioCBMData_Click);
            // 
            // radioModbusData
            // 
            this.radioModbusData.AutoSize = true;
            this.radioModbusData.Checked = true;
            this.radioModbusData.Location = new System.Drawing.Point(6, 16);
            this.radioModbusData.Name = "radioModbusData";
            this.radioModbusData.Size = new System.Drawing.Size(89, 17);
            this.radioModbusData.TabIndex = 274;
            this.radioModbusData.TabStop = true;
            this.radioModbusData.Text = "Modbus Data";
            this.radioModbusData.UseVisualStyleBackColor = true;
            this.radioModbusData.Click += new System.EventHandler(this.radioModbusData_Click);
            // 
            // chkUseSerialAsTCP
            // 
            this.chkUseSerialAsTCP.AutoSize = true;
            this.chkUseSerialAsTCP.Location = new System.Drawing.Point(257, 3);
            this.chkUseSerialAsTCP.Name = "chkUseSerialAsTCP";
            this.chkUseSerialAsTCP.Size = new System.Drawing.Size(179, 17);
            this.chkUseSerialAsTCP.TabIndex = 275;
            this.chkUseSerialAsTCP.Text = "Use Serial Thread But With TCP";
            this.chkUseSerialAsTCP.UseVisualStyleBackColor = true;
            this.chkUseSerialAsTCP.Visible = false;
            // 
            // chkEnterUserAndPW
            // 
            this.chkEnterUserAndPW.AutoSize = true;
            this.chkEnterUserAndPW.Location = new System.Drawing.Point(26, 0);
            this.chkEnterUserAndPW.Name = "chkEnterUserAndPW";
            this.chkEnterUserAndPW.Size = new System.Drawing.Size(108, 17);
            this.chkEnterUserAndPW.TabIndex = 276;
            this.chkEnterUserAndPW.Text = "Auto Enter Admin";
            this.chkEnterUserAndPW.UseVisualStyleBackColor = true;
            this.chkEnterUserAndPW.Visible = false;
            this.chkEnterUserAndPW.CheckStateChanged += new System.EventHandler(this.chkEnterUserAndPW_CheckStateChanged);
            // 
            // Communications
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(986, 727);
            this.ControlBox = false;
            this.Controls.Add(this.chkEnterUserAndPW);
            this.Controls.Add(this.chkUseSerialAsTCP);
            this.Controls.Add(this.grpDataTransfer);
            this.Controls.Add(this.chkUseSerialThread);
            this.Controls.Add(this.grpBoxDownloadScheme);
            this.Controls.Add(this.comboDataStructFile);
            this.Controls.Add(this.chkSimulate);
            this.Controls.Add(this.comboBoxDataBits);
            this.Controls.Add(this.lblDataBits);
            this.Controls.Add(this.comboSlaveID);
            this.Controls.Add(this.lblSlaveID);
            this.Controls.Add(this.comboParity);
            this.Controls.Add(this.comboStopBits);
            this.Controls.Add(this.comboBaudRate);
            this.Controls.Add(this.comboCOMPort);
            this.Controls.Add(this.lblParity);
            this.Controls.Add(this.lblStopBits);
            this.Controls.Add(this.lblBaudRate);
            this.Controls.Add(this.lblCOMPort);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.lblPasswordSuccess);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpAccessLevel);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.chkFakeSuccess);
            this.Controls.Add(this.lblUsernameEntryIndex);
            this.Controls.Add(this.comboUsernameEntryIndex);
            this.Controls.Add(this.grpAction);
            this.Controls.Add(this.lblMeterPassword);
            this.Controls.Add(this.txtMeterPassword);
            this.Controls.Add(this.txtMeterUsername);
            this.Controls.Add(this.lblMeterUsername);
            this.Controls.Add(this.txtDataStructFile);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.txtMeterName);
            this.Controls.Add(this.lblMeterName);
            this.Controls.Add(this.sendFileButton);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.connectButton);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.openButton);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.ftpPassword);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.ftpUsername);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.ftpRemoteHost);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.ftpLocalPath);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.sortNewestChk);
            this.Controls.Add(this.allowTransferChk);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblSlaveAddress);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblIPAddress);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTimeout);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.txtSlaveAddress);
            this.Controls.Add(this.txtMaxByteSize);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtIPAddress);
            this.Controls.Add(this.comboBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Communications";
            this.Text = "Communications";
            this.Activated += new System.EventHandler(this.Communications_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Communications_FormClosed);
            this.Load += new System.EventHandler(this.Communications_Load);
            this.VisibleChanged += new System.EventHandler(this.Communications_VisibleChanged);
            this.Enter += new System.EventHandler(this.Communications_Enter);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waveformNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minuteNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultNum)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waveformMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minuteMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultMax)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outputQueueDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputQueueDepth)).EndInit();
            this.grpAccessLevel.ResumeLayout(false);
            this.grpAccessLevel.PerformLayout();
            this.grpAction.ResumeLayout(false);
            this.grpAction.PerformLayout();
            this.grpBoxDownloadScheme.ResumeLayout(false);
            this.grpBoxDownloadScheme.PerformLayout();
            this.grpDataTransfer.ResumeLayout(false);
            this.grpDataTransfer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox1;
        public System.Windows.Forms.TextBox txtIPAddress;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtMaxByteSize;
        private System.Windows.Forms.TextBox txtSlaveAddress;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.TextBox txtTimeout;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblIPAddress;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblSlaveAddress;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblPassword;
        public System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.CheckBox allowTransferChk;
        private System.Windows.Forms.CheckBox sortNewestChk;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox eventPath;
        private System.Windows.Forms.TextBox waveformPath;
        private System.Windows.Forms.TextBox dayPath;
        private System.Windows.Forms.TextBox hourPath;
        private System.Windows.Forms.TextBox minutePath;
        private System.Windows.Forms.TextBox resultPath;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox eventPrefix;
        private System.Windows.Forms.TextBox waveformPrefix;
        private System.Windows.Forms.TextBox dayPrefix;
        private System.Windows.Forms.TextBox hourPrefix;
        private System.Windows.Forms.TextBox minutePrefix;
        private System.Windows.Forms.TextBox resultPrefix;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown eventNum;
        private System.Windows.Forms.NumericUpDown waveformNum;
        private System.Windows.Forms.NumericUpDown dayNum;
        private System.Windows.Forms.NumericUpDown hourNum;
        private System.Windows.Forms.NumericUpDown minuteNum;
        private System.Windows.Forms.NumericUpDown resultNum;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown eventMax;
        private System.Windows.Forms.NumericUpDown waveformMax;
        private System.Windows.Forms.NumericUpDown dayMax;
        private System.Windows.Forms.NumericUpDown hourMax;
        private System.Windows.Forms.NumericUpDown minuteMax;
        private System.Windows.Forms.NumericUpDown resultMax;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox ftpPassword;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox ftpUsername;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox ftpRemoteHost;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox ftpLocalPath;
        private System.Windows.Forms.Button connectButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button openButton;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.NumericUpDown outputQueueDepth;
        private System.Windows.Forms.NumericUpDown inputQueueDepth;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Button sendFileButton;
        private System.Windows.Forms.Label lblMeterName;
        public System.Windows.Forms.TextBox txtMeterName;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label37;
        public System.Windows.Forms.TextBox txtDataStructFile;
        private System.Windows.Forms.Label lblPasswordSuccess;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RadioButton radioAdministrative;
        private System.Windows.Forms.RadioButton radioMaintenance;
        private System.Windows.Forms.RadioButton radioUser;
        private System.Windows.Forms.RadioButton radioAny;
        private System.Windows.Forms.GroupBox grpAccessLevel;
        private System.Windows.Forms.RadioButton radioAddUser;
        private System.Windows.Forms.Button btnEnter;
        private System.Windows.Forms.RadioButton radioLogout;
        private System.Windows.Forms.CheckBox chkFakeSuccess;
        private System.Windows.Forms.Label lblUsernameEntryIndex;
        private System.Windows.Forms.ComboBox comboUsernameEntryIndex;
        private System.Windows.Forms.GroupBox grpAction;
        private System.Windows.Forms.RadioButton radioLogin;
        private System.Windows.Forms.Label lblMeterPassword;
        private System.Windows.Forms.TextBox txtMeterPassword;
        private System.Windows.Forms.TextBox txtMeterUsername;
        private System.Windows.Forms.Label lblMeterUsername;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TextBox setupPath;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox setupPrefix;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox configPath;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox configPrefix;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label lblCOMPort;
        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.Label lblStopBits;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.ComboBox comboCOMPort;
        private System.Windows.Forms.ComboBox comboBaudRate;
        private System.Windows.Forms.ComboBox comboStopBits;
        private System.Windows.Forms.ComboBox comboParity;
        private System.Windows.Forms.Label lblSlaveID;
        private System.Windows.Forms.ComboBox comboSlaveID;
        private System.Windows.Forms.ComboBox comboBoxDataBits;
        private System.Windows.Forms.Label lblDataBits;
        private System.Windows.Forms.CheckBox chkSimulate;
        private System.Windows.Forms.ComboBox comboDataStructFile;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.GroupBox grpBoxDownloadScheme;
        public System.Windows.Forms.RadioButton radioButton3;
        public System.Windows.Forms.RadioButton radioButton2;
        public System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.ComboBox comboDaySamples;
        private System.Windows.Forms.ComboBox comboHourSamples;
        private System.Windows.Forms.ComboBox comboMinuteSamples;
        private System.Windows.Forms.ComboBox comboSecondSamples;
        private System.Windows.Forms.ComboBox comboDays;
        private System.Windows.Forms.ComboBox comboHours;
        private System.Windows.Forms.ComboBox comboMinutes;
        private System.Windows.Forms.ComboBox comboSeconds;
        private System.Windows.Forms.CheckBox chkUseSerialThread;
        private System.Windows.Forms.GroupBox grpDataTransfer;
        private System.Windows.Forms.CheckBox chkUseSerialAsTCP;
        private System.Windows.Forms.RadioButton radioCBMData;
        private System.Windows.Forms.RadioButton radioModbusData;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.CheckBox chkEnterUserAndPW;

    }
}
