/*
 * A Windows Forms screen that pairs a month calendar grid with an eleven-row event list, and keeps
 * large preallocated string and record buffers sized to two event-count constants. The constructor
 * first lets the designer code build the controls, then gathers the numbered calendar buttons,
 * event labels and row panels into index arrays. It then fills the year and month combos from the
 * local clock and highlights today's button. Next it blanks every event row, fixes the form size,
 * and copies layout metrics and unit labels from the main screen it receives. GetTranslatedString
 * passes text through only when the two language codes match.
 */
using System;
using System.IO.Ports;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WIN_FORMS = System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using Microsoft.VisualBasic.CompilerServices;
using FSV5.AGA10;
namespace AlroLix
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class EventsandDatabase : Form
    {
        /// <summary>
        /// Capacity of one block of event strings; the string buffers below that use this size
        /// repeat the number 10320 as a literal.
        /// </summary>
        public const int MAXEVENTARRAYSIZE = 10320;
        /// <summary>
        /// Overall event capacity, exactly 16 times MAXEVENTARRAYSIZE (16 × 10320 = 165120);
        /// EventData and the decoded and search buffers are sized with this literal.
        /// </summary>
        public const int MAXNUMEVENTS = 165120;
        private string[] Comments;
        /// <summary>
        /// Has 56 slots, but the constructor fills only indexes 0 to 41 (btnCalendar1 to
        /// btnCalendar42); slots 42 to 55 stay null, so loops over this array must stop at 42.
        /// </summary>
        private Button[] btnCalendarButtons = new Button[56];
        /// <summary>
        /// One label per displayed event row; index j holds lblEvent(j+1), so 11 rows map to
        /// indexes 0 to 10.
        /// </summary>
        private Label[] lblEventArray = new Label[11];
        /// <summary>
        /// Parallel to lblEventArray: the same index addresses the date label of the same row.
        /// </summary>
        private Label[] lblEventDateArray = new Label[11];

        /// <summary>
        /// Row panels for the event column, wired in the same index order as the labels.
        /// </summary>
        private Panel[] pnlEventArray = new Panel[11];
        private Panel[] pnlEventDateArray = new Panel[11];
        /// <summary>
        /// Fixed capacity of 500 calendar records, allocated together with the form.
        /// </summary>
        public CalendarStruct[] CalendarInfo = new CalendarStruct[500];
        /// <summary>
        /// One record slot per possible event across all 16 blocks, allocated up front with the
        /// form.
        /// </summary>
        public EventLogStruct[] EventData = new EventLogStruct[165120];

        /// <summary>
        /// These per-block buffers use the literal 10320 rather than MAXEVENTARRAYSIZE, so changing
        /// the constant does not resize them.
        /// </summary>
        private string[] TimeStrings = new string[10320];
        private string[] TxtFileArray;
        private string[] BinEventArray = new string[10320];
        private string[] BinFileArray;
        private string[] EventArray = new string[10320];

        private string[] EventArrayRaw = new string[10320];

        /// <summary>
        /// Decoded buffers use the full 165120 capacity, matching MAXNUMEVENTS but written as a
        /// literal.
        /// </summary>
        private string[] DecodedEventArrayRaw = new string[165120];
        private string[] DecodedTimeStrings = new string[165120];
        private string[] DecodedEventArray = new string[165120];

        /// <summary>
        /// Search-result buffers are sized to the full event capacity, so they can hold a match for
        /// every stored event.
        /// </summary>
        private string[] TimeStringsSearch = new string[165120];
        private string[] EventArraySearch = new string[165120];

        /// <summary>
        /// Starts at 1 and is replaced in the constructor by today's day of the month (1 to 31),
        /// which fits the UInt16.
        /// </summary>
        private UInt16 CalendarDaySelected = 1;

        private int CollapseDelayTimerCount;

        private int OtherDisplaysWaitTimerCount;

        private bool OKToCollapseButtonsAndPanels = true;

        private int ButtonSelected = 1;
        /// <summary>
        /// These layout defaults are overwritten in the constructor by values copied from the main
        /// screen, so they only hold until construction finishes.
        /// </summary>
        private int FullMenuButtonSize = 208;
        private int BigSmallButtonGap = 42;
        private int TotalBigButtonHeight768 = 236;
        private int TotalSmallButtonHeight768 = 320;
        private float ScreenHeightRatioTo768 = 1.33f;
        private int XMLFileFirstLargeButton_X = 9;
        private int XMLFileFirstLargeButton_Y = 15;
        private int XMLFileFirstSmallButton_X = 9;
        private int XMLFileFirstSmallButton_Y = 293;
        /// <summary>
        /// Both language codes start equal at 1, and GetTranslatedString returns its input
        /// unchanged in that case.
        /// </summary>
        private int OutputLanguage = 1;
        private int InputLanguage = 1;

        private int FormHeight;

        private int FormWidth;

        private int CollapseTimerCount;

        private int ButtonMenuHeight;

        private int LargeButtonHeight;

        private int SmallButtonHeight;

        private int SmallButtonNumber;

        private int LargeButtonNumber;

        private float LargeSmallButtonRatio;

        private int FormReservedSpace;

        private int ButtonMinSize;

        /// <summary>
        /// Of these screen references, the constructor stores only myMainScreen3G; it does not copy
        /// the other screen parameters into the fields below.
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
        private ObjectParameters FlowPanel1024x768;

        private ObjectParameters TemperaturePanel1024x768;

        private ObjectParameters PressurePanel1024x768;

        /// <summary>
        /// Eighteen labels, each padded with one leading and one trailing space; position 0 is "
        /// Unused " and position 17 is " Undefined ".
        /// </summary>
        private string[] evtCodeStrs = new string[] { " Unused ", " PwrUpReset ", " Login ", " Logout ", " CfgChg ", " CredChg ", " TimeChg ", " PAAlmChg ", " PathValChg ", " PathHiGn ", " PathGnSplit ", " PathVOTChg ", " IOStateChg ", " MeterStateChg ", " FsysFormat ", " MsgIOCal ", " LogMsgPwrDownChg ", " Undefined " };
        /// <summary>
        /// Sized by the constant, so it holds exactly MAXEVENTARRAYSIZE entries.
        /// </summary>
        public EVTLOGENTRY[] myEventLog = new EVTLOGENTRY[MAXEVENTARRAYSIZE];

        private int EventIndex;

        private int vScrollBar1Value;

        private int EventIndexSearch;

        private int vScrollBar3Value;
        private bool InWriteEventFileThread;
        private DialogResult resultEvent;
        private Size oldSize;

        private IContainer components;
        private Panel pnlTitle;
        private Label lblTalvalor;
        private Label lblCBM;
        private Panel pnlMenu;
        private Button HomeButton;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem menu1ToolStripMenuItem1;
        private ToolStripMenuItem sERVICESToolStripMenuItem;
        private ToolStripMenuItem lANGUAGEToolStripMenuItem;
        private ToolStripMenuItem hELPToolStripMenuItem;
        private LineShape lineShape1;
        private ShapeContainer shapeContainer1;
        private Panel pnlVOS;
        private Label txtVOS;
        private Label lblVOSUnits;
        private Label lblVOS;
        private Panel pnlPressure;
        private Label txtPressure;
        private Label lblPressureUnits;
        private Label lblPressure;
        private Panel pnlTemperature;
        private Label txtTemperature;
        private Label lblTemperatureUnits;
        private Label lblTemperature;
        private Panel pnlFlow;
        private Label txtFlow;
        private Label lblFlowUnits;
        private Label lblFlow;
        private Panel pnlDate;
        private Panel pnlEvent;
        private Panel pnlEvent1;
        private Panel pnlEventTitle;
        private Panel pnlEvent11;
        private Panel pnlEvent10;
        private Panel pnlEvent9;
        private Panel pnlEvent8;
        private Panel pnlEvent7;
        private Panel pnlEvent6;
        private Panel pnlEvent5;
        private Panel pnlEvent4;
        private Panel pnlEvent3;
        private Panel pnlEvent2;
        private Panel pnlDate11;
        private Panel pnlDate10;
        private Panel pnlDate8;
        private Panel pnlDate9;
        private Panel pnlDate7;
        private Panel pnlDate6;
        private Panel pnlDate5;
        private Panel pnlDate4;
        private Panel pnlDate3;
        private Panel pnlDate2;
        private Panel pnlDate1;
        private Panel pnlDateTitle;
        private Label lblEventDate;
        private Label lblEvent;
        private Label lblDate1;
        private Label lblEvent1;
        private Label lblDate11;
        private Label lblDate10;
        private Label lblDate8;
        private Label lblDate9;
        private Label lblDate7;
        private Label lblDate6;
        private Label lblDate5;
        private Label lblDate4;
        private Label lblDate3;
        private Label lblDate2;
        private Label lblEvent11;
        private Label lblEvent10;
        private Label lblEvent9;
        private Label lblEvent8;
        private Label lblEvent7;
        private Label lblEvent6;
        private Label lblEvent5;
        private Label lblEvent4;
        private Label lblEvent3;
        private Label lblEvent2;
        private TextBox txtSearch;
        private Button btnSearchX;
        private Button btnMagnify;
        private Label lblSearch;
        private Panel panel34;
        private Label lblDate;
        private VScrollBar vScrollBar1;
        private MonthCalendar monthCalendar1;
        private Panel pnlCalendar;
        private Button btnCalendar2;
        private Button btnCalendar3;
        private Button btnCalendar7;
        private Button btnCalendar6;
        private Button btnCalendar5;
        private Button btnCalendar4;
        private Button btnCalendar1;
        private Button btnCalendar8;
        private Button btnCalendar9;
        private Button btnCalendar10;
        private Button btnCalendar14;
        private Button btnCalendar13;
        private Button btnCalendar12;
        private Button btnCalendar11;
        private Button btnCalendar22;
        private Button btnCalendar23;
        private Button btnCalendar24;
        private Button btnCalendar28;
        private Button btnCalendar27;
        private Button btnCalendar26;
        private Button btnCalendar25;
        private Button btnCalendar15;
        private Button btnCalendar16;
        private Button btnCalendar17;
        private Button btnCalendar21;
        private Button btnCalendar20;
        private Button btnCalendar19;
        private Button btnCalendar18;
        private Button btnCalendar36;
        private Button btnCalendar37;
        private Button btnCalendar38;
        private Button btnCalendar42;
        private Button btnCalendar41;
        private Button btnCalendar40;
        private Button btnCalendar39;
        private Button btnCalendar29;
        private Button btnCalendar30;
        private Button btnCalendar31;
        private Button btnCalendar35;
        private Button btnCalendar34;
        private Button btnCalendar33;
        private Button btnCalendar32;
        private Label lblSunday;
        private Label lblSaturday;
        private Label lblFriday;
        private Label lblThursday;
        private Label lblWednesday;
        private Label lblTuesday;
        private Label lblMonday;
        private ComboBox comboYear;
        private ComboBox comboMonth;
        private Button btnToday;
        private Panel pnlParameterOuter;
        private Panel pnlParameterChanged5;
        private Label lblParameterChanged5;
        private Panel pnlParameterChanged4;
        private Label lblParameterChanged4;
        private Panel pnlParameterChanged3;
        private Label lblParameterChanged3;
        private Panel pnlParameterChanged2;
        private Label lblParameterChanged2;
        private Panel pnlParameterChanged1;
        private Label lblParameterChanged1;
        private Panel pnlParameterChangedTitle;
        private Label lblParameterChangedTitle;
        private Panel pnlModbusOuter;
        private Panel pnlModbus5;
        private Label lblModbus5;
        private Panel pnlModbus4;
        private Label lblModbus4;
        private Panel pnlModbus3;
        private Label lblModbus3;
        private Panel pnlModbus2;
        private Label lblModbus2;
        private Panel pnlModbus1;
        private Label lblModbus1;
        private Panel pnlModbusTitle;
        private Label lblModbusTitle;
        private Panel pnlPreviousOuter;
        private Panel pnlPrevious5;
        private Label lblPrevious5;
        private Panel pnlPrevious4;
        private Label lblPrevious4;
        private Panel pnlPrevious3;
        private Label lblPrevious3;
        private Panel pnlPrevious2;
        private Label lblPrevious2;
        private Panel pnlPrevious1;
        private Label lblPrevious1;
        private Panel pnlPreviousTitle;
        private Label lblPreviousTitle;
        private Panel pnlCurrentOuter;
        private Panel pnlCurrent5;
        private Label lblCurrent5;
        private Panel pnlCurrent4;
        private Label lblCurrent4;
        private Panel pnlCurrent3;
        private Label lblCurrent3;
        private Panel pnlCurrent2;
        private Label lblCurrent2;
        private Panel pnlCurrent1;
        private Label lblCurrent1;
        private Panel pnlCurrentTitle;
        private Label lblCurrentTitle;
        private Panel pnlUserIDOuter;
        private Panel pnlUserID5;
        private Label lblUserID5;
        private Panel pnlUserID4;
        private Label lblUserID4;
        private Panel pnlUserID3;
        private Label lblUserID3;
        private Panel pnlUserID2;
        private Label lblUserID2;
        private Panel pnlUserID1;
        private Label lblUserID1;
        private Panel pnlUserIDTitle;
        private Label lblUserIDTitle;
        private Button button1;
        private VScrollBar vScrollBar2;
        private Panel sliderpanel;
        private Panel sliderpaneltop;
        private Button btnRightArrow;
        private Button btnLeftArrow;
        private Panel buttonpanel;
        private Button btnVelocityProfile;
        private Button btnReference;
        private Button btnDiagnostics2;
        private Button btnConfigurationWizard;
        private Button btnDeviceUtilities;
        private Button btnConfigurationAudit;
        private Button btnAGA10;
        private Button btnWaveform;
        private Button btnTrending;
        private Button btnReports;
        private Button btnEventsandDatabase;
        private Button btnChartsandGraphs;
        private Button btnHealthOverview;
        private System.Windows.Forms.Timer CollapseDelayTimer;
        private System.Windows.Forms.Timer CollapseTimer;
        private System.Windows.Forms.Timer ExpandTimer;
        private System.Windows.Forms.Timer OtherDisplaysWaitTimer;
        private System.Windows.Forms.Timer ClockTimer;
        private Button btnGo;
        private VScrollBar vScrollBar3;
        private Label lblMeterStatus;
        private Label lblSystemLinkTests;
        private Label SystemLinkStatusLabel;
        private PictureBox pbLinkMaintenance;
        private PictureBox pbLinkFail;
        private PictureBox pbLinkNormal;
        public Label lblSN;
        private Label MeterName;
        private Label StatusLabel;
        private PictureBox pbMaintenance;
        private PictureBox pbFail;
        private PictureBox pbNormal;
        private Label lblNoConnection;
        private Panel panel7;
        private Button button2;
        private TextBox textBox1;
        private Button button3;
        private Label label1;
        private Label lblEventDateShown;
        private Button btnAll;
        private Button btnExport;
        private SaveFileDialog saveFileDialog1;
        private Button btnToggleMeter2;
        private Button btnToggleMeter1;
        private Panel pnlCurrentMeter;
        private Label lblCurrentMeter;
        private Button btnRefreshEventLogs;
        private Label lblLastRefresh;
        private Label lblLastRefreshValue;

        // BEGIN EVENTSANDDATABASE PROCEDURES
        public EventsandDatabase(MainScreen3G myMainScreen3G, DeviceUtilities myDeviceUtilitiesScreen1, Waveform myWaveform1, AGA10Screen myAGA10Screen1, Calibration myCalibration1, ChartsAndGraphs myChartsAndGraphs1, Diagnostics myDiagnostics1, Reports myReports1, ConfigurationAudit myConfigurationAuditScreen1, Configuration myConfiguration1, EventsandDatabase myEventsandDatabase1, Trending myTrending1, VelocityProfile myVelocityProfile1, Thresholds myThresholds1)
        {
            // Must run first: every control field read below is created here, and before this call
            // they are null, so the array wiring would store nulls.
            InitializeComponent();

            // put array fields into arrays

            btnCalendarButtons[0] = btnCalendar1;
            // Button k of the array holds btnCalendar(k+1), so index 0 is the first cell of the
            // 42-cell (six weeks of seven days) grid.
            btnCalendarButtons[1] = btnCalendar2;
            btnCalendarButtons[2] = btnCalendar3;
            btnCalendarButtons[3] = btnCalendar4;
            btnCalendarButtons[4] = btnCalendar5;
            btnCalendarButtons[5] = btnCalendar6;
            btnCalendarButtons[6] = btnCalendar7;
            btnCalendarButtons[7] = btnCalendar8;
            btnCalendarButtons[8] = btnCalendar9;
            btnCalendarButtons[9] = btnCalendar10;
            btnCalendarButtons[10] = btnCalendar11;
            btnCalendarButtons[11] = btnCalendar12;
            btnCalendarButtons[12] = btnCalendar13;
            btnCalendarButtons[13] = btnCalendar14;
            btnCalendarButtons[14] = btnCalendar15;
            btnCalendarButtons[15] = btnCalendar16;
            btnCalendarButtons[16] = btnCalendar17;
            btnCalendarButtons[17] = btnCalendar18;
            btnCalendarButtons[18] = btnCalendar19;
            btnCalendarButtons[19] = btnCalendar20;
            btnCalendarButtons[20] = btnCalendar21;
            btnCalendarButtons[21] = btnCalendar22;
            btnCalendarButtons[22] = btnCalendar23;
            btnCalendarButtons[23] = btnCalendar24;
            btnCalendarButtons[24] = btnCalendar25;
            btnCalendarButtons[25] = btnCalendar26;
            btnCalendarButtons[26] = btnCalendar27;
            btnCalendarButtons[27] = btnCalendar28;
            btnCalendarButtons[28] = btnCalendar29;
            btnCalendarButtons[29] = btnCalendar30;
            btnCalendarButtons[30] = btnCalendar31;
            btnCalendarButtons[31] = btnCalendar32;
            btnCalendarButtons[32] = btnCalendar33;
            btnCalendarButtons[33] = btnCalendar34;
            btnCalendarButtons[34] = btnCalendar35;
            btnCalendarButtons[35] = btnCalendar36;
            btnCalendarButtons[36] = btnCalendar37;
            btnCalendarButtons[37] = btnCalendar38;
            btnCalendarButtons[38] = btnCalendar39;
            btnCalendarButtons[39] = btnCalendar40;
            btnCalendarButtons[40] = btnCalendar41;
            btnCalendarButtons[41] = btnCalendar42;

            // Row labels are placed so that index j shows row j+1; the clearing loop further down
            // relies on all 11 slots being filled.
            lblEventArray[0] = lblEvent1;
            lblEventArray[1] = lblEvent2;
            lblEventArray[2] = lblEvent3;
            lblEventArray[3] = lblEvent4;
            lblEventArray[4] = lblEvent5;
            lblEventArray[5] = lblEvent6;
            lblEventArray[6] = lblEvent7;
            lblEventArray[7] = lblEvent8;
            lblEventArray[8] = lblEvent9;
            lblEventArray[9] = lblEvent10;
            lblEventArray[10] = lblEvent11;

            lblEventDateArray[0] = lblDate1;
            lblEventDateArray[1] = lblDate2;
            lblEventDateArray[2] = lblDate3;
            lblEventDateArray[3] = lblDate4;
            lblEventDateArray[4] = lblDate5;
            lblEventDateArray[5] = lblDate6;
            lblEventDateArray[6] = lblDate7;
            lblEventDateArray[7] = lblDate8;
            lblEventDateArray[8] = lblDate9;
            lblEventDateArray[9] = lblDate10;
            lblEventDateArray[10] = lblDate11;

            // Date panels and event panels are wired in the same order, so pnlEventDateArray[j]
            // and pnlEventArray[j] belong to the same row.
            pnlEventDateArray[0] = pnlDate1;
            pnlEventDateArray[1] = pnlDate2;
            pnlEventDateArray[2] = pnlDate3;
            pnlEventDateArray[3] = pnlDate4;
            pnlEventDateArray[4] = pnlDate5;
            pnlEventDateArray[5] = pnlDate6;
            pnlEventDateArray[6] = pnlDate7;
            pnlEventDateArray[7] = pnlDate8;
            pnlEventDateArray[8] = pnlDate9;
            pnlEventDateArray[9] = pnlDate10;
            pnlEventDateArray[10] = pnlDate11;

            pnlEventArray[0] = pnlEvent1;
            pnlEventArray[1] = pnlEvent2;
            pnlEventArray[2] = pnlEvent3;
            pnlEventArray[3] = pnlEvent4;
            pnlEventArray[4] = pnlEvent5;
            pnlEventArray[5] = pnlEvent6;
            pnlEventArray[6] = pnlEvent7;
            pnlEventArray[7] = pnlEvent8;
            pnlEventArray[8] = pnlEvent9;
            pnlEventArray[9] = pnlEvent10;
            pnlEventArray[10] = pnlEvent11;

            // Runs before the year and month combos are set from the clock below.
            UpdateCalendarStructure();
            // fill in buttons with day numebrs
            DateTime HourMinuteSecondYearMonthDay = DateTime.Now;
            HourMinuteSecondYearMonthDay.ToString("HH:mm:ss yyyy/MM/dd");
            // The combo receives the year as plain decimal text from Convert.ToString.
            comboYear.Text = Convert.ToString(HourMinuteSecondYearMonthDay.Year);
            // Upper-case English month names, indexed 0 to 11.
            string[] MonthStrings = new string[] { "JANUARY", "FEBRUARY", "MARCH", "APRIL", "MAY", "JUNE", "JULY", "AUGUST", "SEPTEMBER", "OCTOBER", "NOVEMBER", "DECEMBER" };
            // DateTime.Month is 1 to 12, so 1 is subtracted for the index; for example Month 3
            // gives index 2, "MARCH".
            comboMonth.Text = MonthStrings[HourMinuteSecondYearMonthDay.Month - 1];
            // Called only after both combo boxes hold the current year and month.
            UpdateCalendar();
            // Day is 1 to 31, so the cast to UInt16 just below cannot overflow.
            int CalTempInt = HourMinuteSecondYearMonthDay.Day;
            CalendarDaySelected = (UInt16)CalTempInt;
            // Walks only the 42 wired buttons and paints today's day LimeGreen and every other
            // cell Gainsboro.
            for (int k = 0; k < 42; k++)
            {
                // The blank test has to come first, because Convert.ToUInt16("") throws a
                // FormatException.
                if (btnCalendarButtons[k].Text != "")
                {
                    // The numeric comparison means text "7" matches day 7; if two buttons carried
                    // the same number, both would turn LimeGreen.
                    if ((Convert.ToUInt16(btnCalendarButtons[k].Text) == CalTempInt))
                    {
                        btnCalendarButtons[k].BackColor = Color.LimeGreen;
                    }
                    else
                    {
                        btnCalendarButtons[k].BackColor = Color.Gainsboro;
                    }
                }
                else
                {
                    // Blank cells, which fall outside the shown month, always get the neutral
                    // colour.
                    btnCalendarButtons[k].BackColor = Color.Gainsboro;
                }
            }

            // Clears both columns of all 11 rows, so every row starts with empty text.
            for (int j = 0; j < 11; j++)
            {
                lblEventDateArray[j].Text = "";
                lblEventArray[j].Text = "";
            }

            // Has to come before the layout copying below, which reads through this field; a null
            // argument makes that first read throw NullReferenceException.
            this.myMainScreen3G = myMainScreen3G;
            // The height and the maximum size fix the form at most 1032 × 772 pixels, so the user
            // cannot resize it beyond that.
            this.Height = 772;
            this.MaximumSize = new System.Drawing.Size(1032, 772);
            // Parses the hex colour string into an RGB colour for the form background.
            this.BackColor = ColorTranslator.FromHtml("#f3f3f4");

            // The button panel and slider panel share the same top, 88, and the slider starts at x
            // = 226, to the right of the button panel's left edge at 0.
            buttonpanel.Left = 0;
            sliderpanel.Left = 226;
            buttonpanel.Top = 88;
            sliderpanel.Top = 88;
            buttonpanel.BringToFront();
            // The slider panel is brought forward after the button panel, so it ends up above it
            // in the z-order where the two overlap.
            sliderpanel.BringToFront();

            // Each layout metric replaces the field default with the main screen's current value,
            // so this form matches the main screen's menu geometry.
            FullMenuButtonSize = this.myMainScreen3G.FullMenuButtonSize;
            ButtonMenuHeight = this.myMainScreen3G.ButtonMenuHeight;
            LargeButtonHeight = this.myMainScreen3G.LargeButtonHeight;
            SmallButtonHeight = this.myMainScreen3G.SmallButtonHeight;
            SmallButtonNumber = this.myMainScreen3G.SmallButtonNumber;
            LargeButtonNumber = this.myMainScreen3G.LargeButtonNumber;
            LargeSmallButtonRatio = this.myMainScreen3G.LargeSmallButtonRatio;
            FormReservedSpace = this.myMainScreen3G.FormReservedSpace;
            ButtonMinSize = this.myMainScreen3G.ButtonMinSize;
            BigSmallButtonGap = this.myMainScreen3G.BigSmallButtonGap;
            TotalBigButtonHeight768 = this.myMainScreen3G.TotalBigButtonHeight768;
            TotalSmallButtonHeight768 = this.myMainScreen3G.TotalSmallButtonHeight768;
            ScreenHeightRatioTo768 = this.myMainScreen3G.ScreenHeightRatioTo768;
            XMLFileFirstLargeButton_X = this.myMainScreen3G.XMLFileFirstLargeButton_X;
            XMLFileFirstLargeButton_Y = this.myMainScreen3G.XMLFileFirstLargeButton_Y;
            XMLFileFirstSmallButton_X = this.myMainScreen3G.XMLFileFirstSmallButton_X;
            XMLFileFirstSmallButton_Y = this.myMainScreen3G.XMLFileFirstSmallButton_Y;
            // change unit label names based on what meter is displayed on mainscreen
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
            {
                if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                {
                    // Trace: with NUM_METERS 2, four paths and meter 0 selected, the units are
                    // copied and the constructor returns. The same happens for meter 1. A
                    // selection of 2 falls through both tests and copies nothing.
                    if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                    {
                        lblFlowUnits.Text = myMainScreen3G.lblFlowUnits.Text;
                        lblTemperatureUnits.Text = myMainScreen3G.lblTemperatureUnits.Text;
                        lblPressureUnits.Text = myMainScreen3G.lblPressureUnits.Text;
                        // The speed-of-sound units come from the main screen's SOSUnitsText value,
                        // not from one of its labels.
                        lblVOSUnits.Text = myMainScreen3G.SOSUnitsText;
                        return;

                    }
                    else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                    {
                        lblFlowUnits.Text = myMainScreen3G.lblFlowUnits.Text;
                        lblTemperatureUnits.Text = myMainScreen3G.lblTemperatureUnits.Text;
                        lblPressureUnits.Text = myMainScreen3G.lblPressureUnits.Text;
                        lblVOSUnits.Text = myMainScreen3G.SOSUnitsText;
                        return;

                    }


                }
                else
                {
                    // With two meters and any path count other than 4, the units are copied
                    // without a meter-number check.
                    lblFlowUnits.Text = myMainScreen3G.lblFlowUnits.Text;
                    lblTemperatureUnits.Text = myMainScreen3G.lblTemperatureUnits.Text;
                    lblPressureUnits.Text = myMainScreen3G.lblPressureUnits.Text;
                    lblVOSUnits.Text = myMainScreen3G.SOSUnitsText;
                }

            }
            else
            {
                // Any meter count other than 2 also copies the four units unconditionally.
                lblFlowUnits.Text = myMainScreen3G.lblFlowUnits.Text;
                lblTemperatureUnits.Text = myMainScreen3G.lblTemperatureUnits.Text;
                lblPressureUnits.Text = myMainScreen3G.lblPressureUnits.Text;
                lblVOSUnits.Text = myMainScreen3G.SOSUnitsText;


            }


        }

        /// <summary>
        /// Empty body, so the panel gets only its default painting.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Empty body; clicking the eleventh event label has no effect here.
        /// </summary>
        private void lblEvent11_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty body; the click it handles does nothing.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Acts as a pass-through and not as a lookup. When the codes match, the text comes back
        /// unchanged, so ("DATE", 1, 1) gives "DATE". Any mismatch gives an empty string, so
        /// ("DATE", 2, 1) gives "" and a caller using it would show blank text.
        /// </summary>
        private string GetTranslatedString(string StringToTranslate, int NewLanguage, int OldLanguage)
        {
            return (NewLanguage == OldLanguage ? StringToTranslate : "");
        }
    }
}
