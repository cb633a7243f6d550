/*
 * Constructor, state and window handlers of the DeviceUtilities screen: menu layout copied from the
 * main screen, the task images and flags, the averaging buffers, and the clock, home, close and
 * meter-toggle handlers. Modbus polling stops while the screen is open (Load) and restarts on close.
 */
using System;
using System.Windows.Forms;

namespace AlroLix
{
    public partial class DeviceUtilities : Form
    {
        /// <summary>
        /// References to the main screen and the other screens, kept from the constructor and
        /// passed unchanged to any screen the menu handlers of this class create.
        /// </summary>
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

        public ScalingAndCalibration ScalingAndCalibration1;

        /// <summary>
        /// Position, size and ratio of one display panel. ScaleDisplayPanels fills the three
        /// 1024x768 fields below with fixed left, top, width and height values.
        /// </summary>
        public struct ObjectParameters
        {
            public int Left;
            public int Top;
            public int Width;
            public int Height;
            public float Ratio;
        }

        private ObjectParameters FlowPanel1024x768;
        private ObjectParameters TemperaturePanel1024x768;
        private ObjectParameters PressurePanel1024x768;

        /// <summary>
        /// True while the pointer is off the menu. CollapseDelayTimer starts the collapse only if
        /// this is still true when its delay ends, so a hover during the delay cancels it.
        /// </summary>
        private bool OKToCollapseButtonsAndPanels = true;
        /// <summary>
        /// Code of the selected menu entry, from 1 to 13 in the order the hover handlers test them.
        /// 10 is this screen. The hover and leave handlers never change the image of the entry with
        /// this code.
        /// </summary>
        private int ButtonSelected = 10;
        /// <summary>
        /// These layout defaults are overwritten in the constructor by the main screen's values, so
        /// this menu lines up with the main screen's menu.
        /// </summary>
        private int FullMenuButtonSize = 208;
        private int BigSmallButtonGap = 42;
        private int TotalBigButtonHeight768 = 236;
        private int TotalSmallButtonHeight768 = 320;
        private int XMLFileFirstLargeButton_X = 9;
        private int XMLFileFirstLargeButton_Y = 15;
        private int XMLFileFirstSmallButton_X = 9;
        /// <summary>
        /// Language codes passed to GetTranslatedString when the hover handlers match a button's
        /// caption.
        /// </summary>
        private int OutputLanguage = 1;
        private int InputLanguage = 1;
        private int LargeButtonNumber;
        private int SmallButtonNumber;
        private int SmallButtonHeight;
        private int FormHeight;
        /// <summary>
        /// Tick counters for the collapse, collapse-delay and wait timers. Each timer handler
        /// counts up to a threshold before it acts, and the menu hover and leave handlers reset the
        /// first two to zero.
        /// </summary>
        private int CollapseTimerCount;
        private int CollapseDelayTimerCount;
        private int OtherDisplaysWaitTimerCount;

        private string btnSaveCalPointImage = "Unchecked";
        private string btnSetMeterTimeImage = "Unchecked";
        private string btnResetTotalizersImage = "Unchecked";
        private string btnReinitializeVelocityProfileImage = "Unchecked";
        private string btnZeroMeterImage = "Unchecked";
        private string btnClearPersistentAlarmsImage = "Unchecked";
        private string btnSetAddUserPasswordImage = "Unchecked";
        private string btnCalibrateAnalogOutputsImage = "Unchecked";
        private string btnCalibrateRTDAnalogIOImage = "Unchecked";
        private string btnForceAnalogOutput1Image = "Unchecked";
        private string btnForceAnalogOutput2Image = "Unchecked";
        private string btnForcePulseOutputImage = "Unchecked";
        private bool CalibrateAnalogOutputsActivated;
        private bool CalibrateRTDAnalogIOActivated;
        private bool OutputForcing1Activated;
        private bool OutputForcing2Activated;
        private bool ForcePulseOutputActivated;

        public Reports.RegisterDataStdDev MeterDataSumDevUtil = new Reports.RegisterDataStdDev();
        public Reports.RegisterDataStdDev MeterDataAverageFloatDevUtil = new Reports.RegisterDataStdDev();

