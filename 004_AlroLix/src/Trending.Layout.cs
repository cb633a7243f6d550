// InitializeComponent of the Trending screen: the side menu, title/menu bars, status row and bottom bar as on
// ConfigurationAudit and ChartsAndGraphs; the strip-chart panel with its chart, search dates, calendar and legends.
using System.Drawing;
using System.Windows.Forms;

namespace AlroLix
{
    public partial class Trending
    {
        /// <summary>
        /// Builds the form's controls while layout is suspended, nests the chart, date fields and
        /// legends in pnlStripChartOuter, and wires the click, hover and timer handlers.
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
            this.panel34 = new System.Windows.Forms.Panel();
            this.lblDate = new System.Windows.Forms.Label();
            this.CollapseDelayTimer = new System.Windows.Forms.Timer(this.components);
            this.CollapseTimer = new System.Windows.Forms.Timer(this.components);
            this.ExpandTimer = new System.Windows.Forms.Timer(this.components);
            this.OtherDisplaysWaitTimer = new System.Windows.Forms.Timer(this.components);
            this.pnlStripChartOuter = new System.Windows.Forms.Panel();
            this.pnlStripChartBanner = new System.Windows.Forms.Panel();
            this.comboChartSelection = new System.Windows.Forms.ComboBox();
            this.lblStripChart = new System.Windows.Forms.Label();
            this.lblEnd = new System.Windows.Forms.Label();
            this.txtEndTime = new System.Windows.Forms.TextBox();
            this.txtEndDateBox = new System.Windows.Forms.TextBox();
            this.btnEndCalendar = new System.Windows.Forms.Button();
            this.lblStart = new System.Windows.Forms.Label();
            this.txtStartTime = new System.Windows.Forms.TextBox();
            this.txtStartDateBox = new System.Windows.Forms.TextBox();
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
            this.chtTrending = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblYVal3 = new System.Windows.Forms.Label();
            this.lblYVal2 = new System.Windows.Forms.Label();
            this.lblYVal1 = new System.Windows.Forms.Label();
            this.lblTime1 = new System.Windows.Forms.Label();
            this.lblTime2 = new System.Windows.Forms.Label();
            this.lblTime3 = new System.Windows.Forms.Label();
            this.lblTime4 = new System.Windows.Forms.Label();
            this.lblTime5 = new System.Windows.Forms.Label();
            this.lblTime6 = new System.Windows.Forms.Label();
            this.lblYVal5 = new System.Windows.Forms.Label();
            this.ClockTimer = new System.Windows.Forms.Timer(this.components);
            this.ClockTimer2 = new System.Windows.Forms.Timer(this.components);
            this.monthCalendar2 = new System.Windows.Forms.MonthCalendar();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.legendpanel1 = new System.Windows.Forms.Panel();
            this.legendpanel8 = new System.Windows.Forms.Panel();
            this.legendpanel7 = new System.Windows.Forms.Panel();
            this.legendpanel6 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.legendpanel5 = new System.Windows.Forms.Panel();
            this.legendpanel4 = new System.Windows.Forms.Panel();
            this.legendpanel3 = new System.Windows.Forms.Panel();
            this.legendpanel2 = new System.Windows.Forms.Panel();
            this.lblPathLegend8 = new System.Windows.Forms.Label();
            this.lblPathLegend7 = new System.Windows.Forms.Label();
            this.lblPathLegend6 = new System.Windows.Forms.Label();
            this.lblPathLegend5 = new System.Windows.Forms.Label();
            this.lblPathLegend4 = new System.Windows.Forms.Label();
            this.lblPathLegend3 = new System.Windows.Forms.Label();
            this.lblPathLegend2 = new System.Windows.Forms.Label();
            this.lblPathLegend1 = new System.Windows.Forms.Label();
            this.lblDate1 = new System.Windows.Forms.Label();
            this.lblDate2 = new System.Windows.Forms.Label();
            this.lblDate3 = new System.Windows.Forms.Label();
            this.lblDate4 = new System.Windows.Forms.Label();
            this.lblDate5 = new System.Windows.Forms.Label();
            this.lblDate6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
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
            this.btnToggleMeter2 = new System.Windows.Forms.Button();
            this.btnToggleMeter1 = new System.Windows.Forms.Button();
            this.pnlCurrentMeter = new System.Windows.Forms.Panel();
            this.lblCurrentMeter = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chtTrending)).BeginInit();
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
            // pnlStripChartOuter
            // 
            this.pnlStripChartOuter.Controls.Add(this.monthCalendar2);
            this.pnlStripChartOuter.Location = new System.Drawing.Point(262, 172);
            this.pnlStripChartOuter.Name = "pnlStripChartOuter";
            this.pnlStripChartOuter.Size = new System.Drawing.Size(748, 536);
            // 
            // pnlStripChartBanner
            // 
            this.pnlStripChartOuter.Controls.Add(this.pnlStripChartBanner);
            this.pnlStripChartBanner.Location = new System.Drawing.Point(0, 0);
            this.pnlStripChartBanner.Name = "pnlStripChartBanner";
            this.pnlStripChartBanner.Size = new System.Drawing.Size(748, 32);
            this.pnlStripChartBanner.BackColor = System.Drawing.Color.Gainsboro;
            // 
            // comboChartSelection
            // 
            this.pnlStripChartBanner.Controls.Add(this.comboChartSelection);
            this.comboChartSelection.Location = new System.Drawing.Point(120, 5);
            this.comboChartSelection.Name = "comboChartSelection";
            this.comboChartSelection.Size = new System.Drawing.Size(220, 21);
            this.comboChartSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboChartSelection.Items.AddRange(new object[] { "FLOW", "VOS Paths 1-8", "VNorm Paths 1-8", "Gain Up Paths 1-8", "Gain Down Paths 1-8", "SNR Up Paths 1-8", "SNR Down Paths 1-8" });
            // 
            // lblStripChart
            // 
            this.pnlStripChartBanner.Controls.Add(this.lblStripChart);
            this.lblStripChart.AutoSize = true;
            this.lblStripChart.Location = new System.Drawing.Point(6, 9);
            this.lblStripChart.Name = "lblStripChart";
            this.lblStripChart.Size = new System.Drawing.Size(100, 13);
            this.lblStripChart.Text = "STRIP CHART";
            // 
            // lblEnd
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblEnd);
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(10, 508);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(40, 13);
            this.lblEnd.Text = "END";
            // 
            // txtEndTime
            // 
            this.txtEndTime.Name = "txtEndTime";
            // 
            // txtEndDateBox
            // 
            this.pnlStripChartOuter.Controls.Add(this.txtEndDateBox);
            this.txtEndDateBox.Location = new System.Drawing.Point(60, 504);
            this.txtEndDateBox.Name = "txtEndDateBox";
            this.txtEndDateBox.Size = new System.Drawing.Size(80, 20);
            this.txtEndDateBox.Click += new System.EventHandler(this.txtEndDateBox_Click);
            // 
            // btnEndCalendar
            // 
            this.pnlStripChartOuter.Controls.Add(this.btnEndCalendar);
            this.btnEndCalendar.Location = new System.Drawing.Point(146, 503);
            this.btnEndCalendar.Name = "btnEndCalendar";
            this.btnEndCalendar.Size = new System.Drawing.Size(30, 22);
            this.btnEndCalendar.BackgroundImage = global::AlroLix.Properties.Resources.Calendar_30x21;
            this.btnEndCalendar.Click += new System.EventHandler(this.btnEndCalendar_Click);
            // 
            // lblStart
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblStart);
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(10, 482);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(40, 13);
            this.lblStart.Text = "START";
            // 
            // txtStartTime
            // 
            this.pnlStripChartOuter.Controls.Add(this.txtStartTime);
            this.txtStartTime.Location = new System.Drawing.Point(146, 478);
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.Size = new System.Drawing.Size(70, 20);
            this.txtStartTime.ReadOnly = true;
            // 
            // txtStartDateBox
            // 
            this.pnlStripChartOuter.Controls.Add(this.txtStartDateBox);
            this.txtStartDateBox.Location = new System.Drawing.Point(60, 478);
            this.txtStartDateBox.Name = "txtStartDateBox";
            this.txtStartDateBox.Size = new System.Drawing.Size(80, 20);
            this.txtStartDateBox.ReadOnly = true;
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
            // chtTrending
            // 
            this.pnlStripChartOuter.Controls.Add(this.chtTrending);
            this.chtTrending.Location = new System.Drawing.Point(60, 40);
            this.chtTrending.Name = "chtTrending";
            this.chtTrending.Size = new System.Drawing.Size(600, 400);
            this.chtTrending.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea("ChartArea1"));
            this.chtTrending.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series1") { ChartArea = "ChartArea1", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line, Color = System.Drawing.Color.Blue, Enabled = true });
            this.chtTrending.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series2") { ChartArea = "ChartArea1", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line, Color = System.Drawing.Color.Red, Enabled = false });
            this.chtTrending.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series3") { ChartArea = "ChartArea1", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line, Color = System.Drawing.Color.Green, Enabled = false });
            this.chtTrending.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series4") { ChartArea = "ChartArea1", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line, Color = System.Drawing.Color.Orange, Enabled = false });
            this.chtTrending.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series5") { ChartArea = "ChartArea1", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line, Color = System.Drawing.Color.Purple, Enabled = false });
            this.chtTrending.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series6") { ChartArea = "ChartArea1", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line, Color = System.Drawing.Color.Brown, Enabled = false });
            this.chtTrending.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series7") { ChartArea = "ChartArea1", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line, Color = System.Drawing.Color.Magenta, Enabled = false });
            this.chtTrending.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series8") { ChartArea = "ChartArea1", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line, Color = System.Drawing.Color.DarkCyan, Enabled = false });
            this.chtTrending.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series9") { ChartArea = "ChartArea1", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line, Color = System.Drawing.Color.Olive, Enabled = false });
            // 
            // lblYVal3
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblYVal3);
            this.lblYVal3.Location = new System.Drawing.Point(2, 230);
            this.lblYVal3.Name = "lblYVal3";
            this.lblYVal3.Size = new System.Drawing.Size(56, 13);
            this.lblYVal3.Text = "";
            this.lblYVal3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblYVal2
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblYVal2);
            this.lblYVal2.Location = new System.Drawing.Point(2, 420);
            this.lblYVal2.Name = "lblYVal2";
            this.lblYVal2.Size = new System.Drawing.Size(56, 13);
            this.lblYVal2.Text = "";
            this.lblYVal2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblYVal1
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblYVal1);
            this.lblYVal1.Location = new System.Drawing.Point(2, 200);
            this.lblYVal1.Name = "lblYVal1";
            this.lblYVal1.Size = new System.Drawing.Size(56, 13);
            this.lblYVal1.Text = "";
            // 
            // lblTime1
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblTime1);
            this.lblTime1.Location = new System.Drawing.Point(30, 444);
            this.lblTime1.Name = "lblTime1";
            this.lblTime1.Size = new System.Drawing.Size(70, 13);
            this.lblTime1.Text = "";
            // 
            // lblTime2
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblTime2);
            this.lblTime2.Location = new System.Drawing.Point(142, 444);
            this.lblTime2.Name = "lblTime2";
            this.lblTime2.Size = new System.Drawing.Size(70, 13);
            this.lblTime2.Text = "";
            // 
            // lblTime3
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblTime3);
            this.lblTime3.Location = new System.Drawing.Point(254, 444);
            this.lblTime3.Name = "lblTime3";
            this.lblTime3.Size = new System.Drawing.Size(70, 13);
            this.lblTime3.Text = "";
            // 
            // lblTime4
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblTime4);
            this.lblTime4.Location = new System.Drawing.Point(366, 444);
            this.lblTime4.Name = "lblTime4";
            this.lblTime4.Size = new System.Drawing.Size(70, 13);
            this.lblTime4.Text = "";
            // 
            // lblTime5
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblTime5);
            this.lblTime5.Location = new System.Drawing.Point(478, 444);
            this.lblTime5.Name = "lblTime5";
            this.lblTime5.Size = new System.Drawing.Size(70, 13);
            this.lblTime5.Text = "";
            // 
            // lblTime6
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblTime6);
            this.lblTime6.Location = new System.Drawing.Point(590, 444);
            this.lblTime6.Name = "lblTime6";
            this.lblTime6.Size = new System.Drawing.Size(70, 13);
            this.lblTime6.Text = "";
            // 
            // lblYVal5
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblYVal5);
            this.lblYVal5.Location = new System.Drawing.Point(2, 40);
            this.lblYVal5.Name = "lblYVal5";
            this.lblYVal5.Size = new System.Drawing.Size(56, 13);
            this.lblYVal5.Text = "";
            this.lblYVal5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ClockTimer (older flow-only plot of Series1: off, as the search stops only ClockTimer2)
            // 
            this.ClockTimer.Enabled = false;
            this.ClockTimer.Interval = 1000;
            this.ClockTimer.Tick += new System.EventHandler(this.ClockTimer_Tick);
            // 
            // ClockTimer2
            // 
            this.ClockTimer2.Enabled = true;
            this.ClockTimer2.Interval = 1000;
            this.ClockTimer2.Tick += new System.EventHandler(this.ClockTimer2_Tick);
            // 
            // monthCalendar2
            // 
            this.monthCalendar2.Location = new System.Drawing.Point(60, 300);
            this.monthCalendar2.Name = "monthCalendar2";
            this.monthCalendar2.Size = new System.Drawing.Size(227, 162);
            this.monthCalendar2.Visible = false;
            this.monthCalendar2.MouseLeave += new System.EventHandler(this.monthCalendar2_MouseLeave);
            this.monthCalendar2.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // button1
            // 
            this.pnlStripChartBanner.Controls.Add(this.button1);
            this.button1.Location = new System.Drawing.Point(560, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(85, 24);
            this.button1.Text = "SEARCH";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(262, 150);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 0);
            this.label2.Text = "";
            this.label2.Click += new System.EventHandler(this.label2_Click);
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
            // label3
            // 
            this.pnlStripChartOuter.Controls.Add(this.label3);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(290, 482);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 0);
            this.label3.Text = "";
            // 
            // dateTimePicker1
            // 
            this.pnlStripChartOuter.Controls.Add(this.dateTimePicker1);
            this.dateTimePicker1.Location = new System.Drawing.Point(182, 504);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(90, 20);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker1.ShowUpDown = true;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // label4
            // 
            this.pnlStripChartOuter.Controls.Add(this.label4);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(290, 498);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 0);
            this.label4.Text = "0";
            // 
            // label7
            // 
            this.pnlStripChartOuter.Controls.Add(this.label7);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(290, 514);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 0);
            this.label7.Text = "";
            // 
            // button2
            // 
            this.pnlStripChartBanner.Controls.Add(this.button2);
            this.button2.Location = new System.Drawing.Point(650, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(85, 24);
            this.button2.Text = "LIVE";
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // legendpanel1
            // 
            this.pnlStripChartOuter.Controls.Add(this.legendpanel1);
            this.legendpanel1.Location = new System.Drawing.Point(670, 50);
            this.legendpanel1.Name = "legendpanel1";
            this.legendpanel1.Size = new System.Drawing.Size(14, 14);
            this.legendpanel1.Visible = false;
            // 
            // legendpanel8
            // 
            this.pnlStripChartOuter.Controls.Add(this.legendpanel8);
            this.legendpanel8.Location = new System.Drawing.Point(670, 218);
            this.legendpanel8.Name = "legendpanel8";
            this.legendpanel8.Size = new System.Drawing.Size(14, 14);
            this.legendpanel8.Visible = false;
            // 
            // legendpanel7
            // 
            this.pnlStripChartOuter.Controls.Add(this.legendpanel7);
            this.legendpanel7.Location = new System.Drawing.Point(670, 194);
            this.legendpanel7.Name = "legendpanel7";
            this.legendpanel7.Size = new System.Drawing.Size(14, 14);
            this.legendpanel7.Visible = false;
            // 
            // legendpanel6
            // 
            this.pnlStripChartOuter.Controls.Add(this.legendpanel6);
            this.legendpanel6.Location = new System.Drawing.Point(670, 170);
            this.legendpanel6.Name = "legendpanel6";
            this.legendpanel6.Size = new System.Drawing.Size(14, 14);
            this.legendpanel6.Visible = false;
            // 
            // panel8
            // 
            this.panel8.SuspendLayout();
            this.panel8.BackColor = System.Drawing.Color.Black;
            this.panel8.Controls.Add(this.lblNoConnection);
            this.panel8.Controls.Add(this.lblDate);
            this.panel8.Location = new System.Drawing.Point(0, 712);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1024, 22);
            this.panel8.TabIndex = 13;
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            // 
            // legendpanel5
            // 
            this.pnlStripChartOuter.Controls.Add(this.legendpanel5);
            this.legendpanel5.Location = new System.Drawing.Point(670, 146);
            this.legendpanel5.Name = "legendpanel5";
            this.legendpanel5.Size = new System.Drawing.Size(14, 14);
            this.legendpanel5.Visible = false;
            // 
            // legendpanel4
            // 
            this.pnlStripChartOuter.Controls.Add(this.legendpanel4);
            this.legendpanel4.Location = new System.Drawing.Point(670, 122);
            this.legendpanel4.Name = "legendpanel4";
            this.legendpanel4.Size = new System.Drawing.Size(14, 14);
            this.legendpanel4.Visible = false;
            // 
            // legendpanel3
            // 
            this.pnlStripChartOuter.Controls.Add(this.legendpanel3);
            this.legendpanel3.Location = new System.Drawing.Point(670, 98);
            this.legendpanel3.Name = "legendpanel3";
            this.legendpanel3.Size = new System.Drawing.Size(14, 14);
            this.legendpanel3.Visible = false;
            // 
            // legendpanel2
            // 
            this.pnlStripChartOuter.Controls.Add(this.legendpanel2);
            this.legendpanel2.Location = new System.Drawing.Point(670, 74);
            this.legendpanel2.Name = "legendpanel2";
            this.legendpanel2.Size = new System.Drawing.Size(14, 14);
            this.legendpanel2.Visible = false;
            // 
            // lblPathLegend8
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblPathLegend8);
            this.lblPathLegend8.Location = new System.Drawing.Point(688, 218);
            this.lblPathLegend8.Name = "lblPathLegend8";
            this.lblPathLegend8.Size = new System.Drawing.Size(56, 13);
            this.lblPathLegend8.Text = "Path 8";
            this.lblPathLegend8.Visible = false;
            // 
            // lblPathLegend7
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblPathLegend7);
            this.lblPathLegend7.Location = new System.Drawing.Point(688, 194);
            this.lblPathLegend7.Name = "lblPathLegend7";
            this.lblPathLegend7.Size = new System.Drawing.Size(56, 13);
            this.lblPathLegend7.Text = "Path 7";
            this.lblPathLegend7.Visible = false;
            // 
            // lblPathLegend6
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblPathLegend6);
            this.lblPathLegend6.Location = new System.Drawing.Point(688, 170);
            this.lblPathLegend6.Name = "lblPathLegend6";
            this.lblPathLegend6.Size = new System.Drawing.Size(56, 13);
            this.lblPathLegend6.Text = "Path 6";
            this.lblPathLegend6.Visible = false;
            // 
            // lblPathLegend5
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblPathLegend5);
            this.lblPathLegend5.Location = new System.Drawing.Point(688, 146);
            this.lblPathLegend5.Name = "lblPathLegend5";
            this.lblPathLegend5.Size = new System.Drawing.Size(56, 13);
            this.lblPathLegend5.Text = "Path 5";
            this.lblPathLegend5.Visible = false;
            // 
            // lblPathLegend4
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblPathLegend4);
            this.lblPathLegend4.Location = new System.Drawing.Point(688, 122);
            this.lblPathLegend4.Name = "lblPathLegend4";
            this.lblPathLegend4.Size = new System.Drawing.Size(56, 13);
            this.lblPathLegend4.Text = "Path 4";
            this.lblPathLegend4.Visible = false;
            // 
            // lblPathLegend3
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblPathLegend3);
            this.lblPathLegend3.Location = new System.Drawing.Point(688, 98);
            this.lblPathLegend3.Name = "lblPathLegend3";
            this.lblPathLegend3.Size = new System.Drawing.Size(56, 13);
            this.lblPathLegend3.Text = "Path 3";
            this.lblPathLegend3.Visible = false;
            // 
            // lblPathLegend2
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblPathLegend2);
            this.lblPathLegend2.Location = new System.Drawing.Point(688, 74);
            this.lblPathLegend2.Name = "lblPathLegend2";
            this.lblPathLegend2.Size = new System.Drawing.Size(56, 13);
            this.lblPathLegend2.Text = "Path 2";
            this.lblPathLegend2.Visible = false;
            // 
            // lblPathLegend1
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblPathLegend1);
            this.lblPathLegend1.Location = new System.Drawing.Point(688, 50);
            this.lblPathLegend1.Name = "lblPathLegend1";
            this.lblPathLegend1.Size = new System.Drawing.Size(56, 13);
            this.lblPathLegend1.Text = "Path 1";
            this.lblPathLegend1.Visible = false;
            // 
            // lblDate1
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblDate1);
            this.lblDate1.Location = new System.Drawing.Point(30, 458);
            this.lblDate1.Name = "lblDate1";
            this.lblDate1.Size = new System.Drawing.Size(70, 13);
            this.lblDate1.Text = "";
            // 
            // lblDate2
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblDate2);
            this.lblDate2.Location = new System.Drawing.Point(142, 458);
            this.lblDate2.Name = "lblDate2";
            this.lblDate2.Size = new System.Drawing.Size(70, 13);
            this.lblDate2.Text = "";
            // 
            // lblDate3
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblDate3);
            this.lblDate3.Location = new System.Drawing.Point(254, 458);
            this.lblDate3.Name = "lblDate3";
            this.lblDate3.Size = new System.Drawing.Size(70, 13);
            this.lblDate3.Text = "";
            // 
            // lblDate4
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblDate4);
            this.lblDate4.Location = new System.Drawing.Point(366, 458);
            this.lblDate4.Name = "lblDate4";
            this.lblDate4.Size = new System.Drawing.Size(70, 13);
            this.lblDate4.Text = "";
            // 
            // lblDate5
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblDate5);
            this.lblDate5.Location = new System.Drawing.Point(478, 458);
            this.lblDate5.Name = "lblDate5";
            this.lblDate5.Size = new System.Drawing.Size(70, 13);
            this.lblDate5.Text = "";
            // 
            // lblDate6
            // 
            this.pnlStripChartOuter.Controls.Add(this.lblDate6);
            this.lblDate6.Location = new System.Drawing.Point(590, 458);
            this.lblDate6.Name = "lblDate6";
            this.lblDate6.Size = new System.Drawing.Size(70, 13);
            this.lblDate6.Text = "";
            // 
            // label9
            // 
            this.pnlStripChartOuter.Controls.Add(this.label9);
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(470, 482);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0, 0);
            this.label9.Text = "";
            // 
            // label10
            // 
            this.pnlStripChartOuter.Controls.Add(this.label10);
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(470, 498);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0, 0);
            this.label10.Text = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(50)))));
            this.label14.Location = new System.Drawing.Point(172, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(16, 15);
            this.label14.TabIndex = 1;
            this.label14.Text = "%";
            this.label14.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(50)))));
            this.label21.Location = new System.Drawing.Point(177, 13);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(21, 15);
            this.label21.TabIndex = 1;
            this.label21.Text = "dB";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(50)))));
            this.label22.Location = new System.Drawing.Point(177, 13);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(16, 15);
            this.label22.TabIndex = 1;
            this.label22.Text = "%";
            this.label22.Visible = false;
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
            this.btnToggleMeter2.Click += new System.EventHandler(btnToggleMeter2_Click);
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
            this.btnToggleMeter1.Click += new System.EventHandler(btnToggleMeter1_Click);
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
            // Trending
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
            this.Controls.Add(this.pnlStripChartOuter);
            this.Controls.Add(this.txtEndTime);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label22);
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
            this.Controls.Add(this.panel34);
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.pnlTitle);
            this.Name = "Trending";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Trending";
            this.Activated += new System.EventHandler(this.Trending_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Trending_FormClosed);
            this.Load += new System.EventHandler(this.Trending_Load);
            this.MouseHover += new System.EventHandler(this.Trending_MouseHover);
            ((System.ComponentModel.ISupportInitialize)(this.chtTrending)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
