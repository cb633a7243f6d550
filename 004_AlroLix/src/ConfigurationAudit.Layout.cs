namespace AlroLix
{
    public partial class ConfigurationAudit : System.Windows.Forms.Form
    {

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlAlarms = new System.Windows.Forms.Panel();
            this.pnlP8 = new System.Windows.Forms.Panel();
            this.lblP8 = new System.Windows.Forms.Label();
            this.pnlP7 = new System.Windows.Forms.Panel();
            this.lblP7 = new System.Windows.Forms.Label();
            this.pnlP6 = new System.Windows.Forms.Panel();
            this.lblP6 = new System.Windows.Forms.Label();
            this.pnlP5 = new System.Windows.Forms.Panel();
            this.lblP5 = new System.Windows.Forms.Label();
            this.pnlP4 = new System.Windows.Forms.Panel();
            this.lblP4 = new System.Windows.Forms.Label();
            this.pnlP3 = new System.Windows.Forms.Panel();
            this.lblP3 = new System.Windows.Forms.Label();
            this.pnlP2 = new System.Windows.Forms.Panel();
            this.lblP2 = new System.Windows.Forms.Label();
            this.pnlDotGainHigh7 = new System.Windows.Forms.Panel();
            this.pnlDotPathStatus7 = new System.Windows.Forms.Panel();
            this.pnlDotVOT5 = new System.Windows.Forms.Panel();
            this.pnlDotVOSDownDeviations7 = new System.Windows.Forms.Panel();
            this.pnlDotGainHigh5 = new System.Windows.Forms.Panel();
            this.pnlDotVOT7 = new System.Windows.Forms.Panel();
            this.pnlDotGainHigh3 = new System.Windows.Forms.Panel();
            this.pnlDotVOSUpDeviations7 = new System.Windows.Forms.Panel();
            this.pnlDotVOSUpDeviations5 = new System.Windows.Forms.Panel();
            this.pnlDotGainSplit7 = new System.Windows.Forms.Panel();
            this.pnlDotVOT3 = new System.Windows.Forms.Panel();
            this.pnlDotVelocityDeviations7 = new System.Windows.Forms.Panel();
            this.pnlDotPathStatus5 = new System.Windows.Forms.Panel();
            this.pnlDotNoSignal7 = new System.Windows.Forms.Panel();
            this.pnlVOSDownDeviationsLabel = new System.Windows.Forms.Panel();
            this.lblVOSDownDeviations = new System.Windows.Forms.Label();
            this.pnlDotVelocityNotValid7 = new System.Windows.Forms.Panel();
            this.pnlDotVOSDownDeviations5 = new System.Windows.Forms.Panel();
            this.pnlDotLowSNRUp7 = new System.Windows.Forms.Panel();
            this.pnlDotPathStatus3 = new System.Windows.Forms.Panel();
            this.pnlDotGainSplit5 = new System.Windows.Forms.Panel();
            this.pnlDotLowSNRDown7 = new System.Windows.Forms.Panel();
            this.pnlVOSUpDeviationsLabel = new System.Windows.Forms.Panel();
            this.lblVOSUpDeviations = new System.Windows.Forms.Label();
            this.pnlDotVelocityDeviations5 = new System.Windows.Forms.Panel();
            this.pnlDotGainSplit3 = new System.Windows.Forms.Panel();
            this.pnlDotNoSignal5 = new System.Windows.Forms.Panel();
            this.pnlVelocityDeviationsLabel = new System.Windows.Forms.Panel();
            this.lblVelocityDeviations = new System.Windows.Forms.Label();
            this.pnlDotVelocityNotValid5 = new System.Windows.Forms.Panel();
            this.pnlDotNoSignal3 = new System.Windows.Forms.Panel();
            this.pnlDotLowSNRUp5 = new System.Windows.Forms.Panel();
            this.pnlVelocityNotValidLabel = new System.Windows.Forms.Panel();
            this.lblVelocityNotValid = new System.Windows.Forms.Label();
            this.pnlDotLowSNRDown5 = new System.Windows.Forms.Panel();
            this.pnlDotLowSNRUp3 = new System.Windows.Forms.Panel();
            this.pnlDotLowSNRDown3 = new System.Windows.Forms.Panel();
            this.pnlLowSNRDownLabel = new System.Windows.Forms.Panel();
            this.lblLowSNRDown = new System.Windows.Forms.Label();
            this.pnlLowSNRUpLabel = new System.Windows.Forms.Panel();
            this.lblLowSNRUp = new System.Windows.Forms.Label();
            this.pnlDotVelocityNotValid3 = new System.Windows.Forms.Panel();
            this.pnlNoSignalLabel = new System.Windows.Forms.Panel();
            this.lblNoSignal = new System.Windows.Forms.Label();
            this.pnlDotVelocityDeviations3 = new System.Windows.Forms.Panel();
            this.pnlGainSplitLabel = new System.Windows.Forms.Panel();
            this.lblGainSplit = new System.Windows.Forms.Label();
            this.pnlDotVOSUpDeviations3 = new System.Windows.Forms.Panel();
            this.pnlPathStatusLabel = new System.Windows.Forms.Panel();
            this.lblPathStatus = new System.Windows.Forms.Label();
            this.pnlDotVOSDownDeviations3 = new System.Windows.Forms.Panel();
            this.pnlVOTLabel = new System.Windows.Forms.Panel();
            this.lblVOT = new System.Windows.Forms.Label();
            this.pnlGainHighLabel = new System.Windows.Forms.Panel();
            this.lblGainHigh = new System.Windows.Forms.Label();
            this.pnlVOSLabel = new System.Windows.Forms.Panel();
            this.lblVOS = new System.Windows.Forms.Label();
            this.pnlP1 = new System.Windows.Forms.Panel();
            this.lblP1 = new System.Windows.Forms.Label();
            this.pnlDotVOSDownDeviations2 = new System.Windows.Forms.Panel();
            this.pnlDotVOSDownDeviations1 = new System.Windows.Forms.Panel();
            this.pnlDotVOSUpDeviations1 = new System.Windows.Forms.Panel();
            this.pnlDotVOSUpDeviations4 = new System.Windows.Forms.Panel();
            this.pnlDotVOSDownDeviations4 = new System.Windows.Forms.Panel();
            this.pnlDotVOSUpDeviations2 = new System.Windows.Forms.Panel();
            this.pnlDotVOSDownDeviations8 = new System.Windows.Forms.Panel();
            this.pnlDotVOSDownDeviations6 = new System.Windows.Forms.Panel();
            this.pnlDotVOSUpDeviations6 = new System.Windows.Forms.Panel();
            this.pnlDotVOSUpDeviations8 = new System.Windows.Forms.Panel();
            this.pnlDotVelocityDeviations1 = new System.Windows.Forms.Panel();
            this.pnlDotVelocityDeviations4 = new System.Windows.Forms.Panel();
            this.pnlDotVelocityDeviations2 = new System.Windows.Forms.Panel();
            this.pnlDotVelocityNotValid1 = new System.Windows.Forms.Panel();
            this.pnlDotVelocityNotValid2 = new System.Windows.Forms.Panel();
            this.pnlDotVelocityDeviations6 = new System.Windows.Forms.Panel();
            this.pnlDotVelocityDeviations8 = new System.Windows.Forms.Panel();
            this.pnlDotVelocityNotValid6 = new System.Windows.Forms.Panel();
            this.pnlDotVelocityNotValid8 = new System.Windows.Forms.Panel();
            this.pnlDotVelocityNotValid4 = new System.Windows.Forms.Panel();
            this.pnlDotLowSNRDown1 = new System.Windows.Forms.Panel();
            this.pnlDotLowSNRDown4 = new System.Windows.Forms.Panel();
            this.pnlDotLowSNRDown2 = new System.Windows.Forms.Panel();
            this.pnlDotLowSNRDown6 = new System.Windows.Forms.Panel();
            this.pnlDotLowSNRDown8 = new System.Windows.Forms.Panel();
            this.pnlDotLowSNRUp1 = new System.Windows.Forms.Panel();
            this.pnlDotLowSNRUp4 = new System.Windows.Forms.Panel();
            this.pnlDotLowSNRUp2 = new System.Windows.Forms.Panel();
            this.pnlDotNoSignal1 = new System.Windows.Forms.Panel();
            this.pnlDotNoSignal2 = new System.Windows.Forms.Panel();
            this.pnlDotLowSNRUp6 = new System.Windows.Forms.Panel();
            this.pnlDotLowSNRUp8 = new System.Windows.Forms.Panel();
            this.pnlDotNoSignal6 = new System.Windows.Forms.Panel();
            this.pnlDotGainSplit2 = new System.Windows.Forms.Panel();
            this.pnlDotNoSignal8 = new System.Windows.Forms.Panel();
            this.pnlDotNoSignal4 = new System.Windows.Forms.Panel();
            this.pnlDotPathStatus2 = new System.Windows.Forms.Panel();
            this.pnlDotGainSplit4 = new System.Windows.Forms.Panel();
            this.pnlDotGainSplit1 = new System.Windows.Forms.Panel();
            this.pnlDotGainSplit8 = new System.Windows.Forms.Panel();
            this.pnlDotPathStatus1 = new System.Windows.Forms.Panel();
            this.pnlDotGainSplit6 = new System.Windows.Forms.Panel();
            this.pnlDotVOT8 = new System.Windows.Forms.Panel();
            this.pnlDotPathStatus6 = new System.Windows.Forms.Panel();
            this.pnlDotGainHigh8 = new System.Windows.Forms.Panel();
            this.pnlDotPathStatus8 = new System.Windows.Forms.Panel();
            this.pnlDotPathStatus4 = new System.Windows.Forms.Panel();
            this.pnlDotVOT6 = new System.Windows.Forms.Panel();
            this.pnlDotGainHigh6 = new System.Windows.Forms.Panel();
            this.pnlDotVOT4 = new System.Windows.Forms.Panel();
            this.pnlDotGainHigh4 = new System.Windows.Forms.Panel();
            this.pnlDotVOT2 = new System.Windows.Forms.Panel();
            this.pnlDotGainHigh2 = new System.Windows.Forms.Panel();
            this.pnlDotVOT1 = new System.Windows.Forms.Panel();
            this.pnlDotGainHigh1 = new System.Windows.Forms.Panel();
            this.pnlDotVOS3 = new System.Windows.Forms.Panel();
            this.pnlDotVOS8 = new System.Windows.Forms.Panel();
            this.pnlDotVOS7 = new System.Windows.Forms.Panel();
            this.pnlDotVOS6 = new System.Windows.Forms.Panel();
            this.pnlDotVOS5 = new System.Windows.Forms.Panel();
            this.pnlDotVOS4 = new System.Windows.Forms.Panel();
            this.pnlDotVOS2 = new System.Windows.Forms.Panel();
            this.pnlDotVOS1 = new System.Windows.Forms.Panel();
            this.pnlWaveformFailureLabel = new System.Windows.Forms.Panel();
            this.lblWaveformFailure = new System.Windows.Forms.Label();
            this.panel34 = new System.Windows.Forms.Panel();
            this.lblNoConnection = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblConfigDate = new System.Windows.Forms.Label();
            this.lblFirmwareVersion = new System.Windows.Forms.Label();
            this.txtDateValue = new System.Windows.Forms.TextBox();
            this.txtFirmwareVersionValue = new System.Windows.Forms.TextBox();
            this.lblDataQualityInformation = new System.Windows.Forms.Label();
            this.txtCksumValue = new System.Windows.Forms.TextBox();
            this.txtLastModByValue = new System.Windows.Forms.TextBox();
            this.txtUpdatesValue = new System.Windows.Forms.TextBox();
            this.txtSetupIDValue = new System.Windows.Forms.TextBox();
            this.txtModsValue = new System.Windows.Forms.TextBox();
            this.txtSamplesInfoValue = new System.Windows.Forms.TextBox();
            this.lblChksum = new System.Windows.Forms.Label();
            this.lblLastModBy = new System.Windows.Forms.Label();
            this.lblUpdates = new System.Windows.Forms.Label();
            this.lblSetupID = new System.Windows.Forms.Label();
            this.lblMods = new System.Windows.Forms.Label();
            this.lblSamplesInfo = new System.Windows.Forms.Label();
            this.sliderpanel = new System.Windows.Forms.Panel();
            this.sliderpaneltop = new System.Windows.Forms.Panel();
            this.btnRightArrow = new System.Windows.Forms.Button();
            this.btnLeftArrow = new System.Windows.Forms.Button();
            this.CollapseDelayTimer = new System.Windows.Forms.Timer(this.components);
            this.CollapseTimer = new System.Windows.Forms.Timer(this.components);
            this.ExpandTimer = new System.Windows.Forms.Timer(this.components);
            this.OtherDisplaysWaitTimer = new System.Windows.Forms.Timer(this.components);
            this.lblConfigCksum = new System.Windows.Forms.Label();
            this.txtConfigCksum = new System.Windows.Forms.TextBox();
            this.lblMeterStatus = new System.Windows.Forms.Label();
            this.ClockTimer = new System.Windows.Forms.Timer(this.components);
            this.pnlMeterAlarms = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pnlAsymmetryRatioAlarm2 = new System.Windows.Forms.Panel();
            this.pnlAsymmetryRatioAlarm = new System.Windows.Forms.Panel();
            this.lblAsymmetryRatioAlarm = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.pnlSystemTimeAlarm2 = new System.Windows.Forms.Panel();
            this.pnlSystemTimeAlarm = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pnlPlaneBalanceAlarm2 = new System.Windows.Forms.Panel();
            this.lblPlaneBalanceAlarm = new System.Windows.Forms.Label();
            this.pnlPlaneBalanceAlarm = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlClockAlarm2 = new System.Windows.Forms.Panel();
            this.pnlClockAlarm = new System.Windows.Forms.Panel();
            this.lblClockAlarm = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pnlSwirlAlarm2 = new System.Windows.Forms.Panel();
            this.lblSwirlAlarm = new System.Windows.Forms.Label();
            this.pnlSwirlAlarm = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnlFlatnessRatioAlarm2 = new System.Windows.Forms.Panel();
            this.pnlFlatnessRatioAlarm = new System.Windows.Forms.Panel();
            this.lblFlatnessRatioAlarm = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlPathFail2 = new System.Windows.Forms.Panel();
            this.pnlPathFail = new System.Windows.Forms.Panel();
            this.lblPathFail = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlPathAlert2 = new System.Windows.Forms.Panel();
            this.pnlPathAlert = new System.Windows.Forms.Panel();
            this.lblPathAlert = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnMagnify1 = new System.Windows.Forms.Button();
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
            this.pnlDotWaveformFailure7 = new System.Windows.Forms.Panel();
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
            this.pnlDotWaveformFailure6 = new System.Windows.Forms.Panel();
            this.pnlDotWaveformFailure8 = new System.Windows.Forms.Panel();
            this.pnlDotWaveformFailure4 = new System.Windows.Forms.Panel();
            this.pnlDotWaveformFailure1 = new System.Windows.Forms.Panel();
            this.pnlDotWaveformFailure2 = new System.Windows.Forms.Panel();
            this.pnlDotWaveformFailure3 = new System.Windows.Forms.Panel();
            this.pnlDotWaveformFailure5 = new System.Windows.Forms.Panel();
            this.pnlCurrentMeter = new System.Windows.Forms.Panel();
            this.lblCurrentMeter = new System.Windows.Forms.Label();
            this.pnlMeterAlarms_ = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pnlVOSConsistency_1 = new System.Windows.Forms.Panel();
            this.pnlVOSConsistency_2 = new System.Windows.Forms.Panel();
            this.lblVOSConsistency = new System.Windows.Forms.Label();
            this.panel82 = new System.Windows.Forms.Panel();
            this.pnlViscosityAlarm_2 = new System.Windows.Forms.Panel();
            this.pnlViscosityAlarm_1 = new System.Windows.Forms.Panel();
            this.lblViscosityAlarm_ = new System.Windows.Forms.Label();
            this.panel79 = new System.Windows.Forms.Panel();
            this.pnlDensityAlarm_2 = new System.Windows.Forms.Panel();
            this.pnlDensityAlarm_1 = new System.Windows.Forms.Panel();
            this.lblDensityAlarm_ = new System.Windows.Forms.Label();
            this.panel76 = new System.Windows.Forms.Panel();
            this.pnlPressureAlarm_2 = new System.Windows.Forms.Panel();
            this.pnlPressureAlarm_1 = new System.Windows.Forms.Panel();
            this.lblPressureAlarm_ = new System.Windows.Forms.Label();
            this.panel73 = new System.Windows.Forms.Panel();
            this.pnlFluidTempAlarm_2 = new System.Windows.Forms.Panel();
            this.pnlFluidTempAlarm_1 = new System.Windows.Forms.Panel();
            this.lblFluidTempAlarm_ = new System.Windows.Forms.Label();
            this.panel70 = new System.Windows.Forms.Panel();
            this.pnlMeterBodyTempAlarm_2 = new System.Windows.Forms.Panel();
            this.pnlMeterBodyTempAlarm_1 = new System.Windows.Forms.Panel();
            this.lblMeterBodyTempAlarm_ = new System.Windows.Forms.Label();
            this.panel69 = new System.Windows.Forms.Panel();
            this.lblMeterStatus_ = new System.Windows.Forms.Label();
            this.panel66 = new System.Windows.Forms.Panel();
            this.pnlSystemTime_2 = new System.Windows.Forms.Panel();
            this.pnlSystemTime_1 = new System.Windows.Forms.Panel();
            this.panel68 = new System.Windows.Forms.Panel();
            this.lblSystemTime_ = new System.Windows.Forms.Label();
            this.panel63 = new System.Windows.Forms.Panel();
            this.pnlAI3_2 = new System.Windows.Forms.Panel();
            this.pnlAI3_1 = new System.Windows.Forms.Panel();
            this.lblAI3_ = new System.Windows.Forms.Label();
            this.panel60 = new System.Windows.Forms.Panel();
            this.pnlAI1_2 = new System.Windows.Forms.Panel();
            this.pnlAI1_1 = new System.Windows.Forms.Panel();
            this.lblAI1_ = new System.Windows.Forms.Label();
            this.panel57 = new System.Windows.Forms.Panel();
            this.pnlOscillator_2 = new System.Windows.Forms.Panel();
            this.pnlOscillator_1 = new System.Windows.Forms.Panel();
            this.lblOscillator_ = new System.Windows.Forms.Label();
            this.panel54 = new System.Windows.Forms.Panel();
            this.pnlExternalTrigger_2 = new System.Windows.Forms.Panel();
            this.pnlExternalTrigger_1 = new System.Windows.Forms.Panel();
            this.lblExternalTrigger_ = new System.Windows.Forms.Label();
            this.panel51 = new System.Windows.Forms.Panel();
            this.pnlWatchdog_2 = new System.Windows.Forms.Panel();
            this.pnlWatchdog_1 = new System.Windows.Forms.Panel();
            this.lblWatchdog_ = new System.Windows.Forms.Label();
            this.panel48 = new System.Windows.Forms.Panel();
            this.pnlNonvolatileMemory_2 = new System.Windows.Forms.Panel();
            this.pnlNonvolatileMemory_1 = new System.Windows.Forms.Panel();
            this.lblNonvolatileMemory_ = new System.Windows.Forms.Label();
            this.panel45 = new System.Windows.Forms.Panel();
            this.pnlConfigurationChecksum_2 = new System.Windows.Forms.Panel();
            this.pnlConfigurationChecksum_1 = new System.Windows.Forms.Panel();
            this.lblConfigurationChecksum_ = new System.Windows.Forms.Label();
            this.panel42 = new System.Windows.Forms.Panel();
            this.pnlExecutableChecksum_2 = new System.Windows.Forms.Panel();
            this.pnlExecutableChecksum_1 = new System.Windows.Forms.Panel();
            this.lblExecutableChecksum_ = new System.Windows.Forms.Label();
            this.panel41 = new System.Windows.Forms.Panel();
            this.lblSystemStatus_ = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.pnlAsymmetryRatioAlarm_1 = new System.Windows.Forms.Panel();
            this.pnlAsymmetryRatioAlarm_2 = new System.Windows.Forms.Panel();
            this.lblAsymmetryRatioAlarm_ = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.pnlPlatformAlarm_1 = new System.Windows.Forms.Panel();
            this.pnlPlatformAlarm_2 = new System.Windows.Forms.Panel();
            this.lblPlatformAlarm_ = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.pnlPlaneBalanceAlarm_1 = new System.Windows.Forms.Panel();
            this.lblPlaneBalanceAlarm_ = new System.Windows.Forms.Label();
            this.pnlPlaneBalanceAlarm_2 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.pnlAI2_1 = new System.Windows.Forms.Panel();
            this.pnlAI2_2 = new System.Windows.Forms.Panel();
            this.lblAI2_ = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.pnlSwirlAlarm_1 = new System.Windows.Forms.Panel();
            this.lblSwirlAlarm_ = new System.Windows.Forms.Label();
            this.pnlSwirlAlarm_2 = new System.Windows.Forms.Panel();
            this.panel31 = new System.Windows.Forms.Panel();
            this.pnlFlatnessRatioAlarm_1 = new System.Windows.Forms.Panel();
            this.pnlFlatnessRatioAlarm_2 = new System.Windows.Forms.Panel();
            this.lblFlatnessRatioAlarm_ = new System.Windows.Forms.Label();
            this.panel35 = new System.Windows.Forms.Panel();
            this.pnlPathFail_1 = new System.Windows.Forms.Panel();
            this.pnlPathFail_2 = new System.Windows.Forms.Panel();
            this.lblPathFail_ = new System.Windows.Forms.Label();
            this.panel38 = new System.Windows.Forms.Panel();
            this.pnlPathAlert_1 = new System.Windows.Forms.Panel();
            this.pnlPathAlert_2 = new System.Windows.Forms.Panel();
            this.lblPathAlert_ = new System.Windows.Forms.Label();
            this.lblViscosityAlarm = new System.Windows.Forms.Label();
            this.pnlViscosityAlarm = new System.Windows.Forms.Panel();
            this.pnlViscosityAlarm2 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.lblDensityAlarm = new System.Windows.Forms.Label();
            this.pnlDensityAlarm = new System.Windows.Forms.Panel();
            this.pnlDensityAlarm2 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.lblPressureAlarm = new System.Windows.Forms.Label();
            this.pnlPressureAlarm = new System.Windows.Forms.Panel();
            this.pnlPressureAlarm2 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.lblFluidTempAlarm = new System.Windows.Forms.Label();
            this.pnlFluidTempAlarm = new System.Windows.Forms.Panel();
            this.pnlFluidTempAlarm2 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.lblMeterBodyTempAlarm = new System.Windows.Forms.Label();
            this.pnlMeterBodyTempAlarm = new System.Windows.Forms.Panel();
            this.pnlMeterBodyTempAlarm2 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.labelC = new System.Windows.Forms.Label();
            this.labelP = new System.Windows.Forms.Label();
            this.pnlAlarms.SuspendLayout();
            this.pnlP8.SuspendLayout();
            this.pnlP7.SuspendLayout();
            this.pnlP6.SuspendLayout();
            this.pnlP5.SuspendLayout();
            this.pnlP4.SuspendLayout();
            this.pnlP3.SuspendLayout();
            this.pnlP2.SuspendLayout();
            this.pnlVOSDownDeviationsLabel.SuspendLayout();
            this.pnlVOSUpDeviationsLabel.SuspendLayout();
            this.pnlVelocityDeviationsLabel.SuspendLayout();
            this.pnlVelocityNotValidLabel.SuspendLayout();
            this.pnlLowSNRDownLabel.SuspendLayout();
            this.pnlLowSNRUpLabel.SuspendLayout();
            this.pnlNoSignalLabel.SuspendLayout();
            this.pnlGainSplitLabel.SuspendLayout();
            this.pnlPathStatusLabel.SuspendLayout();
            this.pnlVOTLabel.SuspendLayout();
            this.pnlGainHighLabel.SuspendLayout();
            this.pnlVOSLabel.SuspendLayout();
            this.pnlP1.SuspendLayout();
            this.pnlWaveformFailureLabel.SuspendLayout();
            this.panel34.SuspendLayout();
            this.sliderpanel.SuspendLayout();
            this.sliderpaneltop.SuspendLayout();
            this.pnlMeterAlarms.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.buttonpanel.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.pnlCurrentMeter.SuspendLayout();
            this.pnlMeterAlarms_.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel82.SuspendLayout();
            this.panel79.SuspendLayout();
            this.panel76.SuspendLayout();
            this.panel73.SuspendLayout();
            this.panel70.SuspendLayout();
            this.panel69.SuspendLayout();
            this.panel66.SuspendLayout();
            this.panel63.SuspendLayout();
            this.panel60.SuspendLayout();
            this.panel57.SuspendLayout();
            this.panel54.SuspendLayout();
            this.panel51.SuspendLayout();
            this.panel48.SuspendLayout();
            this.panel45.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAlarms
            // 
            this.pnlAlarms.BackColor = System.Drawing.Color.Transparent;
            this.pnlAlarms.Controls.Add(this.pnlP8);
            this.pnlAlarms.Controls.Add(this.pnlP7);
            this.pnlAlarms.Controls.Add(this.pnlP6);
            this.pnlAlarms.Controls.Add(this.pnlP5);
            this.pnlAlarms.Controls.Add(this.pnlP4);
            this.pnlAlarms.Controls.Add(this.pnlP3);
            this.pnlAlarms.Controls.Add(this.pnlP2);
            this.pnlAlarms.Controls.Add(this.pnlDotGainHigh7);
            this.pnlAlarms.Controls.Add(this.pnlDotPathStatus7);
            this.pnlAlarms.Controls.Add(this.pnlDotVOT5);
            this.pnlAlarms.Controls.Add(this.pnlDotVOSDownDeviations7);
            this.pnlAlarms.Controls.Add(this.pnlDotGainHigh5);
            this.pnlAlarms.Controls.Add(this.pnlDotVOT7);
            this.pnlAlarms.Controls.Add(this.pnlDotGainHigh3);
            this.pnlAlarms.Controls.Add(this.pnlDotVOSUpDeviations7);
            this.pnlAlarms.Controls.Add(this.pnlDotVOSUpDeviations5);
            this.pnlAlarms.Controls.Add(this.pnlDotGainSplit7);
            this.pnlAlarms.Controls.Add(this.pnlDotVOT3);
            this.pnlAlarms.Controls.Add(this.pnlDotVelocityDeviations7);
            this.pnlAlarms.Controls.Add(this.pnlDotPathStatus5);
            this.pnlAlarms.Controls.Add(this.pnlDotNoSignal7);
            this.pnlAlarms.Controls.Add(this.pnlVOSDownDeviationsLabel);
            this.pnlAlarms.Controls.Add(this.pnlDotVelocityNotValid7);
            this.pnlAlarms.Controls.Add(this.pnlDotVOSDownDeviations5);
            this.pnlAlarms.Controls.Add(this.pnlDotLowSNRUp7);
            this.pnlAlarms.Controls.Add(this.pnlDotPathStatus3);
            this.pnlAlarms.Controls.Add(this.pnlDotGainSplit5);
            this.pnlAlarms.Controls.Add(this.pnlDotLowSNRDown7);
            this.pnlAlarms.Controls.Add(this.pnlVOSUpDeviationsLabel);
            this.pnlAlarms.Controls.Add(this.pnlDotVelocityDeviations5);
            this.pnlAlarms.Controls.Add(this.pnlDotGainSplit3);
            this.pnlAlarms.Controls.Add(this.pnlDotNoSignal5);
            this.pnlAlarms.Controls.Add(this.pnlVelocityDeviationsLabel);
            this.pnlAlarms.Controls.Add(this.pnlDotVelocityNotValid5);
            this.pnlAlarms.Controls.Add(this.pnlDotNoSignal3);
            this.pnlAlarms.Controls.Add(this.pnlDotLowSNRUp5);
            this.pnlAlarms.Controls.Add(this.pnlVelocityNotValidLabel);
            this.pnlAlarms.Controls.Add(this.pnlDotLowSNRDown5);
            this.pnlAlarms.Controls.Add(this.pnlDotLowSNRUp3);
            this.pnlAlarms.Controls.Add(this.pnlDotLowSNRDown3);
            this.pnlAlarms.Controls.Add(this.pnlLowSNRDownLabel);
            this.pnlAlarms.Controls.Add(this.pnlLowSNRUpLabel);
            this.pnlAlarms.Controls.Add(this.pnlDotVelocityNotValid3);
            this.pnlAlarms.Controls.Add(this.pnlNoSignalLabel);
            this.pnlAlarms.Controls.Add(this.pnlDotVelocityDeviations3);
            this.pnlAlarms.Controls.Add(this.pnlGainSplitLabel);
            this.pnlAlarms.Controls.Add(this.pnlDotVOSUpDeviations3);
            this.pnlAlarms.Controls.Add(this.pnlPathStatusLabel);
            this.pnlAlarms.Controls.Add(this.pnlDotVOSDownDeviations3);
            this.pnlAlarms.Controls.Add(this.pnlVOTLabel);
            this.pnlAlarms.Controls.Add(this.pnlGainHighLabel);
            this.pnlAlarms.Controls.Add(this.pnlVOSLabel);
            this.pnlAlarms.Controls.Add(this.pnlP1);
            this.pnlAlarms.Controls.Add(this.pnlDotVOSDownDeviations2);
            this.pnlAlarms.Controls.Add(this.pnlDotVOSDownDeviations1);
            this.pnlAlarms.Controls.Add(this.pnlDotVOSUpDeviations1);
            this.pnlAlarms.Controls.Add(this.pnlDotVOSUpDeviations4);
            this.pnlAlarms.Controls.Add(this.pnlDotVOSDownDeviations4);
            this.pnlAlarms.Controls.Add(this.pnlDotVOSUpDeviations2);
            this.pnlAlarms.Controls.Add(this.pnlDotVOSDownDeviations8);
            this.pnlAlarms.Controls.Add(this.pnlDotVOSDownDeviations6);
            this.pnlAlarms.Controls.Add(this.pnlDotVOSUpDeviations6);
            this.pnlAlarms.Controls.Add(this.pnlDotVOSUpDeviations8);
            this.pnlAlarms.Controls.Add(this.pnlDotVelocityDeviations1);
            this.pnlAlarms.Controls.Add(this.pnlDotVelocityDeviations4);
            this.pnlAlarms.Controls.Add(this.pnlDotVelocityDeviations2);
            this.pnlAlarms.Controls.Add(this.pnlDotVelocityNotValid1);
            this.pnlAlarms.Controls.Add(this.pnlDotVelocityNotValid2);
            this.pnlAlarms.Controls.Add(this.pnlDotVelocityDeviations6);
            this.pnlAlarms.Controls.Add(this.pnlDotVelocityDeviations8);
            this.pnlAlarms.Controls.Add(this.pnlDotVelocityNotValid6);
            this.pnlAlarms.Controls.Add(this.pnlDotVelocityNotValid8);
            this.pnlAlarms.Controls.Add(this.pnlDotVelocityNotValid4);
            this.pnlAlarms.Controls.Add(this.pnlDotLowSNRDown1);
            this.pnlAlarms.Controls.Add(this.pnlDotLowSNRDown4);
            this.pnlAlarms.Controls.Add(this.pnlDotLowSNRDown2);
            this.pnlAlarms.Controls.Add(this.pnlDotLowSNRDown6);
            this.pnlAlarms.Controls.Add(this.pnlDotLowSNRDown8);
            this.pnlAlarms.Controls.Add(this.pnlDotLowSNRUp1);
            this.pnlAlarms.Controls.Add(this.pnlDotLowSNRUp4);
            this.pnlAlarms.Controls.Add(this.pnlDotLowSNRUp2);
            this.pnlAlarms.Controls.Add(this.pnlDotNoSignal1);
            this.pnlAlarms.Controls.Add(this.pnlDotNoSignal2);
            this.pnlAlarms.Controls.Add(this.pnlDotLowSNRUp6);
            this.pnlAlarms.Controls.Add(this.pnlDotLowSNRUp8);
            this.pnlAlarms.Controls.Add(this.pnlDotNoSignal6);
            this.pnlAlarms.Controls.Add(this.pnlDotGainSplit2);
            this.pnlAlarms.Controls.Add(this.pnlDotNoSignal8);
            this.pnlAlarms.Controls.Add(this.pnlDotNoSignal4);
            this.pnlAlarms.Controls.Add(this.pnlDotPathStatus2);
            this.pnlAlarms.Controls.Add(this.pnlDotGainSplit4);
            this.pnlAlarms.Controls.Add(this.pnlDotGainSplit1);
            this.pnlAlarms.Controls.Add(this.pnlDotGainSplit8);
            this.pnlAlarms.Controls.Add(this.pnlDotPathStatus1);
            this.pnlAlarms.Controls.Add(this.pnlDotGainSplit6);
            this.pnlAlarms.Controls.Add(this.pnlDotVOT8);
            this.pnlAlarms.Controls.Add(this.pnlDotPathStatus6);
            this.pnlAlarms.Controls.Add(this.pnlDotGainHigh8);
            this.pnlAlarms.Controls.Add(this.pnlDotPathStatus8);
            this.pnlAlarms.Controls.Add(this.pnlDotPathStatus4);
            this.pnlAlarms.Controls.Add(this.pnlDotVOT6);
            this.pnlAlarms.Controls.Add(this.pnlDotGainHigh6);
            this.pnlAlarms.Controls.Add(this.pnlDotVOT4);
            this.pnlAlarms.Controls.Add(this.pnlDotGainHigh4);
            this.pnlAlarms.Controls.Add(this.pnlDotVOT2);
            this.pnlAlarms.Controls.Add(this.pnlDotGainHigh2);
            this.pnlAlarms.Controls.Add(this.pnlDotVOT1);
            this.pnlAlarms.Controls.Add(this.pnlDotGainHigh1);
            this.pnlAlarms.Controls.Add(this.pnlDotVOS3);
            this.pnlAlarms.Controls.Add(this.pnlDotVOS8);
            this.pnlAlarms.Controls.Add(this.pnlDotVOS7);
            this.pnlAlarms.Controls.Add(this.pnlDotVOS6);
            this.pnlAlarms.Controls.Add(this.pnlDotVOS5);
            this.pnlAlarms.Controls.Add(this.pnlDotVOS4);
            this.pnlAlarms.Controls.Add(this.pnlDotVOS2);
            this.pnlAlarms.Controls.Add(this.pnlDotVOS1);
            this.pnlAlarms.Location = new System.Drawing.Point(78, 253);
            this.pnlAlarms.Name = "pnlAlarms";
            this.pnlAlarms.Size = new System.Drawing.Size(643, 438);
            this.pnlAlarms.TabIndex = 8;
            // 
            // pnlP8
            // 
            this.pnlP8.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pnlP8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlP8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlP8.Controls.Add(this.lblP8);
            this.pnlP8.Location = new System.Drawing.Point(579, 406);
            this.pnlP8.Name = "pnlP8";
            this.pnlP8.Size = new System.Drawing.Size(60, 32);
            this.pnlP8.TabIndex = 122;
            // 
            // lblP8
            // 
            this.lblP8.AutoSize = true;
            this.lblP8.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblP8.ForeColor = System.Drawing.Color.White;
            this.lblP8.Location = new System.Drawing.Point(19, 4);
            this.lblP8.Name = "lblP8";
            this.lblP8.Size = new System.Drawing.Size(23, 18);
            this.lblP8.TabIndex = 0;
            this.lblP8.Text = "P8";
            // 
            // pnlP7
            // 
            this.pnlP7.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pnlP7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlP7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlP7.Controls.Add(this.lblP7);
            this.pnlP7.Location = new System.Drawing.Point(520, 406);
            this.pnlP7.Name = "pnlP7";
            this.pnlP7.Size = new System.Drawing.Size(60, 32);
            this.pnlP7.TabIndex = 121;
            // 
            // lblP7
            // 
            this.lblP7.AutoSize = true;
            this.lblP7.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblP7.ForeColor = System.Drawing.Color.White;
            this.lblP7.Location = new System.Drawing.Point(19, 4);
            this.lblP7.Name = "lblP7";
            this.lblP7.Size = new System.Drawing.Size(23, 18);
            this.lblP7.TabIndex = 0;
            this.lblP7.Text = "P7";
            // 
            // pnlP6
            // 
            this.pnlP6.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pnlP6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlP6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlP6.Controls.Add(this.lblP6);
            this.pnlP6.Location = new System.Drawing.Point(461, 406);
            this.pnlP6.Name = "pnlP6";
            this.pnlP6.Size = new System.Drawing.Size(60, 32);
            this.pnlP6.TabIndex = 120;
            // 
            // lblP6
            // 
            this.lblP6.AutoSize = true;
            this.lblP6.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblP6.ForeColor = System.Drawing.Color.White;
            this.lblP6.Location = new System.Drawing.Point(19, 4);
            this.lblP6.Name = "lblP6";
            this.lblP6.Size = new System.Drawing.Size(23, 18);
            this.lblP6.TabIndex = 0;
            this.lblP6.Text = "P6";
            // 
            // pnlP5
            // 
            this.pnlP5.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pnlP5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlP5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlP5.Controls.Add(this.lblP5);
            this.pnlP5.Location = new System.Drawing.Point(402, 406);
            this.pnlP5.Name = "pnlP5";
            this.pnlP5.Size = new System.Drawing.Size(60, 32);
            this.pnlP5.TabIndex = 119;
            // 
            // lblP5
            // 
            this.lblP5.AutoSize = true;
            this.lblP5.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblP5.ForeColor = System.Drawing.Color.White;
            this.lblP5.Location = new System.Drawing.Point(19, 4);
            this.lblP5.Name = "lblP5";
            this.lblP5.Size = new System.Drawing.Size(23, 18);
            this.lblP5.TabIndex = 0;
            this.lblP5.Text = "P5";
            // 
            // pnlP4
            // 
            this.pnlP4.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pnlP4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlP4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlP4.Controls.Add(this.lblP4);
            this.pnlP4.Location = new System.Drawing.Point(343, 406);
            this.pnlP4.Name = "pnlP4";
            this.pnlP4.Size = new System.Drawing.Size(60, 32);
            this.pnlP4.TabIndex = 118;
            // 
            // lblP4
            // 
            this.lblP4.AutoSize = true;
            this.lblP4.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblP4.ForeColor = System.Drawing.Color.White;
            this.lblP4.Location = new System.Drawing.Point(19, 4);
            this.lblP4.Name = "lblP4";
            this.lblP4.Size = new System.Drawing.Size(23, 18);
            this.lblP4.TabIndex = 0;
            this.lblP4.Text = "P4";
            // 
            // pnlP3
            // 
            this.pnlP3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pnlP3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlP3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlP3.Controls.Add(this.lblP3);
            this.pnlP3.Location = new System.Drawing.Point(284, 406);
            this.pnlP3.Name = "pnlP3";
            this.pnlP3.Size = new System.Drawing.Size(60, 32);
            this.pnlP3.TabIndex = 117;
            // 
            // lblP3
            // 
            this.lblP3.AutoSize = true;
            this.lblP3.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblP3.ForeColor = System.Drawing.Color.White;
            this.lblP3.Location = new System.Drawing.Point(19, 4);
            this.lblP3.Name = "lblP3";
            this.lblP3.Size = new System.Drawing.Size(23, 18);
            this.lblP3.TabIndex = 0;
            this.lblP3.Text = "P3";
            // 
            // pnlP2
            // 
            this.pnlP2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pnlP2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlP2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlP2.Controls.Add(this.lblP2);
            this.pnlP2.Location = new System.Drawing.Point(225, 406);
            this.pnlP2.Name = "pnlP2";
            this.pnlP2.Size = new System.Drawing.Size(60, 32);
            this.pnlP2.TabIndex = 116;
            // 
            // lblP2
            // 
            this.lblP2.AutoSize = true;
            this.lblP2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblP2.ForeColor = System.Drawing.Color.White;
            this.lblP2.Location = new System.Drawing.Point(19, 4);
            this.lblP2.Name = "lblP2";
            this.lblP2.Size = new System.Drawing.Size(23, 18);
            this.lblP2.TabIndex = 0;
            this.lblP2.Text = "P2";
            // 
            // pnlDotGainHigh7
            // 
            this.pnlDotGainHigh7.BackColor = System.Drawing.Color.White;
            this.pnlDotGainHigh7.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotGainHigh7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotGainHigh7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotGainHigh7.Location = new System.Drawing.Point(520, 65);
            this.pnlDotGainHigh7.Name = "pnlDotGainHigh7";
            this.pnlDotGainHigh7.Size = new System.Drawing.Size(60, 32);
            this.pnlDotGainHigh7.TabIndex = 7;
            // 
            // pnlDotPathStatus7
            // 
            this.pnlDotPathStatus7.BackColor = System.Drawing.Color.White;
            this.pnlDotPathStatus7.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotPathStatus7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotPathStatus7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotPathStatus7.Location = new System.Drawing.Point(520, 3);
            this.pnlDotPathStatus7.Name = "pnlDotPathStatus7";
            this.pnlDotPathStatus7.Size = new System.Drawing.Size(60, 32);
            this.pnlDotPathStatus7.TabIndex = 23;
            // 
            // pnlDotVOT5
            // 
            this.pnlDotVOT5.BackColor = System.Drawing.Color.White;
            this.pnlDotVOT5.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOT5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOT5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOT5.Location = new System.Drawing.Point(402, 96);
            this.pnlDotVOT5.Name = "pnlDotVOT5";
            this.pnlDotVOT5.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOT5.TabIndex = 19;
            // 
            // pnlDotVOSDownDeviations7
            // 
            this.pnlDotVOSDownDeviations7.BackColor = System.Drawing.Color.White;
            this.pnlDotVOSDownDeviations7.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOSDownDeviations7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOSDownDeviations7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOSDownDeviations7.Location = new System.Drawing.Point(520, 375);
            this.pnlDotVOSDownDeviations7.Name = "pnlDotVOSDownDeviations7";
            this.pnlDotVOSDownDeviations7.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOSDownDeviations7.TabIndex = 95;
            // 
            // pnlDotGainHigh5
            // 
            this.pnlDotGainHigh5.BackColor = System.Drawing.Color.White;
            this.pnlDotGainHigh5.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotGainHigh5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotGainHigh5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotGainHigh5.Location = new System.Drawing.Point(402, 65);
            this.pnlDotGainHigh5.Name = "pnlDotGainHigh5";
            this.pnlDotGainHigh5.Size = new System.Drawing.Size(60, 32);
            this.pnlDotGainHigh5.TabIndex = 11;
            // 
            // pnlDotVOT7
            // 
            this.pnlDotVOT7.BackColor = System.Drawing.Color.White;
            this.pnlDotVOT7.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOT7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOT7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOT7.Location = new System.Drawing.Point(520, 96);
            this.pnlDotVOT7.Name = "pnlDotVOT7";
            this.pnlDotVOT7.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOT7.TabIndex = 15;
            // 
            // pnlDotGainHigh3
            // 
            this.pnlDotGainHigh3.BackColor = System.Drawing.Color.White;
            this.pnlDotGainHigh3.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotGainHigh3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotGainHigh3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotGainHigh3.Location = new System.Drawing.Point(284, 65);
            this.pnlDotGainHigh3.Name = "pnlDotGainHigh3";
            this.pnlDotGainHigh3.Size = new System.Drawing.Size(60, 32);
            this.pnlDotGainHigh3.TabIndex = 10;
            // 
            // pnlDotVOSUpDeviations7
            // 
            this.pnlDotVOSUpDeviations7.BackColor = System.Drawing.Color.White;
            this.pnlDotVOSUpDeviations7.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOSUpDeviations7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOSUpDeviations7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOSUpDeviations7.Location = new System.Drawing.Point(520, 344);
            this.pnlDotVOSUpDeviations7.Name = "pnlDotVOSUpDeviations7";
            this.pnlDotVOSUpDeviations7.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOSUpDeviations7.TabIndex = 87;
            // 
            // pnlDotVOSUpDeviations5
            // 
            this.pnlDotVOSUpDeviations5.BackColor = System.Drawing.Color.White;
            this.pnlDotVOSUpDeviations5.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOSUpDeviations5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOSUpDeviations5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOSUpDeviations5.Location = new System.Drawing.Point(402, 344);
            this.pnlDotVOSUpDeviations5.Name = "pnlDotVOSUpDeviations5";
            this.pnlDotVOSUpDeviations5.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOSUpDeviations5.TabIndex = 91;
            // 
            // pnlDotGainSplit7
            // 
            this.pnlDotGainSplit7.BackColor = System.Drawing.Color.White;
            this.pnlDotGainSplit7.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotGainSplit7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotGainSplit7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotGainSplit7.Location = new System.Drawing.Point(520, 127);
            this.pnlDotGainSplit7.Name = "pnlDotGainSplit7";
            this.pnlDotGainSplit7.Size = new System.Drawing.Size(60, 32);
            this.pnlDotGainSplit7.TabIndex = 31;
            // 
            // pnlDotVOT3
            // 
            this.pnlDotVOT3.BackColor = System.Drawing.Color.White;
            this.pnlDotVOT3.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOT3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOT3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOT3.Location = new System.Drawing.Point(284, 96);
            this.pnlDotVOT3.Name = "pnlDotVOT3";
            this.pnlDotVOT3.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOT3.TabIndex = 18;
            // 
            // pnlDotVelocityDeviations7
            // 
            this.pnlDotVelocityDeviations7.BackColor = System.Drawing.Color.White;
            this.pnlDotVelocityDeviations7.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVelocityDeviations7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVelocityDeviations7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVelocityDeviations7.Location = new System.Drawing.Point(520, 313);
            this.pnlDotVelocityDeviations7.Name = "pnlDotVelocityDeviations7";
            this.pnlDotVelocityDeviations7.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVelocityDeviations7.TabIndex = 79;
            // 
            // pnlDotPathStatus5
            // 
            this.pnlDotPathStatus5.BackColor = System.Drawing.Color.White;
            this.pnlDotPathStatus5.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotPathStatus5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotPathStatus5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotPathStatus5.Location = new System.Drawing.Point(402, 3);
            this.pnlDotPathStatus5.Name = "pnlDotPathStatus5";
            this.pnlDotPathStatus5.Size = new System.Drawing.Size(60, 32);
            this.pnlDotPathStatus5.TabIndex = 27;
            // 
            // pnlDotNoSignal7
            // 
            this.pnlDotNoSignal7.BackColor = System.Drawing.Color.White;
            this.pnlDotNoSignal7.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotNoSignal7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotNoSignal7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotNoSignal7.Location = new System.Drawing.Point(520, 158);
            this.pnlDotNoSignal7.Name = "pnlDotNoSignal7";
            this.pnlDotNoSignal7.Size = new System.Drawing.Size(60, 32);
            this.pnlDotNoSignal7.TabIndex = 39;
            // 
            // pnlVOSDownDeviationsLabel
            // 
            this.pnlVOSDownDeviationsLabel.BackColor = System.Drawing.Color.Transparent;
            this.pnlVOSDownDeviationsLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlVOSDownDeviationsLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVOSDownDeviationsLabel.Controls.Add(this.lblVOSDownDeviations);
            this.pnlVOSDownDeviationsLabel.Location = new System.Drawing.Point(-1, 375);
            this.pnlVOSDownDeviationsLabel.Name = "pnlVOSDownDeviationsLabel";
            this.pnlVOSDownDeviationsLabel.Size = new System.Drawing.Size(168, 32);
            this.pnlVOSDownDeviationsLabel.TabIndex = 115;
            // 
            // lblVOSDownDeviations
            // 
            this.lblVOSDownDeviations.AutoSize = true;
            this.lblVOSDownDeviations.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVOSDownDeviations.Location = new System.Drawing.Point(18, 8);
            this.lblVOSDownDeviations.Name = "lblVOSDownDeviations";
            this.lblVOSDownDeviations.Size = new System.Drawing.Size(136, 17);
            this.lblVOSDownDeviations.TabIndex = 39;
            this.lblVOSDownDeviations.Text = "VOS Down Deviations";
            // 
            // pnlDotVelocityNotValid7
            // 
            this.pnlDotVelocityNotValid7.BackColor = System.Drawing.Color.White;
            this.pnlDotVelocityNotValid7.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVelocityNotValid7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVelocityNotValid7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVelocityNotValid7.Location = new System.Drawing.Point(520, 282);
            this.pnlDotVelocityNotValid7.Name = "pnlDotVelocityNotValid7";
            this.pnlDotVelocityNotValid7.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVelocityNotValid7.TabIndex = 71;
            // 
            // pnlDotVOSDownDeviations5
            // 
            this.pnlDotVOSDownDeviations5.BackColor = System.Drawing.Color.White;
            this.pnlDotVOSDownDeviations5.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVOSDownDeviations5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVOSDownDeviations5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVOSDownDeviations5.Location = new System.Drawing.Point(402, 375);
            this.pnlDotVOSDownDeviations5.Name = "pnlDotVOSDownDeviations5";
            this.pnlDotVOSDownDeviations5.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVOSDownDeviations5.TabIndex = 99;
            // 
            // pnlDotLowSNRUp7
            // 
            this.pnlDotLowSNRUp7.BackColor = System.Drawing.Color.White;
            this.pnlDotLowSNRUp7.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotLowSNRUp7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotLowSNRUp7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotLowSNRUp7.Location = new System.Drawing.Point(520, 189);
            this.pnlDotLowSNRUp7.Name = "pnlDotLowSNRUp7";
            this.pnlDotLowSNRUp7.Size = new System.Drawing.Size(60, 32);
            this.pnlDotLowSNRUp7.TabIndex = 47;
            // 
            // pnlDotPathStatus3
            // 
            this.pnlDotPathStatus3.BackColor = System.Drawing.Color.White;
            this.pnlDotPathStatus3.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotPathStatus3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotPathStatus3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotPathStatus3.Location = new System.Drawing.Point(284, 3);
            this.pnlDotPathStatus3.Name = "pnlDotPathStatus3";
            this.pnlDotPathStatus3.Size = new System.Drawing.Size(60, 32);
            this.pnlDotPathStatus3.TabIndex = 26;
            // 
            // pnlDotGainSplit5
            // 
            this.pnlDotGainSplit5.BackColor = System.Drawing.Color.White;
            this.pnlDotGainSplit5.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotGainSplit5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotGainSplit5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotGainSplit5.Location = new System.Drawing.Point(402, 127);
            this.pnlDotGainSplit5.Name = "pnlDotGainSplit5";
            this.pnlDotGainSplit5.Size = new System.Drawing.Size(60, 32);
            this.pnlDotGainSplit5.TabIndex = 35;
            // 
            // pnlDotLowSNRDown7
            // 
            this.pnlDotLowSNRDown7.BackColor = System.Drawing.Color.White;
            this.pnlDotLowSNRDown7.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotLowSNRDown7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotLowSNRDown7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotLowSNRDown7.Location = new System.Drawing.Point(520, 220);
            this.pnlDotLowSNRDown7.Name = "pnlDotLowSNRDown7";
            this.pnlDotLowSNRDown7.Size = new System.Drawing.Size(60, 32);
            this.pnlDotLowSNRDown7.TabIndex = 55;
            // 
            // pnlVOSUpDeviationsLabel
            // 
            this.pnlVOSUpDeviationsLabel.BackColor = System.Drawing.Color.Transparent;
            this.pnlVOSUpDeviationsLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlVOSUpDeviationsLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVOSUpDeviationsLabel.Controls.Add(this.lblVOSUpDeviations);
            this.pnlVOSUpDeviationsLabel.Location = new System.Drawing.Point(-1, 344);
            this.pnlVOSUpDeviationsLabel.Name = "pnlVOSUpDeviationsLabel";
            this.pnlVOSUpDeviationsLabel.Size = new System.Drawing.Size(168, 32);
            this.pnlVOSUpDeviationsLabel.TabIndex = 114;
            // 
            // lblVOSUpDeviations
            // 
            this.lblVOSUpDeviations.AutoSize = true;
            this.lblVOSUpDeviations.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVOSUpDeviations.Location = new System.Drawing.Point(18, 8);
            this.lblVOSUpDeviations.Name = "lblVOSUpDeviations";
            this.lblVOSUpDeviations.Size = new System.Drawing.Size(118, 17);
            this.lblVOSUpDeviations.TabIndex = 39;
            this.lblVOSUpDeviations.Text = "VOS Up Deviations";
            // 
            // pnlDotVelocityDeviations5
            // 
            this.pnlDotVelocityDeviations5.BackColor = System.Drawing.Color.White;
            this.pnlDotVelocityDeviations5.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotVelocityDeviations5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotVelocityDeviations5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotVelocityDeviations5.Location = new System.Drawing.Point(402, 313);
            this.pnlDotVelocityDeviations5.Name = "pnlDotVelocityDeviations5";
            this.pnlDotVelocityDeviations5.Size = new System.Drawing.Size(60, 32);
            this.pnlDotVelocityDeviations5.TabIndex = 83;
            // 
            // pnlDotGainSplit3
            // 
            this.pnlDotGainSplit3.BackColor = System.Drawing.Color.White;
            this.pnlDotGainSplit3.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.pnlDotGainSplit3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDotGainSplit3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDotGainSplit3.Location = new System.Drawing.Point(284, 127);
            this.pnlDotGainSplit3.Name = "pnlDotGainSplit3";
            this.pnlDotGainSplit3.Size = new System.Drawing.Size(60, 32);
            this.pnlDotGainSplit3.TabIndex = 34;
            // 
            // pnlDotNoSignal5
            // 
            this.pnlDotNoSignal5.BackColor = System.Drawing.Color.White;
            this.pnlDotNoSignal5.BackgroundImage = global::AlroLix.Properties.Resources.bluedot;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
