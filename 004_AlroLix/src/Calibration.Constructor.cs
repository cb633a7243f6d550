/*
 * Constructor and state of the Calibration ("REFERENCE") screen: menu layout copied from the main
 * screen, the chart value arrays, the alarm-bar arrays, and the stored calibration files listed by
 * date (comboBox2) and by comment (comboBox4).
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace AlroLix
{
    public partial class Calibration : Form
    {
        /// <summary>
        /// Groups a control's left, top, width and height with a float ratio, so they can be stored
        /// or passed as one value type that is copied on assignment.
        /// </summary>
        public struct ObjectParameters
        {
            public int Left;
            public int Top;
            public int Width;
            public int Height;
            public float Ratio;
        }

        /// <summary>
        /// Cleared when the right arrow is hovered. CollapseDelayTimer_Tick starts CollapseTimer
        /// only while it is true, so a hover cancels a pending collapse.
        /// </summary>
        private bool OKToCollapseButtonsAndPanels = true;
        /// <summary>
        /// Calibration_Activated also stores 12 here, marking the Reference button as the selected
        /// one.
        /// </summary>
        private int ButtonSelected = 12;
        /// <summary>
        /// The layout values from here to XMLFileFirstSmallButton_X are only defaults. The
        /// constructor replaces each one with the main screen's value, so both menus are sized
        /// alike.
        /// </summary>
        private int FullMenuButtonSize = 208;
        private int BigSmallButtonGap = 42;
        private int TotalBigButtonHeight768 = 236;
        private int TotalSmallButtonHeight768 = 320;
        private int XMLFileFirstLargeButton_X = 9;
        private int XMLFileFirstLargeButton_Y = 15;
        private int XMLFileFirstSmallButton_X = 9;
        private int OutputLanguage = 1;
        private int InputLanguage = 1;

        /// <summary>
        /// One slot per path, filled by UpdateChartsLive in reversed order. arrayVOS[7 - i] holds
        /// the VOS of path i + 1, and arrayVOSDiff holds its percent difference from the meter
        /// average.
        /// </summary>
        private float[] arrayVOS = new float[8];
        private float[] arrayVOSDiff = new float[8];
        /// <summary>
        /// array3 (gain) and array5 (turbulence) are indexed directly by chart slot X, which shows
        /// path 8 - X.
        /// </summary>
        private float[] array3 = new float[8];
        private float[] array4 = new float[8];
        private float[] array5 = new float[8];
        private float[] array6 = new float[8];
        /// <summary>
        /// array7 holds the averaged SNR in the same reversed order as arrayVOS.
        /// </summary>
        private ushort[] array7 = new ushort[8];
        private ushort[] array8 = new ushort[8];
        private float[] CalibrationarrayVOS = new float[8];
        private float[] CalibrationarrayVOSDiff = new float[8];

        /// <summary>
        /// Filled in the constructor with the designer's bar panels, one per path, so
        /// UpdateChartsLive can position them by index.
        /// </summary>
        private Panel[] pnlGainAlarmBarArray;
        private Panel[] pnlSNRAlarmBarArray;
        /// <summary>
        /// Sixteen VOS bars, one pair per path. Entries 0 to 7 sit right of the chart centre, and 8
        /// to 15 mirror them on the left.
        /// </summary>
        private Panel[] pnlVOSAlarmBarArray;

        /// <summary>
        /// The constructor allocates every array here with a fixed length, so later code can index
        /// them without null checks.
        /// </summary>
        public Reports.RegisterData CalibrationMeterData = new Reports.RegisterData();

        /// <summary>
        /// Stores the other screens' references so this form can pass them on, as btnAlarms_Click
        /// does, and copies the menu layout from myMainScreen3G. It then lists the stored
        /// calibration files and selects the first one if any exist.
        /// </summary>
        public Calibration(MainScreen3G myMainScreen3G, DeviceUtilities myDeviceUtilitiesScreen1, Waveform myWaveform1, AGA10Screen myAGA10Screen1, Calibration myCalibration1, ChartsAndGraphs myChartsAndGraphs1, Diagnostics myDiagnostics1, Reports myReports1, ConfigurationAudit myConfigurationAuditScreen1, Configuration myConfiguration1, EventsandDatabase myEventsandDatabase1, Trending myTrending1, VelocityProfile myVelocityProfile1, Thresholds myThresholds1)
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

            // 226 is the default FullMenuButtonSize of 208 plus the 18 pixels that ExpandTimer
            // adds to the panel, so the slider starts just right of an open menu.
            buttonpanel.Left = 0;
            sliderpanel.Left = 226;
            buttonpanel.Top = 88;
            sliderpanel.Top = 88;
            buttonpanel.BringToFront();
            sliderpanel.BringToFront();

            // Runs after InitializeComponent and replaces the field defaults, so any later
            // ScaleButtons call sizes the menu the same way the main screen does.
            FullMenuButtonSize = myMainScreen3G.FullMenuButtonSize;
            ButtonMenuHeight = myMainScreen3G.ButtonMenuHeight;
            LargeButtonHeight = myMainScreen3G.LargeButtonHeight;
            SmallButtonHeight = myMainScreen3G.SmallButtonHeight;
            SmallButtonNumber = myMainScreen3G.SmallButtonNumber;
            LargeButtonNumber = myMainScreen3G.LargeButtonNumber;
            LargeSmallButtonRatio = myMainScreen3G.LargeSmallButtonRatio;
            FormReservedSpace = myMainScreen3G.FormReservedSpace;
            ButtonMinSize = myMainScreen3G.ButtonMinSize;
            BigSmallButtonGap = myMainScreen3G.BigSmallButtonGap;
            TotalBigButtonHeight768 = myMainScreen3G.TotalBigButtonHeight768;
            TotalSmallButtonHeight768 = myMainScreen3G.TotalSmallButtonHeight768;
            XMLFileFirstLargeButton_X = myMainScreen3G.XMLFileFirstLargeButton_X;
            XMLFileFirstLargeButton_Y = myMainScreen3G.XMLFileFirstLargeButton_Y;
            XMLFileFirstSmallButton_X = myMainScreen3G.XMLFileFirstSmallButton_X;

            // Index i of each array is the bar for the path slot the threshold loop in
            // UpdateChartsLive places at i.
            pnlGainAlarmBarArray = new Panel[] { pnlGainAlarmBar1, pnlGainAlarmBar2, pnlGainAlarmBar3, pnlGainAlarmBar4, pnlGainAlarmBar5, pnlGainAlarmBar6, pnlGainAlarmBar7, pnlGainAlarmBar8 };
            pnlSNRAlarmBarArray = new Panel[] { pnlSNRAlarmBar1, pnlSNRAlarmBar2, pnlSNRAlarmBar3, pnlSNRAlarmBar4, pnlSNRAlarmBar5, pnlSNRAlarmBar6, pnlSNRAlarmBar7, pnlSNRAlarmBar8 };
            pnlVOSAlarmBarArray = new Panel[] { pnlVOSAlarmBar1, pnlVOSAlarmBar2, pnlVOSAlarmBar3, pnlVOSAlarmBar4, pnlVOSAlarmBar5, pnlVOSAlarmBar6, pnlVOSAlarmBar7, pnlVOSAlarmBar8,
                pnlVOSAlarmBar9, pnlVOSAlarmBar10, pnlVOSAlarmBar11, pnlVOSAlarmBar12, pnlVOSAlarmBar13, pnlVOSAlarmBar14, pnlVOSAlarmBar15, pnlVOSAlarmBar16 };

            // These lengths fix the layout: eight entries per path array, four for each half of
            // the signal threshold values, and six for the date and time fields.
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

            // Uses a shared calibration folder when no meter is identified, otherwise a subfolder
            // named with the IP address, a hyphen and the trimmed meter name.
            string CalPaths;
            try
            {
                // A blank or "0" IP address, or a blank, "0" or "0 " meter name, all count as no
                // meter identified.
                if (myMainScreen3G.CommunicationsParameters.IPAddress == "" ||
                myMainScreen3G.CommunicationsParameters.IPAddress == "0" ||
                myMainScreen3G.MeterName.Text == "" ||
                myMainScreen3G.MeterName.Text == "0" ||
                myMainScreen3G.MeterName.Text == "0 ")
                {
                    CalPaths = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixCalibrationDir + "\\";
                }
                else
                {
                    CalPaths = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixCalibrationDir + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress + "-" + myMainScreen3G.MeterName.Text.Trim() + "\\";
                }
            }
            catch (Exception ex)
            {
                // Any exception while reading the main screen's values falls back to the shared
                // folder instead of failing the form.
                CalPaths = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixCalibrationDir + "\\";
            }

            // Directory.GetFiles throws if the folder is missing. Each name is rebuilt as CalPaths
            // plus the bare file name, so every entry starts with exactly CalPaths, and the fixed
            // offsets below depend on that. Descending string order puts the latest timestamp
            // first when the names use fixed-width fields.
            TxtFileArray = Directory.GetFiles(CalPaths, "Calibration CBMDataLog*.txt").Select(file => CalPaths + Path.GetFileName(file)).OrderByDescending(file => file).ToArray();
            int FileNum = TxtFileArray.Length;
            TimeStrings = new string[FileNum];
            Comments = new string[FileNum];
            // Offsets count from the end of the folder prefix. The search pattern guarantees the
            // 22-character "Calibration CBMDataLog" prefix comes next.
            int myLength = CalPaths.Length;
            for (int i = 0; i < FileNum; i++)
            {
                // Takes four characters at offset 22 and two-character fields at 27, 30, 33, 36
                // and 39, skipping one separator before each, and joins them as ####/##/##
                // ##:##:##. A name too short to reach offset 41 makes Substring throw.
                TimeStrings[i] = TxtFileArray[i].Substring(myLength + 22, 4) + "/" + TxtFileArray[i].Substring(myLength + 27, 2) + "/" +
                    TxtFileArray[i].Substring(myLength + 30, 2) + " " + TxtFileArray[i].Substring(myLength + 33, 2) + ":" +
                    TxtFileArray[i].Substring(myLength + 36, 2) + ":" + TxtFileArray[i].Substring(myLength + 39, 2);
                comboBox2.Items.Add(TimeStrings[i]);
                // The first line of each file becomes its comment, so Comments, TimeStrings,
                // TxtFileArray and both combo boxes share one index per file.
                using (StreamReader reader = new StreamReader(TxtFileArray[i]))
                {
                    Comments[i] = reader.ReadLine();
                    comboBox4.Items.Add(Comments[i]);
                }
            }
            // Setting SelectedIndex raises comboBox2_SelectedIndexChanged, which loads the newest
            // file and syncs comboBox4. With no files, both lists stay empty and nothing is
            // loaded.
            if (FileNum != 0)
            {
                comboBox2.SelectedIndex = 0;
            }
        }
    }
}
