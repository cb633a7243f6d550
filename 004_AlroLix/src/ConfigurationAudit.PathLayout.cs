namespace AlroLix
{
    public partial class ConfigurationAudit
    {
        private void InitializeComponentPart2()
        {
            this.pnlDotNoSignal5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotNoSignal5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotNoSignal5.Location = new System.Drawing.Point(402, 158);
            this.pnlDotNoSignal5.Name = "pnlDotNoSignal5";
            this.pnlDotNoSignal5.Size = new System.Drawing.Size(60, 32);
            this.pnlDotNoSignal5.TabIndex = 43;
            // 
            // pnlVelocityDeviationsLabel
            // 
            this.pnlVelocityDeviationsLabel.BackColor = System.Drawing.Color.Transparent;
            this.pnlVelocityDeviationsLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlVelocityDeviationsLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVelocityDeviationsLabel.Controls.Add(this.lblVelocityDeviations);
            this.pnlVelocityDeviationsLabel.Location = new System.Drawing.Point(-1, 313);
            this.pnlVelocityDeviationsLabel.Name = "pnlVelocityDeviationsLabel";
            this.pnlVelocityDeviationsLabel.Size = new System.Drawing.Size(168, 32);
            this.pnlVelocityDeviationsLabel.TabIndex = 113;
            // 
            // lblVelocityDeviations
            // 
            this.lblVelocityDeviations.AutoSize = true;
            this.lblVelocityDeviations.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVelocityDeviations.Location = new System.Drawing.Point(18, 8);
            this.lblVelocityDeviations.Name = "lblVelocityDeviations";
            this.lblVelocityDeviations.Size = new System.Drawing.Size(120, 17);
            this.lblVelocityDeviations.TabIndex = 39;
            this.lblVelocityDeviations.Text = "Velocity Deviations";
            // 
            // pnlDotVelocityNotValid5
            // 
            this.pnlDotVelocityNotValid5.BackColor = System.Drawing.Color.White;
            this.pnlDotVelocityNotValid5.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVelocityNotValid5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVelocityNotValid5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVelocityNotValid5.Location = new System.Drawing.Point(402, 282);
            this.pnlDotVelocityNotValid5.Name = "pnlDotVelocityNotValid5";
            this.pnlDotVelocityNotValid5.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVelocityNotValid5.TabIndex = 75;
            // 
            // pnlDotNoSignal3
            // 
            this.pnlDotNoSignal3.BackColor = System.Drawing.Color.White;
            this.pnlDotNoSignal3.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotNoSignal3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotNoSignal3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotNoSignal3.Location = new System.Drawing.Point(284, 158);
            this.pnlDotNoSignal3.Name = "pnlDotNoSignal3";
            this.pnlDotNoSignal3.Size = new System.Drawing.Size(60, 32);
            this.pnlDotNoSignal3.TabIndex = 42;
            // 
            // pnlDotLowSNRUp5
            // 
            this.pnlDotLowSNRUp5.BackColor = System.Drawing.Color.White;
            this.pnlDotLowSNRUp5.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotLowSNRUp5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotLowSNRUp5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotLowSNRUp5.Location = new System.Drawing.Point(402, 189);
            this.pnlDotLowSNRUp5.Name = "pnlDotLowSNRUp5";
            this.pnlDotLowSNRUp5.Size = new System.Drawing.Size(60, 32);
            this.pnlDotLowSNRUp5.TabIndex = 51;
            // 
            // pnlVelocityNotValidLabel
            // 
            this.pnlVelocityNotValidLabel.BackColor = System.Drawing.Color.Transparent;
            this.pnlVelocityNotValidLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlVelocityNotValidLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVelocityNotValidLabel.Controls.Add(this.lblVelocityNotValid);
            this.pnlVelocityNotValidLabel.Location = new System.Drawing.Point(-1, 282);
            this.pnlVelocityNotValidLabel.Name = "pnlVelocityNotValidLabel";
            this.pnlVelocityNotValidLabel.Size = new System.Drawing.Size(168, 32);
            this.pnlVelocityNotValidLabel.TabIndex = 112;
            // 
            // lblVelocityNotValid
            // 
            this.lblVelocityNotValid.AutoSize = true;
            this.lblVelocityNotValid.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVelocityNotValid.Location = new System.Drawing.Point(18, 8);
            this.lblVelocityNotValid.Name = "lblVelocityNotValid";
            this.lblVelocityNotValid.Size = new System.Drawing.Size(95, 17);
            this.lblVelocityNotValid.TabIndex = 39;
            this.lblVelocityNotValid.Text = "Bad Waveform";
            // 
            // pnlDotLowSNRDown5
            // 
            this.pnlDotLowSNRDown5.BackColor = System.Drawing.Color.White;
            this.pnlDotLowSNRDown5.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotLowSNRDown5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotLowSNRDown5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotLowSNRDown5.Location = new System.Drawing.Point(402, 220);
            this.pnlDotLowSNRDown5.Name = "pnlDotLowSNRDown5";
            this.pnlDotLowSNRDown5.Size = new System.Drawing.Size(60, 32);
            this.pnlDotLowSNRDown5.TabIndex = 59;
            // 
            // pnlDotLowSNRUp3
            // 
            this.pnlDotLowSNRUp3.BackColor = System.Drawing.Color.White;
            this.pnlDotLowSNRUp3.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotLowSNRUp3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotLowSNRUp3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotLowSNRUp3.Location = new System.Drawing.Point(284, 189);
            this.pnlDotLowSNRUp3.Name = "pnlDotLowSNRUp3";
            this.pnlDotLowSNRUp3.Size = new System.Drawing.Size(60, 32);
            this.pnlDotLowSNRUp3.TabIndex = 50;
            // 
            // pnlDotLowSNRDown3
            // 
            this.pnlDotLowSNRDown3.BackColor = System.Drawing.Color.White;
            this.pnlDotLowSNRDown3.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotLowSNRDown3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotLowSNRDown3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotLowSNRDown3.Location = new System.Drawing.Point(284, 220);
            this.pnlDotLowSNRDown3.Name = "pnlDotLowSNRDown3";
            this.pnlDotLowSNRDown3.Size = new System.Drawing.Size(60, 32);
            this.pnlDotLowSNRDown3.TabIndex = 58;
            // 
            // pnlLowSNRDownLabel
            // 
            this.pnlLowSNRDownLabel.BackColor = System.Drawing.Color.Transparent;
            this.pnlLowSNRDownLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlLowSNRDownLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLowSNRDownLabel.Controls.Add(this.lblLowSNRDown);
            this.pnlLowSNRDownLabel.Location = new System.Drawing.Point(-1, 220);
            this.pnlLowSNRDownLabel.Name = "pnlLowSNRDownLabel";
            this.pnlLowSNRDownLabel.Size = new System.Drawing.Size(168, 32);
            this.pnlLowSNRDownLabel.TabIndex = 110;
            // 
            // lblLowSNRDown
            // 
            this.lblLowSNRDown.AutoSize = true;
            this.lblLowSNRDown.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLowSNRDown.Location = new System.Drawing.Point(18, 8);
            this.lblLowSNRDown.Name = "lblLowSNRDown";
            this.lblLowSNRDown.Size = new System.Drawing.Size(97, 17);
            this.lblLowSNRDown.TabIndex = 39;
            this.lblLowSNRDown.Text = "Low SNR Down";
            // 
            // pnlLowSNRUpLabel
            // 
            this.pnlLowSNRUpLabel.BackColor = System.Drawing.Color.Transparent;
            this.pnlLowSNRUpLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlLowSNRUpLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLowSNRUpLabel.Controls.Add(this.lblLowSNRUp);
            this.pnlLowSNRUpLabel.Location = new System.Drawing.Point(-1, 189);
            this.pnlLowSNRUpLabel.Name = "pnlLowSNRUpLabel";
            this.pnlLowSNRUpLabel.Size = new System.Drawing.Size(168, 32);
            this.pnlLowSNRUpLabel.TabIndex = 109;
            // 
            // lblLowSNRUp
            // 
            this.lblLowSNRUp.AutoSize = true;
            this.lblLowSNRUp.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLowSNRUp.Location = new System.Drawing.Point(18, 8);
            this.lblLowSNRUp.Name = "lblLowSNRUp";
            this.lblLowSNRUp.Size = new System.Drawing.Size(79, 17);
            this.lblLowSNRUp.TabIndex = 39;
            this.lblLowSNRUp.Text = "Low SNR Up";
            // 
            // pnlDotVelocityNotValid3
            // 
            this.pnlDotVelocityNotValid3.BackColor = System.Drawing.Color.White;
            this.pnlDotVelocityNotValid3.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVelocityNotValid3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVelocityNotValid3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVelocityNotValid3.Location = new System.Drawing.Point(284, 282);
            this.pnlDotVelocityNotValid3.Name = "pnlDotVelocityNotValid3";
            this.pnlDotVelocityNotValid3.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVelocityNotValid3.TabIndex = 74;
            // 
            // pnlNoSignalLabel
            // 
            this.pnlNoSignalLabel.BackColor = System.Drawing.Color.Transparent;
            this.pnlNoSignalLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlNoSignalLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNoSignalLabel.Controls.Add(this.lblNoSignal);
            this.pnlNoSignalLabel.Location = new System.Drawing.Point(-1, 158);
            this.pnlNoSignalLabel.Name = "pnlNoSignalLabel";
            this.pnlNoSignalLabel.Size = new System.Drawing.Size(168, 32);
            this.pnlNoSignalLabel.TabIndex = 108;
            // 
            // lblNoSignal
            // 
            this.lblNoSignal.AutoSize = true;
            this.lblNoSignal.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoSignal.Location = new System.Drawing.Point(18, 8);
            this.lblNoSignal.Name = "lblNoSignal";
            this.lblNoSignal.Size = new System.Drawing.Size(95, 17);
            this.lblNoSignal.TabIndex = 39;
            this.lblNoSignal.Text = "Instant VNorm";
            // 
            // pnlDotVelocityDeviations3
            // 
            this.pnlDotVelocityDeviations3.BackColor = System.Drawing.Color.White;
            this.pnlDotVelocityDeviations3.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVelocityDeviations3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVelocityDeviations3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVelocityDeviations3.Location = new System.Drawing.Point(284, 313);
            this.pnlDotVelocityDeviations3.Name = "pnlDotVelocityDeviations3";
            this.pnlDotVelocityDeviations3.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVelocityDeviations3.TabIndex = 82;
            // 
            // pnlGainSplitLabel
            // 
            this.pnlGainSplitLabel.BackColor = System.Drawing.Color.Transparent;
            this.pnlGainSplitLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlGainSplitLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGainSplitLabel.Controls.Add(this.lblGainSplit);
            this.pnlGainSplitLabel.Location = new System.Drawing.Point(-1, 127);
            this.pnlGainSplitLabel.Name = "pnlGainSplitLabel";
            this.pnlGainSplitLabel.Size = new System.Drawing.Size(168, 32);
            this.pnlGainSplitLabel.TabIndex = 107;
            // 
            // lblGainSplit
            // 
            this.lblGainSplit.AutoSize = true;
            this.lblGainSplit.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGainSplit.Location = new System.Drawing.Point(18, 8);
            this.lblGainSplit.Name = "lblGainSplit";
            this.lblGainSplit.Size = new System.Drawing.Size(46, 17);
            this.lblGainSplit.TabIndex = 39;
            this.lblGainSplit.Text = "DeltaT";
            // 
            // pnlDotVOSUpDeviations3
            // 
            this.pnlDotVOSUpDeviations3.BackColor = System.Drawing.Color.White;
            this.pnlDotVOSUpDeviations3.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOSUpDeviations3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOSUpDeviations3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOSUpDeviations3.Location = new System.Drawing.Point(284, 344);
            this.pnlDotVOSUpDeviations3.Name = "pnlDotVOSUpDeviations3";
            this.pnlDotVOSUpDeviations3.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOSUpDeviations3.TabIndex = 90;
            // 
            // pnlPathStatusLabel
            // 
            this.pnlPathStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.pnlPathStatusLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPathStatusLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPathStatusLabel.Controls.Add(this.lblPathStatus);
            this.pnlPathStatusLabel.Location = new System.Drawing.Point(-1, 3);
            this.pnlPathStatusLabel.Name = "pnlPathStatusLabel";
            this.pnlPathStatusLabel.Size = new System.Drawing.Size(168, 32);
            this.pnlPathStatusLabel.TabIndex = 106;
            // 
            // lblPathStatus
            // 
            this.lblPathStatus.AutoSize = true;
            this.lblPathStatus.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPathStatus.Location = new System.Drawing.Point(18, 8);
            this.lblPathStatus.Name = "lblPathStatus";
            this.lblPathStatus.Size = new System.Drawing.Size(76, 17);
            this.lblPathStatus.TabIndex = 39;
            this.lblPathStatus.Text = "Path Status";
            // 
            // pnlDotVOSDownDeviations3
            // 
            this.pnlDotVOSDownDeviations3.BackColor = System.Drawing.Color.White;
            this.pnlDotVOSDownDeviations3.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOSDownDeviations3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOSDownDeviations3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOSDownDeviations3.Location = new System.Drawing.Point(284, 375);
            this.pnlDotVOSDownDeviations3.Name = "pnlDotVOSDownDeviations3";
            this.pnlDotVOSDownDeviations3.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOSDownDeviations3.TabIndex = 98;
            // 
            // pnlVOTLabel
            // 
            this.pnlVOTLabel.BackColor = System.Drawing.Color.Transparent;
            this.pnlVOTLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlVOTLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVOTLabel.Controls.Add(this.lblVOT);
            this.pnlVOTLabel.Location = new System.Drawing.Point(-1, 96);
            this.pnlVOTLabel.Name = "pnlVOTLabel";
            this.pnlVOTLabel.Size = new System.Drawing.Size(168, 32);
            this.pnlVOTLabel.TabIndex = 105;
            // 
            // lblVOT
            // 
            this.lblVOT.AutoSize = true;
            this.lblVOT.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVOT.Location = new System.Drawing.Point(18, 8);
            this.lblVOT.Name = "lblVOT";
            this.lblVOT.Size = new System.Drawing.Size(97, 17);
            this.lblVOT.TabIndex = 39;
            this.lblVOT.Text = "Velocity Outlier";
            // 
            // pnlGainHighLabel
            // 
            this.pnlGainHighLabel.BackColor = System.Drawing.Color.Transparent;
            this.pnlGainHighLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlGainHighLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGainHighLabel.Controls.Add(this.lblGainHigh);
            this.pnlGainHighLabel.Location = new System.Drawing.Point(-1, 65);
            this.pnlGainHighLabel.Name = "pnlGainHighLabel";
            this.pnlGainHighLabel.Size = new System.Drawing.Size(168, 32);
            this.pnlGainHighLabel.TabIndex = 104;
            // 
            // lblGainHigh
            // 
            this.lblGainHigh.AutoSize = true;
            this.lblGainHigh.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGainHigh.Location = new System.Drawing.Point(18, 8);
            this.lblGainHigh.Name = "lblGainHigh";
            this.lblGainHigh.Size = new System.Drawing.Size(64, 17);
            this.lblGainHigh.TabIndex = 39;
            this.lblGainHigh.Text = "Gain Split";
            // 
            // pnlVOSLabel
            // 
            this.pnlVOSLabel.BackColor = System.Drawing.Color.Transparent;
            this.pnlVOSLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlVOSLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVOSLabel.Controls.Add(this.lblVOS);
            this.pnlVOSLabel.Location = new System.Drawing.Point(-1, 34);
            this.pnlVOSLabel.Name = "pnlVOSLabel";
            this.pnlVOSLabel.Size = new System.Drawing.Size(168, 32);
            this.pnlVOSLabel.TabIndex = 103;
            // 
            // lblVOS
            // 
            this.lblVOS.AutoSize = true;
            this.lblVOS.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVOS.Location = new System.Drawing.Point(18, 8);
            this.lblVOS.Name = "lblVOS";
            this.lblVOS.Size = new System.Drawing.Size(32, 17);
            this.lblVOS.TabIndex = 38;
            this.lblVOS.Text = "VOS";
            // 
            // pnlP1
            // 
            this.pnlP1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pnlP1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlP1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlP1.Controls.Add(this.lblP1);
            this.pnlP1.Location = new System.Drawing.Point(166, 406);
            this.pnlP1.Name = "pnlP1";
            this.pnlP1.Size = new System.Drawing.Size(60, 32);
            this.pnlP1.TabIndex = 102;
            // 
            // lblP1
            // 
            this.lblP1.AutoSize = true;
            this.lblP1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblP1.ForeColor = System.Drawing.Color.White;
            this.lblP1.Location = new System.Drawing.Point(19, 4);
            this.lblP1.Name = "lblP1";
            this.lblP1.Size = new System.Drawing.Size(23, 18);
            this.lblP1.TabIndex = 0;
            this.lblP1.Text = "P1";
            // 
            // pnlDotVOSDownDeviations2
            // 
            this.pnlDotVOSDownDeviations2.BackColor = System.Drawing.Color.White;
            this.pnlDotVOSDownDeviations2.BackgroundImage = global::AlroLix.Properties.Resources.reddot;
            this.pnlDotVOSDownDeviations2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOSDownDeviations2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOSDownDeviations2.Location = new System.Drawing.Point(225, 375);
            this.pnlDotVOSDownDeviations2.Name = "pnlDotVOSDownDeviations2";
            this.pnlDotVOSDownDeviations2.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOSDownDeviations2.TabIndex = 96;
            // 
            // pnlDotVOSDownDeviations1
            // 
            this.pnlDotVOSDownDeviations1.BackColor = System.Drawing.Color.White;
            this.pnlDotVOSDownDeviations1.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOSDownDeviations1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOSDownDeviations1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOSDownDeviations1.Location = new System.Drawing.Point(166, 375);
            this.pnlDotVOSDownDeviations1.Name = "pnlDotVOSDownDeviations1";
            this.pnlDotVOSDownDeviations1.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOSDownDeviations1.TabIndex = 94;
            // 
            // pnlDotVOSUpDeviations1
            // 
            this.pnlDotVOSUpDeviations1.BackColor = System.Drawing.Color.White;
            this.pnlDotVOSUpDeviations1.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOSUpDeviations1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOSUpDeviations1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOSUpDeviations1.Location = new System.Drawing.Point(166, 344);
            this.pnlDotVOSUpDeviations1.Name = "pnlDotVOSUpDeviations1";
            this.pnlDotVOSUpDeviations1.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOSUpDeviations1.TabIndex = 86;
            // 
            // pnlDotVOSUpDeviations4
            // 
            this.pnlDotVOSUpDeviations4.BackColor = System.Drawing.Color.White;
            this.pnlDotVOSUpDeviations4.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOSUpDeviations4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOSUpDeviations4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOSUpDeviations4.Location = new System.Drawing.Point(343, 344);
            this.pnlDotVOSUpDeviations4.Name = "pnlDotVOSUpDeviations4";
            this.pnlDotVOSUpDeviations4.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOSUpDeviations4.TabIndex = 89;
            // 
            // pnlDotVOSDownDeviations4
            // 
            this.pnlDotVOSDownDeviations4.BackColor = System.Drawing.Color.White;
            this.pnlDotVOSDownDeviations4.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOSDownDeviations4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOSDownDeviations4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOSDownDeviations4.Location = new System.Drawing.Point(343, 375);
            this.pnlDotVOSDownDeviations4.Name = "pnlDotVOSDownDeviations4";
            this.pnlDotVOSDownDeviations4.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOSDownDeviations4.TabIndex = 97;
            // 
            // pnlDotVOSUpDeviations2
            // 
            this.pnlDotVOSUpDeviations2.BackColor = System.Drawing.Color.White;
            this.pnlDotVOSUpDeviations2.BackgroundImage = global::AlroLix.Properties.Resources.reddot;
            this.pnlDotVOSUpDeviations2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOSUpDeviations2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOSUpDeviations2.Location = new System.Drawing.Point(225, 344);
            this.pnlDotVOSUpDeviations2.Name = "pnlDotVOSUpDeviations2";
            this.pnlDotVOSUpDeviations2.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOSUpDeviations2.TabIndex = 88;
            // 
            // pnlDotVOSDownDeviations8
            // 
            this.pnlDotVOSDownDeviations8.BackColor = System.Drawing.Color.White;
            this.pnlDotVOSDownDeviations8.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOSDownDeviations8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOSDownDeviations8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOSDownDeviations8.Location = new System.Drawing.Point(579, 375);
            this.pnlDotVOSDownDeviations8.Name = "pnlDotVOSDownDeviations8";
            this.pnlDotVOSDownDeviations8.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOSDownDeviations8.TabIndex = 101;
            // 
            // pnlDotVOSDownDeviations6
            // 
            this.pnlDotVOSDownDeviations6.BackColor = System.Drawing.Color.White;
            this.pnlDotVOSDownDeviations6.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOSDownDeviations6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOSDownDeviations6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOSDownDeviations6.Location = new System.Drawing.Point(461, 375);
            this.pnlDotVOSDownDeviations6.Name = "pnlDotVOSDownDeviations6";
            this.pnlDotVOSDownDeviations6.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOSDownDeviations6.TabIndex = 100;
            // 
            // pnlDotVOSUpDeviations6
            // 
            this.pnlDotVOSUpDeviations6.BackColor = System.Drawing.Color.White;
            this.pnlDotVOSUpDeviations6.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOSUpDeviations6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOSUpDeviations6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOSUpDeviations6.Location = new System.Drawing.Point(461, 344);
            this.pnlDotVOSUpDeviations6.Name = "pnlDotVOSUpDeviations6";
            this.pnlDotVOSUpDeviations6.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOSUpDeviations6.TabIndex = 92;
            // 
            // pnlDotVOSUpDeviations8
            // 
            this.pnlDotVOSUpDeviations8.BackColor = System.Drawing.Color.White;
            this.pnlDotVOSUpDeviations8.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOSUpDeviations8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOSUpDeviations8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOSUpDeviations8.Location = new System.Drawing.Point(579, 344);
            this.pnlDotVOSUpDeviations8.Name = "pnlDotVOSUpDeviations8";
            this.pnlDotVOSUpDeviations8.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOSUpDeviations8.TabIndex = 93;
            // 
            // pnlDotVelocityDeviations1
            // 
            this.pnlDotVelocityDeviations1.BackColor = System.Drawing.Color.White;
            this.pnlDotVelocityDeviations1.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVelocityDeviations1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVelocityDeviations1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVelocityDeviations1.Location = new System.Drawing.Point(166, 313);
            this.pnlDotVelocityDeviations1.Name = "pnlDotVelocityDeviations1";
            this.pnlDotVelocityDeviations1.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVelocityDeviations1.TabIndex = 78;
            // 
            // pnlDotVelocityDeviations4
            // 
            this.pnlDotVelocityDeviations4.BackColor = System.Drawing.Color.White;
            this.pnlDotVelocityDeviations4.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVelocityDeviations4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVelocityDeviations4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVelocityDeviations4.Location = new System.Drawing.Point(343, 313);
            this.pnlDotVelocityDeviations4.Name = "pnlDotVelocityDeviations4";
            this.pnlDotVelocityDeviations4.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVelocityDeviations4.TabIndex = 81;
            // 
            // pnlDotVelocityDeviations2
            // 
            this.pnlDotVelocityDeviations2.BackColor = System.Drawing.Color.White;
            this.pnlDotVelocityDeviations2.BackgroundImage = global::AlroLix.Properties.Resources.reddot;
            this.pnlDotVelocityDeviations2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVelocityDeviations2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVelocityDeviations2.Location = new System.Drawing.Point(225, 313);
            this.pnlDotVelocityDeviations2.Name = "pnlDotVelocityDeviations2";
            this.pnlDotVelocityDeviations2.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVelocityDeviations2.TabIndex = 80;
            // 
            // pnlDotVelocityNotValid1
            // 
            this.pnlDotVelocityNotValid1.BackColor = System.Drawing.Color.White;
            this.pnlDotVelocityNotValid1.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVelocityNotValid1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVelocityNotValid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVelocityNotValid1.Location = new System.Drawing.Point(166, 282);
            this.pnlDotVelocityNotValid1.Name = "pnlDotVelocityNotValid1";
            this.pnlDotVelocityNotValid1.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVelocityNotValid1.TabIndex = 70;
            // 
            // pnlDotVelocityNotValid2
            // 
            this.pnlDotVelocityNotValid2.BackColor = System.Drawing.Color.White;
            this.pnlDotVelocityNotValid2.BackgroundImage = global::AlroLix.Properties.Resources.reddot;
            this.pnlDotVelocityNotValid2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVelocityNotValid2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVelocityNotValid2.Location = new System.Drawing.Point(225, 282);
            this.pnlDotVelocityNotValid2.Name = "pnlDotVelocityNotValid2";
            this.pnlDotVelocityNotValid2.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVelocityNotValid2.TabIndex = 72;
            // 
            // pnlDotVelocityDeviations6
            // 
            this.pnlDotVelocityDeviations6.BackColor = System.Drawing.Color.White;
            this.pnlDotVelocityDeviations6.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVelocityDeviations6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVelocityDeviations6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVelocityDeviations6.Location = new System.Drawing.Point(461, 313);
            this.pnlDotVelocityDeviations6.Name = "pnlDotVelocityDeviations6";
            this.pnlDotVelocityDeviations6.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVelocityDeviations6.TabIndex = 84;
            // 
            // pnlDotVelocityDeviations8
            // 
            this.pnlDotVelocityDeviations8.BackColor = System.Drawing.Color.White;
            this.pnlDotVelocityDeviations8.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVelocityDeviations8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVelocityDeviations8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVelocityDeviations8.Location = new System.Drawing.Point(579, 313);
            this.pnlDotVelocityDeviations8.Name = "pnlDotVelocityDeviations8";
            this.pnlDotVelocityDeviations8.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVelocityDeviations8.TabIndex = 85;
            // 
            // pnlDotVelocityNotValid6
            // 
            this.pnlDotVelocityNotValid6.BackColor = System.Drawing.Color.White;
            this.pnlDotVelocityNotValid6.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVelocityNotValid6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVelocityNotValid6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVelocityNotValid6.Location = new System.Drawing.Point(461, 282);
            this.pnlDotVelocityNotValid6.Name = "pnlDotVelocityNotValid6";
            this.pnlDotVelocityNotValid6.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVelocityNotValid6.TabIndex = 76;
            // 
            // pnlDotVelocityNotValid8
            // 
            this.pnlDotVelocityNotValid8.BackColor = System.Drawing.Color.White;
            this.pnlDotVelocityNotValid8.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVelocityNotValid8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVelocityNotValid8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVelocityNotValid8.Location = new System.Drawing.Point(579, 282);
            this.pnlDotVelocityNotValid8.Name = "pnlDotVelocityNotValid8";
            this.pnlDotVelocityNotValid8.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVelocityNotValid8.TabIndex = 77;
            // 
            // pnlDotVelocityNotValid4
            // 
            this.pnlDotVelocityNotValid4.BackColor = System.Drawing.Color.White;
            this.pnlDotVelocityNotValid4.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVelocityNotValid4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVelocityNotValid4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVelocityNotValid4.Location = new System.Drawing.Point(343, 282);
            this.pnlDotVelocityNotValid4.Name = "pnlDotVelocityNotValid4";
            this.pnlDotVelocityNotValid4.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVelocityNotValid4.TabIndex = 73;
            // 
            // pnlDotLowSNRDown1
            // 
            this.pnlDotLowSNRDown1.BackColor = System.Drawing.Color.White;
            this.pnlDotLowSNRDown1.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotLowSNRDown1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotLowSNRDown1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotLowSNRDown1.Location = new System.Drawing.Point(166, 220);
            this.pnlDotLowSNRDown1.Name = "pnlDotLowSNRDown1";
            this.pnlDotLowSNRDown1.Size = new System.Drawing.Size(60, 32);
            this.pnlDotLowSNRDown1.TabIndex = 54;
            // 
            // pnlDotLowSNRDown4
            // 
            this.pnlDotLowSNRDown4.BackColor = System.Drawing.Color.White;
            this.pnlDotLowSNRDown4.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotLowSNRDown4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotLowSNRDown4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotLowSNRDown4.Location = new System.Drawing.Point(343, 220);
            this.pnlDotLowSNRDown4.Name = "pnlDotLowSNRDown4";
            this.pnlDotLowSNRDown4.Size = new System.Drawing.Size(60, 32);
            this.pnlDotLowSNRDown4.TabIndex = 57;
            // 
            // pnlDotLowSNRDown2
            // 
            this.pnlDotLowSNRDown2.BackColor = System.Drawing.Color.White;
            this.pnlDotLowSNRDown2.BackgroundImage = global::AlroLix.Properties.Resources.reddot;
            this.pnlDotLowSNRDown2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotLowSNRDown2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotLowSNRDown2.Location = new System.Drawing.Point(225, 220);
            this.pnlDotLowSNRDown2.Name = "pnlDotLowSNRDown2";
            this.pnlDotLowSNRDown2.Size = new System.Drawing.Size(60, 32);
            this.pnlDotLowSNRDown2.TabIndex = 56;
            // 
            // pnlDotLowSNRDown6
            // 
            this.pnlDotLowSNRDown6.BackColor = System.Drawing.Color.White;
            this.pnlDotLowSNRDown6.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotLowSNRDown6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotLowSNRDown6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotLowSNRDown6.Location = new System.Drawing.Point(461, 220);
            this.pnlDotLowSNRDown6.Name = "pnlDotLowSNRDown6";
            this.pnlDotLowSNRDown6.Size = new System.Drawing.Size(60, 32);
            this.pnlDotLowSNRDown6.TabIndex = 60;
            // 
            // pnlDotLowSNRDown8
            // 
            this.pnlDotLowSNRDown8.BackColor = System.Drawing.Color.White;
            this.pnlDotLowSNRDown8.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotLowSNRDown8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotLowSNRDown8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotLowSNRDown8.Location = new System.Drawing.Point(579, 220);
            this.pnlDotLowSNRDown8.Name = "pnlDotLowSNRDown8";
            this.pnlDotLowSNRDown8.Size = new System.Drawing.Size(60, 32);
            this.pnlDotLowSNRDown8.TabIndex = 61;
            // 
            // pnlDotLowSNRUp1
            // 
            this.pnlDotLowSNRUp1.BackColor = System.Drawing.Color.White;
            this.pnlDotLowSNRUp1.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotLowSNRUp1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotLowSNRUp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotLowSNRUp1.Location = new System.Drawing.Point(166, 189);
            this.pnlDotLowSNRUp1.Name = "pnlDotLowSNRUp1";
            this.pnlDotLowSNRUp1.Size = new System.Drawing.Size(60, 32);
            this.pnlDotLowSNRUp1.TabIndex = 46;
            // 
            // pnlDotLowSNRUp4
            // 
            this.pnlDotLowSNRUp4.BackColor = System.Drawing.Color.White;
            this.pnlDotLowSNRUp4.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotLowSNRUp4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotLowSNRUp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotLowSNRUp4.Location = new System.Drawing.Point(343, 189);
            this.pnlDotLowSNRUp4.Name = "pnlDotLowSNRUp4";
            this.pnlDotLowSNRUp4.Size = new System.Drawing.Size(60, 32);
            this.pnlDotLowSNRUp4.TabIndex = 49;
            // 
            // pnlDotLowSNRUp2
            // 
            this.pnlDotLowSNRUp2.BackColor = System.Drawing.Color.White;
            this.pnlDotLowSNRUp2.BackgroundImage = global::AlroLix.Properties.Resources.reddot;
            this.pnlDotLowSNRUp2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotLowSNRUp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotLowSNRUp2.Location = new System.Drawing.Point(225, 189);
            this.pnlDotLowSNRUp2.Name = "pnlDotLowSNRUp2";
            this.pnlDotLowSNRUp2.Size = new System.Drawing.Size(60, 32);
            this.pnlDotLowSNRUp2.TabIndex = 48;
            // 
            // pnlDotNoSignal1
            // 
            this.pnlDotNoSignal1.BackColor = System.Drawing.Color.White;
            this.pnlDotNoSignal1.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotNoSignal1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotNoSignal1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotNoSignal1.Location = new System.Drawing.Point(166, 158);
            this.pnlDotNoSignal1.Name = "pnlDotNoSignal1";
            this.pnlDotNoSignal1.Size = new System.Drawing.Size(60, 32);
            this.pnlDotNoSignal1.TabIndex = 38;
            // 
            // pnlDotNoSignal2
            // 
            this.pnlDotNoSignal2.BackColor = System.Drawing.Color.White;
            this.pnlDotNoSignal2.BackgroundImage = global::AlroLix.Properties.Resources.reddot;
            this.pnlDotNoSignal2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotNoSignal2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotNoSignal2.Location = new System.Drawing.Point(225, 158);
            this.pnlDotNoSignal2.Name = "pnlDotNoSignal2";
            this.pnlDotNoSignal2.Size = new System.Drawing.Size(60, 32);
            this.pnlDotNoSignal2.TabIndex = 40;
            // 
            // pnlDotLowSNRUp6
            // 
            this.pnlDotLowSNRUp6.BackColor = System.Drawing.Color.White;
            this.pnlDotLowSNRUp6.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotLowSNRUp6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotLowSNRUp6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotLowSNRUp6.Location = new System.Drawing.Point(461, 189);
            this.pnlDotLowSNRUp6.Name = "pnlDotLowSNRUp6";
            this.pnlDotLowSNRUp6.Size = new System.Drawing.Size(60, 32);
            this.pnlDotLowSNRUp6.TabIndex = 52;
            // 
            // pnlDotLowSNRUp8
            // 
            this.pnlDotLowSNRUp8.BackColor = System.Drawing.Color.White;
            this.pnlDotLowSNRUp8.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotLowSNRUp8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotLowSNRUp8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotLowSNRUp8.Location = new System.Drawing.Point(579, 189);
            this.pnlDotLowSNRUp8.Name = "pnlDotLowSNRUp8";
            this.pnlDotLowSNRUp8.Size = new System.Drawing.Size(60, 32);
            this.pnlDotLowSNRUp8.TabIndex = 53;
            // 
            // pnlDotNoSignal6
            // 
            this.pnlDotNoSignal6.BackColor = System.Drawing.Color.White;
            this.pnlDotNoSignal6.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotNoSignal6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotNoSignal6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotNoSignal6.Location = new System.Drawing.Point(461, 158);
            this.pnlDotNoSignal6.Name = "pnlDotNoSignal6";
            this.pnlDotNoSignal6.Size = new System.Drawing.Size(60, 32);
            this.pnlDotNoSignal6.TabIndex = 44;
            // 
            // pnlDotGainSplit2
            // 
            this.pnlDotGainSplit2.BackColor = System.Drawing.Color.White;
            this.pnlDotGainSplit2.BackgroundImage = global::AlroLix.Properties.Resources.reddot;
            this.pnlDotGainSplit2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotGainSplit2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotGainSplit2.Location = new System.Drawing.Point(225, 127);
            this.pnlDotGainSplit2.Name = "pnlDotGainSplit2";
            this.pnlDotGainSplit2.Size = new System.Drawing.Size(60, 32);
            this.pnlDotGainSplit2.TabIndex = 32;
            // 
            // pnlDotNoSignal8
            // 
            this.pnlDotNoSignal8.BackColor = System.Drawing.Color.White;
            this.pnlDotNoSignal8.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotNoSignal8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotNoSignal8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotNoSignal8.Location = new System.Drawing.Point(579, 158);
            this.pnlDotNoSignal8.Name = "pnlDotNoSignal8";
            this.pnlDotNoSignal8.Size = new System.Drawing.Size(60, 32);
            this.pnlDotNoSignal8.TabIndex = 45;
            // 
            // pnlDotNoSignal4
            // 
            this.pnlDotNoSignal4.BackColor = System.Drawing.Color.White;
            this.pnlDotNoSignal4.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotNoSignal4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotNoSignal4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotNoSignal4.Location = new System.Drawing.Point(343, 158);
            this.pnlDotNoSignal4.Name = "pnlDotNoSignal4";
            this.pnlDotNoSignal4.Size = new System.Drawing.Size(60, 32);
            this.pnlDotNoSignal4.TabIndex = 41;
            // 
            // pnlDotPathStatus2
            // 
            this.pnlDotPathStatus2.BackColor = System.Drawing.Color.White;
            this.pnlDotPathStatus2.BackgroundImage = global::AlroLix.Properties.Resources.reddot;
            this.pnlDotPathStatus2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotPathStatus2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotPathStatus2.Location = new System.Drawing.Point(225, 3);
            this.pnlDotPathStatus2.Name = "pnlDotPathStatus2";
            this.pnlDotPathStatus2.Size = new System.Drawing.Size(60, 32);
            this.pnlDotPathStatus2.TabIndex = 24;
            // 
            // pnlDotGainSplit4
            // 
            this.pnlDotGainSplit4.BackColor = System.Drawing.Color.White;
            this.pnlDotGainSplit4.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotGainSplit4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotGainSplit4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotGainSplit4.Location = new System.Drawing.Point(343, 127);
            this.pnlDotGainSplit4.Name = "pnlDotGainSplit4";
            this.pnlDotGainSplit4.Size = new System.Drawing.Size(60, 32);
            this.pnlDotGainSplit4.TabIndex = 33;
            // 
            // pnlDotGainSplit1
            // 
            this.pnlDotGainSplit1.BackColor = System.Drawing.Color.White;
            this.pnlDotGainSplit1.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotGainSplit1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotGainSplit1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotGainSplit1.Location = new System.Drawing.Point(166, 127);
            this.pnlDotGainSplit1.Name = "pnlDotGainSplit1";
            this.pnlDotGainSplit1.Size = new System.Drawing.Size(60, 32);
            this.pnlDotGainSplit1.TabIndex = 30;
            // 
            // pnlDotGainSplit8
            // 
            this.pnlDotGainSplit8.BackColor = System.Drawing.Color.White;
            this.pnlDotGainSplit8.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotGainSplit8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotGainSplit8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotGainSplit8.Location = new System.Drawing.Point(579, 127);
            this.pnlDotGainSplit8.Name = "pnlDotGainSplit8";
            this.pnlDotGainSplit8.Size = new System.Drawing.Size(60, 32);
            this.pnlDotGainSplit8.TabIndex = 37;
            // 
            // pnlDotPathStatus1
            // 
            this.pnlDotPathStatus1.BackColor = System.Drawing.Color.White;
            this.pnlDotPathStatus1.BackgroundImage = global::AlroLix.Properties.Resources.greendot;
            this.pnlDotPathStatus1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotPathStatus1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotPathStatus1.Location = new System.Drawing.Point(166, 3);
            this.pnlDotPathStatus1.Name = "pnlDotPathStatus1";
            this.pnlDotPathStatus1.Size = new System.Drawing.Size(60, 32);
            this.pnlDotPathStatus1.TabIndex = 22;
            // 
            // pnlDotGainSplit6
            // 
            this.pnlDotGainSplit6.BackColor = System.Drawing.Color.White;
            this.pnlDotGainSplit6.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotGainSplit6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotGainSplit6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotGainSplit6.Location = new System.Drawing.Point(461, 127);
            this.pnlDotGainSplit6.Name = "pnlDotGainSplit6";
            this.pnlDotGainSplit6.Size = new System.Drawing.Size(60, 32);
            this.pnlDotGainSplit6.TabIndex = 36;
            // 
            // pnlDotVOT8
            // 
            this.pnlDotVOT8.BackColor = System.Drawing.Color.White;
            this.pnlDotVOT8.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOT8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOT8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOT8.Location = new System.Drawing.Point(579, 96);
            this.pnlDotVOT8.Name = "pnlDotVOT8";
            this.pnlDotVOT8.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOT8.TabIndex = 21;
            // 
            // pnlDotPathStatus6
            // 
            this.pnlDotPathStatus6.BackColor = System.Drawing.Color.White;
            this.pnlDotPathStatus6.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotPathStatus6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotPathStatus6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotPathStatus6.Location = new System.Drawing.Point(461, 3);
            this.pnlDotPathStatus6.Name = "pnlDotPathStatus6";
            this.pnlDotPathStatus6.Size = new System.Drawing.Size(60, 32);
            this.pnlDotPathStatus6.TabIndex = 28;
            // 
            // pnlDotGainHigh8
            // 
            this.pnlDotGainHigh8.BackColor = System.Drawing.Color.White;
            this.pnlDotGainHigh8.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotGainHigh8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotGainHigh8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotGainHigh8.Location = new System.Drawing.Point(579, 65);
            this.pnlDotGainHigh8.Name = "pnlDotGainHigh8";
            this.pnlDotGainHigh8.Size = new System.Drawing.Size(60, 32);
            this.pnlDotGainHigh8.TabIndex = 13;
            // 
            // pnlDotPathStatus8
            // 
            this.pnlDotPathStatus8.BackColor = System.Drawing.Color.White;
            this.pnlDotPathStatus8.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotPathStatus8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotPathStatus8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotPathStatus8.Location = new System.Drawing.Point(579, 3);
            this.pnlDotPathStatus8.Name = "pnlDotPathStatus8";
            this.pnlDotPathStatus8.Size = new System.Drawing.Size(60, 32);
            this.pnlDotPathStatus8.TabIndex = 29;
            // 
            // pnlDotPathStatus4
            // 
            this.pnlDotPathStatus4.BackColor = System.Drawing.Color.White;
            this.pnlDotPathStatus4.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotPathStatus4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotPathStatus4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotPathStatus4.Location = new System.Drawing.Point(343, 3);
            this.pnlDotPathStatus4.Name = "pnlDotPathStatus4";
            this.pnlDotPathStatus4.Size = new System.Drawing.Size(60, 32);
            this.pnlDotPathStatus4.TabIndex = 25;
            // 
            // pnlDotVOT6
            // 
            this.pnlDotVOT6.BackColor = System.Drawing.Color.White;
            this.pnlDotVOT6.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOT6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOT6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOT6.Location = new System.Drawing.Point(461, 96);
            this.pnlDotVOT6.Name = "pnlDotVOT6";
            this.pnlDotVOT6.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOT6.TabIndex = 20;
            // 
            // pnlDotGainHigh6
            // 
            this.pnlDotGainHigh6.BackColor = System.Drawing.Color.White;
            this.pnlDotGainHigh6.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotGainHigh6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotGainHigh6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotGainHigh6.Location = new System.Drawing.Point(461, 65);
            this.pnlDotGainHigh6.Name = "pnlDotGainHigh6";
            this.pnlDotGainHigh6.Size = new System.Drawing.Size(60, 32);
            this.pnlDotGainHigh6.TabIndex = 12;
            // 
            // pnlDotVOT4
            // 
            this.pnlDotVOT4.BackColor = System.Drawing.Color.White;
            this.pnlDotVOT4.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOT4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOT4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOT4.Location = new System.Drawing.Point(343, 96);
            this.pnlDotVOT4.Name = "pnlDotVOT4";
            this.pnlDotVOT4.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOT4.TabIndex = 17;
            // 
            // pnlDotGainHigh4
            // 
            this.pnlDotGainHigh4.BackColor = System.Drawing.Color.White;
            this.pnlDotGainHigh4.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotGainHigh4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotGainHigh4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotGainHigh4.Location = new System.Drawing.Point(343, 65);
            this.pnlDotGainHigh4.Name = "pnlDotGainHigh4";
            this.pnlDotGainHigh4.Size = new System.Drawing.Size(60, 32);
            this.pnlDotGainHigh4.TabIndex = 9;
            // 
            // pnlDotVOT2
            // 
            this.pnlDotVOT2.BackColor = System.Drawing.Color.White;
            this.pnlDotVOT2.BackgroundImage = global::AlroLix.Properties.Resources.reddot;
            this.pnlDotVOT2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOT2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOT2.Location = new System.Drawing.Point(225, 96);
            this.pnlDotVOT2.Name = "pnlDotVOT2";
            this.pnlDotVOT2.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOT2.TabIndex = 16;
            // 
            // pnlDotGainHigh2
            // 
            this.pnlDotGainHigh2.BackColor = System.Drawing.Color.White;
            this.pnlDotGainHigh2.BackgroundImage = global::AlroLix.Properties.Resources.reddot;
            this.pnlDotGainHigh2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotGainHigh2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotGainHigh2.Location = new System.Drawing.Point(225, 65);
            this.pnlDotGainHigh2.Name = "pnlDotGainHigh2";
            this.pnlDotGainHigh2.Size = new System.Drawing.Size(60, 32);
            this.pnlDotGainHigh2.TabIndex = 8;
            // 
            // pnlDotVOT1
            // 
            this.pnlDotVOT1.BackColor = System.Drawing.Color.White;
            this.pnlDotVOT1.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOT1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOT1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOT1.Location = new System.Drawing.Point(166, 96);
            this.pnlDotVOT1.Name = "pnlDotVOT1";
            this.pnlDotVOT1.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOT1.TabIndex = 14;
            // 
            // pnlDotGainHigh1
            // 
            this.pnlDotGainHigh1.BackColor = System.Drawing.Color.White;
            this.pnlDotGainHigh1.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotGainHigh1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotGainHigh1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotGainHigh1.Location = new System.Drawing.Point(166, 65);
            this.pnlDotGainHigh1.Name = "pnlDotGainHigh1";
            this.pnlDotGainHigh1.Size = new System.Drawing.Size(60, 32);
            this.pnlDotGainHigh1.TabIndex = 6;
            // 
            // pnlDotVOS3
            // 
            this.pnlDotVOS3.BackColor = System.Drawing.Color.White;
            this.pnlDotVOS3.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOS3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOS3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOS3.Location = new System.Drawing.Point(284, 34);
            this.pnlDotVOS3.Name = "pnlDotVOS3";
            this.pnlDotVOS3.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOS3.TabIndex = 2;
            this.pnlDotVOS3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // pnlDotVOS8
            // 
            this.pnlDotVOS8.BackColor = System.Drawing.Color.White;
            this.pnlDotVOS8.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOS8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOS8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOS8.Location = new System.Drawing.Point(579, 34);
            this.pnlDotVOS8.Name = "pnlDotVOS8";
            this.pnlDotVOS8.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOS8.TabIndex = 5;
            this.pnlDotVOS8.Paint += new System.Windows.Forms.PaintEventHandler(this.panel7_Paint);
            // 
            // pnlDotVOS7
            // 
            this.pnlDotVOS7.BackColor = System.Drawing.Color.White;
            this.pnlDotVOS7.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOS7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOS7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOS7.Location = new System.Drawing.Point(520, 34);
            this.pnlDotVOS7.Name = "pnlDotVOS7";
            this.pnlDotVOS7.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOS7.TabIndex = 1;
            this.pnlDotVOS7.Paint += new System.Windows.Forms.PaintEventHandler(this.panel6_Paint);
            // 
            // pnlDotVOS6
            // 
            this.pnlDotVOS6.BackColor = System.Drawing.Color.White;
            this.pnlDotVOS6.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOS6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOS6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOS6.Location = new System.Drawing.Point(461, 34);
            this.pnlDotVOS6.Name = "pnlDotVOS6";
            this.pnlDotVOS6.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOS6.TabIndex = 4;
            this.pnlDotVOS6.Paint += new System.Windows.Forms.PaintEventHandler(this.panel5_Paint);
            // 
            // pnlDotVOS5
            // 
            this.pnlDotVOS5.BackColor = System.Drawing.Color.White;
            this.pnlDotVOS5.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOS5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOS5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOS5.Location = new System.Drawing.Point(402, 34);
            this.pnlDotVOS5.Name = "pnlDotVOS5";
            this.pnlDotVOS5.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOS5.TabIndex = 3;
            this.pnlDotVOS5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // pnlDotVOS4
            // 
            this.pnlDotVOS4.BackColor = System.Drawing.Color.White;
            this.pnlDotVOS4.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOS4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOS4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOS4.Location = new System.Drawing.Point(343, 34);
            this.pnlDotVOS4.Name = "pnlDotVOS4";
            this.pnlDotVOS4.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOS4.TabIndex = 2;
            this.pnlDotVOS4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // pnlDotVOS2
            // 
            this.pnlDotVOS2.BackColor = System.Drawing.Color.White;
            this.pnlDotVOS2.BackgroundImage = global::AlroLix.Properties.Resources.reddot;
            this.pnlDotVOS2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOS2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOS2.Location = new System.Drawing.Point(225, 34);
            this.pnlDotVOS2.Name = "pnlDotVOS2";
            this.pnlDotVOS2.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOS2.TabIndex = 1;
            this.pnlDotVOS2.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDotVOS2_Paint);
            // 
            // pnlDotVOS1
            // 
            this.pnlDotVOS1.BackColor = System.Drawing.Color.White;
            this.pnlDotVOS1.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOS1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOS1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOS1.Location = new System.Drawing.Point(166, 34);
            this.pnlDotVOS1.Name = "pnlDotVOS1";
            this.pnlDotVOS1.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOS1.TabIndex = 0;
            this.pnlDotVOS1.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDotVOS1_Paint);
            // 
            // pnlWaveformFailureLabel
            // 
            this.pnlWaveformFailureLabel.BackColor = System.Drawing.Color.Transparent;
            this.pnlWaveformFailureLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlWaveformFailureLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWaveformFailureLabel.Controls.Add(this.lblWaveformFailure);
            this.pnlWaveformFailureLabel.Location = new System.Drawing.Point(78, 697);
            this.pnlWaveformFailureLabel.Name = "pnlWaveformFailureLabel";
            this.pnlWaveformFailureLabel.Size = new System.Drawing.Size(168, 32);
            this.pnlWaveformFailureLabel.TabIndex = 111;
            this.pnlWaveformFailureLabel.Visible = false;
            // 
            // lblWaveformFailure
            // 
            this.lblWaveformFailure.AutoSize = true;
            this.lblWaveformFailure.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaveformFailure.Location = new System.Drawing.Point(18, 8);
            this.lblWaveformFailure.Name = "lblWaveformFailure";
        }
    }
}
