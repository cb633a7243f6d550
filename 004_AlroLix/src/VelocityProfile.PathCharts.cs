/*
 * Refreshes the velocity charts and labels from the eight normalized path velocities in the main
 * screen's MeterData and, in the non-Live variants, also from CalibrationMeterData. Path indices
 * are combined in fixed pairs (0 with 4, 1 with 5, 2 with 6, 3 with 7). Each pair's average feeds
 * the VNorm bars and labels and the mean line of the axial profile. Half the pair's difference, as
 * a percentage, feeds the transverse-flow points. Each method clears its series before adding
 * points, so it can be called again and again. array2 is reused by every method, so its contents
 * hold only within the call that filled it.
 */
using System;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;

namespace AlroLix
{
    public partial class VelocityProfile : Form
    {
        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void UpdateVNormLive()
        {
            chtVNorm.Series[0].Points.Clear();
            // The order is reversed: array1[3] averages path indices 0 and 4, and array1[0]
            // averages 3 and 7. For example, 0.98 and 1.02 give 1.00.
            array1[3] = (myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[0] + myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[4]) / 2;
            array1[2] = (myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[1] + myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[5]) / 2;
            array1[1] = (myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[2] + myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[6]) / 2;
            array1[0] = (myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[3] + myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[7]) / 2;

            // The axis limits are set again on every pass; splitting the range 0.7 to 1.1 into
            // four gives an interval and gridlines every 0.1.
            for (int i = 0; i < 4; i++)
            {
                chtVNorm.ChartAreas[0].AxisY.Maximum = 1.1;
                chtVNorm.ChartAreas[0].AxisY.Minimum = 0.7;
                chtVNorm.ChartAreas[0].AxisY.Interval = (chtVNorm.ChartAreas[0].AxisY.Maximum - chtVNorm.ChartAreas[0].AxisY.Minimum) / 4;
                chtVNorm.ChartAreas[0].AxisY.IntervalOffset = 0;
                chtVNorm.ChartAreas[0].AxisY.MajorGrid.Interval = (chtVNorm.ChartAreas[0].AxisY.Maximum - chtVNorm.ChartAreas[0].AxisY.Minimum) / 4;
                chtVNorm.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;
                chtVNorm.ChartAreas[0].RecalculateAxesScale();
                chtVNorm.Series[0].Points.Add(array1[i]);
            }

            // The odd-numbered labels show the live averages in bar order; the even-numbered
            // labels are filled only by UpdateVNorm.
            lblVNormValue1.Text = String.Format("{0:0.00}", array1[0]);
            lblVNormValue3.Text = String.Format("{0:0.00}", array1[1]);
            lblVNormValue5.Text = String.Format("{0:0.00}", array1[2]);
            lblVNormValue7.Text = String.Format("{0:0.00}", array1[3]);
        }

