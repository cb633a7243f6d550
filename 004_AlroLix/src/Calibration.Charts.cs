/*
 * Redraws four paired charts comparing per-path readings of the live meter,
 * myMainScreen3G.MeterData, with CalibrationMeterData: speed-of-sound deviation, gain, turbulence
 * and SNR. UpdateCharts clears all series, takes the largest averaged SNR, and fills arrayVOSDiff
 * and CalibrationarrayVOSDiff with percent deviations from each set's mean VOS. One loop over
 * eight slots then sets every axis range, places the VOS alarm bars and adds one point per slot to
 * each series. Slot z holds path 8 - z, so paths are listed in reverse. With NUM_METERS 2, four
 * paths per meter and meter 0 or 1 selected, only that meter's four slots carry values and the
 * other four show 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;

namespace AlroLix
{
    public partial class Calibration : Form
    {
        /// <summary>
        /// Reads both data sets afresh on each call and writes only into the form's arrays, charts,
        /// panels and labels; the points added below replace the previous drawing because every
        /// series is cleared first.
        /// </summary>
        private void UpdateCharts()
        {
            // Series 0 of each chart takes the live meter and series 1 the calibration data; the
            // loop below refills them, one point per slot where a slot adds one.
            chtVOS.Series[0].Points.Clear();
            chtVOS.Series[1].Points.Clear();

            chtGain.Series[0].Points.Clear();
            chtGain.Series[1].Points.Clear();

            chtTurbulence.Series[0].Points.Clear();
            chtTurbulence.Series[1].Points.Clear();

            chtSNR.Series[0].Points.Clear();
            // The SNR scale must be known before the main loop, which sets the SNR axis on each
            // pass, so the largest average over both data sets is taken here first.
            chtSNR.Series[1].Points.Clear(); float MAX_SNR = 0;
            int ref1;
            for (ref1 = 0; ref1 < 8; ref1++)
            {
                // Up and down SNR are averaged per path and stored reversed, slot 7 - i for path
                // index i; e.g. up 41 and down 51 give 46.
                array7[7 - ref1] = (ushort)((myMainScreen3G.MeterData.PATH_SNR_UP_PATH_1_TO_8[ref1] + myMainScreen3G.MeterData.PATH_SNR_DOWN_PATH_1_TO_8[ref1]) / 2);
                array8[7 - ref1] = (ushort)((CalibrationMeterData.PATH_SNR_UP_PATH_1_TO_8[ref1] + CalibrationMeterData.PATH_SNR_DOWN_PATH_1_TO_8[ref1]) / 2);
                // MAX_SNR covers both sets so both SNR areas get one scale; e.g. averages of 46
                // and 53 keep it below 100 and give the 0-100 scale.
                if (Math.Abs(array7[7 - ref1]) > MAX_SNR) { MAX_SNR = Math.Abs(array7[7 - ref1]); }
                if (Math.Abs(array8[7 - ref1]) > MAX_SNR) { MAX_SNR = Math.Abs(array8[7 - ref1]); }
            }



            ///VOS
            float VOSmeanSum = 0; float CalibrationVOSmeanSum = 0; float MaxVOS = 0;
            // VOS deviations: each set's mean VOS is taken over the paths in play, then each
            // path's percent deviation from it is stored and the largest absolute deviation kept
            // for the axis range.
            int z;
            int ref2;
            int ref3;
            int ref4;
            int ref5;
            int ref6;
            int ref7;
            int ref8;
            // With two meters of four paths each, the eight entries are shared:
            // METER_NUMBER_SELECTED 0 uses indices 0-3 and 1 uses indices 4-7. Any other path
            // count or selection in the two-meter case leaves VOSmeanSum and MaxVOS at 0 and the
            // VOS arrays as they were.
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
            {
                if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                {
                    if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                    {
                        // Mean over indices 0-3, e.g. 1401, 1402, 1403 and 1404 give 1402.5.
                        for (ref2 = 0; ref2 < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; ref2++)
                        {
                            VOSmeanSum += myMainScreen3G.MeterData.PATH_VOS_PATH_1_TO_8[ref2];
                        }
                        VOSmeanSum = VOSmeanSum / myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS;
                        // Slots of unused paths are zeroed so values left from an earlier call
                        // cannot be drawn; with four paths this clears slots 3 down to 0.
                        for (z = myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; z < 8; z++)
                        {
                            arrayVOS[7 - z] = 0;
                            arrayVOSDiff[7 - z] = 0;
                        }
                        for (ref3 = 0; ref3 < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; ref3++)
                        {
                            // Path index i goes to slot 7 - i, so the first path sits in slot 7
                            // and the fourth in slot 4.
                            arrayVOS[7 - ref3] = myMainScreen3G.MeterData.PATH_VOS_PATH_1_TO_8[ref3];
                            // A zero or negative mean gives deviation 0 instead of a division by
                            // zero or a sign flip.
                            if (VOSmeanSum <= 0)
                            {
                                arrayVOSDiff[7 - ref3] = 0;
                            }
                            else
                            {
                                // Percent deviation from the mean, e.g. 1404 against 1402.5 gives
                                // 1.5 / 1402.5 * 100, about 0.107.
                                arrayVOSDiff[7 - ref3] = (arrayVOS[7 - ref3] - VOSmeanSum) / VOSmeanSum * 100;
                            }
                            // MaxVOS keeps the largest absolute deviation of the live set and
                            // picks the VOS axis range below.
                            if (Math.Abs(arrayVOSDiff[7 - ref3]) > MaxVOS) { MaxVOS = Math.Abs(arrayVOSDiff[7 - ref3]); }
                        }
                    }
                    else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                    {
                        // Meter 1 sums indices 4-7: the loop starts at the path count, 4, and runs
                        // to the end of the eight entries, and the divisor below is that same 4.
                        for (ref4 = myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; ref4 < 8; ref4++)
                        {
                            VOSmeanSum += myMainScreen3G.MeterData.PATH_VOS_PATH_1_TO_8[ref4];
                        }
                        VOSmeanSum = VOSmeanSum / myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS;
                        // These slots, 3 down to 0, are zeroed and then refilled by the next loop
                        // over the same indices.
                        for (ref5 = myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; ref5 < 8; ref5++)
                        {
                            arrayVOS[7 - ref5] = 0;
                            arrayVOSDiff[7 - ref5] = 0;
                        }
                        for (ref6 = myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; ref6 < 8; ref6++)
                        {
                            // Indices 4-7 land in slots 3 down to 0, the half the plotting code
                            // shows for meter 1.
                            arrayVOS[7 - ref6] = myMainScreen3G.MeterData.PATH_VOS_PATH_1_TO_8[ref6];
                            if (VOSmeanSum <= 0)
                            {
                                arrayVOSDiff[7 - ref6] = 0;
                            }
                            else
                            {
                                // Deviation against the meter-1 mean, with the same guard against
                                // a zero or negative mean.
                                arrayVOSDiff[7 - ref6] = (arrayVOS[7 - ref6] - VOSmeanSum) / VOSmeanSum * 100;
                            }
                            if (Math.Abs(arrayVOSDiff[7 - ref6]) > MaxVOS) { MaxVOS = Math.Abs(arrayVOSDiff[7 - ref6]); }
                        }
                    }
                }
            }
            else
            {
                // Every NUM_METERS other than 2 averages the first METER_NUMBER_OF_PATHS entries.
                // With a path count of 0 no path is read and the zeroing loop below clears all
                // eight slots, so the 0/0 mean is never used.
                for (ref7 = 0; ref7 < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; ref7++)
                {
                    VOSmeanSum += myMainScreen3G.MeterData.PATH_VOS_PATH_1_TO_8[ref7];
                }
                VOSmeanSum = VOSmeanSum / myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS;
                for (ref8 = myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; ref8 < 8; ref8++)
                {
                    arrayVOS[7 - ref8] = 0;
                    arrayVOSDiff[7 - ref8] = 0;
                }
                int ref9;
                for (ref9 = 0; ref9 < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; ref9++)
                {
                    arrayVOS[7 - ref9] = myMainScreen3G.MeterData.PATH_VOS_PATH_1_TO_8[ref9];
                    if (VOSmeanSum <= 0)
                    {
                        arrayVOSDiff[7 - ref9] = 0;
                    }
                    else
                    {
                        // e.g. 8 paths with VOS 1401 to 1408 give mean 1404.5, so the first path
                        // deviates by -3.5 / 1404.5 * 100, about -0.249.
                        arrayVOSDiff[7 - ref9] = (arrayVOS[7 - ref9] - VOSmeanSum) / VOSmeanSum * 100;
                    }
                    if (Math.Abs(arrayVOSDiff[7 - ref9]) > MaxVOS) { MaxVOS = Math.Abs(arrayVOSDiff[7 - ref9]); }
                }
            }

            // The same steps for CalibrationMeterData fill CalibrationarrayVOS,
            // CalibrationarrayVOSDiff and CalibrationMaxVOS. Branching, divisors and most loop
            // bounds use the live meter's path count and selection; the zeroing loop for meter 0
            // and all three meter-1 loops start from CalibrationMeterData.METER_NUMBER_OF_PATHS.
            float CalibrationMaxVOS = 0;
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
            {
                if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                {
                    if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                    {
                        for (int ref10 = 0; ref10 < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; ref10++)
                        {
                            CalibrationVOSmeanSum += CalibrationMeterData.PATH_VOS_PATH_1_TO_8[ref10];
                        }
                        // Divided by the live meter's path count, e.g. four calibration values
                        // summing to 5600 give 1400.
                        CalibrationVOSmeanSum = CalibrationVOSmeanSum / myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS;
                        for (int ref11 = CalibrationMeterData.METER_NUMBER_OF_PATHS; ref11 < 8; ref11++)
                        {
                            CalibrationarrayVOS[7 - ref11] = 0;
                            CalibrationarrayVOSDiff[7 - ref11] = 0;
                        }
                        for (int ref12 = 0; ref12 < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; ref12++)
                        {
                            CalibrationarrayVOS[7 - ref12] = CalibrationMeterData.PATH_VOS_PATH_1_TO_8[ref12];
                            if (CalibrationVOSmeanSum <= 0)
                            {
                                CalibrationarrayVOSDiff[7 - ref12] = 0;
                            }
                            else
                            {
                                // e.g. a calibration mean of 1400 and a path at 1399 give -1 /
                                // 1400 * 100, about -0.071.
                                CalibrationarrayVOSDiff[7 - ref12] = (CalibrationarrayVOS[7 - ref12] - CalibrationVOSmeanSum) / CalibrationVOSmeanSum * 100;
                            }
                            if (Math.Abs(CalibrationarrayVOSDiff[7 - ref12]) > CalibrationMaxVOS) { CalibrationMaxVOS = Math.Abs(CalibrationarrayVOSDiff[7 - ref12]); }
                        }
                    }
                    else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                    {
                        // The meter-1 calibration loops start at
                        // CalibrationMeterData.METER_NUMBER_OF_PATHS; with 4 paths that is indices
                        // 4-7, slots 3 down to 0.
                        for (int ref13 = CalibrationMeterData.METER_NUMBER_OF_PATHS; ref13 < 8; ref13++)
                        {
                            CalibrationVOSmeanSum += CalibrationMeterData.PATH_VOS_PATH_1_TO_8[ref13];
                        }
                        CalibrationVOSmeanSum = CalibrationVOSmeanSum / myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS;
                        for (int ref14 = CalibrationMeterData.METER_NUMBER_OF_PATHS; ref14 < 8; ref14++)
                        {
                            CalibrationarrayVOS[7 - ref14] = 0;
                            CalibrationarrayVOSDiff[7 - ref14] = 0;
                        }
                        for (int ref15 = CalibrationMeterData.METER_NUMBER_OF_PATHS; ref15 < 8; ref15++)
                        {
                            CalibrationarrayVOS[7 - ref15] = CalibrationMeterData.PATH_VOS_PATH_1_TO_8[ref15];
                            if (CalibrationVOSmeanSum <= 0)
                            {
                                CalibrationarrayVOSDiff[7 - ref15] = 0;
                            }
                            else
                            {
                                CalibrationarrayVOSDiff[7 - ref15] = (CalibrationarrayVOS[7 - ref15] - CalibrationVOSmeanSum) / CalibrationVOSmeanSum * 100;
                            }
                            if (Math.Abs(CalibrationarrayVOSDiff[7 - ref15]) > CalibrationMaxVOS) { CalibrationMaxVOS = Math.Abs(CalibrationarrayVOSDiff[7 - ref15]); }
                        }
                    }
                }
            }
            else
            {
                for (int ref16 = 0; ref16 < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; ref16++)
                {
                    CalibrationVOSmeanSum += CalibrationMeterData.PATH_VOS_PATH_1_TO_8[ref16];
                }
                // The single-meter calibration mean also divides by the live meter's path count.
                CalibrationVOSmeanSum = CalibrationVOSmeanSum / myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS;
                for (int ref17 = myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; ref17 < 8; ref17++)
                {
                    CalibrationarrayVOS[7 - ref17] = 0;
                    CalibrationarrayVOSDiff[7 - ref17] = 0;
                }
                for (int ref18 = 0; ref18 < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; ref18++)
                {
                    CalibrationarrayVOS[7 - ref18] = CalibrationMeterData.PATH_VOS_PATH_1_TO_8[ref18];
                    if (CalibrationVOSmeanSum <= 0)
                    {
                        CalibrationarrayVOSDiff[7 - ref18] = 0;
                    }
                    else
                    {
                        CalibrationarrayVOSDiff[7 - ref18] = (CalibrationarrayVOS[7 - ref18] - CalibrationVOSmeanSum) / CalibrationVOSmeanSum * 100;
                    }
                    if (Math.Abs(CalibrationarrayVOSDiff[7 - ref18]) > CalibrationMaxVOS) { CalibrationMaxVOS = Math.Abs(CalibrationarrayVOSDiff[7 - ref18]); }
                }
            }

            // Both chart areas share one scale, set by the larger deviation of the two sets, so
            // their values can be compared on the same range.
            if (CalibrationMaxVOS > MaxVOS) { MaxVOS = CalibrationMaxVOS; }

            // One pass per slot; the point added to each series in pass z is slot z, so every
            // series gets its points in slot order 0 to 7. The axis, label and bar settings in the
            // loop depend only on MaxVOS, MAX_SNR or constants, so each pass writes the same
            // values.
            for (z = 0; z < 8; z++)
            {
                // The range is the first of ±0.15, ±0.3, ±0.75, ±1.5 and ±3 that MaxVOS stays
                // below, else twice MaxVOS; e.g. MaxVOS 0.5 gives ±0.75, and MaxVOS exactly 0.3
                // also gives ±0.75 since each test is strict.
                if (MaxVOS < .15f)
                {
                    // Both chart areas always get the same range, written once per area.
                    chtVOS.ChartAreas[0].AxisY.Maximum = .15;
                    chtVOS.ChartAreas[0].AxisY.Minimum = -.15;
                    chtVOS.ChartAreas[1].AxisY.Maximum = .15;
                    chtVOS.ChartAreas[1].AxisY.Minimum = -.15;

                    // In every branch the two bar offsets are 0.5 ± 0.15 / (2 * maximum) of
                    // chtVOS's width, minus 2, i.e. where ±0.15 falls if the axis spanned the full
                    // width; e.g. maximum 0.3 gives 0.75 and 0.25, and maximum 0.15 gives the
                    // edges, 1.0 and 0.0.
                    pnlVOSAlarmBar1.Left = (int)(1.0*chtVOS.Size.Width - 2);
                    pnlVOSAlarmBar9.Left = (int)(0.0*chtVOS.Size.Width - 2);
                    // The labels give ±maximum / 2, the inner gridline values once the interval
                    // below is a quarter of the span; e.g. ±0.15 gives -0.075 and +0.075.
                    lblGraphValue1.Text = "-0.075";
                    lblGraphValue3.Text = "+0.075";
                }
                else if (MaxVOS < .3f)
                {
                    // e.g. MaxVOS 0.2 lands here: ±0.3, labels ±0.15, bars at 0.75 and 0.25 of the
                    // width.
                    chtVOS.ChartAreas[0].AxisY.Maximum = .3;
                    chtVOS.ChartAreas[0].AxisY.Minimum = -.3;
                    chtVOS.ChartAreas[1].AxisY.Maximum = .3;
                    chtVOS.ChartAreas[1].AxisY.Minimum = -.3;

                    pnlVOSAlarmBar1.Left = (int)(0.75*chtVOS.Size.Width - 2);
                    pnlVOSAlarmBar9.Left = (int)(0.25*chtVOS.Size.Width - 2);
                    lblGraphValue1.Text = "-0.15";
                    lblGraphValue3.Text = "+0.15";
                }
                else if (MaxVOS < .75f)
                {
                    // MaxVOS from 0.3 up to 0.75: bars at 0.5 ± 0.1, i.e. 0.6 and 0.4.
                    chtVOS.ChartAreas[0].AxisY.Maximum = .75f;
                    chtVOS.ChartAreas[0].AxisY.Minimum = -.75f;
                    chtVOS.ChartAreas[1].AxisY.Maximum = .75f;
                    chtVOS.ChartAreas[1].AxisY.Minimum = -.75f;

                    pnlVOSAlarmBar1.Left = (int)(0.6*chtVOS.Size.Width - 2);
                    pnlVOSAlarmBar9.Left = (int)(0.4*chtVOS.Size.Width - 2);
                    lblGraphValue1.Text = "-0.375";
                    lblGraphValue3.Text = "+0.375";
                }
                else if (MaxVOS < 1.5f)
                {
                    // Range 1.5: 0.15 / 3 = 0.05 either side of the middle, so 0.55 and 0.45.
                    chtVOS.ChartAreas[0].AxisY.Maximum = 1.5f;
                    chtVOS.ChartAreas[0].AxisY.Minimum = -1.5f;
                    chtVOS.ChartAreas[1].AxisY.Maximum = 1.5f;
                    chtVOS.ChartAreas[1].AxisY.Minimum = -1.5f;

                    pnlVOSAlarmBar1.Left = (int)(0.55*chtVOS.Size.Width - 2);
                    pnlVOSAlarmBar9.Left = (int)(0.45*chtVOS.Size.Width - 2);
                    lblGraphValue1.Text = "-0.75";
                    lblGraphValue3.Text = "+0.75";
                }
                else if (MaxVOS < 3)
                {
                    // Range 3: 0.15 / 6 = 0.025, so 0.525 and 0.475.
                    chtVOS.ChartAreas[0].AxisY.Maximum = 3;
                    chtVOS.ChartAreas[0].AxisY.Minimum = -3;
                    chtVOS.ChartAreas[1].AxisY.Maximum = 3;
                    chtVOS.ChartAreas[1].AxisY.Minimum = -3;

                    pnlVOSAlarmBar1.Left = (int)(0.525*chtVOS.Size.Width - 2);
                    pnlVOSAlarmBar9.Left = (int)(0.475*chtVOS.Size.Width - 2);
                    lblGraphValue1.Text = "-1.5";
                    lblGraphValue3.Text = "+1.5";
                }
                else
                {
                    // At 3 or more the maximum is twice MaxVOS cut to a whole number, e.g. MaxVOS
                    // 3.7 gives ±7; since MaxVOS is at least 3 here, the maximum is at least 6 and
                    // never zero.
                    chtVOS.ChartAreas[0].AxisY.Maximum = (int)(Math.Abs(MaxVOS) * 2);
                    chtVOS.ChartAreas[0].AxisY.Minimum = -chtVOS.ChartAreas[0].AxisY.Maximum;
                    chtVOS.ChartAreas[1].AxisY.Maximum = chtVOS.ChartAreas[0].AxisY.Maximum;
                    chtVOS.ChartAreas[1].AxisY.Minimum = chtVOS.ChartAreas[0].AxisY.Minimum;

                    // e.g. maximum 7 puts the bars at 0.5 ± 0.075 / 7, about 0.511 and 0.489 of
                    // the width.
                    pnlVOSAlarmBar1.Left = (int)((0.5 + 0.075 / chtVOS.ChartAreas[0].AxisY.Maximum) * chtVOS.Size.Width - 2);
                    pnlVOSAlarmBar9.Left = (int)((0.5 - 0.075 / chtVOS.ChartAreas[0].AxisY.Maximum) * chtVOS.Size.Width - 2);
                    // With maximum 7 the labels read -3.5 and 3.5; the {0:0.0} format gives one
                    // decimal and, unlike the fixed cases, no plus sign.
                    lblGraphValue1.Text = string.Format("{0:0.0}", -(chtVOS.ChartAreas[0].AxisY.Maximum / 2.0));
                    lblGraphValue3.Text = string.Format("{0:0.0}", (chtVOS.ChartAreas[0].AxisY.Maximum / 2.0));
                }
                // Sixteen alarm panels: 1-8 take bar 1's offset and 9-16 take bar 9's.
                pnlVOSAlarmBar2.Left = pnlVOSAlarmBar1.Left;
                pnlVOSAlarmBar3.Left = pnlVOSAlarmBar1.Left;
                pnlVOSAlarmBar4.Left = pnlVOSAlarmBar1.Left;
                pnlVOSAlarmBar5.Left = pnlVOSAlarmBar1.Left;
                pnlVOSAlarmBar6.Left = pnlVOSAlarmBar1.Left;
                pnlVOSAlarmBar7.Left = pnlVOSAlarmBar1.Left;
                pnlVOSAlarmBar8.Left = pnlVOSAlarmBar1.Left;
                pnlVOSAlarmBar10.Left = pnlVOSAlarmBar9.Left;
                pnlVOSAlarmBar11.Left = pnlVOSAlarmBar9.Left;
                pnlVOSAlarmBar12.Left = pnlVOSAlarmBar9.Left;
                pnlVOSAlarmBar13.Left = pnlVOSAlarmBar9.Left;
                pnlVOSAlarmBar14.Left = pnlVOSAlarmBar9.Left;
                pnlVOSAlarmBar15.Left = pnlVOSAlarmBar9.Left;
                pnlVOSAlarmBar16.Left = pnlVOSAlarmBar9.Left;


                // A quarter-span interval gives steps of maximum / 2, e.g. ±0.3 gives 0.15, so
                // four steps cover the range and the ±maximum / 2 labels sit on gridlines.
                chtVOS.ChartAreas[0].AxisY.Interval = (chtVOS.ChartAreas[0].AxisY.Maximum - chtVOS.ChartAreas[0].AxisY.Minimum) / 4;
                chtVOS.ChartAreas[0].AxisY.IntervalOffset = 0;
                chtVOS.ChartAreas[1].AxisY.Interval = (chtVOS.ChartAreas[1].AxisY.Maximum - chtVOS.ChartAreas[1].AxisY.Minimum) / 4;
                chtVOS.ChartAreas[1].AxisY.IntervalOffset = 0;


                // The major grid uses the same quarter-span step as the axis interval.
                chtVOS.ChartAreas[0].AxisY.MajorGrid.Interval = (chtVOS.ChartAreas[0].AxisY.Maximum - chtVOS.ChartAreas[0].AxisY.Minimum) / 4;
                chtVOS.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;
                chtVOS.ChartAreas[1].AxisY.MajorGrid.Interval = (chtVOS.ChartAreas[1].AxisY.Maximum - chtVOS.ChartAreas[1].AxisY.Minimum) / 4;
                chtVOS.ChartAreas[1].AxisY.MajorGrid.IntervalOffset = 0;


                // Position at the minimum and size equal to the span make the visible view exactly
                // the chosen range.
                chtVOS.ChartAreas[0].AxisY.ScaleView.Position = chtVOS.ChartAreas[0].AxisY.Minimum;
                chtVOS.ChartAreas[1].AxisY.ScaleView.Position = chtVOS.ChartAreas[1].AxisY.Minimum;


                chtVOS.ChartAreas[0].AxisY.ScaleView.Size = chtVOS.ChartAreas[0].AxisY.Maximum - chtVOS.ChartAreas[0].AxisY.Minimum;
                chtVOS.ChartAreas[1].AxisY.ScaleView.Size = chtVOS.ChartAreas[1].AxisY.Maximum - chtVOS.ChartAreas[1].AxisY.Minimum;


                // The live point for slot z: with two meters of four paths, meter 0 shows slots
                // 4-7, paths 4 down to 1, and meter 1 shows slots 0-3, paths 8 down to 5, with 0
                // in the other half. Other two-meter setups add no point for the slot.
                if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
                {
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                    {
                        if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                        {
                            if (z >= 4)
                            {
                                chtVOS.Series[0].Points.AddXY(0, arrayVOSDiff[z]);
                            }
                            else
                            {
                                chtVOS.Series[0].Points.AddXY(0, 0);
                            }
                        }
                        else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                        {
                            if (z >= 4)
                            {
                                chtVOS.Series[0].Points.AddXY(0, 0);
                            }
                            else
                            {
                                chtVOS.Series[0].Points.AddXY(0, arrayVOSDiff[z]);
                            }
                        }
                    }
                }
                else
                {
                    // Single meter: all eight slots are drawn, and slots past the path count show
                    // the 0 stored by the zeroing loops.
                    chtVOS.Series[0].Points.AddXY(0, arrayVOSDiff[z]);
                }

                // Same slot choice for the calibration series, still keyed on the live meter's
                // path count and selection.
                if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
                {
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                    {
                        if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                        {
                            if (z >= 4)
                            {
                                chtVOS.Series[1].Points.AddXY(0, CalibrationarrayVOSDiff[z]);
                            }
                            else
                            {
                                chtVOS.Series[1].Points.AddXY(0, 0);
                            }
                        }
                        else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                        {
                            if (z >= 4)
                            {
                                chtVOS.Series[1].Points.AddXY(0, 0);
                            }
                            else
                            {
                                chtVOS.Series[1].Points.AddXY(0, CalibrationarrayVOSDiff[z]);
                            }
                        }
                    }
                }
                else
                {
                    chtVOS.Series[1].Points.AddXY(0, CalibrationarrayVOSDiff[z]);
                }

                chtVOS.ChartAreas[0].RecalculateAxesScale();
                chtVOS.ChartAreas[1].RecalculateAxesScale();


                ///Gain
                array3[z] = (myMainScreen3G.MeterData.PATH_GAIN_UP_PATH_1_TO_8[7 - z] + myMainScreen3G.MeterData.PATH_GAIN_DOWN_PATH_1_TO_8[7 - z]) / 2f;
                // This and the line above average up and down gain for path 8 - z, e.g. 21 and 31
                // give 26; each set uses its own readings and keeps the float result.
                array4[z] = (CalibrationMeterData.PATH_GAIN_UP_PATH_1_TO_8[7 - z] + CalibrationMeterData.PATH_GAIN_DOWN_PATH_1_TO_8[7 - z]) / 2f;
                // Fixed range 10 to 90 on both areas, so the quarter-span step is (90 - 10) / 4 =
                // 20; the same constants are written on every pass.
                chtGain.ChartAreas[0].AxisY.Maximum = 90;
                chtGain.ChartAreas[0].AxisY.Minimum = 10;
                chtGain.ChartAreas[0].AxisY.Interval = (chtGain.ChartAreas[0].AxisY.Maximum - chtGain.ChartAreas[0].AxisY.Minimum) / 4;
                chtGain.ChartAreas[0].AxisY.IntervalOffset = 0;
                chtGain.ChartAreas[0].AxisY.MajorGrid.Interval = (chtGain.ChartAreas[0].AxisY.Maximum - chtGain.ChartAreas[0].AxisY.Minimum) / 4;
                chtGain.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;
                chtGain.ChartAreas[0].RecalculateAxesScale();
                chtGain.ChartAreas[1].AxisY.Maximum = 90;
                chtGain.ChartAreas[1].AxisY.Minimum = 10;
                chtGain.ChartAreas[1].AxisY.Interval = (chtGain.ChartAreas[1].AxisY.Maximum - chtGain.ChartAreas[1].AxisY.Minimum) / 4;
                chtGain.ChartAreas[1].AxisY.IntervalOffset = 0;
                chtGain.ChartAreas[1].AxisY.MajorGrid.Interval = (chtGain.ChartAreas[1].AxisY.Maximum - chtGain.ChartAreas[1].AxisY.Minimum) / 4;
                chtGain.ChartAreas[1].AxisY.MajorGrid.IntervalOffset = 0;
                chtGain.ChartAreas[1].RecalculateAxesScale();

                // Gain slots follow the VOS rule for two meters, but a single four-path meter
                // shows only slots 4-7, paths 4 down to 1, with 0 elsewhere; other path counts
                // show all eight slots.
                if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
                {
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                    {
                        if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                        {
                            if (z >= 4)
                            {
                                chtGain.Series[0].Points.Add(new double[] { array3[z] });
                            }
                            else
                            {
                                chtGain.Series[0].Points.Add(new double[] { 0 });
                            }
                        }
                        else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                        {
                            if (z >= 4)
                            {
                                chtGain.Series[0].Points.Add(new double[] { 0 });
                            }
                            else
                            {
                                chtGain.Series[0].Points.Add(new double[] { array3[z] });
                            }
                        }
                    }
                }
                else
                {
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                    {
                        if (z >= 4)
                        {
                            chtGain.Series[0].Points.Add(new double[] { array3[z] });
                        }
                        else
                        {
                            chtGain.Series[0].Points.Add(new double[] { 0 });
                        }
                    }
                    else
                    {
                        chtGain.Series[0].Points.Add(new double[] { array3[z] });
                    }
                }

                // Calibration gain makes the same choice, keyed on the live meter's path count
                // too.
                if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
                {
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                    {
                        if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                        {
                            if (z >= 4)
                            {
                                chtGain.Series[1].Points.Add(new double[] { array4[z] });
                            }
                            else
                            {
                                chtGain.Series[1].Points.Add(new double[] { 0 });
                            }
                        }
                        else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                        {
                            if (z >= 4)
                            {
                                chtGain.Series[1].Points.Add(new double[] { 0 });
                            }
                            else
                            {
                                chtGain.Series[1].Points.Add(new double[] { array4[z] });
                            }
                        }
                    }
                }
                else
                {
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                    {
                        if (z >= 4)
                        {
                            chtGain.Series[1].Points.Add(new double[] { array4[z] });
                        }
                        else
                        {
                            chtGain.Series[1].Points.Add(new double[] { 0 });
                        }
                    }
                    else
                    {
                        chtGain.Series[1].Points.Add(new double[] { array4[z] });
                    }
                }
                /******Turbulence******/
                float uptemp = 0, downtemp = 0;
                // Live turbulence for path 8 - z: the square root of PATH_DELTAT_VARIANCE over
                // |PATH_DELTAT|, as a percent capped at 100; e.g. variance 0.04 and deltaT 5 give
                // 0.2 / 5 * 100 = 4. Math.Abs on the variance keeps Sqrt from returning NaN, and a
                // zero deltaT is set to 100.
                uptemp = 0;
                if (myMainScreen3G.MeterData.PATH_DELTAT_PATH_1_TO_8[7 - z] != 0)
                {
                    uptemp = (float)Math.Sqrt(Math.Abs(myMainScreen3G.MeterData.PATH_DELTAT_VARIANCE_PATH_1_TO_8[7 - z])) / Math.Abs(myMainScreen3G.MeterData.PATH_DELTAT_PATH_1_TO_8[7 - z]);
                    uptemp *= 100;
                    if (uptemp > 100) { uptemp = 100; }
                }
                else
                {
                    uptemp = 100;
                }
                // array5 holds the live turbulence per slot, array6 the calibration one.
                array5[z] = (float)uptemp;

                // When NUM_METERS is not 2, slots whose path lies past the path count are set to
                // 0, e.g. with 4 paths slots 0-3, paths 8 down to 5; with two meters the plotting
                // choice below decides instead.
                if (myMainScreen3G.ReadPointByCBMNameNUM_METERS != 2)
                {
                    if ((7 - z) >= myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS) { array5[z] = 0; }
                }
                downtemp = 0;

                if (CalibrationMeterData.PATH_DELTAT_PATH_1_TO_8[7 - z] != 0)
                {
                    // Same formula for calibration path 8 - z; e.g. variance 0.09 and deltaT -6
                    // give 0.3 / 6 * 100 = 5, the sign of deltaT dropped by Math.Abs.
                    downtemp = (float)Math.Sqrt(Math.Abs(CalibrationMeterData.PATH_DELTAT_VARIANCE_PATH_1_TO_8[7 - z])) / Math.Abs(CalibrationMeterData.PATH_DELTAT_PATH_1_TO_8[7 - z]);
                    downtemp *= 100;
                    if (downtemp > 100) { downtemp = 100; }
                }
                else
                {
                    downtemp = 100;
                }

                array6[z] = (float)downtemp;

                if (myMainScreen3G.ReadPointByCBMNameNUM_METERS != 2)
                {
                    // This check uses CalibrationMeterData's own path count.
                    if ((7 - z) >= CalibrationMeterData.METER_NUMBER_OF_PATHS) { array6[z] = 0; }
                }

                // Fixed range 0 to 8 on both areas, with a step of (8 - 0) / 4 = 2.
                chtTurbulence.ChartAreas[0].AxisY.Maximum = 8;
                chtTurbulence.ChartAreas[0].AxisY.Minimum = 0;
                chtTurbulence.ChartAreas[0].AxisY.Interval = (chtTurbulence.ChartAreas[0].AxisY.Maximum - chtTurbulence.ChartAreas[0].AxisY.Minimum) / 4;
                chtTurbulence.ChartAreas[0].AxisY.IntervalOffset = 0;
                chtTurbulence.ChartAreas[0].AxisY.MajorGrid.Interval = (chtTurbulence.ChartAreas[0].AxisY.Maximum - chtTurbulence.ChartAreas[0].AxisY.Minimum) / 4;
                chtTurbulence.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;
                chtTurbulence.ChartAreas[1].AxisY.Maximum = 8;
                chtTurbulence.ChartAreas[1].AxisY.Minimum = 0;
                chtTurbulence.ChartAreas[1].AxisY.Interval = (chtTurbulence.ChartAreas[1].AxisY.Maximum - chtTurbulence.ChartAreas[1].AxisY.Minimum) / 4;
                chtTurbulence.ChartAreas[1].AxisY.IntervalOffset = 0;
                chtTurbulence.ChartAreas[1].AxisY.MajorGrid.Interval = (chtTurbulence.ChartAreas[1].AxisY.Maximum - chtTurbulence.ChartAreas[1].AxisY.Minimum) / 4;
                chtTurbulence.ChartAreas[1].AxisY.MajorGrid.IntervalOffset = 0;

                // Turbulence follows the VOS rule: the selected meter's half with two four-path
                // meters, every slot when NUM_METERS is not 2, relying on the zeroing above for
                // unused paths; two-meter setups with other path counts add no point.
                if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
                {
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                    {
                        if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                        {
                            if (z >= 4)
                            {
                                chtTurbulence.Series[0].Points.Add(new double[] { array5[z] });
                            }
                            else
                            {
                                chtTurbulence.Series[0].Points.Add(new double[] { 0 });
                            }
                        }
                        else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                        {
                            if (z >= 4)
                            {
                                chtTurbulence.Series[0].Points.Add(new double[] { 0 });
                            }
                            else
                            {
                                chtTurbulence.Series[0].Points.Add(new double[] { array5[z] });
                            }
                        }
                    }
                }
                else
                {
                    chtTurbulence.Series[0].Points.Add(new double[] { array5[z] });
                }

                if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
                {
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                    {
                        if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                        {
                            if (z >= 4)
                            {
                                chtTurbulence.Series[1].Points.Add(new double[] { array6[z] });
                            }
                            else
                            {
                                chtTurbulence.Series[1].Points.Add(new double[] { 0 });
                            }
                        }
                        else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                        {
                            if (z >= 4)
                            {
                                chtTurbulence.Series[1].Points.Add(new double[] { 0 });
                            }
                            else
                            {
                                chtTurbulence.Series[1].Points.Add(new double[] { array6[z] });
                            }
                        }
                    }
                }
                else
                {
                    chtTurbulence.Series[1].Points.Add(new double[] { array6[z] });
                }

                /***** SNR*********/ 
                array7[7 - z] = (ushort)((myMainScreen3G.MeterData.PATH_SNR_UP_PATH_1_TO_8[z] + myMainScreen3G.MeterData.PATH_SNR_DOWN_PATH_1_TO_8[z]) / 2);
                // This and the line above store again, in slot 7 - z, the same average stored
                // there before the loop, so the values drawn are those computed before the loop.
                array8[7 - z] = (ushort)((CalibrationMeterData.PATH_SNR_UP_PATH_1_TO_8[z] + CalibrationMeterData.PATH_SNR_DOWN_PATH_1_TO_8[z]) / 2);

                // The SNR maximum is the first of 100, 200, 500, 1000, 2000 and 5000 that MAX_SNR
                // stays below, and the labels mark a quarter, half and three quarters of it; e.g.
                // MAX_SNR 150 gives 0-200 with 50, 100 and 150.
                if (MAX_SNR < 100)
                {
                    chtSNR.ChartAreas[0].AxisY.Maximum = 100;
                    chtSNR.ChartAreas[0].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "25";
                    lblChartSNRValue2.Text = "50";
                    lblChartSNRValue3.Text = "75";
                }
                else if (MAX_SNR < 200)
                {
                    chtSNR.ChartAreas[0].AxisY.Maximum = 200;
                    chtSNR.ChartAreas[0].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "50";
                    lblChartSNRValue2.Text = "100";
                    lblChartSNRValue3.Text = "150";
                }
                else if (MAX_SNR < 500)
                {
                    chtSNR.ChartAreas[0].AxisY.Maximum = 500;
                    chtSNR.ChartAreas[0].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "125";
                    lblChartSNRValue2.Text = "250";
                    lblChartSNRValue3.Text = "375";
                }
                else if (MAX_SNR < 1000)
                {
                    chtSNR.ChartAreas[0].AxisY.Maximum = 1000;
                    chtSNR.ChartAreas[0].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "250";
                    lblChartSNRValue2.Text = "500";
                    lblChartSNRValue3.Text = "750";
                }
                else if (MAX_SNR < 2000)
                {
                    chtSNR.ChartAreas[0].AxisY.Maximum = 2000;
                    chtSNR.ChartAreas[0].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "500";
                    lblChartSNRValue2.Text = "1000";
                    lblChartSNRValue3.Text = "1500";
                }
                else if (MAX_SNR < 5000)
                {
                    chtSNR.ChartAreas[0].AxisY.Maximum = 5000;
                    chtSNR.ChartAreas[0].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "1250";
                    lblChartSNRValue2.Text = "2500";
                    lblChartSNRValue3.Text = "3750";
                }
                else
                {
                    // At 5000 or more the maximum is twice MAX_SNR cut to a whole number, e.g.
                    // 6000 gives 12000 and labels 3000.0, 6000.0 and 9000.0.
                    chtSNR.ChartAreas[0].AxisY.Maximum = (int)(MAX_SNR * 2);
                    chtSNR.ChartAreas[0].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = string.Format("{0:0.0}", chtSNR.ChartAreas[0].AxisY.Maximum / 4);
                    lblChartSNRValue2.Text = string.Format("{0:0.0}", chtSNR.ChartAreas[0].AxisY.Maximum / 2);
                    lblChartSNRValue3.Text = string.Format("{0:0.0}", chtSNR.ChartAreas[0].AxisY.Maximum / 4 * 3);
                }

                // The step is a quarter span, e.g. 50 on 0-200, matching the label spacing; the
                // view is then reset to cover exactly 0 to the maximum.
                chtSNR.ChartAreas[0].AxisY.Interval = (chtSNR.ChartAreas[0].AxisY.Maximum - chtSNR.ChartAreas[0].AxisY.Minimum) / 4;
                chtSNR.ChartAreas[0].AxisY.IntervalOffset = 0;
                chtSNR.ChartAreas[0].AxisY.MajorGrid.Interval = (chtSNR.ChartAreas[0].AxisY.Maximum - chtSNR.ChartAreas[0].AxisY.Minimum) / 4;
                chtSNR.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;
                chtSNR.ChartAreas[0].AxisY.ScaleView.Position = chtSNR.ChartAreas[0].AxisY.Minimum;
                chtSNR.ChartAreas[0].AxisY.ScaleView.Size = chtSNR.ChartAreas[0].AxisY.Maximum - chtSNR.ChartAreas[0].AxisY.Minimum;
                chtSNR.ChartAreas[0].RecalculateAxesScale();

                // The second area gets the same range from the same MAX_SNR, so the three labels
                // are set to the texts they already hold.
                if (MAX_SNR < 100)
                {
                    chtSNR.ChartAreas[1].AxisY.Maximum = 100;
                    chtSNR.ChartAreas[1].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "25";
                    lblChartSNRValue2.Text = "50";
                    lblChartSNRValue3.Text = "75";
                }
                else if (MAX_SNR < 200)
                {
                    chtSNR.ChartAreas[1].AxisY.Maximum = 200;
                    chtSNR.ChartAreas[1].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "50";
                    lblChartSNRValue2.Text = "100";
                    lblChartSNRValue3.Text = "150";
                }
                else if (MAX_SNR < 500)
                {
                    chtSNR.ChartAreas[1].AxisY.Maximum = 500;
                    chtSNR.ChartAreas[1].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "125";
                    lblChartSNRValue2.Text = "250";
                    lblChartSNRValue3.Text = "375";
                }
                else if (MAX_SNR < 1000)
                {
                    chtSNR.ChartAreas[1].AxisY.Maximum = 1000;
                    chtSNR.ChartAreas[1].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "250";
                    lblChartSNRValue2.Text = "500";
                    lblChartSNRValue3.Text = "750";
                }
                else if (MAX_SNR < 2000)
                {
                    chtSNR.ChartAreas[1].AxisY.Maximum = 2000;
                    chtSNR.ChartAreas[1].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "500";
                    lblChartSNRValue2.Text = "1000";
                    lblChartSNRValue3.Text = "1500";
                }
                else if (MAX_SNR < 5000)
                {
                    chtSNR.ChartAreas[1].AxisY.Maximum = 5000;
                    chtSNR.ChartAreas[1].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "1250";
                    lblChartSNRValue2.Text = "2500";
                    lblChartSNRValue3.Text = "3750";
                }
                else
                {
                    chtSNR.ChartAreas[1].AxisY.Maximum = (int)(MAX_SNR * 2);
                    chtSNR.ChartAreas[1].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = string.Format("{0:0.0}", chtSNR.ChartAreas[1].AxisY.Maximum / 4);
                    lblChartSNRValue2.Text = string.Format("{0:0.0}", chtSNR.ChartAreas[1].AxisY.Maximum / 2);
                    lblChartSNRValue3.Text = string.Format("{0:0.0}", chtSNR.ChartAreas[1].AxisY.Maximum / 4 * 3);
                }
                chtSNR.ChartAreas[1].AxisY.Interval = (chtSNR.ChartAreas[1].AxisY.Maximum - chtSNR.ChartAreas[1].AxisY.Minimum) / 4;
                chtSNR.ChartAreas[1].AxisY.IntervalOffset = 0;
                chtSNR.ChartAreas[1].AxisY.MajorGrid.Interval = (chtSNR.ChartAreas[1].AxisY.Maximum - chtSNR.ChartAreas[1].AxisY.Minimum) / 4;
                chtSNR.ChartAreas[1].AxisY.MajorGrid.IntervalOffset = 0;
                chtSNR.ChartAreas[1].AxisY.ScaleView.Position = chtSNR.ChartAreas[1].AxisY.Minimum;
                chtSNR.ChartAreas[1].AxisY.ScaleView.Size = chtSNR.ChartAreas[1].AxisY.Maximum - chtSNR.ChartAreas[1].AxisY.Minimum;
                chtSNR.ChartAreas[1].RecalculateAxesScale();

                // SNR slots follow the gain rule: the selected meter's half with two four-path
                // meters, slots 4-7 for a single four-path meter, all eight otherwise.
                if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
                {
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                    {
                        if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                        {
                            if (z >= 4)
                            {
                                chtSNR.Series[0].Points.Add(new double[] { array7[z] });
                            }
                            else
                            {
                                chtSNR.Series[0].Points.Add(new double[] { 0 });
                            }
                        }
                        else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                        {
                            if (z >= 4)
                            {
                                chtSNR.Series[0].Points.Add(new double[] { 0 });
                            }
                            else
                            {
                                chtSNR.Series[0].Points.Add(new double[] { array7[z] });
                            }
                        }
                    }

                }
                else
                {
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                    {
                        if (z >= 4)
                        {
                            chtSNR.Series[0].Points.Add(new double[] { array7[z] });
                        }
                        else
                        {
                            chtSNR.Series[0].Points.Add(new double[] { 0 });
                        }
                    }
                    else
                    {
                        chtSNR.Series[0].Points.Add(new double[] { array7[z] });
                    }
                }

                // Calibration SNR uses the same choice, keyed on the live meter's path count and
                // selection.
                if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
                {
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                    {
                        if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                        {
                            if (z >= 4)
                            {
                                chtSNR.Series[1].Points.Add(new double[] { array8[z] });
                            }
                            else
                            {
                                chtSNR.Series[1].Points.Add(new double[] { 0 });
                            }
                        }
                        else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                        {
                            if (z >= 4)
                            {
                                chtSNR.Series[1].Points.Add(new double[] { 0 });
                            }
                            else
                            {
                                chtSNR.Series[1].Points.Add(new double[] { array8[z] });
                            }
                        }
                    }
                }
                else
                {
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                    {
                        if (z >= 4)
                        {
                            chtSNR.Series[1].Points.Add(new double[] { array8[z] });
                        }
                        else
                        {
                            chtSNR.Series[1].Points.Add(new double[] { 0 });
                        }
                    }
                    else
                    {
                        chtSNR.Series[1].Points.Add(new double[] { array8[z] });
                    }
                }

            }


        }

    }
}
