// Constructor and window handlers of ConfigurationAudit ("Health Audit"): the 14-argument
// ctor every screen uses, the menu/language fields, the per-path dot caches of UpdateDisplays, and the
// handlers its InitializeComponent wires. Timers, close, home and meter toggles follow EventsandDatabase
// and Trending, which share this screen's side menu and meter toggle buttons.
using System;
using System.Windows.Forms;

namespace AlroLix
{
    public partial class ConfigurationAudit
    {
        /// <summary>
        /// Read by CollapseDelayTimer_Tick: while false, the delay still runs out and stops, but
        /// the menu collapse is not started.
        /// </summary>
        private bool OKToCollapseButtonsAndPanels = true;
        /// <summary>
        /// The same value ConfigurationAudit_Activated writes when it highlights this screen's own
        /// menu button.
        /// </summary>
        private int ButtonSelected = 9;
        /// <summary>
        /// Width of each menu button, replaced in the ctor by the main screen's value;
        /// ExpandTimer_Tick makes buttonpanel this plus 18 wide (208 + 18 = 226, the designer
        /// width).
        /// </summary>
        private int FullMenuButtonSize = 208;
        private int OutputLanguage = 1;
        private int InputLanguage = 1;

        // Colour last painted per path (0..5, see UpdateDisplays); -1 = not painted yet, so the first call paints.
        private int[] pnlDotVOTArray = { -1, -1, -1, -1, -1, -1, -1, -1 };
        /// <summary>
        /// All twelve caches hold eight slots, one per path index.
        /// </summary>
        private int[] pnlDotVOSArray = { -1, -1, -1, -1, -1, -1, -1, -1 };
        private int[] pnlDotGainHighArray = { -1, -1, -1, -1, -1, -1, -1, -1 };
        private int[] pnlDotPathStatusArray = { -1, -1, -1, -1, -1, -1, -1, -1 };
        private int[] pnlDotVelocityNotValidArray = { -1, -1, -1, -1, -1, -1, -1, -1 };
        private int[] pnlDotVOSUpDeviationsArray = { -1, -1, -1, -1, -1, -1, -1, -1 };
        private int[] pnlDotVOSDownDeviationsArray = { -1, -1, -1, -1, -1, -1, -1, -1 };
        private int[] pnlDotVelocityDeviationsArray = { -1, -1, -1, -1, -1, -1, -1, -1 };
        private int[] pnlDotLowSNRUpArray = { -1, -1, -1, -1, -1, -1, -1, -1 };
        private int[] pnlDotLowSNRDownArray = { -1, -1, -1, -1, -1, -1, -1, -1 };
        private int[] pnlDotGainSplitArray = { -1, -1, -1, -1, -1, -1, -1, -1 };
        private int[] pnlDotNoSignalArray = { -1, -1, -1, -1, -1, -1, -1, -1 };

        /// <summary>
        /// Builds the form and opens the side menu, taking its sizes from the main screen so the
        /// menus match.
        /// </summary>
        public ConfigurationAudit(MainScreen3G myMainScreen3G, DeviceUtilities myDeviceUtilitiesScreen1, Waveform myWaveform1, AGA10Screen myAGA10Screen1, Calibration myCalibration1, ChartsAndGraphs myChartsAndGraphs1, Diagnostics myDiagnostics1, Reports myReports1, ConfigurationAudit myConfigurationAuditScreen1, Configuration myConfiguration1, EventsandDatabase myEventsandDatabase1, Trending myTrending1, VelocityProfile myVelocityProfile1, Thresholds myThresholds1)
        {
            InitializeComponent();
            this.myMainScreen3G = myMainScreen3G;
            this.Height = 772;
            this.BackColor = System.Drawing.ColorTranslator.FromHtml("#f3f3f4");
            // The designer leaves buttonpanel at -207 and sliderpanel at 19, which is the
            // collapsed layout; these lines open it, with the slider at 226, just right of the
            // full-width panel.
            buttonpanel.Left = 0;
            sliderpanel.Left = 226;
            buttonpanel.Top = 88;
            sliderpanel.Top = 88;
            buttonpanel.BringToFront();
            sliderpanel.BringToFront();
            FullMenuButtonSize = this.myMainScreen3G.FullMenuButtonSize;
            ButtonMenuHeight = this.myMainScreen3G.ButtonMenuHeight;
            // Runs before the first ClockTimer tick, so the dots show without a one-second wait.
            UpdateDisplays();
        }

