/*
 * Redraws the plane-ratio chart with the live plane balance ratio on Y and the asymmetry ratio
 * skew on X. Four two-point series outline the configured min/max limit box, and series 0 holds
 * the single live point. Each axis gets a range from a fixed set of bands centred on 1.0, or one
 * stretched to the live value, and three labels show its quarter points. Axis minimum and maximum
 * must be set before the intervals, scale view and fallback labels, because all of them are
 * derived from those two values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlroLix
{
    public partial class VelocityProfile : Form
    {
        /// <summary>
        /// Each call rebuilds every series from scratch, so it can run repeatedly without points
        /// piling up.
        /// </summary>
        private void UpdatePlaneRatioLive()
        {
            // Clears the four limit-box edges so each call draws one box from the current limits,
            // not a trail of old ones.
            chtPlaneRatio.Series[2].Points.Clear();
            chtPlaneRatio.Series[3].Points.Clear();
            chtPlaneRatio.Series[4].Points.Clear();
            chtPlaneRatio.Series[5].Points.Clear();

            // Series 2 is the bottom edge, from asymmetry min to max at plane balance min.
            chtPlaneRatio.Series[2].Points.AddXY(myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMIN, myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMIN);
            chtPlaneRatio.Series[2].Points.AddXY(myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMAX, myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMIN);
            // Series 3 is the left edge at asymmetry min; series 4 below is the top edge and
            // series 5 is the right edge, closing the rectangle.
            chtPlaneRatio.Series[3].Points.AddXY(myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMIN, myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMIN);
            chtPlaneRatio.Series[3].Points.AddXY(myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMIN, myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMAX);
            chtPlaneRatio.Series[4].Points.AddXY(myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMIN, myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMAX);
            chtPlaneRatio.Series[4].Points.AddXY(myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMAX, myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMAX);
            chtPlaneRatio.Series[5].Points.AddXY(myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMAX, myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMIN);
            chtPlaneRatio.Series[5].Points.AddXY(myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMAX, myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMAX);

            // Keeps exactly one live point, which is re-added at the end once the axes are set.
            this.chtPlaneRatio.Series[0].Points.Clear();

            //Y Axis
            if (myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO < (double)1.1 && myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO > (double)0.9 && myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMIN > (double)0.9 && myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMAX < (double)1.1)
            {
                this.chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                this.chtPlaneRatio.ChartAreas[0].AxisY.Maximum = (double)1.1;
                this.chtPlaneRatio.ChartAreas[0].AxisY.Minimum = (double)0.9;
                // The fixed labels are the quarter, half and three-quarter points of the 0.9–1.1
                // range.
                lblChartPlaneRatioValue1.Text = "0.95"; lblChartPlaneRatioValue2.Text = "1.00"; lblChartPlaneRatioValue3.Text = "1.05";
            }
            else if (myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO < (double)1.2 && myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO > (double)0.8 && myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMIN > (double)0.8 && myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMAX < (double)1.2)
            {
                this.chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                this.chtPlaneRatio.ChartAreas[0].AxisY.Maximum = (double)1.2;
                this.chtPlaneRatio.ChartAreas[0].AxisY.Minimum = (double)0.8;
                lblChartPlaneRatioValue1.Text = "0.90"; lblChartPlaneRatioValue2.Text = "1.00"; lblChartPlaneRatioValue3.Text = "1.10";
            }
            else if (myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO < (double)1.4 && myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO > (double)0.6 && myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMIN > (double)0.6 && myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMAX < (double)1.4)
            {
                this.chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                this.chtPlaneRatio.ChartAreas[0].AxisY.Maximum = (double)1.4;
                this.chtPlaneRatio.ChartAreas[0].AxisY.Minimum = (double)0.6;
                lblChartPlaneRatioValue1.Text = "0.80"; lblChartPlaneRatioValue2.Text = "1.00"; lblChartPlaneRatioValue3.Text = "1.20";
            }
            else if (myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO < (double)1.8 && myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO > (double)0.2 && myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMIN > (double)0.2 && myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMAX < (double)1.8)
            {
                this.chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                this.chtPlaneRatio.ChartAreas[0].AxisY.Maximum = (double)1.8;
                this.chtPlaneRatio.ChartAreas[0].AxisY.Minimum = (double)0.2;
                lblChartPlaneRatioValue1.Text = "0.60"; lblChartPlaneRatioValue2.Text = "1.00"; lblChartPlaneRatioValue3.Text = "1.40";
            }
            else
            {
                // Only when the live ratio is at or above 1.8 does the axis stretch to the ratio
                // itself, keeping 0.2 as its floor.
                if (myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO >= (double)1.8)
                {
                    this.chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                    this.chtPlaneRatio.ChartAreas[0].AxisY.Maximum = myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO;
                    this.chtPlaneRatio.ChartAreas[0].AxisY.Minimum = (double)0.2;
                }
                else if (myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO <= (double)0.2)
                {
                    this.chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                    this.chtPlaneRatio.ChartAreas[0].AxisY.Maximum = (double)1.8;
                    this.chtPlaneRatio.ChartAreas[0].AxisY.Minimum = myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO;
                }
                else
                {
                    this.chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                    this.chtPlaneRatio.ChartAreas[0].AxisY.Maximum = Math.Max((double)1.8, myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMAX);
                    this.chtPlaneRatio.ChartAreas[0].AxisY.Minimum = Math.Min((double)0.2, myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMIN);
                }
                // Fallback labels are computed from whatever range the axis now holds: the
                // midpoint, then the midpoints of each half. Example: ratio 2.2 gives a range of
                // 0.2–2.2, so the midpoint is 1.2, the upper value 1.7 and the lower value 0.7.
                float middleYAxis = (float)(this.chtPlaneRatio.ChartAreas[0].AxisY.Maximum + this.chtPlaneRatio.ChartAreas[0].AxisY.Minimum) / 2.0f;
                float upperYAxis = (float)(this.chtPlaneRatio.ChartAreas[0].AxisY.Maximum + middleYAxis) / 2.0f;
                float lowerYAxis = (float)(middleYAxis + this.chtPlaneRatio.ChartAreas[0].AxisY.Minimum) / 2.0f;
                // Value1 gets the lower quarter, Value2 the midpoint and Value3 the upper quarter,
                // matching the order of the fixed labels. Convert.ToString prints these floats
                // with culture formatting and no fixed number of decimals.
                lblChartPlaneRatioValue1.Text = Convert.ToString(lowerYAxis);
                lblChartPlaneRatioValue2.Text = Convert.ToString(middleYAxis);
                lblChartPlaneRatioValue3.Text = Convert.ToString(upperYAxis);
            }

            //X Axis
            if (myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW < (double)1.1 && myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW > (double)0.9 && myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMIN > (double)0.9 && myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMAX < (double)1.1)
            {
                this.chtPlaneRatio.ChartAreas[0].AxisX.Maximum = (double)1.1;
                this.chtPlaneRatio.ChartAreas[0].AxisX.Minimum = (double)0.9;
                lblChartAsymmetryRatioValue1.Text = "0.95"; lblChartAsymmetryRatioValue2.Text = "1.0"; lblChartAsymmetryRatioValue3.Text = "1.05";
            }
            else if (myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW < (double)1.2 && myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW > (double)0.8 && myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMIN > (double)0.8 && myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMAX < (double)1.2)
            {
                this.chtPlaneRatio.ChartAreas[0].AxisX.Maximum = (double)1.2;
                this.chtPlaneRatio.ChartAreas[0].AxisX.Minimum = (double)0.8;
                lblChartAsymmetryRatioValue1.Text = "0.90"; lblChartAsymmetryRatioValue2.Text = "1.0"; lblChartAsymmetryRatioValue3.Text = "1.10";
            }
            else if (myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW < (double)1.4 && myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW > (double)0.6 && myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMIN > (double)0.6 && myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMAX < (double)1.4)
            {
                this.chtPlaneRatio.ChartAreas[0].AxisX.Maximum = (double)1.4;
                this.chtPlaneRatio.ChartAreas[0].AxisX.Minimum = (double)0.6;
                lblChartAsymmetryRatioValue1.Text = "0.80"; lblChartAsymmetryRatioValue2.Text = "1.0"; lblChartAsymmetryRatioValue3.Text = "1.20";
            }
            else if (myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW < (double)1.8 && myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW > (double)0.2 && myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMIN > (double)0.2 && myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMAX < (double)1.8)
            {
                this.chtPlaneRatio.ChartAreas[0].AxisX.Maximum = (double)1.8;
                this.chtPlaneRatio.ChartAreas[0].AxisX.Minimum = (double)0.2;
                lblChartAsymmetryRatioValue1.Text = "0.60"; lblChartAsymmetryRatioValue2.Text = "1.0"; lblChartAsymmetryRatioValue3.Text = "1.40";
            }
            else
            {
                // At or above 1.8 the X maximum follows the live skew and the minimum stays 0.2,
                // just as on Y.
                if (myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW >= (double)1.8)
                {
                    this.chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                    this.chtPlaneRatio.ChartAreas[0].AxisX.Maximum = myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW;
                    this.chtPlaneRatio.ChartAreas[0].AxisX.Minimum = (double)0.2;
                }
                else if (myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW <= (double)0.2)
                {
                    this.chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                    this.chtPlaneRatio.ChartAreas[0].AxisX.Maximum = (double)1.8;
                    this.chtPlaneRatio.ChartAreas[0].AxisX.Minimum = myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW;
                }
                else
                {
                    this.chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                    this.chtPlaneRatio.ChartAreas[0].AxisX.Maximum = Math.Max((double)1.8, myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMAX);
                    this.chtPlaneRatio.ChartAreas[0].AxisX.Minimum = Math.Min((double)0.2, myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMIN);
                }
                // Same quarter-point arithmetic as on Y. For example, skew 0.1 gives a range of
                // 0.1–1.8, so the labels are about 0.525, 0.95 and 1.375.
                float middleXAxis = (float)(this.chtPlaneRatio.ChartAreas[0].AxisX.Maximum + this.chtPlaneRatio.ChartAreas[0].AxisX.Minimum) / 2.0f;
                float upperXAxis = (float)(this.chtPlaneRatio.ChartAreas[0].AxisX.Maximum + middleXAxis) / 2.0f;
                float lowerXAxis = (float)(middleXAxis + this.chtPlaneRatio.ChartAreas[0].AxisX.Minimum) / 2.0f;
                lblChartAsymmetryRatioValue1.Text = Convert.ToString(lowerXAxis);
                lblChartAsymmetryRatioValue2.Text = Convert.ToString(middleXAxis);
                lblChartAsymmetryRatioValue3.Text = Convert.ToString(upperXAxis);
            }

            // The interval is a quarter of the span, which is the spacing of the three labels. For
            // example, 0.8–1.2 gives 0.1.
            this.chtPlaneRatio.ChartAreas[0].AxisY.Interval = (this.chtPlaneRatio.ChartAreas[0].AxisY.Maximum - (double)this.chtPlaneRatio.ChartAreas[0].AxisY.Minimum) / 4.0;
            this.chtPlaneRatio.ChartAreas[0].AxisY.IntervalOffset = 0.0;

            // The major grid uses the same quarter spacing, so grid lines line up with the label
            // values.
            this.chtPlaneRatio.ChartAreas[0].AxisY.MajorGrid.Interval = (this.chtPlaneRatio.ChartAreas[0].AxisY.Maximum - this.chtPlaneRatio.ChartAreas[0].AxisY.Minimum) / 4.0;
            this.chtPlaneRatio.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0.0;

            // Resets the Y view to start at the axis minimum and cover the whole range, so an
            // earlier zoom or scroll cannot hide part of the new range.
            this.chtPlaneRatio.ChartAreas[0].AxisY.ScaleView.Position = this.chtPlaneRatio.ChartAreas[0].AxisY.Minimum;
            this.chtPlaneRatio.ChartAreas[0].AxisY.ScaleView.Size = this.chtPlaneRatio.ChartAreas[0].AxisY.Maximum - this.chtPlaneRatio.ChartAreas[0].AxisY.Minimum;

            // Uses the same quarter interval on X, computed from the X range chosen above.
            this.chtPlaneRatio.ChartAreas[0].AxisX.Interval = (this.chtPlaneRatio.ChartAreas[0].AxisX.Maximum - (double)this.chtPlaneRatio.ChartAreas[0].AxisX.Minimum) / 4.0;
            this.chtPlaneRatio.ChartAreas[0].AxisX.IntervalOffset = 0.0;

            this.chtPlaneRatio.ChartAreas[0].AxisX.MajorGrid.Interval = (this.chtPlaneRatio.ChartAreas[0].AxisX.Maximum - this.chtPlaneRatio.ChartAreas[0].AxisX.Minimum) / 4.0;
            this.chtPlaneRatio.ChartAreas[0].AxisX.MajorGrid.IntervalOffset = 0.0;

            // Resets the X view to show the full range, as for Y.
            this.chtPlaneRatio.ChartAreas[0].AxisX.ScaleView.Position = this.chtPlaneRatio.ChartAreas[0].AxisX.Minimum;
            this.chtPlaneRatio.ChartAreas[0].AxisX.ScaleView.Size = this.chtPlaneRatio.ChartAreas[0].AxisX.Maximum - this.chtPlaneRatio.ChartAreas[0].AxisX.Minimum;

            // The live point puts asymmetry skew on X and plane balance on Y, the same orientation
            // as the limit box corners.
            this.chtPlaneRatio.Series[0].Points.AddXY(myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW, myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO);
            // Makes the chart recompute its scales after the new minimum, maximum and points have
            // all been set.
            this.chtPlaneRatio.ChartAreas[0].RecalculateAxesScale();
        }
    }
}
