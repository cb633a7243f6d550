/*
 * Fills the axial velocity profile charts from the eight normalised path velocities. Each update
 * clears the series, copies the values into the shared array2 buffer in reversed path order, and
 * picks the velocity axis range from the largest magnitude. It then adds one point per path at its
 * PathHeight. UpdateAxialVelocityProfile draws the live meter data and then the calibration
 * reference, reusing array2, so the live chart must be filled before the buffer is reloaded.
 * UpdateAxialVelocityProfileLive2Meter draws only the live chart, showing one plane for the
 * selected meter of a two-meter, four-path setup.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;

using System.Windows.Forms.DataVisualization.Charting;

namespace AlroLix
{
    public partial class VelocityProfile : Form
    {
        /// <summary>
        /// Redraws both charts in a fixed order: the live part runs first because the reference
        /// part overwrites array2 with calibration values once the live points have been added.
        /// </summary>
        private void UpdateAxialVelocityProfile()
        {                           
            // Clearing all three series on both charts keeps each call from stacking new points
            // onto the previous update.
            chtAxialVelocityProfile.Series[0].Points.Clear();
            chtAxialVelocityProfile.Series[1].Points.Clear();
            chtAxialVelocityProfile.Series[2].Points.Clear();

            chtAxialVelocityProfileReference.Series[0].Points.Clear();
            chtAxialVelocityProfileReference.Series[1].Points.Clear();
            chtAxialVelocityProfileReference.Series[2].Points.Clear();

            // Plot the vertical axis of the path axial-velocities            
            chtAxialVelocityProfile.ChartAreas[0].AxisY.Maximum = 1;
            chtAxialVelocityProfile.ChartAreas[0].AxisY.Minimum = -1;

            // max holds the largest absolute normalised velocity and starts at zero, so all-zero
            // input keeps the narrow 0.5 to 1.3 range.
            float max = 0f;

            for (int Index = 0; Index < 8; Index++)
            {
                // The index is reversed: path 1 lands in array2[7] and path 8 in array2[0], so
                // array2[0..3] hold paths 8 to 5 and array2[4..7] hold paths 4 to 1.
                array2[7 - Index] = myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[Index];

                // Record the maximum absolute axial-velocity
                float Temp = Math.Abs(array2[7 - Index]);

                if (Temp > max)
                {
                    max = Temp;

                }
            }

            // Velocity is plotted on the X axis and height on Y. A largest magnitude up to 1.3
            // zooms the axis to 0.5..1.3, and anything larger switches to 0..2.0; for example,
            // 1.42 gives the wide range.
            if (max <= 1.3f)
            {
                chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum = 1.3;
                chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum = 0.5;
                

            }
            else
            {
                chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum = 2.0;
                chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum = 0;


            }
                                                                        

            // Set the interval            
            chtAxialVelocityProfile.ChartAreas[0].AxisX.Interval = (chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum - chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum) / 4; // Let's make 4 intervals, for example
            // With the ranges above, the step is 0.8/4 = 0.2 (ticks 0.5, 0.7, ..., 1.3) or 2.0/4 =
            // 0.5. A zero offset anchors the ticks and grid lines at the axis minimum.
            chtAxialVelocityProfile.ChartAreas[0].AxisX.IntervalOffset = 0;
            chtAxialVelocityProfile.ChartAreas[0].AxisX.MajorGrid.Interval = (chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum - chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum) / 4;
            chtAxialVelocityProfile.ChartAreas[0].AxisX.MajorGrid.IntervalOffset = 0;
            
            // Set the view
            chtAxialVelocityProfile.ChartAreas[0].AxisX.ScaleView.Position = chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum;
            // Resetting the scale view to the full range drops any zoom or scroll left from an
            // earlier update before the axes are recalculated.
            chtAxialVelocityProfile.ChartAreas[0].AxisX.ScaleView.Size = chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum - chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum;                        
            chtAxialVelocityProfile.ChartAreas[0].RecalculateAxesScale();

            // Plot the axial velocity profile and the reference one
            for (int Index = 0; Index < 8; Index++)
            {
                // The first four buffer entries (paths 8 to 5) go to Series[1], and the last four
                // (paths 4 to 1) go to Series[0].
                if (Index < 4)
                {
                    chtAxialVelocityProfile.Series[1].Points.AddXY(array2[Index], PathHeight[Index]);
                                        
                }

                else
                {
                    
                    chtAxialVelocityProfile.Series[0].Points.AddXY(array2[Index], PathHeight[Index]);
                    
                }

                // The average runs once, on the last pass, when all eight entries of array2 are
                // filled. Entry i is averaged with entry 4+i and placed at PathHeight[i]; for
                // example, 0.9 and 1.1 give 1.0.
                if (Index == 7)
                {
                    // Combine the data from the two planes
                    for (int Index2 = 0; Index2 < 4; Index2++)
                    {
                        chtAxialVelocityProfile.Series[2].Points.AddXY((array2[Index2] + array2[4 + Index2]) / 2, PathHeight[Index2]);
                    }
                }
            }


            // Plot the vertical axis of the path axial-velocities            
            chtAxialVelocityProfileReference.ChartAreas[0].AxisY.Maximum = 1.0;
            chtAxialVelocityProfileReference.ChartAreas[0].AxisY.Minimum = -1.0;
                                 


            // Same steps as above on the reference chart, now reading CalibrationMeterData. The
            // live chart already holds its own points, so overwriting array2 here leaves it
            // unchanged.
            float max2 = 0;
            for (int Index = 0; Index < 8; Index++)
            {
                array2[7 - Index] = CalibrationMeterData.PATH_VNORM_PATH_1_TO_8[Index];


                // Record the maximum absolute axis-velocity
                float Temp = Math.Abs(array2[7 - Index]);

                if (Temp > max2)
                {
                    max2 = Temp;

                }           

            }

            // The reference range is chosen from its own maximum, so the live and reference charts
            // can show different X scales at the same time.
            if (max2 <= 1.3f)
            {
                chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Maximum = 1.3;
                chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Minimum = 0.5;


            }
            else
            {
                chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Maximum = 2.0;
                chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Minimum = 0;


            }
                        

            // Set the interval            
            chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Interval = (chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Maximum - chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Minimum) / 4; // Let's make 4 intervals, for example
            chtAxialVelocityProfileReference.ChartAreas[0].AxisX.IntervalOffset = 0;
            chtAxialVelocityProfileReference.ChartAreas[0].AxisX.MajorGrid.Interval = (chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Maximum - chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Minimum) / 4;
            chtAxialVelocityProfileReference.ChartAreas[0].AxisX.MajorGrid.IntervalOffset = 0;
            
            // Set the view
            chtAxialVelocityProfileReference.ChartAreas[0].AxisX.ScaleView.Position = chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Minimum;
            chtAxialVelocityProfileReference.ChartAreas[0].AxisX.ScaleView.Size = chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Maximum - chtAxialVelocityProfileReference.ChartAreas[0].AxisX.Minimum;                        
            chtAxialVelocityProfileReference.ChartAreas[0].RecalculateAxesScale();

            // Plot the axial velocity profile and the reference one
            for (int Index = 0; Index < 8; Index++)
            {
                if (Index < 4)
                {
                    chtAxialVelocityProfileReference.Series[1].Points.AddXY(array2[Index], PathHeight[Index]);

                }

                else
                {

                    chtAxialVelocityProfileReference.Series[0].Points.AddXY(array2[Index], PathHeight[Index]);
                   
                }

                if (Index == 7)
                {
                    // Combine the data from the two planes
                    for (int Index2 = 0; Index2 < 4; Index2++)
                    {
                        chtAxialVelocityProfileReference.Series[2].Points.AddXY((array2[Index2] + array2[4 + Index2]) / 2, PathHeight[Index2]);
                    }
                }
            }
        }

        /// <summary>
        /// Redraws only the live chart; the reference chart and its series are left as they were.
        /// </summary>
        private void UpdateAxialVelocityProfileLive2Meter()
        {            
            chtAxialVelocityProfile.Series[0].Points.Clear();
            chtAxialVelocityProfile.Series[1].Points.Clear();
            chtAxialVelocityProfile.Series[2].Points.Clear();


            // Plot the vertical axis of the path axial-velocities            
            chtAxialVelocityProfile.ChartAreas[0].AxisY.Maximum = 1.0;
            chtAxialVelocityProfile.ChartAreas[0].AxisY.Minimum = -1.0;
                        
            float max = 0f;
            
            for (int Index = 0; Index < 8; Index++)
            {
                array2[7 - Index] = myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[Index];

                // Record the maximum absolute axial-velocity
                float Temp = Math.Abs(array2[7 - Index]);

                if (Temp > max)
                {
                    max = Temp;

                }
                                                               
            }

            if (max <= 1.3f)
            {
                chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum = 1.3;
                chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum = 0.5;

            }
            else
            {
                chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum = 2;
                chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum = 0;

            }
           
            // Set the interval            
            chtAxialVelocityProfile.ChartAreas[0].AxisX.Interval = (chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum - chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum) / 4; // Let's make 4 intervals, for example
            chtAxialVelocityProfile.ChartAreas[0].AxisX.IntervalOffset = 0;
            chtAxialVelocityProfile.ChartAreas[0].AxisX.MajorGrid.Interval = (chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum - chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum) / 4;
            chtAxialVelocityProfile.ChartAreas[0].AxisX.MajorGrid.IntervalOffset = 0;
            chtAxialVelocityProfile.ChartAreas[0].AxisX.ScaleView.Position = chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum;
            chtAxialVelocityProfile.ChartAreas[0].AxisX.ScaleView.Size = chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum - chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum;

            // Unlike the two-chart method, this also fixes the height axis step at 2.0/10 = 0.2,
            // giving grid lines at -1.0, -0.8, ..., 1.0.
            chtAxialVelocityProfile.ChartAreas[0].AxisY.Interval = (chtAxialVelocityProfile.ChartAreas[0].AxisY.Maximum - chtAxialVelocityProfile.ChartAreas[0].AxisY.Minimum) / 10; // Let's make 10 intervals, for example
            chtAxialVelocityProfile.ChartAreas[0].AxisY.IntervalOffset = 0;
            chtAxialVelocityProfile.ChartAreas[0].AxisY.MajorGrid.Interval = (chtAxialVelocityProfile.ChartAreas[0].AxisY.Maximum - chtAxialVelocityProfile.ChartAreas[0].AxisY.Minimum) / 10;
            chtAxialVelocityProfile.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;          

            chtAxialVelocityProfile.ChartAreas[0].RecalculateAxesScale();

            // Plot the axial velocity profile and the reference one
            for (int Index = 0; Index < 8; Index++)
            {
                // Points are added only when two meters are configured and the meter reports four
                // paths; otherwise all three series stay empty after the clear. The check is
                // repeated on every pass, though its inputs do not change inside the loop.
                if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2 && myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                {               

                    // Meter 0 shows array2[4..7] (paths 4 to 1) labelled Plane A, and meter 1
                    // shows array2[0..3] (paths 8 to 5) labelled Plane B. Both use Series[0], and
                    // any other selection plots nothing. Series[1] and Series[2] are never filled
                    // here.
                    if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                    {
                        if ( Index >= 4)
                        {
                            chtAxialVelocityProfile.Series[0].Points.AddXY(array2[Index], PathHeight[Index]);
                            // The legend text is reassigned on every added point; only the last
                            // assignment matters, and it stays on the series until something else
                            // changes it.
                            chtAxialVelocityProfile.Series[0].LegendText = "Plane A";
                        }
                    }
                    else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                    {
                        if (Index < 4)
                        {
                            chtAxialVelocityProfile.Series[0].Points.AddXY(array2[Index], PathHeight[Index]);
                            chtAxialVelocityProfile.Series[0].LegendText = "Plane B";
                        }
                    }


                }
            }
        }        
    }
}
