/*
 * Lays out and animates the Calibration screen's side menu, keeps it in step with the main screen,
 * and switches which meter the charts show. ScaleButtons sizes and stacks the menu buttons in
 * proportion to the form height. A hover, expand, collapse-delay and collapse set of timers opens
 * and closes the button panel, coordinated through shared counters and the
 * OKToCollapseButtonsAndPanels flag. ClockTimer copies button-enabled and connection state and the
 * clock text from myMainScreen3G on every tick, and refreshes the charts every third tick. The
 * meter toggle buttons write the selection into myMainScreen3G before the charts are redrawn.
 */
using System;
using System.Windows.Forms;

namespace AlroLix
{
    public partial class Calibration : Form
    {
        /// <summary>
        /// Heights are scaled from a 768-pixel reference layout, for example FormHeight 1024,
        /// TotalBigButtonHeight768 240 and LargeButtonNumber 4 give (1024 / 768) * 240 / 4 = 80
        /// pixels per big button, and the cast truncates any fraction. Heights must be set before
        /// the Top values below, because each Top is computed from the previous button's height.
        /// </summary>
        private void ScaleButtons()
        {
            int HardBigButtonHeight, SpaceRemainingForwardButtonEqualization;

            // Here we offer less space to big buttons because at smaller heights it becomes difficult to find 
            // big buttons in relation to small buttons
            HardBigButtonHeight = (int)((float)FormHeight / 768.0f * (float)TotalBigButtonHeight768 / (float)LargeButtonNumber);

            // SmallButtonHeight is a field, not a local, so the height stays available to the rest
            // of the class after this method returns.
            SmallButtonHeight = (int)((float)FormHeight / 768.0f * (float)TotalSmallButtonHeight768 / (float)SmallButtonNumber);

            // The button heights may not full compensate for the form height
            SpaceRemainingForwardButtonEqualization = FormHeight - FormReservedSpace;

            SpaceRemainingForwardButtonEqualization = SpaceRemainingForwardButtonEqualization % (((int)LargeSmallButtonRatio * LargeButtonNumber) + SmallButtonNumber);

            btnHealthOverview.Height = HardBigButtonHeight;
            btnChartsandGraphs.Height = HardBigButtonHeight;
            btnReports.Height = HardBigButtonHeight;
            btnEventsandDatabase.Height = HardBigButtonHeight;

            btnTrending.Height = SmallButtonHeight;
            btnWaveform.Height = SmallButtonHeight;
            btnAGA10.Height = SmallButtonHeight;
            btnConfigurationAudit.Height = SmallButtonHeight;
            btnDeviceUtilities.Height = SmallButtonHeight;
            btnConfigurationWizard.Height = SmallButtonHeight;
            btnDiagnostics2.Height = SmallButtonHeight;
            btnReference.Height = SmallButtonHeight;
            btnVelocityProfile.Height = SmallButtonHeight;

            // The first big button does not fully follow the form anchoring so this 
            // must be explicitly set
            btnHealthOverview.Top = XMLFileFirstLargeButton_Y;

            // The next button will follow the form anchoring in a way that regards the height of the previous button
            btnChartsandGraphs.Top = btnHealthOverview.Top + (btnHealthOverview.Height);
            // Events and Database is stacked directly under Charts and Graphs, and Reports under
            // it, so Reports is the lowest big button and the small group is measured from it.
            btnEventsandDatabase.Top = btnChartsandGraphs.Top + btnChartsandGraphs.Height;
            btnReports.Top = btnEventsandDatabase.Top + (btnEventsandDatabase.Height);

            // The first small button will not fully follow the form anchoring.
            // This time we need the top of the lowest big button plus its height plus the gap spacing
            btnTrending.Top = btnReports.Top + (btnReports.Height) + BigSmallButtonGap;

            // The next button will follow the form anchoring in a way that regards the height of the previous button
            btnWaveform.Top = btnTrending.Top + (btnTrending.Height);
            // Each Top reads the Top and Height already assigned to the button above, so
            // reordering these lines would stack buttons from stale positions.
            btnAGA10.Top = btnWaveform.Top + (btnWaveform.Height);
            btnDiagnostics2.Top = btnAGA10.Top + (btnAGA10.Height);
            btnConfigurationAudit.Top = btnDiagnostics2.Top + (btnDiagnostics2.Height);
            btnDeviceUtilities.Top = btnConfigurationAudit.Top + (btnConfigurationAudit.Height);
            btnConfigurationWizard.Top = btnDeviceUtilities.Top + (btnDeviceUtilities.Height);
            btnReference.Top = btnConfigurationWizard.Top + (btnConfigurationWizard.Height);
            btnVelocityProfile.Top = btnReference.Top + (btnReference.Height);

            // For the left property the form anchoring works normally because the screen starts at the left edge of the panel
            // Set the big buttons
            btnHealthOverview.Left = XMLFileFirstLargeButton_X;
            // All big buttons share one left edge so the column stays aligned whatever the form
            // width.
            btnChartsandGraphs.Left = btnHealthOverview.Left;
            btnReports.Left = btnHealthOverview.Left;
            btnEventsandDatabase.Left = btnHealthOverview.Left;

            // Set the small buttons
            btnTrending.Left = XMLFileFirstSmallButton_X;
            btnWaveform.Left = btnTrending.Left;
            btnAGA10.Left = btnTrending.Left;
            btnDiagnostics2.Left = btnTrending.Left;
            btnConfigurationAudit.Left = btnTrending.Left;
            btnDeviceUtilities.Left = btnTrending.Left;
            btnConfigurationWizard.Left = btnTrending.Left;
            btnReference.Left = btnTrending.Left;
            btnVelocityProfile.Left = btnTrending.Left;
        }

