using G3FetchDLL;
using AlroLix.Properties;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;
using SystemLinkReport;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
namespace AlroLix
{
	[DesignerGenerated()]
	public partial class Trending : Form
	{
		private int CollapseDelayTimerCount;
		private int OtherDisplaysWaitTimerCount;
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
		private float[] ValidatedMaxMinPoints = new float[2];
		private bool OKToCollapseButtonsAndPanels = true;
		private int ButtonSelected = 1;
		private int FullMenuButtonSize = 208;
		private int BigSmallButtonGap = 42;
		private int TotalBigButtonHeight768 = 236;
		private int TotalSmallButtonHeight768 = 320;
		private float ScreenHeightRatioTo768 = 1.33f;
		private int XMLFileFirstLargeButton_X = 9;
		private int XMLFileFirstLargeButton_Y = 15;
		private int XMLFileFirstSmallButton_X = 9;
		private int XMLFileFirstSmallButton_Y = 293;
		private int OutputLanguage = 1;
		private int InputLanguage = 1;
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

#if false // second ObjectParameters; the one built is in Trending.Types.cs (the bodies use .Left/.Top/.Width/.Height)
		public struct ObjectParameters
		{
			public int WIDTH;

			public int HEIGHT;

			public int LEFT;

			public int TOP;

			public int FONTSIZE;
		}
#endif

		private ObjectParameters FlowPanel1024x768;

		private ObjectParameters TemperaturePanel1024x768;

		private ObjectParameters PressurePanel1024x768;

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
		private Panel panel34;
		private Label lblDate;
		private System.Windows.Forms.Timer CollapseDelayTimer;
		private System.Windows.Forms.Timer CollapseTimer;
		private System.Windows.Forms.Timer ExpandTimer;
		private System.Windows.Forms.Timer OtherDisplaysWaitTimer;
		private Panel pnlStripChartOuter;
		private Panel pnlStripChartBanner;
		private ComboBox comboChartSelection;
		private Label lblScale;
		private Label lblStripChart;
		private ComboBox comboScale;
		private Label lblEnd;
		private TextBox txtEndTime;
		private TextBox txtEndDateBox;
		private Button btnEndCalendar;
		private Label lblStart;
		private TextBox txtStartTime;
		private TextBox txtStartDateBox;
		private Button btnStartCalendar;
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
		private Chart chtTrending;
		private Label lblYVal3;
		private Label lblYVal2;
		private Label lblYVal1;
		private Label lblTime1;
		private Label lblTime2;
		private Label lblTime3;
		private Label lblTime4;
		private Label lblTime5;
		private Label lblTime6;
		private Label lblYVal5;
		private Label lblYVal4;
		private System.Windows.Forms.Timer ClockTimer;
		private System.Windows.Forms.Timer ClockTimer2;
		private MonthCalendar monthCalendar2;
		private Button button1;
		private Label label2;
		private Label label1;
		private Label label3;
		private DateTimePicker dateTimePicker1;
		private Label label4;
		private Label label8;
		private Label label7;
		private Label label6;
		private Label label5;
		private Button button2;
		private Panel legendpanel1;
		private Panel legendpanel8;
		private Panel legendpanel7;
		private Panel legendpanel6;
		private Panel panel8;
		private Panel legendpanel5;
		private Panel legendpanel4;
		private Panel legendpanel3;
		private Panel legendpanel2;
		private Panel panel2;
		private Label lblPathLegend8;
		private Label lblPathLegend7;
		private Label lblPathLegend6;
		private Label lblPathLegend5;
		private Label lblPathLegend4;
		private Label lblPathLegend3;
		private Label lblPathLegend2;
		private Label lblPathLegend1;
		private Label lblLoading;
		private Label lblDate1;
		private Label lblDate2;
		private Label lblDate3;
		private Label lblDate4;
		private Label lblDate5;
		private Label lblDate6;
		private Label label9;
		private Label label10;
		private ProgressBar MinuteAverageprogressBar;
		private ProgressBar HourAverageprogressBar;
		private ProgressBar DayAverageprogressBar;
		private ProgressBar CurrentDataprogressBar;
		private Label label11;
		private Label label12;
		private Label label13;
		private Label label14;
		private Label label15;
		private Label label16;
		private Label label17;
		private Label label18;
		private Label label19;
		private Label label20;
		private Label label21;
		private Label label22;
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