        /// <summary>
        /// Works like UpdateVNormLive, but also fills Series[1] with calibration averages and gives
        /// ChartAreas[1] the same 0.7 to 1.1 scale, so live and reference values can be compared
        /// side by side.
        /// </summary>
        private void UpdateVNorm()
        {
            chtVNorm.Series[0].Points.Clear();
            chtVNorm.Series[1].Points.Clear();
            array1[3] = (myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[0] + myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[4]) / 2;
            array1[2] = (myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[1] + myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[5]) / 2;
            array1[1] = (myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[2] + myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[6]) / 2;
            array1[0] = (myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[3] + myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[7]) / 2;

            // array2 takes the calibration averages in the same reversed pair order, so array2[i]
            // lines up with array1[i].
            array2[3] = (CalibrationMeterData.PATH_VNORM_PATH_1_TO_8[0] + CalibrationMeterData.PATH_VNORM_PATH_1_TO_8[4]) / 2;
            array2[2] = (CalibrationMeterData.PATH_VNORM_PATH_1_TO_8[1] + CalibrationMeterData.PATH_VNORM_PATH_1_TO_8[5]) / 2;
            array2[1] = (CalibrationMeterData.PATH_VNORM_PATH_1_TO_8[2] + CalibrationMeterData.PATH_VNORM_PATH_1_TO_8[6]) / 2;
            array2[0] = (CalibrationMeterData.PATH_VNORM_PATH_1_TO_8[3] + CalibrationMeterData.PATH_VNORM_PATH_1_TO_8[7]) / 2;

            for (int i = 0; i < 4; i++)
            {
                chtVNorm.ChartAreas[0].AxisY.Maximum = 1.1;
                chtVNorm.ChartAreas[0].AxisY.Minimum = 0.7;
                chtVNorm.ChartAreas[0].AxisY.Interval = (chtVNorm.ChartAreas[0].AxisY.Maximum - chtVNorm.ChartAreas[0].AxisY.Minimum) / 4;
                chtVNorm.ChartAreas[0].AxisY.IntervalOffset = 0;
                chtVNorm.ChartAreas[0].AxisY.MajorGrid.Interval = (chtVNorm.ChartAreas[0].AxisY.Maximum - chtVNorm.ChartAreas[0].AxisY.Minimum) / 4;
                chtVNorm.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;
                chtVNorm.ChartAreas[0].RecalculateAxesScale();

                chtVNorm.ChartAreas[1].AxisY.Maximum = 1.1;
                chtVNorm.ChartAreas[1].AxisY.Minimum = 0.7;
                chtVNorm.ChartAreas[1].AxisY.Interval = (chtVNorm.ChartAreas[1].AxisY.Maximum - chtVNorm.ChartAreas[1].AxisY.Minimum) / 4;
                chtVNorm.ChartAreas[1].AxisY.IntervalOffset = 0;
                chtVNorm.ChartAreas[1].AxisY.MajorGrid.Interval = (chtVNorm.ChartAreas[1].AxisY.Maximum - chtVNorm.ChartAreas[1].AxisY.Minimum) / 4;
                chtVNorm.ChartAreas[1].AxisY.MajorGrid.IntervalOffset = 0;
                chtVNorm.ChartAreas[1].RecalculateAxesScale();

                chtVNorm.Series[0].Points.Add(array1[i]);
                chtVNorm.Series[1].Points.Add(array2[i]);
            }

            lblVNormValue1.Text = String.Format("{0:0.00}", array1[0]);
            lblVNormValue3.Text = String.Format("{0:0.00}", array1[1]);
            lblVNormValue5.Text = String.Format("{0:0.00}", array1[2]);
            lblVNormValue7.Text = String.Format("{0:0.00}", array1[3]);

            // Each even label is the reference value for the odd label before it; for example,
            // label 2 pairs with label 1.
            lblVNormValue2.Text = String.Format("{0:0.00}", array2[0]);
            lblVNormValue4.Text = String.Format("{0:0.00}", array2[1]);
            lblVNormValue6.Text = String.Format("{0:0.00}", array2[2]);
            lblVNormValue8.Text = String.Format("{0:0.00}", array2[3]);
        }

        private void UpdateTransverseFlowLive()
        {
            // Series[0] is not cleared or written here, so its content stays. Series 1 to 4 each
            // get one point, one for each path pair.
            chtTransverseFlow.Series[1].Points.Clear();
            chtTransverseFlow.Series[2].Points.Clear();
            chtTransverseFlow.Series[3].Points.Clear();
            chtTransverseFlow.Series[4].Points.Clear();

            for (int i = 0; i < 8; i++)
            {
                // This is a reversed copy: array2[0] holds path index 7 and array2[7] holds path
                // index 0.
                array2[7 - i] = myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[i];
            }

            for (int i = 0; i < 4; i++)
            {
                // For i = 0 this gives (index 3 minus index 7) / 2 * 100. For example, 1.02 and
                // 0.98 give 2, plotted at TransverseFlowX[0].
                chtTransverseFlow.Series[i + 1].Points.AddXY(TransverseFlowX[i], (array2[i + 4] - array2[i]) / 2 * 100);
            }

            // METER_VSWIRL is multiplied by 100 and shown with one decimal, so 0.0123 becomes 1.2%
            // Swirl.
            lblSwirlPercent.Text = String.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VSWIRL * 100) + "% Swirl";
        }

