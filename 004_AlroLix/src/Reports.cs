using System;
using System.Xml.Linq;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.VisualBasic.PowerPacks;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Runtime.CompilerServices;

namespace AlroLix
{
    public partial class Reports : System.Windows.Forms.Form
    {
        DialogResult resultMinute;
        DialogResult resultHourly;
        DialogResult resultDaily;

        int ReportSamplesItemIndexSatisfied = 0; //0=one, 1=two, 2=seven, 3=fourteen, 4=twenty-one, 5=thirty, 
        int BeenHereDoneThat = 0;

        bool InWriteFileThread = false;
        bool InWriteHourlyFileThread = false;
        bool InWriteDailyFileThread = false;
        bool btnDownloadEnabled = false;

        int CollapseDelayTimerCount = 5;
        int OtherDisplaysWaitTimerCount = 0;

        int FormHeight;
        int FormWidth;
        int CollapseTimerCount = 0;
        string[] TimeStrings = new string[4];
        string[] Comments = new string[4];
        string[] TxtFileArray = new string[4];

        string[] ConfigTimeStrings = new string[4];
        string[] ConfigComments = new string[4];
        string[] ConfigTxtFileArray = new string[4];

        string[] EventLogTimeStrings = new string[4];
        string[] EventLogComments = new string[4];
        string[] EventLogTxtFileArray = new string[4];

        //AGA7 button sizes
        int ButtonMenuHeight = 315;
        int ButtonMinSize = 45;
        
        int LargeButtonHeight;
        int SmallButtonHeight;

        int SmallButtonNumber = 0;
        int LargeButtonNumber = 0;
        float LargeSmallButtonRatio = 1.24f;
        int FormReservedSpace = 152;

        // Screen objects
        MainScreen3G myMainScreen3G;
        DeviceUtilities myDeviceUtilitiesScreen1;
        Waveform myWaveform1;
        AGA10Screen myAGA10Screen1;
        Calibration myCalibration1;
        ChartsAndGraphs myChartsAndGraphs1;
        Diagnostics myDiagnostics1;
        Reports myReports1;
        ConfigurationAudit myConfigurationAuditScreen1;
        Configuration myConfiguration1;
        EventsandDatabase myEventsandDatabase1;
        Trending myTrending1;
        VelocityProfile myVelocityProfile1;
        Thresholds myThresholds1;


        //Monitor Info
        ObjectParameters FlowPanel1024x768 = new ObjectParameters();
        ObjectParameters TemperaturePanel1024x768 = new ObjectParameters();
        ObjectParameters PressurePanel1024x768 = new ObjectParameters();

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
        private Panel pnlCMBReportOuter;
        private Panel pnlDataDownloadOuter;
        private Panel pnlHealthReport;
        private Panel pnlTrendAnalysis;
        private Panel pnlConfigurationReport;
        private Panel pnlCalibrationComparison;
        private Panel pnlEventLog;
        private Panel pnlStartStopTimes;
        private Panel pnlVOSLabel;
        private Panel panel34;
        private Label lblDate;
        private Label lblCBMReport;
        private CheckBox chkEventLog;
        private CheckBox chkHealthReport;
        private CheckBox chkTrendAnalysis;
        private CheckBox chkConfigurationReport;
        private CheckBox chkCalibrationComparison;
        private Button btnEventLog;
        private Button btnCalibrationComparison;
        private Button btnHealthReport;
        private Button btnTrendAnalysis;
        private Button btnConfigurationReport;
        private Button button4;
        private Button btnGenerateReport;
        private TextBox lblStartTime;
        private TextBox txtStartDateBox;
        private Button btnStartCalendar;
        private Label lblEnd;
        private TextBox lblEndTime;
        private TextBox lblEndDateBox;
        private Button lblEndCalendar;
        private Label lblStart;
        private Panel pnlDataDownload;
        private Label lblDataDownload;
        private Button btnDownload;
        private ComboBox comboBox1;
        private TextBox txtDataDownloadDate;
        private Button btnCalendar;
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
        private MonthCalendar monthCalendar1;
        private Label lblSelectDate;
        private TextBox txtDataDownloadStopDate;
        private Label lblSelectStopDate;
        private ComboBox comboBoxHealthReportSamples;
        private Button btnCalendar2;
        private MonthCalendar monthCalendar2;
        private Label label1;
        private Label label2;
        private Label lblWarning;
        private ComboBox comboBoxHistoricCalText;
        private ComboBox comboBoxHistoricCalDate;
        private ComboBox comboBoxHistoricConfigText;
        private ComboBox comboBoxHistoricConfigDate;
        private SaveFileDialog saveFileDialog1;
        private FolderBrowserDialog folderBrowserDialog1;
        private FolderBrowserDialog folderBrowserDialog2;
        private SaveFileDialog saveFileDialog2;
        private Button button1;
        public Chart chart1;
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
        private Button btnToggleMeter2;
        private Button btnToggleMeter1;
        private Panel pnlCurrentMeter;
        private Label lblCurrentMeter;
        private Button button2;
        private CheckBox chkConfigurationChangeSummary;
        private Button btnConfigurationChangeSummary;
        private CheckBox checkBox1;
        private OpenFileDialog openFileDialog1;
        private DomainUpDown domainUpDownAMPM;
        private Label label3;
        private DomainUpDown domainUpDownMinutes;
        private DomainUpDown domainUpDownHours;
        private DomainUpDown domainUpDownAMPM2;
        private Label label4;
        private DomainUpDown domainUpDownMinutes2;
        private DomainUpDown domainUpDownHours2;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private CheckBox checkBox2;

#if false // second ObjectParameters; the one built is the struct in Reports.Types.cs (the bodies use .Left/.Top/.Width/.Height)
        //Define Object Properties Class
        public class ObjectParameters
        {
            public bool LabelBigVisible = false;
            public bool LabelSmallVisible = false;
            public bool LabelUnitsVisible = false;
            public bool NoLabelAndPositionAdjustment = false;
            public bool TextDisplayViewToBoxAdjustment = false;
            public int NoLabelIncrementSmall = 8;
            public int NoLabelIncrementLarge = 15;
            public int TextDisplayViewIncrement = 8;
            public int LabelOffsetY = 0;   //Y offset for Panel Context
            public int LabelOffsetX = 0;   //X offset for Panel Context
            public int TextBoxOffsetY = 0;   //Y offset for Panel Context
            public int TextBoxOffsetX = 0;   //X offset for Panel Context
            public int UnitsOffsetY = 0;   //Y offset for Panel Context
            public int UnitsOffsetX = 0;   //X offset for Panel Context
        }
#endif
    }
}