        /// <summary>
        /// Runs every 1000 ms. The first three checks only ever enable buttons, so once a
        /// main-screen flag has been true, the button stays enabled here even if the flag later
        /// drops.
        /// </summary>
        private void ClockTimer_Tick(System.Object sender, System.EventArgs e)
        {
            if (myMainScreen3G.EnableReportsButtons == true)
            {
                btnReports.Enabled = true;
            }
            if (myMainScreen3G.EnableEventsandDatabaseButtons == true)
            {
                btnEventsandDatabase.Enabled = true;
            }
            // AGA 10 starts disabled in the designer and is enabled once the main screen reports a
            // meter count other than 2.
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS != 2)
            {
                btnAGA10.Enabled = true;
            }
            btnConfigurationWizard.Enabled = myMainScreen3G.btnConfigurationWizard.Enabled;
            btnWaveform.Enabled = myMainScreen3G.btnWaveform.Enabled;
            btnDeviceUtilities.Enabled = myMainScreen3G.btnDeviceUtilities.Enabled;
            if (myMainScreen3G.lblNoConnection.Visible == true)
            {
                // OFFLINE takes the date label's spot in the status bar, not its designer
                // position.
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
            UpdateDisplays();
        }

        /// <summary>
        /// Ticks every 200 ms. CollapseDelayTimer resets CollapseTimerCount to 0 before enabling
        /// this timer, so ticks one and two raise it to 2 and the third tick acts, about 600 ms
        /// later. The panel then snaps to width 0 in one step, with no animation.
        /// </summary>
        private void CollapseTimer_Tick(System.Object sender, System.EventArgs e)
        {
            // Stops a pending expand so the two timers do not fight over the panel width.
            ExpandTimer.Enabled = false;
            if (CollapseTimerCount >= 2)
            {
                if (buttonpanel.Width > 0)
                {
                    buttonpanel.Width = 0;
                    sliderpanel.Left = buttonpanel.Width;
                    btnLeftArrow.Visible = false;
                    btnRightArrow.Top = btnLeftArrow.Top;
                    btnRightArrow.Visible = true;
                    CollapseTimer.Enabled = false;
                }
                else
                {
                    // The panel is already closed, so only the arrows are set and both timers
                    // stop.
                    btnLeftArrow.Visible = false;
                    btnRightArrow.Visible = true;
                    CollapseDelayTimer.Enabled = false;
                    CollapseTimer.Enabled = false;
                }
            }
            else
            {
                CollapseTimerCount += 1;
            }
        }

        /// <summary>
        /// Ticks every 25 ms but does its work once and then disables itself. It stops
        /// CollapseTimer first so a pending collapse does not undo the expand.
        /// </summary>
        private void ExpandTimer_Tick(System.Object sender, System.EventArgs e)
        {
            CollapseTimer.Enabled = false;
            // Widths are rewritten only if a button or the panel differs from the target, for
            // example buttons of 208 inside a 226 panel.
            if (btnHealthOverview.Width != FullMenuButtonSize || buttonpanel.Width != FullMenuButtonSize + 18)
            {
                foreach (Button b in new Button[] { btnHealthOverview, btnChartsandGraphs, btnReports, btnEventsandDatabase, btnTrending, btnWaveform, btnAGA10,
                    btnConfigurationAudit, btnDeviceUtilities, btnConfigurationWizard, btnDiagnostics2, btnReference, btnVelocityProfile })
                {
                    b.Width = FullMenuButtonSize;
                }
                buttonpanel.Width = (FullMenuButtonSize + 18);
            }
            ExpandTimer.Enabled = false;
            sliderpanel.Left = buttonpanel.Width;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnConfigurationAudit.Top;
            btnLeftArrow.Visible = true;
        }

