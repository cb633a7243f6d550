/*
 * Redraws the four live bar charts (VOS difference, gain, turbulence and SNR) from the main
 * screen's current MeterData, one point per path, and places the warning-threshold bars over them.
 * UpdateChartsLive first fills per-path arrays in reversed order, so slot 0 holds path 8. It then
 * walks the eight slots, adding one point per chart and choosing axis ranges from the largest SNR
 * and VOS difference. When the main screen reports two meters with four paths each, paths 1 to 4
 * belong to meter index 0 and paths 5 to 8 to meter index 1, and the unselected meter's slots are
 * drawn as zero. ClockTimer_Tick calls it every third tick.
 */
using System;
using System.Windows.Forms;

namespace AlroLix
{
    public partial class Calibration: Form
    {
        #region Private members/methods

        /// <summary>
        /// Update the curret live chart values
        /// </summary>
        private void UpdateChartsLive()
        {
            // Each refresh adds exactly eight points per series, one per path slot, so the old
            // points must be cleared first or the charts would keep growing on every tick.
            chtVOS.Series[0].Points.Clear();                    
            chtGain.Series[0].Points.Clear();
            chtTurbulence.Series[0].Points.Clear();
            chtSNR.Series[0].Points.Clear();
            // SNR
            float MaxSNR = 0;
            // SNR            
            int X = 0;

            // Averages the up and down SNR of path X + 1 and stores the result at 7 - X, so slot 0
            // holds path 8. The ushort cast drops any fraction, e.g. 41 and 44 give 42. MaxSNR
            // ends as the largest average and picks the SNR scale below.
            for (X = 0;X<=7;X++)
            {
                array7[7 - X] = (ushort)((myMainScreen3G.MeterData.PATH_SNR_UP_PATH_1_TO_8[X] + myMainScreen3G.MeterData.PATH_SNR_DOWN_PATH_1_TO_8[X]) / 2);

                if (Math.Abs(array7[7 - X]) > MaxSNR)
                {
                    MaxSNR = Math.Abs(array7[7 - X]);
                }
            }					                

            // VOSDiffMax collects the largest absolute percent difference and picks the VOS axis
            // range. It stays 0 when no branch below fills the arrays, for example with two meters
            // and a path count other than 4.
            float VOSDiffMax = 0;
            float VOSAvg = 0f;

            // With two meters of four paths each sharing one MeterData, indexes 0 to 3 are meter
            // index 0 and indexes 4 to 7 are meter index 1. With two meters and any other path
            // count, arrayVOS and arrayVOSDiff keep their previous contents.
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
            {
                if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                {
                    if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                    {
                        // Averages paths 1 to 4. For example, 340, 342, 338 and 340 average to
                        // 340.
                        for (int i = 0; i <= myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS - 1; i++)
                        {
                            VOSAvg = VOSAvg + myMainScreen3G.MeterData.PATH_VOS_PATH_1_TO_8[i];
                        }
                        VOSAvg = VOSAvg / myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS;
                        // Indexes i = 4 to 7 land in slots 3 down to 0, the slots of paths 5 to 8,
                        // so those are cleared.
                        for (int i = myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; i <= 7; i++)
                        {
                            arrayVOS[7 - i] = 0;
                            arrayVOSDiff[7 - i] = 0;
                        }
                        for (int i = 0; i <= myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS - 1; i++)
                        {
                            arrayVOS[7 - i] = myMainScreen3G.MeterData.PATH_VOS_PATH_1_TO_8[i];
                            // A nonpositive average gives a zero difference instead of a division
                            // by zero or a flipped sign.
                            if (VOSAvg <= 0)
                            {
                                arrayVOSDiff[7 - i] = 0f;
                            }
                            else
                            {
                                // Percent difference from the average. With the numbers above, 342
                                // gives (342 - 340) / 340 * 100, about 0.59.
                                arrayVOSDiff[7 - i] = ((arrayVOS[7 - i] - VOSAvg) / VOSAvg) * 100;
                            }

                            if (Math.Abs(arrayVOSDiff[7 - i]) > VOSDiffMax)
                            {
                                VOSDiffMax = Math.Abs(arrayVOSDiff[7 - i]);
                            }
                        }
                    }                        
                    else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                    {
                        // Sums paths 5 to 8 and divides by METER_NUMBER_OF_PATHS, which is 4 here,
                        // giving the second meter's own average.
                        for (int i = myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; i <= 7; i++)
                        {
                            VOSAvg = VOSAvg + myMainScreen3G.MeterData.PATH_VOS_PATH_1_TO_8[i];
                        }
                        VOSAvg = VOSAvg / myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS;
                        // The next loop overwrites slots 3 down to 0 again. Slots 4 to 7 keep
                        // whatever they held before, and the chart draws them as zero for this
                        // meter.
                        for (int i = myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; i <= 7; i++)
                        {
                            arrayVOS[7 - i] = 0;
                            arrayVOSDiff[7 - i] = 0;
                        }
                        for (int i = myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; i <= 7; i++)
                        {
                            arrayVOS[7 - i] = myMainScreen3G.MeterData.PATH_VOS_PATH_1_TO_8[i];
                            if (VOSAvg <= 0)
                            {
                                arrayVOSDiff[7 - i] = 0f;
                            }
                            else
                            {
                                arrayVOSDiff[7 - i] = ((arrayVOS[7 - i] - VOSAvg) / VOSAvg) * 100;
                            }

                            if (Math.Abs(arrayVOSDiff[7 - i]) > VOSDiffMax)
                            {
                                VOSDiffMax = Math.Abs(arrayVOSDiff[7 - i]);
                            }
                        }
                    }
                }
            }
            else
            {
                // Any meter count other than 2 treats MeterData as one meter with
                // METER_NUMBER_OF_PATHS paths, and averages and compares only those paths.
                for (int i = 0; i <= myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS - 1; i++)
                {
                    VOSAvg = VOSAvg + myMainScreen3G.MeterData.PATH_VOS_PATH_1_TO_8[i];
                }
                VOSAvg = VOSAvg / myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS;
                // Slots for paths beyond the configured count are zeroed. With 4 paths, that is
                // slots 3 down to 0, i.e. paths 5 to 8.
                for (int i = myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; i <= 7; i++)
                {
                    arrayVOS[7 - i] = 0;
                    arrayVOSDiff[7 - i] = 0;
                }
                for (int i = 0; i <= myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS - 1; i++)
                {
                    arrayVOS[7 - i] = myMainScreen3G.MeterData.PATH_VOS_PATH_1_TO_8[i];
                    if (VOSAvg <= 0)
                    {
                        arrayVOSDiff[7 - i] = 0f;
                    }
                    else
                    {
                        arrayVOSDiff[7 - i] = ((arrayVOS[7 - i] - VOSAvg) / VOSAvg) * 100;
                    }

                    if (Math.Abs(arrayVOSDiff[7 - i]) > VOSDiffMax)
                    {
                        VOSDiffMax = Math.Abs(arrayVOSDiff[7 - i]);
                    }
                }
            }

            // One pass per chart slot, where slot X shows path 8 - X. The axis settings inside
            // depend only on VOSDiffMax and MaxSNR, so each pass writes the same values.
            for (X = 0;X<=7;X++)
            {
                // New Code to ensure that small VOS values will get displayed
                if (VOSDiffMax < 0.15)
                {
                    // Picks the smallest symmetric range among 0.15, 0.3, 0.75, 1.5 and 3 that
                    // exceeds VOSDiffMax, and labels the inner gridlines at half of it. A
                    // VOSDiffMax of 0.59 gives ±0.75 with labels -0.375 and +0.375.
                    this.chtVOS.ChartAreas[0].AxisY.Maximum = 0.15d;
                    this.chtVOS.ChartAreas[0].AxisY.Minimum = -0.15d;
                    this.lblGraphValue1.Text = "-0.075";
                    this.lblGraphValue3.Text = "+0.075";
                }
                else if (VOSDiffMax < 0.3)
                {
                    this.chtVOS.ChartAreas[0].AxisY.Maximum = 0.3d;
                    this.chtVOS.ChartAreas[0].AxisY.Minimum = -0.3d;									
                    this.lblGraphValue1.Text = "-0.15";
                    this.lblGraphValue3.Text = "+0.15";
                }
                else if (VOSDiffMax < 0.75)
                {
                    this.chtVOS.ChartAreas[0].AxisY.Maximum = 0.75d;
                    this.chtVOS.ChartAreas[0].AxisY.Minimum = -0.75d;
                    this.lblGraphValue1.Text = "-0.375";
                    this.lblGraphValue3.Text = "+0.375";
                }
                else if (VOSDiffMax < 1.5)
                {
                    this.chtVOS.ChartAreas[0].AxisY.Maximum = 1.5d;
                    this.chtVOS.ChartAreas[0].AxisY.Minimum = -1.5d;
                    this.lblGraphValue1.Text = "-0.75";
                    this.lblGraphValue3.Text = "+0.75";
                }
                else if (VOSDiffMax < 3)
                {
                    this.chtVOS.ChartAreas[0].AxisY.Maximum = 3;
                    this.chtVOS.ChartAreas[0].AxisY.Minimum = -3;
                    this.lblGraphValue1.Text = "-1.5";
                    this.lblGraphValue3.Text = "+1.5";
                }
                else
                {
                    // Above 3, the range is twice the maximum truncated to a whole number. For
                    // example, 4.6 gives ±9, labelled -4.5 and 4.5.
                    this.chtVOS.ChartAreas[0].AxisY.Maximum = (int)(Math.Abs(VOSDiffMax) * 2);
                    this.chtVOS.ChartAreas[0].AxisY.Minimum = -this.chtVOS.ChartAreas[0].AxisY.Maximum;
                    this.lblGraphValue1.Text = string.Format("{0:0.0}", -this.chtVOS.ChartAreas[0].AxisY.Maximum / 2);
                    this.lblGraphValue3.Text = string.Format("{0:0.0}", this.chtVOS.ChartAreas[0].AxisY.Maximum / 2);
                }

                // Four equal intervals starting at the minimum put gridlines at the quarter
                // points, matching the two labels. The ScaleView is set to show the full range.
                this.chtVOS.ChartAreas[0].AxisY.Interval = (this.chtVOS.ChartAreas[0].AxisY.Maximum - this.chtVOS.ChartAreas[0].AxisY.Minimum) / 4;											
                this.chtVOS.ChartAreas[0].AxisY.IntervalOffset = 0;
                this.chtVOS.ChartAreas[0].AxisY.MajorGrid.Interval = (this.chtVOS.ChartAreas[0].AxisY.Maximum - this.chtVOS.ChartAreas[0].AxisY.Minimum) / 4;
                this.chtVOS.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;
                this.chtVOS.ChartAreas[0].AxisY.ScaleView.Position = this.chtVOS.ChartAreas[0].AxisY.Minimum;
                this.chtVOS.ChartAreas[0].AxisY.ScaleView.Size = this.chtVOS.ChartAreas[0].AxisY.Maximum - this.chtVOS.ChartAreas[0].AxisY.Minimum;

                // In two-meter mode, the selected meter's four slots carry values and the other
                // four get zero points, so the chart holds eight points. With two meters and
                // another path count, no VOS point is added.
                if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
                {
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                    {
                        if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                        {
                            if (X >= 4)
                            {
                                this.chtVOS.Series[0].Points.Add(new double[] { 0, arrayVOSDiff[X] });
                            }
                            else
                            {
                                this.chtVOS.Series[0].Points.Add(new[] { 0d, 0d });
                            }                                
                        }                            
                        else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                        {
                            if (X >= 4)
                            {
                                this.chtVOS.Series[0].Points.Add(new[] { 0d, 0d });
                            }
                            else
                            {
                                this.chtVOS.Series[0].Points.Add(new double[] { 0, arrayVOSDiff[X] });
                            }
                        }
                    }
                }
                else
                {
                    // Single-meter mode plots all eight slots, since the unused ones were zeroed
                    // above.
                    this.chtVOS.Series[0].Points.AddXY(0, arrayVOSDiff[X]);
                }

                this.chtVOS.ChartAreas[0].RecalculateAxesScale();

                // Averages the gain of path 8 - X in float, so 52 and 55 give 53.5.
                array3[X] = ((myMainScreen3G.MeterData.PATH_GAIN_UP_PATH_1_TO_8[7 - X] + myMainScreen3G.MeterData.PATH_GAIN_DOWN_PATH_1_TO_8[7 - X]) / 2f);

                // Both gain chart areas use a fixed range of 10 to 90 with steps of 20. The
                // threshold bars below are scaled against these limits.
                this.chtGain.ChartAreas[0].AxisY.Maximum = 90;
                this.chtGain.ChartAreas[0].AxisY.Minimum = 10;
                this.chtGain.ChartAreas[0].AxisY.Interval = (this.chtGain.ChartAreas[0].AxisY.Maximum - this.chtGain.ChartAreas[0].AxisY.Minimum) / 4;
                this.chtGain.ChartAreas[0].AxisY.IntervalOffset = 0;
                this.chtGain.ChartAreas[0].AxisY.MajorGrid.Interval = (this.chtGain.ChartAreas[0].AxisY.Maximum - this.chtGain.ChartAreas[0].AxisY.Minimum) / 4;
                this.chtGain.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;
                this.chtGain.ChartAreas[0].RecalculateAxesScale();

                // Add autoscale for the graph
                this.chtGain.ChartAreas[1].AxisY.Maximum = 90;
                this.chtGain.ChartAreas[1].AxisY.Minimum = 10;
                this.chtGain.ChartAreas[1].AxisY.Interval = (this.chtGain.ChartAreas[1].AxisY.Maximum - this.chtGain.ChartAreas[1].AxisY.Minimum) / 4;
                this.chtGain.ChartAreas[1].AxisY.IntervalOffset = 0;
                this.chtGain.ChartAreas[1].AxisY.MajorGrid.Interval = (this.chtGain.ChartAreas[1].AxisY.Maximum - this.chtGain.ChartAreas[1].AxisY.Minimum) / 4;
                this.chtGain.ChartAreas[1].AxisY.MajorGrid.IntervalOffset = 0;
                this.chtGain.ChartAreas[1].RecalculateAxesScale();

                if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
                {
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                    {
                        if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                        {
                            if (X >= 4)
                            {
                                this.chtGain.Series[0].Points.Add(new double[] { array3[X] });
                            }
                            else
                            {
                                this.chtGain.Series[0].Points.Add(new[] { 0d });
                            }
                        }							
                        else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                        {
                            if (X >= 4)
                            {
                                this.chtGain.Series[0].Points.Add(new[] { 0d });
                            }
                            else
                            {
                                this.chtGain.Series[0].Points.Add(new double[] { array3[X] });
                            }
                        }
                    }
                }
                else
                {
                    // With one meter and four paths, only slots 4 to 7 (paths 4 down to 1) get
                    // values. Any other path count plots all eight slots.
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                    {
                        if (X >= 4)
                        {
                            this.chtGain.Series[0].Points.Add(new double[] { array3[X] });
                        }
                        else
                        {
                            this.chtGain.Series[0].Points.Add(new[] { 0d });
                        }
                    }
                    else {
                        this.chtGain.Series[0].Points.Add(new double[] { array3[X] });
                    }                        
                }
                // Turbulence calculation
                float Turbulence = 0f;
                // Turbulence is the square root of PATH_DELTAT_VARIANCE divided by PATH_DELTAT, as
                // a percent capped at 100. Variance 4 and PATH_DELTAT 50 give 2 / 50 * 100 = 4. A
                // zero PATH_DELTAT also gives 100.
                if (myMainScreen3G.MeterData.PATH_DELTAT_PATH_1_TO_8[7 - X] != 0)
                {
                    Turbulence = (float)Math.Sqrt(Math.Abs(myMainScreen3G.MeterData.PATH_DELTAT_VARIANCE_PATH_1_TO_8[7 - X])) / (float)Math.Abs(myMainScreen3G.MeterData.PATH_DELTAT_PATH_1_TO_8[7 - X]) * 100f;

                    if (Turbulence > 100)
                        Turbulence = 100;
                }
                else
                {
                    Turbulence = 100;
                }

                array5[X] = Turbulence;

                // Outside two-meter mode, slots whose path number exceeds the configured count are
                // zeroed. With 4 paths, that is X = 0 to 3, i.e. paths 8 down to 5.
                if (myMainScreen3G.ReadPointByCBMNameNUM_METERS != 2)
                {
                    if ((7 - X) >= myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS)
                    {
                        array5[X] = 0f;
                    }
                }

                // Add autoscale for the graph
                this.chtTurbulence.ChartAreas[0].AxisY.Maximum = 8;
                // Both turbulence chart areas use a fixed range of 0 to 8 with gridlines every 2.
                this.chtTurbulence.ChartAreas[0].AxisY.Minimum = 0;
                this.chtTurbulence.ChartAreas[0].AxisY.Interval = (this.chtTurbulence.ChartAreas[0].AxisY.Maximum - this.chtTurbulence.ChartAreas[0].AxisY.Minimum) / 4;
                this.chtTurbulence.ChartAreas[0].AxisY.IntervalOffset = 0;
                this.chtTurbulence.ChartAreas[0].AxisY.MajorGrid.Interval = (this.chtTurbulence.ChartAreas[0].AxisY.Maximum - this.chtTurbulence.ChartAreas[0].AxisY.Minimum) / 4;
                this.chtTurbulence.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;

                this.chtTurbulence.ChartAreas[1].AxisY.Maximum = 8;
                this.chtTurbulence.ChartAreas[1].AxisY.Minimum = 0;
                this.chtTurbulence.ChartAreas[1].AxisY.Interval = (this.chtTurbulence.ChartAreas[1].AxisY.Maximum - this.chtTurbulence.ChartAreas[1].AxisY.Minimum) / 4;
                this.chtTurbulence.ChartAreas[1].AxisY.IntervalOffset = 0;
                this.chtTurbulence.ChartAreas[1].AxisY.MajorGrid.Interval = (this.chtTurbulence.ChartAreas[1].AxisY.Maximum - this.chtTurbulence.ChartAreas[1].AxisY.Minimum) / 4;
                this.chtTurbulence.ChartAreas[1].AxisY.MajorGrid.IntervalOffset = 0;

                // Two-meter plotting follows the same selected-meter rule as VOS and gain.
                // Single-meter mode adds all eight values, which are already zeroed for absent
                // paths.
                if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
                {
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                    {
                        if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                        {							
                            if (X >= 4)
                            {
                                this.chtTurbulence.Series[0].Points.Add(new double[] { array5[X] });
                            }
                            else
                            {
                                this.chtTurbulence.Series[0].Points.Add(new[] { 0.0 });
                            }                                
                        }                            
                        else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                        {
                            if (X >= 4)
                            {
                                this.chtTurbulence.Series[0].Points.Add(new[] { 0.0 });
                            }
                            else
                            {
                                this.chtTurbulence.Series[0].Points.Add(new double[] { array5[X] });
                            }
                        }
                    }
                }
                else
                {
                    this.chtTurbulence.Series[0].Points.Add(new double[] { array5[X] });                        
                }

                // SNR draw the charts
                if (MaxSNR < 100)
                {
                    // Chooses the smallest of 100, 200, 500, 1000, 2000 and 5000 that is above
                    // MaxSNR, with labels at the quarter points. A MaxSNR of 420 gives 500, with
                    // labels 125, 250 and 375.
                    this.chtSNR.ChartAreas[0].AxisY.Maximum = 100;
                    this.chtSNR.ChartAreas[0].AxisY.Minimum = 0;
                    this.lblChartSNRValue1.Text = "25";
                    this.lblChartSNRValue2.Text = "50";
                    this.lblChartSNRValue3.Text = "75";
                }
                else if (MaxSNR < 200)
                {
                    this.chtSNR.ChartAreas[0].AxisY.Maximum = 200;
                    this.chtSNR.ChartAreas[0].AxisY.Minimum = 0;	
                    this.lblChartSNRValue1.Text = "50";
                    this.lblChartSNRValue2.Text = "100";
                    this.lblChartSNRValue3.Text = "150";
                }
                else if (MaxSNR < 500)
                {
                    this.chtSNR.ChartAreas[0].AxisY.Maximum = 500;
                    this.chtSNR.ChartAreas[0].AxisY.Minimum = 0;	
                    this.lblChartSNRValue1.Text = "125";
                    this.lblChartSNRValue2.Text = "250";
                    this.lblChartSNRValue3.Text = "375";
                }
                else if (MaxSNR < 1000)
                {
                    this.chtSNR.ChartAreas[0].AxisY.Maximum = 1000;
                    this.chtSNR.ChartAreas[0].AxisY.Minimum = 0;	
                    this.lblChartSNRValue1.Text = "250";
                    this.lblChartSNRValue2.Text = "500";
                    this.lblChartSNRValue3.Text = "750";
                }
                else if (MaxSNR < 2000)
                {
                    this.chtSNR.ChartAreas[0].AxisY.Maximum = 2000;
                    this.chtSNR.ChartAreas[0].AxisY.Minimum = 0;	
                    this.lblChartSNRValue1.Text = "500";
                    this.lblChartSNRValue2.Text = "1000";
                    this.lblChartSNRValue3.Text = "1500";
                }
                else if (MaxSNR < 5000)
                {
                    this.chtSNR.ChartAreas[0].AxisY.Maximum = 5000;
                    this.chtSNR.ChartAreas[0].AxisY.Minimum = 0;	
                    this.lblChartSNRValue1.Text = "1250";
                    this.lblChartSNRValue2.Text = "2500";
                    this.lblChartSNRValue3.Text = "3750";
                }
                else
                {
                    // At 5000 or more, the maximum is twice MaxSNR, truncated. For example, 6000
                    // gives 12000, with labels 3000.0, 6000.0 and 9000.0.
                    this.chtSNR.ChartAreas[0].AxisY.Maximum = (int)(MaxSNR * 2);
                    this.chtSNR.ChartAreas[0].AxisY.Minimum = 0;
                    this.lblChartSNRValue1.Text = string.Format("{0:0.0}", this.chtSNR.ChartAreas[0].AxisY.Maximum / 4);
                    this.lblChartSNRValue2.Text = string.Format("{0:0.0}", this.chtSNR.ChartAreas[0].AxisY.Maximum / 2);
                    this.lblChartSNRValue3.Text = string.Format("{0:0.0}", this.chtSNR.ChartAreas[0].AxisY.Maximum / 4 * 3);
                }
                this.chtSNR.ChartAreas[0].AxisY.Interval = (this.chtSNR.ChartAreas[0].AxisY.Maximum - this.chtSNR.ChartAreas[0].AxisY.Minimum) / 4;
                this.chtSNR.ChartAreas[0].AxisY.IntervalOffset = 0;
                this.chtSNR.ChartAreas[0].AxisY.MajorGrid.Interval = (this.chtSNR.ChartAreas[0].AxisY.Maximum - this.chtSNR.ChartAreas[0].AxisY.Minimum) / 4;
                this.chtSNR.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;
                this.chtSNR.ChartAreas[0].AxisY.ScaleView.Position = this.chtSNR.ChartAreas[0].AxisY.Minimum;
                this.chtSNR.ChartAreas[0].AxisY.ScaleView.Size = this.chtSNR.ChartAreas[0].AxisY.Maximum - this.chtSNR.ChartAreas[0].AxisY.Minimum;
                this.chtSNR.ChartAreas[0].RecalculateAxesScale();

                // Add autoscale for the graph
                if (MaxSNR < 100)
                {
                    // The second chart area repeats the same scale choice, and the labels are
                    // rewritten with the same text.
                    this.chtSNR.ChartAreas[1].AxisY.Maximum = 100;
                    this.chtSNR.ChartAreas[1].AxisY.Minimum = 0;
                    this.lblChartSNRValue1.Text = "25";
                    this.lblChartSNRValue2.Text = "50";
                    this.lblChartSNRValue3.Text = "75";
                }
                else if (MaxSNR < 200)
                {
                    this.chtSNR.ChartAreas[1].AxisY.Maximum = 200;
                    this.chtSNR.ChartAreas[1].AxisY.Minimum = 0;
                    this.lblChartSNRValue1.Text = "50";
                    this.lblChartSNRValue2.Text = "100";
                    this.lblChartSNRValue3.Text = "150";
                }
                else if (MaxSNR < 500)
                {
                    this.chtSNR.ChartAreas[1].AxisY.Maximum = 500;
                    this.chtSNR.ChartAreas[1].AxisY.Minimum = 0;
                    this.lblChartSNRValue1.Text = "125";
                    this.lblChartSNRValue2.Text = "250";
                    this.lblChartSNRValue3.Text = "375";
                }
                else if (MaxSNR < 1000)
                {
                    this.chtSNR.ChartAreas[1].AxisY.Maximum = 1000;
                    this.chtSNR.ChartAreas[1].AxisY.Minimum = 0;
                    this.lblChartSNRValue1.Text = "250";
                    this.lblChartSNRValue2.Text = "500";
                    this.lblChartSNRValue3.Text = "750";
                }
                else if (MaxSNR < 2000)
                {
                    this.chtSNR.ChartAreas[1].AxisY.Maximum = 2000;
                    this.chtSNR.ChartAreas[1].AxisY.Minimum = 0;
                    this.lblChartSNRValue1.Text = "500";
                    this.lblChartSNRValue2.Text = "1000";
                    this.lblChartSNRValue3.Text = "1500";
                }
                else if (MaxSNR < 5000)
                {
                    this.chtSNR.ChartAreas[1].AxisY.Maximum = 5000;
                    this.chtSNR.ChartAreas[1].AxisY.Minimum = 0;
                    this.lblChartSNRValue1.Text = "1250";
                    this.lblChartSNRValue2.Text = "2500";
                    this.lblChartSNRValue3.Text = "3750";
                }
                else
                {
                    this.chtSNR.ChartAreas[1].AxisY.Maximum = (int)(MaxSNR * 2);
                    this.chtSNR.ChartAreas[1].AxisY.Minimum = 0;
                    this.lblChartSNRValue1.Text = string.Format("{0:0.0}", this.chtSNR.ChartAreas[1].AxisY.Maximum / 4);
                    this.lblChartSNRValue2.Text = string.Format("{0:0.0}", this.chtSNR.ChartAreas[1].AxisY.Maximum / 2);
                    this.lblChartSNRValue3.Text = string.Format("{0:0.0}", this.chtSNR.ChartAreas[1].AxisY.Maximum / 4 * 3);
                }
                this.chtSNR.ChartAreas[1].AxisY.Interval = (this.chtSNR.ChartAreas[1].AxisY.Maximum - this.chtSNR.ChartAreas[1].AxisY.Minimum) / 4;
                this.chtSNR.ChartAreas[1].AxisY.IntervalOffset = 0;
                this.chtSNR.ChartAreas[1].AxisY.MajorGrid.Interval = (this.chtSNR.ChartAreas[1].AxisY.Maximum - this.chtSNR.ChartAreas[1].AxisY.Minimum) / 4;
                this.chtSNR.ChartAreas[1].AxisY.MajorGrid.IntervalOffset = 0;
                this.chtSNR.ChartAreas[1].AxisY.ScaleView.Position = this.chtSNR.ChartAreas[1].AxisY.Minimum;
                this.chtSNR.ChartAreas[1].AxisY.ScaleView.Size = this.chtSNR.ChartAreas[1].AxisY.Maximum - this.chtSNR.ChartAreas[1].AxisY.Minimum;
                this.chtSNR.ChartAreas[1].RecalculateAxesScale();

                // SNR points follow the gain rule: the unselected meter's slots, or slots 0 to 3
                // for a single four-path meter, get zero.
                if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
                {
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                    {
                        if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                        {
                            if (X >= 4)
                            {
                                this.chtSNR.Series[0].Points.Add(new double[] { array7[X] });
                            }
                            else
                            {
                                this.chtSNR.Series[0].Points.Add(new[] { 0d });
                            }
                        }							
                        else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                        {
                            if (X >= 4)
                            {
                                this.chtSNR.Series[0].Points.Add(new[] { 0d });
                            }
                            else
                            {
                                this.chtSNR.Series[0].Points.Add(new double[] { array7[X] });
                            }
                        }
                    }
                }
                else {
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                    {
                        if (X >= 4)
                        {
                            this.chtSNR.Series[0].Points.Add(new double[] { array7[X] });
                        }
                        else
                        {
                            this.chtSNR.Series[0].Points.Add(new[] { 0d });
                        }
                    }
                    else
                    {
                        this.chtSNR.Series[0].Points.Add(new double[] { array7[X] });
                    }
                }

                // Threshold bars draw
                if (myMainScreen3G.Thresholds1 != null)
                {
                    // Threshold bars are drawn only once the Thresholds screen exists, because its
                    // PathWarningsThresholdValuesArray supplies the limits. The block sits inside
                    // the slot loop, so it repeats on each of the eight passes with the same
                    // result.
                    double GAIN = 0;
                    double VOS = 0;
                    double SNR = 0;
                    double GAIN_WARNING_VALUE = 70;
                    double VOS_WARNING_VALUE = 70;
                    double SNR_WARNING_VALUE = 70;
                    int i = 0;
                    for (i = 0; i <= 7; i++)
                    {
                        // Indexes 0, 3, 4 and 7 read OutsidePaths values and the rest read
                        // InsidePaths. The set is symmetric, so it holds whether i counts paths or
                        // reversed slots. Array entries 1, 2 and 4 supply the SNR, gain and VOS
                        // values.
                        switch (i)
                        {
                            case 0:
                            case 3:
                            case 4:
                            case 7:
                                SNR_WARNING_VALUE = myMainScreen3G.Thresholds1.PathWarningsThresholdValuesArray[1].OutsidePaths;
                                GAIN_WARNING_VALUE = myMainScreen3G.Thresholds1.PathWarningsThresholdValuesArray[2].OutsidePaths;
                                VOS_WARNING_VALUE = myMainScreen3G.Thresholds1.PathWarningsThresholdValuesArray[4].OutsidePaths;
                                break;
                            default:
                                SNR_WARNING_VALUE = myMainScreen3G.Thresholds1.PathWarningsThresholdValuesArray[1].InsidePaths;
                                GAIN_WARNING_VALUE = myMainScreen3G.Thresholds1.PathWarningsThresholdValuesArray[2].InsidePaths;
                                VOS_WARNING_VALUE = myMainScreen3G.Thresholds1.PathWarningsThresholdValuesArray[4].InsidePaths;
                                break;
                        }
                        // Each threshold becomes a fraction of its axis range. A gain value of 70
                        // on the 10 to 90 axis gives (70 - 10) / 80 = 0.75, so the bar sits 0.75
                        // of the chart width from the left, less 2 pixels.
                        GAIN = (GAIN_WARNING_VALUE - this.chtGain.ChartAreas[0].AxisY.Minimum) / (this.chtGain.ChartAreas[0].AxisY.Maximum - this.chtGain.ChartAreas[0].AxisY.Minimum);
                        SNR = (SNR_WARNING_VALUE - this.chtSNR.ChartAreas[0].AxisY.Minimum) / (this.chtSNR.ChartAreas[0].AxisY.Maximum - this.chtSNR.ChartAreas[0].AxisY.Minimum);
                        // VOS is measured from the centre against the positive maximum. A
                        // threshold of 0.3 on a ±0.75 axis gives 0.4, and a 400-pixel chart puts
                        // the bar at 200 + 80 - 2 = 278.
                        VOS = (VOS_WARNING_VALUE - 0) / (this.chtVOS.ChartAreas[0].AxisY.Maximum - 0);

                        //draw the gain
                        this.pnlGainAlarmBarArray[i].Visible = true;
                        this.pnlGainAlarmBarArray[i].Left = (int)((GAIN * chtGain.Size.Width) - 2);

                        this.pnlSNRAlarmBarArray[i].Visible = true;
                        this.pnlSNRAlarmBarArray[i].Left = (int)((SNR * chtSNR.Size.Width) - 2);

                        // Visibility is written only when it changes. Both the right-hand bar i
                        // and its mirror i + 8 are shown here.
                        if (!this.pnlVOSAlarmBarArray[i].Visible) this.pnlVOSAlarmBarArray[i].Visible = true;
                        if (!this.pnlVOSAlarmBarArray[i + 8].Visible) this.pnlVOSAlarmBarArray[i + 8].Visible = true;
                        this.pnlVOSAlarmBarArray[i].Left = (int)(chtVOS.Size.Width/2 + (VOS * (chtVOS.Size.Width/2)) - 2);
                    }

                    // Places the mirror bars 8 to 15 left of centre at the same distance. In the
                    // example above, that is 200 - 80 - 2 = 118.
                    for (i = 0; i <= 7; i++)
                    {
                        switch (i)
                        {
                            case 0:
                            case 3:
                            case 4:
                            case 7:
                                VOS_WARNING_VALUE = myMainScreen3G.Thresholds1.PathWarningsThresholdValuesArray[4].OutsidePaths;
                                break;
                            default:
                                VOS_WARNING_VALUE = myMainScreen3G.Thresholds1.PathWarningsThresholdValuesArray[4].InsidePaths;
                                break;
                        }
                        VOS = (VOS_WARNING_VALUE - 0) / (this.chtVOS.ChartAreas[0].AxisY.Maximum - 0);
                        if (!this.pnlVOSAlarmBarArray[i + 8].Visible) this.pnlVOSAlarmBarArray[i + 8].Visible = true;
                        this.pnlVOSAlarmBarArray[i + 8].Left = (int)(chtVOS.Size.Width/2 - (VOS * (chtVOS.Size.Width / 2)) - 2);
                    }
                }
            }
        }

        #endregion
    }
}
