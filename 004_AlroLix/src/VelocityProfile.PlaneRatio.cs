/*
 * Scales and fills two diagnostic charts on a meter form and handles two of its navigation
 * buttons. UpdatePlaneRatio chooses X and Y axis ranges from a ladder of fixed bands around 1.0
 * and writes matching tick labels. It then sets grid spacing to a quarter of each range and plots
 * one live point and one calibration point; the bounds must be set first, because the spacing is
 * derived from them. chtVNorm_PrePaint runs on each paint of chtVNorm and draws two interpolated
 * dot traces into an off-screen bitmap, which it then copies onto the chart's second area. The
 * click handlers reset every navigation button through DeSelectAllButtons, mark the chosen one,
 * record the screen name and selection number on shared state, close the form held in
 * myMainScreen3G.VelocityProfile1 and show the target screen.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace AlroLix
{
    public partial class VelocityProfile : Form
    {
        /// <summary>
        /// Rebuilds the plane-ratio chart each call: it empties both series, gives each axis a
        /// range and three tick labels, derives grid spacing from that range and re-adds the live
        /// and calibration points. It reads myMainScreen3G.MeterData, CalibrationMeterData and the
        /// min/max points on myMainScreen3G, so those must be current before the call.
        /// </summary>
        private void UpdatePlaneRatio()
        {
            // Clearing first keeps each series to one point per call; without it every refresh
            // would leave the previous point on the chart.
            chtPlaneRatio.Series[0].Points.Clear();
            chtPlaneRatio.Series[1].Points.Clear();

            // Bands are tried narrowest first (±0.1, ±0.2, ±0.4, ±0.8 around 1.0), and the first
            // band that holds the live ratio, the calibration ratio, the recorded minimum and the
            // recorded maximum wins. Bounds are strict, so a value exactly on 1.1 drops to the
            // next band. Example: live 1.15, calibration 1.02, min 0.98 and max 1.12 fail this
            // test on the live value and land in the 0.8 to 1.2 band.
            if (myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO < 1.1 && myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO > 0.9 && CalibrationMeterData.METER_PLANE_BALANCE_RATIO < 1.1 && CalibrationMeterData.METER_PLANE_BALANCE_RATIO > 0.9 && myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMIN > 0.9 && myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMAX < 1.1)
            {
                chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                chtPlaneRatio.ChartAreas[0].AxisY.Maximum = 1.1;
                chtPlaneRatio.ChartAreas[0].AxisY.Minimum = 0.9;
                // The three labels sit at the quarter, half and three-quarter points of the range,
                // matching the grid lines that the range/4 interval sets further down.
                lblChartPlaneRatioValue1.Text = "0.95";
                lblChartPlaneRatioValue2.Text = "1.00";
                lblChartPlaneRatioValue3.Text = "1.05";
            }
            else if(myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO < 1.2 && myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO > 0.8 && CalibrationMeterData.METER_PLANE_BALANCE_RATIO < 1.2 && CalibrationMeterData.METER_PLANE_BALANCE_RATIO > 0.8 && myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMIN > 0.8 && myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMAX < 1.2)
            {
                chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                chtPlaneRatio.ChartAreas[0].AxisY.Maximum = 1.2;
                chtPlaneRatio.ChartAreas[0].AxisY.Minimum = 0.8;
                lblChartPlaneRatioValue1.Text = "0.90";
                lblChartPlaneRatioValue2.Text = "1.00";
                lblChartPlaneRatioValue3.Text = "1.10";
            }
            else if (myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO < 1.4 && myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO > 0.6 && CalibrationMeterData.METER_PLANE_BALANCE_RATIO < 1.4 && CalibrationMeterData.METER_PLANE_BALANCE_RATIO > 0.6 && myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMIN > 0.6 && myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMAX < 1.4)
            {
                chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                chtPlaneRatio.ChartAreas[0].AxisY.Maximum = 1.4;
                chtPlaneRatio.ChartAreas[0].AxisY.Minimum = 0.6;
                lblChartPlaneRatioValue1.Text = "0.80";
                lblChartPlaneRatioValue2.Text = "1.00";
                lblChartPlaneRatioValue3.Text = "1.20";
            }
            else if (myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO < 1.8 && myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO > 0.2 && CalibrationMeterData.METER_PLANE_BALANCE_RATIO < 1.8 && CalibrationMeterData.METER_PLANE_BALANCE_RATIO > 0.2 && myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMIN > 0.2 && myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMAX < 1.8)
            {
                chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                chtPlaneRatio.ChartAreas[0].AxisY.Maximum = 1.8;
                chtPlaneRatio.ChartAreas[0].AxisY.Minimum = 0.2;
                lblChartPlaneRatioValue1.Text = "0.60";
                lblChartPlaneRatioValue2.Text = "1.00";
                lblChartPlaneRatioValue3.Text = "1.40";
            }
            else
            {
                // Reached when no band fits. A live ratio at or beyond 1.8 or 0.2 stretches the
                // axis to include it. If the live value is inside but another value is not, the
                // axis spans 0.2 to 1.8, widened to include the calibration ratio, and the labels
                // below are computed from those bounds.
                if (myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO >= 1.8)
                {
                    chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                    // The axis runs from 0.2 up to the live value, so the live point sits on the
                    // top edge; the branch below mirrors this for the bottom edge.
                    chtPlaneRatio.ChartAreas[0].AxisY.Maximum = Convert.ToDouble(myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO);
                    chtPlaneRatio.ChartAreas[0].AxisY.Minimum = 0.2;
                }
                else if (myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO <= 0.2)
                {
                    chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                    chtPlaneRatio.ChartAreas[0].AxisY.Maximum = 1.8;
                    chtPlaneRatio.ChartAreas[0].AxisY.Minimum = Convert.ToDouble(myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO);
                }
                else
                {
                    chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                    chtPlaneRatio.ChartAreas[0].AxisY.Maximum = Math.Max(1.8, Convert.ToDouble(CalibrationMeterData.METER_PLANE_BALANCE_RATIO));
                    chtPlaneRatio.ChartAreas[0].AxisY.Minimum = Math.Min(0.2, Convert.ToDouble(CalibrationMeterData.METER_PLANE_BALANCE_RATIO));
                }
                // Labels are derived from the bounds: Value1 is the midpoint, Value3 the midpoint
                // of the upper half and Value2 that of the lower half. Example: bounds 0.2 and 2.2
                // give 1.2, 1.7 and 0.7, so the labels read 0.7, 1.2, 1.7 from low to high. Unlike
                // the fixed band labels, these are formatted by Convert.ToString with the current
                // culture and no fixed number of decimals.
                Single Value1 = Convert.ToSingle((chtPlaneRatio.ChartAreas[0].AxisY.Maximum + chtPlaneRatio.ChartAreas[0].AxisY.Minimum) / 2);
                Single Value3 = Convert.ToSingle((chtPlaneRatio.ChartAreas[0].AxisY.Maximum + Value1) / 2);
                Single Value2 = Convert.ToSingle((Value1 + chtPlaneRatio.ChartAreas[0].AxisY.Minimum) / 2);
                lblChartPlaneRatioValue1.Text = Convert.ToString(Value2);
                lblChartPlaneRatioValue2.Text = Convert.ToString(Value1);
                lblChartPlaneRatioValue3.Text = Convert.ToString(Value3);
            }


            // The asymmetry ratio sets the X axis with the same band ladder and tests as the plane
            // balance ratio above. X and Y are chosen independently, so one axis can be in a wide
            // band while the other is narrow.
            if (myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW < 1.1 && myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW > 0.9 && CalibrationMeterData.METER_ASYMMETRY_RATIO_SKEW < 1.1 && CalibrationMeterData.METER_ASYMMETRY_RATIO_SKEW > 0.9 && myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMIN > 0.9 && myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMAX < 1.1)
            {
                chtPlaneRatio.ChartAreas[0].AxisX.Maximum = 1.1;
                chtPlaneRatio.ChartAreas[0].AxisX.Minimum = 0.9;
                lblChartAsymmetryRatioValue1.Text = "0.95";
                lblChartAsymmetryRatioValue2.Text = "1.0";
                lblChartAsymmetryRatioValue3.Text = "1.05";
            }
            else if(myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW < 1.2 && myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW > 0.8 && CalibrationMeterData.METER_ASYMMETRY_RATIO_SKEW < 1.2 && CalibrationMeterData.METER_ASYMMETRY_RATIO_SKEW > 0.8 && myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMIN > 0.8 && myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMAX < 1.2)
            {
                chtPlaneRatio.ChartAreas[0].AxisX.Maximum = 1.2;
                chtPlaneRatio.ChartAreas[0].AxisX.Minimum = 0.8;
                lblChartAsymmetryRatioValue1.Text = "0.90";
                lblChartAsymmetryRatioValue2.Text = "1.0";
                lblChartAsymmetryRatioValue3.Text = "1.10";
            }
            else if (myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW < 1.4 && myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW > 0.6 && CalibrationMeterData.METER_ASYMMETRY_RATIO_SKEW < 1.4 && CalibrationMeterData.METER_ASYMMETRY_RATIO_SKEW > 0.6 && myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMIN > 0.6 && myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMAX < 1.4)
            {
                chtPlaneRatio.ChartAreas[0].AxisX.Maximum = 1.4;
                chtPlaneRatio.ChartAreas[0].AxisX.Minimum = 0.6;
                lblChartAsymmetryRatioValue1.Text = "0.80";
                lblChartAsymmetryRatioValue2.Text = "1.0";
                lblChartAsymmetryRatioValue3.Text = "1.20";
            }
            else if (myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW < 1.8 && myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW > 0.2 && CalibrationMeterData.METER_ASYMMETRY_RATIO_SKEW < 1.8 && CalibrationMeterData.METER_ASYMMETRY_RATIO_SKEW > 0.2 && myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMIN > 0.2 && myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMAX < 1.8)
            {
                chtPlaneRatio.ChartAreas[0].AxisX.Maximum = 1.8;
                chtPlaneRatio.ChartAreas[0].AxisX.Minimum = 0.2;
                lblChartAsymmetryRatioValue1.Text = "0.60";
                lblChartAsymmetryRatioValue2.Text = "1.0";
                lblChartAsymmetryRatioValue3.Text = "1.40";
            }
            else
            {
                // Same fallback as for the Y axis, applied to the live and calibration asymmetry
                // ratios.
                if (myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW >= 1.8)
                {
                    chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                    chtPlaneRatio.ChartAreas[0].AxisX.Maximum = Convert.ToDouble(myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW);
                    chtPlaneRatio.ChartAreas[0].AxisX.Minimum = 0.2;
                }
                else if (myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW <= 0.2)
                {
                    chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                    chtPlaneRatio.ChartAreas[0].AxisX.Maximum = 1.8;
                    chtPlaneRatio.ChartAreas[0].AxisX.Minimum = Convert.ToDouble(myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW);
                }
                else
                {
                    chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                    chtPlaneRatio.ChartAreas[0].AxisX.Maximum = Math.Max(1.8, Convert.ToDouble(CalibrationMeterData.METER_ASYMMETRY_RATIO_SKEW));
                    chtPlaneRatio.ChartAreas[0].AxisX.Minimum = Math.Min(0.2, Convert.ToDouble(CalibrationMeterData.METER_ASYMMETRY_RATIO_SKEW));
                }
                Single Value1 = Convert.ToSingle((chtPlaneRatio.ChartAreas[0].AxisX.Maximum + chtPlaneRatio.ChartAreas[0].AxisX.Minimum) / 2);
                Single Value3 = Convert.ToSingle((chtPlaneRatio.ChartAreas[0].AxisX.Maximum + Value1) / 2);
                Single Value2 = Convert.ToSingle((Value1 + chtPlaneRatio.ChartAreas[0].AxisX.Minimum) / 2);
                lblChartAsymmetryRatioValue1.Text = Convert.ToString(Value2);
                lblChartAsymmetryRatioValue2.Text = Convert.ToString(Value1);
                lblChartAsymmetryRatioValue3.Text = Convert.ToString(Value3);
            }
            // Interval and grid spacing are a quarter of the span, which gives five grid lines at
            // the two bounds and the three labelled points; an offset of zero anchors them at the
            // minimum. Example: a range of 0.8 to 1.2 gives 0.1 spacing at 0.8, 0.9, 1.0, 1.1 and
            // 1.2.
            chtPlaneRatio.ChartAreas[0].AxisY.Interval = (chtPlaneRatio.ChartAreas[0].AxisY.Maximum - chtPlaneRatio.ChartAreas[0].AxisY.Minimum) / 4;
            chtPlaneRatio.ChartAreas[0].AxisY.IntervalOffset = 0;
            chtPlaneRatio.ChartAreas[0].AxisY.MajorGrid.Interval = (chtPlaneRatio.ChartAreas[0].AxisY.Maximum - chtPlaneRatio.ChartAreas[0].AxisY.Minimum) / 4;
            chtPlaneRatio.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;
            // Setting the scale view to the full span shows the whole range with no zoom applied.
            chtPlaneRatio.ChartAreas[0].AxisY.ScaleView.Position = chtPlaneRatio.ChartAreas[0].AxisY.Minimum;
            chtPlaneRatio.ChartAreas[0].AxisY.ScaleView.Size = chtPlaneRatio.ChartAreas[0].AxisY.Maximum - chtPlaneRatio.ChartAreas[0].AxisY.Minimum;

            chtPlaneRatio.ChartAreas[0].AxisX.Interval = (chtPlaneRatio.ChartAreas[0].AxisX.Maximum - chtPlaneRatio.ChartAreas[0].AxisX.Minimum) / 4;
            chtPlaneRatio.ChartAreas[0].AxisX.IntervalOffset = 0;
            chtPlaneRatio.ChartAreas[0].AxisX.MajorGrid.Interval = (chtPlaneRatio.ChartAreas[0].AxisX.Maximum - chtPlaneRatio.ChartAreas[0].AxisX.Minimum) / 4;
            chtPlaneRatio.ChartAreas[0].AxisX.MajorGrid.IntervalOffset = 0;
            chtPlaneRatio.ChartAreas[0].AxisX.ScaleView.Position = chtPlaneRatio.ChartAreas[0].AxisX.Minimum;
            chtPlaneRatio.ChartAreas[0].AxisX.ScaleView.Size = chtPlaneRatio.ChartAreas[0].AxisX.Maximum - chtPlaneRatio.ChartAreas[0].AxisX.Minimum;

            // X is the asymmetry ratio and Y the plane balance ratio; series 0 holds the live
            // point and series 1 the calibration point.
            chtPlaneRatio.Series[0].Points.AddXY(Convert.ToDouble(myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW), Convert.ToDouble(myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO));
            chtPlaneRatio.Series[1].Points.AddXY(Convert.ToDouble(CalibrationMeterData.METER_ASYMMETRY_RATIO_SKEW), Convert.ToDouble(CalibrationMeterData.METER_PLANE_BALANCE_RATIO));

            chtPlaneRatio.ChartAreas[0].RecalculateAxesScale();
        }

        /// <summary>
        /// Runs on every paint of chtVNorm, so both traces are redrawn from array1 and array2 each
        /// time rather than stored as chart points.
        /// </summary>
        private void chtVNorm_PrePaint(object sender, ChartPaintEventArgs e)
        {
            // Get the area to paint.
            RectangleF ScaleArea = chtVNorm.ChartAreas[1].InnerPlotPosition.ToRectangleF();
            // ChartArea positions are percentages: the area's Position is relative to the whole
            // chart and InnerPlotPosition is relative to the area. The pixel X is therefore the
            // area offset plus the inner offset scaled by the area width. Example: a chart 400
            // wide with area X 50, area width 50 and inner X 10 gives 200 + 0.1 × 0.5 × 400 = 220.
            ScaleArea.X = chtVNorm.ChartAreas[1].Position.X / 100.0f * e.Chart.Width + ScaleArea.X / 100.0f * (chtVNorm.ChartAreas[1].Position.Width / 100.0f) * e.Chart.Width;
            ScaleArea.Y = chtVNorm.ChartAreas[1].Position.Y / 100.0f * e.Chart.Height + ScaleArea.Y / 100.0f * (chtVNorm.ChartAreas[1].Position.Height / 100.0f) * e.Chart.Height;
            // Width takes the inner width percentage of the full chart width. Height is twice the
            // inner height percentage of one equal share of the chart height, and e.Chart.Height /
            // e.Chart.ChartAreas.Count is integer division. Example: height 400 with two areas and
            // inner height 80 gives 2 × 0.8 × 200 = 320 pixels. If either size truncates to zero,
            // the Bitmap constructor throws.
            ScaleArea.Width = ScaleArea.Width / 100.0f * e.Chart.Width;
            ScaleArea.Height = ((2.0f * (ScaleArea.Height / 100.0f)) * (e.Chart.Height / e.Chart.ChartAreas.Count));

            // drawing strings using gdi+ inside chart paint event
            using (Bitmap bitmap = new Bitmap((int)ScaleArea.Width, (int)ScaleArea.Height))
            {
                // get an instance of Graphics from the Bitmap
                Graphics g = Graphics.FromImage(bitmap);

                // Four sample rows sit at fixed pixel heights inside the bitmap. The fit uses
                // these rows as the independent variable, so each profile is drawn as a vertical
                // curve.
                int iNumberVelPoints = 4;
                float[] arrayY = new float[iNumberVelPoints];
                float[] arrayX = new float[iNumberVelPoints];

                arrayY[0] = 26;
                arrayY[1] = 74;
                arrayY[2] = 121;
                arrayY[3] = 169;
                // Each value of array1 is mapped linearly so that 0.7 falls at the left edge and
                // 1.1 (0.7 + 0.40000004) at the full chart width, shifted 6 pixels left and
                // truncated to whole pixels. Example: a value of 0.9 on a chart 400 wide gives 0.5
                // × 400 - 6 = 194. Values far outside 0.7 to 1.1 land outside the bitmap and are
                // not visible.
                arrayX[0] = (int)(-6f + (float)(array1[0] - 0.7f) / 0.40000004f * chtVNorm.Width);
                arrayX[1] = (int)(-6f + (float)(array1[1] - 0.7f) / 0.40000004f * chtVNorm.Width);
                arrayX[2] = (int)(-6f + (float)(array1[2] - 0.7f) / 0.40000004f * chtVNorm.Width);
                arrayX[3] = (int)(-6f + (float)(array1[3] - 0.7f) / 0.40000004f * chtVNorm.Width);

                // Creates 61 rows evenly spaced from the first sample row to the last: the step is
                // (169 - 26) / 60 ≈ 2.383 pixels, so xs[0] is 26 and xs[60] is about 169.
                int iNumberInterpolatedPoints = 61;
                float[] xs = new float[iNumberInterpolatedPoints];
                float xitem = (arrayY[iNumberVelPoints - 1] - arrayY[0]) / (iNumberInterpolatedPoints - 1);
                for (int i = 0; i < iNumberInterpolatedPoints; i++)
                {
                    xs[i] = arrayY[0] + i * xitem;
                }
                CubicSpline SplineFit = new CubicSpline();
                // FitAndEval receives the sample rows, their horizontal positions and the 61 rows
                // to evaluate. Its result is read as one horizontal position per row, so Item1
                // must have at least 61 entries.
                float[] Item1 = SplineFit.FitAndEval(arrayY, arrayX, xs, float.NaN, float.NaN, false);
                using (System.Drawing.Font dotFont = new System.Drawing.Font("Calibri", 16))
                for (int i = 0; i < iNumberInterpolatedPoints; i++)
                {
                    // Each interpolated point is drawn as a period character at its (x, row)
                    // position, which leaves a dotted trace.
                    g.DrawString(".", dotFont, mybluebrush, new PointF(Item1[i], xs[i]));
                }

                // Second trace: its rows are the first set shifted 4 pixels down, its values come
                // from array2, and its dots are green and drawn with a larger font.
                arrayY[0] = 30;
                arrayY[1] = 78;
                arrayY[2] = 125;
                arrayY[3] = 173;

                arrayX[0] = (int)(-6f + (float)(array2[0] - 0.7f) / 0.40000004f * chtVNorm.Width);
                arrayX[1] = (int)(-6f + (float)(array2[1] - 0.7f) / 0.40000004f * chtVNorm.Width);
                arrayX[2] = (int)(-6f + (float)(array2[2] - 0.7f) / 0.40000004f * chtVNorm.Width);
                arrayX[3] = (int)(-6f + (float)(array2[3] - 0.7f) / 0.40000004f * chtVNorm.Width);

                iNumberInterpolatedPoints = 61;
                // Reuses xs, which holds 61 entries; raising iNumberInterpolatedPoints here
                // without reallocating xs would index past its end.
                xitem = (arrayY[arrayY.Length - 1] - arrayY[0]) / (iNumberInterpolatedPoints - 1);
                for (int i = 0; i < iNumberInterpolatedPoints; i++)
                {
                    xs[i] = arrayY[0] + i * xitem;
                }
                Item1 = SplineFit.FitAndEval(arrayY, arrayX, xs, float.NaN, float.NaN, false);
                using (System.Drawing.Font dotFont = new System.Drawing.Font("Calibri", 18))
                for (int i = 0; i < iNumberInterpolatedPoints; i++)
                {
                    g.DrawString(".", dotFont, mygreenbrush, new PointF(Item1[i], xs[i]));
                }

                // Scales the finished bitmap into the computed pixel rectangle on the chart's own
                // graphics. The bitmap size is the truncated rectangle size, so the scale is close
                // to 1:1.
                e.ChartGraphics.Graphics.DrawImage(bitmap, ScaleArea);
                g.Dispose();
            }
        }

        /// <summary>
        /// Returns StringToTranslate unchanged only when both language codes are equal; any other
        /// pair returns an empty string.
        /// </summary>
        private string GetTranslatedString(string StringToTranslate, int NewLanguage, int OldLanguage)
        {
            string translated = "";
            if (NewLanguage == OldLanguage)
            {
                translated = StringToTranslate;
            }
            return translated;
        }
        /// <summary>
        /// Sets every navigation button to the unselected image so that a click handler can then
        /// mark exactly one as selected.
        /// </summary>
        private void DeSelectAllButtons()
        {
            btnHealthOverview.BackgroundImage = Properties.Resources.UnselectedMainButton;
            btnHealthOverview.BackgroundImage = Properties.Resources.UnselectedMainButton;
            btnChartsandGraphs.BackgroundImage = Properties.Resources.UnselectedMainButton;
            btnReports.BackgroundImage = Properties.Resources.UnselectedMainButton;
            btnEventsandDatabase.BackgroundImage = Properties.Resources.UnselectedMainButton;
            btnTrending.BackgroundImage = Properties.Resources.UnselectedMainButton;
            btnWaveform.BackgroundImage = Properties.Resources.UnselectedMainButton;
            btnAGA10.BackgroundImage = Properties.Resources.UnselectedMainButton;
            btnConfigurationAudit.BackgroundImage = Properties.Resources.UnselectedMainButton;
            btnDeviceUtilities.BackgroundImage = Properties.Resources.UnselectedMainButton;
            btnConfigurationWizard.BackgroundImage = Properties.Resources.UnselectedMainButton;
            btnDiagnostics2.BackgroundImage = Properties.Resources.UnselectedMainButton;
            btnReference.BackgroundImage = Properties.Resources.UnselectedMainButton;
            btnVelocityProfile.BackgroundImage = Properties.Resources.UnselectedMainButton;
        }
        /// <summary>
        /// Order matters: all buttons are cleared before the chosen one is marked, and
        /// CurrentScreen and ButtonSelected (1 here) are updated before the screen switch.
        /// </summary>
        private void btnHealthOverview_Click(System.Object sender, System.EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "MainScreen3G";
            btnHealthOverview.BackgroundImage = Properties.Resources.SelectedMainButton;

            // Moves both arrows to this button's row; only the left arrow stays visible.
            btnRightArrow.Top = btnHealthOverview.Top;
            btnRightArrow.Visible = false;

            btnLeftArrow.Top = btnHealthOverview.Top;
            btnLeftArrow.Visible = true;
            
            ButtonSelected = 1;

            // Closes the form held in myMainScreen3G.VelocityProfile1; the rest of this handler
            // still runs afterwards and shows the main screen.
            myMainScreen3G.VelocityProfile1.Close();

            myMainScreen3G.Show();
            myMainScreen3G.BringToFront();
        }

        /// <summary>
        /// Follows the same sequence as btnHealthOverview_Click, with ButtonSelected set to 2 and
        /// CurrentScreen to "ChartsAndGraphs".
        /// </summary>
        private void btnChartsandGraphs_Click(System.Object sender, System.EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "ChartsAndGraphs";
            btnChartsandGraphs.BackgroundImage = Properties.Resources.SelectedMainButton;

            btnRightArrow.Top = btnChartsandGraphs.Top;
            btnRightArrow.Visible = false;

            btnLeftArrow.Top = btnChartsandGraphs.Top;
            btnLeftArrow.Visible = true;
            
            ButtonSelected = 2;

            myMainScreen3G.VelocityProfile1.Close();

            // Creates the charts screen only on first use and keeps it on myMainScreen3G, so later
            // clicks show the same instance. Its constructor receives the main screen and this
            // form's other screen references.
            if (myMainScreen3G.ChartsAndGraphs1 == null)
            {
                myMainScreen3G.ChartsAndGraphs1 = new ChartsAndGraphs(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.ChartsAndGraphs1.Show();
            myMainScreen3G.ChartsAndGraphs1.BringToFront();
        }
    }
}
