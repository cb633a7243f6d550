/*
 * Redraws two charts of normalized axial velocity against path height: the first from live meter
 * data, the second from calibration reference data. Each pass clears the charts and copies eight
 * path values into the shared buffer array2 in reversed order. It then widens the horizontal axis
 * when any magnitude exceeds 1.3. Points and legend text are added only for a two-meter, four-path
 * setup, where the selected meter number picks which half of the buffer is plotted. The live chart
 * must be filled before array2 is overwritten with calibration values, because both charts read
 * the same buffer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.VisualBasic.PowerPacks;
using System.IO.Ports;
using G3FetchDLL.MessageClasses;
using G3FetchDLL.PortInterface;
using LEFM3GCBM.Names;
namespace AlroLix
{
    public partial class VelocityProfile : System.Windows.Forms.Form
    {
        #region Private_Methods
        #region UpdateAxialVelocityProfile2Meter

        /// <summary>
        /// Reads myMainScreen3G, CalibrationMeterData, PathHeight and array2, and takes no
        /// arguments; for any other meter setup both charts are left empty after clearing.
        /// </summary>
        private void UpdateAxialVelocityProfile2Meter() 
        {
            // All three series are cleared first because the loops below only ever append, so
            // points from an earlier refresh would otherwise pile up.
            chtAxialVelocityProfile.Series[0].Points.Clear();
            chtAxialVelocityProfile.Series[1].Points.Clear();
            chtAxialVelocityProfile.Series[2].Points.Clear();
            chtAxialVelocityProfileReference.Series[0].Points.Clear();
            chtAxialVelocityProfileReference.Series[1].Points.Clear();
            chtAxialVelocityProfileReference.Series[2].Points.Clear();
            chtAxialVelocityProfile.ChartAreas[0].AxisY.Maximum = 1;
            chtAxialVelocityProfile.ChartAreas[0].AxisY.Minimum = -1;
            // An interval of (1 - (-1)) / 10 = 0.2 puts tick and grid lines at -1, -0.8, ... 1 on
            // the height axis.
            chtAxialVelocityProfile.ChartAreas[0].AxisY.Interval = (chtAxialVelocityProfile.ChartAreas[0].AxisY.Maximum - chtAxialVelocityProfile.ChartAreas[0].AxisY.Minimum) / 10;
            chtAxialVelocityProfile.ChartAreas[0].AxisY.IntervalOffset = 0;

            chtAxialVelocityProfile.ChartAreas[0].AxisY.MajorGrid.Interval = (chtAxialVelocityProfile.ChartAreas[0].AxisY.Maximum - chtAxialVelocityProfile.ChartAreas[0].AxisY.Minimum) / 10;
            chtAxialVelocityProfile.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;

            // Setting the scale view to the full -1..1 span drops any zoom or scroll left from an
            // earlier view.
            chtAxialVelocityProfile.ChartAreas[0].AxisY.ScaleView.Position = chtAxialVelocityProfile.ChartAreas[0].AxisY.Minimum;
            chtAxialVelocityProfile.ChartAreas[0].AxisY.ScaleView.Size = chtAxialVelocityProfile.ChartAreas[0].AxisY.Maximum - chtAxialVelocityProfile.ChartAreas[0].AxisY.Minimum;
            // max holds the largest absolute live value, and only that value decides the
            // horizontal range below.
            float max = 0;
            for (int i = 0; i < 8; i++)
            {
                // Values are stored reversed: source index 0 lands in array2[7] and index 7 in
                // array2[0], so array2[pathNo] pairs with PathHeight[pathNo] in that flipped
                // order.
                array2[7 - i] = myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[i];
                if (Math.Abs(array2[7 - i]) > max)
                {
                    max = (float)Math.Abs(array2[7 - i]);
                }
            }
            // The test is inclusive: a peak of exactly 1.3 keeps the narrow 0.5..1.3 range, while
            // 1.31 switches to 0..2. A negative value counts by its magnitude, so -1.4 also widens
            // the axis.
            if (max <= 1.3)
            {
                chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum = (float)1.3;
                chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum = (float)0.5;
            }
            else
            {
                chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum = 2;
                chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum = 0;
            }

                // The axis uses four divisions. The narrow range gives 0.8 / 4 = 0.2, with ticks
                // at 0.5, 0.7, ... 1.3. The wide range gives 2 / 4 = 0.5, with ticks at 0, 0.5, 1,
                // 1.5 and 2.
                chtAxialVelocityProfile.ChartAreas[0].AxisX.Interval = (chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum - chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum) / 4;
                chtAxialVelocityProfile.ChartAreas[0].AxisX.IntervalOffset = 0;

                chtAxialVelocityProfile.ChartAreas[0].AxisX.MajorGrid.Interval = (chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum - chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum) / 4;
                chtAxialVelocityProfile.ChartAreas[0].AxisX.MajorGrid.IntervalOffset = 0;

                chtAxialVelocityProfile.ChartAreas[0].AxisX.ScaleView.Position = chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum;
                chtAxialVelocityProfile.ChartAreas[0].AxisX.ScaleView.Size = chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum - chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum;

                // Has the chart area rebuild its axis scale from the limits just set, before any
                // points are added.
                chtAxialVelocityProfile.ChartAreas[0].RecalculateAxesScale();
                
            int pathNo;
            for (pathNo = 0; pathNo < 8; pathNo++)
            {
                // Points are added only when NUM_METERS reads 2 and the meter reports four paths;
                // in that case each meter number maps to four of the eight buffer slots.
                if(myMainScreen3G.ReadPointByCBMNameNUM_METERS==2 && myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS ==4)
                {
                    // Meter 0 plots slots 4..7, which after the reversal hold source paths 4 down
                    // to 1. Meter 1 plots slots 0..3, which hold source paths 8 down to 5. Any
                    // other selection adds no points.
                    if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                    {
                        if (pathNo >= 4)
                        {
                            chtAxialVelocityProfile.Series[0].Points.AddXY(array2[pathNo], PathHeight[pathNo]);
                        }
                    }
                    else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                    {
                        if (pathNo < 4)
                        {
                                chtAxialVelocityProfile.Series[0].Points.AddXY(array2[pathNo], PathHeight[pathNo]);
                        }
                    }

                }


                // The legend settings sit inside the path loop, so each of the eight passes writes
                // the same result: only series 0 is shown, labelled with the selected plane.
                if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2 && myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS ==4)
                {
                    if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                    {
                        chtAxialVelocityProfile.Series[0].IsVisibleInLegend = true;
                        chtAxialVelocityProfile.Series[0].LegendText = "Plane A";

                        chtAxialVelocityProfile.Series[1].IsVisibleInLegend = false;
                        chtAxialVelocityProfile.Series[2].IsVisibleInLegend = false;
                    }
                    else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                    {
                        chtAxialVelocityProfile.Series[0].IsVisibleInLegend = true;
                        chtAxialVelocityProfile.Series[0].LegendText = "Plane B";
                        chtAxialVelocityProfile.Series[1].IsVisibleInLegend = false;
                        chtAxialVelocityProfile.Series[2].IsVisibleInLegend = false;
                    }

                }
                }

            // The reference chart gets the same -1..1 height range as the live chart.
            chtAxialVelocityProfileReference.ChartAreas[0].AxisY.Maximum = 1;
            chtAxialVelocityProfileReference.ChartAreas[0].AxisY.Minimum = -1;
            // Runs the same peak search over the calibration values, so the reference chart picks
            // its horizontal range independently of the live one.
            float MaxVel2Meter = 0;
            for (int i = 0; i < 8; i++)
            {
                // Overwrites the live values in array2; the live points already added keep their
                // values, because AddXY stores the numbers in the chart's own data points.
                array2[7 - i] = CalibrationMeterData.PATH_VNORM_PATH_1_TO_8[i];
                if (Math.Abs(array2[7 - i]) > MaxVel2Meter)
                {
                    MaxVel2Meter = (float)Math.Abs(array2[7 - i]);
                }
            }
        
            // Uses the same inclusive 1.3 threshold and the same 0.5..1.3 or 0..2 ranges as the
            // live chart, with ticks every 0.2 or 0.5.
            if (MaxVel2Meter <= 1.3)
            {
                chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Maximum = (float)1.3;
                chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Minimum = (float)0.5;
            }
            else
            {
                chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Maximum = 2;
                chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Minimum = 0;
            }
            chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Interval = (chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Maximum - chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Minimum) / 4;
            chtAxialVelocityProfileReference.ChartAreas[0].AxisX.IntervalOffset = 0;

            chtAxialVelocityProfileReference.ChartAreas[0].AxisX.MajorGrid.Interval = (chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Maximum - chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Minimum) / 4;
            chtAxialVelocityProfileReference.ChartAreas[0].AxisX.MajorGrid.IntervalOffset = 0;

            chtAxialVelocityProfileReference.ChartAreas[0].AxisX.ScaleView.Position = chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Minimum;
            chtAxialVelocityProfileReference.ChartAreas[0].AxisX.ScaleView.Size = chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Maximum - chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Minimum;

            chtAxialVelocityProfileReference.ChartAreas[0].RecalculateAxesScale();
            // Mirrors the live loop with the same meter condition, slot-to-plane mapping and
            // PathHeight pairing, now reading calibration values.
            for (pathNo = 0; pathNo < 8; pathNo++)
            {
            if(myMainScreen3G.ReadPointByCBMNameNUM_METERS==2 && myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS ==4)
                {
                    if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                    {
                        if (pathNo>=4)
                        {
                                chtAxialVelocityProfileReference.Series[0].Points.AddXY(
                                    array2[pathNo],
                                    PathHeight[pathNo]);
                        }
                    }
                    else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                    {
                        if (pathNo < 4)
                        {
                                chtAxialVelocityProfileReference.Series[0].Points.AddXY(array2[pathNo], PathHeight[pathNo]);
                        }
                    }

                    }
                
                // The reference legend is set the same way as the live one, so both charts name
                // the same plane.
                if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2 && myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                {
                    if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                    {
                        chtAxialVelocityProfileReference.Series[0].IsVisibleInLegend = true;
                        chtAxialVelocityProfileReference.Series[0].LegendText = "Plane A";
                        chtAxialVelocityProfileReference.Series[1].IsVisibleInLegend = false;
                        chtAxialVelocityProfileReference.Series[2].IsVisibleInLegend = false;
                    }
                    else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                    {
                        chtAxialVelocityProfileReference.Series[0].IsVisibleInLegend = true;
                        chtAxialVelocityProfileReference.Series[0].LegendText = "Plane B";
                        chtAxialVelocityProfileReference.Series[1].IsVisibleInLegend = false;
                        chtAxialVelocityProfileReference.Series[2].IsVisibleInLegend = false;
                    }
                }
            }
        }
        #endregion
        #endregion
    }
}
