namespace AlroLix
{
    public partial class ChartsAndGraphs : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, "0.1,-0.15");
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, "0.3,-0.1");
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, "0,-0.05");
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, "0.15,-0.15");
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, "0.3,-0.3");
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint6 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, "0.2,-0.02");
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint7 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, "0.05,-0.05");
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint8 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, "0.01,-0.02");
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.button1 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtFlow = new System.Windows.Forms.Label();
            this.lblFlowUnits = new System.Windows.Forms.Label();
            this.lblFlow = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtTemperature = new System.Windows.Forms.Label();
            this.lblTemperatureUnits = new System.Windows.Forms.Label();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtPressure = new System.Windows.Forms.Label();
            this.lblPressureUnits = new System.Windows.Forms.Label();
            this.lblPressure = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txtVOS = new System.Windows.Forms.Label();
            this.lblVOSUnits = new System.Windows.Forms.Label();
            this.lblVOS = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblNoConnection = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.panel32 = new System.Windows.Forms.Panel();
            this.pnlVOSAlarmBar16 = new System.Windows.Forms.Panel();
            this.pnlVOSAlarmBar15 = new System.Windows.Forms.Panel();
            this.pnlVOSAlarmBar14 = new System.Windows.Forms.Panel();
            this.pnlVOSAlarmBar13 = new System.Windows.Forms.Panel();
            this.pnlVOSAlarmBar12 = new System.Windows.Forms.Panel();
            this.pnlVOSAlarmBar11 = new System.Windows.Forms.Panel();
            this.pnlVOSAlarmBar10 = new System.Windows.Forms.Panel();
            this.pnlVOSAlarmBar9 = new System.Windows.Forms.Panel();
            this.pnlVOSAlarmBar8 = new System.Windows.Forms.Panel();
            this.pnlVOSAlarmBar7 = new System.Windows.Forms.Panel();
            this.pnlVOSAlarmBar6 = new System.Windows.Forms.Panel();
            this.pnlVOSAlarmBar5 = new System.Windows.Forms.Panel();
            this.pnlVOSAlarmBar4 = new System.Windows.Forms.Panel();
            this.pnlVOSAlarmBar3 = new System.Windows.Forms.Panel();
            this.pnlVOSAlarmBar2 = new System.Windows.Forms.Panel();
            this.pnlVOSAlarmBar1 = new System.Windows.Forms.Panel();
            this.pnlPathVOSTop = new System.Windows.Forms.Panel();
            this.lblGraphVOSUnits = new System.Windows.Forms.Label();
            this.lblGraphVOSTitle = new System.Windows.Forms.Label();
            this.pnlPathVOSBottom = new System.Windows.Forms.Panel();
            this.lblGraphValue4 = new System.Windows.Forms.Label();
            this.lblGraphValue3 = new System.Windows.Forms.Label();
            this.lblGraphValue2 = new System.Windows.Forms.Label();
            this.lblGraphValue1 = new System.Windows.Forms.Label();
            this.lblChartPathVOSBottom = new System.Windows.Forms.Label();
            this.chtVOS = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel42 = new System.Windows.Forms.Panel();
            this.pnlTurbulenceAlarmBar8 = new System.Windows.Forms.Panel();
            this.pnlTurbulenceAlarmBar7 = new System.Windows.Forms.Panel();
            this.pnlTurbulenceAlarmBar6 = new System.Windows.Forms.Panel();
            this.pnlTurbulenceAlarmBar5 = new System.Windows.Forms.Panel();
            this.pnlTurbulenceAlarmBar4 = new System.Windows.Forms.Panel();
            this.pnlTurbulenceAlarmBar3 = new System.Windows.Forms.Panel();
            this.pnlTurbulenceAlarmBar2 = new System.Windows.Forms.Panel();
            this.pnlTurbulenceAlarmBar1 = new System.Windows.Forms.Panel();
            this.pnlTurbulenceTop = new System.Windows.Forms.Panel();
            this.lblGraphTurbulenceUnits = new System.Windows.Forms.Label();
            this.lblGraphTurbulenceTitle = new System.Windows.Forms.Label();
            this.pnlTurbulenceBottom = new System.Windows.Forms.Panel();
            this.lblGraphTurbulenceValue4 = new System.Windows.Forms.Label();
            this.lblGraphTurbulenceValue3 = new System.Windows.Forms.Label();
            this.lblGraphTurbulenceValue2 = new System.Windows.Forms.Label();
            this.lblGraphTurbulenceValue1 = new System.Windows.Forms.Label();
            this.lblChartTurbulenceBottom = new System.Windows.Forms.Label();
            this.chtTurbulence = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel43 = new System.Windows.Forms.Panel();
            this.pnlVelocityAlarmBar8 = new System.Windows.Forms.Panel();
            this.pnlVelocityAlarmBar7 = new System.Windows.Forms.Panel();
            this.pnlVelocityAlarmBar6 = new System.Windows.Forms.Panel();
            this.pnlVelocityAlarmBar5 = new System.Windows.Forms.Panel();
            this.pnlVelocityAlarmBar4 = new System.Windows.Forms.Panel();
            this.pnlVelocityAlarmBar3 = new System.Windows.Forms.Panel();
            this.pnlVelocityAlarmBar2 = new System.Windows.Forms.Panel();
            this.pnlVelocityAlarmBar1 = new System.Windows.Forms.Panel();
            this.pnlVelocityTop = new System.Windows.Forms.Panel();
            this.lblChartVelocityUnits = new System.Windows.Forms.Label();
            this.lblChartVelocityTitle = new System.Windows.Forms.Label();
            this.pnlVelocityBottom = new System.Windows.Forms.Panel();
            this.lblGraphVelocityValue4 = new System.Windows.Forms.Label();
            this.lblGraphVelocityValue3 = new System.Windows.Forms.Label();
            this.lblGraphVelocityValue2 = new System.Windows.Forms.Label();
            this.lblGraphVelocityValue1 = new System.Windows.Forms.Label();
            this.lblChartVelocityBottom = new System.Windows.Forms.Label();
            this.chtVelocity = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel44 = new System.Windows.Forms.Panel();
            this.pnlPerformanceAlarmBar8 = new System.Windows.Forms.Panel();
            this.pnlPerformanceAlarmBar7 = new System.Windows.Forms.Panel();
            this.pnlPerformanceAlarmBar6 = new System.Windows.Forms.Panel();
            this.pnlPerformanceAlarmBar5 = new System.Windows.Forms.Panel();
            this.pnlPerformanceAlarmBar4 = new System.Windows.Forms.Panel();
            this.pnlPerformanceAlarmBar3 = new System.Windows.Forms.Panel();
            this.pnlPerformanceAlarmBar2 = new System.Windows.Forms.Panel();
            this.pnlPerformanceAlarmBar1 = new System.Windows.Forms.Panel();
            this.pnlPerformanceTop = new System.Windows.Forms.Panel();
            this.pnlChartPerformanceUnits = new System.Windows.Forms.Label();
            this.pnlChartPerformanceTitle = new System.Windows.Forms.Label();
            this.pnlPeformanceBottom = new System.Windows.Forms.Panel();
            this.lblChartPerformanceValue4 = new System.Windows.Forms.Label();
            this.lblChartPerformanceValue3 = new System.Windows.Forms.Label();
            this.lblChartPerformanceValue2 = new System.Windows.Forms.Label();
            this.lblChartPerformanceValue1 = new System.Windows.Forms.Label();
            this.lblChartPerformanceBottom = new System.Windows.Forms.Label();
            this.chtPerformance = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pnlPlaneRatio = new System.Windows.Forms.Panel();
            this.lblChartPlaneRatioValue3 = new System.Windows.Forms.Label();
            this.lblChartPlaneRatioValue2 = new System.Windows.Forms.Label();
            this.lblChartPlaneRatioValue1 = new System.Windows.Forms.Label();
            this.pnlPlaneRatioAlarmBarBottom = new System.Windows.Forms.Panel();
            this.pnlPlaneRatioAlarmBarLeft = new System.Windows.Forms.Panel();
            this.pnlPlaneRatioAlarmBarRight = new System.Windows.Forms.Panel();
            this.pnlPlaneRatioAlarmBarTop = new System.Windows.Forms.Panel();
            this.pnlPlaneRatioTop = new System.Windows.Forms.Panel();
            this.lblPlaneRatioPercent = new System.Windows.Forms.Label();
            this.pnlPlaneRatioBottom = new System.Windows.Forms.Panel();
            this.lblChartAsymmetryRatioValue4 = new System.Windows.Forms.Label();
            this.lblChartAsymmetryRatioValue3 = new System.Windows.Forms.Label();
            this.lblChartAsymmetryRatioValue2 = new System.Windows.Forms.Label();
            this.lblChartAsymmetryRatioValue1 = new System.Windows.Forms.Label();
            this.lblPlaneRatio = new System.Windows.Forms.Label();
            this.chtPlaneRatio = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.MeterName = new System.Windows.Forms.Label();
            this.pnlFlatness = new System.Windows.Forms.Panel();
            this.lblChartSwirlValue3 = new System.Windows.Forms.Label();
            this.lblChartSwirlValue2 = new System.Windows.Forms.Label();
            this.lblChartSwirlValue1 = new System.Windows.Forms.Label();
            this.pnlFlatnessAlarmBarBottom = new System.Windows.Forms.Panel();
            this.pnlFlatnessAlarmBarLeft = new System.Windows.Forms.Panel();
            this.pnlFlatnessAlarmBarRight = new System.Windows.Forms.Panel();
            this.pnlFlatnessAlarmBarTop = new System.Windows.Forms.Panel();
            this.pnlFlatnessTop = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.pnlFlatnessBottom = new System.Windows.Forms.Panel();
            this.lblChartFlatnessValue4 = new System.Windows.Forms.Label();
            this.lblChartFlatnessValue3 = new System.Windows.Forms.Label();
            this.lblChartFlatnessValue2 = new System.Windows.Forms.Label();
            this.lblChartFlatnessValue1 = new System.Windows.Forms.Label();
            this.lblSwirl = new System.Windows.Forms.Label();
            this.chtSwirlFlatness = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel65 = new System.Windows.Forms.Panel();
            this.pnlGainAlarmBar8 = new System.Windows.Forms.Panel();
            this.pnlGainAlarmBar7 = new System.Windows.Forms.Panel();
            this.pnlGainAlarmBar6 = new System.Windows.Forms.Panel();
            this.pnlGainAlarmBar5 = new System.Windows.Forms.Panel();
            this.pnlGainAlarmBar4 = new System.Windows.Forms.Panel();
            this.pnlGainAlarmBar3 = new System.Windows.Forms.Panel();
            this.pnlGainAlarmBar2 = new System.Windows.Forms.Panel();
            this.pnlGainAlarmBar1 = new System.Windows.Forms.Panel();
            this.pnlGainTop = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.lblChartGainTitle = new System.Windows.Forms.Label();
            this.pnlGainBottom = new System.Windows.Forms.Panel();
            this.lblChartGainValue5 = new System.Windows.Forms.Label();
            this.lblChartGainValue4 = new System.Windows.Forms.Label();
            this.lblChartGainValue3 = new System.Windows.Forms.Label();
            this.lblChartGainValue2 = new System.Windows.Forms.Label();
            this.lblChartGainValue1 = new System.Windows.Forms.Label();
            this.lblChartGainBottom = new System.Windows.Forms.Label();
            this.chtGain = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel76 = new System.Windows.Forms.Panel();
            this.pnlSNRAlarmBar8 = new System.Windows.Forms.Panel();
            this.pnlSNRAlarmBar7 = new System.Windows.Forms.Panel();
            this.pnlSNRAlarmBar6 = new System.Windows.Forms.Panel();
            this.pnlSNRAlarmBar5 = new System.Windows.Forms.Panel();
            this.pnlSNRAlarmBar4 = new System.Windows.Forms.Panel();
            this.pnlSNRAlarmBar3 = new System.Windows.Forms.Panel();
            this.pnlSNRAlarmBar2 = new System.Windows.Forms.Panel();
            this.pnlSNRAlarmBar1 = new System.Windows.Forms.Panel();
            this.pnlSNRTop = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.lblChartSNRTitle = new System.Windows.Forms.Label();
            this.pnlSNRBottom = new System.Windows.Forms.Panel();
            this.lblChartSNRValue4 = new System.Windows.Forms.Label();
            this.lblChartSNRValue3 = new System.Windows.Forms.Label();
            this.lblChartSNRValue2 = new System.Windows.Forms.Label();
            this.lblChartSNRValue1 = new System.Windows.Forms.Label();
            this.lblChartSNRBottom = new System.Windows.Forms.Label();
            this.chtSNR = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.sliderpanel = new System.Windows.Forms.Panel();
            this.sliderpaneltop = new System.Windows.Forms.Panel();
            this.btnRightArrow = new System.Windows.Forms.Button();
            this.btnLeftArrow = new System.Windows.Forms.Button();
            this.CollapseTimer = new System.Windows.Forms.Timer(this.components);
            this.ExpandTimer = new System.Windows.Forms.Timer(this.components);
            this.CollapseDelayTimer = new System.Windows.Forms.Timer(this.components);
            this.OtherDisplaysWaitTimer = new System.Windows.Forms.Timer(this.components);
            this.ClockTimer = new System.Windows.Forms.Timer(this.components);
            this.lblSN = new System.Windows.Forms.Label();
            this.lblSystemLinkTests = new System.Windows.Forms.Label();
            this.SystemLinkStatusLabel = new System.Windows.Forms.Label();
            this.lblMeterStatus = new System.Windows.Forms.Label();
            this.chtTransverseFlow = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtAxialVelocityProfile = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSwirlPercent = new System.Windows.Forms.Label();
            this.pbLinkMaintenance = new System.Windows.Forms.PictureBox();
            this.pbLinkFail = new System.Windows.Forms.PictureBox();
            this.pbLinkNormal = new System.Windows.Forms.PictureBox();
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
            this.pnlPathLabel2 = new System.Windows.Forms.Panel();
            this.pnlPathLabel = new System.Windows.Forms.Panel();
            this.pbMaintenance = new System.Windows.Forms.PictureBox();
            this.pbFail = new System.Windows.Forms.PictureBox();
            this.pbNormal = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.btnToggleMeter2 = new System.Windows.Forms.Button();
            this.btnToggleMeter1 = new System.Windows.Forms.Button();
            this.HomeButton = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menu1ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sERVICESToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lANGUAGEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hELPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTalvalor = new System.Windows.Forms.Label();
            this.lblCBM = new System.Windows.Forms.Label();
            this.pnlCurrentMeter = new System.Windows.Forms.Panel();
            this.lblCurrentMeter = new System.Windows.Forms.Label();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel32.SuspendLayout();
            this.pnlPathVOSTop.SuspendLayout();
            this.pnlPathVOSBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtVOS)).BeginInit();
            this.panel42.SuspendLayout();
            this.pnlTurbulenceTop.SuspendLayout();
            this.pnlTurbulenceBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtTurbulence)).BeginInit();
            this.panel43.SuspendLayout();
            this.pnlVelocityTop.SuspendLayout();
            this.pnlVelocityBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtVelocity)).BeginInit();
            this.panel44.SuspendLayout();
            this.pnlPerformanceTop.SuspendLayout();
            this.pnlPeformanceBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtPerformance)).BeginInit();
            this.pnlPlaneRatio.SuspendLayout();
            this.pnlPlaneRatioTop.SuspendLayout();
            this.pnlPlaneRatioBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtPlaneRatio)).BeginInit();
            this.pnlFlatness.SuspendLayout();
            this.pnlFlatnessTop.SuspendLayout();
            this.pnlFlatnessBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtSwirlFlatness)).BeginInit();
            this.panel65.SuspendLayout();
            this.pnlGainTop.SuspendLayout();
            this.pnlGainBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtGain)).BeginInit();
            this.panel76.SuspendLayout();
            this.pnlSNRTop.SuspendLayout();
            this.pnlSNRBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtSNR)).BeginInit();
            this.sliderpanel.SuspendLayout();
            this.sliderpaneltop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtTransverseFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAxialVelocityProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLinkMaintenance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLinkFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLinkNormal)).BeginInit();
            this.buttonpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaintenance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNormal)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).BeginInit();
            this.pnlMenu.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.pnlCurrentMeter.SuspendLayout();
            this.SuspendLayout();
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
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(55, 70, 120);
            this.panel4.Controls.Add(this.txtFlow);
            this.panel4.Controls.Add(this.lblFlowUnits);
            this.panel4.Controls.Add(this.lblFlow);
            this.panel4.Location = new System.Drawing.Point(707, 823);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(278, 66);
            this.panel4.TabIndex = 9;
            this.panel4.Visible = false;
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
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(55, 70, 120);
            this.panel5.Controls.Add(this.txtTemperature);
            this.panel5.Controls.Add(this.lblTemperatureUnits);
            this.panel5.Controls.Add(this.lblTemperature);
            this.panel5.Location = new System.Drawing.Point(706, 752);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(235, 66);
            this.panel5.TabIndex = 10;
            this.panel5.Visible = false;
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
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(55, 70, 120);
            this.panel6.Controls.Add(this.txtPressure);
            this.panel6.Controls.Add(this.lblPressureUnits);
            this.panel6.Controls.Add(this.lblPressure);
            this.panel6.Location = new System.Drawing.Point(707, 893);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(250, 66);
            this.panel6.TabIndex = 11;
            this.panel6.Visible = false;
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
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(55, 70, 120);
            this.panel7.Controls.Add(this.txtVOS);
            this.panel7.Controls.Add(this.lblVOSUnits);
            this.panel7.Controls.Add(this.lblVOS);
            this.panel7.Location = new System.Drawing.Point(796, 953);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(210, 66);
            this.panel7.TabIndex = 12;
            this.panel7.Visible = false;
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
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Black;
            this.panel8.Controls.Add(this.lblNoConnection);
            this.panel8.Controls.Add(this.lblDate);
            this.panel8.Location = new System.Drawing.Point(0, 712);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1024, 22);
            this.panel8.TabIndex = 13;
            // 
            // lblNoConnection
            // 
            this.lblNoConnection.AutoSize = true;
            this.lblNoConnection.ForeColor = System.Drawing.Color.Red;
            this.lblNoConnection.Location = new System.Drawing.Point(724, 5);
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
            this.lblDate.Location = new System.Drawing.Point(875, 5);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(128, 13);
            this.lblDate.TabIndex = 1;
            this.lblDate.Text = "05 APRIL 2013  00:00:00";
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
            // panel32
            // 
            this.panel32.Controls.Add(this.pnlVOSAlarmBar16);
            this.panel32.Controls.Add(this.pnlVOSAlarmBar15);
            this.panel32.Controls.Add(this.pnlVOSAlarmBar14);
            this.panel32.Controls.Add(this.pnlVOSAlarmBar13);
            this.panel32.Controls.Add(this.pnlVOSAlarmBar12);
            this.panel32.Controls.Add(this.pnlVOSAlarmBar11);
            this.panel32.Controls.Add(this.pnlVOSAlarmBar10);
            this.panel32.Controls.Add(this.pnlVOSAlarmBar9);
            this.panel32.Controls.Add(this.pnlVOSAlarmBar8);
            this.panel32.Controls.Add(this.pnlVOSAlarmBar7);
            this.panel32.Controls.Add(this.pnlVOSAlarmBar6);
            this.panel32.Controls.Add(this.pnlVOSAlarmBar5);
            this.panel32.Controls.Add(this.pnlVOSAlarmBar4);
            this.panel32.Controls.Add(this.pnlVOSAlarmBar3);
            this.panel32.Controls.Add(this.pnlVOSAlarmBar2);
            this.panel32.Controls.Add(this.pnlVOSAlarmBar1);
            this.panel32.Controls.Add(this.pnlPathVOSTop);
            this.panel32.Controls.Add(this.pnlPathVOSBottom);
            this.panel32.Controls.Add(this.chtVOS);
            this.panel32.Location = new System.Drawing.Point(804, 177);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(202, 253);
            this.panel32.TabIndex = 45;
            // 
            // pnlVOSAlarmBar16
            // 
            this.pnlVOSAlarmBar16.BackColor = System.Drawing.Color.Transparent;
            this.pnlVOSAlarmBar16.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlVOSAlarmBar16.Location = new System.Drawing.Point(76, 195);
            this.pnlVOSAlarmBar16.Name = "pnlVOSAlarmBar16";
            this.pnlVOSAlarmBar16.Size = new System.Drawing.Size(3, 24);
            this.pnlVOSAlarmBar16.TabIndex = 9;
            // 
            // pnlVOSAlarmBar15
            // 
            this.pnlVOSAlarmBar15.BackColor = System.Drawing.Color.Transparent;
            this.pnlVOSAlarmBar15.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlVOSAlarmBar15.Location = new System.Drawing.Point(56, 171);
            this.pnlVOSAlarmBar15.Name = "pnlVOSAlarmBar15";
            this.pnlVOSAlarmBar15.Size = new System.Drawing.Size(3, 24);
            this.pnlVOSAlarmBar15.TabIndex = 11;
            // 
            // pnlVOSAlarmBar14
            // 
            this.pnlVOSAlarmBar14.BackColor = System.Drawing.Color.Transparent;
            this.pnlVOSAlarmBar14.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlVOSAlarmBar14.Location = new System.Drawing.Point(72, 148);
            this.pnlVOSAlarmBar14.Name = "pnlVOSAlarmBar14";
            this.pnlVOSAlarmBar14.Size = new System.Drawing.Size(3, 24);
            this.pnlVOSAlarmBar14.TabIndex = 12;
            // 
            // pnlVOSAlarmBar13
            // 
            this.pnlVOSAlarmBar13.BackColor = System.Drawing.Color.Transparent;
            this.pnlVOSAlarmBar13.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlVOSAlarmBar13.Location = new System.Drawing.Point(63, 125);
            this.pnlVOSAlarmBar13.Name = "pnlVOSAlarmBar13";
            this.pnlVOSAlarmBar13.Size = new System.Drawing.Size(3, 24);
            this.pnlVOSAlarmBar13.TabIndex = 13;
            // 
            // pnlVOSAlarmBar12
            // 
            this.pnlVOSAlarmBar12.BackColor = System.Drawing.Color.Transparent;
            this.pnlVOSAlarmBar12.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlVOSAlarmBar12.Location = new System.Drawing.Point(72, 101);
            this.pnlVOSAlarmBar12.Name = "pnlVOSAlarmBar12";
            this.pnlVOSAlarmBar12.Size = new System.Drawing.Size(3, 24);
            this.pnlVOSAlarmBar12.TabIndex = 10;
            // 
            // pnlVOSAlarmBar11
            // 
            this.pnlVOSAlarmBar11.BackColor = System.Drawing.Color.Transparent;
            this.pnlVOSAlarmBar11.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlVOSAlarmBar11.Location = new System.Drawing.Point(61, 77);
            this.pnlVOSAlarmBar11.Name = "pnlVOSAlarmBar11";
            this.pnlVOSAlarmBar11.Size = new System.Drawing.Size(3, 24);
            this.pnlVOSAlarmBar11.TabIndex = 7;
            // 
            // pnlVOSAlarmBar10
            // 
            this.pnlVOSAlarmBar10.BackColor = System.Drawing.Color.Transparent;
            this.pnlVOSAlarmBar10.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlVOSAlarmBar10.Location = new System.Drawing.Point(74, 54);
            this.pnlVOSAlarmBar10.Name = "pnlVOSAlarmBar10";
            this.pnlVOSAlarmBar10.Size = new System.Drawing.Size(3, 24);
            this.pnlVOSAlarmBar10.TabIndex = 8;
            // 
            // pnlVOSAlarmBar9
            // 
            this.pnlVOSAlarmBar9.BackColor = System.Drawing.Color.Transparent;
            this.pnlVOSAlarmBar9.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlVOSAlarmBar9.Location = new System.Drawing.Point(63, 31);
            this.pnlVOSAlarmBar9.Name = "pnlVOSAlarmBar9";
            this.pnlVOSAlarmBar9.Size = new System.Drawing.Size(3, 24);
            this.pnlVOSAlarmBar9.TabIndex = 6;
            // 
            // pnlVOSAlarmBar8
            // 
            this.pnlVOSAlarmBar8.BackColor = System.Drawing.Color.Transparent;
            this.pnlVOSAlarmBar8.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlVOSAlarmBar8.Location = new System.Drawing.Point(178, 195);
            this.pnlVOSAlarmBar8.Name = "pnlVOSAlarmBar8";
            this.pnlVOSAlarmBar8.Size = new System.Drawing.Size(3, 24);
            this.pnlVOSAlarmBar8.TabIndex = 5;
            // 
            // pnlVOSAlarmBar7
            // 
            this.pnlVOSAlarmBar7.BackColor = System.Drawing.Color.Transparent;
            this.pnlVOSAlarmBar7.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlVOSAlarmBar7.Location = new System.Drawing.Point(158, 171);
            this.pnlVOSAlarmBar7.Name = "pnlVOSAlarmBar7";
            this.pnlVOSAlarmBar7.Size = new System.Drawing.Size(3, 24);
            this.pnlVOSAlarmBar7.TabIndex = 5;
            // 
            // pnlVOSAlarmBar6
            // 
            this.pnlVOSAlarmBar6.BackColor = System.Drawing.Color.Transparent;
            this.pnlVOSAlarmBar6.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlVOSAlarmBar6.Location = new System.Drawing.Point(174, 148);
            this.pnlVOSAlarmBar6.Name = "pnlVOSAlarmBar6";
            this.pnlVOSAlarmBar6.Size = new System.Drawing.Size(3, 24);
            this.pnlVOSAlarmBar6.TabIndex = 5;
            // 
            // pnlVOSAlarmBar5
            // 
            this.pnlVOSAlarmBar5.BackColor = System.Drawing.Color.Transparent;
            this.pnlVOSAlarmBar5.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlVOSAlarmBar5.Location = new System.Drawing.Point(165, 125);
            this.pnlVOSAlarmBar5.Name = "pnlVOSAlarmBar5";
            this.pnlVOSAlarmBar5.Size = new System.Drawing.Size(3, 24);
            this.pnlVOSAlarmBar5.TabIndex = 5;
            // 
            // pnlVOSAlarmBar4
            // 
            this.pnlVOSAlarmBar4.BackColor = System.Drawing.Color.Transparent;
            this.pnlVOSAlarmBar4.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlVOSAlarmBar4.Location = new System.Drawing.Point(174, 101);
            this.pnlVOSAlarmBar4.Name = "pnlVOSAlarmBar4";
            this.pnlVOSAlarmBar4.Size = new System.Drawing.Size(3, 24);
            this.pnlVOSAlarmBar4.TabIndex = 5;
            // 
            // pnlVOSAlarmBar3
            // 
            this.pnlVOSAlarmBar3.BackColor = System.Drawing.Color.Transparent;
            this.pnlVOSAlarmBar3.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlVOSAlarmBar3.Location = new System.Drawing.Point(163, 77);
            this.pnlVOSAlarmBar3.Name = "pnlVOSAlarmBar3";
            this.pnlVOSAlarmBar3.Size = new System.Drawing.Size(3, 24);
            this.pnlVOSAlarmBar3.TabIndex = 5;
            // 
            // pnlVOSAlarmBar2
            // 
            this.pnlVOSAlarmBar2.BackColor = System.Drawing.Color.Transparent;
            this.pnlVOSAlarmBar2.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlVOSAlarmBar2.Location = new System.Drawing.Point(176, 54);
            this.pnlVOSAlarmBar2.Name = "pnlVOSAlarmBar2";
            this.pnlVOSAlarmBar2.Size = new System.Drawing.Size(3, 24);
            this.pnlVOSAlarmBar2.TabIndex = 5;
            // 
            // pnlVOSAlarmBar1
            // 
            this.pnlVOSAlarmBar1.BackColor = System.Drawing.Color.Transparent;
            this.pnlVOSAlarmBar1.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlVOSAlarmBar1.Location = new System.Drawing.Point(165, 31);
            this.pnlVOSAlarmBar1.Name = "pnlVOSAlarmBar1";
            this.pnlVOSAlarmBar1.Size = new System.Drawing.Size(3, 24);
            this.pnlVOSAlarmBar1.TabIndex = 4;
            // 
            // pnlPathVOSTop
            // 
            this.pnlPathVOSTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlPathVOSTop.Controls.Add(this.lblGraphVOSUnits);
            this.pnlPathVOSTop.Controls.Add(this.lblGraphVOSTitle);
            this.pnlPathVOSTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPathVOSTop.Location = new System.Drawing.Point(0, 0);
            this.pnlPathVOSTop.Name = "pnlPathVOSTop";
            this.pnlPathVOSTop.Size = new System.Drawing.Size(202, 30);
            this.pnlPathVOSTop.TabIndex = 3;
            // 
            // lblGraphVOSUnits
            // 
            this.lblGraphVOSUnits.AutoSize = true;
            this.lblGraphVOSUnits.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphVOSUnits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(50)))));
            this.lblGraphVOSUnits.Location = new System.Drawing.Point(162, 13);
            this.lblGraphVOSUnits.Name = "lblGraphVOSUnits";
            this.lblGraphVOSUnits.Size = new System.Drawing.Size(37, 15);
            this.lblGraphVOSUnits.TabIndex = 1;
            this.lblGraphVOSUnits.Text = "% diff";
            // 
            // lblGraphVOSTitle
            // 
            this.lblGraphVOSTitle.AutoSize = true;
            this.lblGraphVOSTitle.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphVOSTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(50)))));
            this.lblGraphVOSTitle.Location = new System.Drawing.Point(4, 14);
            this.lblGraphVOSTitle.Name = "lblGraphVOSTitle";
            this.lblGraphVOSTitle.Size = new System.Drawing.Size(60, 15);
            this.lblGraphVOSTitle.TabIndex = 0;
            this.lblGraphVOSTitle.Text = "PATH VOS";
            // 
            // pnlPathVOSBottom
            // 
            this.pnlPathVOSBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlPathVOSBottom.Controls.Add(this.lblGraphValue4);
            this.pnlPathVOSBottom.Controls.Add(this.lblGraphValue3);
            this.pnlPathVOSBottom.Controls.Add(this.lblGraphValue2);
            this.pnlPathVOSBottom.Controls.Add(this.lblGraphValue1);
            this.pnlPathVOSBottom.Controls.Add(this.lblChartPathVOSBottom);
            this.pnlPathVOSBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPathVOSBottom.Location = new System.Drawing.Point(0, 220);
            this.pnlPathVOSBottom.Name = "pnlPathVOSBottom";
            this.pnlPathVOSBottom.Size = new System.Drawing.Size(202, 33);
            this.pnlPathVOSBottom.TabIndex = 2;
            // 
            // lblGraphValue4
            // 
            this.lblGraphValue4.AutoSize = true;
            this.lblGraphValue4.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphValue4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(50)))));
            this.lblGraphValue4.Location = new System.Drawing.Point(155, 18);
            this.lblGraphValue4.Name = "lblGraphValue4";
            this.lblGraphValue4.Size = new System.Drawing.Size(13, 13);
            this.lblGraphValue4.TabIndex = 4;
            this.lblGraphValue4.Text = "4";
            this.lblGraphValue4.Visible = false;
            // 
            // lblGraphValue3
            // 
            this.lblGraphValue3.AutoSize = true;
            this.lblGraphValue3.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphValue3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(50)))));
            this.lblGraphValue3.Location = new System.Drawing.Point(134, 5);
            this.lblGraphValue3.Name = "lblGraphValue3";
            this.lblGraphValue3.Size = new System.Drawing.Size(33, 13);
            this.lblGraphValue3.TabIndex = 3;
            this.lblGraphValue3.Text = "+0.15";
            // 
            // lblGraphValue2
            // 
            this.lblGraphValue2.AutoSize = true;
            this.lblGraphValue2.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphValue2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(50)))));
            this.lblGraphValue2.Location = new System.Drawing.Point(95, 5);
            this.lblGraphValue2.Name = "lblGraphValue2";
            this.lblGraphValue2.Size = new System.Drawing.Size(13, 13);
            this.lblGraphValue2.TabIndex = 2;
            this.lblGraphValue2.Text = "0";
            this.lblGraphValue2.Click += new System.EventHandler(this.lblGraphValue2_Click);
            // 
            // lblGraphValue1
            // 
            this.lblGraphValue1.AutoSize = true;
            this.lblGraphValue1.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphValue1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(50)))));
            this.lblGraphValue1.Location = new System.Drawing.Point(35, 5);
            this.lblGraphValue1.Name = "lblGraphValue1";
            this.lblGraphValue1.Size = new System.Drawing.Size(31, 13);
            this.lblGraphValue1.TabIndex = 1;
            this.lblGraphValue1.Text = "-0.15";
            // 
            // lblChartPathVOSBottom
            // 
            this.lblChartPathVOSBottom.AutoSize = true;
            this.lblChartPathVOSBottom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(50)))));
            this.lblChartPathVOSBottom.Location = new System.Drawing.Point(30, 18);
            this.lblChartPathVOSBottom.Name = "lblChartPathVOSBottom";
            this.lblChartPathVOSBottom.Size = new System.Drawing.Size(119, 13);
            this.lblChartPathVOSBottom.TabIndex = 0;
            this.lblChartPathVOSBottom.Text = "lblChartPathVOSBottom";
            this.lblChartPathVOSBottom.Visible = false;
            // 
            // chtVOS
            // 
            this.chtVOS.BackImageWrapMode = System.Windows.Forms.DataVisualization.Charting.ChartImageWrapMode.Scaled;
            chartArea1.AxisX.LabelStyle.Enabled = false;
            chartArea1.AxisX.MajorGrid.Interval = 1D;
            chartArea1.AxisX.MajorGrid.IntervalOffset = 0.53D;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.MaximumAutoSize = 100F;
            chartArea1.AxisY.Interval = 0.15D;
            chartArea1.AxisY.MajorTickMark.Enabled = false;
            chartArea1.AxisY.Maximum = 0.3D;
            chartArea1.AxisY.MaximumAutoSize = 100F;
            chartArea1.AxisY.Minimum = -0.3D;
            chartArea1.AxisY.ScaleView.Size = 0.6D;
            chartArea1.AxisY.ScrollBar.Enabled = false;
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 88F;
            chartArea1.InnerPlotPosition.Width = 99F;
            chartArea1.InnerPlotPosition.X = 1F;
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 100F;
            chartArea1.Position.Width = 100F;
            this.chtVOS.ChartAreas.Add(chartArea1);
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chtVOS.Legends.Add(legend1);
            this.chtVOS.Location = new System.Drawing.Point(-2, 19);
            this.chtVOS.Name = "chtVOS";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.RangeBar;
            series1.CustomProperties = "PointWidth=0.8";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            dataPoint8.LabelBorderWidth = 1;
            dataPoint8.MarkerSize = 5;
            series1.Points.Add(dataPoint1);
            series1.Points.Add(dataPoint2);
            series1.Points.Add(dataPoint3);
            series1.Points.Add(dataPoint4);
            series1.Points.Add(dataPoint5);
            series1.Points.Add(dataPoint6);
            series1.Points.Add(dataPoint7);
            series1.Points.Add(dataPoint8);
            series1.YValuesPerPoint = 2;
            this.chtVOS.Series.Add(series1);
            this.chtVOS.Size = new System.Drawing.Size(203, 242);
            this.chtVOS.TabIndex = 1;
            this.chtVOS.Text = "chtVOS";
            // 
            // panel42
            // 
            this.panel42.Controls.Add(this.pnlTurbulenceAlarmBar8);
            this.panel42.Controls.Add(this.pnlTurbulenceAlarmBar7);
            this.panel42.Controls.Add(this.pnlTurbulenceAlarmBar6);
            this.panel42.Controls.Add(this.pnlTurbulenceAlarmBar5);
            this.panel42.Controls.Add(this.pnlTurbulenceAlarmBar4);
            this.panel42.Controls.Add(this.pnlTurbulenceAlarmBar3);
            this.panel42.Controls.Add(this.pnlTurbulenceAlarmBar2);
            this.panel42.Controls.Add(this.pnlTurbulenceAlarmBar1);
            this.panel42.Controls.Add(this.pnlTurbulenceTop);
            this.panel42.Controls.Add(this.pnlTurbulenceBottom);
            this.panel42.Controls.Add(this.chtTurbulence);
            this.panel42.Location = new System.Drawing.Point(243, 743);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(202, 253);
            this.panel42.TabIndex = 46;
            // 
            // pnlTurbulenceAlarmBar8
            // 
            this.pnlTurbulenceAlarmBar8.BackColor = System.Drawing.Color.Transparent;
            this.pnlTurbulenceAlarmBar8.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlTurbulenceAlarmBar8.Location = new System.Drawing.Point(178, 195);
            this.pnlTurbulenceAlarmBar8.Name = "pnlTurbulenceAlarmBar8";
            this.pnlTurbulenceAlarmBar8.Size = new System.Drawing.Size(3, 24);
            this.pnlTurbulenceAlarmBar8.TabIndex = 5;
            this.pnlTurbulenceAlarmBar8.Visible = false;
            // 
            // pnlTurbulenceAlarmBar7
            // 
            this.pnlTurbulenceAlarmBar7.BackColor = System.Drawing.Color.Transparent;
            this.pnlTurbulenceAlarmBar7.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlTurbulenceAlarmBar7.Location = new System.Drawing.Point(158, 171);
            this.pnlTurbulenceAlarmBar7.Name = "pnlTurbulenceAlarmBar7";
            this.pnlTurbulenceAlarmBar7.Size = new System.Drawing.Size(3, 24);
            this.pnlTurbulenceAlarmBar7.TabIndex = 5;
            this.pnlTurbulenceAlarmBar7.Visible = false;
            // 
            // pnlTurbulenceAlarmBar6
            // 
            this.pnlTurbulenceAlarmBar6.BackColor = System.Drawing.Color.Transparent;
            this.pnlTurbulenceAlarmBar6.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlTurbulenceAlarmBar6.Location = new System.Drawing.Point(174, 148);
            this.pnlTurbulenceAlarmBar6.Name = "pnlTurbulenceAlarmBar6";
            this.pnlTurbulenceAlarmBar6.Size = new System.Drawing.Size(3, 24);
            this.pnlTurbulenceAlarmBar6.TabIndex = 5;
            this.pnlTurbulenceAlarmBar6.Visible = false;
            // 
            // pnlTurbulenceAlarmBar5
            // 
            this.pnlTurbulenceAlarmBar5.BackColor = System.Drawing.Color.Transparent;
            this.pnlTurbulenceAlarmBar5.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlTurbulenceAlarmBar5.Location = new System.Drawing.Point(165, 125);
            this.pnlTurbulenceAlarmBar5.Name = "pnlTurbulenceAlarmBar5";
            this.pnlTurbulenceAlarmBar5.Size = new System.Drawing.Size(3, 24);
            this.pnlTurbulenceAlarmBar5.TabIndex = 5;
            this.pnlTurbulenceAlarmBar5.Visible = false;
            // 
            // pnlTurbulenceAlarmBar4
            // 
            this.pnlTurbulenceAlarmBar4.BackColor = System.Drawing.Color.Transparent;
            this.pnlTurbulenceAlarmBar4.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlTurbulenceAlarmBar4.Location = new System.Drawing.Point(174, 101);
            this.pnlTurbulenceAlarmBar4.Name = "pnlTurbulenceAlarmBar4";
            this.pnlTurbulenceAlarmBar4.Size = new System.Drawing.Size(3, 24);
            this.pnlTurbulenceAlarmBar4.TabIndex = 5;
            this.pnlTurbulenceAlarmBar4.Visible = false;
            // 
            // pnlTurbulenceAlarmBar3
            // 
            this.pnlTurbulenceAlarmBar3.BackColor = System.Drawing.Color.Transparent;
            this.pnlTurbulenceAlarmBar3.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlTurbulenceAlarmBar3.Location = new System.Drawing.Point(163, 77);
            this.pnlTurbulenceAlarmBar3.Name = "pnlTurbulenceAlarmBar3";
            this.pnlTurbulenceAlarmBar3.Size = new System.Drawing.Size(3, 24);
            this.pnlTurbulenceAlarmBar3.TabIndex = 5;
            this.pnlTurbulenceAlarmBar3.Visible = false;
            // 
            // pnlTurbulenceAlarmBar2
            // 
            this.pnlTurbulenceAlarmBar2.BackColor = System.Drawing.Color.Transparent;
            this.pnlTurbulenceAlarmBar2.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlTurbulenceAlarmBar2.Location = new System.Drawing.Point(176, 54);
            this.pnlTurbulenceAlarmBar2.Name = "pnlTurbulenceAlarmBar2";
            this.pnlTurbulenceAlarmBar2.Size = new System.Drawing.Size(3, 24);
            this.pnlTurbulenceAlarmBar2.TabIndex = 5;
            this.pnlTurbulenceAlarmBar2.Visible = false;
            // 
            // pnlTurbulenceAlarmBar1
            // 
            this.pnlTurbulenceAlarmBar1.BackColor = System.Drawing.Color.Transparent;
            this.pnlTurbulenceAlarmBar1.BackgroundImage = global::AlroLix.Properties.Resources.TestLine1;
            this.pnlTurbulenceAlarmBar1.Location = new System.Drawing.Point(165, 31);
            this.pnlTurbulenceAlarmBar1.Name = "pnlTurbulenceAlarmBar1";
            this.pnlTurbulenceAlarmBar1.Size = new System.Drawing.Size(3, 24);
            this.pnlTurbulenceAlarmBar1.TabIndex = 4;
            this.pnlTurbulenceAlarmBar1.Visible = false;
            // 
            // pnlTurbulenceTop
            // 
            this.pnlTurbulenceTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTurbulenceTop.Controls.Add(this.lblGraphTurbulenceUnits);
            this.pnlTurbulenceTop.Controls.Add(this.lblGraphTurbulenceTitle);
            this.pnlTurbulenceTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTurbulenceTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTurbulenceTop.Name = "pnlTurbulenceTop";
            this.pnlTurbulenceTop.Size = new System.Drawing.Size(202, 30);
            this.pnlTurbulenceTop.TabIndex = 3;
            // 
            // lblGraphTurbulenceUnits
            // 
            this.lblGraphTurbulenceUnits.AutoSize = true;
            this.lblGraphTurbulenceUnits.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTurbulenceUnits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(50)))));
            this.lblGraphTurbulenceUnits.Location = new System.Drawing.Point(177, 13);
            this.lblGraphTurbulenceUnits.Name = "lblGraphTurbulenceUnits";
            this.lblGraphTurbulenceUnits.Size = new System.Drawing.Size(16, 15);
            this.lblGraphTurbulenceUnits.TabIndex = 1;
            this.lblGraphTurbulenceUnits.Text = "%";
            // 
            // lblGraphTurbulenceTitle
            // 
            this.lblGraphTurbulenceTitle.AutoSize = true;
            this.lblGraphTurbulenceTitle.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTurbulenceTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(50)))));
            this.lblGraphTurbulenceTitle.Location = new System.Drawing.Point(4, 14);
            this.lblGraphTurbulenceTitle.Name = "lblGraphTurbulenceTitle";
            this.lblGraphTurbulenceTitle.Size = new System.Drawing.Size(77, 15);
            this.lblGraphTurbulenceTitle.TabIndex = 0;
            this.lblGraphTurbulenceTitle.Text = "TURBULENCE";
            // 
            // pnlTurbulenceBottom
            // 
            this.pnlTurbulenceBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlTurbulenceBottom.Controls.Add(this.lblGraphTurbulenceValue4);
            this.pnlTurbulenceBottom.Controls.Add(this.lblGraphTurbulenceValue3);
            this.pnlTurbulenceBottom.Controls.Add(this.lblGraphTurbulenceValue2);
            this.pnlTurbulenceBottom.Controls.Add(this.lblGraphTurbulenceValue1);
            this.pnlTurbulenceBottom.Controls.Add(this.lblChartTurbulenceBottom);
            this.pnlTurbulenceBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTurbulenceBottom.Location = new System.Drawing.Point(0, 220);
            this.pnlTurbulenceBottom.Name = "pnlTurbulenceBottom";
            this.pnlTurbulenceBottom.Size = new System.Drawing.Size(202, 33);
            this.pnlTurbulenceBottom.TabIndex = 2;
            // 
            // lblGraphTurbulenceValue4
            // 
            this.lblGraphTurbulenceValue4.AutoSize = true;
            this.lblGraphTurbulenceValue4.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTurbulenceValue4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(50)))));
            this.lblGraphTurbulenceValue4.Location = new System.Drawing.Point(185, 5);
            this.lblGraphTurbulenceValue4.Name = "lblGraphTurbulenceValue4";
            this.lblGraphTurbulenceValue4.Size = new System.Drawing.Size(13, 13);
            this.lblGraphTurbulenceValue4.TabIndex = 4;
            this.lblGraphTurbulenceValue4.Text = "8";
            this.lblGraphTurbulenceValue4.Visible = false;
            // 
            // lblGraphTurbulenceValue3
            // 
            this.lblGraphTurbulenceValue3.AutoSize = true;
            this.lblGraphTurbulenceValue3.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTurbulenceValue3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(50)))));
            this.lblGraphTurbulenceValue3.Location = new System.Drawing.Point(140, 5);
            this.lblGraphTurbulenceValue3.Name = "lblGraphTurbulenceValue3";
            this.lblGraphTurbulenceValue3.Size = new System.Drawing.Size(13, 13);
            this.lblGraphTurbulenceValue3.TabIndex = 3;
            this.lblGraphTurbulenceValue3.Text = "6";
            // 
            // lblGraphTurbulenceValue2
            // 
            this.lblGraphTurbulenceValue2.AutoSize = true;
            this.lblGraphTurbulenceValue2.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTurbulenceValue2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(50)))));
            this.lblGraphTurbulenceValue2.Location = new System.Drawing.Point(95, 5);
            this.lblGraphTurbulenceValue2.Name = "lblGraphTurbulenceValue2";
            this.lblGraphTurbulenceValue2.Size = new System.Drawing.Size(13, 13);
            this.lblGraphTurbulenceValue2.TabIndex = 2;
            this.lblGraphTurbulenceValue2.Text = "4";
            // 
            // lblGraphTurbulenceValue1
            // 
            this.lblGraphTurbulenceValue1.AutoSize = true;
            this.lblGraphTurbulenceValue1.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphTurbulenceValue1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(50)))));
            this.lblGraphTurbulenceValue1.Location = new System.Drawing.Point(46, 5);
            this.lblGraphTurbulenceValue1.Name = "lblGraphTurbulenceValue1";
            this.lblGraphTurbulenceValue1.Size = new System.Drawing.Size(13, 13);
            this.lblGraphTurbulenceValue1.TabIndex = 1;
            this.lblGraphTurbulenceValue1.Text = "2";
            // 
            // lblChartTurbulenceBottom
            // 
            this.lblChartTurbulenceBottom.AutoSize = true;
            this.lblChartTurbulenceBottom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(50)))));
            this.lblChartTurbulenceBottom.Location = new System.Drawing.Point(24, 18);
            this.lblChartTurbulenceBottom.Name = "lblChartTurbulenceBottom";
            this.lblChartTurbulenceBottom.Size = new System.Drawing.Size(129, 13);
            this.lblChartTurbulenceBottom.TabIndex = 0;
            this.lblChartTurbulenceBottom.Text = "lblChartTurbulenceBottom";
            this.lblChartTurbulenceBottom.Visible = false;
            // 
            // chtTurbulence
            // 
            this.chtTurbulence.BackImageWrapMode = System.Windows.Forms.DataVisualization.Charting.ChartImageWrapMode.Scaled;
            chartArea2.AxisX.LabelStyle.Enabled = false;
            chartArea2.AxisX.MajorGrid.Interval = 1D;
            chartArea2.AxisX.MajorGrid.IntervalOffset = 0.53D;
            chartArea2.AxisX.MajorTickMark.Enabled = false;
            chartArea2.AxisX.MaximumAutoSize = 100F;
            chartArea2.AxisY.Interval = 2D;
            chartArea2.AxisY.MajorTickMark.Enabled = false;
            chartArea2.AxisY.Maximum = 8D;
            chartArea2.AxisY.Minimum = 0D;
            chartArea2.AxisY.ScaleView.Size = 8D;
            chartArea2.AxisY.ScrollBar.Enabled = false;
            chartArea2.InnerPlotPosition.Auto = false;
            chartArea2.InnerPlotPosition.Height = 88F;
            chartArea2.InnerPlotPosition.Width = 99F;
            chartArea2.InnerPlotPosition.X = 1F;
            chartArea2.Name = "ChartArea1";
            chartArea2.Position.Auto = false;
            chartArea2.Position.Height = 100F;
            chartArea2.Position.Width = 100F;
            this.chtTurbulence.ChartAreas.Add(chartArea2);
            legend2.Enabled = false;
            legend2.Name = "Legend1";
            this.chtTurbulence.Legends.Add(legend2);
            this.chtTurbulence.Location = new System.Drawing.Point(-2, 19);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
