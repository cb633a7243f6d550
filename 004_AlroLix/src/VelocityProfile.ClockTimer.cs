/*
 * Keeps a velocity profile screen in step with the main screen and redraws its charts on every
 * third clock tick. Each tick copies button states, the connection indicator and the time string
 * from myMainScreen3G, then calls the live update methods for the VNorm, swirl, plane ratio,
 * transverse flow and axial profile charts. The meter toggle buttons write the selected meter
 * index to the main screen and redraw at once. The alarm button reuses one Thresholds window held
 * by the main screen.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace AlroLix
{
    /// <summary>
    /// VelocityProfile.
    /// </summary>
    #region VelocityProfile Class

    public partial class VelocityProfile : System.Windows.Forms.Form
    {
        /// <summary>
        /// VelocityProfile: Clock Timer Event
        /// </summary>

        #region VelocityProfile ClockTimer

        private void ClockTimer_Tick(object sender, EventArgs e)
        {
            // This handler only turns these three buttons on, never off, so once enabled they stay
            // enabled here.
            if (myMainScreen3G.EnableReportsButtons == true) { btnReports.Enabled = true; }
            if (myMainScreen3G.EnableEventsandDatabaseButtons == true) { btnEventsandDatabase.Enabled = true; }
            if(myMainScreen3G.ReadPointByCBMNameNUM_METERS != 2) { btnAGA10.Enabled = true; }
            // These three copy the main screen's state directly, so they follow it both on and
            // off.
            btnConfigurationWizard.Enabled = myMainScreen3G.btnConfigurationWizard.Enabled;
            btnWaveform.Enabled = myMainScreen3G.btnWaveform.Enabled;
            btnDeviceUtilities.Enabled = myMainScreen3G.btnDeviceUtilities.Enabled;

            #region VelocityProfile Clock Timer

            if (myMainScreen3G.lblNoConnection.Visible == true)
            {
                // The no-connection label is moved onto the date label's spot so it replaces the
                // date in place.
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

            // Trace: at counter 3 the charts refresh, the counter resets to 0 and then becomes 1,
            // so ticks at 1 and 2 skip and the next refresh is at 3.
            if (ClockCounter % 3 == 0)
            {
                UpdateVNormLive();
                chtVNorm.Refresh();
                UpdateSwirlLive();
                UpdatePlaneRatioLive();
                UpdateTransverseFlowLive();
                // Two-meter setups take the two-meter axial profile update; any other meter count
                // takes the single-meter one.
                if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
                {
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4) UpdateAxialVelocityProfileLive2Meter(); else UpdateAxialVelocityProfileLive();
                }
                else
                {
                    UpdateAxialVelocityProfileLive();
                }
                ClockCounter = 0;
            }

            #endregion

            ClockCounter++;
        }


        #endregion



        private void VelocityProfile_MouseHover(object sender, EventArgs e)
        {
            CollapseDelayTimer.Enabled = true;
        }

        private void btnAlarms_Click(object sender, EventArgs e)
        {
            // The window is created only once and kept on the main screen, so every screen shows
            // the same instance.
            if (myMainScreen3G.Thresholds1 == null)
            {
                myMainScreen3G.Thresholds1 = new Thresholds(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }

            myMainScreen3G.Thresholds1.Show();
            myMainScreen3G.Thresholds1.BringToFront();
        }

        private void btnToggleMeter1_Click(object sender, EventArgs e)
        {
            // The index is zero-based: 0 for meter 1, 1 for meter 2.
            myMainScreen3G.METER_NUMBER_SELECTED = 0;
            // Redraws now instead of waiting for the next refreshing tick.
            UpdateSwirl();
            UpdateAxialVelocityProfile2Meter();
            // Only the button for the other meter stays visible, so the two buttons alternate.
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
            UpdateSwirl();
            UpdateAxialVelocityProfile2Meter();
            btnToggleMeter2.Visible = false;
            btnToggleMeter1.Visible = true;
            pnlCurrentMeter.Top = 50;
            pnlCurrentMeter.Visible = true;
            lblCurrentMeter.Text = "Meter 2 Shown";
            lblCurrentMeter.Visible = true;
        }

        private void chtAxialVelocityProfile_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only on an explicit dispose, then lets the base
            // form clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    #endregion
}