        private void UpdateTransverseFlow()
        {
            chtTransverseFlow.Series[1].Points.Clear();
            chtTransverseFlow.Series[2].Points.Clear();
            chtTransverseFlow.Series[3].Points.Clear();
            chtTransverseFlow.Series[4].Points.Clear();
            chtTransverseFlowReference.Series[1].Points.Clear();
            chtTransverseFlowReference.Series[2].Points.Clear();
            chtTransverseFlowReference.Series[3].Points.Clear();
            chtTransverseFlowReference.Series[4].Points.Clear();

            for (int i = 0; i < 8; i++)
            {
                array2[7 - i] = myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[i];
            }

            for (int i = 0; i < 4; i++)
            {
                chtTransverseFlow.Series[i + 1].Points.AddXY(TransverseFlowX[i], (array2[i + 4] - array2[i]) / 2 * 100);
            }

            lblSwirlPercent.Text = String.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VSWIRL * 100) + "% Swirl";

            // Reusing array2 here overwrites the live values only after the live chart has been
            // plotted. The reference chart then uses the same reversed order and formula.
            for (int i = 0; i < 8; i++)
            {
                array2[7 - i] = CalibrationMeterData.PATH_VNORM_PATH_1_TO_8[i];
            }

            for (int i = 0; i < 4; i++)
            {
                chtTransverseFlowReference.Series[i + 1].Points.AddXY(TransverseFlowX[i], (array2[i + 4] - array2[i]) / 2 * 100);
            }

            lblSwirlPercentReference.Text = String.Format("{0:0.0}", CalibrationMeterData.METER_VSWIRL * 100) + "% Swirl";
        }

        private void UpdateAxialVelocityProfileLive()
        {
            chtAxialVelocityProfile.Series[0].Points.Clear();
            chtAxialVelocityProfile.Series[1].Points.Clear();
            chtAxialVelocityProfile.Series[2].Points.Clear();

            // The Y axis carries PathHeight values and is fixed at -1 to 1; velocity runs along
            // the X axis.
            chtAxialVelocityProfile.ChartAreas[0].AxisY.Maximum = 1;
            chtAxialVelocityProfile.ChartAreas[0].AxisY.Minimum = -1;

            float MaxValue = 0;
            // Fills array2 in reversed order and tracks the largest absolute velocity, which
            // decides the X range.
            for (int i = 0; i < 8; i++)
            {
                array2[7 - i] = myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[i];
                if (Math.Abs(array2[7 - i]) > MaxValue)
                {
                    MaxValue = Math.Abs(array2[7 - i]);// If Need Adjust Max and Min
                }
            }
            // At a peak of 1.3 or less the X range is 0.5 to 1.3 with steps of 0.2; above that it
            // is 0 to 2 with steps of 0.5. For example, a peak of 1.45 selects 0 to 2.
            if (MaxValue <= 1.3)
            {
                chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum = 1.3;
                chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum = 0.5;
            }
            else
            {
                chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum = 2;
                chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum = 0;             
            }

            chtAxialVelocityProfile.ChartAreas[0].AxisX.Interval = (chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum - chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum) / 4;
            chtAxialVelocityProfile.ChartAreas[0].AxisX.IntervalOffset = 0;
            chtAxialVelocityProfile.ChartAreas[0].AxisX.MajorGrid.Interval = (chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum - chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum) / 4;
            chtAxialVelocityProfile.ChartAreas[0].AxisX.MajorGrid.IntervalOffset = 0;
            // Resetting the scale view to the full new range keeps an earlier zoom or scroll from
            // hiding part of the new bounds.
            chtAxialVelocityProfile.ChartAreas[0].AxisX.ScaleView.Position = chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum;
            chtAxialVelocityProfile.ChartAreas[0].AxisX.ScaleView.Size = (chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum - chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum);
            chtAxialVelocityProfile.ChartAreas[0].RecalculateAxesScale();
            
            for (int i = 0; i < 8; i++)
            {
                // array2[0..3] (path indices 7 down to 4) go to Series[1], and array2[4..7]
                // (indices 3 down to 0) go to Series[0], each point at its own PathHeight.
                if (i < 4)
                {
                    chtAxialVelocityProfile.Series[1].Points.AddXY(array2[i], PathHeight[i]);
                }
                else
                {
                    chtAxialVelocityProfile.Series[0].Points.AddXY(array2[i], PathHeight[i]);
                }

                // Runs once, after the last path point has been added. It puts into Series[2] the
                // average of array2[j] and array2[4 + j], placed at PathHeight[j], the height of
                // the pair's first member.
                if (i == 7)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        chtAxialVelocityProfile.Series[2].Points.AddXY((array2[j] + array2[4 + j]) / 2, PathHeight[j]);
                    }
                }
            }
        }
    }
}
