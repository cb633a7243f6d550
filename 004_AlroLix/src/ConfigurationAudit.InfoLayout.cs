/*
 * Designer layout for the info boxes, alarm rows, side menu and timers.
 */
using System;

namespace AlroLix
{
	public partial class ConfigurationAudit
	{
		private void InitializeComponentPart3()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationAudit));
            this.lblWaveformFailure.Size = new System.Drawing.Size(111, 17);
            this.lblWaveformFailure.TabIndex = 39;
            this.lblWaveformFailure.Text = "Waveform Failure";
            this.lblWaveformFailure.Visible = false;
            this.panel34.BackColor = System.Drawing.Color.Black;
            this.panel34.Controls.Add(this.lblNoConnection);
            this.panel34.Controls.Add(this.lblDate);
            this.panel34.Location = new System.Drawing.Point(0, 712);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(1017, 22);
            this.panel34.TabIndex = 34;
            // 
            // lblNoConnection
            // 
            this.lblNoConnection.AutoSize = true;
            this.lblNoConnection.ForeColor = System.Drawing.Color.Red;
            this.lblNoConnection.Location = new System.Drawing.Point(700, 5);
            this.lblNoConnection.Name = "lblNoConnection";
            this.lblNoConnection.Size = new System.Drawing.Size(51, 13);
            this.lblNoConnection.TabIndex = 3;
            this.lblNoConnection.Text = "OFFLINE";
            this.lblNoConnection.Visible = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.ForeColor = System.Drawing.Color.White;
            this.lblDate.Location = new System.Drawing.Point(856, 5);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(128, 13);
            this.lblDate.TabIndex = 1;
            this.lblDate.Text = "05 APRIL 2013  00:00:00";
            
            
            // 
            // lblConfigDate
            // 
            this.lblConfigDate.AutoSize = true;
            this.lblConfigDate.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConfigDate.Location = new System.Drawing.Point(133, 160);
            this.lblConfigDate.Name = "lblConfigDate";
            this.lblConfigDate.Size = new System.Drawing.Size(121, 14);
            this.lblConfigDate.TabIndex = 38;
            this.lblConfigDate.Text = "CONFIGURATION DATE";
            // 
            // lblFirmwareVersion
            // 
            this.lblFirmwareVersion.AutoSize = true;
            this.lblFirmwareVersion.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmwareVersion.Location = new System.Drawing.Point(133, 102);
            this.lblFirmwareVersion.Name = "lblFirmwareVersion";
            this.lblFirmwareVersion.Size = new System.Drawing.Size(111, 14);
            this.lblFirmwareVersion.TabIndex = 37;
            this.lblFirmwareVersion.Text = "FIRMWARE VERSION";
            // 
            // txtDateValue
            // 
            this.txtDateValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtDateValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDateValue.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateValue.Location = new System.Drawing.Point(136, 176);
            this.txtDateValue.Name = "txtDateValue";
            this.txtDateValue.Size = new System.Drawing.Size(385, 30);
            this.txtDateValue.TabIndex = 36;
            this.txtDateValue.Text = "1/24/2013  5:13:00 PM";
            this.txtDateValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            
            // 
            // txtFirmwareVersionValue
            // 
            this.txtFirmwareVersionValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtFirmwareVersionValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFirmwareVersionValue.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFirmwareVersionValue.Location = new System.Drawing.Point(133, 118);
            this.txtFirmwareVersionValue.Name = "txtFirmwareVersionValue";
            this.txtFirmwareVersionValue.Size = new System.Drawing.Size(388, 30);
            this.txtFirmwareVersionValue.TabIndex = 35;
            this.txtFirmwareVersionValue.Text = "101A960 Rev 08.03.03 ";
            this.txtFirmwareVersionValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          
            // 
            // lblDataQualityInformation
            // 
            this.lblDataQualityInformation.AutoSize = true;
            this.lblDataQualityInformation.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataQualityInformation.Location = new System.Drawing.Point(74, 227);
            this.lblDataQualityInformation.Name = "lblDataQualityInformation";
            this.lblDataQualityInformation.Size = new System.Drawing.Size(248, 23);
            this.lblDataQualityInformation.TabIndex = 104;
            this.lblDataQualityInformation.Text = "DATA QUALITY INFORMATION";
            // 
            // txtCksumValue
            // 
            this.txtCksumValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCksumValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCksumValue.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCksumValue.Location = new System.Drawing.Point(539, 118);
            this.txtCksumValue.Name = "txtCksumValue";
            this.txtCksumValue.Size = new System.Drawing.Size(123, 30);
            this.txtCksumValue.TabIndex = 105;
            this.txtCksumValue.Text = "280A";
            this.txtCksumValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLastModByValue
            // 
            this.txtLastModByValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLastModByValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLastModByValue.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastModByValue.Location = new System.Drawing.Point(825, 118);
            this.txtLastModByValue.Name = "txtLastModByValue";
            this.txtLastModByValue.Size = new System.Drawing.Size(124, 30);
            this.txtLastModByValue.TabIndex = 106;
            this.txtLastModByValue.Text = "6";
            this.txtLastModByValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLastModByValue.Visible = false;
            // 
            // txtUpdatesValue
            // 
            this.txtUpdatesValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtUpdatesValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUpdatesValue.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUpdatesValue.Location = new System.Drawing.Point(900, 118);
            this.txtUpdatesValue.Name = "txtUpdatesValue";
            this.txtUpdatesValue.Size = new System.Drawing.Size(121, 30);
            this.txtUpdatesValue.TabIndex = 107;
            this.txtUpdatesValue.Text = "856";
            this.txtUpdatesValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUpdatesValue.Visible = false;
            // 
            // txtSetupIDValue
            // 
            this.txtSetupIDValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSetupIDValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSetupIDValue.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSetupIDValue.Location = new System.Drawing.Point(678, 118);
            this.txtSetupIDValue.Name = "txtSetupIDValue";
            this.txtSetupIDValue.Size = new System.Drawing.Size(201, 30);
            this.txtSetupIDValue.TabIndex = 108;
            this.txtSetupIDValue.Text = "9";
            this.txtSetupIDValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSetupIDValue.Visible = false;
            // 
            // txtModsValue
            // 
            this.txtModsValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtModsValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtModsValue.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModsValue.Location = new System.Drawing.Point(682, 176);
            this.txtModsValue.Name = "txtModsValue";
            this.txtModsValue.Size = new System.Drawing.Size(124, 30);
            this.txtModsValue.TabIndex = 109;
            this.txtModsValue.Text = "77";
            this.txtModsValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtModsValue.Visible = false;
            // 
            // txtSamplesInfoValue
            // 
            this.txtSamplesInfoValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSamplesInfoValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSamplesInfoValue.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSamplesInfoValue.Location = new System.Drawing.Point(829, 176);
            this.txtSamplesInfoValue.Name = "txtSamplesInfoValue";
            this.txtSamplesInfoValue.Size = new System.Drawing.Size(121, 30);
            this.txtSamplesInfoValue.TabIndex = 110;
            this.txtSamplesInfoValue.Text = "108";
            this.txtSamplesInfoValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSamplesInfoValue.Visible = false;
            // 
            // lblChksum
            // 
            this.lblChksum.AutoSize = true;
            this.lblChksum.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChksum.Location = new System.Drawing.Point(538, 102);
            this.lblChksum.Name = "lblChksum";
            this.lblChksum.Size = new System.Drawing.Size(44, 14);
            this.lblChksum.TabIndex = 112;
            this.lblChksum.Text = "CKSUM";
            // 
            // lblLastModBy
            // 
            this.lblLastModBy.AutoSize = true;
            this.lblLastModBy.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastModBy.Location = new System.Drawing.Point(826, 101);
            this.lblLastModBy.Name = "lblLastModBy";
            this.lblLastModBy.Size = new System.Drawing.Size(76, 14);
            this.lblLastModBy.TabIndex = 113;
            this.lblLastModBy.Text = "LAST MOD BY";
            this.lblLastModBy.Visible = false;
            // 
            // lblUpdates
            // 
            this.lblUpdates.AutoSize = true;
            this.lblUpdates.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdates.Location = new System.Drawing.Point(901, 101);
            this.lblUpdates.Name = "lblUpdates";
            this.lblUpdates.Size = new System.Drawing.Size(53, 14);
            this.lblUpdates.TabIndex = 114;
            this.lblUpdates.Text = "UPDATES";
            this.lblUpdates.Visible = false;
            // 
            // lblSetupID
            // 
            this.lblSetupID.AutoSize = true;
            this.lblSetupID.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetupID.Location = new System.Drawing.Point(681, 101);
            this.lblSetupID.Name = "lblSetupID";
            this.lblSetupID.Size = new System.Drawing.Size(68, 14);
            this.lblSetupID.TabIndex = 115;
            this.lblSetupID.Text = "USER NAME";
            this.lblSetupID.Visible = false;
            // 
            // lblMods
            // 
            this.lblMods.AutoSize = true;
            this.lblMods.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMods.Location = new System.Drawing.Point(687, 160);
            this.lblMods.Name = "lblMods";
            this.lblMods.Size = new System.Drawing.Size(39, 14);
            this.lblMods.TabIndex = 116;
            this.lblMods.Text = "MODS";
            this.lblMods.Visible = false;
            // 
            // lblSamplesInfo
            // 
            this.lblSamplesInfo.AutoSize = true;
            this.lblSamplesInfo.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSamplesInfo.Location = new System.Drawing.Point(830, 160);
            this.lblSamplesInfo.Name = "lblSamplesInfo";
            this.lblSamplesInfo.Size = new System.Drawing.Size(83, 14);
            this.lblSamplesInfo.TabIndex = 117;
            this.lblSamplesInfo.Text = "SAMPLES/INFO";
            this.lblSamplesInfo.Visible = false;
                        //
                        // sliderpanel
                        //
            this.sliderpanel.BackColor = System.Drawing.Color.GhostWhite;
            this.sliderpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sliderpanel.Controls.Add(this.sliderpaneltop);
            this.sliderpanel.Location = new System.Drawing.Point(19, 88);
            this.sliderpanel.Margin = new System.Windows.Forms.Padding(1);
            this.sliderpanel.Name = "sliderpanel";
            this.sliderpanel.Size = new System.Drawing.Size(36, 624);
            this.sliderpanel.TabIndex = 119;
            // 
            // sliderpaneltop
            // 
            this.sliderpaneltop.BackColor = System.Drawing.Color.DarkBlue;
            this.sliderpaneltop.BackgroundImage = global::AlroLix.Properties.Resources.Slider_bar;
            this.sliderpaneltop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sliderpaneltop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sliderpaneltop.Controls.Add(this.btnRightArrow);
            this.sliderpaneltop.Controls.Add(this.btnLeftArrow);
            this.sliderpaneltop.Location = new System.Drawing.Point(1, 0);
            this.sliderpaneltop.Margin = new System.Windows.Forms.Padding(1);
            this.sliderpaneltop.Name = "sliderpaneltop";
            this.sliderpaneltop.Size = new System.Drawing.Size(33, 624);
            this.sliderpaneltop.TabIndex = 29;
            this.sliderpaneltop.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            this.sliderpaneltop.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            // 
            // btnRightArrow
            // 
            this.btnRightArrow.BackColor = System.Drawing.Color.Transparent;
            this.btnRightArrow.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowText;
            this.btnRightArrow.FlatAppearance.BorderSize = 0;
            this.btnRightArrow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRightArrow.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRightArrow.ForeColor = System.Drawing.Color.Black;
            this.btnRightArrow.Image = global::AlroLix.Properties.Resources.Bally_Right_Arrows;
            this.btnRightArrow.Location = new System.Drawing.Point(-5, 105);
            this.btnRightArrow.Margin = new System.Windows.Forms.Padding(0);
            this.btnRightArrow.Name = "btnRightArrow";
            this.btnRightArrow.Size = new System.Drawing.Size(33, 35);
            this.btnRightArrow.TabIndex = 30;
            this.btnRightArrow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRightArrow.UseVisualStyleBackColor = false;
            this.btnRightArrow.Visible = false;
            this.btnRightArrow.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            // 
            // btnLeftArrow
            // 
            this.btnLeftArrow.BackColor = System.Drawing.Color.Transparent;
            this.btnLeftArrow.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowText;
            this.btnLeftArrow.FlatAppearance.BorderSize = 0;
            this.btnLeftArrow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLeftArrow.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLeftArrow.ForeColor = System.Drawing.Color.Black;
            this.btnLeftArrow.Image = global::AlroLix.Properties.Resources.Bally_Left_Arrows;
            this.btnLeftArrow.Location = new System.Drawing.Point(-1, 15);
            this.btnLeftArrow.Margin = new System.Windows.Forms.Padding(0);
            this.btnLeftArrow.Name = "btnLeftArrow";
            this.btnLeftArrow.Size = new System.Drawing.Size(33, 35);
            this.btnLeftArrow.TabIndex = 29;
            this.btnLeftArrow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLeftArrow.UseVisualStyleBackColor = false;
            //
            // CollapseDelayTimer
            //
            this.CollapseDelayTimer.Tick += new System.EventHandler(this.CollapseDelayTimer_Tick);
            //
            // CollapseTimer
            //
            this.CollapseTimer.Interval = 200;
            this.CollapseTimer.Tick += new System.EventHandler(this.CollapseTimer_Tick);
            // 
            // ExpandTimer
            // 
            this.ExpandTimer.Interval = 25;
            this.ExpandTimer.Tick += new System.EventHandler(this.ExpandTimer_Tick);
            // 
            // OtherDisplaysWaitTimer
            // 
            this.OtherDisplaysWaitTimer.Tick += new System.EventHandler(this.OtherDisplaysWaitTimer_Tick);
            // 
            // lblConfigCksum
            // 
            this.lblConfigCksum.AutoSize = true;
            this.lblConfigCksum.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConfigCksum.Location = new System.Drawing.Point(538, 160);
            this.lblConfigCksum.Name = "lblConfigCksum";
            this.lblConfigCksum.Size = new System.Drawing.Size(132, 14);
            this.lblConfigCksum.TabIndex = 120;
            this.lblConfigCksum.Text = "CONFIGURATION CKSUM";
            // 
            // txtConfigCksum
            // 
            this.txtConfigCksum.BackColor = System.Drawing.Color.Gainsboro;
            this.txtConfigCksum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtConfigCksum.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConfigCksum.Location = new System.Drawing.Point(539, 176);
            this.txtConfigCksum.Name = "txtConfigCksum";
            this.txtConfigCksum.Size = new System.Drawing.Size(123, 30);
            this.txtConfigCksum.TabIndex = 121;
            this.txtConfigCksum.Text = "280A";
            this.txtConfigCksum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblMeterStatus
            // 
            this.lblMeterStatus.AutoSize = true;
            this.lblMeterStatus.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeterStatus.Location = new System.Drawing.Point(763, 227);
            this.lblMeterStatus.Name = "lblMeterStatus";
            this.lblMeterStatus.Size = new System.Drawing.Size(127, 23);
            this.lblMeterStatus.TabIndex = 122;
            this.lblMeterStatus.Text = "METER STATUS";
            // 
            // ClockTimer
            // 
            this.ClockTimer.Enabled = true;
            this.ClockTimer.Interval = 1000;
            this.ClockTimer.Tick += new System.EventHandler(this.ClockTimer_Tick);
            // 
            // pnlMeterAlarms
            // 
            this.pnlMeterAlarms.Controls.Add(this.panel10);
            this.pnlMeterAlarms.Controls.Add(this.panel19);
            this.pnlMeterAlarms.Controls.Add(this.panel7);
            this.pnlMeterAlarms.Controls.Add(this.panel2);
            this.pnlMeterAlarms.Controls.Add(this.panel6);
            this.pnlMeterAlarms.Controls.Add(this.panel5);
            this.pnlMeterAlarms.Controls.Add(this.panel4);
            this.pnlMeterAlarms.Controls.Add(this.panel3);
            this.pnlMeterAlarms.Location = new System.Drawing.Point(741, 253);
            this.pnlMeterAlarms.Name = "pnlMeterAlarms";
            this.pnlMeterAlarms.Size = new System.Drawing.Size(252, 407);
            this.pnlMeterAlarms.TabIndex = 131;
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.pnlAsymmetryRatioAlarm2);
            this.panel10.Controls.Add(this.pnlAsymmetryRatioAlarm);
            this.panel10.Controls.Add(this.lblAsymmetryRatioAlarm);
            this.panel10.Location = new System.Drawing.Point(0, 189);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(241, 32);
            this.panel10.TabIndex = 138;
            // 
            // pnlAsymmetryRatioAlarm2
            // 
            this.pnlAsymmetryRatioAlarm2.BackColor = System.Drawing.Color.Transparent;
            this.pnlAsymmetryRatioAlarm2.BackgroundImage = global::AlroLix.Properties.Resources.greendottransparent;
            this.pnlAsymmetryRatioAlarm2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlAsymmetryRatioAlarm2.Location = new System.Drawing.Point(101, -1);
            this.pnlAsymmetryRatioAlarm2.Name = "pnlAsymmetryRatioAlarm2";
            this.pnlAsymmetryRatioAlarm2.Size = new System.Drawing.Size(37, 32);
            this.pnlAsymmetryRatioAlarm2.TabIndex = 41;
            this.pnlAsymmetryRatioAlarm2.Visible = false;
            // 
            // pnlAsymmetryRatioAlarm
            // 
            this.pnlAsymmetryRatioAlarm.BackColor = System.Drawing.Color.Transparent;
            this.pnlAsymmetryRatioAlarm.BackgroundImage = global::AlroLix.Properties.Resources.greendottransparent;
            this.pnlAsymmetryRatioAlarm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlAsymmetryRatioAlarm.Location = new System.Drawing.Point(199, -1);
            this.pnlAsymmetryRatioAlarm.Name = "pnlAsymmetryRatioAlarm";
            this.pnlAsymmetryRatioAlarm.Size = new System.Drawing.Size(37, 32);
            this.pnlAsymmetryRatioAlarm.TabIndex = 40;
            // 
            // lblAsymmetryRatioAlarm
            // 
            this.lblAsymmetryRatioAlarm.AutoSize = true;
            this.lblAsymmetryRatioAlarm.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAsymmetryRatioAlarm.Location = new System.Drawing.Point(18, 8);
            this.lblAsymmetryRatioAlarm.Name = "lblAsymmetryRatioAlarm";
            this.lblAsymmetryRatioAlarm.Size = new System.Drawing.Size(146, 17);
            this.lblAsymmetryRatioAlarm.TabIndex = 39;
            this.lblAsymmetryRatioAlarm.Text = "Asymmetry Ratio Alarm";
            // 
            // panel19
            // 
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel19.Controls.Add(this.pnlSystemTimeAlarm2);
            this.panel19.Controls.Add(this.pnlSystemTimeAlarm);
            this.panel19.Controls.Add(this.label5);
            this.panel19.Location = new System.Drawing.Point(0, 375);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(241, 32);
            this.panel19.TabIndex = 13;
            this.panel19.Visible = false;
            // 
            // pnlSystemTimeAlarm2
            // 
            this.pnlSystemTimeAlarm2.BackColor = System.Drawing.Color.Transparent;
            this.pnlSystemTimeAlarm2.BackgroundImage = global::AlroLix.Properties.Resources.reddottransparent;
            this.pnlSystemTimeAlarm2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSystemTimeAlarm2.Location = new System.Drawing.Point(101, -1);
            this.pnlSystemTimeAlarm2.Name = "pnlSystemTimeAlarm2";
            this.pnlSystemTimeAlarm2.Size = new System.Drawing.Size(37, 32);
            this.pnlSystemTimeAlarm2.TabIndex = 42;
            this.pnlSystemTimeAlarm2.Visible = false;
            // 
            // pnlSystemTimeAlarm
            // 
            this.pnlSystemTimeAlarm.BackColor = System.Drawing.Color.Transparent;
            this.pnlSystemTimeAlarm.BackgroundImage = global::AlroLix.Properties.Resources.reddottransparent;
            this.pnlSystemTimeAlarm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSystemTimeAlarm.Location = new System.Drawing.Point(199, -1);
            this.pnlSystemTimeAlarm.Name = "pnlSystemTimeAlarm";
            this.pnlSystemTimeAlarm.Size = new System.Drawing.Size(37, 32);
            this.pnlSystemTimeAlarm.TabIndex = 41;
            this.pnlSystemTimeAlarm.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(18, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 17);
            this.label5.TabIndex = 39;
            this.label5.Text = "System Time Alarm";
            this.label5.Visible = false;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.pnlPlaneBalanceAlarm2);
            this.panel7.Controls.Add(this.lblPlaneBalanceAlarm);
            this.panel7.Controls.Add(this.pnlPlaneBalanceAlarm);
            this.panel7.Location = new System.Drawing.Point(0, 158);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(241, 32);
            this.panel7.TabIndex = 137;
            // 
            // pnlPlaneBalanceAlarm2
            // 
            this.pnlPlaneBalanceAlarm2.BackColor = System.Drawing.Color.Transparent;
            this.pnlPlaneBalanceAlarm2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlPlaneBalanceAlarm2.BackgroundImage")));
            this.pnlPlaneBalanceAlarm2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPlaneBalanceAlarm2.Location = new System.Drawing.Point(101, -1);
            this.pnlPlaneBalanceAlarm2.Name = "pnlPlaneBalanceAlarm2";
            this.pnlPlaneBalanceAlarm2.Size = new System.Drawing.Size(37, 32);
            this.pnlPlaneBalanceAlarm2.TabIndex = 42;
            this.pnlPlaneBalanceAlarm2.Visible = false;
            // 
            // lblPlaneBalanceAlarm
            // 
            this.lblPlaneBalanceAlarm.AutoSize = true;
            this.lblPlaneBalanceAlarm.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlaneBalanceAlarm.Location = new System.Drawing.Point(18, 8);
            this.lblPlaneBalanceAlarm.Name = "lblPlaneBalanceAlarm";
            this.lblPlaneBalanceAlarm.Size = new System.Drawing.Size(126, 17);
            this.lblPlaneBalanceAlarm.TabIndex = 39;
            this.lblPlaneBalanceAlarm.Text = "Plane Balance Alarm";
            // 
            // pnlPlaneBalanceAlarm
            // 
            this.pnlPlaneBalanceAlarm.BackColor = System.Drawing.Color.Transparent;
            this.pnlPlaneBalanceAlarm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlPlaneBalanceAlarm.BackgroundImage")));
            this.pnlPlaneBalanceAlarm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPlaneBalanceAlarm.Location = new System.Drawing.Point(199, -1);
            this.pnlPlaneBalanceAlarm.Name = "pnlPlaneBalanceAlarm";
            this.pnlPlaneBalanceAlarm.Size = new System.Drawing.Size(37, 32);
            this.pnlPlaneBalanceAlarm.TabIndex = 41;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pnlClockAlarm2);
            this.panel2.Controls.Add(this.pnlClockAlarm);
            this.panel2.Controls.Add(this.lblClockAlarm);
            this.panel2.Location = new System.Drawing.Point(0, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(241, 32);
            this.panel2.TabIndex = 132;
            this.panel2.Visible = false;
            // 
            // pnlClockAlarm2
            // 
            this.pnlClockAlarm2.BackColor = System.Drawing.Color.Transparent;
            this.pnlClockAlarm2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlClockAlarm2.BackgroundImage")));
            this.pnlClockAlarm2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlClockAlarm2.Location = new System.Drawing.Point(101, -1);
            this.pnlClockAlarm2.Name = "pnlClockAlarm2";
            this.pnlClockAlarm2.Size = new System.Drawing.Size(37, 32);
            this.pnlClockAlarm2.TabIndex = 42;
            this.pnlClockAlarm2.Visible = false;
            // 
            // pnlClockAlarm
            // 
            this.pnlClockAlarm.BackColor = System.Drawing.Color.Transparent;
            this.pnlClockAlarm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlClockAlarm.BackgroundImage")));
            this.pnlClockAlarm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlClockAlarm.Location = new System.Drawing.Point(199, -1);
            this.pnlClockAlarm.Name = "pnlClockAlarm";
            this.pnlClockAlarm.Size = new System.Drawing.Size(37, 32);
            this.pnlClockAlarm.TabIndex = 41;
            // 
            // lblClockAlarm
            // 
            this.lblClockAlarm.AutoSize = true;
            this.lblClockAlarm.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClockAlarm.Location = new System.Drawing.Point(18, 8);
            this.lblClockAlarm.Name = "lblClockAlarm";
            this.lblClockAlarm.Size = new System.Drawing.Size(76, 17);
            this.lblClockAlarm.TabIndex = 39;
            this.lblClockAlarm.Text = "Clock Alarm";
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.pnlSwirlAlarm2);
            this.panel6.Controls.Add(this.lblSwirlAlarm);
            this.panel6.Controls.Add(this.pnlSwirlAlarm);
            this.panel6.Location = new System.Drawing.Point(0, 127);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(241, 32);
            this.panel6.TabIndex = 136;
            // 
            // pnlSwirlAlarm2
            // 
            this.pnlSwirlAlarm2.BackColor = System.Drawing.Color.Transparent;
            this.pnlSwirlAlarm2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSwirlAlarm2.BackgroundImage")));
            this.pnlSwirlAlarm2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSwirlAlarm2.Location = new System.Drawing.Point(101, -1);
            this.pnlSwirlAlarm2.Name = "pnlSwirlAlarm2";
            this.pnlSwirlAlarm2.Size = new System.Drawing.Size(37, 32);
            this.pnlSwirlAlarm2.TabIndex = 42;
            this.pnlSwirlAlarm2.Visible = false;
            // 
            // lblSwirlAlarm
            // 
            this.lblSwirlAlarm.AutoSize = true;
            this.lblSwirlAlarm.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSwirlAlarm.Location = new System.Drawing.Point(18, 8);
            this.lblSwirlAlarm.Name = "lblSwirlAlarm";
            this.lblSwirlAlarm.Size = new System.Drawing.Size(73, 17);
            this.lblSwirlAlarm.TabIndex = 39;
            this.lblSwirlAlarm.Text = "Swirl Alarm";
            // 
            // pnlSwirlAlarm
            // 
            this.pnlSwirlAlarm.BackColor = System.Drawing.Color.Transparent;
            this.pnlSwirlAlarm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSwirlAlarm.BackgroundImage")));
            this.pnlSwirlAlarm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSwirlAlarm.Location = new System.Drawing.Point(199, -1);
            this.pnlSwirlAlarm.Name = "pnlSwirlAlarm";
            this.pnlSwirlAlarm.Size = new System.Drawing.Size(37, 32);
            this.pnlSwirlAlarm.TabIndex = 41;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.pnlFlatnessRatioAlarm2);
            this.panel5.Controls.Add(this.pnlFlatnessRatioAlarm);
            this.panel5.Controls.Add(this.lblFlatnessRatioAlarm);
            this.panel5.Location = new System.Drawing.Point(0, 96);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(241, 32);
            this.panel5.TabIndex = 135;
            // 
            // pnlFlatnessRatioAlarm2
            // 
            this.pnlFlatnessRatioAlarm2.BackColor = System.Drawing.Color.Transparent;
            this.pnlFlatnessRatioAlarm2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFlatnessRatioAlarm2.BackgroundImage")));
            this.pnlFlatnessRatioAlarm2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFlatnessRatioAlarm2.Location = new System.Drawing.Point(101, -1);
            this.pnlFlatnessRatioAlarm2.Name = "pnlFlatnessRatioAlarm2";
            this.pnlFlatnessRatioAlarm2.Size = new System.Drawing.Size(37, 32);
            this.pnlFlatnessRatioAlarm2.TabIndex = 42;
            this.pnlFlatnessRatioAlarm2.Visible = false;
            // 
            // pnlFlatnessRatioAlarm
            // 
            this.pnlFlatnessRatioAlarm.BackColor = System.Drawing.Color.Transparent;
            this.pnlFlatnessRatioAlarm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFlatnessRatioAlarm.BackgroundImage")));
            this.pnlFlatnessRatioAlarm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFlatnessRatioAlarm.Location = new System.Drawing.Point(199, -1);
            this.pnlFlatnessRatioAlarm.Name = "pnlFlatnessRatioAlarm";
            this.pnlFlatnessRatioAlarm.Size = new System.Drawing.Size(37, 32);
            this.pnlFlatnessRatioAlarm.TabIndex = 41;
            // 
            // lblFlatnessRatioAlarm
            // 
            this.lblFlatnessRatioAlarm.AutoSize = true;
            this.lblFlatnessRatioAlarm.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlatnessRatioAlarm.Location = new System.Drawing.Point(18, 8);
            this.lblFlatnessRatioAlarm.Name = "lblFlatnessRatioAlarm";
            this.lblFlatnessRatioAlarm.Size = new System.Drawing.Size(127, 17);
            this.lblFlatnessRatioAlarm.TabIndex = 39;
            this.lblFlatnessRatioAlarm.Text = "Flatness Ratio Alarm";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pnlPathFail2);
            this.panel4.Controls.Add(this.pnlPathFail);
            this.panel4.Controls.Add(this.lblPathFail);
            this.panel4.Location = new System.Drawing.Point(0, 65);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(241, 32);
            this.panel4.TabIndex = 134;
            // 
            // pnlPathFail2
            // 
            this.pnlPathFail2.BackColor = System.Drawing.Color.Transparent;
            this.pnlPathFail2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlPathFail2.BackgroundImage")));
            this.pnlPathFail2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPathFail2.Location = new System.Drawing.Point(101, -1);
            this.pnlPathFail2.Name = "pnlPathFail2";
            this.pnlPathFail2.Size = new System.Drawing.Size(37, 32);
            this.pnlPathFail2.TabIndex = 42;
            this.pnlPathFail2.Visible = false;
            // 
            // pnlPathFail
            // 
            this.pnlPathFail.BackColor = System.Drawing.Color.Transparent;
            this.pnlPathFail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlPathFail.BackgroundImage")));
            this.pnlPathFail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPathFail.Location = new System.Drawing.Point(199, -1);
            this.pnlPathFail.Name = "pnlPathFail";
            this.pnlPathFail.Size = new System.Drawing.Size(37, 32);
            this.pnlPathFail.TabIndex = 41;
            // 
            // lblPathFail
            // 
            this.lblPathFail.AutoSize = true;
            this.lblPathFail.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPathFail.Location = new System.Drawing.Point(18, 8);
            this.lblPathFail.Name = "lblPathFail";
            this.lblPathFail.Size = new System.Drawing.Size(57, 17);
            this.lblPathFail.TabIndex = 39;
            this.lblPathFail.Text = "Path Fail";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pnlPathAlert2);
            this.panel3.Controls.Add(this.pnlPathAlert);
            this.panel3.Controls.Add(this.lblPathAlert);
            this.panel3.Location = new System.Drawing.Point(0, 34);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(241, 32);
            this.panel3.TabIndex = 133;
            // 
            // pnlPathAlert2
            // 
            this.pnlPathAlert2.BackColor = System.Drawing.Color.Transparent;
            this.pnlPathAlert2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlPathAlert2.BackgroundImage")));
            this.pnlPathAlert2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPathAlert2.Location = new System.Drawing.Point(101, -1);
            this.pnlPathAlert2.Name = "pnlPathAlert2";
            this.pnlPathAlert2.Size = new System.Drawing.Size(37, 32);
            this.pnlPathAlert2.TabIndex = 42;
            this.pnlPathAlert2.Visible = false;
            // 
            // pnlPathAlert
            // 
            this.pnlPathAlert.BackColor = System.Drawing.Color.Transparent;
            this.pnlPathAlert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlPathAlert.BackgroundImage")));
            this.pnlPathAlert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPathAlert.Location = new System.Drawing.Point(199, -1);
            this.pnlPathAlert.Name = "pnlPathAlert";
            this.pnlPathAlert.Size = new System.Drawing.Size(37, 32);
            this.pnlPathAlert.TabIndex = 41;
            // 
            // lblPathAlert
            // 
            this.lblPathAlert.AutoSize = true;
            this.lblPathAlert.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPathAlert.Location = new System.Drawing.Point(18, 8);
            this.lblPathAlert.Name = "lblPathAlert";
            this.lblPathAlert.Size = new System.Drawing.Size(66, 17);
            this.lblPathAlert.TabIndex = 39;
            this.lblPathAlert.Text = "Path Alert";
            this.button2.BackgroundImage = global::AlroLix.Properties.Resources.WaveformMagnify;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(984, 349);
            this.button2.Margin = new System.Windows.Forms.Padding(0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(30, 30);
            this.button2.TabIndex = 125;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            // 
            // button1
            // 
            this.button1.BackgroundImage = global::AlroLix.Properties.Resources.WaveformMagnify;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(984, 288);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(30, 30);
            this.button1.TabIndex = 124;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // btnMagnify1
            // 
            this.btnMagnify1.BackgroundImage = global::AlroLix.Properties.Resources.WaveformMagnify;
            this.btnMagnify1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMagnify1.FlatAppearance.BorderSize = 0;
            this.btnMagnify1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMagnify1.Location = new System.Drawing.Point(984, 258);
            this.btnMagnify1.Margin = new System.Windows.Forms.Padding(0);
            this.btnMagnify1.Name = "btnMagnify1";
            this.btnMagnify1.Size = new System.Drawing.Size(30, 30);
            this.btnMagnify1.TabIndex = 123;
            this.btnMagnify1.UseVisualStyleBackColor = true;
            this.btnMagnify1.Visible = false;
            //
            // buttonpanel
            //
            this.buttonpanel.BackColor = System.Drawing.Color.Transparent;
            this.buttonpanel.BackgroundImage = global::AlroLix.Properties.Resources.Slider_bar1;
            this.buttonpanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonpanel.Controls.Add(this.btnVelocityProfile);
            this.buttonpanel.Controls.Add(this.btnReference);
            this.buttonpanel.Controls.Add(this.btnDiagnostics2);
            this.buttonpanel.Controls.Add(this.btnConfigurationWizard);
            this.buttonpanel.Controls.Add(this.btnDeviceUtilities);
            this.buttonpanel.Controls.Add(this.btnConfigurationAudit);
            this.buttonpanel.Controls.Add(this.btnAGA10);
            this.buttonpanel.Controls.Add(this.btnWaveform);
            this.buttonpanel.Controls.Add(this.btnTrending);
            this.buttonpanel.Controls.Add(this.btnReports);
            this.buttonpanel.Controls.Add(this.btnEventsandDatabase);
            this.buttonpanel.Controls.Add(this.btnChartsandGraphs);
            this.buttonpanel.Controls.Add(this.btnHealthOverview);
            this.buttonpanel.Location = new System.Drawing.Point(-207, 88);
            this.buttonpanel.Name = "buttonpanel";
            this.buttonpanel.Size = new System.Drawing.Size(226, 624);
            this.buttonpanel.TabIndex = 118;
            this.buttonpanel.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            this.buttonpanel.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            // 
            // btnVelocityProfile
            // 
            this.btnVelocityProfile.BackColor = System.Drawing.Color.Transparent;
            this.btnVelocityProfile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVelocityProfile.BackgroundImage")));
            this.btnVelocityProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVelocityProfile.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowText;
            this.btnVelocityProfile.FlatAppearance.BorderSize = 0;
            this.btnVelocityProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVelocityProfile.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnVelocityProfile.ForeColor = System.Drawing.Color.White;
            this.btnVelocityProfile.Location = new System.Drawing.Point(9, 541);
            this.btnVelocityProfile.Margin = new System.Windows.Forms.Padding(0);
            this.btnVelocityProfile.Name = "btnVelocityProfile";
            this.btnVelocityProfile.Size = new System.Drawing.Size(208, 31);
            this.btnVelocityProfile.TabIndex = 41;
            this.btnVelocityProfile.Text = "VELOCITY PROFILE";
            this.btnVelocityProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVelocityProfile.UseVisualStyleBackColor = false;
            this.btnVelocityProfile.Click += new System.EventHandler(this.btnVelocityProfile_Click);
            this.btnVelocityProfile.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            this.btnVelocityProfile.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            // 
            // btnReference
            // 
            this.btnReference.BackColor = System.Drawing.Color.Transparent;
            this.btnReference.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReference.BackgroundImage")));
            this.btnReference.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReference.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowText;
            this.btnReference.FlatAppearance.BorderSize = 0;
            this.btnReference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReference.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnReference.ForeColor = System.Drawing.Color.White;
            this.btnReference.Location = new System.Drawing.Point(9, 510);
            this.btnReference.Margin = new System.Windows.Forms.Padding(0);
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(208, 31);
            this.btnReference.TabIndex = 40;
            this.btnReference.Text = "REFERENCE";
            this.btnReference.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReference.UseVisualStyleBackColor = false;
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            this.btnReference.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            this.btnReference.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            // 
            // btnDiagnostics2
            // 
            this.btnDiagnostics2.BackColor = System.Drawing.Color.Transparent;
            this.btnDiagnostics2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDiagnostics2.BackgroundImage")));
            this.btnDiagnostics2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiagnostics2.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowText;
            this.btnDiagnostics2.FlatAppearance.BorderSize = 0;
            this.btnDiagnostics2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDiagnostics2.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnDiagnostics2.ForeColor = System.Drawing.Color.White;
            this.btnDiagnostics2.Location = new System.Drawing.Point(9, 386);
            this.btnDiagnostics2.Margin = new System.Windows.Forms.Padding(0);
            this.btnDiagnostics2.Name = "btnDiagnostics2";
            this.btnDiagnostics2.Size = new System.Drawing.Size(208, 31);
            this.btnDiagnostics2.TabIndex = 39;
            this.btnDiagnostics2.Text = "DIAGNOSTICS";
            this.btnDiagnostics2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDiagnostics2.UseVisualStyleBackColor = false;
            this.btnDiagnostics2.Click += new System.EventHandler(this.btnDiagnostics2_Click);
            this.btnDiagnostics2.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            this.btnDiagnostics2.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            // 
            // btnConfigurationWizard
            // 
            this.btnConfigurationWizard.BackColor = System.Drawing.Color.Transparent;
            this.btnConfigurationWizard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnConfigurationWizard.BackgroundImage")));
            this.btnConfigurationWizard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnConfigurationWizard.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowText;
            this.btnConfigurationWizard.FlatAppearance.BorderSize = 0;
            this.btnConfigurationWizard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfigurationWizard.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnConfigurationWizard.ForeColor = System.Drawing.Color.White;
            this.btnConfigurationWizard.Location = new System.Drawing.Point(9, 479);
            this.btnConfigurationWizard.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfigurationWizard.Name = "btnConfigurationWizard";
            this.btnConfigurationWizard.Size = new System.Drawing.Size(208, 31);
            this.btnConfigurationWizard.TabIndex = 38;
            this.btnConfigurationWizard.Text = "CONFIGURATION WIZARD";
            this.btnConfigurationWizard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfigurationWizard.UseVisualStyleBackColor = false;
            this.btnConfigurationWizard.Click += new System.EventHandler(this.btnConfigurationWizard_Click);
            this.btnConfigurationWizard.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            this.btnConfigurationWizard.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            // 
            // btnDeviceUtilities
            // 
            this.btnDeviceUtilities.BackColor = System.Drawing.Color.Transparent;
            this.btnDeviceUtilities.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeviceUtilities.BackgroundImage")));
            this.btnDeviceUtilities.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeviceUtilities.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowText;
            this.btnDeviceUtilities.FlatAppearance.BorderSize = 0;
            this.btnDeviceUtilities.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeviceUtilities.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnDeviceUtilities.ForeColor = System.Drawing.Color.White;
            this.btnDeviceUtilities.Location = new System.Drawing.Point(9, 448);
            this.btnDeviceUtilities.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeviceUtilities.Name = "btnDeviceUtilities";
            this.btnDeviceUtilities.Size = new System.Drawing.Size(208, 31);
            this.btnDeviceUtilities.TabIndex = 37;
            this.btnDeviceUtilities.Text = "DEVICE UTILITIES";
            this.btnDeviceUtilities.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeviceUtilities.UseVisualStyleBackColor = false;
            this.btnDeviceUtilities.Click += new System.EventHandler(this.btnDeviceUtilities_Click);
            this.btnDeviceUtilities.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            this.btnDeviceUtilities.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            // 
            // btnConfigurationAudit
            // 
            this.btnConfigurationAudit.BackColor = System.Drawing.Color.Transparent;
            this.btnConfigurationAudit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnConfigurationAudit.BackgroundImage")));
            this.btnConfigurationAudit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnConfigurationAudit.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowText;
            this.btnConfigurationAudit.FlatAppearance.BorderSize = 0;
            this.btnConfigurationAudit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfigurationAudit.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnConfigurationAudit.ForeColor = System.Drawing.Color.White;
            this.btnConfigurationAudit.Location = new System.Drawing.Point(9, 417);
            this.btnConfigurationAudit.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfigurationAudit.Name = "btnConfigurationAudit";
            this.btnConfigurationAudit.Size = new System.Drawing.Size(208, 31);
            this.btnConfigurationAudit.TabIndex = 36;
            this.btnConfigurationAudit.Text = "HEALTH AUDIT";
            this.btnConfigurationAudit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfigurationAudit.UseVisualStyleBackColor = false;
            this.btnConfigurationAudit.Click += new System.EventHandler(this.btnConfigurationAudit_Click);
            this.btnConfigurationAudit.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            this.btnConfigurationAudit.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            // 
            // btnAGA10
            // 
            this.btnAGA10.BackColor = System.Drawing.Color.Transparent;
            this.btnAGA10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAGA10.BackgroundImage")));
            this.btnAGA10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAGA10.Enabled = false;
            this.btnAGA10.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowText;
            this.btnAGA10.FlatAppearance.BorderSize = 0;
            this.btnAGA10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAGA10.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnAGA10.ForeColor = System.Drawing.Color.White;
            this.btnAGA10.Location = new System.Drawing.Point(9, 355);
            this.btnAGA10.Margin = new System.Windows.Forms.Padding(0);
            this.btnAGA10.Name = "btnAGA10";
            this.btnAGA10.Size = new System.Drawing.Size(208, 31);
            this.btnAGA10.TabIndex = 35;
            this.btnAGA10.Text = "AGA 10";
            this.btnAGA10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAGA10.UseVisualStyleBackColor = false;
            this.btnAGA10.Click += new System.EventHandler(this.btnAGA10_Click);
            this.btnAGA10.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            this.btnAGA10.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            // 
            // btnWaveform
            // 
            this.btnWaveform.BackColor = System.Drawing.Color.Transparent;
            this.btnWaveform.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWaveform.BackgroundImage")));
            this.btnWaveform.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWaveform.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowText;
            this.btnWaveform.FlatAppearance.BorderSize = 0;
            this.btnWaveform.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWaveform.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnWaveform.ForeColor = System.Drawing.Color.White;
            this.btnWaveform.Location = new System.Drawing.Point(9, 324);
            this.btnWaveform.Margin = new System.Windows.Forms.Padding(0);
            this.btnWaveform.Name = "btnWaveform";
            this.btnWaveform.Size = new System.Drawing.Size(208, 31);
            this.btnWaveform.TabIndex = 34;
            this.btnWaveform.Text = "WAVEFORM";
            this.btnWaveform.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWaveform.UseVisualStyleBackColor = false;
            this.btnWaveform.Click += new System.EventHandler(this.btnWaveform_Click);
            this.btnWaveform.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            this.btnWaveform.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            // 
            // btnTrending
            // 
            this.btnTrending.BackColor = System.Drawing.Color.Transparent;
            this.btnTrending.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTrending.BackgroundImage")));
            this.btnTrending.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTrending.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowText;
            this.btnTrending.FlatAppearance.BorderSize = 0;
            this.btnTrending.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTrending.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnTrending.ForeColor = System.Drawing.Color.White;
            this.btnTrending.Location = new System.Drawing.Point(9, 293);
            this.btnTrending.Margin = new System.Windows.Forms.Padding(0);
            this.btnTrending.Name = "btnTrending";
            this.btnTrending.Size = new System.Drawing.Size(208, 31);
            this.btnTrending.TabIndex = 33;
            this.btnTrending.Text = "TRENDING";
            this.btnTrending.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTrending.UseVisualStyleBackColor = false;
            this.btnTrending.Click += new System.EventHandler(this.btnTrending_Click);
            this.btnTrending.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            this.btnTrending.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            // 
            // btnReports
            // 
            this.btnReports.BackColor = System.Drawing.Color.Transparent;
            this.btnReports.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton1;
            this.btnReports.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReports.Enabled = false;
            this.btnReports.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowText;
            this.btnReports.FlatAppearance.BorderSize = 0;
            this.btnReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReports.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnReports.ForeColor = System.Drawing.Color.White;
            this.btnReports.Location = new System.Drawing.Point(9, 192);
            this.btnReports.Margin = new System.Windows.Forms.Padding(0);
            this.btnReports.Name = "btnReports";
            this.btnReports.Size = new System.Drawing.Size(208, 59);
            this.btnReports.TabIndex = 32;
            this.btnReports.Text = "Reports";
            this.btnReports.UseVisualStyleBackColor = false;
            this.btnReports.Click += new System.EventHandler(this.btnReports_Click);
            this.btnReports.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            this.btnReports.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            // 
            // btnEventsandDatabase
            // 
            this.btnEventsandDatabase.BackColor = System.Drawing.Color.Transparent;
            this.btnEventsandDatabase.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnEventsandDatabase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEventsandDatabase.Enabled = false;
            this.btnEventsandDatabase.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowText;
            this.btnEventsandDatabase.FlatAppearance.BorderSize = 0;
            this.btnEventsandDatabase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEventsandDatabase.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnEventsandDatabase.ForeColor = System.Drawing.Color.White;
            this.btnEventsandDatabase.Location = new System.Drawing.Point(9, 133);
            this.btnEventsandDatabase.Margin = new System.Windows.Forms.Padding(0);
            this.btnEventsandDatabase.Name = "btnEventsandDatabase";
            this.btnEventsandDatabase.Size = new System.Drawing.Size(208, 59);
            this.btnEventsandDatabase.TabIndex = 31;
            this.btnEventsandDatabase.Text = "Events and Database";
            this.btnEventsandDatabase.UseVisualStyleBackColor = false;
            this.btnEventsandDatabase.Click += new System.EventHandler(this.btnEventsandDatabase_Click);
            this.btnEventsandDatabase.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            this.btnEventsandDatabase.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            // 
            // btnChartsandGraphs
            // 
            this.btnChartsandGraphs.BackColor = System.Drawing.Color.Transparent;
            this.btnChartsandGraphs.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnChartsandGraphs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChartsandGraphs.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btnChartsandGraphs.FlatAppearance.BorderSize = 0;
            this.btnChartsandGraphs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChartsandGraphs.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnChartsandGraphs.ForeColor = System.Drawing.Color.White;
            this.btnChartsandGraphs.Location = new System.Drawing.Point(9, 74);
            this.btnChartsandGraphs.Margin = new System.Windows.Forms.Padding(0);
            this.btnChartsandGraphs.Name = "btnChartsandGraphs";
            this.btnChartsandGraphs.Size = new System.Drawing.Size(208, 59);
            this.btnChartsandGraphs.TabIndex = 30;
            this.btnChartsandGraphs.Text = "Charts and Graphs";
            this.btnChartsandGraphs.UseVisualStyleBackColor = false;
            this.btnChartsandGraphs.Click += new System.EventHandler(this.btnChartsandGraphs_Click);
            this.btnChartsandGraphs.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            this.btnChartsandGraphs.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            // 
            // btnHealthOverview
            // 
            this.btnHealthOverview.BackColor = System.Drawing.Color.Transparent;
            this.btnHealthOverview.BackgroundImage = global::AlroLix.Properties.Resources.SelectedMainButton;
            this.btnHealthOverview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHealthOverview.FlatAppearance.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btnHealthOverview.FlatAppearance.BorderSize = 0;
            this.btnHealthOverview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHealthOverview.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnHealthOverview.ForeColor = System.Drawing.Color.White;
            this.btnHealthOverview.Location = new System.Drawing.Point(9, 15);
            this.btnHealthOverview.Margin = new System.Windows.Forms.Padding(0);
            this.btnHealthOverview.Name = "btnHealthOverview";
            this.btnHealthOverview.Size = new System.Drawing.Size(208, 59);
            this.btnHealthOverview.TabIndex = 29;
            this.btnHealthOverview.Text = "Health Overview";
            this.btnHealthOverview.UseVisualStyleBackColor = false;
		}
	}
}
