namespace AlroLix {
    partial class SerialLoggingSelection {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.grpBoxDownloadScheme = new System.Windows.Forms.GroupBox();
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
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioCBMData = new System.Windows.Forms.RadioButton();
            this.radioModbusData = new System.Windows.Forms.RadioButton();
            this.grpBoxDownloadScheme.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBoxDownloadScheme
            // 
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
            this.grpBoxDownloadScheme.Location = new System.Drawing.Point(265, 12);
            this.grpBoxDownloadScheme.Name = "grpBoxDownloadScheme";
            this.grpBoxDownloadScheme.Size = new System.Drawing.Size(327, 232);
            this.grpBoxDownloadScheme.TabIndex = 270;
            this.grpBoxDownloadScheme.TabStop = false;
            this.grpBoxDownloadScheme.Text = "Download Scheme";
            this.grpBoxDownloadScheme.Visible = false;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(81, 205);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(108, 13);
            this.label48.TabIndex = 18;
            this.label48.Text = "Second Log Samples";
            this.label48.Visible = false;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(81, 177);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(103, 13);
            this.label47.TabIndex = 17;
            this.label47.Text = "Minute Log Samples";
            this.label47.Visible = false;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(81, 151);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(94, 13);
            this.label46.TabIndex = 16;
            this.label46.Text = "Hour Log Samples";
            this.label46.Visible = false;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(81, 124);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(90, 13);
            this.label45.TabIndex = 15;
            this.label45.Text = "Day Log Samples";
            this.label45.Visible = false;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(152, 63);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(160, 13);
            this.label44.TabIndex = 14;
            this.label44.Text = "Second Logs – Last 100 records";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(152, 50);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(156, 13);
            this.label43.TabIndex = 13;
            this.label43.Text = "Minute Logs – Last 120 minutes";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(152, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(137, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Hour Logs – Last 200 hours";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(152, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Day Logs – Last 30 days";
            // 
            // comboDays
            // 
            this.comboDays.FormattingEnabled = true;
            this.comboDays.Location = new System.Drawing.Point(6, 121);
            this.comboDays.Name = "comboDays";
            this.comboDays.Size = new System.Drawing.Size(67, 21);
            this.comboDays.TabIndex = 10;
            this.comboDays.Visible = false;
            // 
            // comboHours
            // 
            this.comboHours.FormattingEnabled = true;
            this.comboHours.Location = new System.Drawing.Point(6, 148);
            this.comboHours.Name = "comboHours";
            this.comboHours.Size = new System.Drawing.Size(68, 21);
            this.comboHours.TabIndex = 9;
            this.comboHours.Visible = false;
            // 
            // comboMinutes
            // 
            this.comboMinutes.FormattingEnabled = true;
            this.comboMinutes.Location = new System.Drawing.Point(6, 175);
            this.comboMinutes.Name = "comboMinutes";
            this.comboMinutes.Size = new System.Drawing.Size(68, 21);
            this.comboMinutes.TabIndex = 8;
            this.comboMinutes.Visible = false;
            // 
            // comboSeconds
            // 
            this.comboSeconds.FormattingEnabled = true;
            this.comboSeconds.Location = new System.Drawing.Point(6, 200);
            this.comboSeconds.Name = "comboSeconds";
            this.comboSeconds.Size = new System.Drawing.Size(67, 21);
            this.comboSeconds.TabIndex = 7;
            this.comboSeconds.Visible = false;
            // 
            // comboDaySamples
            // 
            this.comboDaySamples.FormattingEnabled = true;
            this.comboDaySamples.Location = new System.Drawing.Point(187, 121);
            this.comboDaySamples.Name = "comboDaySamples";
            this.comboDaySamples.Size = new System.Drawing.Size(127, 21);
            this.comboDaySamples.TabIndex = 6;
            this.comboDaySamples.Text = "30 - 1 month";
            this.comboDaySamples.Visible = false;
            // 
            // comboHourSamples
            // 
            this.comboHourSamples.FormattingEnabled = true;
            this.comboHourSamples.Location = new System.Drawing.Point(187, 148);
            this.comboHourSamples.Name = "comboHourSamples";
            this.comboHourSamples.Size = new System.Drawing.Size(128, 21);
            this.comboHourSamples.TabIndex = 5;
            this.comboHourSamples.Text = "200 - 8.33 days";
            this.comboHourSamples.Visible = false;
            // 
            // comboMinuteSamples
            // 
            this.comboMinuteSamples.FormattingEnabled = true;
            this.comboMinuteSamples.Location = new System.Drawing.Point(188, 175);
            this.comboMinuteSamples.Name = "comboMinuteSamples";
            this.comboMinuteSamples.Size = new System.Drawing.Size(128, 21);
            this.comboMinuteSamples.TabIndex = 4;
            this.comboMinuteSamples.Text = "120 - 2 hours";
            this.comboMinuteSamples.Visible = false;
            // 
            // comboSecondSamples
            // 
            this.comboSecondSamples.FormattingEnabled = true;
            this.comboSecondSamples.Location = new System.Drawing.Point(189, 202);
            this.comboSecondSamples.Name = "comboSecondSamples";
            this.comboSecondSamples.Size = new System.Drawing.Size(127, 21);
            this.comboSecondSamples.TabIndex = 3;
            this.comboSecondSamples.Text = "100";
            this.comboSecondSamples.Visible = false;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(18, 97);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(111, 17);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Text = "Custom Download";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new System.EventHandler(this.radioButton3_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(18, 67);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(120, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "Complete Download";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(18, 37);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(119, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Standard Download";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(191, 307);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 23);
            this.btnAccept.TabIndex = 271;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(290, 307);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 272;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioCBMData);
            this.groupBox1.Controls.Add(this.radioModbusData);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(237, 142);
            this.groupBox1.TabIndex = 273;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // radioCBMData
            // 
            this.radioCBMData.AutoSize = true;
            this.radioCBMData.Location = new System.Drawing.Point(19, 50);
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
            this.radioModbusData.Location = new System.Drawing.Point(19, 24);
            this.radioModbusData.Name = "radioModbusData";
            this.radioModbusData.Size = new System.Drawing.Size(89, 17);
            this.radioModbusData.TabIndex = 274;
            this.radioModbusData.TabStop = true;
            this.radioModbusData.Text = "Modbus Data";
            this.radioModbusData.UseVisualStyleBackColor = true;
            this.radioModbusData.Click += new System.EventHandler(this.radioModbusData_Click);
            // 
            // SerialLoggingSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 396);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.grpBoxDownloadScheme);
            this.Name = "SerialLoggingSelection";
            this.Text = "SerialLoggingSelection";
            this.Activated += new System.EventHandler(this.SerialLoggingSelection_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SerialLoggingSelection_FormClosed);
            this.Load += new System.EventHandler(this.SerialLoggingSelection_Load);
            this.Enter += new System.EventHandler(this.SerialLoggingSelection_Enter);
            this.grpBoxDownloadScheme.ResumeLayout(false);
            this.grpBoxDownloadScheme.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpBoxDownloadScheme;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboDays;
        private System.Windows.Forms.ComboBox comboHours;
        private System.Windows.Forms.ComboBox comboMinutes;
        private System.Windows.Forms.ComboBox comboSeconds;
        private System.Windows.Forms.ComboBox comboDaySamples;
        private System.Windows.Forms.ComboBox comboHourSamples;
        private System.Windows.Forms.ComboBox comboMinuteSamples;
        private System.Windows.Forms.ComboBox comboSecondSamples;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioCBMData;
        private System.Windows.Forms.RadioButton radioModbusData;
    }
}
