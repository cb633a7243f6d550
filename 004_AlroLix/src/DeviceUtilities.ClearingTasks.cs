/*
 * Handles the task-selection buttons on the device utilities screen and the menu buttons that
 * switch to other screens. Each task is tracked in three places that are kept together: a hidden
 * checkbox's Checked value, the button's Image, and a string field set to "Checked" or
 * "Unchecked". A task handler flips its own checkbox, sets btnExecute.Enabled to match, and clears
 * each other selected task it checks. Clearing a forced output first sends an unforce command to
 * the device through myMainScreen3G.myFetch. The menu handlers reset every menu highlight, close
 * the form held in DeviceUtilitiesScreen1, and show another screen, creating it on first use and
 * keeping it on myMainScreen3G.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Drawing;
using System.Drawing.Printing;
using G3FetchDLL;
using SystemLinkReport;
using PdfSharp;
using System.Drawing.Imaging;
using System.Linq.Expressions;
using Microsoft.VisualBasic.PowerPacks;
using System.Runtime.CompilerServices;

namespace AlroLix
{
    public partial class DeviceUtilities : Form
    {

        #region Clearing Invalid Data Tasks

        /// <summary>
        /// Toggles the zero-meter task and clears each other task this handler checks. Clearing a
        /// forced analog output or the forced pulse output sends a command to the device, not just
        /// a UI change. The icon and parameter inputs are updated last, from the final checkbox
        /// state.
        /// </summary>
        private void btnZeroMeter_Click(object sender, EventArgs e)
        {
            #region Toggling Task to Perform

            // Flips the selection, so the first click selects the task and a second click
            // deselects it.
            if (chkZeroMeter.Checked)
                chkZeroMeter.Checked = false;
            else
                chkZeroMeter.Checked = true;

            // Execute follows this task alone: it is enabled only while zero meter is selected.
            // This is safe to do before clearing the others, because they are all unchecked below.
            btnExecute.Enabled = chkZeroMeter.Checked;

            // Each block below clears one other task in the same three places (checkbox, icon,
            // string field) so they stay in agreement.
            if (chkReinitializeVelocityProfile.Checked)
            {
                chkReinitializeVelocityProfile.Checked = false;
                btnReinitializeVelocityProfile.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnReinitializeVelocityProfileImage = "Unchecked";
            }

            if (chkResetTotalizers.Checked)
            {
                chkResetTotalizers.Checked = false;
                btnResetTotalizers.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnResetTotalizersImage = "Unchecked";
            }

            if (chkSetMeterTime.Checked)
            {
                chkSetMeterTime.Checked = false;
                btnSetMeterTime.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSetMeterTimeImage = "Unchecked";
            }

            if (chkSaveCalPoint.Checked)
            {
                chkSaveCalPoint.Checked = false;
                btnSaveCalPoint.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSaveCalPointImage = "Unchecked";
            }

            if (chkClearPersistentAlarms.Checked)
            {
                chkClearPersistentAlarms.Checked = false;
                btnClearPersistentAlarms.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnClearPersistentAlarmsImage = "Unchecked";
            }

            if (chkSetAddUserPassword.Checked)
            {
                chkSetAddUserPassword.Checked = false;
                btnSetAddUserPassword.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSetAddUserPasswordImage = "Unchecked";
                // Deselecting the password task also closes the ScalingAndCalibration1 form
                // reached through the main screen. This call sits outside any try, so an exception
                // from Close leaves this handler before the remaining tasks are cleared.
                myMainScreen3G.DeviceUtilitiesScreen1.ScalingAndCalibration1.Close();
            }

            if (chkCalibrateAnalogOutputs.Checked)
            {
                // The checkbox is cleared before the try, so it stays unchecked even if the Close
                // call below throws.
                chkCalibrateAnalogOutputs.Checked = false;


                // The try turns a failure from Close into a message box, so the handler goes on to
                // clear the remaining tasks.
                try
                {
                    CalibrateAnalogOutputsActivated = false;
                    chkCalibrateAnalogOutputs.Checked = false;
                    btnCalibrateAnalogOutputs.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnCalibrateAnalogOutputsImage = "Unchecked";
                    myMainScreen3G.DeviceUtilitiesScreen1.ScalingAndCalibration1.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error, " + ex.Message);
                }
            }

            // Same steps as the analog-output calibration block, applied to the RTD calibration
            // flag, checkbox and icon.
            if (chkCalibrateRTDAnalogIO.Checked)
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
                catch (Exception ex)
                {
                    MessageBox.Show("Error, " + ex.Message);
                }
            }

            // Deselecting a forced output has to release it on the device, not only in the UI.
            if (chkForceAnalogOutput1.Checked)
            {


                try
                {
                    // The device command runs first. If UnForceAO1 throws, the lines after it are
                    // skipped, so the checkbox, icon and flag still show output 1 as forced, and
                    // only the error message appears.
                    myMainScreen3G.myFetch.UnForceAO1();
                    OutputForcing1Activated = false;
                    chkForceAnalogOutput1.Checked = false;
                    btnForceAnalogOutput1.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForceAnalogOutput1Image = "Unchecked";
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error, " + ex.Message);
                }
            }

            if (chkForceAnalogOutput2.Checked)
            {


                try
                {
                    // Same order as output 1: the unforce is sent first, and the UI is cleared
                    // only if the call returns.
                    myMainScreen3G.myFetch.UnForceAO2();
                    OutputForcing2Activated = false;
                    chkForceAnalogOutput2.Checked = false;
                    btnForceAnalogOutput2.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForceAnalogOutput2Image = "Unchecked";
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error, " + ex.Message);
                }
            }

            if (chkForcePulseOutput.Checked)
            {


                try
                {
                    // Writes flgCoilPoints (0) to the register number held in hrForcePulseOutput
                    // through WritePointByHr, passing true as the third argument. This is how the
                    // forced pulse output is cleared on the device.
                    ushort flgCoilPoints = 0;
                    ushort hrForcePulseOutput = 65036;
                    myMainScreen3G.myFetch.WritePointByHr(hrForcePulseOutput, flgCoilPoints, true);
                    // Blocks the UI thread for 500 ms after the write, before the UI is cleared
                    // and the confirmation is shown.
                    Thread.Sleep(500);
                    ForcePulseOutputActivated = false;
                    chkForcePulseOutput.Checked = false;
                    btnForcePulseOutput.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForcePulseOutputImage = "Unchecked";
                    // Appears only on success. A failed write skips to the catch, which leaves the
                    // pulse output shown as forced.
                    MessageBox.Show(String.Format("Force Pulse Output Cleared."));
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error, " + ex.Message);
                }
            }

            #endregion

            #region Toggling Icon

            // When zero meter ends up selected, every parameter input is hidden (comments, cycle
            // count, minimum velocity, both mA values), because this task takes no inputs.
            if (chkZeroMeter.Checked)
            {
                btnZeroMeter.Image = AlroLix.Properties.Resources.CheckboxCheck;
                btnZeroMeterImage = "Checked";

                #region Amounts to comment, minimum velocity to comment, number of cycles to average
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
                #endregion
            }
            else
            {
                // On deselect, only the icon and string field change. Parameter inputs shown by
                // another task stay as they were.
                btnZeroMeter.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnZeroMeterImage = "Unchecked";
            }

            #endregion
        }

        /// <summary>
        /// Toggles the clear-persistent-alarms task. It follows the same pattern as
        /// btnZeroMeter_Click: flip the checkbox, match Execute to it, clear the other tasks,
        /// including any device-side unforcing, then set the icon and inputs.
        /// </summary>
        private void btnClearPersistentAlarms_Click(object sender, EventArgs e)
        {


            #region Toggle Task to Execute

            if (chkClearPersistentAlarms.Checked)
                chkClearPersistentAlarms.Checked = false;
            else
                chkClearPersistentAlarms.Checked = true;

            // Execute is enabled only while the persistent-alarm clear is selected.
            btnExecute.Enabled = chkClearPersistentAlarms.Checked;

            if (chkReinitializeVelocityProfile.Checked)
            {
                chkReinitializeVelocityProfile.Checked = false;
                btnReinitializeVelocityProfile.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnReinitializeVelocityProfileImage = "Unchecked";
            }

            if (chkResetTotalizers.Checked)
            {
                chkResetTotalizers.Checked = false;
                btnResetTotalizers.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnResetTotalizersImage = "Unchecked";
            }

            if (chkSetMeterTime.Checked)
            {
                chkSetMeterTime.Checked = false;
                btnSetMeterTime.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSetMeterTimeImage = "Unchecked";
            }

            if (chkSaveCalPoint.Checked)
            {
                chkSaveCalPoint.Checked = false;
                btnSaveCalPoint.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSaveCalPointImage = "Unchecked";
            }

            // Zero meter is cleared here as one of the other tasks. This handler's own checkbox is
            // skipped in this list.
            if (chkZeroMeter.Checked)
            {
                chkZeroMeter.Checked = false;
                btnZeroMeter.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnZeroMeterImage = "Unchecked";
            }

            if (chkSetAddUserPassword.Checked)
            {
                chkSetAddUserPassword.Checked = false;
                btnSetAddUserPassword.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSetAddUserPasswordImage = "Unchecked";
                myMainScreen3G.DeviceUtilitiesScreen1.ScalingAndCalibration1.Close();
            }

            // Analog-output calibration is cleared as in btnZeroMeter_Click: the checkbox before
            // the try, and the flag, icon and string field plus the Close call inside it.
            if (chkCalibrateAnalogOutputs.Checked)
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
                catch (Exception ex)
                {
                    MessageBox.Show("Error, " + ex.Message);
                }
            }

            if (chkCalibrateRTDAnalogIO.Checked)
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
                catch (Exception ex)
                {
                    MessageBox.Show("Error, " + ex.Message);
                }
            }

            // Output 1 is released on the device first. If UnForceAO1 throws, output 1 stays shown
            // as forced.
            if (chkForceAnalogOutput1.Checked)
            {


                try
                {
                    myMainScreen3G.myFetch.UnForceAO1();
                    OutputForcing1Activated = false;
                    chkForceAnalogOutput1.Checked = false;
                    btnForceAnalogOutput1.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForceAnalogOutput1Image = "Unchecked";
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error, " + ex.Message);
                }
            }

            // Output 2 follows the same order as output 1: the device call comes first, then the
            // UI is cleared.
            if (chkForceAnalogOutput2.Checked)
            {


                try
                {
                    myMainScreen3G.myFetch.UnForceAO2();
                    OutputForcing2Activated = false;
                    chkForceAnalogOutput2.Checked = false;
                    btnForceAnalogOutput2.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForceAnalogOutput2Image = "Unchecked";
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error, " + ex.Message);
                }
            }

            // Same pulse-output clear as in btnZeroMeter_Click: the register write, a 500 ms wait,
            // then UI reset and confirmation.
            if (chkForcePulseOutput.Checked)
            {


                try
                {
                    ushort flgCoilPoints = 0;
                    ushort hrForcePulseOutput = 65036;
                    myMainScreen3G.myFetch.WritePointByHr(hrForcePulseOutput, flgCoilPoints, true);
                    Thread.Sleep(500);
                    ForcePulseOutputActivated = false;
                    chkForcePulseOutput.Checked = false;
                    btnForcePulseOutput.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForcePulseOutputImage = "Unchecked";
                    MessageBox.Show(String.Format("Force Pulse Output Cleared."));
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error, " + ex.Message);
                }
            }

            #endregion

            #region Toggle Icon

            // Selecting this task hides all parameter inputs, because it needs none.
            if (chkClearPersistentAlarms.Checked)
            {
                btnClearPersistentAlarms.Image = AlroLix.Properties.Resources.CheckboxCheck;
                btnClearPersistentAlarmsImage = "Checked";

                #region Amounts to comment, minimum velocity to comment, number of cycles to average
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
                #endregion
            }
            else
            {
                // Deselecting hides only the output 2 mA inputs. The other inputs keep whatever
                // visibility they had.
                btnClearPersistentAlarms.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnClearPersistentAlarmsImage = "Unchecked";
                lblOutputValue2mA.Visible = false;
                txtOutputValue2mA.Visible = false;
            }

            #endregion
        }

        /// <summary>
        /// Toggles the force-output-1 task. Here the toggle itself differs from the other handlers:
        /// deselecting sends UnForceAO1 to the device, while selecting only checks the box and
        /// sends nothing here.
        /// </summary>
        private void btnForceAnalogOutput1_Click(object sender, EventArgs e)
        {

            #region Toggle Task to Execute

            // A checked box means output 1 is currently selected or forced, so this click is a
            // deselect.
            if (chkForceAnalogOutput1.Checked)
            {
                // Cleared before the try, so the box is unchecked even when UnForceAO1 fails.
                // OutputForcing1Activated and the icon then stay unchanged until the final icon
                // block below.
                chkForceAnalogOutput1.Checked = false;


                try
                {
                    myMainScreen3G.myFetch.UnForceAO1();
                    OutputForcing1Activated = false;
                    chkForceAnalogOutput1.Checked = false;
                    btnForceAnalogOutput1.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForceAnalogOutput1Image = "Unchecked";
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error, " + ex.Message);
                }

                // Execute is disabled on deselect whether or not the unforce succeeded.
                btnExecute.Enabled = false;
            }
            else
            {
                // Selecting only marks the task and enables Execute. The mA input shown below
                // supplies the value for it.
                chkForceAnalogOutput1.Checked = true;
                btnExecute.Enabled = true;
            }

            if (chkReinitializeVelocityProfile.Checked)
            {
                chkReinitializeVelocityProfile.Checked = false;
                btnReinitializeVelocityProfile.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnReinitializeVelocityProfileImage = "Unchecked";
            }

            if (chkResetTotalizers.Checked)
            {
                chkResetTotalizers.Checked = false;
                btnResetTotalizers.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnResetTotalizersImage = "Unchecked";
            }

            if (chkSetMeterTime.Checked)
            {
                chkSetMeterTime.Checked = false;
                btnSetMeterTime.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSetMeterTimeImage = "Unchecked";
            }

            if (chkSaveCalPoint.Checked)
            {
                chkSaveCalPoint.Checked = false;
                btnSaveCalPoint.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSaveCalPointImage = "Unchecked";
            }

            // Zero meter and persistent-alarm clearing are included here, because this handler is
            // not one of them.
            if (chkZeroMeter.Checked)
            {
                chkZeroMeter.Checked = false;
                btnZeroMeter.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnZeroMeterImage = "Unchecked";
            }

            if (chkClearPersistentAlarms.Checked)
            {
                chkClearPersistentAlarms.Checked = false;
                btnClearPersistentAlarms.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnClearPersistentAlarmsImage = "Unchecked";
            }

            if (chkSetAddUserPassword.Checked)
            {
                chkSetAddUserPassword.Checked = false;
                btnSetAddUserPassword.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSetAddUserPasswordImage = "Unchecked";
                myMainScreen3G.DeviceUtilitiesScreen1.ScalingAndCalibration1.Close();
            }

            if (chkCalibrateAnalogOutputs.Checked)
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
                catch (Exception ex)
                {
                    MessageBox.Show("Error, " + ex.Message);
                }
            }

            if (chkCalibrateRTDAnalogIO.Checked)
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
                catch (Exception ex)
                {
                    MessageBox.Show("Error, " + ex.Message);
                }
            }

            // Selecting or deselecting output 1 also releases output 2, so the two forced outputs
            // are never both left selected by this handler.
            if (chkForceAnalogOutput2.Checked)
            {


                try
                {
                    myMainScreen3G.myFetch.UnForceAO2();
                    OutputForcing2Activated = false;
                    chkForceAnalogOutput2.Checked = false;
                    btnForceAnalogOutput2.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForceAnalogOutput2Image = "Unchecked";
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error, " + ex.Message);
                }
            }

            // The forced pulse output is cleared the same way as in the other handlers: a register
            // write, a 500 ms pause, then a confirmation message.
            if (chkForcePulseOutput.Checked)
            {


                try
                {
                    ushort flgCoilPoints = 0;
                    ushort hrForcePulseOutput = 65036;
                    myMainScreen3G.myFetch.WritePointByHr(hrForcePulseOutput, flgCoilPoints, true);
                    Thread.Sleep(500);
                    ForcePulseOutputActivated = false;
                    chkForcePulseOutput.Checked = false;
                    btnForcePulseOutput.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForcePulseOutputImage = "Unchecked";
                    MessageBox.Show(String.Format("Force Pulse Output Cleared."));
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error, " + ex.Message);
                }
            }

            #endregion

            // With output 1 selected, only the output 1 mA label and text box are shown, and every
            // other parameter input is hidden.
            if (chkForceAnalogOutput1.Checked)
            {
                btnForceAnalogOutput1.Image = AlroLix.Properties.Resources.CheckboxCheck;
                btnForceAnalogOutput1Image = "Checked";

                #region Amounts to comment, minimum velocity to comment, number of cycles to average
                lblComments.Visible = false;
                txtComments.Visible = false;
                lblNumCyclesAvg.Visible = false;
                lblMinVelAvg.Visible = false;
                comboCycles.Visible = false;
                txtMinVel.Visible = false;
                lblOutputValue1mA.Visible = true;
                txtOutputValue1mA.Visible = true;
                lblOutputValue2mA.Visible = false;
                txtOutputValue2mA.Visible = false;

                #endregion
            }
            else
            {
                // On deselect, the output 1 mA inputs are hidden. This also sets the icon to
                // unchecked even when UnForceAO1 failed above.
                btnForceAnalogOutput1.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnForceAnalogOutput1Image = "Unchecked";
                lblOutputValue1mA.Visible = false;
                txtOutputValue1mA.Visible = false;
            }
        }

        /// <summary>
        /// Toggles the force-output-2 task. It mirrors btnForceAnalogOutput1_Click with the roles
        /// of outputs 1 and 2 swapped, except in how the checkbox is cleared on deselect.
        /// </summary>
        private void btnForceAnalogOutput2_Click(object sender, EventArgs e)
        {

            #region Toggle Task to Perform

            // Unlike the output 1 handler, the checkbox is cleared only inside the try. If
            // UnForceAO2 throws, the box stays checked while Execute is still disabled below.
            if (chkForceAnalogOutput2.Checked)
            {


                try
                {
                    myMainScreen3G.myFetch.UnForceAO2();
                    OutputForcing2Activated = false;
                    chkForceAnalogOutput2.Checked = false;
                    btnForceAnalogOutput2.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForceAnalogOutput2Image = "Unchecked";
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error, " + ex.Message);
                }

                // Runs after the try/catch, so Execute is off after a deselect attempt even if the
                // device call failed.
                btnExecute.Enabled = false;
            }
            else
            {
                // Selecting sends nothing to the device here. It only marks the task and enables
                // Execute.
                chkForceAnalogOutput2.Checked = true;
                btnExecute.Enabled = true;
            }

            if (chkReinitializeVelocityProfile.Checked)
            {
                chkReinitializeVelocityProfile.Checked = false;
                btnReinitializeVelocityProfile.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnReinitializeVelocityProfileImage = "Unchecked";
            }

            if (chkResetTotalizers.Checked)
            {
                chkResetTotalizers.Checked = false;
                btnResetTotalizers.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnResetTotalizersImage = "Unchecked";
            }

            if (chkSetMeterTime.Checked)
            {
                chkSetMeterTime.Checked = false;
                btnSetMeterTime.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSetMeterTimeImage = "Unchecked";
            }

            if (chkSaveCalPoint.Checked)
            {
                chkSaveCalPoint.Checked = false;
                btnSaveCalPoint.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSaveCalPointImage = "Unchecked";
            }

            if (chkZeroMeter.Checked)
            {
                chkZeroMeter.Checked = false;
                btnZeroMeter.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnZeroMeterImage = "Unchecked";
            }

            if (chkClearPersistentAlarms.Checked)
            {
                chkClearPersistentAlarms.Checked = false;
                btnClearPersistentAlarms.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnClearPersistentAlarmsImage = "Unchecked";
            }

            if (chkSetAddUserPassword.Checked)
            {
                chkSetAddUserPassword.Checked = false;
                btnSetAddUserPassword.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnSetAddUserPasswordImage = "Unchecked";
                myMainScreen3G.DeviceUtilitiesScreen1.ScalingAndCalibration1.Close();
            }

            if (chkCalibrateAnalogOutputs.Checked)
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
                catch (Exception ex)
                {
                    MessageBox.Show("Error, " + ex.Message);
                }
            }

            if (chkCalibrateRTDAnalogIO.Checked)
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
                catch (Exception ex)
                {
                    MessageBox.Show("Error, " + ex.Message);
                }
            }

            // Output 1 is released on the device when output 2 is toggled, so only output 2 can
            // remain selected.
            if (chkForceAnalogOutput1.Checked)
            {


                try
                {
                    myMainScreen3G.myFetch.UnForceAO1();
                    OutputForcing1Activated = false;
                    chkForceAnalogOutput1.Checked = false;
                    btnForceAnalogOutput1.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForceAnalogOutput1Image = "Unchecked";
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error, " + ex.Message);
                }
            }

            if (chkForcePulseOutput.Checked)
            {


                try
                {
                    ushort flgCoilPoints = 0;
                    ushort hrForcePulseOutput = 65036;
                    myMainScreen3G.myFetch.WritePointByHr(hrForcePulseOutput, flgCoilPoints, true);
                    Thread.Sleep(500);
                    ForcePulseOutputActivated = false;
                    chkForcePulseOutput.Checked = false;
                    btnForcePulseOutput.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForcePulseOutputImage = "Unchecked";
                    MessageBox.Show(String.Format("Force Pulse Output Cleared."));
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error, " + ex.Message);
                }
            }

            #endregion

            // With output 2 selected, only the output 2 mA inputs are shown.
            if (chkForceAnalogOutput2.Checked)
            {
                btnForceAnalogOutput2.Image = AlroLix.Properties.Resources.CheckboxCheck;
                btnForceAnalogOutput2Image = "Checked";

                #region Amounts to comment, minimum velocity to comment, number of cycles to average
                lblComments.Visible = false;
                txtComments.Visible = false;
                lblNumCyclesAvg.Visible = false;
                lblMinVelAvg.Visible = false;
                comboCycles.Visible = false;
                txtMinVel.Visible = false;
                lblOutputValue1mA.Visible = false;
                txtOutputValue1mA.Visible = false;
                lblOutputValue2mA.Visible = true;
                txtOutputValue2mA.Visible = true;

                #endregion
            }
            else
            {
                // If UnForceAO2 failed, the box is still checked, so this branch is not reached
                // and the checked icon stays.
                btnForceAnalogOutput2.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                btnForceAnalogOutput2Image = "Unchecked";
                lblOutputValue2mA.Visible = false;
                txtOutputValue2mA.Visible = false;
            }
        }

        #endregion

        private void txtVOS_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns the given string when the new and old language are the same, otherwise an empty string
        /// </summary>
        /// <param name="StringToTranslate">String to translate</param>
        /// <param name="NewLanguage">New language</param>
        /// <param name="OldLanguage">Old language</param>
        private string GetTranslatedString(string StringToTranslate, int NewLanguage, int OldLanguage)
        {
            string stringResult = "";

            if(NewLanguage == OldLanguage)
            {
                stringResult = StringToTranslate;
            }

            return stringResult;
        }

        /// <summary>
        /// Sets all main menu buttons to the unselected image
        /// </summary>
        private void DeSelectAllButtons()
        {
            // The menu handlers call this first and then set the selected image on the clicked
            // button alone, so only that button is left highlighted.
            btnHealthOverview.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnHealthOverview.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnChartsandGraphs.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnReports.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnEventsandDatabase.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnTrending.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnWaveform.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnAGA10.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnConfigurationAudit.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnDeviceUtilities.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnConfigurationWizard.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnDiagnostics2.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnReference.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnVelocityProfile.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
        }


        #region Menu Button Events

        /// <summary>
        /// Returns to the main screen. It highlights the menu button, moves the arrow markers to
        /// its row, records the selection, closes the utilities form and brings the main screen
        /// forward.
        /// </summary>
        private void btnHealthOverview_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            // CurrentScreen on the main screen records which screen is active, using a fixed name
            // string.
            myMainScreen3G.CurrentScreen = "MainScreen3G";
            btnHealthOverview.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            // Both arrows are aligned with the chosen button's row. The right one is hidden and
            // the left one shown.
            btnRightArrow.Top = btnHealthOverview.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnHealthOverview.Top;
            btnLeftArrow.Visible = true;
            // ButtonSelected holds the menu position: 1 here, 2 for charts, 3 for events.
            ButtonSelected = 1;
            // Closes the form held in DeviceUtilitiesScreen1 before the main screen is shown in
            // its place.
            myMainScreen3G.DeviceUtilitiesScreen1.Close();
            myMainScreen3G.Show();
            myMainScreen3G.BringToFront();
        }

        /// <summary>
        /// Switches to charts and graphs. It uses the same highlight, arrow and close steps as the
        /// health overview, then shows the charts screen.
        /// </summary>
        private void btnChartsandGraphs_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "ChartsAndGraphs";
            btnChartsandGraphs.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnChartsandGraphs.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnChartsandGraphs.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 2;
            myMainScreen3G.DeviceUtilitiesScreen1.Close();

            // The charts screen is built only on the first visit. Later clicks reuse the instance
            // stored on myMainScreen3G.
            if (myMainScreen3G.ChartsAndGraphs1 == null)
            {
                // The new screen receives the main screen and this form's references to the other
                // screens. Any of those fields that are null at this point are passed as null.
                myMainScreen3G.ChartsAndGraphs1 = new ChartsAndGraphs(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }

            // Runs on each click, whether the instance was just created or reused.
            myMainScreen3G.ChartsAndGraphs1.Show();
            myMainScreen3G.ChartsAndGraphs1.BringToFront();
        }

        /// <summary>
        /// Switches to events and database, following the same steps and lazy creation as the
        /// charts handler.
        /// </summary>
        private void btnEventsandDatabase_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "EventsAndDatabase";
            btnEventsandDatabase.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnEventsandDatabase.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnEventsandDatabase.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 3;
            myMainScreen3G.DeviceUtilitiesScreen1.Close();

            // Built on first use and then kept on myMainScreen3G, so later clicks show the same
            // instance with its existing state.
            if (myMainScreen3G.EventsandDatabase1 == null)
            {
                myMainScreen3G.EventsandDatabase1 = new EventsandDatabase(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }

            // Shows and raises the events screen, so it sits above the main screen after this form
            // has closed.
            myMainScreen3G.EventsandDatabase1.Show();
            myMainScreen3G.EventsandDatabase1.BringToFront();
        }

        #endregion
    }
}