        /// <summary>
        /// Stores the screen references and places the menu panel at the left, with the slider
        /// panel beside it, both 88 pixels from the top and raised above the other controls. It
        /// then copies the menu layout values from the main screen before AllocateMemoryDevUtil
        /// runs.
        /// </summary>
        public DeviceUtilities(MainScreen3G myMainScreen3G, DeviceUtilities myDeviceUtilitiesScreen1, Waveform myWaveform1, AGA10Screen myAGA10Screen1, Calibration myCalibration1, ChartsAndGraphs myChartsAndGraphs1, Diagnostics myDiagnostics1, Reports myReports1, ConfigurationAudit myConfigurationAuditScreen1, Configuration myConfiguration1, EventsandDatabase myEventsandDatabase1, Trending myTrending1, VelocityProfile myVelocityProfile1, Thresholds myThresholds1)
        {
            InitializeComponent();

            this.myMainScreen3G = myMainScreen3G;
            this.myDeviceUtilitiesScreen1 = myDeviceUtilitiesScreen1;
            this.myWaveform1 = myWaveform1;
            this.myAGA10Screen1 = myAGA10Screen1;
            this.myCalibration1 = myCalibration1;
            this.myChartsAndGraphs1 = myChartsAndGraphs1;
            this.myDiagnostics1 = myDiagnostics1;
            this.myReports1 = myReports1;
            this.myConfigurationAuditScreen1 = myConfigurationAuditScreen1;
            this.myConfiguration1 = myConfiguration1;
            this.myEventsandDatabase1 = myEventsandDatabase1;
            this.myTrending1 = myTrending1;
            this.myVelocityProfile1 = myVelocityProfile1;
            this.myThresholds1 = myThresholds1;

            BackColor = System.Drawing.ColorTranslator.FromHtml("#f3f3f4");

            // The slider starts at 226, which is the 208 default button width plus the 18-pixel
            // margin ExpandTimer adds, so it sits at the right edge of the expanded menu.
            buttonpanel.Left = 0;
            sliderpanel.Left = 226;
            buttonpanel.Top = 88;
            sliderpanel.Top = 88;
            buttonpanel.BringToFront();
            sliderpanel.BringToFront();

            // These copies replace the field defaults, and ScaleButtons reads them to size and
            // stack the menu buttons.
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

            AllocateMemoryDevUtil();
        }

        /// <summary>
        /// Mirrors the main screen on each tick. This handler only ever switches the Reports and
        /// Events buttons on, never off. AGA 10 is enabled whenever the meter count is not 2, and
        /// the wizard and waveform buttons copy the main screen's Enabled state.
        /// </summary>
        private void ClockTimer_Tick(object sender, EventArgs e)
        {
            if (myMainScreen3G.EnableReportsButtons)
            {
                btnReports.Enabled = true;
            }
            if (myMainScreen3G.EnableEventsandDatabaseButtons)
            {
                btnEventsandDatabase.Enabled = true;
            }
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS != 2)
            {
                btnAGA10.Enabled = true;
            }
            btnConfigurationWizard.Enabled = myMainScreen3G.btnConfigurationWizard.Enabled;
            btnWaveform.Enabled = myMainScreen3G.btnWaveform.Enabled;
            // When the main screen shows no connection, the no-connection label takes the date
            // label's place and the date is hidden; otherwise the date shows. The date text is
            // updated in both cases.
            if (myMainScreen3G.lblNoConnection.Visible)
            {
                lblNoConnection.Left = lblDate.Left;
                lblNoConnection.Top = lblDate.Top;
                lblDate.Visible = false;
                lblNoConnection.Visible = true;
            }
            else
            {
                lblDate.Visible = true;
                lblNoConnection.Visible = false;
            }
            lblDate.Text = myMainScreen3G.PublicTimeString;
        }

        /// <summary>
        /// A failure to restart polling is shown in a message box rather than thrown, so the rest
        /// of the close still runs. Clearing the main screen's reference makes the next DEVICE
        /// UTILITIES click build a new form instead of reusing this closed one.
        /// </summary>
        private void DeviceUtilities_FormClosed(object sender, FormClosedEventArgs e)
        {
            //enable Modbus polling again
            try
            {
                myMainScreen3G.myFetch.StartModbus();
            }
            catch (Exception exc)
            {
                MessageBox.Show("Error, " + exc.Message);
            }
            myMainScreen3G.DeviceUtilitiesScreen1 = null;
            myMainScreen3G.BringToFront();
        }

        /// <summary>
        /// Whenever this form gets focus, it resets all menu images and marks DEVICE UTILITIES as
        /// selected, with the left arrow beside it and the right arrow hidden. It also sets code 10
        /// so the hover handlers leave that entry's image alone.
        /// </summary>
        private void DeviceUtilities_Activated(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            btnDeviceUtilities.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnDeviceUtilities.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnDeviceUtilities.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 10;
        }

        /// <summary>
        /// Close runs FormClosed first, which restarts polling and clears the main screen's
        /// reference to this form, before the main screen is shown.
        /// </summary>
        private void HomeButton_Click(object sender, EventArgs e)
        {
            myMainScreen3G.CurrentScreen = "MainScreen3G";
            Close();
            myMainScreen3G.Show();
            myMainScreen3G.BringToFront();
        }

        /// <summary>
        /// Meter selection is zero-based: meter 1 is 0 and meter 2 is 1. Each toggle hides itself
        /// and shows the other, so only the button for the meter not currently shown is visible.
        /// </summary>
        private void btnToggleMeter1_Click(object sender, EventArgs e)
        {
            myMainScreen3G.METER_NUMBER_SELECTED = 0;
            btnToggleMeter2.Visible = true;
            btnToggleMeter1.Visible = false;
            pnlCurrentMeter.Top = 50;
            pnlCurrentMeter.Visible = true;
            lblCurrentMeter.Text = "Meter 1 Shown";
            lblCurrentMeter.Visible = true;
        }

        private void btnToggleMeter2_Click(object sender, EventArgs e)
        {
            myMainScreen3G.METER_NUMBER_SELECTED = 1;
            btnToggleMeter2.Visible = false;
            btnToggleMeter1.Visible = true;
            pnlCurrentMeter.Top = 50;
            pnlCurrentMeter.Visible = true;
            lblCurrentMeter.Text = "Meter 2 Shown";
            lblCurrentMeter.Visible = true;
        }
    }
}
