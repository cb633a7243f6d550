// InitializeComponent of the Events and Database screen: the side menu, title/menu bars, status row and bottom bar as on
// ConfigurationAudit and ChartsAndGraphs; the event list, day calendar, search and export controls.
using System.Drawing;
using System.Windows.Forms;

namespace AlroLix
{
    public partial class EventsandDatabase
    {
        /// <summary>
        /// Creates, places and wires the form's controls: eleven date/event rows with a scrollbar,
        /// a 42-button month calendar sharing CalendarButton_Click, search and export, and the
        /// timers behind the side menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lblTalvalor = new System.Windows.Forms.Label();
            this.lblCBM = new System.Windows.Forms.Label();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.HomeButton = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menu1ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sERVICESToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lANGUAGEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hELPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlVOS = new System.Windows.Forms.Panel();
            this.txtVOS = new System.Windows.Forms.Label();
            this.lblVOSUnits = new System.Windows.Forms.Label();
            this.lblVOS = new System.Windows.Forms.Label();
            this.pnlPressure = new System.Windows.Forms.Panel();
            this.txtPressure = new System.Windows.Forms.Label();
            this.lblPressureUnits = new System.Windows.Forms.Label();
            this.lblPressure = new System.Windows.Forms.Label();
            this.pnlTemperature = new System.Windows.Forms.Panel();
            this.txtTemperature = new System.Windows.Forms.Label();
            this.lblTemperatureUnits = new System.Windows.Forms.Label();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.pnlFlow = new System.Windows.Forms.Panel();
            this.txtFlow = new System.Windows.Forms.Label();
            this.lblFlowUnits = new System.Windows.Forms.Label();
            this.lblFlow = new System.Windows.Forms.Label();
            this.pnlEvent1 = new System.Windows.Forms.Panel();
            this.pnlEvent11 = new System.Windows.Forms.Panel();
            this.pnlEvent10 = new System.Windows.Forms.Panel();
            this.pnlEvent9 = new System.Windows.Forms.Panel();
            this.pnlEvent8 = new System.Windows.Forms.Panel();
            this.pnlEvent7 = new System.Windows.Forms.Panel();
            this.pnlEvent6 = new System.Windows.Forms.Panel();
            this.pnlEvent5 = new System.Windows.Forms.Panel();
            this.pnlEvent4 = new System.Windows.Forms.Panel();
            this.pnlEvent3 = new System.Windows.Forms.Panel();
            this.pnlEvent2 = new System.Windows.Forms.Panel();
            this.pnlDate11 = new System.Windows.Forms.Panel();
            this.pnlDate10 = new System.Windows.Forms.Panel();
            this.pnlDate8 = new System.Windows.Forms.Panel();
            this.pnlDate9 = new System.Windows.Forms.Panel();
            this.pnlDate7 = new System.Windows.Forms.Panel();
            this.pnlDate6 = new System.Windows.Forms.Panel();
            this.pnlDate5 = new System.Windows.Forms.Panel();
            this.pnlDate4 = new System.Windows.Forms.Panel();
            this.pnlDate3 = new System.Windows.Forms.Panel();
            this.pnlDate2 = new System.Windows.Forms.Panel();
            this.pnlDate1 = new System.Windows.Forms.Panel();
            this.lblEventDate = new System.Windows.Forms.Label();
            this.lblEvent = new System.Windows.Forms.Label();
            this.lblDate1 = new System.Windows.Forms.Label();
            this.lblEvent1 = new System.Windows.Forms.Label();
            this.lblDate11 = new System.Windows.Forms.Label();
            this.lblDate10 = new System.Windows.Forms.Label();
            this.lblDate8 = new System.Windows.Forms.Label();
            this.lblDate9 = new System.Windows.Forms.Label();
            this.lblDate7 = new System.Windows.Forms.Label();
            this.lblDate6 = new System.Windows.Forms.Label();
            this.lblDate5 = new System.Windows.Forms.Label();
            this.lblDate4 = new System.Windows.Forms.Label();
            this.lblDate3 = new System.Windows.Forms.Label();
            this.lblDate2 = new System.Windows.Forms.Label();
            this.lblEvent11 = new System.Windows.Forms.Label();
            this.lblEvent10 = new System.Windows.Forms.Label();
            this.lblEvent9 = new System.Windows.Forms.Label();
            this.lblEvent8 = new System.Windows.Forms.Label();
            this.lblEvent7 = new System.Windows.Forms.Label();
            this.lblEvent6 = new System.Windows.Forms.Label();
            this.lblEvent5 = new System.Windows.Forms.Label();
            this.lblEvent4 = new System.Windows.Forms.Label();
            this.lblEvent3 = new System.Windows.Forms.Label();
            this.lblEvent2 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearchX = new System.Windows.Forms.Button();
            this.btnMagnify = new System.Windows.Forms.Button();
            this.panel34 = new System.Windows.Forms.Panel();
            this.lblDate = new System.Windows.Forms.Label();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.btnCalendar2 = new System.Windows.Forms.Button();
            this.btnCalendar3 = new System.Windows.Forms.Button();
            this.btnCalendar7 = new System.Windows.Forms.Button();
            this.btnCalendar6 = new System.Windows.Forms.Button();
            this.btnCalendar5 = new System.Windows.Forms.Button();
            this.btnCalendar4 = new System.Windows.Forms.Button();
            this.btnCalendar1 = new System.Windows.Forms.Button();
            this.btnCalendar8 = new System.Windows.Forms.Button();
            this.btnCalendar9 = new System.Windows.Forms.Button();
            this.btnCalendar10 = new System.Windows.Forms.Button();
            this.btnCalendar14 = new System.Windows.Forms.Button();
            this.btnCalendar13 = new System.Windows.Forms.Button();
            this.btnCalendar12 = new System.Windows.Forms.Button();
            this.btnCalendar11 = new System.Windows.Forms.Button();
            this.btnCalendar22 = new System.Windows.Forms.Button();
            this.btnCalendar23 = new System.Windows.Forms.Button();
            this.btnCalendar24 = new System.Windows.Forms.Button();
            this.btnCalendar28 = new System.Windows.Forms.Button();
            this.btnCalendar27 = new System.Windows.Forms.Button();
            this.btnCalendar26 = new System.Windows.Forms.Button();
            this.btnCalendar25 = new System.Windows.Forms.Button();
            this.btnCalendar15 = new System.Windows.Forms.Button();
            this.btnCalendar16 = new System.Windows.Forms.Button();
            this.btnCalendar17 = new System.Windows.Forms.Button();
            this.btnCalendar21 = new System.Windows.Forms.Button();
            this.btnCalendar20 = new System.Windows.Forms.Button();
            this.btnCalendar19 = new System.Windows.Forms.Button();
            this.btnCalendar18 = new System.Windows.Forms.Button();
            this.btnCalendar36 = new System.Windows.Forms.Button();
            this.btnCalendar37 = new System.Windows.Forms.Button();
            this.btnCalendar38 = new System.Windows.Forms.Button();
            this.btnCalendar42 = new System.Windows.Forms.Button();
            this.btnCalendar41 = new System.Windows.Forms.Button();
            this.btnCalendar40 = new System.Windows.Forms.Button();
            this.btnCalendar39 = new System.Windows.Forms.Button();
            this.btnCalendar29 = new System.Windows.Forms.Button();
            this.btnCalendar30 = new System.Windows.Forms.Button();
            this.btnCalendar31 = new System.Windows.Forms.Button();
            this.btnCalendar35 = new System.Windows.Forms.Button();
            this.btnCalendar34 = new System.Windows.Forms.Button();
            this.btnCalendar33 = new System.Windows.Forms.Button();
            this.btnCalendar32 = new System.Windows.Forms.Button();
            this.lblSunday = new System.Windows.Forms.Label();
            this.lblSaturday = new System.Windows.Forms.Label();
            this.lblFriday = new System.Windows.Forms.Label();
            this.lblThursday = new System.Windows.Forms.Label();
            this.lblWednesday = new System.Windows.Forms.Label();
            this.lblTuesday = new System.Windows.Forms.Label();
            this.lblMonday = new System.Windows.Forms.Label();
            this.comboYear = new System.Windows.Forms.ComboBox();
            this.comboMonth = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.sliderpanel = new System.Windows.Forms.Panel();
            this.sliderpaneltop = new System.Windows.Forms.Panel();
            this.btnRightArrow = new System.Windows.Forms.Button();
            this.btnLeftArrow = new System.Windows.Forms.Button();
            this.buttonpanel = new System.Windows.Forms.Panel();
            this.btnVelocityProfile = new System.Windows.Forms.Button();
            this.btnReference = new System.Windows.Forms.Button();
            this.btnDiagnostics2 = new System.Windows.Forms.Button();
            this.btnConfigurationWizard = new System.Windows.Forms.Button();
            this.btnDeviceUtilities = new System.Windows.Forms.Button();
            this.btnConfigurationAudit = new System.Windows.Forms.Button();
            this.btnAGA10 = new System.Windows.Forms.Button();
            this.btnWaveform = new System.Windows.Forms.Button();
            this.btnTrending = new System.Windows.Forms.Button();
            this.btnReports = new System.Windows.Forms.Button();
            this.btnEventsandDatabase = new System.Windows.Forms.Button();
            this.btnChartsandGraphs = new System.Windows.Forms.Button();
            this.btnHealthOverview = new System.Windows.Forms.Button();
            this.CollapseDelayTimer = new System.Windows.Forms.Timer(this.components);
            this.CollapseTimer = new System.Windows.Forms.Timer(this.components);
            this.ExpandTimer = new System.Windows.Forms.Timer(this.components);
            this.OtherDisplaysWaitTimer = new System.Windows.Forms.Timer(this.components);
            this.ClockTimer = new System.Windows.Forms.Timer(this.components);
            this.btnGo = new System.Windows.Forms.Button();
            this.vScrollBar3 = new System.Windows.Forms.VScrollBar();
            this.lblMeterStatus = new System.Windows.Forms.Label();
            this.lblSystemLinkTests = new System.Windows.Forms.Label();
            this.SystemLinkStatusLabel = new System.Windows.Forms.Label();
            this.pbLinkMaintenance = new System.Windows.Forms.PictureBox();
            this.pbLinkFail = new System.Windows.Forms.PictureBox();
            this.pbLinkNormal = new System.Windows.Forms.PictureBox();
            this.lblSN = new System.Windows.Forms.Label();
            this.MeterName = new System.Windows.Forms.Label();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.pbMaintenance = new System.Windows.Forms.PictureBox();
            this.pbFail = new System.Windows.Forms.PictureBox();
            this.pbNormal = new System.Windows.Forms.PictureBox();
            this.lblNoConnection = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblEventDateShown = new System.Windows.Forms.Label();
            this.btnAll = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.btnToggleMeter2 = new System.Windows.Forms.Button();
            this.btnToggleMeter1 = new System.Windows.Forms.Button();
            this.pnlCurrentMeter = new System.Windows.Forms.Panel();
            this.lblCurrentMeter = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.SuspendLayout();
            this.pnlTitle.BackColor = Color.Transparent;
            this.pnlTitle.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlTitle.Controls.Add(this.lblTalvalor);
            this.pnlTitle.Controls.Add(this.lblCBM);
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(1280, 44);
            this.pnlTitle.TabIndex = 6;
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            // 
            // lblTalvalor
            // 
            this.lblTalvalor.AutoSize = true;
            this.lblTalvalor.BackColor = Color.Transparent;
            this.lblTalvalor.Font = new System.Drawing.Font("Calibri", 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTalvalor.ForeColor = Color.Black;
            this.lblTalvalor.Location = new System.Drawing.Point(24, 14);
            this.lblTalvalor.Name = "lblTalvalor";
            this.lblTalvalor.Size = new System.Drawing.Size(95, 23);
            this.lblTalvalor.TabIndex = 4;
            this.lblTalvalor.Text = "TALVALOR";
            // 
            // lblCBM
            // 
            this.lblCBM.AutoSize = true;
            this.lblCBM.BackColor = Color.Transparent;
            this.lblCBM.Font = new System.Drawing.Font("Calibri", 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblCBM.ForeColor = Color.Red;
            this.lblCBM.Location = new System.Drawing.Point(116, 14);
            this.lblCBM.Name = "lblCBM";
            this.lblCBM.Size = new System.Drawing.Size(147, 23);
            this.lblCBM.TabIndex = 3;
            // 
            // pnlMenu
            // 
            this.pnlMenu.SuspendLayout();
            this.pnlMenu.BackColor = Color.Transparent;
            this.pnlMenu.BackgroundImage = AlroLix.Properties.Resources.MenuBarBackground;
            this.pnlMenu.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlMenu.Controls.Add(this.btnToggleMeter2);
            this.pnlMenu.Controls.Add(this.btnToggleMeter1);
            this.pnlMenu.Controls.Add(this.HomeButton);
            this.pnlMenu.Controls.Add(this.menuStrip1);
            this.pnlMenu.ForeColor = SystemColors.GrayText;
            this.pnlMenu.Location = new System.Drawing.Point(0, 44);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(1280, 44);
            this.pnlMenu.TabIndex = 7;
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            // 
            // HomeButton
            // 
            this.HomeButton.BackgroundImage = AlroLix.Properties.Resources.HomeButton;
            this.HomeButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.HomeButton.FlatAppearance.BorderSize = 0;
            this.HomeButton.FlatStyle = FlatStyle.Flat;
            this.HomeButton.Location = new System.Drawing.Point(28, 9);
            this.HomeButton.Margin = new System.Windows.Forms.Padding(0);
            this.HomeButton.Name = "HomeButton";
            this.HomeButton.Size = new System.Drawing.Size(27, 25);
            this.HomeButton.TabIndex = 3;
            this.HomeButton.UseVisualStyleBackColor = false;
            this.HomeButton.Click += new System.EventHandler(HomeButton_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.SuspendLayout();
            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.BackgroundImageLayout = ImageLayout.None;
            this.menuStrip1.Dock = DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {this.menu1ToolStripMenuItem1, this.sERVICESToolStripMenuItem, this.lANGUAGEToolStripMenuItem, this.hELPToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(78, 12);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(462, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            // 
            // menu1ToolStripMenuItem1
            // 
            this.menu1ToolStripMenuItem1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.menu1ToolStripMenuItem1.Font = new System.Drawing.Font("Calibri", 9f);
            this.menu1ToolStripMenuItem1.ForeColor = Color.White;
            this.menu1ToolStripMenuItem1.Margin = new System.Windows.Forms.Padding(0, 0, 50, 0);
            this.menu1ToolStripMenuItem1.Name = "menu1ToolStripMenuItem1";
            this.menu1ToolStripMenuItem1.Size = new System.Drawing.Size(117, 20);
            this.menu1ToolStripMenuItem1.Text = "COMMUNICATIONS";
            // 
            // sERVICESToolStripMenuItem
            // 
            this.sERVICESToolStripMenuItem.Font = new System.Drawing.Font("Calibri", 9f);
            this.sERVICESToolStripMenuItem.ForeColor = Color.White;
            this.sERVICESToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 0, 50, 0);
            this.sERVICESToolStripMenuItem.Name = "sERVICESToolStripMenuItem";
            this.sERVICESToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.sERVICESToolStripMenuItem.Text = "SERVICES";
            // 
            // lANGUAGEToolStripMenuItem
            // 
            this.lANGUAGEToolStripMenuItem.Font = new System.Drawing.Font("Calibri", 9f);
            this.lANGUAGEToolStripMenuItem.ForeColor = Color.White;
            this.lANGUAGEToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 0, 50, 0);
            this.lANGUAGEToolStripMenuItem.Name = "lANGUAGEToolStripMenuItem";
            this.lANGUAGEToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
            this.lANGUAGEToolStripMenuItem.Text = "LANGUAGE";
            // 
            // hELPToolStripMenuItem
            // 
            this.hELPToolStripMenuItem.BackColor = Color.Transparent;
            this.hELPToolStripMenuItem.Font = new System.Drawing.Font("Calibri", 9f);
            this.hELPToolStripMenuItem.ForeColor = Color.White;
            this.hELPToolStripMenuItem.ImageTransparentColor = Color.White;
            this.hELPToolStripMenuItem.Name = "hELPToolStripMenuItem";
            this.hELPToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.hELPToolStripMenuItem.Text = "HELP";
            // 
            // pnlVOS
            // 
            this.pnlVOS.SuspendLayout();
            this.pnlVOS.BackColor = System.Drawing.Color.FromArgb(55, 70, 120);
            this.pnlVOS.Controls.Add(this.txtVOS);
            this.pnlVOS.Controls.Add(this.lblVOSUnits);
            this.pnlVOS.Controls.Add(this.lblVOS);
            this.pnlVOS.Location = new System.Drawing.Point(796, 953);
            this.pnlVOS.Name = "panel7";
            this.pnlVOS.Size = new System.Drawing.Size(210, 66);
            this.pnlVOS.TabIndex = 12;
            this.pnlVOS.Visible = false;
            this.pnlVOS.ResumeLayout(false);
            this.pnlVOS.PerformLayout();
            // 
            // txtVOS
            // 
            this.txtVOS.AutoSize = true;
            this.txtVOS.Font = new System.Drawing.Font("Calibri", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVOS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtVOS.Location = new System.Drawing.Point(77, 0);
            this.txtVOS.Name = "txtVOS";
            this.txtVOS.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtVOS.Size = new System.Drawing.Size(133, 59);
            this.txtVOS.TabIndex = 3;
            this.txtVOS.Text = "346.2";
            this.txtVOS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVOSUnits
            // 
            this.lblVOSUnits.AutoSize = true;
            this.lblVOSUnits.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVOSUnits.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblVOSUnits.Location = new System.Drawing.Point(9, 32);
            this.lblVOSUnits.Name = "lblVOSUnits";
            this.lblVOSUnits.Size = new System.Drawing.Size(50, 27);
            this.lblVOSUnits.TabIndex = 2;
            this.lblVOSUnits.Text = "M/S";
            // 
            // lblVOS
            // 
            this.lblVOS.AutoSize = true;
            this.lblVOS.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVOS.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblVOS.Location = new System.Drawing.Point(9, 5);
            this.lblVOS.Name = "lblVOS";
            this.lblVOS.Size = new System.Drawing.Size(49, 27);
            this.lblVOS.TabIndex = 1;
            this.lblVOS.Text = "VOS";
            // 
            // pnlPressure
            // 
            this.pnlPressure.SuspendLayout();
            this.pnlPressure.BackColor = System.Drawing.Color.FromArgb(55, 70, 120);
            this.pnlPressure.Controls.Add(this.txtPressure);
            this.pnlPressure.Controls.Add(this.lblPressureUnits);
            this.pnlPressure.Controls.Add(this.lblPressure);
            this.pnlPressure.Location = new System.Drawing.Point(707, 893);
            this.pnlPressure.Name = "panel6";
            this.pnlPressure.Size = new System.Drawing.Size(250, 66);
            this.pnlPressure.TabIndex = 11;
            this.pnlPressure.Visible = false;
            this.pnlPressure.ResumeLayout(false);
            this.pnlPressure.PerformLayout();
            // 
            // txtPressure
            // 
            this.txtPressure.AutoSize = true;
            this.txtPressure.Font = new System.Drawing.Font("Calibri", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPressure.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtPressure.Location = new System.Drawing.Point(96, 0);
            this.txtPressure.Name = "txtPressure";
            this.txtPressure.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPressure.Size = new System.Drawing.Size(157, 59);
            this.txtPressure.TabIndex = 3;
            this.txtPressure.Text = "1000.0";
            this.txtPressure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPressureUnits
            // 
            this.lblPressureUnits.AutoSize = true;
            this.lblPressureUnits.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressureUnits.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPressureUnits.Location = new System.Drawing.Point(9, 32);
            this.lblPressureUnits.Name = "lblPressureUnits";
            this.lblPressureUnits.Size = new System.Drawing.Size(39, 27);
            this.lblPressureUnits.TabIndex = 2;
            this.lblPressureUnits.Text = "PSI";
            // 
            // lblPressure
            // 
            this.lblPressure.AutoSize = true;
            this.lblPressure.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressure.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPressure.Location = new System.Drawing.Point(9, 5);
            this.lblPressure.Name = "lblPressure";
            this.lblPressure.Size = new System.Drawing.Size(66, 27);
            this.lblPressure.TabIndex = 1;
            this.lblPressure.Text = "PRESS";
            // 
            // pnlTemperature
            // 
            this.pnlTemperature.SuspendLayout();
            this.pnlTemperature.BackColor = System.Drawing.Color.FromArgb(55, 70, 120);
            this.pnlTemperature.Controls.Add(this.txtTemperature);
            this.pnlTemperature.Controls.Add(this.lblTemperatureUnits);
            this.pnlTemperature.Controls.Add(this.lblTemperature);
            this.pnlTemperature.Location = new System.Drawing.Point(706, 752);
            this.pnlTemperature.Name = "panel5";
            this.pnlTemperature.Size = new System.Drawing.Size(235, 66);
            this.pnlTemperature.TabIndex = 10;
            this.pnlTemperature.Visible = false;
            this.pnlTemperature.ResumeLayout(false);
            this.pnlTemperature.PerformLayout();
            // 
            // txtTemperature
            // 
            this.txtTemperature.AutoSize = true;
            this.txtTemperature.Font = new System.Drawing.Font("Calibri", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemperature.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtTemperature.Location = new System.Drawing.Point(102, 0);
            this.txtTemperature.Name = "txtTemperature";
            this.txtTemperature.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTemperature.Size = new System.Drawing.Size(133, 59);
            this.txtTemperature.TabIndex = 3;
            this.txtTemperature.Text = "110.1";
            this.txtTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTemperatureUnits
            // 
            this.lblTemperatureUnits.AutoSize = true;
            this.lblTemperatureUnits.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperatureUnits.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTemperatureUnits.Location = new System.Drawing.Point(9, 32);
            this.lblTemperatureUnits.Name = "lblTemperatureUnits";
            this.lblTemperatureUnits.Size = new System.Drawing.Size(60, 27);
            this.lblTemperatureUnits.TabIndex = 2;
            this.lblTemperatureUnits.Text = "deg F";
            // 
            // lblTemperature
            // 
            this.lblTemperature.AutoSize = true;
            this.lblTemperature.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperature.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTemperature.Location = new System.Drawing.Point(9, 5);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(64, 27);
            this.lblTemperature.TabIndex = 1;
            this.lblTemperature.Text = "TEMP";
            // 
            // pnlFlow
            // 
            this.pnlFlow.SuspendLayout();
            this.pnlFlow.BackColor = System.Drawing.Color.FromArgb(55, 70, 120);
            this.pnlFlow.Controls.Add(this.txtFlow);
            this.pnlFlow.Controls.Add(this.lblFlowUnits);
            this.pnlFlow.Controls.Add(this.lblFlow);
            this.pnlFlow.Location = new System.Drawing.Point(707, 823);
            this.pnlFlow.Name = "panel4";
            this.pnlFlow.Size = new System.Drawing.Size(278, 66);
            this.pnlFlow.TabIndex = 9;
            this.pnlFlow.Visible = false;
            this.pnlFlow.ResumeLayout(false);
            this.pnlFlow.PerformLayout();
            // 
            // txtFlow
            // 
            this.txtFlow.AutoSize = true;
            this.txtFlow.Font = new System.Drawing.Font("Calibri", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFlow.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtFlow.Location = new System.Drawing.Point(131, 0);
            this.txtFlow.Name = "txtFlow";
            this.txtFlow.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFlow.Size = new System.Drawing.Size(157, 59);
            this.txtFlow.TabIndex = 2;
            this.txtFlow.Text = "1234.5";
            this.txtFlow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFlowUnits
            // 
            this.lblFlowUnits.AutoSize = true;
            this.lblFlowUnits.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlowUnits.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblFlowUnits.Location = new System.Drawing.Point(9, 32);
            this.lblFlowUnits.Name = "lblFlowUnits";
            this.lblFlowUnits.Size = new System.Drawing.Size(57, 27);
            this.lblFlowUnits.TabIndex = 1;
            this.lblFlowUnits.Text = "CMH";
            // 
            // lblFlow
            // 
            this.lblFlow.AutoSize = true;
            this.lblFlow.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlow.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblFlow.Location = new System.Drawing.Point(9, 5);
            this.lblFlow.Name = "lblFlow";
            this.lblFlow.Size = new System.Drawing.Size(66, 27);
            this.lblFlow.TabIndex = 0;
            this.lblFlow.Text = "FLOW";
            // 
            // pnlEvent1
            // 
            this.pnlEvent1.Location = new System.Drawing.Point(414, 180);
            this.pnlEvent1.Name = "pnlEvent1";
            this.pnlEvent1.Size = new System.Drawing.Size(322, 34);
            this.pnlEvent1.BackColor = System.Drawing.Color.White;
            // 
            // pnlEvent11
            // 
            this.pnlEvent11.Location = new System.Drawing.Point(414, 540);
            this.pnlEvent11.Name = "pnlEvent11";
            this.pnlEvent11.Size = new System.Drawing.Size(322, 34);
            this.pnlEvent11.BackColor = System.Drawing.Color.White;
            // 
            // pnlEvent10
            // 
            this.pnlEvent10.Location = new System.Drawing.Point(414, 504);
            this.pnlEvent10.Name = "pnlEvent10";
            this.pnlEvent10.Size = new System.Drawing.Size(322, 34);
            this.pnlEvent10.BackColor = System.Drawing.Color.White;
            // 
            // pnlEvent9
            // 
            this.pnlEvent9.Location = new System.Drawing.Point(414, 468);
            this.pnlEvent9.Name = "pnlEvent9";
            this.pnlEvent9.Size = new System.Drawing.Size(322, 34);
            this.pnlEvent9.BackColor = System.Drawing.Color.White;
            // 
            // pnlEvent8
            // 
            this.pnlEvent8.Location = new System.Drawing.Point(414, 432);
            this.pnlEvent8.Name = "pnlEvent8";
            this.pnlEvent8.Size = new System.Drawing.Size(322, 34);
            this.pnlEvent8.BackColor = System.Drawing.Color.White;
            // 
            // pnlEvent7
            // 
            this.pnlEvent7.Location = new System.Drawing.Point(414, 396);
            this.pnlEvent7.Name = "pnlEvent7";
            this.pnlEvent7.Size = new System.Drawing.Size(322, 34);
            this.pnlEvent7.BackColor = System.Drawing.Color.White;
            // 
            // pnlEvent6
            // 
            this.pnlEvent6.Location = new System.Drawing.Point(414, 360);
            this.pnlEvent6.Name = "pnlEvent6";
            this.pnlEvent6.Size = new System.Drawing.Size(322, 34);
            this.pnlEvent6.BackColor = System.Drawing.Color.White;
            // 
            // pnlEvent5
            // 
            this.pnlEvent5.Location = new System.Drawing.Point(414, 324);
            this.pnlEvent5.Name = "pnlEvent5";
            this.pnlEvent5.Size = new System.Drawing.Size(322, 34);
            this.pnlEvent5.BackColor = System.Drawing.Color.White;
            // 
            // pnlEvent4
            // 
            this.pnlEvent4.Location = new System.Drawing.Point(414, 288);
            this.pnlEvent4.Name = "pnlEvent4";
            this.pnlEvent4.Size = new System.Drawing.Size(322, 34);
            this.pnlEvent4.BackColor = System.Drawing.Color.White;
            // 
            // pnlEvent3
            // 
            this.pnlEvent3.Location = new System.Drawing.Point(414, 252);
            this.pnlEvent3.Name = "pnlEvent3";
            this.pnlEvent3.Size = new System.Drawing.Size(322, 34);
            this.pnlEvent3.BackColor = System.Drawing.Color.White;
            // 
            // pnlEvent2
            // 
            this.pnlEvent2.Location = new System.Drawing.Point(414, 216);
            this.pnlEvent2.Name = "pnlEvent2";
            this.pnlEvent2.Size = new System.Drawing.Size(322, 34);
            this.pnlEvent2.BackColor = System.Drawing.Color.White;
            // 
            // pnlDate11
            // 
            this.pnlDate11.Location = new System.Drawing.Point(262, 540);
            this.pnlDate11.Name = "pnlDate11";
            this.pnlDate11.Size = new System.Drawing.Size(150, 34);
            this.pnlDate11.BackColor = System.Drawing.Color.White;
            // 
            // pnlDate10
            // 
            this.pnlDate10.Location = new System.Drawing.Point(262, 504);
            this.pnlDate10.Name = "pnlDate10";
            this.pnlDate10.Size = new System.Drawing.Size(150, 34);
            this.pnlDate10.BackColor = System.Drawing.Color.White;
            // 
            // pnlDate8
            // 
            this.pnlDate8.Location = new System.Drawing.Point(262, 432);
            this.pnlDate8.Name = "pnlDate8";
            this.pnlDate8.Size = new System.Drawing.Size(150, 34);
            this.pnlDate8.BackColor = System.Drawing.Color.White;
            // 
            // pnlDate9
            // 
            this.pnlDate9.Location = new System.Drawing.Point(262, 468);
            this.pnlDate9.Name = "pnlDate9";
            this.pnlDate9.Size = new System.Drawing.Size(150, 34);
            this.pnlDate9.BackColor = System.Drawing.Color.White;
            // 
            // pnlDate7
            // 
            this.pnlDate7.Location = new System.Drawing.Point(262, 396);
            this.pnlDate7.Name = "pnlDate7";
            this.pnlDate7.Size = new System.Drawing.Size(150, 34);
            this.pnlDate7.BackColor = System.Drawing.Color.White;
            // 
            // pnlDate6
            // 
            this.pnlDate6.Location = new System.Drawing.Point(262, 360);
            this.pnlDate6.Name = "pnlDate6";
            this.pnlDate6.Size = new System.Drawing.Size(150, 34);
            this.pnlDate6.BackColor = System.Drawing.Color.White;
            // 
            // pnlDate5
            // 
            this.pnlDate5.Location = new System.Drawing.Point(262, 324);
            this.pnlDate5.Name = "pnlDate5";
            this.pnlDate5.Size = new System.Drawing.Size(150, 34);
            this.pnlDate5.BackColor = System.Drawing.Color.White;
            // 
            // pnlDate4
            // 
            this.pnlDate4.Location = new System.Drawing.Point(262, 288);
            this.pnlDate4.Name = "pnlDate4";
            this.pnlDate4.Size = new System.Drawing.Size(150, 34);
            this.pnlDate4.BackColor = System.Drawing.Color.White;
            // 
            // pnlDate3
            // 
            this.pnlDate3.Location = new System.Drawing.Point(262, 252);
            this.pnlDate3.Name = "pnlDate3";
            this.pnlDate3.Size = new System.Drawing.Size(150, 34);
            this.pnlDate3.BackColor = System.Drawing.Color.White;
            // 
            // pnlDate2
            // 
            this.pnlDate2.Location = new System.Drawing.Point(262, 216);
            this.pnlDate2.Name = "pnlDate2";
            this.pnlDate2.Size = new System.Drawing.Size(150, 34);
            this.pnlDate2.BackColor = System.Drawing.Color.White;
            // 
            // pnlDate1
            // 
            this.pnlDate1.Location = new System.Drawing.Point(262, 180);
            this.pnlDate1.Name = "pnlDate1";
            this.pnlDate1.Size = new System.Drawing.Size(150, 34);
            this.pnlDate1.BackColor = System.Drawing.Color.White;
            // 
            // lblEventDate
            // 
            this.lblEventDate.AutoSize = true;
            this.lblEventDate.Location = new System.Drawing.Point(262, 160);
            this.lblEventDate.Name = "lblEventDate";
            this.lblEventDate.Size = new System.Drawing.Size(100, 14);
            this.lblEventDate.Text = "DATE / TIME";
            // 
            // lblEvent
            // 
            this.lblEvent.AutoSize = true;
            this.lblEvent.Location = new System.Drawing.Point(414, 160);
            this.lblEvent.Name = "lblEvent";
            this.lblEvent.Size = new System.Drawing.Size(100, 14);
            this.lblEvent.Text = "EVENT";
            // 
            // lblDate1
            // 
            this.pnlDate1.Controls.Add(this.lblDate1);
            this.lblDate1.Location = new System.Drawing.Point(3, 10);
            this.lblDate1.Name = "lblDate1";
            this.lblDate1.Size = new System.Drawing.Size(144, 14);
            this.lblDate1.Text = "";
            // 
            // lblEvent1
            // 
            this.pnlEvent1.Controls.Add(this.lblEvent1);
            this.lblEvent1.Location = new System.Drawing.Point(3, 3);
            this.lblEvent1.Name = "lblEvent1";
            this.lblEvent1.Size = new System.Drawing.Size(316, 28);
            this.lblEvent1.Text = "";
            // 
            // lblDate11
            // 
            this.pnlDate11.Controls.Add(this.lblDate11);
            this.lblDate11.Location = new System.Drawing.Point(3, 10);
            this.lblDate11.Name = "lblDate11";
            this.lblDate11.Size = new System.Drawing.Size(144, 14);
            this.lblDate11.Text = "";
            // 
            // lblDate10
            // 
            this.pnlDate10.Controls.Add(this.lblDate10);
            this.lblDate10.Location = new System.Drawing.Point(3, 10);
            this.lblDate10.Name = "lblDate10";
            this.lblDate10.Size = new System.Drawing.Size(144, 14);
            this.lblDate10.Text = "";
            // 
            // lblDate8
            // 
            this.pnlDate8.Controls.Add(this.lblDate8);
            this.lblDate8.Location = new System.Drawing.Point(3, 10);
            this.lblDate8.Name = "lblDate8";
            this.lblDate8.Size = new System.Drawing.Size(144, 14);
            this.lblDate8.Text = "";
            // 
            // lblDate9
            // 
            this.pnlDate9.Controls.Add(this.lblDate9);
            this.lblDate9.Location = new System.Drawing.Point(3, 10);
            this.lblDate9.Name = "lblDate9";
            this.lblDate9.Size = new System.Drawing.Size(144, 14);
            this.lblDate9.Text = "";
            // 
            // lblDate7
            // 
            this.pnlDate7.Controls.Add(this.lblDate7);
            this.lblDate7.Location = new System.Drawing.Point(3, 10);
            this.lblDate7.Name = "lblDate7";
            this.lblDate7.Size = new System.Drawing.Size(144, 14);
            this.lblDate7.Text = "";
            // 
            // lblDate6
            // 
            this.pnlDate6.Controls.Add(this.lblDate6);
            this.lblDate6.Location = new System.Drawing.Point(3, 10);
            this.lblDate6.Name = "lblDate6";
            this.lblDate6.Size = new System.Drawing.Size(144, 14);
            this.lblDate6.Text = "";
            // 
            // lblDate5
            // 
            this.pnlDate5.Controls.Add(this.lblDate5);
            this.lblDate5.Location = new System.Drawing.Point(3, 10);
            this.lblDate5.Name = "lblDate5";
            this.lblDate5.Size = new System.Drawing.Size(144, 14);
            this.lblDate5.Text = "";
            // 
            // lblDate4
            // 
            this.pnlDate4.Controls.Add(this.lblDate4);
            this.lblDate4.Location = new System.Drawing.Point(3, 10);
            this.lblDate4.Name = "lblDate4";
            this.lblDate4.Size = new System.Drawing.Size(144, 14);
            this.lblDate4.Text = "";
            // 
            // lblDate3
            // 
            this.pnlDate3.Controls.Add(this.lblDate3);
            this.lblDate3.Location = new System.Drawing.Point(3, 10);
            this.lblDate3.Name = "lblDate3";
            this.lblDate3.Size = new System.Drawing.Size(144, 14);
            this.lblDate3.Text = "";
            // 
            // lblDate2
            // 
            this.pnlDate2.Controls.Add(this.lblDate2);
            this.lblDate2.Location = new System.Drawing.Point(3, 10);
            this.lblDate2.Name = "lblDate2";
            this.lblDate2.Size = new System.Drawing.Size(144, 14);
            this.lblDate2.Text = "";
            // 
            // lblEvent11
            // 
            this.pnlEvent11.Controls.Add(this.lblEvent11);
            this.lblEvent11.Location = new System.Drawing.Point(3, 3);
            this.lblEvent11.Name = "lblEvent11";
            this.lblEvent11.Size = new System.Drawing.Size(316, 28);
            this.lblEvent11.Text = "";
            this.lblEvent11.Click += new System.EventHandler(this.lblEvent11_Click);
            // 
            // lblEvent10
            // 
            this.pnlEvent10.Controls.Add(this.lblEvent10);
            this.lblEvent10.Location = new System.Drawing.Point(3, 3);
            this.lblEvent10.Name = "lblEvent10";
            this.lblEvent10.Size = new System.Drawing.Size(316, 28);
            this.lblEvent10.Text = "";
            // 
            // lblEvent9
            // 
            this.pnlEvent9.Controls.Add(this.lblEvent9);
            this.lblEvent9.Location = new System.Drawing.Point(3, 3);
            this.lblEvent9.Name = "lblEvent9";
            this.lblEvent9.Size = new System.Drawing.Size(316, 28);
            this.lblEvent9.Text = "";
            // 
            // lblEvent8
            // 
            this.pnlEvent8.Controls.Add(this.lblEvent8);
            this.lblEvent8.Location = new System.Drawing.Point(3, 3);
            this.lblEvent8.Name = "lblEvent8";
            this.lblEvent8.Size = new System.Drawing.Size(316, 28);
            this.lblEvent8.Text = "";
            // 
            // lblEvent7
            // 
            this.pnlEvent7.Controls.Add(this.lblEvent7);
            this.lblEvent7.Location = new System.Drawing.Point(3, 3);
            this.lblEvent7.Name = "lblEvent7";
            this.lblEvent7.Size = new System.Drawing.Size(316, 28);
            this.lblEvent7.Text = "";
            // 
            // lblEvent6
            // 
            this.pnlEvent6.Controls.Add(this.lblEvent6);
            this.lblEvent6.Location = new System.Drawing.Point(3, 3);
            this.lblEvent6.Name = "lblEvent6";
            this.lblEvent6.Size = new System.Drawing.Size(316, 28);
            this.lblEvent6.Text = "";
            // 
            // lblEvent5
            // 
            this.pnlEvent5.Controls.Add(this.lblEvent5);
            this.lblEvent5.Location = new System.Drawing.Point(3, 3);
            this.lblEvent5.Name = "lblEvent5";
            this.lblEvent5.Size = new System.Drawing.Size(316, 28);
            this.lblEvent5.Text = "";
            // 
            // lblEvent4
            // 
            this.pnlEvent4.Controls.Add(this.lblEvent4);
            this.lblEvent4.Location = new System.Drawing.Point(3, 3);
            this.lblEvent4.Name = "lblEvent4";
            this.lblEvent4.Size = new System.Drawing.Size(316, 28);
            this.lblEvent4.Text = "";
            // 
            // lblEvent3
            // 
            this.pnlEvent3.Controls.Add(this.lblEvent3);
            this.lblEvent3.Location = new System.Drawing.Point(3, 3);
            this.lblEvent3.Name = "lblEvent3";
            this.lblEvent3.Size = new System.Drawing.Size(316, 28);
            this.lblEvent3.Text = "";
            // 
            // lblEvent2
            // 
            this.pnlEvent2.Controls.Add(this.lblEvent2);
            this.lblEvent2.Location = new System.Drawing.Point(3, 3);
            this.lblEvent2.Name = "lblEvent2";
            this.lblEvent2.Size = new System.Drawing.Size(316, 28);
            this.lblEvent2.Text = "";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(770, 480);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(160, 20);
            // 
            // btnSearchX
            // 
            this.btnSearchX.Location = new System.Drawing.Point(966, 478);
            this.btnSearchX.Name = "btnSearchX";
            this.btnSearchX.Size = new System.Drawing.Size(28, 24);
            this.btnSearchX.BackgroundImage = global::AlroLix.Properties.Resources.SearchBoxX;
            this.btnSearchX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearchX.Click += new System.EventHandler(this.btnSearchX_Click);
            // 
            // btnMagnify
            // 
            this.btnMagnify.Location = new System.Drawing.Point(934, 478);
            this.btnMagnify.Name = "btnMagnify";
            this.btnMagnify.Size = new System.Drawing.Size(28, 24);
            this.btnMagnify.BackgroundImage = global::AlroLix.Properties.Resources.SearchBoxMagnify;
            this.btnMagnify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMagnify.Click += new System.EventHandler(this.btnMagnify_Click);
            // 
            // panel34
            // 
            this.panel34.SuspendLayout();
            this.panel34.BackColor = System.Drawing.Color.Black;
            this.panel34.Controls.Add(this.lblNoConnection);
            this.panel34.Controls.Add(this.lblDate);
            this.panel34.Location = new System.Drawing.Point(0, 712);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(1017, 22);
            this.panel34.TabIndex = 34;
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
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
            // vScrollBar1
            // 
            this.vScrollBar1.Location = new System.Drawing.Point(738, 180);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(17, 394);
            this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
            // 
            // btnCalendar2
            // 
            this.btnCalendar2.Location = new System.Drawing.Point(804, 228);
            this.btnCalendar2.Name = "btnCalendar2";
            this.btnCalendar2.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar2.Text = "";
            this.btnCalendar2.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar2.UseVisualStyleBackColor = false;
            this.btnCalendar2.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar3
            // 
            this.btnCalendar3.Location = new System.Drawing.Point(838, 228);
            this.btnCalendar3.Name = "btnCalendar3";
            this.btnCalendar3.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar3.Text = "";
            this.btnCalendar3.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar3.UseVisualStyleBackColor = false;
            this.btnCalendar3.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar7
            // 
            this.btnCalendar7.Location = new System.Drawing.Point(974, 228);
            this.btnCalendar7.Name = "btnCalendar7";
            this.btnCalendar7.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar7.Text = "";
            this.btnCalendar7.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar7.UseVisualStyleBackColor = false;
            this.btnCalendar7.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar6
            // 
            this.btnCalendar6.Location = new System.Drawing.Point(940, 228);
            this.btnCalendar6.Name = "btnCalendar6";
            this.btnCalendar6.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar6.Text = "";
            this.btnCalendar6.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar6.UseVisualStyleBackColor = false;
            this.btnCalendar6.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar5
            // 
            this.btnCalendar5.Location = new System.Drawing.Point(906, 228);
            this.btnCalendar5.Name = "btnCalendar5";
            this.btnCalendar5.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar5.Text = "";
            this.btnCalendar5.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar5.UseVisualStyleBackColor = false;
            this.btnCalendar5.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar4
            // 
            this.btnCalendar4.Location = new System.Drawing.Point(872, 228);
            this.btnCalendar4.Name = "btnCalendar4";
            this.btnCalendar4.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar4.Text = "";
            this.btnCalendar4.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar4.UseVisualStyleBackColor = false;
            this.btnCalendar4.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar1
            // 
            this.btnCalendar1.Location = new System.Drawing.Point(770, 228);
            this.btnCalendar1.Name = "btnCalendar1";
            this.btnCalendar1.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar1.Text = "";
            this.btnCalendar1.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar1.UseVisualStyleBackColor = false;
            this.btnCalendar1.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar8
            // 
            this.btnCalendar8.Location = new System.Drawing.Point(770, 258);
            this.btnCalendar8.Name = "btnCalendar8";
            this.btnCalendar8.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar8.Text = "";
            this.btnCalendar8.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar8.UseVisualStyleBackColor = false;
            this.btnCalendar8.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar9
            // 
            this.btnCalendar9.Location = new System.Drawing.Point(804, 258);
            this.btnCalendar9.Name = "btnCalendar9";
            this.btnCalendar9.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar9.Text = "";
            this.btnCalendar9.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar9.UseVisualStyleBackColor = false;
            this.btnCalendar9.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar10
            // 
            this.btnCalendar10.Location = new System.Drawing.Point(838, 258);
            this.btnCalendar10.Name = "btnCalendar10";
            this.btnCalendar10.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar10.Text = "";
            this.btnCalendar10.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar10.UseVisualStyleBackColor = false;
            this.btnCalendar10.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar14
            // 
            this.btnCalendar14.Location = new System.Drawing.Point(974, 258);
            this.btnCalendar14.Name = "btnCalendar14";
            this.btnCalendar14.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar14.Text = "";
            this.btnCalendar14.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar14.UseVisualStyleBackColor = false;
            this.btnCalendar14.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar13
            // 
            this.btnCalendar13.Location = new System.Drawing.Point(940, 258);
            this.btnCalendar13.Name = "btnCalendar13";
            this.btnCalendar13.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar13.Text = "";
            this.btnCalendar13.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar13.UseVisualStyleBackColor = false;
            this.btnCalendar13.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar12
            // 
            this.btnCalendar12.Location = new System.Drawing.Point(906, 258);
            this.btnCalendar12.Name = "btnCalendar12";
            this.btnCalendar12.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar12.Text = "";
            this.btnCalendar12.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar12.UseVisualStyleBackColor = false;
            this.btnCalendar12.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar11
            // 
            this.btnCalendar11.Location = new System.Drawing.Point(872, 258);
            this.btnCalendar11.Name = "btnCalendar11";
            this.btnCalendar11.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar11.Text = "";
            this.btnCalendar11.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar11.UseVisualStyleBackColor = false;
            this.btnCalendar11.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar22
            // 
            this.btnCalendar22.Location = new System.Drawing.Point(770, 318);
            this.btnCalendar22.Name = "btnCalendar22";
            this.btnCalendar22.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar22.Text = "";
            this.btnCalendar22.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar22.UseVisualStyleBackColor = false;
            this.btnCalendar22.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar23
            // 
            this.btnCalendar23.Location = new System.Drawing.Point(804, 318);
            this.btnCalendar23.Name = "btnCalendar23";
            this.btnCalendar23.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar23.Text = "";
            this.btnCalendar23.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar23.UseVisualStyleBackColor = false;
            this.btnCalendar23.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar24
            // 
            this.btnCalendar24.Location = new System.Drawing.Point(838, 318);
            this.btnCalendar24.Name = "btnCalendar24";
            this.btnCalendar24.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar24.Text = "";
            this.btnCalendar24.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar24.UseVisualStyleBackColor = false;
            this.btnCalendar24.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar28
            // 
            this.btnCalendar28.Location = new System.Drawing.Point(974, 318);
            this.btnCalendar28.Name = "btnCalendar28";
            this.btnCalendar28.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar28.Text = "";
            this.btnCalendar28.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar28.UseVisualStyleBackColor = false;
            this.btnCalendar28.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar27
            // 
            this.btnCalendar27.Location = new System.Drawing.Point(940, 318);
            this.btnCalendar27.Name = "btnCalendar27";
            this.btnCalendar27.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar27.Text = "";
            this.btnCalendar27.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar27.UseVisualStyleBackColor = false;
            this.btnCalendar27.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar26
            // 
            this.btnCalendar26.Location = new System.Drawing.Point(906, 318);
            this.btnCalendar26.Name = "btnCalendar26";
            this.btnCalendar26.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar26.Text = "";
            this.btnCalendar26.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar26.UseVisualStyleBackColor = false;
            this.btnCalendar26.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar25
            // 
            this.btnCalendar25.Location = new System.Drawing.Point(872, 318);
            this.btnCalendar25.Name = "btnCalendar25";
            this.btnCalendar25.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar25.Text = "";
            this.btnCalendar25.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar25.UseVisualStyleBackColor = false;
            this.btnCalendar25.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar15
            // 
            this.btnCalendar15.Location = new System.Drawing.Point(770, 288);
            this.btnCalendar15.Name = "btnCalendar15";
            this.btnCalendar15.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar15.Text = "";
            this.btnCalendar15.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar15.UseVisualStyleBackColor = false;
            this.btnCalendar15.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar16
            // 
            this.btnCalendar16.Location = new System.Drawing.Point(804, 288);
            this.btnCalendar16.Name = "btnCalendar16";
            this.btnCalendar16.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar16.Text = "";
            this.btnCalendar16.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar16.UseVisualStyleBackColor = false;
            this.btnCalendar16.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar17
            // 
            this.btnCalendar17.Location = new System.Drawing.Point(838, 288);
            this.btnCalendar17.Name = "btnCalendar17";
            this.btnCalendar17.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar17.Text = "";
            this.btnCalendar17.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar17.UseVisualStyleBackColor = false;
            this.btnCalendar17.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar21
            // 
            this.btnCalendar21.Location = new System.Drawing.Point(974, 288);
            this.btnCalendar21.Name = "btnCalendar21";
            this.btnCalendar21.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar21.Text = "";
            this.btnCalendar21.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar21.UseVisualStyleBackColor = false;
            this.btnCalendar21.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar20
            // 
            this.btnCalendar20.Location = new System.Drawing.Point(940, 288);
            this.btnCalendar20.Name = "btnCalendar20";
            this.btnCalendar20.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar20.Text = "";
            this.btnCalendar20.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar20.UseVisualStyleBackColor = false;
            this.btnCalendar20.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar19
            // 
            this.btnCalendar19.Location = new System.Drawing.Point(906, 288);
            this.btnCalendar19.Name = "btnCalendar19";
            this.btnCalendar19.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar19.Text = "";
            this.btnCalendar19.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar19.UseVisualStyleBackColor = false;
            this.btnCalendar19.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar18
            // 
            this.btnCalendar18.Location = new System.Drawing.Point(872, 288);
            this.btnCalendar18.Name = "btnCalendar18";
            this.btnCalendar18.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar18.Text = "";
            this.btnCalendar18.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar18.UseVisualStyleBackColor = false;
            this.btnCalendar18.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar36
            // 
            this.btnCalendar36.Location = new System.Drawing.Point(770, 378);
            this.btnCalendar36.Name = "btnCalendar36";
            this.btnCalendar36.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar36.Text = "";
            this.btnCalendar36.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar36.UseVisualStyleBackColor = false;
            this.btnCalendar36.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar37
            // 
            this.btnCalendar37.Location = new System.Drawing.Point(804, 378);
            this.btnCalendar37.Name = "btnCalendar37";
            this.btnCalendar37.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar37.Text = "";
            this.btnCalendar37.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar37.UseVisualStyleBackColor = false;
            this.btnCalendar37.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar38
            // 
            this.btnCalendar38.Location = new System.Drawing.Point(838, 378);
            this.btnCalendar38.Name = "btnCalendar38";
            this.btnCalendar38.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar38.Text = "";
            this.btnCalendar38.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar38.UseVisualStyleBackColor = false;
            this.btnCalendar38.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar42
            // 
            this.btnCalendar42.Location = new System.Drawing.Point(974, 378);
            this.btnCalendar42.Name = "btnCalendar42";
            this.btnCalendar42.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar42.Text = "";
            this.btnCalendar42.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar42.UseVisualStyleBackColor = false;
            this.btnCalendar42.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar41
            // 
            this.btnCalendar41.Location = new System.Drawing.Point(940, 378);
            this.btnCalendar41.Name = "btnCalendar41";
            this.btnCalendar41.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar41.Text = "";
            this.btnCalendar41.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar41.UseVisualStyleBackColor = false;
            this.btnCalendar41.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar40
            // 
            this.btnCalendar40.Location = new System.Drawing.Point(906, 378);
            this.btnCalendar40.Name = "btnCalendar40";
            this.btnCalendar40.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar40.Text = "";
            this.btnCalendar40.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar40.UseVisualStyleBackColor = false;
            this.btnCalendar40.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar39
            // 
            this.btnCalendar39.Location = new System.Drawing.Point(872, 378);
            this.btnCalendar39.Name = "btnCalendar39";
            this.btnCalendar39.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar39.Text = "";
            this.btnCalendar39.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar39.UseVisualStyleBackColor = false;
            this.btnCalendar39.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar29
            // 
            this.btnCalendar29.Location = new System.Drawing.Point(770, 348);
            this.btnCalendar29.Name = "btnCalendar29";
            this.btnCalendar29.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar29.Text = "";
            this.btnCalendar29.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar29.UseVisualStyleBackColor = false;
            this.btnCalendar29.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar30
            // 
            this.btnCalendar30.Location = new System.Drawing.Point(804, 348);
            this.btnCalendar30.Name = "btnCalendar30";
            this.btnCalendar30.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar30.Text = "";
            this.btnCalendar30.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar30.UseVisualStyleBackColor = false;
            this.btnCalendar30.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar31
            // 
            this.btnCalendar31.Location = new System.Drawing.Point(838, 348);
            this.btnCalendar31.Name = "btnCalendar31";
            this.btnCalendar31.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar31.Text = "";
            this.btnCalendar31.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar31.UseVisualStyleBackColor = false;
            this.btnCalendar31.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar35
            // 
            this.btnCalendar35.Location = new System.Drawing.Point(974, 348);
            this.btnCalendar35.Name = "btnCalendar35";
            this.btnCalendar35.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar35.Text = "";
            this.btnCalendar35.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar35.UseVisualStyleBackColor = false;
            this.btnCalendar35.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar34
            // 
            this.btnCalendar34.Location = new System.Drawing.Point(940, 348);
            this.btnCalendar34.Name = "btnCalendar34";
            this.btnCalendar34.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar34.Text = "";
            this.btnCalendar34.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar34.UseVisualStyleBackColor = false;
            this.btnCalendar34.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar33
            // 
            this.btnCalendar33.Location = new System.Drawing.Point(906, 348);
            this.btnCalendar33.Name = "btnCalendar33";
            this.btnCalendar33.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar33.Text = "";
            this.btnCalendar33.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar33.UseVisualStyleBackColor = false;
            this.btnCalendar33.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // btnCalendar32
            // 
            this.btnCalendar32.Location = new System.Drawing.Point(872, 348);
            this.btnCalendar32.Name = "btnCalendar32";
            this.btnCalendar32.Size = new System.Drawing.Size(32, 28);
            this.btnCalendar32.Text = "";
            this.btnCalendar32.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalendar32.UseVisualStyleBackColor = false;
            this.btnCalendar32.Click += new System.EventHandler(this.CalendarButton_Click);
            // 
            // lblSunday
            // 
            this.lblSunday.Location = new System.Drawing.Point(770, 210);
            this.lblSunday.Name = "lblSunday";
            this.lblSunday.Size = new System.Drawing.Size(32, 14);
            this.lblSunday.Text = "SUN";
            this.lblSunday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSaturday
            // 
            this.lblSaturday.Location = new System.Drawing.Point(974, 210);
            this.lblSaturday.Name = "lblSaturday";
            this.lblSaturday.Size = new System.Drawing.Size(32, 14);
            this.lblSaturday.Text = "SAT";
            this.lblSaturday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFriday
            // 
            this.lblFriday.Location = new System.Drawing.Point(940, 210);
            this.lblFriday.Name = "lblFriday";
            this.lblFriday.Size = new System.Drawing.Size(32, 14);
            this.lblFriday.Text = "FRI";
            this.lblFriday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblThursday
            // 
            this.lblThursday.Location = new System.Drawing.Point(906, 210);
            this.lblThursday.Name = "lblThursday";
            this.lblThursday.Size = new System.Drawing.Size(32, 14);
            this.lblThursday.Text = "THU";
            this.lblThursday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWednesday
            // 
            this.lblWednesday.Location = new System.Drawing.Point(872, 210);
            this.lblWednesday.Name = "lblWednesday";
            this.lblWednesday.Size = new System.Drawing.Size(32, 14);
            this.lblWednesday.Text = "WED";
            this.lblWednesday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTuesday
            // 
            this.lblTuesday.Location = new System.Drawing.Point(838, 210);
            this.lblTuesday.Name = "lblTuesday";
            this.lblTuesday.Size = new System.Drawing.Size(32, 14);
            this.lblTuesday.Text = "TUE";
            this.lblTuesday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMonday
            // 
            this.lblMonday.Location = new System.Drawing.Point(804, 210);
            this.lblMonday.Name = "lblMonday";
            this.lblMonday.Size = new System.Drawing.Size(32, 14);
            this.lblMonday.Text = "MON";
            this.lblMonday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboYear
            // 
            this.comboYear.Location = new System.Drawing.Point(895, 180);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(80, 21);
            this.comboYear.Items.AddRange(new object[] { "2014", "2015", "2016", "2017", "2018", "2019", "2020", "2021", "2022", "2023", "2024", "2025", "2026", "2027", "2028", "2029", "2030", "2031", "2032", "2033", "2034", "2035", "2036", "2037", "2038", "2039", "2040", "2041", "2042", "2043", "2044", "2045", "2046", "2047", "2048", "2049", "2050", "2051", "2052", "2053", "2054" });
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            // 
            // comboMonth
            // 
            this.comboMonth.Location = new System.Drawing.Point(770, 180);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(120, 21);
            this.comboMonth.Items.AddRange(new object[] { "JANUARY", "FEBRUARY", "MARCH", "APRIL", "MAY", "JUNE", "JULY", "AUGUST", "SEPTEMBER", "OCTOBER", "NOVEMBER", "DECEMBER" });
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.comboMonth_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(456, 104);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // sliderpanel
            // 
            this.sliderpanel.SuspendLayout();
            this.sliderpanel.BackColor = System.Drawing.Color.GhostWhite;
            this.sliderpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sliderpanel.Controls.Add(this.sliderpaneltop);
            this.sliderpanel.Location = new System.Drawing.Point(19, 88);
            this.sliderpanel.Margin = new System.Windows.Forms.Padding(1);
            this.sliderpanel.Name = "sliderpanel";
            this.sliderpanel.Size = new System.Drawing.Size(36, 624);
            this.sliderpanel.TabIndex = 119;
            this.sliderpanel.ResumeLayout(false);
            // 
            // sliderpaneltop
            // 
            this.sliderpaneltop.SuspendLayout();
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
            this.sliderpaneltop.ResumeLayout(false);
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
            // buttonpanel
            // 
            this.buttonpanel.SuspendLayout();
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
            this.buttonpanel.ResumeLayout(false);
            // 
            // btnVelocityProfile
            // 
            this.btnVelocityProfile.BackColor = System.Drawing.Color.Transparent;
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
            this.btnHealthOverview.Click += new System.EventHandler(btnHealthOverview_Click);
            this.btnHealthOverview.MouseLeave += new System.EventHandler(btnButtonsAndPanels_MouseLeave);
            this.btnHealthOverview.MouseHover += new System.EventHandler(btnButtonsAndPanels_MouseHover);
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
            // ClockTimer
            // 
            this.ClockTimer.Enabled = true;
            this.ClockTimer.Interval = 1000;
            this.ClockTimer.Tick += new System.EventHandler(this.ClockTimer_Tick);
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(770, 412);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(70, 26);
            this.btnGo.Text = "GO";
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // vScrollBar3
            // 
            this.vScrollBar3.Location = new System.Drawing.Point(738, 180);
            this.vScrollBar3.Name = "vScrollBar3";
            this.vScrollBar3.Size = new System.Drawing.Size(17, 394);
            this.vScrollBar3.Visible = false;
            this.vScrollBar3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar3_Scroll);
            // 
            // lblMeterStatus
            // 
            this.lblMeterStatus.AutoSize = true;
            this.lblMeterStatus.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeterStatus.ForeColor = System.Drawing.Color.Red;
            this.lblMeterStatus.Location = new System.Drawing.Point(562, 104);
            this.lblMeterStatus.Name = "lblMeterStatus";
            this.lblMeterStatus.Size = new System.Drawing.Size(129, 27);
            this.lblMeterStatus.TabIndex = 232;
            this.lblMeterStatus.Text = "Meter Status";
            // 
            // lblSystemLinkTests
            // 
            this.lblSystemLinkTests.AutoSize = true;
            this.lblSystemLinkTests.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemLinkTests.ForeColor = System.Drawing.Color.Red;
            this.lblSystemLinkTests.Location = new System.Drawing.Point(528, 139);
            this.lblSystemLinkTests.Name = "lblSystemLinkTests";
            this.lblSystemLinkTests.Size = new System.Drawing.Size(163, 27);
            this.lblSystemLinkTests.TabIndex = 231;
            this.lblSystemLinkTests.Text = "SystemLink Tests";
            this.lblSystemLinkTests.Visible = false;
            // 
            // SystemLinkStatusLabel
            // 
            this.SystemLinkStatusLabel.AutoSize = true;
            this.SystemLinkStatusLabel.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SystemLinkStatusLabel.Location = new System.Drawing.Point(905, 137);
            this.SystemLinkStatusLabel.Name = "SystemLinkStatusLabel";
            this.SystemLinkStatusLabel.Size = new System.Drawing.Size(103, 29);
            this.SystemLinkStatusLabel.TabIndex = 230;
            this.SystemLinkStatusLabel.Text = "NORMAL";
            this.SystemLinkStatusLabel.Visible = false;
            // 
            // pbLinkMaintenance
            // 
            this.pbLinkMaintenance.BackColor = System.Drawing.Color.Transparent;
            this.pbLinkMaintenance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbLinkMaintenance.Image = AlroLix.Properties.Resources.GrayStatusTransparentSmall;
            this.pbLinkMaintenance.Location = new System.Drawing.Point(781, 137);
            this.pbLinkMaintenance.MaximumSize = new System.Drawing.Size(30, 30);
            this.pbLinkMaintenance.MinimumSize = new System.Drawing.Size(30, 30);
            this.pbLinkMaintenance.Name = "pbLinkMaintenance";
            this.pbLinkMaintenance.Size = new System.Drawing.Size(30, 30);
            this.pbLinkMaintenance.TabIndex = 229;
            this.pbLinkMaintenance.TabStop = false;
            this.pbLinkMaintenance.Visible = false;
            // 
            // pbLinkFail
            // 
            this.pbLinkFail.BackColor = System.Drawing.Color.Transparent;
            this.pbLinkFail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbLinkFail.Image = AlroLix.Properties.Resources.GrayStatusSmall2;
            this.pbLinkFail.Location = new System.Drawing.Point(724, 137);
            this.pbLinkFail.MaximumSize = new System.Drawing.Size(30, 30);
            this.pbLinkFail.MinimumSize = new System.Drawing.Size(30, 30);
            this.pbLinkFail.Name = "pbLinkFail";
            this.pbLinkFail.Size = new System.Drawing.Size(30, 30);
            this.pbLinkFail.TabIndex = 228;
            this.pbLinkFail.TabStop = false;
            this.pbLinkFail.Visible = false;
            // 
            // pbLinkNormal
            // 
            this.pbLinkNormal.BackColor = System.Drawing.Color.Transparent;
            this.pbLinkNormal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbLinkNormal.Image = AlroLix.Properties.Resources.GreenStatusSmall;
            this.pbLinkNormal.Location = new System.Drawing.Point(842, 137);
            this.pbLinkNormal.MaximumSize = new System.Drawing.Size(30, 30);
            this.pbLinkNormal.MinimumSize = new System.Drawing.Size(30, 30);
            this.pbLinkNormal.Name = "pbLinkNormal";
            this.pbLinkNormal.Size = new System.Drawing.Size(30, 30);
            this.pbLinkNormal.TabIndex = 227;
            this.pbLinkNormal.TabStop = false;
            this.pbLinkNormal.Visible = false;
            // 
            // lblSN
            // 
            this.lblSN.AutoSize = true;
            this.lblSN.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSN.ForeColor = System.Drawing.Color.DarkRed;
            this.lblSN.Location = new System.Drawing.Point(81, 97);
            this.lblSN.Name = "lblSN";
            this.lblSN.Size = new System.Drawing.Size(58, 33);
            this.lblSN.TabIndex = 59;
            this.lblSN.Text = "S/N";
            // 
            // MeterName
            // 
            this.MeterName.AutoSize = true;
            this.MeterName.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MeterName.ForeColor = System.Drawing.Color.DarkRed;
            this.MeterName.Location = new System.Drawing.Point(154, 97);
            this.MeterName.Name = "MeterName";
            this.MeterName.Size = new System.Drawing.Size(159, 33);
            this.MeterName.TabIndex = 52;
            this.MeterName.Text = "Meter Name";
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusLabel.Location = new System.Drawing.Point(905, 99);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(103, 29);
            this.StatusLabel.TabIndex = 41;
            this.StatusLabel.Text = "NORMAL";
            // 
            // pbMaintenance
            // 
            this.pbMaintenance.BackColor = System.Drawing.Color.Transparent;
            this.pbMaintenance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMaintenance.Image = AlroLix.Properties.Resources.GrayStatusTransparentSmall;
            this.pbMaintenance.Location = new System.Drawing.Point(781, 101);
            this.pbMaintenance.MaximumSize = new System.Drawing.Size(30, 30);
            this.pbMaintenance.MinimumSize = new System.Drawing.Size(30, 30);
            this.pbMaintenance.Name = "pbMaintenance";
            this.pbMaintenance.Size = new System.Drawing.Size(30, 30);
            this.pbMaintenance.TabIndex = 40;
            this.pbMaintenance.TabStop = false;
            // 
            // pbFail
            // 
            this.pbFail.BackColor = System.Drawing.Color.Transparent;
            this.pbFail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbFail.Image = AlroLix.Properties.Resources.GrayStatusSmall2;
            this.pbFail.Location = new System.Drawing.Point(724, 100);
            this.pbFail.MaximumSize = new System.Drawing.Size(30, 30);
            this.pbFail.MinimumSize = new System.Drawing.Size(30, 30);
            this.pbFail.Name = "pbFail";
            this.pbFail.Size = new System.Drawing.Size(30, 30);
            this.pbFail.TabIndex = 39;
            this.pbFail.TabStop = false;
            // 
            // pbNormal
            // 
            this.pbNormal.BackColor = System.Drawing.Color.Transparent;
            this.pbNormal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbNormal.Image = AlroLix.Properties.Resources.GreenStatusSmall;
            this.pbNormal.Location = new System.Drawing.Point(842, 101);
            this.pbNormal.MaximumSize = new System.Drawing.Size(30, 30);
            this.pbNormal.MinimumSize = new System.Drawing.Size(30, 30);
            this.pbNormal.Name = "pbNormal";
            this.pbNormal.Size = new System.Drawing.Size(30, 30);
            this.pbNormal.TabIndex = 38;
            this.pbNormal.TabStop = false;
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
            // panel7
            // 
            this.pnlVOS.SuspendLayout();
            this.pnlVOS.BackColor = System.Drawing.Color.FromArgb(55, 70, 120);
            this.pnlVOS.Controls.Add(this.txtVOS);
            this.pnlVOS.Controls.Add(this.lblVOSUnits);
            this.pnlVOS.Controls.Add(this.lblVOS);
            this.pnlVOS.Location = new System.Drawing.Point(796, 953);
            this.pnlVOS.Name = "panel7";
            this.pnlVOS.Size = new System.Drawing.Size(210, 66);
            this.pnlVOS.TabIndex = 12;
            this.pnlVOS.Visible = false;
            this.pnlVOS.ResumeLayout(false);
            this.pnlVOS.PerformLayout();
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(770, 560);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(110, 26);
            this.button2.Text = "RAW";
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(770, 590);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(225, 20);
            this.textBox1.Visible = false;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(770, 520);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(110, 26);
            this.button3.Text = "LOAD EVENTS";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(50)))));
            this.label1.Location = new System.Drawing.Point(177, 444);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 15);
            this.label1.TabIndex = 244;
            this.label1.Text = "TRANSVERSE FLOW (SWIRL)";
            // 
            // lblEventDateShown
            // 
            this.lblEventDateShown.Location = new System.Drawing.Point(770, 446);
            this.lblEventDateShown.Name = "lblEventDateShown";
            this.lblEventDateShown.Size = new System.Drawing.Size(200, 14);
            this.lblEventDateShown.Text = "ALL";
            // 
            // btnAll
            // 
            this.btnAll.Location = new System.Drawing.Point(845, 412);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(70, 26);
            this.btnAll.Text = "ALL";
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(885, 520);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(110, 26);
            this.btnExport.Text = "EXPORT";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "txt";
            this.saveFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            // 
            // btnToggleMeter2
            // 
            this.btnToggleMeter2.BackColor = Color.WhiteSmoke;
            this.btnToggleMeter2.Location = new System.Drawing.Point(813, 5);
            this.btnToggleMeter2.Name = "btnToggleMeter2";
            this.btnToggleMeter2.Size = new System.Drawing.Size(97, 33);
            this.btnToggleMeter2.TabIndex = 83;
            this.btnToggleMeter2.Text = "Show Meter 2";
            this.btnToggleMeter2.UseVisualStyleBackColor = false;
            this.btnToggleMeter2.Visible = false;
            // 
            // btnToggleMeter1
            // 
            this.btnToggleMeter1.BackColor = Color.WhiteSmoke;
            this.btnToggleMeter1.Location = new System.Drawing.Point(714, 5);
            this.btnToggleMeter1.Name = "btnToggleMeter1";
            this.btnToggleMeter1.Size = new System.Drawing.Size(97, 33);
            this.btnToggleMeter1.TabIndex = 82;
            this.btnToggleMeter1.Text = "Show Meter 1";
            this.btnToggleMeter1.UseVisualStyleBackColor = false;
            this.btnToggleMeter1.Visible = false;
            // 
            // pnlCurrentMeter
            // 
            this.pnlCurrentMeter.SuspendLayout();
            this.pnlCurrentMeter.BackColor = Color.Transparent;
            this.pnlCurrentMeter.BorderStyle = BorderStyle.FixedSingle;
            this.pnlCurrentMeter.Controls.Add(this.lblCurrentMeter);
            this.pnlCurrentMeter.Location = new System.Drawing.Point(916, 88);
            this.pnlCurrentMeter.Name = "pnlCurrentMeter";
            this.pnlCurrentMeter.Size = new System.Drawing.Size(97, 33);
            this.pnlCurrentMeter.TabIndex = 300;
            this.pnlCurrentMeter.ResumeLayout(false);
            this.pnlCurrentMeter.PerformLayout();
            // 
            // lblCurrentMeter
            // 
            this.lblCurrentMeter.AutoSize = true;
            this.lblCurrentMeter.BackColor = Color.Transparent;
            this.lblCurrentMeter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblCurrentMeter.ForeColor = Color.Black;
            this.lblCurrentMeter.Location = new System.Drawing.Point(3, 8);
            this.lblCurrentMeter.Name = "lblCurrentMeter";
            this.lblCurrentMeter.Size = new System.Drawing.Size(92, 13);
            this.lblCurrentMeter.TabIndex = 299;
            this.lblCurrentMeter.Text = "Meter 1 Shown";
            // 
            // EventsandDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.pnlCurrentMeter);
            this.Controls.Add(this.sliderpanel);
            this.Controls.Add(this.buttonpanel);
            this.Controls.Add(this.pnlVOS);
            this.Controls.Add(this.pnlPressure);
            this.Controls.Add(this.pnlTemperature);
            this.Controls.Add(this.pnlFlow);
            this.Controls.Add(this.pnlEvent1);
            this.Controls.Add(this.pnlEvent11);
            this.Controls.Add(this.pnlEvent10);
            this.Controls.Add(this.pnlEvent9);
            this.Controls.Add(this.pnlEvent8);
            this.Controls.Add(this.pnlEvent7);
            this.Controls.Add(this.pnlEvent6);
            this.Controls.Add(this.pnlEvent5);
            this.Controls.Add(this.pnlEvent4);
            this.Controls.Add(this.pnlEvent3);
            this.Controls.Add(this.pnlEvent2);
            this.Controls.Add(this.pnlDate11);
            this.Controls.Add(this.pnlDate10);
            this.Controls.Add(this.pnlDate8);
            this.Controls.Add(this.pnlDate9);
            this.Controls.Add(this.pnlDate7);
            this.Controls.Add(this.pnlDate6);
            this.Controls.Add(this.pnlDate5);
            this.Controls.Add(this.pnlDate4);
            this.Controls.Add(this.pnlDate3);
            this.Controls.Add(this.pnlDate2);
            this.Controls.Add(this.pnlDate1);
            this.Controls.Add(this.lblEventDate);
            this.Controls.Add(this.lblEvent);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnSearchX);
            this.Controls.Add(this.btnMagnify);
            this.Controls.Add(this.vScrollBar1);
            this.Controls.Add(this.btnCalendar2);
            this.Controls.Add(this.btnCalendar3);
            this.Controls.Add(this.btnCalendar7);
            this.Controls.Add(this.btnCalendar6);
            this.Controls.Add(this.btnCalendar5);
            this.Controls.Add(this.btnCalendar4);
            this.Controls.Add(this.btnCalendar1);
            this.Controls.Add(this.btnCalendar8);
            this.Controls.Add(this.btnCalendar9);
            this.Controls.Add(this.btnCalendar10);
            this.Controls.Add(this.btnCalendar14);
            this.Controls.Add(this.btnCalendar13);
            this.Controls.Add(this.btnCalendar12);
            this.Controls.Add(this.btnCalendar11);
            this.Controls.Add(this.btnCalendar22);
            this.Controls.Add(this.btnCalendar23);
            this.Controls.Add(this.btnCalendar24);
            this.Controls.Add(this.btnCalendar28);
            this.Controls.Add(this.btnCalendar27);
            this.Controls.Add(this.btnCalendar26);
            this.Controls.Add(this.btnCalendar25);
            this.Controls.Add(this.btnCalendar15);
            this.Controls.Add(this.btnCalendar16);
            this.Controls.Add(this.btnCalendar17);
            this.Controls.Add(this.btnCalendar21);
            this.Controls.Add(this.btnCalendar20);
            this.Controls.Add(this.btnCalendar19);
            this.Controls.Add(this.btnCalendar18);
            this.Controls.Add(this.btnCalendar36);
            this.Controls.Add(this.btnCalendar37);
            this.Controls.Add(this.btnCalendar38);
            this.Controls.Add(this.btnCalendar42);
            this.Controls.Add(this.btnCalendar41);
            this.Controls.Add(this.btnCalendar40);
            this.Controls.Add(this.btnCalendar39);
            this.Controls.Add(this.btnCalendar29);
            this.Controls.Add(this.btnCalendar30);
            this.Controls.Add(this.btnCalendar31);
            this.Controls.Add(this.btnCalendar35);
            this.Controls.Add(this.btnCalendar34);
            this.Controls.Add(this.btnCalendar33);
            this.Controls.Add(this.btnCalendar32);
            this.Controls.Add(this.lblSunday);
            this.Controls.Add(this.lblSaturday);
            this.Controls.Add(this.lblFriday);
            this.Controls.Add(this.lblThursday);
            this.Controls.Add(this.lblWednesday);
            this.Controls.Add(this.lblTuesday);
            this.Controls.Add(this.lblMonday);
            this.Controls.Add(this.comboYear);
            this.Controls.Add(this.comboMonth);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnGo);
            this.Controls.Add(this.vScrollBar3);
            this.Controls.Add(this.lblMeterStatus);
            this.Controls.Add(this.lblSystemLinkTests);
            this.Controls.Add(this.SystemLinkStatusLabel);
            this.Controls.Add(this.pbLinkMaintenance);
            this.Controls.Add(this.pbLinkFail);
            this.Controls.Add(this.pbLinkNormal);
            this.Controls.Add(this.lblSN);
            this.Controls.Add(this.MeterName);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.pbMaintenance);
            this.Controls.Add(this.pbFail);
            this.Controls.Add(this.pbNormal);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblEventDateShown);
            this.Controls.Add(this.btnAll);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.panel34);
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.pnlTitle);
            this.Name = "EventsandDatabase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Events and Database";
            this.Activated += new System.EventHandler(this.EventsandDatabase_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EventsandDatabase_FormClosed);
            this.MouseHover += new System.EventHandler(this.EventsandDatabase_MouseHover);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