        /// <summary>
        /// Hovering the right arrow cancels any pending collapse. It resets both collapse counters,
        /// clears the OK-to-collapse flag and stops the delay timer, then starts ExpandTimer to
        /// open the panel. Nothing happens while the arrow is hidden, that is while the panel is
        /// already open.
        /// </summary>
        private void btnRightArrow_MouseHover(object sender, EventArgs e)
        {
            if (btnRightArrow.Visible)
            {
                CollapseTimerCount = 0;
                OKToCollapseButtonsAndPanels = false;
                CollapseDelayTimerCount = 0;
                CollapseDelayTimer.Enabled = false;
                ExpandTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Collapses the panel only on the third tick after CollapseTimerCount is reset to zero,
        /// because ticks with counts 0 and 1 just increment it. ExpandTimer is stopped first so the
        /// two timers do not fight over the panel width.
        /// </summary>
        private void CollapseTimer_Tick(object sender, EventArgs e)
        {
            ExpandTimer.Enabled = false;

            if (CollapseTimerCount >= 2)
            {
                // This stabilizes the ExpandTimer to avoid oscillation  
                if (buttonpanel.Width > 0)
                {
                    // buttons need to be closed...
                    buttonpanel.Width = 0;   // This makes it narrower
                    // With the panel at zero width the slider panel moves to the left edge, and
                    // the right arrow takes the left arrow's position so the user can reopen the
                    // menu.
                    sliderpanel.Left = buttonpanel.Width;
                    btnLeftArrow.Visible = false;
                    btnRightArrow.Top = btnLeftArrow.Top;
                    btnRightArrow.Visible = true;
                    CollapseTimer.Enabled = false;
                }
                else if (buttonpanel.Width <= 0)
                {
                    // buttons are collapsed...
                    btnLeftArrow.Visible = false;
                    btnRightArrow.Visible = true;
                    CollapseDelayTimer.Enabled = false;
                    CollapseTimer.Enabled = false;
                }
                else
                {
                    CollapseDelayTimer.Enabled = false;
                }
            }
            else
            {
                CollapseTimerCount++;
            }
        }
        /// <summary>
        /// Opens the menu in two ticks. The first tick widens every button to FullMenuButtonSize
        /// and makes the panel 18 pixels wider than the buttons. The next tick finds the width
        /// already equal, reapplies the sizes and disables the timer. A button wider than
        /// FullMenuButtonSize only stops the timer.
        /// </summary>
        private void ExpandTimer_Tick(object sender, EventArgs e)
        {
            CollapseTimer.Enabled = false;

            // buttons need to be opened...
            if (btnHealthOverview.Width < FullMenuButtonSize)
            {
                btnHealthOverview.Width = FullMenuButtonSize;
                btnChartsandGraphs.Width = FullMenuButtonSize;
                btnReports.Width = FullMenuButtonSize;
                btnEventsandDatabase.Width = FullMenuButtonSize;
                btnTrending.Width = FullMenuButtonSize;
                btnWaveform.Width = FullMenuButtonSize;
                btnAGA10.Width = FullMenuButtonSize;
                btnConfigurationAudit.Width = FullMenuButtonSize;
                btnDeviceUtilities.Width = FullMenuButtonSize;
                btnConfigurationWizard.Width = FullMenuButtonSize;
                btnDiagnostics2.Width = FullMenuButtonSize;
                btnReference.Width = FullMenuButtonSize;
                btnVelocityProfile.Width = FullMenuButtonSize;
                buttonpanel.Width = btnHealthOverview.Width + 18;
            }
            else
            {
                if (btnHealthOverview.Width == FullMenuButtonSize)
                {
                    buttonpanel.Width = FullMenuButtonSize + 18;
                    btnChartsandGraphs.Width = FullMenuButtonSize;
                    btnReports.Width = FullMenuButtonSize;
                    btnEventsandDatabase.Width = FullMenuButtonSize;
                    btnTrending.Width = FullMenuButtonSize;
                    btnWaveform.Width = FullMenuButtonSize;
                    btnAGA10.Width = FullMenuButtonSize;
                    btnConfigurationAudit.Width = FullMenuButtonSize;
                    btnDeviceUtilities.Width = FullMenuButtonSize;
                    btnConfigurationWizard.Width = FullMenuButtonSize;
                    btnDiagnostics2.Width = FullMenuButtonSize;
                    btnReference.Width = FullMenuButtonSize;
                    btnVelocityProfile.Width = FullMenuButtonSize;
                    ExpandTimer.Enabled = false;
                }
                else
                {
                    ExpandTimer.Enabled = false;
                }
            }
            // Runs on every tick, so the slider panel always starts at the panel's right edge and
            // the left arrow replaces the right arrow as the collapse control.
            sliderpanel.Left = buttonpanel.Width;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnReference.Top;   // Any will do because all buttons the same height...
            btnLeftArrow.Visible = true;
        }
        /// <summary>
        /// Adds a grace period before collapsing. The count must reach 3 (four ticks from zero),
        /// and only then is CollapseTimer started, and only if OKToCollapseButtonsAndPanels is
        /// still true. The delay timer then stops itself either way, and a hover on the right arrow
        /// in the meantime clears the flag.
        /// </summary>
        private void CollapseDelayTimer_Tick(object sender, EventArgs e)
        {
            if (CollapseDelayTimerCount >= 3)
            {
                CollapseDelayTimerCount = 0;
                if (OKToCollapseButtonsAndPanels)
                {
                    CollapseTimerCount = 0;
                    CollapseTimer.Enabled = true;
                }
                CollapseDelayTimer.Enabled = false;
            }
            else
            {
                CollapseDelayTimerCount++;
            }
        }

        /// <summary>
        /// Stays enabled for four ticks (counts 0 to 3), then resets its counter and disables
        /// itself, so the next start gets a full wait again.
        /// </summary>
        private void OtherDisplaysWaitTimer_Tick(object sender, EventArgs e)
        {
            if (OtherDisplaysWaitTimerCount >= 3)
            {
                OtherDisplaysWaitTimerCount = 0;
                OtherDisplaysWaitTimer.Enabled = false;
            }
            else
            {
                OtherDisplaysWaitTimerCount++;
            }
        }

        /// <summary>
        /// Clears the main screen's reference to this form, so myMainScreen3G no longer points at a
        /// closed instance, then brings the main screen forward.
        /// </summary>
        private void Calibration_FormClosed(object sender, FormClosedEventArgs e)
        {
            myMainScreen3G.Calibration1 = null;
            myMainScreen3G.BringToFront();
        }

        /// <summary>
        /// Each time this screen gains focus, the Reference button is drawn as the selected item,
        /// the left arrow shows as the collapse control, and ButtonSelected is set to 12.
        /// </summary>
        private void Calibration_Activated(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            btnReference.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;

            btnRightArrow.Top = btnReference.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnReference.Top;   // Any will do because all buttons the same height...
            btnLeftArrow.Visible = true;

            ButtonSelected = 12;
        }

        /// <summary>
        /// Keeps this screen in step with the main screen on every tick. Reports, Events and
        /// Database, and AGA10 are only ever switched on here, never off. The wizard, waveform and
        /// utilities buttons copy the main screen's state in both directions.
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
            // AGA10 is enabled for any meter count other than 2.
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS != 2)
            { btnAGA10.Enabled = true;  }
            btnConfigurationWizard.Enabled = myMainScreen3G.btnConfigurationWizard.Enabled;
            btnWaveform.Enabled = myMainScreen3G.btnWaveform.Enabled;
            btnDeviceUtilities.Enabled = myMainScreen3G.btnDeviceUtilities.Enabled;

            if (myMainScreen3G.lblNoConnection.Visible)
            {
                // The no-connection label takes the date label's exact position, so only one of
                // the two is shown in that spot.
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

            //Display the time to the string on the mainscreen
            lblDate.Text = myMainScreen3G.PublicTimeString;

            // Here is where we callup periodic items that we want to live on this screen
            if ((ClockCounter % 3) == 0)       // Update every 3 counts
            {
                // ClockCounter starts the cycle at 0, is reset to 0 here and then incremented, so
                // the charts refresh on ticks 1, 4, 7 and so on.
                UpdateChartsLive();
                ClockCounter = 0;
            }
            ClockCounter++;
        }

        private void HomeButton_Click(object sender, EventArgs e)
        {
            // The form is hidden rather than closed, so FormClosed does not run and the main
            // screen keeps its reference to this instance.
            this.Visible = false;
            myMainScreen3G.Show();
            myMainScreen3G.BringToFront();
        }

        /// <summary>
        /// The Thresholds screen is created once, on demand, and stored on the main screen so every
        /// screen shares one instance. This form's screen references are passed into its
        /// constructor, and later clicks just show and raise the existing window.
        /// </summary>
        private void btnAlarms_Click(object sender, EventArgs e)
        {
            if (myMainScreen3G.Thresholds1 == null)
            {
                myMainScreen3G.Thresholds1 = new Thresholds(myMainScreen3G,
                    myDeviceUtilitiesScreen1,
                    myWaveform1,
                    myAGA10Screen1,
                    myCalibration1,
                    myChartsAndGraphs1,
                    myDiagnostics1,
                    myReports1,
                    myConfigurationAuditScreen1,
                    myConfiguration1,
                    myEventsandDatabase1,
                    myTrending1,
                    myVelocityProfile1,
                    myThresholds1);
            }
            myMainScreen3G.Thresholds1.Show();
            myMainScreen3G.Thresholds1.BringToFront();
        }

        private void btnToggleMeter1_Click(object sender, EventArgs e)
        {
            // The selection is written to the main screen before UpdateCharts runs, so the refresh
            // happens with meter index 0 already selected.
            myMainScreen3G.METER_NUMBER_SELECTED = 0;

            UpdateCharts();

            // Perform the toggle
            btnToggleMeter2.Visible = true;
            // Only the button for the other meter stays visible, so the pair acts as a single
            // toggle.
            btnToggleMeter1.Visible = false;
            // Identify the meter selected for viewing on the charts
            pnlCurrentMeter.Top = 50;
            pnlCurrentMeter.Visible = true;
            lblCurrentMeter.Text = "Meter 1 Shown";
            lblCurrentMeter.Visible = true;
        }
        private void btnToggleMeter2_Click(object sender, EventArgs e)
        {
            // Index 1 is the second meter and is stored on the main screen before the charts are
            // refreshed.
            myMainScreen3G.METER_NUMBER_SELECTED = 1;

            UpdateCharts();

            // Perform the toggle
            btnToggleMeter2.Visible = false;
            btnToggleMeter1.Visible = true;
            //Identify the meter selected for viewing on the charts
            pnlCurrentMeter.Top = 50;
            pnlCurrentMeter.Visible = true;
            lblCurrentMeter.Text = "Meter 2 Shown";
            lblCurrentMeter.Visible = true;
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose (disposing
        /// true), then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
