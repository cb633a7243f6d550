/*
 * The Execute button of DeviceUtilities (runs the ticked task on the connected meter through the
 * main screen's Fetcher), the toggles of four of the tasks, and the
 * averaging behind Save Calibration Point. The other toggles are in DeviceUtilities.TaskToggles.cs/.ClearingTasks.cs.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace AlroLix
{
    public partial class DeviceUtilities : Form
    {
        /// <summary>
        /// Only the first ticked task in this if-chain runs. The toggles normally leave a single
        /// task ticked, so the order matters only if more than one box is checked. Any exception
        /// from parsing or from the Fetcher lands in the one catch below.
        /// </summary>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkSaveCalPoint.Checked)
                {
                    SaveCalibrationPoint();
                }
                else if (chkSetMeterTime.Checked)
                {
                    // Now is read once, so every field comes from the same instant and a minute or
                    // day cannot roll over between reads. DayOfWeek counts Sunday as 0, so +1
                    // gives 1 for Sunday through 7 for Saturday. The year is sent as its hundreds
                    // minus 20 and its last two digits.
                    DateTime now = DateTime.Now;
                    // century 0 = 20xx (as the 002 tests write it); day of week 1 (Sunday) .. 7
                    myMainScreen3G.myFetch.WriteG3Time((ushort)(now.Year / 100 - 20), (ushort)(now.Year % 100), (ushort)now.Month, (ushort)now.Day,
                        (ushort)((int)now.DayOfWeek + 1), (ushort)now.Hour, (ushort)now.Minute, (ushort)now.Second);
                }
                else if (chkResetTotalizers.Checked)
                {
                    // No confirmation message is shown after this call, unlike the Force Pulse
                    // Output branch.
                    myMainScreen3G.myFetch.ClearG3Totalizers();
                }
                else if (chkReinitializeVelocityProfile.Checked)
                {
                    myMainScreen3G.myFetch.ClearG3VelocityProfile();
                }
                else if (chkZeroMeter.Checked)
                {
                    // no command or register for zeroing the meter is known
                    MessageBox.Show("Zero Meter is not supported by this meter interface.");
                }
                else if (chkClearPersistentAlarms.Checked)
                {
                    myMainScreen3G.myFetch.ClearPersistentAlarms();
                }
                else if (chkSetAddUserPassword.Checked || chkCalibrateAnalogOutputs.Checked || chkCalibrateRTDAnalogIO.Checked)
                {
                    // The three window tasks share one branch. Execute reopens the window if it
                    // was closed and brings it to the front if it is still open.
                    OpenScalingAndCalibration();
                }
                else if (chkForceAnalogOutput1.Checked)
                {
                    // float.Parse uses the current culture and throws on empty or non-numeric
                    // text. The catch then reports it, and OutputForcing1Activated stays false
                    // because it is set only after ForceAO1 returns.
                    myMainScreen3G.myFetch.ForceAO1(float.Parse(txtOutputValue1mA.Text));
                    // UncheckOtherTasks clears this flag again when it unforces the output.
                    OutputForcing1Activated = true;
                }
                else if (chkForceAnalogOutput2.Checked)
                {
                    // The same parse-then-flag order as output 1, so a failed parse or write
                    // leaves OutputForcing2Activated unset.
                    myMainScreen3G.myFetch.ForceAO2(float.Parse(txtOutputValue2mA.Text));
                    OutputForcing2Activated = true;
                }
                else if (chkForcePulseOutput.Checked)
                {
                    // the screen has no pulse value field: the override turns the output on
                    myMainScreen3G.myFetch.ForcePulseOutput(1);
                    // ClearForcedPulseOutput resets this flag together with the checkbox.
                    ForcePulseOutputActivated = true;
                    MessageBox.Show("Forced Pulse Output");
                }
            }
            catch (Exception exc)
            {
                // Reports a failure from any branch, including the parsing of the mA fields.
                MessageBox.Show("Error, " + exc.Message);
            }
        }

        // The three tasks done in the ScalingAndCalibration window open it when ticked (the toggles close it).
        private void OpenScalingAndCalibration()
        {
            // A new window is built only when none exists or the last one was disposed. Otherwise
            // the open window is shown again and keeps the task index it was created with.
            if (ScalingAndCalibration1 == null || ScalingAndCalibration1.IsDisposed)
            {
                // Task index: 0 for the password task, 1 for analog outputs, and 2 otherwise. For
                // example, with only chkCalibrateRTDAnalogIO ticked, both tests fail and 2 is
                // passed.
                int task = chkSetAddUserPassword.Checked ? 0 : chkCalibrateAnalogOutputs.Checked ? 1 : 2;
                ScalingAndCalibration1 = new ScalingAndCalibration(myMainScreen3G, task);
            }
            // The flags are re-copied from the checkboxes on every open. UncheckOtherTasks sets
            // them false when their boxes are unticked.
            CalibrateAnalogOutputsActivated = chkCalibrateAnalogOutputs.Checked;
            CalibrateRTDAnalogIOActivated = chkCalibrateRTDAnalogIO.Checked;
            ScalingAndCalibration1.Show();
            ScalingAndCalibration1.BringToFront();
        }

        // Save Calibration Point: average the chosen number of refreshes of the meter data (those at or
        // above the minimum velocity) and write them as a calibration file.
        private void SaveCalibrationPoint()
        {
            int cycles;
            float minVel;
            // An unparsable or non-positive cycle count becomes 1. An unparsable minimum velocity
            // becomes 0, which accepts every sample because Math.Abs is never negative.
            if (!int.TryParse(comboCycles.Text, out cycles) || cycles < 1)
                cycles = 1;
            if (!float.TryParse(txtMinVel.Text, out minVel))
                minVel = 0;

            // Runs before sampling, so AddToSumDevUtil adds onto whatever state this leaves in
            // MeterDataSumDevUtil.
            ClearOutMeterDataSumDevUtilData();
            int used = 0;
            for (int c = 0; c < cycles; c++)
            {
                // The first sample is taken at once and each later one after a wait of about one
                // second. For example, 5 cycles take about 4 s. DoEvents keeps the form responsive
                // during the wait. MeterData is re-read after each wait, so a sample only differs
                // from the last if the data was refreshed in between.
                if (c > 0)
                {
                    DateTime next = DateTime.Now.AddSeconds(1);
                    while (DateTime.Now < next)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                }
                // Samples whose velocity magnitude is below the minimum are skipped and not
                // counted. For example, with 5 cycles, a minimum of 0.5 and velocities 0.2, 0.6,
                // -0.7, 0.9 and 0.4, three samples are used.
                if (Math.Abs(myMainScreen3G.MeterData.METER_VELOCITY_AVERAGE) >= minVel)
                {
                    AddToSumDevUtil();
                    used++;
                }
            }
            // With no sample used, nothing is written and MeterDataRefFloat keeps its earlier
            // value.
            if (used == 0)
            {
                MessageBox.Show("No sample reached the minimum velocity: no calibration point saved.");
                return;
            }
            // The sum is divided by the samples used, not by cycles; in the example above that is
            // 3.
            MeterDataAverageFloatDevUtil = SumOver(used);
            // The average becomes the main screen's reference before WriteTheCalibrationFile is
            // called.
            myMainScreen3G.MeterDataRefFloat = MeterDataAverageFloatDevUtil;
            WriteTheCalibrationFile();
            MessageBox.Show("Calibration Point Saved");
        }

        // MeterDataSumDevUtil += MeterData, field by field (fields of the same name).
        private void AddToSumDevUtil()
        {
            // Works on one boxed object and casts it back at the end. If RegisterDataStdDev is a
            // value type, SetValue on a plain variable would only change a copy. For a class, the
            // final assignment is harmless.
            object sum = MeterDataSumDevUtil;
            // GetFields returns public fields only. Each is matched by name in RegisterData, and a
            // field missing there or holding null is skipped.
            foreach (FieldInfo f in typeof(Reports.RegisterDataStdDev).GetFields())
            {
                FieldInfo d = typeof(Reports.RegisterData).GetField(f.Name);
                object v = d == null ? null : d.GetValue(myMainScreen3G.MeterData);
                if (v == null)
                    continue;
                // Numeric values are added to float fields, while strings are excluded from
                // summing. String fields take the latest sample's text, so the last sample used
                // wins.
                if (f.FieldType == typeof(float) && !(v is string))
                    f.SetValue(sum, (float)f.GetValue(sum) + Convert.ToSingle(v));
                else if (f.FieldType == typeof(string))
                    f.SetValue(sum, Convert.ToString(v));
                else if (f.FieldType == typeof(float[]) && v is Array && f.GetValue(sum) != null)
                {
                    float[] s = (float[])f.GetValue(sum);
                    Array a = (Array)v;
                    // Arrays are summed element by element up to the shorter length. For example,
                    // a sum array of 4 and a source of 3 leave the last sum element unchanged. A
                    // null sum array is skipped.
                    for (int i = 0; i < s.Length && i < a.Length; i++)
                        s[i] += Convert.ToSingle(a.GetValue(i));
                }
            }
            MeterDataSumDevUtil = (Reports.RegisterDataStdDev)sum;
        }

        // MeterDataSumDevUtil / n into MeterDataAverageFloatDevUtil.
        private Reports.RegisterDataStdDev SumOver(int n)
        {
            // Uses the same boxing pattern as AddToSumDevUtil. A float sum of 12 with n = 4 gives
            // 3, and strings are copied unchanged.
            object avg = MeterDataAverageFloatDevUtil;
            foreach (FieldInfo f in typeof(Reports.RegisterDataStdDev).GetFields())
            {
                object s = f.GetValue(MeterDataSumDevUtil);
                if (f.FieldType == typeof(float))
                    f.SetValue(avg, (float)s / n);
                else if (f.FieldType == typeof(string))
                    f.SetValue(avg, s);
                else if (f.FieldType == typeof(float[]) && s != null && f.GetValue(avg) != null)
                {
                    // The existing array of the average is overwritten in place. Indexing the sum
                    // by this array's length requires the sum array to be at least as long.
                    float[] a = (float[])f.GetValue(avg);
                    for (int i = 0; i < a.Length; i++)
                        a[i] = ((float[])s)[i] / n;
                }
            }
            return (Reports.RegisterDataStdDev)avg;
        }

        // The values of a record member the written branches of a calibration record writer leave out
        // (count values, each after the separator; array elements in order, missing ones 0).
        internal static string CalibrationFileValues(object record, string name, int count, char separator)
        {
            // The member is looked up by name through reflection. A missing field, a null value or
            // a missing array element each yield "0". Every value is preceded by the separator, so
            // the result starts with it. For example, the array {1.5, 2} with count 3 and ','
            // gives ",1.5,2,0". Values are formatted with the current culture.
            FieldInfo f = record.GetType().GetField(name);
            object v = f == null ? null : f.GetValue(record);
            string values = "";
            if (!(v is Array))
                count = 1;   // the reader takes more than one value for arrays only
            for (int i = 0; i < count; i++)
            {
                object e = v is Array ? (i < ((Array)v).Length ? ((Array)v).GetValue(i) : null) : (i == 0 ? v : null);
                values = values + separator + (e == null ? "0" : System.Convert.ToString(e));
            }
            return values;
        }

        // Unticks every task but the given one, closing the ScalingAndCalibration window and clearing
        // forced outputs as the other toggles do.
        private void UncheckOtherTasks(CheckBox keep)
        {
            // Parallel arrays: index i pairs each checkbox with its button, so both lists must
            // keep the same order.
            CheckBox[] chk = { chkSaveCalPoint, chkSetMeterTime, chkResetTotalizers, chkReinitializeVelocityProfile, chkZeroMeter, chkClearPersistentAlarms };
            Button[] btn = { btnSaveCalPoint, btnSetMeterTime, btnResetTotalizers, btnReinitializeVelocityProfile, btnZeroMeter, btnClearPersistentAlarms };
            for (int i = 0; i < chk.Length; i++)
            {
                if (chk[i] != keep && chk[i].Checked)
                {
                    chk[i].Checked = false;
                    btn[i].Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                }
            }
            // The image-state strings are set for every unticked box, including boxes that were
            // already unticked before this call.
            if (!chkSaveCalPoint.Checked) btnSaveCalPointImage = "Unchecked";
            if (!chkSetMeterTime.Checked) btnSetMeterTimeImage = "Unchecked";
            if (!chkResetTotalizers.Checked) btnResetTotalizersImage = "Unchecked";
            if (!chkReinitializeVelocityProfile.Checked) btnReinitializeVelocityProfileImage = "Unchecked";
            if (!chkZeroMeter.Checked) btnZeroMeterImage = "Unchecked";
            if (!chkClearPersistentAlarms.Checked) btnClearPersistentAlarmsImage = "Unchecked";

            CheckBox[] window = { chkSetAddUserPassword, chkCalibrateAnalogOutputs, chkCalibrateRTDAnalogIO };
            Button[] windowBtn = { btnSetAddUserPassword, btnCalibrateAnalogOutputs, btnCalibrateRTDAnalogIO };
            for (int i = 0; i < window.Length; i++)
            {
                if (window[i] != keep && window[i].Checked)
                {
                    window[i].Checked = false;
                    windowBtn[i].Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    try
                    {
                        // Close runs once for each ticked window task that is unticked here. Any
                        // exception, such as when no window exists, is shown and the loop
                        // continues.
                        ScalingAndCalibration1.Close();
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Error, " + exc.Message);
                    }
                }
            }
            if (!chkSetAddUserPassword.Checked) btnSetAddUserPasswordImage = "Unchecked";
            if (!chkCalibrateAnalogOutputs.Checked) { btnCalibrateAnalogOutputsImage = "Unchecked"; CalibrateAnalogOutputsActivated = false; }
            if (!chkCalibrateRTDAnalogIO.Checked) { btnCalibrateRTDAnalogIOImage = "Unchecked"; CalibrateRTDAnalogIOActivated = false; }

            // One try covers all three releases, so an exception from UnForceAO1 also skips the
            // releases of output 2 and of the pulse output.
            try
            {
                if (chkForceAnalogOutput1 != keep && chkForceAnalogOutput1.Checked)
                {
                    myMainScreen3G.myFetch.UnForceAO1();
                    OutputForcing1Activated = false;
                    chkForceAnalogOutput1.Checked = false;
                    btnForceAnalogOutput1.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForceAnalogOutput1Image = "Unchecked";
                }
                if (chkForceAnalogOutput2 != keep && chkForceAnalogOutput2.Checked)
                {
                    myMainScreen3G.myFetch.UnForceAO2();
                    OutputForcing2Activated = false;
                    chkForceAnalogOutput2.Checked = false;
                    btnForceAnalogOutput2.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
                    btnForceAnalogOutput2Image = "Unchecked";
                }
                if (chkForcePulseOutput != keep && chkForcePulseOutput.Checked)
                {
                    // ClearForcedPulseOutput shows its own confirmation message.
                    ClearForcedPulseOutput();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Error, " + exc.Message);
            }

            // Every task input field is hidden, including those of the kept task.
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

        private void ClearForcedPulseOutput()
        {
            //clear out the override
            object pulseData = (ushort)0;
            // Writes 0 to this holding register through WritePointByHr. The UI thread then sleeps
            // half a second before the state is reset. If the write throws, the checkbox and flag
            // stay set.
            ushort regAddress = 65036;
            myMainScreen3G.myFetch.WritePointByHr(regAddress, pulseData, true);
            Thread.Sleep(500);

            ForcePulseOutputActivated = false;
            chkForcePulseOutput.Checked = false;
            btnForcePulseOutput.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
            btnForcePulseOutputImage = "Unchecked";
            MessageBox.Show(String.Format("Force Pulse Output Cleared."));
        }

        // Toggle of a task done in the ScalingAndCalibration window.
        private void ToggleWindowTask(CheckBox chk, Button btn)
        {
            // tick is the new state. When unticking, the box is cleared before UncheckOtherTasks
            // runs, so its checks at the end also reset this task's image string and Activated
            // flag.
            bool tick = !chk.Checked;
            if (!tick)
            {
                chk.Checked = false;
                btn.Image = AlroLix.Properties.Resources.CheckBoxUnchecked;
            }
            // When ticking, the box is still unticked during this call, so its flag is reset here
            // and then set again by OpenScalingAndCalibration.
            UncheckOtherTasks(chk);
            if (tick)
            {
                chk.Checked = true;
                btn.Image = AlroLix.Properties.Resources.CheckboxCheck;
                OpenScalingAndCalibration();
            }
            else
            {
                try
                {
                    // Unticking closes the window. Any error from Close, such as when no window
                    // exists, is shown.
                    ScalingAndCalibration1.Close();
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Error, " + exc.Message);
                }
            }
            // Execute is enabled only while this task is ticked.
            btnExecute.Enabled = tick;
        }

        private void btnSetAddUserPassword_Click(object sender, EventArgs e)
        {
            ToggleWindowTask(chkSetAddUserPassword, btnSetAddUserPassword);
            // The image string is read from the checkbox after the toggle, so it matches the final
            // state.
            btnSetAddUserPasswordImage = chkSetAddUserPassword.Checked ? "Checked" : "Unchecked";
        }

        private void btnCalibrateAnalogOutputs_Click(object sender, EventArgs e)
        {
            ToggleWindowTask(chkCalibrateAnalogOutputs, btnCalibrateAnalogOutputs);
            btnCalibrateAnalogOutputsImage = chkCalibrateAnalogOutputs.Checked ? "Checked" : "Unchecked";
        }

        private void btnCalibrateRTDAnalogIO_Click(object sender, EventArgs e)
        {
            ToggleWindowTask(chkCalibrateRTDAnalogIO, btnCalibrateRTDAnalogIO);
            btnCalibrateRTDAnalogIOImage = chkCalibrateRTDAnalogIO.Checked ? "Checked" : "Unchecked";
        }

        private void btnForcePulseOutput_Click(object sender, EventArgs e)
        {
            // Clicking while ticked releases the forced pulse output and disables Execute. If the
            // release throws, the box stays ticked but Execute is still disabled.
            if (chkForcePulseOutput.Checked)
            {
                try
                {
                    ClearForcedPulseOutput();
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Error, " + exc.Message);
                }
                btnExecute.Enabled = false;
                return;
            }
            // Ticking only selects the task; the output is forced when Execute is pressed.
            UncheckOtherTasks(chkForcePulseOutput);
            chkForcePulseOutput.Checked = true;
            btnForcePulseOutput.Image = AlroLix.Properties.Resources.CheckboxCheck;
            btnForcePulseOutputImage = "Checked";
            btnExecute.Enabled = true;
        }
    }
}