        /// <summary>
        /// The interval is the WinForms default of 100 ms, since the designer sets none. Counting
        /// up from 0, three ticks raise the count to 3 and the fourth starts CollapseTimer, so the
        /// collapse adds about 600 ms more.
        /// </summary>
        private void CollapseDelayTimer_Tick(System.Object sender, System.EventArgs e)
        {
            if (CollapseDelayTimerCount >= 3)
            {
                CollapseDelayTimerCount = 0;
                if (OKToCollapseButtonsAndPanels == true)
                {
                    CollapseTimerCount = 0;
                    CollapseTimer.Enabled = true;
                }
                CollapseDelayTimer.Enabled = false;
            }
            else
            {
                CollapseDelayTimerCount += 1;
            }
        }

        /// <summary>
        /// Counts the same way as CollapseDelayTimer_Tick, but at the end it only resets the count
        /// and disables itself.
        /// </summary>
        private void OtherDisplaysWaitTimer_Tick(System.Object sender, System.EventArgs e)
        {
            if (OtherDisplaysWaitTimerCount >= 3)
            {
                OtherDisplaysWaitTimerCount = 0;
                OtherDisplaysWaitTimer.Enabled = false;
            }
            else
            {
                OtherDisplaysWaitTimerCount += 1;
            }
        }

        /// <summary>
        /// Clears the main screen's reference so it no longer holds a closed form, then brings the
        /// main screen forward.
        /// </summary>
        private void ConfigurationAudit_FormClosed(object sender, FormClosedEventArgs e)
        {
            myMainScreen3G.ConfigurationAuditScreen1 = null;
            myMainScreen3G.BringToFront();
        }

        /// <summary>
        /// If ConfigurationAuditScreen1 is this form, Close raises FormClosed, which nulls that
        /// reference before Show runs.
        /// </summary>
        private void HomeButton_Click(object sender, EventArgs e)
        {
            myMainScreen3G.ConfigurationAuditScreen1.Close();
            myMainScreen3G.Show();
            myMainScreen3G.BringToFront();
        }

        /// <summary>
        /// Highlights this screen's menu entry again on every activation and shows the left arrow,
        /// treating the menu as open.
        /// </summary>
        private void ConfigurationAudit_Activated(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            btnConfigurationAudit.BackgroundImage = Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnConfigurationAudit.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnConfigurationAudit.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 9;
        }

        private void ConfigurationAudit_Load(object sender, EventArgs e)
        {
            // The meter toggles appear only for two meters with four paths each; any other setup
            // hides both buttons and the meter caption.
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2 && myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
            {
                ShowMeterToggles();
            }
            else
            {
                btnToggleMeter1.Visible = false;
                btnToggleMeter2.Visible = false;
                lblCurrentMeter.Visible = false;
                pnlCurrentMeter.Visible = false;
            }
        }

        /// <summary>
        /// Selects meter index 0 and refreshes the dots before the toggles and caption are redrawn.
        /// </summary>
        private void btnToggleMeter1_Click(object sender, EventArgs e)
        {
            myMainScreen3G.METER_NUMBER_SELECTED = 0;
            UpdateDisplays();
            ShowMeterToggles();
        }

        private void btnToggleMeter2_Click(object sender, EventArgs e)
        {
            myMainScreen3G.METER_NUMBER_SELECTED = 1;
            UpdateDisplays();
            ShowMeterToggles();
        }

        // As Trending_Load / Trending's toggles: the button of the other meter and "Meter N Shown".
        private void ShowMeterToggles()
        {
            bool meter1 = myMainScreen3G.METER_NUMBER_SELECTED == 0;
            btnToggleMeter2.Visible = meter1;
            btnToggleMeter1.Visible = !meter1;
            pnlCurrentMeter.Top = 50;
            pnlCurrentMeter.Visible = true;
            lblCurrentMeter.Text = meter1 ? "Meter 1 Shown" : "Meter 2 Shown";
            lblCurrentMeter.Visible = true;
        }
    }
}
