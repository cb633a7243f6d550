/*
 * Manages which device utility task is selected on this form. On load it sets up the two-meter
 * toggle controls, stops Modbus polling on the shared fetch object and copies unit captions from
 * the main screen. Each task button handler flips its own checkbox and enables btnExecute only
 * when that checkbox ends up checked. It then clears every other checked task, resetting that
 * task's button image and its paired image-state string. Clearing some tasks also acts on the
 * device or on another form: analog outputs are unforced, a zero is written to a holding register
 * to clear pulse forcing, and the scaling and calibration form is closed.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using G3FetchDLL;

namespace AlroLix
{
    public partial class DeviceUtilities : Form
    {
        /// <summary>
        /// Every step here reads from myMainScreen3G, so that reference must be set before the form
        /// loads. The meter data and unit labels it holds are read once, at load time.
        /// </summary>
        private void DeviceUtilities_Load(object sender, EventArgs e)
        {
            // The meter toggle controls are only used when the main screen reports exactly two
            // meters. Any other count takes the else branch, which hides all four toggle controls.
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
            {
                // If there are two meters but the path count is not 4, neither branch below runs.
                // The toggle controls then keep the visibility they had before this handler ran.
                if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                {
                    // A selected index of 0 means meter 1 is on screen, so only the button that
                    // switches to meter 2 is offered. Index 1 is the mirror case. Any other index
                    // changes nothing.
                    if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                    {
                        btnToggleMeter2.Visible = true;
                        btnToggleMeter1.Visible = false;
                        // The indicator panel is moved to a fixed top offset of 50 before it is
                        // shown.
                        pnlCurrentMeter.Top = 50;
                        pnlCurrentMeter.Visible = true;
                        lblCurrentMeter.Text = "Meter 1 Shown";
                        lblCurrentMeter.Visible = true;
                    }
                    else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                    {
                        btnToggleMeter2.Visible = false;
                        btnToggleMeter1.Visible = true;
                        pnlCurrentMeter.Top = 50;
                        pnlCurrentMeter.Visible = true;
                        lblCurrentMeter.Text = "Meter 2 Shown";
                        lblCurrentMeter.Visible = true;
                    }
                }

            }
            else
            {
                btnToggleMeter1.Visible = false;
                btnToggleMeter2.Visible = false;
                lblCurrentMeter.Visible = false;
                pnlCurrentMeter.Visible = false;
            }
            //disable Modbus polling
            try
            {
                // Modbus polling on the shared fetch object is stopped while this form is in use.
                // If the call throws, only a message box appears and loading continues, so the
                // unit captions are still filled in even when polling could not be stopped.
                myMainScreen3G.myFetch.StopModbus();
            }
            catch (Exception exc)
            {
                MessageBox.Show("Error, " + exc.Message);
            }
            // These captions are copied as text from the main screen's labels. They show what
            // those labels held at load time and do not follow later changes.
            lblFlowUnits.Text = myMainScreen3G.lblFlowUnits.Text;
            lblTemperatureUnits.Text = myMainScreen3G.lblTemperatureUnits.Text;
            lblPressureUnits.Text = myMainScreen3G.lblPressureUnits.Text;
            // The speed-of-sound caption comes from a text property on the main screen, not from
            // one of its labels.
            lblVOSUnits.Text = myMainScreen3G.SOSUnitsText;
            // Velocity unit code 0 selects the m/s caption, 1 the ft/s caption and 2 the in/s
            // caption. Any other code falls back to m/s.
            if (myMainScreen3G.ReadPointByCBMNameMETER_VELOCITY_UNITS == 0)
            {
                lblMinVelAvg.Text = "Minimum Velocity in Avg (m/s)";
            }
            else if (myMainScreen3G.ReadPointByCBMNameMETER_VELOCITY_UNITS == 1)
            {
                lblMinVelAvg.Text = "Minimum Velocity in Avg (ft/s)";
            }
            else if (myMainScreen3G.ReadPointByCBMNameMETER_VELOCITY_UNITS == 2)
            {
                lblMinVelAvg.Text = "Minimum Velocity in Avg (in/s)";
            }
            else
            {
                lblMinVelAvg.Text = "Minimum Velocity in Avg (m/s)";
            }
            // This assignment runs after the chain above no matter which branch was taken. For
            // example, a unit code of 1 first sets the ft/s text, and this line then replaces it,
            // so the m/s caption is what stays on screen.
            lblMinVelAvg.Text = "Minimum Velocity in Avg (m/s)"; //always m/s for avg velocity
        }

        /// <summary>
        /// This handler has no body. The task checkbox states are set in code by the button click
        /// handlers below.
        /// </summary>
        private void chkSetMeterTime_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Has no body, like the other checkbox click handlers. The button handler sets this
        /// checkbox's state.
        /// </summary>
        private void chkResetTotalizers_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Has no body. The button handler for velocity profile reinitialization sets this
        /// checkbox's state.
        /// </summary>
        private void chkReinitializeVelocityProfile_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Has no body. This checkbox is only read and cleared by the button handlers in this file.
        /// </summary>
        private void chkZeroMeter_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Has no body. btnSaveCalPoint_Click flips this checkbox and reads it back.
        /// </summary>
        private void chkSaveCalPoint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles the save-calibration-point task. The first step flips its checkbox and makes
        /// btnExecute match the new state. A click while unchecked leaves the task checked with
        /// Execute enabled, and a second click unchecks it and disables Execute. The steps after
        /// that clear the other tasks this handler checks, so at most this one stays selected among
        /// them.
        /// </summary>
        private void btnSaveCalPoint_Click(object sender, EventArgs e)
        {
            if (chkSaveCalPoint.Checked == true)
            {
                chkSaveCalPoint.Checked = false;
                btnExecute.Enabled = false;
                //clear any selected
            }
            else
            {
                chkSaveCalPoint.Checked = true;
                btnExecute.Enabled = true;
            }
            // Each other task that is checked is cleared here. Its button image and its
            // image-state string are reset together so the two keep agreeing.
            if (chkSetMeterTime.Checked == true)
            {
                chkSetMeterTime.Checked = false;
                btnSetMeterTime.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSetMeterTimeImage = "Unchecked";
            }
            if (chkResetTotalizers.Checked == true)
            {
                chkResetTotalizers.Checked = false;
                btnResetTotalizers.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnResetTotalizersImage = "Unchecked";
            }
            if (chkReinitializeVelocityProfile.Checked == true)
            {
                chkReinitializeVelocityProfile.Checked = false;
                btnReinitializeVelocityProfile.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnReinitializeVelocityProfileImage = "Unchecked";
            }
            if (chkZeroMeter.Checked == true)
            {
                chkZeroMeter.Checked = false;
                btnZeroMeter.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnZeroMeterImage = "Unchecked";
            }

            if (chkClearPersistentAlarms.Checked == true)
            {
                chkClearPersistentAlarms.Checked = false;
                btnClearPersistentAlarms.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnClearPersistentAlarmsImage = "Unchecked";
            }

            // Clearing the password task also closes the scaling and calibration form held by the
            // main screen's utilities screen. This Close call is outside any try block. If it
            // throws, the exception leaves the handler, and the tasks after it keep their checked
            // state.
            if (chkSetAddUserPassword.Checked == true)
            {
                chkSetAddUserPassword.Checked = false;
                btnSetAddUserPassword.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSetAddUserPasswordImage = "Unchecked";
                myMainScreen3G.DeviceUtilitiesScreen1.ScalingAndCalibration1.Close();
            }



            // The checkbox is unchecked before the try block. The flag, image and string are also
            // reset before Close runs, so this task ends up fully unselected even if closing the
            // calibration form throws.
            if (chkCalibrateAnalogOutputs.Checked == true)
            {
                chkCalibrateAnalogOutputs.Checked = false;

                try
                {
                    CalibrateAnalogOutputsActivated = false;
                    chkCalibrateAnalogOutputs.Checked = false;
                    btnCalibrateAnalogOutputs.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnCalibrateAnalogOutputsImage = "Unchecked";
                    myMainScreen3G.DeviceUtilitiesScreen1.ScalingAndCalibration1.Close();
                }
                catch (Exception exc)
                {
                    System.Windows.Forms.MessageBox.Show("Error, " + exc.Message);

                }
            }



            // Same clearing steps as the analog output calibration above, this time for the RTD
            // analog IO task. It closes the same calibration form.
            if (chkCalibrateRTDAnalogIO.Checked == true)
            {
                chkCalibrateRTDAnalogIO.Checked = false;

                try
                {
                    CalibrateRTDAnalogIOActivated = false;
                    chkCalibrateRTDAnalogIO.Checked = false;
                    btnCalibrateRTDAnalogIO.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnCalibrateRTDAnalogIOImage = "Unchecked";
                    myMainScreen3G.DeviceUtilitiesScreen1.ScalingAndCalibration1.Close();
                }
                catch (Exception exc)
                {
                    System.Windows.Forms.MessageBox.Show("Error, " + exc.Message);
                }
            }

            // The device output is unforced first. If UnForceAO1 throws, none of the lines after
            // it run: the checkbox stays checked, OutputForcing1Activated keeps its value and only
            // the error message appears.
            if (chkForceAnalogOutput1.Checked == true)
            {
                try
                {
                    myMainScreen3G.myFetch.UnForceAO1();
                    OutputForcing1Activated = false;
                    chkForceAnalogOutput1.Checked = false;
                    btnForceAnalogOutput1.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForceAnalogOutput1Image = "Unchecked";
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Error, " + exc.Message);
                }
            }
            // Same as the output 1 case, for analog output 2. The UI is reset only after
            // UnForceAO2 returns normally.
            if (chkForceAnalogOutput2.Checked == true)
            {

                try
                {
                    myMainScreen3G.myFetch.UnForceAO2();
                    OutputForcing2Activated = false;
                    chkForceAnalogOutput2.Checked = false;
                    btnForceAnalogOutput2.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForceAnalogOutput2Image = "Unchecked";
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Error, " + exc.Message);
                }
            }


            // Pulse forcing is cleared by writing a ushort zero, boxed as an object, to holding
            // register 65036 through the fetch object's WritePointByHr.
            if (chkForcePulseOutput.Checked == true)
            {
                try
                {
                    //clear out the override
                    object pulseData = (ushort)0;
                    ushort regAddress = 65036;
                    myMainScreen3G.myFetch.WritePointByHr(regAddress, pulseData, true);
                    // This blocks the UI thread for 500 ms after the write. The flag reset,
                    // checkbox clear and confirmation message come after the pause, and none of
                    // them happen if the write throws.
                    Thread.Sleep(500);

                    ForcePulseOutputActivated = false;
                    chkForcePulseOutput.Checked = false;
                    btnForcePulseOutput.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForcePulseOutputImage = "Unchecked";
                    MessageBox.Show(String.Format("Force Pulse Output Cleared."));
                }

                catch (Exception exc)
                {
                    MessageBox.Show("Error, " + exc.Message);
                }
            }

            // What is shown depends on the state set at the top. When the task is checked, the
            // comments, cycle count and minimum velocity inputs appear, and both mA output value
            // fields are hidden.
            if (chkSaveCalPoint.Checked == true)
            {
                btnSaveCalPoint.Image = AlroLix.Properties.Resources.CheckboxCheck;
                btnSaveCalPointImage = "Checked";
                lblComments.Visible = true;
                txtComments.Visible = true;
                lblNumCyclesAvg.Visible = true;
                lblMinVelAvg.Visible = true;
                comboCycles.Visible = true;
                txtMinVel.Visible = true;
                lblOutputValue1mA.Visible = false;
                txtOutputValue1mA.Visible = false;
                lblOutputValue2mA.Visible = false;
                txtOutputValue2mA.Visible = false;
            }
            else
            {
                // When unchecked, the calibration inputs are hidden. The mA output fields keep
                // whatever visibility they already had.
                btnSaveCalPoint.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSaveCalPointImage = "Unchecked";
                lblComments.Visible = false;
                txtComments.Visible = false;
                lblNumCyclesAvg.Visible = false;
                lblMinVelAvg.Visible = false;
                comboCycles.Visible = false;
                txtMinVel.Visible = false;
            }
        }

        /// <summary>
        /// Toggles the set-meter-time task in the same way as the calibration point handler: flip
        /// its own checkbox, make btnExecute match it, then clear the other tasks.
        /// </summary>
        private void btnSetMeterTime_Click(object sender, EventArgs e)
        {
            if (chkSetMeterTime.Checked == true)
            {
                chkSetMeterTime.Checked = false;
                btnExecute.Enabled = false;
                //clear any selected
            }
            else
            {
                chkSetMeterTime.Checked = true;
                btnExecute.Enabled = true;
            }
            // In this handler the save-calibration-point task is one of those cleared. The
            // set-meter-time task is left out because it was already set above.
            if (chkSaveCalPoint.Checked == true)
            {
                chkSaveCalPoint.Checked = false;
                btnSaveCalPoint.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSaveCalPointImage = "Unchecked";
            }
            if (chkResetTotalizers.Checked == true)
            {
                chkResetTotalizers.Checked = false;
                btnResetTotalizers.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnResetTotalizersImage = "Unchecked";
            }
            if (chkReinitializeVelocityProfile.Checked == true)
            {
                chkReinitializeVelocityProfile.Checked = false;
                btnReinitializeVelocityProfile.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnReinitializeVelocityProfileImage = "Unchecked";
            }
            if (chkZeroMeter.Checked == true)
            {
                chkZeroMeter.Checked = false;
                btnZeroMeter.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnZeroMeterImage = "Unchecked";
            }

            if (chkClearPersistentAlarms.Checked == true)
            {
                chkClearPersistentAlarms.Checked = false;
                btnClearPersistentAlarms.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnClearPersistentAlarmsImage = "Unchecked";
            }

            // As in the calibration point handler, this Close call is outside a try block. An
            // exception here skips all the clearing and display steps that follow.
            if (chkSetAddUserPassword.Checked == true)
            {
                chkSetAddUserPassword.Checked = false;
                btnSetAddUserPassword.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSetAddUserPasswordImage = "Unchecked";
                myMainScreen3G.DeviceUtilitiesScreen1.ScalingAndCalibration1.Close();
            }



            // The checkbox, flag, image and string are all reset before Close. A failure to close
            // only adds an error message.
            if (chkCalibrateAnalogOutputs.Checked == true)
            {
                chkCalibrateAnalogOutputs.Checked = false;

                try
                {
                    CalibrateAnalogOutputsActivated = false;
                    chkCalibrateAnalogOutputs.Checked = false;
                    btnCalibrateAnalogOutputs.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnCalibrateAnalogOutputsImage = "Unchecked";
                    myMainScreen3G.DeviceUtilitiesScreen1.ScalingAndCalibration1.Close();
                }
                catch (Exception exc)
                {
                    System.Windows.Forms.MessageBox.Show("Error, " + exc.Message);

                }
            }



            // The RTD task closes the same calibration form as the analog output calibration task.
            if (chkCalibrateRTDAnalogIO.Checked == true)
            {
                chkCalibrateRTDAnalogIO.Checked = false;

                try
                {
                    CalibrateRTDAnalogIOActivated = false;
                    chkCalibrateRTDAnalogIO.Checked = false;
                    btnCalibrateRTDAnalogIO.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnCalibrateRTDAnalogIOImage = "Unchecked";
                    myMainScreen3G.DeviceUtilitiesScreen1.ScalingAndCalibration1.Close();
                }
                catch (Exception exc)
                {
                    System.Windows.Forms.MessageBox.Show("Error, " + exc.Message);
                }
            }

            // The UI for analog output 1 is reset only after UnForceAO1 returns normally. On an
            // exception the task stays checked.
            if (chkForceAnalogOutput1.Checked == true)
            {
                try
                {
                    myMainScreen3G.myFetch.UnForceAO1();
                    OutputForcing1Activated = false;
                    chkForceAnalogOutput1.Checked = false;
                    btnForceAnalogOutput1.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForceAnalogOutput1Image = "Unchecked";
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Error, " + exc.Message);
                }
            }

            // The UI for analog output 2 is reset only after UnForceAO2 returns normally.
            if (chkForceAnalogOutput2.Checked == true)
            {

                try
                {
                    myMainScreen3G.myFetch.UnForceAO2();
                    OutputForcing2Activated = false;
                    chkForceAnalogOutput2.Checked = false;
                    btnForceAnalogOutput2.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForceAnalogOutput2Image = "Unchecked";
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Error, " + exc.Message);
                }
            }

            // This is the same zero write to register 65036 and 500 ms pause as in the calibration
            // point handler. The confirmation box appears each time this handler clears a checked
            // pulse forcing task.
            if (chkForcePulseOutput.Checked == true)
            {
                try
                {
                    //clear out the override
                    object pulseData = (ushort)0;
                    ushort regAddress = 65036;
                    myMainScreen3G.myFetch.WritePointByHr(regAddress, pulseData, true);
                    Thread.Sleep(500);

                    ForcePulseOutputActivated = false;
                    chkForcePulseOutput.Checked = false;
                    btnForcePulseOutput.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForcePulseOutputImage = "Unchecked";
                    MessageBox.Show(String.Format("Force Pulse Output Cleared."));
                }

                catch (Exception exc)
                {
                    MessageBox.Show("Error, " + exc.Message);
                }
            }

            // When set meter time is checked, every optional input is hidden, including the
            // calibration fields and the mA output fields. When it is unchecked, only its button
            // image and image-state string change.
            if (chkSetMeterTime.Checked == true)
            {
                btnSetMeterTime.Image = AlroLix.Properties.Resources.CheckboxCheck;
                btnSetMeterTimeImage = "Checked";
                lblComments.Visible = false;
                txtComments.Visible = false;
                lblNumCyclesAvg.Visible = false;
                lblMinVelAvg.Visible = false;
                comboCycles.Visible = false;
                txtMinVel.Visible = false;
                lblOutputValue1mA.Visible = false;
                txtOutputValue1mA.Visible = false;
                lblOutputValue2mA.Visible = false;
                txtOutputValue2mA.Visible = false;
            }
            else
            {
                btnSetMeterTime.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSetMeterTimeImage = "Unchecked";
            }
        }

        /// <summary>
        /// Toggles the reset-totalizers task. Execute is enabled only while this task is checked,
        /// and the other tasks are cleared below in the same pattern.
        /// </summary>
        private void btnResetTotalizers_Click(object sender, EventArgs e)
        {
            if (chkResetTotalizers.Checked == true)
            {
                chkResetTotalizers.Checked = false;
                btnExecute.Enabled = false;
                //clear any selected
            }
            else
            {
                chkResetTotalizers.Checked = true;
                btnExecute.Enabled = true;
            }
            // The clearing order differs a little from the other handlers. Each check is
            // independent, so the order only decides which later tasks are skipped if the
            // password-form Close throws.
            if (chkSetMeterTime.Checked == true)
            {
                chkSetMeterTime.Checked = false;
                btnSetMeterTime.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSetMeterTimeImage = "Unchecked";
            }
            if (chkSaveCalPoint.Checked == true)
            {
                chkSaveCalPoint.Checked = false;
                btnSaveCalPoint.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSaveCalPointImage = "Unchecked";
            }
            if (chkReinitializeVelocityProfile.Checked == true)
            {
                chkReinitializeVelocityProfile.Checked = false;
                btnReinitializeVelocityProfile.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnReinitializeVelocityProfileImage = "Unchecked";
            }
            if (chkZeroMeter.Checked == true)
            {
                chkZeroMeter.Checked = false;
                btnZeroMeter.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnZeroMeterImage = "Unchecked";
            }

            if (chkClearPersistentAlarms.Checked == true)
            {
                chkClearPersistentAlarms.Checked = false;
                btnClearPersistentAlarms.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnClearPersistentAlarmsImage = "Unchecked";
            }

            // Here too, the password task's Close is not guarded. Any exception from it propagates
            // out of this click handler.
            if (chkSetAddUserPassword.Checked == true)
            {
                chkSetAddUserPassword.Checked = false;
                btnSetAddUserPassword.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSetAddUserPasswordImage = "Unchecked";
                myMainScreen3G.DeviceUtilitiesScreen1.ScalingAndCalibration1.Close();
            }

            // Unchecks before the try block, so an error from Close still leaves this task
            // unselected.
            if (chkCalibrateAnalogOutputs.Checked == true)
            {
                chkCalibrateAnalogOutputs.Checked = false;

                try
                {
                    CalibrateAnalogOutputsActivated = false;
                    chkCalibrateAnalogOutputs.Checked = false;
                    btnCalibrateAnalogOutputs.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnCalibrateAnalogOutputsImage = "Unchecked";
                    myMainScreen3G.DeviceUtilitiesScreen1.ScalingAndCalibration1.Close();
                }
                catch (Exception exc)
                {
                    System.Windows.Forms.MessageBox.Show("Error, " + exc.Message);

                }
            }

            // Clears the RTD calibration task the same way and closes the shared calibration form.
            if (chkCalibrateRTDAnalogIO.Checked == true)
            {
                chkCalibrateRTDAnalogIO.Checked = false;

                try
                {
                    CalibrateRTDAnalogIOActivated = false;
                    chkCalibrateRTDAnalogIO.Checked = false;
                    btnCalibrateRTDAnalogIO.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnCalibrateRTDAnalogIOImage = "Unchecked";
                    myMainScreen3G.DeviceUtilitiesScreen1.ScalingAndCalibration1.Close();
                }
                catch (Exception exc)
                {
                    System.Windows.Forms.MessageBox.Show("Error, " + exc.Message);
                }
            }

            // If UnForceAO1 throws, analog output 1 forcing stays marked active and its checkbox
            // stays checked.
            if (chkForceAnalogOutput1.Checked == true)
            {
                try
                {
                    myMainScreen3G.myFetch.UnForceAO1();
                    OutputForcing1Activated = false;
                    chkForceAnalogOutput1.Checked = false;
                    btnForceAnalogOutput1.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForceAnalogOutput1Image = "Unchecked";
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Error, " + exc.Message);
                }
            }

            // Same for analog output 2: the state is reset only after UnForceAO2 succeeds.
            if (chkForceAnalogOutput2.Checked == true)
            {

                try
                {
                    myMainScreen3G.myFetch.UnForceAO2();
                    OutputForcing2Activated = false;
                    chkForceAnalogOutput2.Checked = false;
                    btnForceAnalogOutput2.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForceAnalogOutput2Image = "Unchecked";
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Error, " + exc.Message);
                }
            }


            // The same zero write to register 65036, followed by a 500 ms pause, before the pulse
            // forcing task is shown as cleared.
            if (chkForcePulseOutput.Checked == true)
            {
                try
                {
                    //clear out the override
                    object pulseData = (ushort)0;
                    ushort regAddress = 65036;
                    myMainScreen3G.myFetch.WritePointByHr(regAddress, pulseData, true);
                    Thread.Sleep(500);

                    ForcePulseOutputActivated = false;
                    chkForcePulseOutput.Checked = false;
                    btnForcePulseOutput.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForcePulseOutputImage = "Unchecked";
                    MessageBox.Show(String.Format("Force Pulse Output Cleared."));
                }

                catch (Exception exc)
                {
                    MessageBox.Show("Error, " + exc.Message);
                }
            }

            // As with set meter time, the checked state hides every optional input field. The
            // unchecked state only resets the button image and string.
            if (chkResetTotalizers.Checked == true)
            {
                btnResetTotalizers.Image = AlroLix.Properties.Resources.CheckboxCheck;
                btnResetTotalizersImage = "Checked";
                lblComments.Visible = false;
                txtComments.Visible = false;
                lblNumCyclesAvg.Visible = false;
                lblMinVelAvg.Visible = false;
                comboCycles.Visible = false;
                txtMinVel.Visible = false;
                lblOutputValue1mA.Visible = false;
                txtOutputValue1mA.Visible = false;
                lblOutputValue2mA.Visible = false;
                txtOutputValue2mA.Visible = false;
            }
            else
            {
                btnResetTotalizers.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnResetTotalizersImage = "Unchecked";
            }
        }

        /// <summary>
        /// Toggles the reinitialize-velocity-profile task. It flips its own checkbox and makes
        /// btnExecute match it before clearing the rest.
        /// </summary>
        private void btnReinitializeVelocityProfile_Click(object sender, EventArgs e)
        {
            if (chkReinitializeVelocityProfile.Checked == true)
            {
                chkReinitializeVelocityProfile.Checked = false;
                btnExecute.Enabled = false;
                //clear any selected
            }
            else
            {
                chkReinitializeVelocityProfile.Checked = true;
                btnExecute.Enabled = true;
            }
            // Reset totalizers, set meter time and save calibration point are cleared first, each
            // with its image and image-state string.
            if (chkResetTotalizers.Checked == true)
            {
                chkResetTotalizers.Checked = false;
                btnResetTotalizers.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnResetTotalizersImage = "Unchecked";
            }
            if (chkSetMeterTime.Checked == true)
            {
                chkSetMeterTime.Checked = false;
                btnSetMeterTime.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSetMeterTimeImage = "Unchecked";
            }
            if (chkSaveCalPoint.Checked == true)
            {
                chkSaveCalPoint.Checked = false;
                btnSaveCalPoint.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSaveCalPointImage = "Unchecked";
            }
            if (chkZeroMeter.Checked == true)
            {
                chkZeroMeter.Checked = false;
                btnZeroMeter.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnZeroMeterImage = "Unchecked";
            }
            if (chkClearPersistentAlarms.Checked == true)
            {
                chkClearPersistentAlarms.Checked = false;
                btnClearPersistentAlarms.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnClearPersistentAlarmsImage = "Unchecked";
            }
            // The password task's Close is unguarded here as well, so an exception from it ends
            // the handler at this point.
            if (chkSetAddUserPassword.Checked == true)
            {
                chkSetAddUserPassword.Checked = false;
                btnSetAddUserPassword.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSetAddUserPasswordImage = "Unchecked";
                myMainScreen3G.DeviceUtilitiesScreen1.ScalingAndCalibration1.Close();
            }
            // Calibration form cleanup for analog outputs. The checkbox and state are reset before
            // Close is attempted.
            if (chkCalibrateAnalogOutputs.Checked == true)
            {
                chkCalibrateAnalogOutputs.Checked = false;

                try
                {
                    CalibrateAnalogOutputsActivated = false;
                    chkCalibrateAnalogOutputs.Checked = false;
                    btnCalibrateAnalogOutputs.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnCalibrateAnalogOutputsImage = "Unchecked";
                    myMainScreen3G.DeviceUtilitiesScreen1.ScalingAndCalibration1.Close();
                }
                catch (Exception exc)
                {
                    System.Windows.Forms.MessageBox.Show("Error, " + exc.Message);

                }
            }

            // RTD analog IO cleanup uses the same shared calibration form and the same ordering.
            if (chkCalibrateRTDAnalogIO.Checked == true)
            {
                chkCalibrateRTDAnalogIO.Checked = false;

                try
                {
                    CalibrateRTDAnalogIOActivated = false;
                    chkCalibrateRTDAnalogIO.Checked = false;
                    btnCalibrateRTDAnalogIO.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnCalibrateRTDAnalogIOImage = "Unchecked";
                    myMainScreen3G.DeviceUtilitiesScreen1.ScalingAndCalibration1.Close();
                }
                catch (Exception exc)
                {
                    System.Windows.Forms.MessageBox.Show("Error, " + exc.Message);
                }
            }


            // Analog output 1 is unforced on the device before its checkbox and flag are reset.
            if (chkForceAnalogOutput1.Checked == true)
            {
                try
                {
                    myMainScreen3G.myFetch.UnForceAO1();
                    OutputForcing1Activated = false;
                    chkForceAnalogOutput1.Checked = false;
                    btnForceAnalogOutput1.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForceAnalogOutput1Image = "Unchecked";
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Error, " + exc.Message);
                }
            }
            // Analog output 2 is unforced on the device before its checkbox and flag are reset.
            if (chkForceAnalogOutput2.Checked == true)
            {

                try
                {
                    myMainScreen3G.myFetch.UnForceAO2();
                    OutputForcing2Activated = false;
                    chkForceAnalogOutput2.Checked = false;
                    btnForceAnalogOutput2.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForceAnalogOutput2Image = "Unchecked";
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Error, " + exc.Message);
                }
            }

            // Pulse forcing is cleared by writing zero to register 65036, then pausing the UI
            // thread for 500 ms and confirming in a message box.
            if (chkForcePulseOutput.Checked == true)
            {
                try
                {
                    //clear out the override
                    object pulseData = (ushort)0;
                    ushort regAddress = 65036;
                    myMainScreen3G.myFetch.WritePointByHr(regAddress, pulseData, true);
                    Thread.Sleep(500);

                    ForcePulseOutputActivated = false;
                    chkForcePulseOutput.Checked = false;
                    btnForcePulseOutput.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForcePulseOutputImage = "Unchecked";
                    MessageBox.Show(String.Format("Force Pulse Output Cleared."));
                }

                catch (Exception exc)
                {
                    MessageBox.Show("Error, " + exc.Message);
                }
            }

            // When checked, all optional inputs are hidden, as with the other tasks that are not
            // calibration point tasks. When unchecked, only the button image and string are reset.
            if (chkReinitializeVelocityProfile.Checked == true)
            {
                btnReinitializeVelocityProfile.Image = AlroLix.Properties.Resources.CheckboxCheck;
                btnReinitializeVelocityProfileImage = "Checked";
                lblComments.Visible = false;
                txtComments.Visible = false;
                lblNumCyclesAvg.Visible = false;
                lblMinVelAvg.Visible = false;
                comboCycles.Visible = false;
                txtMinVel.Visible = false;
                lblOutputValue1mA.Visible = false;
                txtOutputValue1mA.Visible = false;
                lblOutputValue2mA.Visible = false;
                txtOutputValue2mA.Visible = false;
            }
            else
            {
                btnReinitializeVelocityProfile.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnReinitializeVelocityProfileImage = "Unchecked";
            }
        }
    }
}