		public Trending(MainScreen3G myMainScreen3G, DeviceUtilities myDeviceUtilitiesScreen1, Waveform myWaveform1, AGA10Screen myAGA10Screen1, Calibration myCalibration1, ChartsAndGraphs myChartsAndGraphs1, Diagnostics myDiagnostics1, Reports myReports1, ConfigurationAudit myConfigurationAuditScreen1, Configuration myConfiguration1, EventsandDatabase myEventsandDatabase1, Trending myTrending1, VelocityProfile myVelocityProfile1, Thresholds myThresholds1)
		{
			InitializeComponent();
			this.myMainScreen3G = myMainScreen3G;
			if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
			{
				if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
				{
					comboChartSelection.Items.Clear();
					comboChartSelection.Items.Add("FLOW 1");
					comboChartSelection.Items.Add("FLOW 2");
					comboChartSelection.Items.Add("VOS Paths 1-8");
					comboChartSelection.Items.Add("VOS Paths 1-4");
					comboChartSelection.Items.Add("VOS Paths 5-8");
					comboChartSelection.Items.Add("VNorm Paths 1-8");
					comboChartSelection.Items.Add("VNorm Paths 1-4");
					comboChartSelection.Items.Add("VNorm Paths 5-8");
					comboChartSelection.Items.Add("Gain Up Paths 1-8");
					comboChartSelection.Items.Add("Gain Up Paths 1-4");
					comboChartSelection.Items.Add("Gain Up Paths 5-8");
					comboChartSelection.Items.Add("Gain Down Paths 1-8");
					comboChartSelection.Items.Add("Gain Down Paths 1-4");
					comboChartSelection.Items.Add("Gain Down Paths 5-8");
					comboChartSelection.Items.Add("SNR Up Paths 1-8");
					comboChartSelection.Items.Add("SNR Up Paths 1-4");
					comboChartSelection.Items.Add("SNR Up Paths 5-8");
					comboChartSelection.Items.Add("SNR Down Paths 1-8");
					comboChartSelection.Items.Add("SNR Down Paths 1-4");
					comboChartSelection.Items.Add("SNR Down Paths 5-8");
					chtTrending.Series["Series1"].Enabled = true;
				}
			}
			else if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 8)
			{
				comboChartSelection.Items.Clear();
				comboChartSelection.Items.Add("FLOW");
				comboChartSelection.Items.Add("VOS Paths 1-8");
				comboChartSelection.Items.Add("VNorm Paths 1-8");
				comboChartSelection.Items.Add("Gain Up Paths 1-8");
				comboChartSelection.Items.Add("Gain Down Paths 1-8");
				comboChartSelection.Items.Add("SNR Up Paths 1-8");
				comboChartSelection.Items.Add("SNR Down Paths 1-8");
				chtTrending.Series["Series1"].Enabled = true;
			}
			else if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
			{
				comboChartSelection.Items.Clear();
				comboChartSelection.Items.Add("FLOW");
				comboChartSelection.Items.Add("VOS Paths 1-4");
				comboChartSelection.Items.Add("VNorm Paths 1-4");
				comboChartSelection.Items.Add("Gain Up Paths 1-4");
				comboChartSelection.Items.Add("Gain Down Paths 1-4");
				comboChartSelection.Items.Add("SNR Up Paths 1-4");
				comboChartSelection.Items.Add("SNR Down Paths 1-4");
				chtTrending.Series["Series1"].Enabled = true;
			}
			else if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 2)
			{
				comboChartSelection.Items.Clear();
				comboChartSelection.Items.Add("FLOW");
				comboChartSelection.Items.Add("VOS Paths 1-2");
				comboChartSelection.Items.Add("VNorm Paths 1-2");
				comboChartSelection.Items.Add("Gain Up Paths 1-2");
				comboChartSelection.Items.Add("Gain Down Paths 1-2");
				comboChartSelection.Items.Add("SNR Up Paths 1-2");
				comboChartSelection.Items.Add("SNR Down Paths 1-2");
				chtTrending.Series["Series1"].Enabled = true;
			}
			else if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 1)
			{
				comboChartSelection.Items.Clear();
				comboChartSelection.Items.Add("FLOW");
				comboChartSelection.Items.Add("VOS Path 1");
				comboChartSelection.Items.Add("VNorm Path 1");
				comboChartSelection.Items.Add("Gain Up Path 1");
				comboChartSelection.Items.Add("Gain Down Path 1");
				comboChartSelection.Items.Add("SNR Up Path 1");
				comboChartSelection.Items.Add("SNR Down Path 1");
				chtTrending.Series["Series1"].Enabled = true;
			}
			base.Height = 772;
			BackColor = ColorTranslator.FromHtml("#f3f3f4");
			pnlStripChartOuter.BackColor = ColorTranslator.FromHtml("#f3f3f4");
			buttonpanel.Left = 0;
			sliderpanel.Left = 226;
			buttonpanel.Top = 88;
			sliderpanel.Top = 88;
			buttonpanel.BringToFront();
			sliderpanel.BringToFront();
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
			if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
			{
				if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
				{
					if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
					{
						UpdateDisplays2Meter(myMainScreen3G.METER_NUMBER_SELECTED);
					}
					else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
					{
						UpdateDisplays2Meter(myMainScreen3G.METER_NUMBER_SELECTED);
					}
				}
			}
			else
			{
				UpdateDisplays();
			}
			lblFlowUnits.Text = myMainScreen3G.lblFlowUnits.Text;
			lblTemperatureUnits.Text = myMainScreen3G.lblTemperatureUnits.Text;
			lblPressureUnits.Text = myMainScreen3G.lblPressureUnits.Text;
			lblVOSUnits.Text = myMainScreen3G.SOSUnitsText;
		}

		private string GetTranslatedString(string StringToTranslate, int NewLanguage, int OldLanguage)
		{
			string result = "";
			if (NewLanguage == OldLanguage)
			{
				result = StringToTranslate;
			}
			return result;
		}

		private void DeSelectAllButtons()
		{
			btnHealthOverview.BackgroundImage = Resources.UnselectedMainButton;
			btnHealthOverview.BackgroundImage = Resources.UnselectedMainButton;
			btnChartsandGraphs.BackgroundImage = Resources.UnselectedMainButton;
			btnReports.BackgroundImage = Resources.UnselectedMainButton;
			btnEventsandDatabase.BackgroundImage = Resources.UnselectedMainButton;
			btnTrending.BackgroundImage = Resources.UnselectedMainButton;
			btnWaveform.BackgroundImage = Resources.UnselectedMainButton;
			btnAGA10.BackgroundImage = Resources.UnselectedMainButton;
			btnConfigurationAudit.BackgroundImage = Resources.UnselectedMainButton;
			btnDeviceUtilities.BackgroundImage = Resources.UnselectedMainButton;
			btnConfigurationWizard.BackgroundImage = Resources.UnselectedMainButton;
			btnDiagnostics2.BackgroundImage = Resources.UnselectedMainButton;
			btnReference.BackgroundImage = Resources.UnselectedMainButton;
			btnVelocityProfile.BackgroundImage = Resources.UnselectedMainButton;
		}

		private void btnHealthOverview_Click(object sender, EventArgs e)
		{
			DeSelectAllButtons();
			myMainScreen3G.CurrentScreen = "MainScreen3G";
			btnHealthOverview.BackgroundImage = Resources.SelectedMainButton;
			btnRightArrow.Top = btnHealthOverview.Top;
			btnRightArrow.Visible = false;
			btnLeftArrow.Top = btnHealthOverview.Top;
			btnLeftArrow.Visible = true;
			ButtonSelected = 1;
			myMainScreen3G.Trending1.Close();
			myMainScreen3G.Show();
			myMainScreen3G.BringToFront();
		}

		private void btnChartsandGraphs_Click(object sender, EventArgs e)
		{
			DeSelectAllButtons();
			myMainScreen3G.CurrentScreen = "ChartsAndGraphs";
			btnChartsandGraphs.BackgroundImage = Resources.SelectedMainButton;
			btnRightArrow.Top = btnChartsandGraphs.Top;
			btnRightArrow.Visible = false;
			btnLeftArrow.Top = btnChartsandGraphs.Top;
			btnLeftArrow.Visible = true;
			ButtonSelected = 2;
			myMainScreen3G.Trending1.Close();
			if (myMainScreen3G.ChartsAndGraphs1 == null)
			{
				myMainScreen3G.ChartsAndGraphs1 = new ChartsAndGraphs(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.ChartsAndGraphs1.Show();
			myMainScreen3G.ChartsAndGraphs1.BringToFront();
		}

		private void btnEventsandDatabase_Click(object sender, EventArgs e)
		{
			DeSelectAllButtons();
			myMainScreen3G.CurrentScreen = "EventsAndDatabase";
			btnEventsandDatabase.BackgroundImage = Resources.SelectedMainButton;
			btnRightArrow.Top = btnEventsandDatabase.Top;
			btnRightArrow.Visible = false;
			btnLeftArrow.Top = btnEventsandDatabase.Top;
			btnLeftArrow.Visible = true;
			ButtonSelected = 3;
			myMainScreen3G.Trending1.Close();
			if (myMainScreen3G.EventsandDatabase1 == null)
			{
				myMainScreen3G.EventsandDatabase1 = new EventsandDatabase(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.EventsandDatabase1.Show();
			myMainScreen3G.EventsandDatabase1.BringToFront();
		}

		private void btnReports_Click(object sender, EventArgs e)
		{
			DeSelectAllButtons();
			myMainScreen3G.CurrentScreen = "Reports";
			btnReports.BackgroundImage = Resources.SelectedMainButton;
			btnRightArrow.Top = btnReports.Top;
			btnRightArrow.Visible = false;
			btnLeftArrow.Top = btnReports.Top;
			btnLeftArrow.Visible = true;
			ButtonSelected = 4;
			myMainScreen3G.Trending1.Close();
			if (myMainScreen3G.Reports1 == null)
			{
				myMainScreen3G.Reports1 = new Reports(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.Reports1.Show();
			myMainScreen3G.Reports1.BringToFront();
		}

		private void btnTrending_Click(object sender, EventArgs e)
		{
			DeSelectAllButtons();
			myMainScreen3G.CurrentScreen = "Trending";
			btnTrending.BackgroundImage = Resources.SelectedMainButton;
			btnRightArrow.Top = btnTrending.Top;
			btnRightArrow.Visible = false;
			btnLeftArrow.Top = btnTrending.Top;
			btnLeftArrow.Visible = true;
			ButtonSelected = 5;
			if (myMainScreen3G.Trending1 == null)
			{
				myMainScreen3G.Trending1 = new Trending(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.Trending1.Show();
			myMainScreen3G.Trending1.BringToFront();
		}

		private void btnWaveform_Click(object sender, EventArgs e)
		{
			DeSelectAllButtons();
			myMainScreen3G.CurrentScreen = "Waveform";
			btnWaveform.BackgroundImage = Resources.SelectedMainButton;
			btnRightArrow.Top = btnWaveform.Top;
			btnRightArrow.Visible = false;
			btnLeftArrow.Top = btnWaveform.Top;
			btnLeftArrow.Visible = true;
			ButtonSelected = 6;
			myMainScreen3G.Trending1.Close();
			if (myMainScreen3G.Waveform1 == null)
			{
				myMainScreen3G.Waveform1 = new Waveform(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.Waveform1.Show();
			myMainScreen3G.Waveform1.BringToFront();
		}

		private void btnAGA10_Click(object sender, EventArgs e)
		{
			DeSelectAllButtons();
			myMainScreen3G.CurrentScreen = "AGA10Screen";
			btnAGA10.BackgroundImage = Resources.SelectedMainButton;
			btnRightArrow.Top = btnAGA10.Top;
			btnRightArrow.Visible = false;
			btnLeftArrow.Top = btnAGA10.Top;
			btnLeftArrow.Visible = true;
			ButtonSelected = 7;
			myMainScreen3G.Trending1.Close();
			if (myMainScreen3G.AGA10Screen1 == null)
			{
				myMainScreen3G.AGA10Screen1 = new AGA10Screen(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.AGA10Screen1.Show();
			myMainScreen3G.AGA10Screen1.BringToFront();
		}

		private void btnDiagnostics2_Click(object sender, EventArgs e)
		{
			DeSelectAllButtons();
			myMainScreen3G.CurrentScreen = "Diagnostics";
			btnDiagnostics2.BackgroundImage = Resources.SelectedMainButton;
			btnRightArrow.Top = btnDiagnostics2.Top;
			btnRightArrow.Visible = false;
			btnLeftArrow.Top = btnDiagnostics2.Top;
			btnLeftArrow.Visible = true;
			ButtonSelected = 8;
			myMainScreen3G.Trending1.Close();
			if (myMainScreen3G.Diagnostics1 == null)
			{
				myMainScreen3G.Diagnostics1 = new Diagnostics(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.Diagnostics1.Show();
			myMainScreen3G.Diagnostics1.BringToFront();
		}

		private void btnConfigurationAudit_Click(object sender, EventArgs e)
		{
			DeSelectAllButtons();
			myMainScreen3G.CurrentScreen = "ConfigurationAudit";
			btnConfigurationAudit.BackgroundImage = Resources.SelectedMainButton;
			btnRightArrow.Top = btnConfigurationAudit.Top;
			btnRightArrow.Visible = false;
			btnLeftArrow.Top = btnConfigurationAudit.Top;
			btnLeftArrow.Visible = true;
			ButtonSelected = 9;
			myMainScreen3G.Trending1.Close();
			if (myMainScreen3G.ConfigurationAuditScreen1 == null)
			{
				myMainScreen3G.ConfigurationAuditScreen1 = new ConfigurationAudit(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.ConfigurationAuditScreen1.Show();
			myMainScreen3G.ConfigurationAuditScreen1.BringToFront();
		}
	}
}
