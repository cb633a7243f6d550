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
        /// <summary>
        /// A rectangle held as four ints: left, top, width and height. The three fields of this
        /// type below each start with all four values at zero.
        /// </summary>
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

        /// <summary>
        /// The reference meter record. The constructor sizes every array in it, so the per-path
        /// arrays exist before any reference log is chosen.
        /// </summary>
        public Reports.RegisterData CalibrationMeterData = new Reports.RegisterData();
        /// <summary>
        /// Holds the full paths of the calibration logs found by the constructor. It stays an empty
        /// array when the folder does not exist, so the list loop then adds nothing.
        /// </summary>
        private string[] TxtFileArray = new string[0];
        /// <summary>
        /// Eight floats each, one slot per path.
        /// </summary>
        private float[] array1 = new float[8];
        private float[] array2 = new float[8];
        /// <summary>
        /// Eight heights. The second four repeat the first four, and each set of four runs in
        /// ascending order, symmetric about zero.
        /// </summary>
        private double[] PathHeight = new double[8] { -0.809, -0.309, 0.309, 0.809, -0.809, -0.309, 0.309, 0.809 };
        /// <summary>
        /// Four ascending values, all inside the 0 to 40 range fixed on the X axes of both
        /// transverse flow charts.
        /// </summary>
        private double[] TransverseFlowX = new double[4] { 3, 15, 27, 40 };
        private Brush mybluebrush = new SolidBrush(Color.Blue);
        /// <summary>
        /// Green matches the colour the layout gives the reference labels and the second point
        /// series on the swirl and plane charts.
        /// </summary>
        private Brush mygreenbrush = new SolidBrush(Color.Green);

        private ObjectParameters FlowPanel1024x768;
        private ObjectParameters TemperaturePanel1024x768;
        private ObjectParameters PressurePanel1024x768;

        private bool OKToCollapseButtonsAndPanels = true;
        /// <summary>
        /// 13 matches btnVelocityProfile. It is the thirteenth button added to buttonpanel and the
        /// only one drawn with SelectedMainButton.
        /// </summary>
        private int ButtonSelected = 13;
        private int ClockCounter = 0;
        private int CollapseTimerCount = 0;
        private int CollapseDelayTimerCount = 0;
        private int OtherDisplaysWaitTimerCount = 0;
        private int FormHeight = 768;
        /// <summary>
        /// The defaults mirror the layout. Menu buttons are 208 wide, and four big buttons of 59
        /// give 236. The last big button ends at 192+59=251 and the first small one starts at 293,
        /// a gap of 42. The constructor replaces all of these with the main screen's values.
        /// </summary>
        private int FullMenuButtonSize = 208;
        private int BigSmallButtonGap = 42;
        private int TotalBigButtonHeight768 = 236;
        private int TotalSmallButtonHeight768 = 320;
        private int LargeButtonNumber = 4;
        private int SmallButtonNumber = 9;
        /// <summary>
        /// Has no default and stays zero until the constructor copies it from the main screen.
        /// </summary>
        private int SmallButtonHeight;
        /// <summary>
        /// 9,15 is where btnHealthOverview sits in the layout.
        /// </summary>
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
        /// <summary>
        /// DropDownList style lets the user pick only the log names the constructor added.
        /// </summary>
        private ComboBox comboBox2;
        private TextBox txtComments;
        /// <summary>
        /// Only ClockTimer starts running. The others begin stopped.
        /// </summary>
        private System.Windows.Forms.Timer ClockTimer, CollapseTimer, ExpandTimer, CollapseDelayTimer, OtherDisplaysWaitTimer;

        /// <summary>
        /// myMainScreen3G must not be null. Every menu metric, the log folder and the meter toggle
        /// state are read from it.
        /// </summary>
        public VelocityProfile(MainScreen3G myMainScreen3G, DeviceUtilities myDeviceUtilitiesScreen1, Waveform myWaveform1, AGA10Screen myAGA10Screen1, Calibration myCalibration1, ChartsAndGraphs myChartsAndGraphs1, Diagnostics myDiagnostics1, Reports myReports1, ConfigurationAudit myConfigurationAuditScreen1, Configuration myConfiguration1, EventsandDatabase myEventsandDatabase1, Trending myTrending1, VelocityProfile myVelocityProfile1, Thresholds myThresholds1)
        {
            // Must run first, because every control field is null until it returns.
            InitializeComponent();
            this.myMainScreen3G = myMainScreen3G;

            // Re-applies the layout positions. Both panels sit below the 88 pixels of title and
            // menu bands, and the slider starts at x 226, the side menu's width. BringToFront
            // draws both panels over the charts.
            buttonpanel.Left = 0;
            sliderpanel.Left = 226;
            buttonpanel.Top = 88;
            sliderpanel.Top = 88;
            buttonpanel.BringToFront();
            sliderpanel.BringToFront();

            // Takes the main screen's menu metrics so this screen's side menu lines up with the
            // others.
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

            // Sizes: eight entries per path, four per half of the paths, six date-time parts, and
            // 12 and 8 ushorts of ASCII text for the tag and the serial number.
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
            // A per-meter subfolder is used only when both the address and the meter name are set.
            // "", "0" and "0 " count as unset, and in that case the calibration root itself is
            // searched.
            if (myMainScreen3G.CommunicationsParameters.IPAddress != "" && myMainScreen3G.CommunicationsParameters.IPAddress != "0" && myMainScreen3G.MeterName.Text != "" && myMainScreen3G.MeterName.Text != "0" && myMainScreen3G.MeterName.Text != "0 ")
            {
                // The subfolder name is the address, a hyphen and the trimmed meter name.
                CalPaths = CalPaths + myMainScreen3G.CommunicationsParameters.IPAddress + "-" + myMainScreen3G.MeterName.Text.Trim() + "\\";
            }
            if (Directory.Exists(CalPaths))
            {
                // Files are sorted by descending full-path text with the default string comparer.
                // A missing folder leaves the list empty rather than throwing.
                TxtFileArray = Directory.GetFiles(CalPaths, "Calibration CBMDataLog*.txt").OrderByDescending(file => file).ToArray();
            }
            foreach (string CalFile in TxtFileArray)
            {
                // Items are added in TxtFileArray order, so an item's index in the list is also
                // its file's index in that array.
                comboBox2.Items.Add(Path.GetFileNameWithoutExtension(CalFile));
            }

            // The meter toggle appears only for a setup with two meters and four paths.
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2 && myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
            {
                // Only the button for the other meter is shown. Selection 0 shows Go To Meter 2
                // and selection 1 shows Go To Meter 1. Any other value hides both.
                btnToggleMeter1.Visible = myMainScreen3G.METER_NUMBER_SELECTED == 1;
                btnToggleMeter2.Visible = myMainScreen3G.METER_NUMBER_SELECTED == 0;
                // Top 50 lifts the panel from 88 into the 44 to 88 menu band, just right of the
                // toggle buttons, which end at x 910.
                pnlCurrentMeter.Top = 50;
                pnlCurrentMeter.Visible = true;
                // Any selection other than 0 reads as Meter 2.
                lblCurrentMeter.Text = myMainScreen3G.METER_NUMBER_SELECTED == 0 ? "Meter 1 Shown" : "Meter 2 Shown";
                lblCurrentMeter.Visible = true;
            }
        }

        /// <summary>
        /// Loads the chosen calibration log as the reference and redraws every chart with it.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ImportData runs first, so each Update call after it draws from the newly chosen
            // reference.
            ImportData();
            UpdateVNorm();
            UpdateSwirl();
            UpdatePlaneRatio();
            UpdateTransverseFlow();
            // With two meters the two-meter axial profile is drawn. Any other meter count uses the
            // single-meter one.
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
            {
                UpdateAxialVelocityProfile2Meter();
            }
            else
            {
                UpdateAxialVelocityProfile();
            }
        }

        /// <summary>
        /// The component container is created first so the five timers register with it, and layout
        /// stays suspended until every control is added. Each of the eight chart areas fills its
        /// chart and uses a fixed inner plot of 83 by 85 percent at 12,5. chtVNorm stacks two such
        /// areas, the second with hidden axis labels and a transparent series. ClockTimer ticks
        /// every 1000 ms, CollapseTimer every 200 ms and ExpandTimer every 25 ms. The other two
        /// keep the default 100 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series12 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series15 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series16 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series17 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series18 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series19 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series20 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series21 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series22 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series23 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series24 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea7 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series25 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series26 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series27 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea8 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series28 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series29 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series30 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lblCBM = new System.Windows.Forms.Label();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.HomeButton = new System.Windows.Forms.Button();
            this.btnAlarms = new System.Windows.Forms.Button();
            this.btnToggleMeter1 = new System.Windows.Forms.Button();
            this.btnToggleMeter2 = new System.Windows.Forms.Button();
            this.pnlCurrentMeter = new System.Windows.Forms.Panel();
            this.lblCurrentMeter = new System.Windows.Forms.Label();
            this.buttonpanel = new System.Windows.Forms.Panel();
            this.btnHealthOverview = new System.Windows.Forms.Button();
            this.btnChartsandGraphs = new System.Windows.Forms.Button();
            this.btnEventsandDatabase = new System.Windows.Forms.Button();
            this.btnReports = new System.Windows.Forms.Button();
            this.btnTrending = new System.Windows.Forms.Button();
            this.btnWaveform = new System.Windows.Forms.Button();
            this.btnAGA10 = new System.Windows.Forms.Button();
            this.btnDiagnostics2 = new System.Windows.Forms.Button();
            this.btnConfigurationAudit = new System.Windows.Forms.Button();
            this.btnDeviceUtilities = new System.Windows.Forms.Button();
            this.btnConfigurationWizard = new System.Windows.Forms.Button();
            this.btnReference = new System.Windows.Forms.Button();
            this.btnVelocityProfile = new System.Windows.Forms.Button();
            this.sliderpanel = new System.Windows.Forms.Panel();
            this.sliderpaneltop = new System.Windows.Forms.Panel();
            this.btnRightArrow = new System.Windows.Forms.Button();
            this.btnLeftArrow = new System.Windows.Forms.Button();
            this.chtVNorm = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblVNormTitle = new System.Windows.Forms.Label();
            this.lblVNormValue1 = new System.Windows.Forms.Label();
            this.lblVNormValue3 = new System.Windows.Forms.Label();
            this.lblVNormValue5 = new System.Windows.Forms.Label();
            this.lblVNormValue7 = new System.Windows.Forms.Label();
            this.lblVNormValue2 = new System.Windows.Forms.Label();
            this.lblVNormValue4 = new System.Windows.Forms.Label();
            this.lblVNormValue6 = new System.Windows.Forms.Label();
            this.lblVNormValue8 = new System.Windows.Forms.Label();
            this.chtSwirl = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblSwirlTitle = new System.Windows.Forms.Label();
            this.lblChartFlatnessValue3 = new System.Windows.Forms.Label();
            this.lblChartFlatnessValue2 = new System.Windows.Forms.Label();
            this.lblChartFlatnessValue1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.chtPlaneRatio = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblPlaneRatioTitle = new System.Windows.Forms.Label();
            this.lblChartPlaneRatioValue3 = new System.Windows.Forms.Label();
            this.lblChartPlaneRatioValue2 = new System.Windows.Forms.Label();
            this.lblChartPlaneRatioValue1 = new System.Windows.Forms.Label();
            this.lblChartAsymmetryRatioValue1 = new System.Windows.Forms.Label();
            this.lblChartAsymmetryRatioValue2 = new System.Windows.Forms.Label();
            this.lblChartAsymmetryRatioValue3 = new System.Windows.Forms.Label();
            this.chtTransverseFlow = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtTransverseFlowReference = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtAxialVelocityProfile = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtAxialVelocityProfileReference = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblSwirlPercent = new System.Windows.Forms.Label();
            this.lblSwirlPercentReference = new System.Windows.Forms.Label();
            this.lblReference = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.btnWriteDatalog = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblNoConnection = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.CollapseTimer = new System.Windows.Forms.Timer(this.components);
            this.ExpandTimer = new System.Windows.Forms.Timer(this.components);
            this.CollapseDelayTimer = new System.Windows.Forms.Timer(this.components);
            this.OtherDisplaysWaitTimer = new System.Windows.Forms.Timer(this.components);
            this.ClockTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(55, 70, 120);
            this.pnlTitle.Controls.Add(this.lblCBM);
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(1280, 44);
            // 
            // lblCBM
            // 
            this.lblCBM.AutoSize = true;
            this.lblCBM.Font = new System.Drawing.Font("Calibri", 18F);
            this.lblCBM.ForeColor = System.Drawing.Color.White;
            this.lblCBM.Location = new System.Drawing.Point(28, 8);
            this.lblCBM.Name = "lblCBM";
            this.lblCBM.Text = "VELOCITY PROFILE";
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.Transparent;
            this.pnlMenu.BackgroundImage = global::AlroLix.Properties.Resources.MenuBarBackground;
            this.pnlMenu.Controls.Add(this.HomeButton);
            this.pnlMenu.Controls.Add(this.btnAlarms);
            this.pnlMenu.Controls.Add(this.btnToggleMeter1);
            this.pnlMenu.Controls.Add(this.btnToggleMeter2);
            this.pnlMenu.Location = new System.Drawing.Point(0, 44);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(1280, 44);
            // 
            // HomeButton
            // 
            this.HomeButton.BackgroundImage = global::AlroLix.Properties.Resources.HomeButton;
            this.HomeButton.FlatAppearance.BorderSize = 0;
            this.HomeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HomeButton.Location = new System.Drawing.Point(28, 9);
            this.HomeButton.Name = "HomeButton";
            this.HomeButton.Size = new System.Drawing.Size(27, 25);
            this.HomeButton.Click += new System.EventHandler(this.HomeButton_Click);
            // 
            // btnAlarms
            // 
            this.btnAlarms.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAlarms.Location = new System.Drawing.Point(615, 5);
            this.btnAlarms.Name = "btnAlarms";
            this.btnAlarms.Size = new System.Drawing.Size(97, 33);
            this.btnAlarms.Text = "Alarms";
            this.btnAlarms.Click += new System.EventHandler(this.btnAlarms_Click);
            // 
            // btnToggleMeter1
            // 
            this.btnToggleMeter1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnToggleMeter1.Location = new System.Drawing.Point(714, 5);
            this.btnToggleMeter1.Name = "btnToggleMeter1";
            this.btnToggleMeter1.Size = new System.Drawing.Size(97, 33);
            this.btnToggleMeter1.Text = "Go To Meter 1";
            this.btnToggleMeter1.Visible = false;
            this.btnToggleMeter1.Click += new System.EventHandler(this.btnToggleMeter1_Click);
            // 
            // btnToggleMeter2
            // 
            this.btnToggleMeter2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnToggleMeter2.Location = new System.Drawing.Point(813, 5);
            this.btnToggleMeter2.Name = "btnToggleMeter2";
            this.btnToggleMeter2.Size = new System.Drawing.Size(97, 33);
            this.btnToggleMeter2.Text = "Go To Meter 2";
            this.btnToggleMeter2.Visible = false;
            this.btnToggleMeter2.Click += new System.EventHandler(this.btnToggleMeter2_Click);
            // 
            // pnlCurrentMeter
            // 
            this.pnlCurrentMeter.BackColor = System.Drawing.Color.Transparent;
            this.pnlCurrentMeter.Controls.Add(this.lblCurrentMeter);
            this.pnlCurrentMeter.Location = new System.Drawing.Point(916, 88);
            this.pnlCurrentMeter.Name = "pnlCurrentMeter";
            this.pnlCurrentMeter.Size = new System.Drawing.Size(97, 33);
            this.pnlCurrentMeter.Visible = false;
            // 
            // lblCurrentMeter
            // 
            this.lblCurrentMeter.AutoSize = true;
            this.lblCurrentMeter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCurrentMeter.Location = new System.Drawing.Point(3, 8);
            this.lblCurrentMeter.Name = "lblCurrentMeter";
            this.lblCurrentMeter.Text = "Meter 1 Shown";
            // 
            // buttonpanel: the side menu
            // 
            this.buttonpanel.BackColor = System.Drawing.Color.Transparent;
            this.buttonpanel.BackgroundImage = global::AlroLix.Properties.Resources.Slider_bar1;
            this.buttonpanel.Controls.Add(this.btnHealthOverview);
            this.buttonpanel.Controls.Add(this.btnChartsandGraphs);
            this.buttonpanel.Controls.Add(this.btnEventsandDatabase);
            this.buttonpanel.Controls.Add(this.btnReports);
            this.buttonpanel.Controls.Add(this.btnTrending);
            this.buttonpanel.Controls.Add(this.btnWaveform);
            this.buttonpanel.Controls.Add(this.btnAGA10);
            this.buttonpanel.Controls.Add(this.btnDiagnostics2);
            this.buttonpanel.Controls.Add(this.btnConfigurationAudit);
            this.buttonpanel.Controls.Add(this.btnDeviceUtilities);
            this.buttonpanel.Controls.Add(this.btnConfigurationWizard);
            this.buttonpanel.Controls.Add(this.btnReference);
            this.buttonpanel.Controls.Add(this.btnVelocityProfile);
            this.buttonpanel.Location = new System.Drawing.Point(0, 88);
            this.buttonpanel.Name = "buttonpanel";
            this.buttonpanel.Size = new System.Drawing.Size(226, 624);
            this.buttonpanel.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.buttonpanel.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnHealthOverview
            // 
            this.btnHealthOverview.BackColor = System.Drawing.Color.Transparent;
            this.btnHealthOverview.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnHealthOverview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHealthOverview.FlatAppearance.BorderSize = 0;
            this.btnHealthOverview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHealthOverview.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnHealthOverview.Location = new System.Drawing.Point(9, 15);
            this.btnHealthOverview.Name = "btnHealthOverview";
            this.btnHealthOverview.Size = new System.Drawing.Size(208, 59);
            this.btnHealthOverview.Text = "Health Overview";
            this.btnHealthOverview.UseVisualStyleBackColor = false;
            this.btnHealthOverview.Click += new System.EventHandler(this.btnHealthOverview_Click);
            this.btnHealthOverview.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnHealthOverview.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnChartsandGraphs
            // 
            this.btnChartsandGraphs.BackColor = System.Drawing.Color.Transparent;
            this.btnChartsandGraphs.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnChartsandGraphs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChartsandGraphs.FlatAppearance.BorderSize = 0;
            this.btnChartsandGraphs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChartsandGraphs.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnChartsandGraphs.Location = new System.Drawing.Point(9, 74);
            this.btnChartsandGraphs.Name = "btnChartsandGraphs";
            this.btnChartsandGraphs.Size = new System.Drawing.Size(208, 59);
            this.btnChartsandGraphs.Text = "Charts and Graphs";
            this.btnChartsandGraphs.UseVisualStyleBackColor = false;
            this.btnChartsandGraphs.Click += new System.EventHandler(this.btnChartsandGraphs_Click);
            this.btnChartsandGraphs.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnChartsandGraphs.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnEventsandDatabase
            // 
            this.btnEventsandDatabase.BackColor = System.Drawing.Color.Transparent;
            this.btnEventsandDatabase.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnEventsandDatabase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEventsandDatabase.FlatAppearance.BorderSize = 0;
            this.btnEventsandDatabase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEventsandDatabase.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnEventsandDatabase.Location = new System.Drawing.Point(9, 133);
            this.btnEventsandDatabase.Name = "btnEventsandDatabase";
            this.btnEventsandDatabase.Size = new System.Drawing.Size(208, 59);
            this.btnEventsandDatabase.Text = "Events and Database";
            this.btnEventsandDatabase.UseVisualStyleBackColor = false;
            this.btnEventsandDatabase.Click += new System.EventHandler(this.btnEventsandDatabase_Click);
            this.btnEventsandDatabase.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnEventsandDatabase.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnReports
            // 
            this.btnReports.BackColor = System.Drawing.Color.Transparent;
            this.btnReports.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnReports.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReports.FlatAppearance.BorderSize = 0;
            this.btnReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReports.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnReports.Location = new System.Drawing.Point(9, 192);
            this.btnReports.Name = "btnReports";
            this.btnReports.Size = new System.Drawing.Size(208, 59);
            this.btnReports.Text = "Reports";
            this.btnReports.UseVisualStyleBackColor = false;
            this.btnReports.Click += new System.EventHandler(this.btnReports_Click);
            this.btnReports.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnReports.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnTrending
            // 
            this.btnTrending.BackColor = System.Drawing.Color.Transparent;
            this.btnTrending.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnTrending.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTrending.FlatAppearance.BorderSize = 0;
            this.btnTrending.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTrending.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnTrending.Location = new System.Drawing.Point(9, 293);
            this.btnTrending.Name = "btnTrending";
            this.btnTrending.Size = new System.Drawing.Size(208, 31);
            this.btnTrending.Text = "TRENDING";
            this.btnTrending.UseVisualStyleBackColor = false;
            this.btnTrending.Click += new System.EventHandler(this.btnTrending_Click);
            this.btnTrending.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnTrending.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnWaveform
            // 
            this.btnWaveform.BackColor = System.Drawing.Color.Transparent;
            this.btnWaveform.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnWaveform.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWaveform.FlatAppearance.BorderSize = 0;
            this.btnWaveform.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWaveform.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnWaveform.Location = new System.Drawing.Point(9, 324);
            this.btnWaveform.Name = "btnWaveform";
            this.btnWaveform.Size = new System.Drawing.Size(208, 31);
            this.btnWaveform.Text = "WAVEFORM";
            this.btnWaveform.UseVisualStyleBackColor = false;
            this.btnWaveform.Click += new System.EventHandler(this.btnWaveform_Click);
            this.btnWaveform.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnWaveform.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnAGA10
            // 
            this.btnAGA10.BackColor = System.Drawing.Color.Transparent;
            this.btnAGA10.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnAGA10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAGA10.FlatAppearance.BorderSize = 0;
            this.btnAGA10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAGA10.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnAGA10.Location = new System.Drawing.Point(9, 355);
            this.btnAGA10.Name = "btnAGA10";
            this.btnAGA10.Size = new System.Drawing.Size(208, 31);
            this.btnAGA10.Text = "AGA 10";
            this.btnAGA10.UseVisualStyleBackColor = false;
            this.btnAGA10.Click += new System.EventHandler(this.btnAGA10_Click);
            this.btnAGA10.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnAGA10.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnDiagnostics2
            // 
            this.btnDiagnostics2.BackColor = System.Drawing.Color.Transparent;
            this.btnDiagnostics2.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnDiagnostics2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiagnostics2.FlatAppearance.BorderSize = 0;
            this.btnDiagnostics2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDiagnostics2.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDiagnostics2.Location = new System.Drawing.Point(9, 386);
            this.btnDiagnostics2.Name = "btnDiagnostics2";
            this.btnDiagnostics2.Size = new System.Drawing.Size(208, 31);
            this.btnDiagnostics2.Text = "DIAGNOSTICS";
            this.btnDiagnostics2.UseVisualStyleBackColor = false;
            this.btnDiagnostics2.Click += new System.EventHandler(this.btnDiagnostics2_Click);
            this.btnDiagnostics2.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnDiagnostics2.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnConfigurationAudit
            // 
            this.btnConfigurationAudit.BackColor = System.Drawing.Color.Transparent;
            this.btnConfigurationAudit.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnConfigurationAudit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnConfigurationAudit.FlatAppearance.BorderSize = 0;
            this.btnConfigurationAudit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfigurationAudit.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnConfigurationAudit.Location = new System.Drawing.Point(9, 417);
            this.btnConfigurationAudit.Name = "btnConfigurationAudit";
            this.btnConfigurationAudit.Size = new System.Drawing.Size(208, 31);
            this.btnConfigurationAudit.Text = "HEALTH AUDIT";
            this.btnConfigurationAudit.UseVisualStyleBackColor = false;
            this.btnConfigurationAudit.Click += new System.EventHandler(this.btnConfigurationAudit_Click);
            this.btnConfigurationAudit.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnConfigurationAudit.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnDeviceUtilities
            // 
            this.btnDeviceUtilities.BackColor = System.Drawing.Color.Transparent;
            this.btnDeviceUtilities.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnDeviceUtilities.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeviceUtilities.FlatAppearance.BorderSize = 0;
            this.btnDeviceUtilities.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeviceUtilities.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDeviceUtilities.Location = new System.Drawing.Point(9, 448);
            this.btnDeviceUtilities.Name = "btnDeviceUtilities";
            this.btnDeviceUtilities.Size = new System.Drawing.Size(208, 31);
            this.btnDeviceUtilities.Text = "DEVICE UTILITIES";
            this.btnDeviceUtilities.UseVisualStyleBackColor = false;
            this.btnDeviceUtilities.Click += new System.EventHandler(this.btnDeviceUtilities_Click);
            this.btnDeviceUtilities.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnDeviceUtilities.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnConfigurationWizard
            // 
            this.btnConfigurationWizard.BackColor = System.Drawing.Color.Transparent;
            this.btnConfigurationWizard.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnConfigurationWizard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnConfigurationWizard.FlatAppearance.BorderSize = 0;
            this.btnConfigurationWizard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfigurationWizard.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnConfigurationWizard.Location = new System.Drawing.Point(9, 479);
            this.btnConfigurationWizard.Name = "btnConfigurationWizard";
            this.btnConfigurationWizard.Size = new System.Drawing.Size(208, 31);
            this.btnConfigurationWizard.Text = "CONFIGURATION WIZARD";
            this.btnConfigurationWizard.UseVisualStyleBackColor = false;
            this.btnConfigurationWizard.Click += new System.EventHandler(this.btnConfigurationWizard_Click);
            this.btnConfigurationWizard.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnConfigurationWizard.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnReference
            // 
            this.btnReference.BackColor = System.Drawing.Color.Transparent;
            this.btnReference.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnReference.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReference.FlatAppearance.BorderSize = 0;
            this.btnReference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReference.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnReference.Location = new System.Drawing.Point(9, 510);
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(208, 31);
            this.btnReference.Text = "REFERENCE";
            this.btnReference.UseVisualStyleBackColor = false;
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            this.btnReference.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnReference.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnVelocityProfile
            // 
            this.btnVelocityProfile.BackColor = System.Drawing.Color.Transparent;
            this.btnVelocityProfile.BackgroundImage = global::AlroLix.Properties.Resources.SelectedMainButton;
            this.btnVelocityProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVelocityProfile.FlatAppearance.BorderSize = 0;
            this.btnVelocityProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVelocityProfile.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnVelocityProfile.Location = new System.Drawing.Point(9, 541);
            this.btnVelocityProfile.Name = "btnVelocityProfile";
            this.btnVelocityProfile.Size = new System.Drawing.Size(208, 31);
            this.btnVelocityProfile.Text = "VELOCITY PROFILE";
            this.btnVelocityProfile.UseVisualStyleBackColor = false;
            this.btnVelocityProfile.Click += new System.EventHandler(this.btnVelocityProfile_Click);
            this.btnVelocityProfile.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnVelocityProfile.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // sliderpanel: the slider with the arrows
            // 
            this.sliderpanel.BackColor = System.Drawing.Color.GhostWhite;
            this.sliderpanel.Controls.Add(this.sliderpaneltop);
            this.sliderpanel.Location = new System.Drawing.Point(226, 88);
            this.sliderpanel.Name = "sliderpanel";
            this.sliderpanel.Size = new System.Drawing.Size(36, 624);
            // 
            // sliderpaneltop
            // 
            this.sliderpaneltop.BackColor = System.Drawing.Color.DarkBlue;
            this.sliderpaneltop.BackgroundImage = global::AlroLix.Properties.Resources.Slider_bar;
            this.sliderpaneltop.Controls.Add(this.btnRightArrow);
            this.sliderpaneltop.Controls.Add(this.btnLeftArrow);
            this.sliderpaneltop.Location = new System.Drawing.Point(1, 0);
            this.sliderpaneltop.Name = "sliderpaneltop";
            this.sliderpaneltop.Size = new System.Drawing.Size(33, 624);
            this.sliderpaneltop.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.sliderpaneltop.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnRightArrow
            // 
            this.btnRightArrow.BackColor = System.Drawing.Color.Transparent;
            this.btnRightArrow.FlatAppearance.BorderSize = 0;
            this.btnRightArrow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRightArrow.Image = global::AlroLix.Properties.Resources.Bally_Right_Arrows;
            this.btnRightArrow.Location = new System.Drawing.Point(-5, 541);
            this.btnRightArrow.Name = "btnRightArrow";
            this.btnRightArrow.Size = new System.Drawing.Size(33, 35);
            this.btnRightArrow.Visible = false;
            this.btnRightArrow.MouseHover += new System.EventHandler(this.btnRightArrow_MouseHover);
            // 
            // btnLeftArrow
            // 
            this.btnLeftArrow.BackColor = System.Drawing.Color.Transparent;
            this.btnLeftArrow.FlatAppearance.BorderSize = 0;
            this.btnLeftArrow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLeftArrow.Image = global::AlroLix.Properties.Resources.Bally_Left_Arrows;
            this.btnLeftArrow.Location = new System.Drawing.Point(-1, 541);
            this.btnLeftArrow.Name = "btnLeftArrow";
            this.btnLeftArrow.Size = new System.Drawing.Size(33, 35);
            // 
            // chtVNorm
            // 
            this.chtVNorm.BackColor = System.Drawing.Color.White;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 85F;
            chartArea1.InnerPlotPosition.Width = 83F;
            chartArea1.InnerPlotPosition.X = 12F;
            chartArea1.InnerPlotPosition.Y = 5F;
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 100F;
            chartArea1.Position.Width = 100F;
            chartArea1.Position.X = 0F;
            chartArea1.Position.Y = 0F;
            this.chtVNorm.ChartAreas.Add(chartArea1);
            chartArea2.AxisX.LabelStyle.Enabled = false;
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea2.AxisY.LabelStyle.Enabled = false;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea2.BackColor = System.Drawing.Color.Transparent;
            chartArea2.InnerPlotPosition.Auto = false;
            chartArea2.InnerPlotPosition.Height = 85F;
            chartArea2.InnerPlotPosition.Width = 83F;
            chartArea2.InnerPlotPosition.X = 12F;
            chartArea2.InnerPlotPosition.Y = 5F;
            chartArea2.Name = "ChartArea2";
            chartArea2.Position.Auto = false;
            chartArea2.Position.Height = 100F;
            chartArea2.Position.Width = 100F;
            chartArea2.Position.X = 0F;
            chartArea2.Position.Y = 0F;
            this.chtVNorm.ChartAreas.Add(chartArea2);
            this.chtVNorm.Location = new System.Drawing.Point(300, 120);
            this.chtVNorm.Name = "chtVNorm";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bar;
            series1.Color = System.Drawing.Color.RoyalBlue;
            series1.Name = "Series1";
            this.chtVNorm.Series.Add(series1);
            series2.ChartArea = "ChartArea2";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bar;
            series2.Color = System.Drawing.Color.Transparent;
            series2.Name = "Series2";
            this.chtVNorm.Series.Add(series2);
            this.chtVNorm.Size = new System.Drawing.Size(220, 260);
            this.chtVNorm.PrePaint += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ChartPaintEventArgs>(this.chtVNorm_PrePaint);
            // 
            // lblVNormTitle
            // 
            this.lblVNormTitle.AutoSize = true;
            this.lblVNormTitle.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblVNormTitle.Location = new System.Drawing.Point(300, 96);
            this.lblVNormTitle.Name = "lblVNormTitle";
            this.lblVNormTitle.Text = "VNorm (paths 1&5 ... 4&8)";
            // 
            // lblVNormValue1
            // 
            this.lblVNormValue1.AutoSize = true;
            this.lblVNormValue1.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblVNormValue1.Location = new System.Drawing.Point(522, 140);
            this.lblVNormValue1.Name = "lblVNormValue1";
            this.lblVNormValue1.Text = "0.00";
            // 
            // lblVNormValue3
            // 
            this.lblVNormValue3.AutoSize = true;
            this.lblVNormValue3.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblVNormValue3.Location = new System.Drawing.Point(522, 195);
            this.lblVNormValue3.Name = "lblVNormValue3";
            this.lblVNormValue3.Text = "0.00";
            // 
            // lblVNormValue5
            // 
            this.lblVNormValue5.AutoSize = true;
            this.lblVNormValue5.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblVNormValue5.Location = new System.Drawing.Point(522, 250);
            this.lblVNormValue5.Name = "lblVNormValue5";
            this.lblVNormValue5.Text = "0.00";
            // 
            // lblVNormValue7
            // 
            this.lblVNormValue7.AutoSize = true;
            this.lblVNormValue7.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblVNormValue7.Location = new System.Drawing.Point(522, 305);
            this.lblVNormValue7.Name = "lblVNormValue7";
            this.lblVNormValue7.Text = "0.00";
            // 
            // lblVNormValue2
            // 
            this.lblVNormValue2.AutoSize = true;
            this.lblVNormValue2.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblVNormValue2.ForeColor = System.Drawing.Color.Green;
            this.lblVNormValue2.Location = new System.Drawing.Point(522, 160);
            this.lblVNormValue2.Name = "lblVNormValue2";
            this.lblVNormValue2.Text = "";
            // 
            // lblVNormValue4
            // 
            this.lblVNormValue4.AutoSize = true;
            this.lblVNormValue4.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblVNormValue4.ForeColor = System.Drawing.Color.Green;
            this.lblVNormValue4.Location = new System.Drawing.Point(522, 215);
            this.lblVNormValue4.Name = "lblVNormValue4";
            this.lblVNormValue4.Text = "";
            // 
            // lblVNormValue6
            // 
            this.lblVNormValue6.AutoSize = true;
            this.lblVNormValue6.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblVNormValue6.ForeColor = System.Drawing.Color.Green;
            this.lblVNormValue6.Location = new System.Drawing.Point(522, 270);
            this.lblVNormValue6.Name = "lblVNormValue6";
            this.lblVNormValue6.Text = "";
            // 
            // lblVNormValue8
            // 
            this.lblVNormValue8.AutoSize = true;
            this.lblVNormValue8.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblVNormValue8.ForeColor = System.Drawing.Color.Green;
            this.lblVNormValue8.Location = new System.Drawing.Point(522, 325);
            this.lblVNormValue8.Name = "lblVNormValue8";
            this.lblVNormValue8.Text = "";
            // 
            // chtSwirl
            // 
            this.chtSwirl.BackColor = System.Drawing.Color.White;
            chartArea3.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea3.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea3.AxisY.Maximum = 1;
            chartArea3.AxisY.Minimum = -1;
            chartArea3.BackColor = System.Drawing.Color.Transparent;
            chartArea3.InnerPlotPosition.Auto = false;
            chartArea3.InnerPlotPosition.Height = 85F;
            chartArea3.InnerPlotPosition.Width = 83F;
            chartArea3.InnerPlotPosition.X = 12F;
            chartArea3.InnerPlotPosition.Y = 5F;
            chartArea3.Name = "ChartArea1";
            chartArea3.Position.Auto = false;
            chartArea3.Position.Height = 100F;
            chartArea3.Position.Width = 100F;
            chartArea3.Position.X = 0F;
            chartArea3.Position.Y = 0F;
            this.chtSwirl.ChartAreas.Add(chartArea3);
            this.chtSwirl.Location = new System.Drawing.Point(600, 120);
            this.chtSwirl.Name = "chtSwirl";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series3.Color = System.Drawing.Color.RoyalBlue;
            series3.MarkerSize = 10;
            series3.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series3.Name = "Series1";
            this.chtSwirl.Series.Add(series3);
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series4.Color = System.Drawing.Color.Green;
            series4.MarkerSize = 10;
            series4.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series4.Name = "Series2";
            this.chtSwirl.Series.Add(series4);
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Name = "Series3";
            this.chtSwirl.Series.Add(series5);
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Name = "Series4";
            this.chtSwirl.Series.Add(series6);
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Name = "Series5";
            this.chtSwirl.Series.Add(series7);
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.Name = "Series6";
            this.chtSwirl.Series.Add(series8);
            this.chtSwirl.Size = new System.Drawing.Size(170, 260);
            // 
            // lblSwirlTitle
            // 
            this.lblSwirlTitle.AutoSize = true;
            this.lblSwirlTitle.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblSwirlTitle.Location = new System.Drawing.Point(600, 96);
            this.lblSwirlTitle.Name = "lblSwirlTitle";
            this.lblSwirlTitle.Text = "Swirl vs Flatness";
            // 
            // lblChartFlatnessValue3
            // 
            this.lblChartFlatnessValue3.AutoSize = true;
            this.lblChartFlatnessValue3.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblChartFlatnessValue3.Location = new System.Drawing.Point(560, 170);
            this.lblChartFlatnessValue3.Name = "lblChartFlatnessValue3";
            this.lblChartFlatnessValue3.Text = "";
            // 
            // lblChartFlatnessValue2
            // 
            this.lblChartFlatnessValue2.AutoSize = true;
            this.lblChartFlatnessValue2.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblChartFlatnessValue2.Location = new System.Drawing.Point(560, 230);
            this.lblChartFlatnessValue2.Name = "lblChartFlatnessValue2";
            this.lblChartFlatnessValue2.Text = "";
            // 
            // lblChartFlatnessValue1
            // 
            this.lblChartFlatnessValue1.AutoSize = true;
            this.lblChartFlatnessValue1.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblChartFlatnessValue1.Location = new System.Drawing.Point(560, 290);
            this.lblChartFlatnessValue1.Name = "lblChartFlatnessValue1";
            this.lblChartFlatnessValue1.Text = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Calibri", 10F);
            this.label9.Location = new System.Drawing.Point(620, 384);
            this.label9.Name = "label9";
            this.label9.Text = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Calibri", 10F);
            this.label8.Location = new System.Drawing.Point(670, 384);
            this.label8.Name = "label8";
            this.label8.Text = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Calibri", 10F);
            this.label7.Location = new System.Drawing.Point(720, 384);
            this.label7.Name = "label7";
            this.label7.Text = "";
            // 
            // chtPlaneRatio
            // 
            this.chtPlaneRatio.BackColor = System.Drawing.Color.White;
            chartArea4.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea4.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea4.BackColor = System.Drawing.Color.Transparent;
            chartArea4.InnerPlotPosition.Auto = false;
            chartArea4.InnerPlotPosition.Height = 85F;
            chartArea4.InnerPlotPosition.Width = 83F;
            chartArea4.InnerPlotPosition.X = 12F;
            chartArea4.InnerPlotPosition.Y = 5F;
            chartArea4.Name = "ChartArea1";
            chartArea4.Position.Auto = false;
            chartArea4.Position.Height = 100F;
            chartArea4.Position.Width = 100F;
            chartArea4.Position.X = 0F;
            chartArea4.Position.Y = 0F;
            this.chtPlaneRatio.ChartAreas.Add(chartArea4);
            this.chtPlaneRatio.Location = new System.Drawing.Point(840, 120);
            this.chtPlaneRatio.Name = "chtPlaneRatio";
            series9.ChartArea = "ChartArea1";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series9.Color = System.Drawing.Color.RoyalBlue;
            series9.MarkerSize = 10;
            series9.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series9.Name = "Series1";
            this.chtPlaneRatio.Series.Add(series9);
            series10.ChartArea = "ChartArea1";
            series10.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series10.Color = System.Drawing.Color.Green;
            series10.MarkerSize = 10;
            series10.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series10.Name = "Series2";
            this.chtPlaneRatio.Series.Add(series10);
            series11.ChartArea = "ChartArea1";
            series11.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series11.Name = "Series3";
            this.chtPlaneRatio.Series.Add(series11);
            series12.ChartArea = "ChartArea1";
            series12.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series12.Name = "Series4";
            this.chtPlaneRatio.Series.Add(series12);
            series13.ChartArea = "ChartArea1";
            series13.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series13.Name = "Series5";
            this.chtPlaneRatio.Series.Add(series13);
            series14.ChartArea = "ChartArea1";
            series14.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series14.Name = "Series6";
            this.chtPlaneRatio.Series.Add(series14);
            this.chtPlaneRatio.Size = new System.Drawing.Size(170, 260);
            // 
            // lblPlaneRatioTitle
            // 
            this.lblPlaneRatioTitle.AutoSize = true;
            this.lblPlaneRatioTitle.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblPlaneRatioTitle.Location = new System.Drawing.Point(840, 96);
            this.lblPlaneRatioTitle.Name = "lblPlaneRatioTitle";
            this.lblPlaneRatioTitle.Text = "Plane Balance vs Asymmetry";
            // 
            // lblChartPlaneRatioValue3
            // 
            this.lblChartPlaneRatioValue3.AutoSize = true;
            this.lblChartPlaneRatioValue3.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblChartPlaneRatioValue3.Location = new System.Drawing.Point(800, 170);
            this.lblChartPlaneRatioValue3.Name = "lblChartPlaneRatioValue3";
            this.lblChartPlaneRatioValue3.Text = "";
            // 
            // lblChartPlaneRatioValue2
            // 
            this.lblChartPlaneRatioValue2.AutoSize = true;
            this.lblChartPlaneRatioValue2.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblChartPlaneRatioValue2.Location = new System.Drawing.Point(800, 230);
            this.lblChartPlaneRatioValue2.Name = "lblChartPlaneRatioValue2";
            this.lblChartPlaneRatioValue2.Text = "";
            // 
            // lblChartPlaneRatioValue1
            // 
            this.lblChartPlaneRatioValue1.AutoSize = true;
            this.lblChartPlaneRatioValue1.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblChartPlaneRatioValue1.Location = new System.Drawing.Point(800, 290);
            this.lblChartPlaneRatioValue1.Name = "lblChartPlaneRatioValue1";
            this.lblChartPlaneRatioValue1.Text = "";
            // 
            // lblChartAsymmetryRatioValue1
            // 
            this.lblChartAsymmetryRatioValue1.AutoSize = true;
            this.lblChartAsymmetryRatioValue1.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblChartAsymmetryRatioValue1.Location = new System.Drawing.Point(860, 384);
            this.lblChartAsymmetryRatioValue1.Name = "lblChartAsymmetryRatioValue1";
            this.lblChartAsymmetryRatioValue1.Text = "";
            // 
            // lblChartAsymmetryRatioValue2
            // 
            this.lblChartAsymmetryRatioValue2.AutoSize = true;
            this.lblChartAsymmetryRatioValue2.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblChartAsymmetryRatioValue2.Location = new System.Drawing.Point(910, 384);
            this.lblChartAsymmetryRatioValue2.Name = "lblChartAsymmetryRatioValue2";
            this.lblChartAsymmetryRatioValue2.Text = "";
            // 
            // lblChartAsymmetryRatioValue3
            // 
            this.lblChartAsymmetryRatioValue3.AutoSize = true;
            this.lblChartAsymmetryRatioValue3.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblChartAsymmetryRatioValue3.Location = new System.Drawing.Point(960, 384);
            this.lblChartAsymmetryRatioValue3.Name = "lblChartAsymmetryRatioValue3";
            this.lblChartAsymmetryRatioValue3.Text = "";
            // 
            // chtTransverseFlow
            // 
            this.chtTransverseFlow.BackColor = System.Drawing.Color.White;
            chartArea5.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea5.AxisX.Maximum = 40;
            chartArea5.AxisX.Minimum = 0;
            chartArea5.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea5.AxisY.Maximum = 25;
            chartArea5.AxisY.Minimum = -25;
            chartArea5.AxisY.Title = "Transverse Flow Velocity";
            chartArea5.BackColor = System.Drawing.Color.Transparent;
            chartArea5.InnerPlotPosition.Auto = false;
            chartArea5.InnerPlotPosition.Height = 85F;
            chartArea5.InnerPlotPosition.Width = 83F;
            chartArea5.InnerPlotPosition.X = 12F;
            chartArea5.InnerPlotPosition.Y = 5F;
            chartArea5.Name = "ChartArea1";
            chartArea5.Position.Auto = false;
            chartArea5.Position.Height = 100F;
            chartArea5.Position.Width = 100F;
            chartArea5.Position.X = 0F;
            chartArea5.Position.Y = 0F;
            this.chtTransverseFlow.ChartAreas.Add(chartArea5);
            this.chtTransverseFlow.Location = new System.Drawing.Point(300, 440);
            this.chtTransverseFlow.Name = "chtTransverseFlow";
            series15.ChartArea = "ChartArea1";
            series15.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            series15.Name = "Series1";
            this.chtTransverseFlow.Series.Add(series15);
            series16.ChartArea = "ChartArea1";
            series16.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            series16.Name = "Series2";
            this.chtTransverseFlow.Series.Add(series16);
            series17.ChartArea = "ChartArea1";
            series17.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            series17.Name = "Series3";
            this.chtTransverseFlow.Series.Add(series17);
            series18.ChartArea = "ChartArea1";
            series18.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            series18.Name = "Series4";
            this.chtTransverseFlow.Series.Add(series18);
            series19.ChartArea = "ChartArea1";
            series19.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            series19.Name = "Series5";
            this.chtTransverseFlow.Series.Add(series19);
            this.chtTransverseFlow.Size = new System.Drawing.Size(170, 230);
            // 
            // chtTransverseFlowReference
            // 
            this.chtTransverseFlowReference.BackColor = System.Drawing.Color.White;
            chartArea6.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea6.AxisX.Maximum = 40;
            chartArea6.AxisX.Minimum = 0;
            chartArea6.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea6.AxisY.Maximum = 25;
            chartArea6.AxisY.Minimum = -25;
            chartArea6.AxisY.Title = "Transverse Flow Velocity";
            chartArea6.BackColor = System.Drawing.Color.Transparent;
            chartArea6.InnerPlotPosition.Auto = false;
            chartArea6.InnerPlotPosition.Height = 85F;
            chartArea6.InnerPlotPosition.Width = 83F;
            chartArea6.InnerPlotPosition.X = 12F;
            chartArea6.InnerPlotPosition.Y = 5F;
            chartArea6.Name = "ChartArea1";
            chartArea6.Position.Auto = false;
            chartArea6.Position.Height = 100F;
            chartArea6.Position.Width = 100F;
            chartArea6.Position.X = 0F;
            chartArea6.Position.Y = 0F;
            this.chtTransverseFlowReference.ChartAreas.Add(chartArea6);
            this.chtTransverseFlowReference.Location = new System.Drawing.Point(480, 440);
            this.chtTransverseFlowReference.Name = "chtTransverseFlowReference";
            series20.ChartArea = "ChartArea1";
            series20.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            series20.Name = "Series1";
            this.chtTransverseFlowReference.Series.Add(series20);
            series21.ChartArea = "ChartArea1";
            series21.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            series21.Name = "Series2";
            this.chtTransverseFlowReference.Series.Add(series21);
            series22.ChartArea = "ChartArea1";
            series22.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            series22.Name = "Series3";
            this.chtTransverseFlowReference.Series.Add(series22);
            series23.ChartArea = "ChartArea1";
            series23.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            series23.Name = "Series4";
            this.chtTransverseFlowReference.Series.Add(series23);
            series24.ChartArea = "ChartArea1";
            series24.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            series24.Name = "Series5";
            this.chtTransverseFlowReference.Series.Add(series24);
            this.chtTransverseFlowReference.Size = new System.Drawing.Size(170, 230);
            // 
            // chtAxialVelocityProfile
            // 
            this.chtAxialVelocityProfile.BackColor = System.Drawing.Color.White;
            chartArea7.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea7.AxisX.Title = "Normalized Velocity";
            chartArea7.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea7.AxisY.Title = "Path Height";
            chartArea7.BackColor = System.Drawing.Color.Transparent;
            chartArea7.InnerPlotPosition.Auto = false;
            chartArea7.InnerPlotPosition.Height = 85F;
            chartArea7.InnerPlotPosition.Width = 83F;
            chartArea7.InnerPlotPosition.X = 12F;
            chartArea7.InnerPlotPosition.Y = 5F;
            chartArea7.Name = "ChartArea1";
            chartArea7.Position.Auto = false;
            chartArea7.Position.Height = 100F;
            chartArea7.Position.Width = 100F;
            chartArea7.Position.X = 0F;
            chartArea7.Position.Y = 0F;
            this.chtAxialVelocityProfile.ChartAreas.Add(chartArea7);
            this.chtAxialVelocityProfile.Location = new System.Drawing.Point(660, 440);
            this.chtAxialVelocityProfile.Name = "chtAxialVelocityProfile";
            series25.ChartArea = "ChartArea1";
            series25.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series25.LegendText = "Plane A";
            series25.Name = "Series1";
            this.chtAxialVelocityProfile.Series.Add(series25);
            series26.ChartArea = "ChartArea1";
            series26.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series26.LegendText = "Plane B";
            series26.Name = "Series2";
            this.chtAxialVelocityProfile.Series.Add(series26);
            series27.ChartArea = "ChartArea1";
            series27.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series27.LegendText = "8-Path";
            series27.Name = "Series3";
            this.chtAxialVelocityProfile.Series.Add(series27);
            this.chtAxialVelocityProfile.Size = new System.Drawing.Size(170, 230);
            this.chtAxialVelocityProfile.Click += new System.EventHandler(this.chtAxialVelocityProfile_Click);
            // 
            // chtAxialVelocityProfileReference
            // 
            this.chtAxialVelocityProfileReference.BackColor = System.Drawing.Color.White;
            chartArea8.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea8.AxisX.Title = "Normalized Velocity";
            chartArea8.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea8.AxisY.Title = "Path Height";
            chartArea8.BackColor = System.Drawing.Color.Transparent;
            chartArea8.InnerPlotPosition.Auto = false;
            chartArea8.InnerPlotPosition.Height = 85F;
            chartArea8.InnerPlotPosition.Width = 83F;
            chartArea8.InnerPlotPosition.X = 12F;
            chartArea8.InnerPlotPosition.Y = 5F;
            chartArea8.Name = "ChartArea1";
            chartArea8.Position.Auto = false;
            chartArea8.Position.Height = 100F;
            chartArea8.Position.Width = 100F;
            chartArea8.Position.X = 0F;
            chartArea8.Position.Y = 0F;
            this.chtAxialVelocityProfileReference.ChartAreas.Add(chartArea8);
            this.chtAxialVelocityProfileReference.Location = new System.Drawing.Point(840, 440);
            this.chtAxialVelocityProfileReference.Name = "chtAxialVelocityProfileReference";
            series28.ChartArea = "ChartArea1";
            series28.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series28.LegendText = "Plane A";
            series28.Name = "Series1";
            this.chtAxialVelocityProfileReference.Series.Add(series28);
            series29.ChartArea = "ChartArea1";
            series29.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series29.LegendText = "Plane B";
            series29.Name = "Series2";
            this.chtAxialVelocityProfileReference.Series.Add(series29);
            series30.ChartArea = "ChartArea1";
            series30.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series30.LegendText = "8-Path";
            series30.Name = "Series3";
            this.chtAxialVelocityProfileReference.Series.Add(series30);
            this.chtAxialVelocityProfileReference.Size = new System.Drawing.Size(170, 230);
            // 
            // lblSwirlPercent
            // 
            this.lblSwirlPercent.AutoSize = true;
            this.lblSwirlPercent.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblSwirlPercent.Location = new System.Drawing.Point(330, 672);
            this.lblSwirlPercent.Name = "lblSwirlPercent";
            this.lblSwirlPercent.Text = "";
            // 
            // lblSwirlPercentReference
            // 
            this.lblSwirlPercentReference.AutoSize = true;
            this.lblSwirlPercentReference.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblSwirlPercentReference.ForeColor = System.Drawing.Color.Green;
            this.lblSwirlPercentReference.Location = new System.Drawing.Point(510, 672);
            this.lblSwirlPercentReference.Name = "lblSwirlPercentReference";
            this.lblSwirlPercentReference.Text = "";
            // 
            // lblReference
            // 
            this.lblReference.AutoSize = true;
            this.lblReference.Font = new System.Drawing.Font("Calibri", 10F);
            this.lblReference.Location = new System.Drawing.Point(300, 408);
            this.lblReference.Name = "lblReference";
            this.lblReference.Text = "Reference:";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Location = new System.Drawing.Point(380, 405);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(250, 21);
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(640, 405);
            this.txtComments.Name = "txtComments";
            this.txtComments.Size = new System.Drawing.Size(250, 20);
            // 
            // btnWriteDatalog
            // 
            this.btnWriteDatalog.Location = new System.Drawing.Point(900, 403);
            this.btnWriteDatalog.Name = "btnWriteDatalog";
            this.btnWriteDatalog.Size = new System.Drawing.Size(110, 24);
            this.btnWriteDatalog.Text = "Write Reference";
            this.btnWriteDatalog.Click += new System.EventHandler(this.btnWriteDatalog_Click);
            // 
            // panel8: the status bar
            // 
            this.panel8.BackColor = System.Drawing.Color.Black;
            this.panel8.Controls.Add(this.lblNoConnection);
            this.panel8.Controls.Add(this.lblDate);
            this.panel8.Location = new System.Drawing.Point(0, 712);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1024, 22);
            // 
            // lblNoConnection
            // 
            this.lblNoConnection.AutoSize = true;
            this.lblNoConnection.Font = this.Font;
            this.lblNoConnection.ForeColor = System.Drawing.Color.Red;
            this.lblNoConnection.Location = new System.Drawing.Point(724, 5);
            this.lblNoConnection.Name = "lblNoConnection";
            this.lblNoConnection.Text = "OFFLINE";
            this.lblNoConnection.Visible = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = this.Font;
            this.lblDate.ForeColor = System.Drawing.Color.White;
            this.lblDate.Location = new System.Drawing.Point(875, 5);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "";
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
            // CollapseDelayTimer
            // 
            this.CollapseDelayTimer.Tick += new System.EventHandler(this.CollapseDelayTimer_Tick);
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
            // VelocityProfile
            // 
            this.BackColor = System.Drawing.ColorTranslator.FromHtml("#f3f3f4");
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.pnlCurrentMeter);
            this.Controls.Add(this.sliderpanel);
            this.Controls.Add(this.buttonpanel);
            this.Controls.Add(this.chtVNorm);
            this.Controls.Add(this.chtSwirl);
            this.Controls.Add(this.chtPlaneRatio);
            this.Controls.Add(this.chtTransverseFlow);
            this.Controls.Add(this.chtTransverseFlowReference);
            this.Controls.Add(this.chtAxialVelocityProfile);
            this.Controls.Add(this.chtAxialVelocityProfileReference);
            this.Controls.Add(this.lblVNormTitle);
            this.Controls.Add(this.lblVNormValue1);
            this.Controls.Add(this.lblVNormValue2);
            this.Controls.Add(this.lblVNormValue3);
            this.Controls.Add(this.lblVNormValue4);
            this.Controls.Add(this.lblVNormValue5);
            this.Controls.Add(this.lblVNormValue6);
            this.Controls.Add(this.lblVNormValue7);
            this.Controls.Add(this.lblVNormValue8);
            this.Controls.Add(this.lblSwirlTitle);
            this.Controls.Add(this.lblChartFlatnessValue1);
            this.Controls.Add(this.lblChartFlatnessValue2);
            this.Controls.Add(this.lblChartFlatnessValue3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblPlaneRatioTitle);
            this.Controls.Add(this.lblChartPlaneRatioValue1);
            this.Controls.Add(this.lblChartPlaneRatioValue2);
            this.Controls.Add(this.lblChartPlaneRatioValue3);
            this.Controls.Add(this.lblChartAsymmetryRatioValue1);
            this.Controls.Add(this.lblChartAsymmetryRatioValue2);
            this.Controls.Add(this.lblChartAsymmetryRatioValue3);
            this.Controls.Add(this.lblSwirlPercent);
            this.Controls.Add(this.lblSwirlPercentReference);
            this.Controls.Add(this.lblReference);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.btnWriteDatalog);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.pnlTitle);
            this.Name = "VelocityProfile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Velocity Profile";
            this.Activated += new System.EventHandler(this.VelocityProfile_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VelocityProfile_FormClosed);
            this.MouseHover += new System.EventHandler(this.VelocityProfile_MouseHover);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
