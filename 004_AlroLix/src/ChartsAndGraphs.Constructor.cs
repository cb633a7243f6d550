/*
 * Fields, constructor and defaults of the ChartsAndGraphs screen: the controls its designer parts
 * create, the menu layout copied from the main screen, the value arrays and alarm-bar arrays the
 * one-second refresh fills.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace AlroLix
{
	public partial class ChartsAndGraphs : Form
	{
		/// <summary>
		/// Holds the form's non-visual components in the usual Windows Forms designer pattern; it
		/// stays null until InitializeComponent assigns it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Button button1, btnRightArrow, btnLeftArrow, btnVelocityProfile, btnReference, btnDiagnostics2, btnConfigurationWizard, btnDeviceUtilities,
			btnConfigurationAudit, btnAGA10, btnWaveform, btnTrending, btnReports, btnEventsandDatabase, btnChartsandGraphs, btnHealthOverview,
			btnToggleMeter2, btnToggleMeter1, HomeButton;
		/// <summary>
		/// Eleven charts share one declaration. Each of the six alarm-bar charts has its own set of
		/// numbered pnl...AlarmBar panels declared below.
		/// </summary>
		private Chart chtVOS, chtTurbulence, chtVelocity, chtPerformance, chtPlaneRatio, chtSwirlFlatness, chtGain, chtSNR,
			chtTransverseFlow, chtAxialVelocityProfile, chart2;
		private Label txtFlow, lblFlowUnits, lblFlow, txtTemperature, lblTemperatureUnits, lblTemperature, txtPressure, lblPressureUnits,
			lblPressure, txtVOS, lblVOSUnits, lblVOS, lblNoConnection, lblDate, StatusLabel, lblGraphVOSUnits,
			lblGraphVOSTitle, lblGraphValue4, lblGraphValue3, lblGraphValue2, lblGraphValue1, lblChartPathVOSBottom, lblGraphTurbulenceUnits, lblGraphTurbulenceTitle,
			lblGraphTurbulenceValue4, lblGraphTurbulenceValue3, lblGraphTurbulenceValue2, lblGraphTurbulenceValue1, lblChartTurbulenceBottom, lblChartVelocityUnits, lblChartVelocityTitle, lblGraphVelocityValue4,
			lblGraphVelocityValue3, lblGraphVelocityValue2, lblGraphVelocityValue1, lblChartVelocityBottom, pnlChartPerformanceUnits, pnlChartPerformanceTitle, lblChartPerformanceValue4, lblChartPerformanceValue3,
			lblChartPerformanceValue2, lblChartPerformanceValue1, lblChartPerformanceBottom, lblChartPlaneRatioValue3, lblChartPlaneRatioValue2, lblChartPlaneRatioValue1, lblPlaneRatioPercent, lblChartAsymmetryRatioValue4,
			lblChartAsymmetryRatioValue3, lblChartAsymmetryRatioValue2, lblChartAsymmetryRatioValue1, lblPlaneRatio, MeterName, lblChartSwirlValue3, lblChartSwirlValue2, lblChartSwirlValue1,
			label14, lblChartFlatnessValue4, lblChartFlatnessValue3, lblChartFlatnessValue2, lblChartFlatnessValue1, lblSwirl, label21, lblChartGainTitle,
			lblChartGainValue5, lblChartGainValue4, lblChartGainValue3, lblChartGainValue2, lblChartGainValue1, lblChartGainBottom, label22, lblChartSNRTitle,
			lblChartSNRValue4, lblChartSNRValue3, lblChartSNRValue2, lblChartSNRValue1, lblChartSNRBottom, lblSN, lblSystemLinkTests, SystemLinkStatusLabel,
			lblMeterStatus, label1, label2, lblSwirlPercent, lblTalvalor, lblCBM, lblCurrentMeter;
		private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
		private MenuStrip menuStrip1;
		private Panel panel4, panel5, panel6, panel7, panel8, panel32, pnlVOSAlarmBar16, pnlVOSAlarmBar15,
			pnlVOSAlarmBar14, pnlVOSAlarmBar13, pnlVOSAlarmBar12, pnlVOSAlarmBar11, pnlVOSAlarmBar10, pnlVOSAlarmBar9, pnlVOSAlarmBar8, pnlVOSAlarmBar7,
			pnlVOSAlarmBar6, pnlVOSAlarmBar5, pnlVOSAlarmBar4, pnlVOSAlarmBar3, pnlVOSAlarmBar2, pnlVOSAlarmBar1, pnlPathVOSTop, pnlPathVOSBottom,
			panel42, pnlTurbulenceAlarmBar8, pnlTurbulenceAlarmBar7, pnlTurbulenceAlarmBar6, pnlTurbulenceAlarmBar5, pnlTurbulenceAlarmBar4, pnlTurbulenceAlarmBar3, pnlTurbulenceAlarmBar2,
			pnlTurbulenceAlarmBar1, pnlTurbulenceTop, pnlTurbulenceBottom, panel43, pnlVelocityAlarmBar8, pnlVelocityAlarmBar7, pnlVelocityAlarmBar6, pnlVelocityAlarmBar5,
			pnlVelocityAlarmBar4, pnlVelocityAlarmBar3, pnlVelocityAlarmBar2, pnlVelocityAlarmBar1, pnlVelocityTop, pnlVelocityBottom, panel44, pnlPerformanceAlarmBar8,
			pnlPerformanceAlarmBar7, pnlPerformanceAlarmBar6, pnlPerformanceAlarmBar5, pnlPerformanceAlarmBar4, pnlPerformanceAlarmBar3, pnlPerformanceAlarmBar2, pnlPerformanceAlarmBar1, pnlPerformanceTop,
			pnlPeformanceBottom, pnlPlaneRatio, pnlPlaneRatioAlarmBarBottom, pnlPlaneRatioAlarmBarLeft, pnlPlaneRatioAlarmBarRight, pnlPlaneRatioAlarmBarTop, pnlPlaneRatioTop, pnlPlaneRatioBottom,
			pnlFlatness, pnlFlatnessAlarmBarBottom, pnlFlatnessAlarmBarLeft, pnlFlatnessAlarmBarRight, pnlFlatnessAlarmBarTop, pnlFlatnessTop, pnlFlatnessBottom, panel65,
			pnlGainAlarmBar8, pnlGainAlarmBar7, pnlGainAlarmBar6, pnlGainAlarmBar5, pnlGainAlarmBar4, pnlGainAlarmBar3, pnlGainAlarmBar2, pnlGainAlarmBar1,
			pnlGainTop, pnlGainBottom, panel76, pnlSNRAlarmBar8, pnlSNRAlarmBar7, pnlSNRAlarmBar6, pnlSNRAlarmBar5, pnlSNRAlarmBar4,
			pnlSNRAlarmBar3, pnlSNRAlarmBar2, pnlSNRAlarmBar1, pnlSNRTop, pnlSNRBottom, sliderpanel, sliderpaneltop, buttonpanel,
			pnlPathLabel2, pnlPathLabel, panel3, pnlMenu, pnlTitle, panel1, pnlCurrentMeter;
		private PictureBox pbLinkMaintenance, pbLinkFail, pbLinkNormal, pbMaintenance, pbFail, pbNormal;
		private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
		/// <summary>
		/// These are System.Windows.Forms timers, so their Tick handlers run on the UI thread and
		/// may touch the controls above directly. The counters declared further down start at zero.
		/// </summary>
		private System.Windows.Forms.Timer CollapseTimer, ExpandTimer, CollapseDelayTimer, OtherDisplaysWaitTimer, ClockTimer;
		private ToolStripMenuItem menu1ToolStripMenuItem1, sERVICESToolStripMenuItem, lANGUAGEToolStripMenuItem, hELPToolStripMenuItem;

		/// <summary>
		/// References to the application's other screens, stored exactly as passed to the
		/// constructor. Apart from the main screen, nothing here checks them for null.
		/// </summary>
		private MainScreen3G myMainScreen3G;
		private DeviceUtilities myDeviceUtilitiesScreen1;
		private Waveform myWaveform1;
		private AGA10Screen myAGA10Screen1;
		private Calibration myCalibration1;
		/// <summary>
		/// The field has this form's own type, but it holds whatever instance the caller passes. It
		/// is not set to this.
		/// </summary>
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
		/// Holds a rectangle plus a ratio. It is a struct, so assigning it to another variable
		/// copies all five fields rather than sharing them.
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
		/// Declared without initializers, so all three start with every field at 0 until other code
		/// assigns them.
		/// </summary>
		private ObjectParameters FlowPanel1024x768;
		private ObjectParameters TemperaturePanel1024x768;
		private ObjectParameters PressurePanel1024x768;

		/// <summary>
		/// ButtonSelected starts at 2 and both language settings start at 1. The constructor does
		/// not change these three values.
		/// </summary>
		private bool OKToCollapseButtonsAndPanels = true;
		private int ButtonSelected = 2;
		/// <summary>
		/// The literal values on these menu-geometry fields are only fallbacks. The constructor
		/// replaces all seven with the main screen's values before OtherInitializations runs.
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
		/// These five have no initializer and are filled from the main screen in the constructor.
		/// FormWidth and FormHeight below are not set there, so they stay 0 until other code
		/// assigns them.
		/// </summary>
		private int LargeButtonNumber;
		private int SmallButtonNumber;
		private int SmallButtonHeight;
		private float LargeSmallButtonRatio;
		private int FormReservedSpace;
		private int FormWidth;
		private int FormHeight;
		private int CollapseTimerCount;
		private int CollapseDelayTimerCount;
		private int OtherDisplaysWaitTimerCount;

		/// <summary>
		/// Each array has eight float slots, indexed 0 to 7, and every slot starts at 0. Writing at
		/// index 8 or higher throws IndexOutOfRangeException.
		/// </summary>
		private float[] arrayVOS = new float[8];
		private float[] arrayVOSDiff = new float[8];
		private float[] arrayDOWNSTREAMSNR = new float[8];
		private float[] arrayUPSTREAMSNR = new float[8];
		private float[] arrayTURBULENCE = new float[8];
		private float[] arrayVOSNORMVertical = new float[8];
		private float[] arrayGAINUP = new float[8];
		private float[] arrayGAINDOWN = new float[8];
		private float[] arrayPERCENTGOOD = new float[8];

		// Chord heights (fraction of the radius) of the plotted entries: entry 7 - k holds path k + 1,
		// paths 1-4 (entries 7..4) and 5-8 (entries 3..0) run from the top chord down.
		private double[] PathHeight = new double[8] { -0.809, -0.309, 0.309, 0.809, -0.809, -0.309, 0.309, 0.809 };
		// X positions of the four transverse-flow bars (as placed in the designer).
		private double[] TransverseFlowX = new double[4] { 3, 15, 27, 40 };

		/// <summary>
		/// These arrays are null until the constructor builds them. Code that indexes them must run
		/// after the constructor.
		/// </summary>
		private Panel[] pnlGainAlarmBarArray;
		private Panel[] pnlSNRAlarmBarArray;
		private Panel[] pnlPerformanceAlarmBarArray;
		private Panel[] pnlVelocityAlarmBarArray;
		private Panel[] pnlTurbulenceAlarmBarArray;
		/// <summary>
		/// The VOS alarm-bar array has sixteen entries. The other five alarm-bar arrays each have
		/// eight.
		/// </summary>
		private Panel[] pnlVOSAlarmBarArray;

		/// <summary>
		/// Field initializers run before the constructor body, so both labels already exist when
		/// InitializeComponent is called.
		/// </summary>
		private OrientedTextLabel Swirl270OrientedTextLabel = new OrientedTextLabel();
		private OrientedTextLabel AsymmetryRatio270OrientedTextLabel = new OrientedTextLabel();

		/// <summary>
		/// The body runs in a fixed order. First the designer controls are created, then the other
		/// screens are stored, then the two side panels are placed. After that the main screen's
		/// menu geometry is copied in and the alarm-bar arrays are built. OtherInitializations runs
		/// last so it can rely on everything before it.
		/// </summary>
		public ChartsAndGraphs(MainScreen3G myMainScreen3G, DeviceUtilities myDeviceUtilitiesScreen1, Waveform myWaveform1, AGA10Screen myAGA10Screen1, Calibration myCalibration1, ChartsAndGraphs myChartsAndGraphs1, Diagnostics myDiagnostics1, Reports myReports1, ConfigurationAudit myConfigurationAuditScreen1, Configuration myConfiguration1, EventsandDatabase myEventsandDatabase1, Trending myTrending1, VelocityProfile myVelocityProfile1, Thresholds myThresholds1)
		{
			// Must run first. Until it does, buttonpanel, sliderpanel and every alarm-bar panel
			// field are null. The Left assignment below would throw, and the arrays would capture
			// null entries.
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

			// Both panels sit at Top 88. buttonpanel starts at Left 0 and sliderpanel at Left 226.
			// Calling BringToFront on sliderpanel last leaves it above buttonpanel wherever the
			// two overlap.
			buttonpanel.Left = 0;
			sliderpanel.Left = 226;
			buttonpanel.Top = 88;
			sliderpanel.Top = 88;
			buttonpanel.BringToFront();
			sliderpanel.BringToFront();

			// This dereferences myMainScreen3G, so a null main screen throws
			// NullReferenceException here. The values are copied once, so later changes on the
			// main screen are not seen by this form.
			FullMenuButtonSize = myMainScreen3G.FullMenuButtonSize;
			SmallButtonHeight = myMainScreen3G.SmallButtonHeight;
			SmallButtonNumber = myMainScreen3G.SmallButtonNumber;
			LargeButtonNumber = myMainScreen3G.LargeButtonNumber;
			LargeSmallButtonRatio = myMainScreen3G.LargeSmallButtonRatio;
			FormReservedSpace = myMainScreen3G.FormReservedSpace;
			BigSmallButtonGap = myMainScreen3G.BigSmallButtonGap;
			TotalBigButtonHeight768 = myMainScreen3G.TotalBigButtonHeight768;
			TotalSmallButtonHeight768 = myMainScreen3G.TotalSmallButtonHeight768;
			XMLFileFirstLargeButton_X = myMainScreen3G.XMLFileFirstLargeButton_X;
			XMLFileFirstLargeButton_Y = myMainScreen3G.XMLFileFirstLargeButton_Y;
			XMLFileFirstSmallButton_X = myMainScreen3G.XMLFileFirstSmallButton_X;

			// Each array captures the panel objects that exist at this moment. Bar n sits at index
			// n - 1, so pnlGainAlarmBar1 is at index 0 and pnlGainAlarmBar8 is at index 7. If a
			// panel field is reassigned later, the array still refers to the old panel.
			pnlGainAlarmBarArray = new Panel[] { pnlGainAlarmBar1, pnlGainAlarmBar2, pnlGainAlarmBar3, pnlGainAlarmBar4, pnlGainAlarmBar5, pnlGainAlarmBar6, pnlGainAlarmBar7, pnlGainAlarmBar8 };
			pnlSNRAlarmBarArray = new Panel[] { pnlSNRAlarmBar1, pnlSNRAlarmBar2, pnlSNRAlarmBar3, pnlSNRAlarmBar4, pnlSNRAlarmBar5, pnlSNRAlarmBar6, pnlSNRAlarmBar7, pnlSNRAlarmBar8 };
			pnlPerformanceAlarmBarArray = new Panel[] { pnlPerformanceAlarmBar1, pnlPerformanceAlarmBar2, pnlPerformanceAlarmBar3, pnlPerformanceAlarmBar4, pnlPerformanceAlarmBar5, pnlPerformanceAlarmBar6, pnlPerformanceAlarmBar7, pnlPerformanceAlarmBar8 };
			pnlVelocityAlarmBarArray = new Panel[] { pnlVelocityAlarmBar1, pnlVelocityAlarmBar2, pnlVelocityAlarmBar3, pnlVelocityAlarmBar4, pnlVelocityAlarmBar5, pnlVelocityAlarmBar6, pnlVelocityAlarmBar7, pnlVelocityAlarmBar8 };
			pnlTurbulenceAlarmBarArray = new Panel[] { pnlTurbulenceAlarmBar1, pnlTurbulenceAlarmBar2, pnlTurbulenceAlarmBar3, pnlTurbulenceAlarmBar4, pnlTurbulenceAlarmBar5, pnlTurbulenceAlarmBar6, pnlTurbulenceAlarmBar7, pnlTurbulenceAlarmBar8 };
			// The VOS bars follow the same order: bar 1 is at index 0 and bar 16 at index 15,
			// giving sixteen slots against the eight slots of each value array.
			pnlVOSAlarmBarArray = new Panel[] { pnlVOSAlarmBar1, pnlVOSAlarmBar2, pnlVOSAlarmBar3, pnlVOSAlarmBar4, pnlVOSAlarmBar5, pnlVOSAlarmBar6, pnlVOSAlarmBar7, pnlVOSAlarmBar8,
				pnlVOSAlarmBar9, pnlVOSAlarmBar10, pnlVOSAlarmBar11, pnlVOSAlarmBar12, pnlVOSAlarmBar13, pnlVOSAlarmBar14, pnlVOSAlarmBar15, pnlVOSAlarmBar16 };

			// Called only after the controls, screen references, copied menu geometry and
			// alarm-bar arrays are all set. Moving it earlier would let it read the fallback
			// geometry values or null arrays.
			OtherInitializations();
		}
	}
}
