/*
 * Fields, constructor and InitializeComponent of the velocity profile screen: the charts, labels,
 * side menu, arrows, timers and status bar its other parts use, laid out as the charts screen it
 * shares the menu with. The reference controls (calibration log list, comments box, write button)
 * feed ImportData and btnWriteDatalog_Click.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace AlroLix
{
    public partial class VelocityProfile : Form
    {
        public struct ObjectParameters
        {
            public int Left;
            public int Top;
            public int Width;
            public int Height;
        }

        // Screen objects
        private MainScreen3G myMainScreen3G;
        private DeviceUtilities myDeviceUtilitiesScreen1;
        private Waveform myWaveform1;
        private AGA10Screen myAGA10Screen1;
        private Calibration myCalibration1;
        private ChartsAndGraphs myChartsAndGraphs1;
        private Diagnostics myDiagnostics1;
        private Reports myReports1;
        private ConfigurationAudit myConfigurationAuditScreen1;
        private Configuration myConfiguration1;
        private EventsandDatabase myEventsandDatabase1;
        private Trending myTrending1;
        private VelocityProfile myVelocityProfile1;
        private Thresholds myThresholds1;

        public Reports.RegisterData CalibrationMeterData = new Reports.RegisterData();
        private string[] TxtFileArray = new string[0];
        private float[] array1 = new float[8];
        private float[] array2 = new float[8];
        private double[] PathHeight = new double[8] { -0.809, -0.309, 0.309, 0.809, -0.809, -0.309, 0.309, 0.809 };
        private double[] TransverseFlowX = new double[4] { 3, 15, 27, 40 };
        private Brush mybluebrush = new SolidBrush(Color.Blue);
        private Brush mygreenbrush = new SolidBrush(Color.Green);

        private ObjectParameters FlowPanel1024x768;
        private ObjectParameters TemperaturePanel1024x768;
        private ObjectParameters PressurePanel1024x768;

        private bool OKToCollapseButtonsAndPanels = true;
        private int ButtonSelected = 13;
        private int ClockCounter = 0;
        private int CollapseTimerCount = 0;
        private int CollapseDelayTimerCount = 0;
        private int OtherDisplaysWaitTimerCount = 0;
        private int FormHeight = 768;
        private int FullMenuButtonSize = 208;
        private int BigSmallButtonGap = 42;
        private int TotalBigButtonHeight768 = 236;
        private int TotalSmallButtonHeight768 = 320;
        private int LargeButtonNumber = 4;
        private int SmallButtonNumber = 9;
        private int SmallButtonHeight;
        private int XMLFileFirstLargeButton_X = 9;
        private int XMLFileFirstLargeButton_Y = 15;
        private int XMLFileFirstSmallButton_X = 9;
        private int OutputLanguage = 1;
        private int InputLanguage = 1;

        private System.ComponentModel.IContainer components;
        private Panel pnlTitle, pnlMenu, panel8, buttonpanel, sliderpanel, sliderpaneltop, pnlCurrentMeter;
        private Label lblCBM, lblDate, lblNoConnection, lblCurrentMeter, lblVNormTitle, lblSwirlTitle, lblPlaneRatioTitle, lblReference;
        private Label lblVNormValue1, lblVNormValue2, lblVNormValue3, lblVNormValue4, lblVNormValue5, lblVNormValue6, lblVNormValue7, lblVNormValue8;
        private Label label7, label8, label9, lblChartFlatnessValue1, lblChartFlatnessValue2, lblChartFlatnessValue3;
        private Label lblChartPlaneRatioValue1, lblChartPlaneRatioValue2, lblChartPlaneRatioValue3;
        private Label lblChartAsymmetryRatioValue1, lblChartAsymmetryRatioValue2, lblChartAsymmetryRatioValue3;
        private Label lblSwirlPercent, lblSwirlPercentReference;
        private Button HomeButton, btnAlarms, btnToggleMeter1, btnToggleMeter2, btnRightArrow, btnLeftArrow, btnWriteDatalog;
        private Button btnHealthOverview, btnChartsandGraphs, btnEventsandDatabase, btnReports, btnTrending, btnWaveform, btnAGA10,
            btnDiagnostics2, btnConfigurationAudit, btnDeviceUtilities, btnConfigurationWizard, btnReference, btnVelocityProfile;
        private Chart chtVNorm, chtSwirl, chtPlaneRatio, chtTransverseFlow, chtTransverseFlowReference, chtAxialVelocityProfile, chtAxialVelocityProfileReference;
        private ComboBox comboBox2;
        private TextBox txtComments;
        private System.Windows.Forms.Timer ClockTimer, CollapseTimer, ExpandTimer, CollapseDelayTimer, OtherDisplaysWaitTimer;

        public VelocityProfile(MainScreen3G myMainScreen3G, DeviceUtilities myDeviceUtilitiesScreen1, Waveform myWaveform1, AGA10Screen myAGA10Screen1, Calibration myCalibration1, ChartsAndGraphs myChartsAndGraphs1, Diagnostics myDiagnostics1, Reports myReports1, ConfigurationAudit myConfigurationAuditScreen1, Configuration myConfiguration1, EventsandDatabase myEventsandDatabase1, Trending myTrending1, VelocityProfile myVelocityProfile1, Thresholds myThresholds1)
        {
            InitializeComponent();
            this.myMainScreen3G = myMainScreen3G;

            buttonpanel.Left = 0;
            sliderpanel.Left = 226;
            buttonpanel.Top = 88;
            sliderpanel.Top = 88;
            buttonpanel.BringToFront();
            sliderpanel.BringToFront();

            FullMenuButtonSize = myMainScreen3G.FullMenuButtonSize;
            SmallButtonHeight = myMainScreen3G.SmallButtonHeight;
            SmallButtonNumber = myMainScreen3G.SmallButtonNumber;
            LargeButtonNumber = myMainScreen3G.LargeButtonNumber;
            BigSmallButtonGap = myMainScreen3G.BigSmallButtonGap;
            TotalBigButtonHeight768 = myMainScreen3G.TotalBigButtonHeight768;
            TotalSmallButtonHeight768 = myMainScreen3G.TotalSmallButtonHeight768;
            XMLFileFirstLargeButton_X = myMainScreen3G.XMLFileFirstLargeButton_X;
            XMLFileFirstLargeButton_Y = myMainScreen3G.XMLFileFirstLargeButton_Y;
            XMLFileFirstSmallButton_X = myMainScreen3G.XMLFileFirstSmallButton_X;

            CalibrationMeterData.METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND = new ushort[6];
            CalibrationMeterData.METER_TAG_NUMBER_ASCII_TEXT = new ushort[12];
            CalibrationMeterData.METER_SERIAL_NUMBER_ASCII_TEXT = new ushort[8];
            CalibrationMeterData.METER_DATA_QUALITY_PATH_1_TO_4 = new ushort[8];
            CalibrationMeterData.METER_DATA_QUALITY_PATH_5_TO_8 = new ushort[8];
            CalibrationMeterData.PATH_VOS_PATH_1_TO_8 = new float[8];
            CalibrationMeterData.PATH_FLUID_VELOCITY_PATH_1_TO_8 = new float[8];
            CalibrationMeterData.PATH_VNORM_PATH_1_TO_8 = new float[8];
            CalibrationMeterData.PATH_GAIN_AVERAGE_PATH_1_TO_8 = new float[8];
            CalibrationMeterData.PATH_GAIN_UP_PATH_1_TO_8 = new float[8];
            CalibrationMeterData.PATH_GAIN_DOWN_PATH_1_TO_8 = new float[8];
            CalibrationMeterData.PATH_TDOWN_PATH_1_TO_8 = new float[8];
            CalibrationMeterData.PATH_TUP_PATH_1_TO_8 = new float[8];
            CalibrationMeterData.PATH_DELTAT_PATH_1_TO_8 = new float[8];
            CalibrationMeterData.PATH_DELTAT_VARIANCE_PATH_1_TO_8 = new float[8];
            CalibrationMeterData.PATH_PERCENT_GOOD_PATH_1_TO_8 = new ushort[8];
            CalibrationMeterData.PATH_SNR_AVERAGE_PATH_1_TO_8 = new ushort[8];
            CalibrationMeterData.PATH_SNR_UP_PATH_1_TO_8 = new ushort[8];
            CalibrationMeterData.PATH_SNR_DOWN_PATH_1_TO_8 = new ushort[8];
            CalibrationMeterData.PATH_STATUS_PATH_1_TO_8 = new ushort[8];
            CalibrationMeterData.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_4 = new float[4];
            CalibrationMeterData.PATH_SIG_AMP_THRESH_UP_PATH_5_TO_8 = new float[4];
            CalibrationMeterData.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_4 = new float[4];
            CalibrationMeterData.PATH_SIG_AMP_THRESH_DOWN_PATH_5_TO_8 = new float[4];
            CalibrationMeterData.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_8 = new float[8];
            CalibrationMeterData.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_8 = new float[8];
            CalibrationMeterData.METER_DATA_QUALITY_1_PATH_1_TO_8 = new int[8];
            CalibrationMeterData.PATH_CYCLEPERIOD_1_TO_8 = new float[8];

            // Calibration logs of this meter, newest first, as the Reports screen lists them.
            string CalPaths = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixCalibrationDir + "\\";
            if (myMainScreen3G.CommunicationsParameters.IPAddress != "" && myMainScreen3G.CommunicationsParameters.IPAddress != "0" && myMainScreen3G.MeterName.Text != "" && myMainScreen3G.MeterName.Text != "0" && myMainScreen3G.MeterName.Text != "0 ")
            {
                CalPaths = CalPaths + myMainScreen3G.CommunicationsParameters.IPAddress + "-" + myMainScreen3G.MeterName.Text.Trim() + "\\";
            }
            if (Directory.Exists(CalPaths))
            {
                TxtFileArray = Directory.GetFiles(CalPaths, "Calibration CBMDataLog*.txt").OrderByDescending(file => file).ToArray();
            }
            foreach (string CalFile in TxtFileArray)
            {
                comboBox2.Items.Add(Path.GetFileNameWithoutExtension(CalFile));
            }

            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2 && myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
            {
                btnToggleMeter1.Visible = myMainScreen3G.METER_NUMBER_SELECTED == 1;
                btnToggleMeter2.Visible = myMainScreen3G.METER_NUMBER_SELECTED == 0;
                pnlCurrentMeter.Top = 50;
                pnlCurrentMeter.Visible = true;
                lblCurrentMeter.Text = myMainScreen3G.METER_NUMBER_SELECTED == 0 ? "Meter 1 Shown" : "Meter 2 Shown";
                lblCurrentMeter.Visible = true;
            }
        }

        /// <summary>
        /// Loads the chosen calibration log as the reference and redraws every chart with it.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ImportData();
            UpdateVNorm();
            UpdateSwirl();
            UpdatePlaneRatio();
            UpdateTransverseFlow();
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
            {
                UpdateAxialVelocityProfile2Meter();
            }
            else
            {
                UpdateAxialVelocityProfile();
            }
        }

        private Chart NewChart(string name, int x, int y, int width, int height, int areas, int series, SeriesChartType type)
        {
            Chart chart = new Chart();
            for (int i = 0; i < areas; i++)
            {
                ChartArea chartArea = new ChartArea("ChartArea" + (i + 1));
                chartArea.BackColor = Color.Transparent;
                chartArea.AxisX.MajorGrid.LineColor = Color.LightGray;
                chartArea.AxisY.MajorGrid.LineColor = Color.LightGray;
                chartArea.Position.Auto = false;
                chartArea.Position.X = 0F;
                chartArea.Position.Y = 0F;
                chartArea.Position.Width = 100F;
                chartArea.Position.Height = 100F;
                chartArea.InnerPlotPosition.Auto = false;
                chartArea.InnerPlotPosition.X = 12F;
                chartArea.InnerPlotPosition.Y = 5F;
                chartArea.InnerPlotPosition.Width = 83F;
                chartArea.InnerPlotPosition.Height = 85F;
                chart.ChartAreas.Add(chartArea);
            }
            for (int i = 0; i < series; i++)
            {
                Series s = new Series("Series" + (i + 1));
                s.ChartArea = "ChartArea" + (areas > 1 ? i + 1 : 1);
                s.ChartType = type;
                chart.Series.Add(s);
            }
            chart.BackColor = Color.White;
            chart.Location = new Point(x, y);
            chart.Name = name;
            chart.Size = new Size(width, height);
            return chart;
        }

        private Label NewLabel(string name, string text, int x, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Font = new Font("Calibri", 10F);
            label.Location = new Point(x, y);
            label.Name = name;
            label.Text = text;
            return label;
        }

        private Button NewMenuButton(string name, string text, int y, bool large, EventHandler click)
        {
            Button button = new Button();
            button.BackColor = Color.Transparent;
            button.BackgroundImage = Properties.Resources.UnselectedMainButton;
            button.BackgroundImageLayout = ImageLayout.Stretch;
            button.FlatAppearance.BorderSize = 0;
            button.FlatStyle = FlatStyle.Flat;
            button.Font = large ? new Font("Arial", 16F, FontStyle.Bold, GraphicsUnit.Pixel) : new Font("Arial", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            button.Location = new Point(9, y);
            button.Name = name;
            button.Size = new Size(208, large ? 59 : 31);
            button.Text = text;
            button.UseVisualStyleBackColor = false;
            button.Click += click;
            button.MouseHover += new EventHandler(this.btnButtonsAndPanels_MouseHover);
            button.MouseLeave += new EventHandler(this.btnButtonsAndPanels_MouseLeave);
            this.buttonpanel.Controls.Add(button);
            return button;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            // 
            // pnlTitle, pnlMenu
            // 
            this.pnlTitle = new Panel();
            this.pnlTitle.BackColor = Color.FromArgb(55, 70, 120);
            this.pnlTitle.Location = new Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new Size(1280, 44);
            this.lblCBM = NewLabel("lblCBM", "VELOCITY PROFILE", 28, 8);
            this.lblCBM.Font = new Font("Calibri", 18F);
            this.lblCBM.ForeColor = Color.White;
            this.pnlTitle.Controls.Add(this.lblCBM);
            this.pnlMenu = new Panel();
            this.pnlMenu.BackColor = Color.Transparent;
            this.pnlMenu.BackgroundImage = Properties.Resources.MenuBarBackground;
            this.pnlMenu.Location = new Point(0, 44);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new Size(1280, 44);
            this.HomeButton = new Button();
            this.HomeButton.BackgroundImage = Properties.Resources.HomeButton;
            this.HomeButton.FlatAppearance.BorderSize = 0;
            this.HomeButton.FlatStyle = FlatStyle.Flat;
            this.HomeButton.Location = new Point(28, 9);
            this.HomeButton.Name = "HomeButton";
            this.HomeButton.Size = new Size(27, 25);
            this.HomeButton.Click += new EventHandler(this.HomeButton_Click);
            this.btnAlarms = new Button();
            this.btnAlarms.BackColor = Color.WhiteSmoke;
            this.btnAlarms.Location = new Point(615, 5);
            this.btnAlarms.Name = "btnAlarms";
            this.btnAlarms.Size = new Size(97, 33);
            this.btnAlarms.Text = "Alarms";
            this.btnAlarms.Click += new EventHandler(this.btnAlarms_Click);
            this.btnToggleMeter1 = new Button();
            this.btnToggleMeter1.BackColor = Color.WhiteSmoke;
            this.btnToggleMeter1.Location = new Point(714, 5);
            this.btnToggleMeter1.Name = "btnToggleMeter1";
            this.btnToggleMeter1.Size = new Size(97, 33);
            this.btnToggleMeter1.Text = "Go To Meter 1";
            this.btnToggleMeter1.Visible = false;
            this.btnToggleMeter1.Click += new EventHandler(this.btnToggleMeter1_Click);
            this.btnToggleMeter2 = new Button();
            this.btnToggleMeter2.BackColor = Color.WhiteSmoke;
            this.btnToggleMeter2.Location = new Point(813, 5);
            this.btnToggleMeter2.Name = "btnToggleMeter2";
            this.btnToggleMeter2.Size = new Size(97, 33);
            this.btnToggleMeter2.Text = "Go To Meter 2";
            this.btnToggleMeter2.Visible = false;
            this.btnToggleMeter2.Click += new EventHandler(this.btnToggleMeter2_Click);
            this.pnlMenu.Controls.Add(this.HomeButton);
            this.pnlMenu.Controls.Add(this.btnAlarms);
            this.pnlMenu.Controls.Add(this.btnToggleMeter1);
            this.pnlMenu.Controls.Add(this.btnToggleMeter2);
            this.pnlCurrentMeter = new Panel();
            this.pnlCurrentMeter.BackColor = Color.Transparent;
            this.pnlCurrentMeter.Location = new Point(916, 88);
            this.pnlCurrentMeter.Name = "pnlCurrentMeter";
            this.pnlCurrentMeter.Size = new Size(97, 33);
            this.pnlCurrentMeter.Visible = false;
            this.lblCurrentMeter = NewLabel("lblCurrentMeter", "Meter 1 Shown", 3, 8);
            this.lblCurrentMeter.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.pnlCurrentMeter.Controls.Add(this.lblCurrentMeter);
            // 
            // buttonpanel: the side menu
            // 
            this.buttonpanel = new Panel();
            this.buttonpanel.BackColor = Color.Transparent;
            this.buttonpanel.BackgroundImage = Properties.Resources.Slider_bar1;
            this.buttonpanel.Location = new Point(0, 88);
            this.buttonpanel.Name = "buttonpanel";
            this.buttonpanel.Size = new Size(226, 624);
            this.buttonpanel.MouseHover += new EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.buttonpanel.MouseLeave += new EventHandler(this.btnButtonsAndPanels_MouseLeave);
            this.btnHealthOverview = NewMenuButton("btnHealthOverview", "Health Overview", 15, true, new EventHandler(this.btnHealthOverview_Click));
            this.btnChartsandGraphs = NewMenuButton("btnChartsandGraphs", "Charts and Graphs", 74, true, new EventHandler(this.btnChartsandGraphs_Click));
            this.btnEventsandDatabase = NewMenuButton("btnEventsandDatabase", "Events and Database", 133, true, new EventHandler(this.btnEventsandDatabase_Click));
            this.btnReports = NewMenuButton("btnReports", "Reports", 192, true, new EventHandler(this.btnReports_Click));
            this.btnTrending = NewMenuButton("btnTrending", "TRENDING", 293, false, new EventHandler(this.btnTrending_Click));
            this.btnWaveform = NewMenuButton("btnWaveform", "WAVEFORM", 324, false, new EventHandler(this.btnWaveform_Click));
            this.btnAGA10 = NewMenuButton("btnAGA10", "AGA 10", 355, false, new EventHandler(this.btnAGA10_Click));
            this.btnDiagnostics2 = NewMenuButton("btnDiagnostics2", "DIAGNOSTICS", 386, false, new EventHandler(this.btnDiagnostics2_Click));
            this.btnConfigurationAudit = NewMenuButton("btnConfigurationAudit", "HEALTH AUDIT", 417, false, new EventHandler(this.btnConfigurationAudit_Click));
            this.btnDeviceUtilities = NewMenuButton("btnDeviceUtilities", "DEVICE UTILITIES", 448, false, new EventHandler(this.btnDeviceUtilities_Click));
            this.btnConfigurationWizard = NewMenuButton("btnConfigurationWizard", "CONFIGURATION WIZARD", 479, false, new EventHandler(this.btnConfigurationWizard_Click));
            this.btnReference = NewMenuButton("btnReference", "REFERENCE", 510, false, new EventHandler(this.btnReference_Click));
            this.btnVelocityProfile = NewMenuButton("btnVelocityProfile", "VELOCITY PROFILE", 541, false, new EventHandler(this.btnVelocityProfile_Click));
            this.btnVelocityProfile.BackgroundImage = Properties.Resources.SelectedMainButton;
            // 
            // sliderpanel with the arrows
            // 
            this.sliderpanel = new Panel();
            this.sliderpanel.BackColor = Color.GhostWhite;
            this.sliderpanel.Location = new Point(226, 88);
            this.sliderpanel.Name = "sliderpanel";
            this.sliderpanel.Size = new Size(36, 624);
            this.sliderpaneltop = new Panel();
            this.sliderpaneltop.BackColor = Color.DarkBlue;
            this.sliderpaneltop.BackgroundImage = Properties.Resources.Slider_bar;
            this.sliderpaneltop.Location = new Point(1, 0);
            this.sliderpaneltop.Name = "sliderpaneltop";
            this.sliderpaneltop.Size = new Size(33, 624);
            this.sliderpaneltop.MouseHover += new EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.sliderpaneltop.MouseLeave += new EventHandler(this.btnButtonsAndPanels_MouseLeave);
            this.btnRightArrow = new Button();
            this.btnRightArrow.BackColor = Color.Transparent;
            this.btnRightArrow.FlatAppearance.BorderSize = 0;
            this.btnRightArrow.FlatStyle = FlatStyle.Flat;
            this.btnRightArrow.Image = Properties.Resources.Bally_Right_Arrows;
            this.btnRightArrow.Location = new Point(-5, 541);
            this.btnRightArrow.Name = "btnRightArrow";
            this.btnRightArrow.Size = new Size(33, 35);
            this.btnRightArrow.Visible = false;
            this.btnRightArrow.MouseHover += new EventHandler(this.btnRightArrow_MouseHover);
            this.btnLeftArrow = new Button();
            this.btnLeftArrow.BackColor = Color.Transparent;
            this.btnLeftArrow.FlatAppearance.BorderSize = 0;
            this.btnLeftArrow.FlatStyle = FlatStyle.Flat;
            this.btnLeftArrow.Image = Properties.Resources.Bally_Left_Arrows;
            this.btnLeftArrow.Location = new Point(-1, 541);
            this.btnLeftArrow.Name = "btnLeftArrow";
            this.btnLeftArrow.Size = new Size(33, 35);
            this.sliderpaneltop.Controls.Add(this.btnRightArrow);
            this.sliderpaneltop.Controls.Add(this.btnLeftArrow);
            this.sliderpanel.Controls.Add(this.sliderpaneltop);
            // 
            // Charts: VNorm bars (area 1 live, area 2 reference laid over it), swirl vs flatness,
            // plane balance vs asymmetry (0 live, 1 reference, 2-5 the alarm box edges),
            // transverse flow per path pair and the axial profile per plane, each with its reference.
            // 
            this.chtVNorm = NewChart("chtVNorm", 300, 120, 220, 260, 2, 2, SeriesChartType.Bar);
            this.chtVNorm.Series[0].Color = Color.RoyalBlue;
            this.chtVNorm.Series[1].Color = Color.Transparent;
            this.chtVNorm.ChartAreas[1].AxisX.LabelStyle.Enabled = false;
            this.chtVNorm.ChartAreas[1].AxisY.LabelStyle.Enabled = false;
            this.chtVNorm.PrePaint += new EventHandler<ChartPaintEventArgs>(this.chtVNorm_PrePaint);
            this.lblVNormTitle = NewLabel("lblVNormTitle", "VNorm (paths 1&5 ... 4&8)", 300, 96);
            this.lblVNormValue1 = NewLabel("lblVNormValue1", "0.00", 522, 140);
            this.lblVNormValue3 = NewLabel("lblVNormValue3", "0.00", 522, 195);
            this.lblVNormValue5 = NewLabel("lblVNormValue5", "0.00", 522, 250);
            this.lblVNormValue7 = NewLabel("lblVNormValue7", "0.00", 522, 305);
            this.lblVNormValue2 = NewLabel("lblVNormValue2", "", 522, 160);
            this.lblVNormValue4 = NewLabel("lblVNormValue4", "", 522, 215);
            this.lblVNormValue6 = NewLabel("lblVNormValue6", "", 522, 270);
            this.lblVNormValue8 = NewLabel("lblVNormValue8", "", 522, 325);
            this.lblVNormValue2.ForeColor = Color.Green;
            this.lblVNormValue4.ForeColor = Color.Green;
            this.lblVNormValue6.ForeColor = Color.Green;
            this.lblVNormValue8.ForeColor = Color.Green;

            this.chtSwirl = NewChart("chtSwirl", 600, 120, 170, 260, 1, 6, SeriesChartType.Line);
            this.chtSwirl.Series[0].ChartType = SeriesChartType.Point;
            this.chtSwirl.Series[0].MarkerStyle = MarkerStyle.Circle;
            this.chtSwirl.Series[0].MarkerSize = 10;
            this.chtSwirl.Series[0].Color = Color.RoyalBlue;
            this.chtSwirl.Series[1].ChartType = SeriesChartType.Point;
            this.chtSwirl.Series[1].MarkerStyle = MarkerStyle.Circle;
            this.chtSwirl.Series[1].MarkerSize = 10;
            this.chtSwirl.Series[1].Color = Color.Green;
            this.lblSwirlTitle = NewLabel("lblSwirlTitle", "Swirl vs Flatness", 600, 96);
            this.lblChartFlatnessValue3 = NewLabel("lblChartFlatnessValue3", "", 560, 170);
            this.lblChartFlatnessValue2 = NewLabel("lblChartFlatnessValue2", "", 560, 230);
            this.lblChartFlatnessValue1 = NewLabel("lblChartFlatnessValue1", "", 560, 290);
            this.label9 = NewLabel("label9", "", 620, 384);
            this.label8 = NewLabel("label8", "", 670, 384);
            this.label7 = NewLabel("label7", "", 720, 384);

            this.chtPlaneRatio = NewChart("chtPlaneRatio", 840, 120, 170, 260, 1, 6, SeriesChartType.Line);
            this.chtPlaneRatio.Series[0].ChartType = SeriesChartType.Point;
            this.chtPlaneRatio.Series[0].MarkerStyle = MarkerStyle.Circle;
            this.chtPlaneRatio.Series[0].MarkerSize = 10;
            this.chtPlaneRatio.Series[0].Color = Color.RoyalBlue;
            this.chtPlaneRatio.Series[1].ChartType = SeriesChartType.Point;
            this.chtPlaneRatio.Series[1].MarkerStyle = MarkerStyle.Circle;
            this.chtPlaneRatio.Series[1].MarkerSize = 10;
            this.chtPlaneRatio.Series[1].Color = Color.Green;
            this.lblPlaneRatioTitle = NewLabel("lblPlaneRatioTitle", "Plane Balance vs Asymmetry", 840, 96);
            this.lblChartPlaneRatioValue3 = NewLabel("lblChartPlaneRatioValue3", "", 800, 170);
            this.lblChartPlaneRatioValue2 = NewLabel("lblChartPlaneRatioValue2", "", 800, 230);
            this.lblChartPlaneRatioValue1 = NewLabel("lblChartPlaneRatioValue1", "", 800, 290);
            this.lblChartAsymmetryRatioValue1 = NewLabel("lblChartAsymmetryRatioValue1", "", 860, 384);
            this.lblChartAsymmetryRatioValue2 = NewLabel("lblChartAsymmetryRatioValue2", "", 910, 384);
            this.lblChartAsymmetryRatioValue3 = NewLabel("lblChartAsymmetryRatioValue3", "", 960, 384);

            this.chtTransverseFlow = NewChart("chtTransverseFlow", 300, 440, 170, 230, 1, 5, SeriesChartType.Column);
            this.chtTransverseFlowReference = NewChart("chtTransverseFlowReference", 480, 440, 170, 230, 1, 5, SeriesChartType.Column);
            this.chtAxialVelocityProfile = NewChart("chtAxialVelocityProfile", 660, 440, 170, 230, 1, 3, SeriesChartType.Line);
            this.chtAxialVelocityProfile.Click += new EventHandler(this.chtAxialVelocityProfile_Click);
            this.chtAxialVelocityProfileReference = NewChart("chtAxialVelocityProfileReference", 840, 440, 170, 230, 1, 3, SeriesChartType.Line);
            foreach (Chart chart in new Chart[] { this.chtTransverseFlow, this.chtTransverseFlowReference })
            {
                chart.ChartAreas[0].AxisX.Minimum = 0;
                chart.ChartAreas[0].AxisX.Maximum = 40;
                chart.ChartAreas[0].AxisY.Minimum = -25;
                chart.ChartAreas[0].AxisY.Maximum = 25;
                chart.ChartAreas[0].AxisY.Title = "Transverse Flow Velocity";
            }
            foreach (Chart chart in new Chart[] { this.chtAxialVelocityProfile, this.chtAxialVelocityProfileReference })
            {
                chart.ChartAreas[0].AxisX.Title = "Normalized Velocity";
                chart.ChartAreas[0].AxisY.Title = "Path Height";
                chart.Series[0].LegendText = "Plane A";
                chart.Series[1].LegendText = "Plane B";
                chart.Series[2].LegendText = "8-Path";
            }
            this.lblSwirlPercent = NewLabel("lblSwirlPercent", "", 330, 672);
            this.lblSwirlPercentReference = NewLabel("lblSwirlPercentReference", "", 510, 672);
            this.lblSwirlPercentReference.ForeColor = Color.Green;
            // 
            // Reference: calibration log to compare with, and the writer of a new one
            // 
            this.lblReference = NewLabel("lblReference", "Reference:", 300, 408);
            this.comboBox2 = new ComboBox();
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.Location = new Point(380, 405);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(250, 21);
            this.comboBox2.SelectedIndexChanged += new EventHandler(this.comboBox2_SelectedIndexChanged);
            this.txtComments = new TextBox();
            this.txtComments.Location = new Point(640, 405);
            this.txtComments.Name = "txtComments";
            this.txtComments.Size = new Size(250, 20);
            this.btnWriteDatalog = new Button();
            this.btnWriteDatalog.Location = new Point(900, 403);
            this.btnWriteDatalog.Name = "btnWriteDatalog";
            this.btnWriteDatalog.Size = new Size(110, 24);
            this.btnWriteDatalog.Text = "Write Reference";
            this.btnWriteDatalog.Click += new EventHandler(this.btnWriteDatalog_Click);
            // 
            // panel8: the status bar
            // 
            this.panel8 = new Panel();
            this.panel8.BackColor = Color.Black;
            this.panel8.Location = new Point(0, 712);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(1024, 22);
            this.lblNoConnection = NewLabel("lblNoConnection", "OFFLINE", 724, 5);
            this.lblNoConnection.Font = this.Font;
            this.lblNoConnection.ForeColor = Color.Red;
            this.lblNoConnection.Visible = false;
            this.lblDate = NewLabel("lblDate", "", 875, 5);
            this.lblDate.Font = this.Font;
            this.lblDate.ForeColor = Color.White;
            this.panel8.Controls.Add(this.lblNoConnection);
            this.panel8.Controls.Add(this.lblDate);
            // 
            // Timers
            // 
            this.CollapseTimer = new System.Windows.Forms.Timer(this.components);
            this.CollapseTimer.Interval = 200;
            this.CollapseTimer.Tick += new EventHandler(this.CollapseTimer_Tick);
            this.ExpandTimer = new System.Windows.Forms.Timer(this.components);
            this.ExpandTimer.Interval = 25;
            this.ExpandTimer.Tick += new EventHandler(this.ExpandTimer_Tick);
            this.CollapseDelayTimer = new System.Windows.Forms.Timer(this.components);
            this.CollapseDelayTimer.Tick += new EventHandler(this.CollapseDelayTimer_Tick);
            this.OtherDisplaysWaitTimer = new System.Windows.Forms.Timer(this.components);
            this.OtherDisplaysWaitTimer.Tick += new EventHandler(this.OtherDisplaysWaitTimer_Tick);
            this.ClockTimer = new System.Windows.Forms.Timer(this.components);
            this.ClockTimer.Enabled = true;
            this.ClockTimer.Interval = 1000;
            this.ClockTimer.Tick += new EventHandler(this.ClockTimer_Tick);
            // 
            // VelocityProfile
            // 
            this.BackColor = ColorTranslator.FromHtml("#f3f3f4");
            this.ClientSize = new Size(1016, 734);
            this.Controls.Add(this.pnlCurrentMeter);
            this.Controls.Add(this.sliderpanel);
            this.Controls.Add(this.buttonpanel);
            this.Controls.AddRange(new Control[] { this.chtVNorm, this.chtSwirl, this.chtPlaneRatio, this.chtTransverseFlow, this.chtTransverseFlowReference, this.chtAxialVelocityProfile, this.chtAxialVelocityProfileReference });
            this.Controls.AddRange(new Control[] { this.lblVNormTitle, this.lblVNormValue1, this.lblVNormValue2, this.lblVNormValue3, this.lblVNormValue4, this.lblVNormValue5, this.lblVNormValue6, this.lblVNormValue7, this.lblVNormValue8 });
            this.Controls.AddRange(new Control[] { this.lblSwirlTitle, this.lblChartFlatnessValue1, this.lblChartFlatnessValue2, this.lblChartFlatnessValue3, this.label7, this.label8, this.label9 });
            this.Controls.AddRange(new Control[] { this.lblPlaneRatioTitle, this.lblChartPlaneRatioValue1, this.lblChartPlaneRatioValue2, this.lblChartPlaneRatioValue3, this.lblChartAsymmetryRatioValue1, this.lblChartAsymmetryRatioValue2, this.lblChartAsymmetryRatioValue3 });
            this.Controls.AddRange(new Control[] { this.lblSwirlPercent, this.lblSwirlPercentReference, this.lblReference, this.comboBox2, this.txtComments, this.btnWriteDatalog });
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.pnlTitle);
            this.Name = "VelocityProfile";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Velocity Profile";
            this.Activated += new EventHandler(this.VelocityProfile_Activated);
            this.FormClosed += new FormClosedEventHandler(this.VelocityProfile_FormClosed);
            this.MouseHover += new EventHandler(this.VelocityProfile_MouseHover);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
