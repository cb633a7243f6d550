/*
 * Plots the live swirl-versus-flatness point and a calibration reference point on one chart and
 * scales both axes so that both points and the alarm limits fit. UpdateSwirl reads both pairs of
 * values, picks each range from cascades that widen step by step, and sets three labels per axis
 * at the quarter points of the range it chose. Whenever the swirl range is one of the fixed bands
 * and no flatness band fits, it hands the X axis to FitFlatnessAxis. Grid spacing and the scale
 * view come from the final range, and both points are added only after that. The chart's axis
 * ranges persist between calls, so a case that sets no range keeps the previous one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace AlroLix
{
	public partial class VelocityProfile : Form
	{
		/// <summary>
		/// Series 0 holds the live point and series 1 the calibration point; each branch clears
		/// both before the final re-add, so repeated calls leave one point in each.
		/// </summary>
		private void UpdateSwirl()
		{
			float flatness = myMainScreen3G.MeterData.METER_FLATNESS_RATIO;
			float swirl = myMainScreen3G.MeterData.METER_VSWIRL;
			// Two meters with four paths switch to per-meter values: a selection of 0 gives meter
			// 1 and any other value gives meter 2. Two meters with another path count keep the
			// combined values read above.
			if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
			{
				if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
				{
					if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
					{
						flatness = myMainScreen3G.MeterData.METER1_FLATNESS_RATIO;
						swirl = myMainScreen3G.MeterData.METER1_VSWIRL;
					}
					else
					{
						flatness = myMainScreen3G.MeterData.METER2_FLATNESS_RATIO;
						swirl = myMainScreen3G.MeterData.METER2_VSWIRL;
					}
				}
			}
			else
			{
				flatness = myMainScreen3G.MeterData.METER_FLATNESS_RATIO;
				swirl = myMainScreen3G.MeterData.METER_VSWIRL;
			}
			// Values strictly inside ±0.0001, zero included, become +0.0001, so a swirl of
			// -0.00005 is banded and plotted as just above zero.
			if ((double)swirl < 0.0001 && (double)swirl > -0.0001)
			{
				swirl = 0.0001f;
			}
			if ((double)flatness < 0.0001 && (double)flatness > -0.0001)
			{
				flatness = 0.0001f;
			}
			// The calibration pair is chosen with the same meter-selection rule and nudged the
			// same way as the live pair, so both points refer to the same meter.
			float calFlatness = CalibrationMeterData.METER_FLATNESS_RATIO;
			float calSwirl = CalibrationMeterData.METER_VSWIRL;
			if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
			{
				if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
				{
					if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
					{
						calFlatness = CalibrationMeterData.METER1_FLATNESS_RATIO;
						calSwirl = CalibrationMeterData.METER1_VSWIRL;
					}
					else
					{
						calFlatness = CalibrationMeterData.METER2_FLATNESS_RATIO;
						calSwirl = CalibrationMeterData.METER2_VSWIRL;
					}
				}
			}
			else
			{
				calFlatness = CalibrationMeterData.METER_FLATNESS_RATIO;
				calSwirl = CalibrationMeterData.METER_VSWIRL;
			}
			if ((double)calSwirl < 0.0001 && (double)calSwirl > -0.0001)
			{
				calSwirl = 0.0001f;
			}
			if ((double)calFlatness < 0.0001 && (double)calFlatness > -0.0001)
			{
				calFlatness = 0.0001f;
			}
			// A swirl band is used only when the live swirl, the calibration swirl and both swirl
			// limits all lie strictly inside it. For example, a live swirl of 0.05 with a
			// calibration swirl of 0.15 and limits of ±0.08 fails ±0.1 and lands in ±0.2; a value
			// of exactly 0.1 also fails ±0.1.
			if ((double)swirl < 0.1 && (double)swirl > -0.1 && (double)calSwirl < 0.1 && (double)calSwirl > -0.1 && myMainScreen3G.ReadPointByCBMNameSWIRLMIN > -0.1 && myMainScreen3G.ReadPointByCBMNameSWIRLMAX < 0.1)
			{
				chtSwirl.Series[0].Points.Clear();
				chtSwirl.Series[1].Points.Clear();
				chtSwirl.ChartAreas[0].BackColor = Color.White;
				chtSwirl.ChartAreas[0].AxisY.Maximum = 0.1;
				chtSwirl.ChartAreas[0].AxisY.Minimum = -0.1;
				// The flatness bands 0.7–1.1, 0.4–1.2 and 0.1–1.5 follow the same rule for both
				// ratios and both limits. A live 0.95 with a calibration 0.65 fails 0.7–1.1 and
				// gets 0.4–1.2.
				if ((double)flatness < 1.1 && (double)flatness > 0.7 && (double)calFlatness < 1.1 && (double)calFlatness > 0.7 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.7 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.1)
				{
					chtSwirl.ChartAreas[0].AxisX.Maximum = 1.1;
					chtSwirl.ChartAreas[0].AxisX.Minimum = 0.7;
					// label9, label8 and label7 show the X quarter points from left to right; for
					// 0.7–1.1 the step is 0.1.
					label9.Text = "0.8";
					label8.Text = "0.9";
					label7.Text = "1.0";
				}
				else if ((double)flatness < 1.2 && (double)flatness > 0.4 && (double)calFlatness < 1.2 && (double)calFlatness > 0.4 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.4 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.2)
				{
					chtSwirl.ChartAreas[0].AxisX.Maximum = 1.2;
					chtSwirl.ChartAreas[0].AxisX.Minimum = 0.4;
					label9.Text = "0.6";
					label8.Text = "0.8";
					label7.Text = "1.0";
				}
				else if ((double)flatness < 1.5 && (double)flatness > 0.1 && (double)calFlatness < 1.5 && (double)calFlatness > 0.1 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.1 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.5)
				{
					chtSwirl.ChartAreas[0].AxisX.Maximum = 1.5;
					chtSwirl.ChartAreas[0].AxisX.Minimum = 0.1;
					label9.Text = "0.45";
					label8.Text = "0.8";
					label7.Text = "1.15";
				}
				else
				{
					// If no flatness band fits, the X axis widens from 0.1–1.5 just far enough to
					// hold both ratios.
					FitFlatnessAxis(flatness, calFlatness);
				}
				// These labels mark the Y (swirl) axis at its quarter points: ±0.1 gives -0.05, 0
				// and +0.05.
				lblChartFlatnessValue1.Text = "-0.05";
				lblChartFlatnessValue2.Text = "0";
				lblChartFlatnessValue3.Text = "+0.05";
			}
			else if ((double)swirl < 0.2 && (double)swirl > -0.2 && (double)calSwirl < 0.2 && (double)calSwirl > -0.2 && myMainScreen3G.ReadPointByCBMNameSWIRLMIN > -0.2 && myMainScreen3G.ReadPointByCBMNameSWIRLMAX < 0.2)
			{
				chtSwirl.Series[0].Points.Clear();
				chtSwirl.Series[1].Points.Clear();
				chtSwirl.ChartAreas[0].BackColor = Color.White;
				chtSwirl.ChartAreas[0].AxisY.Maximum = 0.2;
				chtSwirl.ChartAreas[0].AxisY.Minimum = -0.2;
				if ((double)flatness < 1.1 && (double)flatness > 0.7 && (double)calFlatness < 1.1 && (double)calFlatness > 0.7 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.7 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.1)
				{
					chtSwirl.ChartAreas[0].AxisX.Maximum = 1.1;
					chtSwirl.ChartAreas[0].AxisX.Minimum = 0.7;
					label9.Text = "0.8";
					label8.Text = "0.9";
					label7.Text = "1.0";
				}
				else if ((double)flatness < 1.2 && (double)flatness > 0.4 && (double)calFlatness < 1.2 && (double)calFlatness > 0.4 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.4 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.2)
				{
					chtSwirl.ChartAreas[0].AxisX.Maximum = 1.2;
					chtSwirl.ChartAreas[0].AxisX.Minimum = 0.4;
					label9.Text = "0.6";
					label8.Text = "0.8";
					label7.Text = "1.0";
				}
				else if ((double)flatness < 1.5 && (double)flatness > 0.1 && (double)calFlatness < 1.5 && (double)calFlatness > 0.1 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.1 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.5)
				{
					chtSwirl.ChartAreas[0].AxisX.Maximum = 1.5;
					chtSwirl.ChartAreas[0].AxisX.Minimum = 0.1;
					label9.Text = "0.45";
					label8.Text = "0.8";
					label7.Text = "1.15";
				}
				else
				{
					FitFlatnessAxis(flatness, calFlatness);
				}
				lblChartFlatnessValue1.Text = "-0.10";
				lblChartFlatnessValue2.Text = "0";
				lblChartFlatnessValue3.Text = "+0.10";
			}
			else if ((double)swirl < 0.5 && (double)swirl > -0.5 && (double)calSwirl < 0.5 && (double)calSwirl > -0.5 && myMainScreen3G.ReadPointByCBMNameSWIRLMIN > -0.5 && myMainScreen3G.ReadPointByCBMNameSWIRLMAX < 0.5)
			{
				chtSwirl.Series[0].Points.Clear();
				chtSwirl.Series[1].Points.Clear();
				chtSwirl.ChartAreas[0].BackColor = Color.White;
				chtSwirl.ChartAreas[0].AxisY.Maximum = 0.5;
				chtSwirl.ChartAreas[0].AxisY.Minimum = -0.5;
				if ((double)flatness < 1.1 && (double)flatness > 0.7 && (double)calFlatness < 1.1 && (double)calFlatness > 0.7 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.7 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.1)
				{
					chtSwirl.ChartAreas[0].AxisX.Maximum = 1.1;
					chtSwirl.ChartAreas[0].AxisX.Minimum = 0.7;
					label9.Text = "0.8";
					label8.Text = "0.9";
					label7.Text = "1.0";
				}
				else if ((double)flatness < 1.2 && (double)flatness > 0.4 && (double)calFlatness < 1.2 && (double)calFlatness > 0.4 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.4 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.2)
				{
					chtSwirl.ChartAreas[0].AxisX.Maximum = 1.2;
					chtSwirl.ChartAreas[0].AxisX.Minimum = 0.4;
					label9.Text = "0.6";
					label8.Text = "0.8";
					label7.Text = "1.0";
				}
				else if ((double)flatness < 1.5 && (double)flatness > 0.1 && (double)calFlatness < 1.5 && (double)calFlatness > 0.1 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.1 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.5)
				{
					chtSwirl.ChartAreas[0].AxisX.Maximum = 1.5;
					chtSwirl.ChartAreas[0].AxisX.Minimum = 0.1;
					label9.Text = "0.45";
					label8.Text = "0.8";
					label7.Text = "1.15";
				}
				else
				{
					FitFlatnessAxis(flatness, calFlatness);
				}
				lblChartFlatnessValue1.Text = "-0.25";
				lblChartFlatnessValue2.Text = "0";
				lblChartFlatnessValue3.Text = "+0.25";
			}
			else if ((double)swirl < 1.0 && (double)swirl > -1.0 && (double)calSwirl < 1.0 && (double)calSwirl > -1.0 && myMainScreen3G.ReadPointByCBMNameSWIRLMIN > -1.0 && myMainScreen3G.ReadPointByCBMNameSWIRLMAX < 1.0)
			{
				chtSwirl.Series[0].Points.Clear();
				chtSwirl.Series[1].Points.Clear();
				chtSwirl.ChartAreas[0].BackColor = Color.White;
				chtSwirl.ChartAreas[0].AxisY.Maximum = 1.0;
				chtSwirl.ChartAreas[0].AxisY.Minimum = -1.0;
				if ((double)flatness < 1.1 && (double)flatness > 0.7 && (double)calFlatness < 1.1 && (double)calFlatness > 0.7 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.7 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.1)
				{
					chtSwirl.ChartAreas[0].AxisX.Maximum = 1.1;
					chtSwirl.ChartAreas[0].AxisX.Minimum = 0.7;
					label9.Text = "0.8";
					label8.Text = "0.9";
					label7.Text = "1.0";
				}
				else if ((double)flatness < 1.2 && (double)flatness > 0.4 && (double)calFlatness < 1.2 && (double)calFlatness > 0.4 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.4 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.2)
				{
					chtSwirl.ChartAreas[0].AxisX.Maximum = 1.2;
					chtSwirl.ChartAreas[0].AxisX.Minimum = 0.4;
					label9.Text = "0.6";
					label8.Text = "0.8";
					label7.Text = "1.0";
				}
				else if ((double)flatness < 1.5 && (double)flatness > 0.1 && (double)calFlatness < 1.5 && (double)calFlatness > 0.1 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.1 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.5)
				{
					chtSwirl.ChartAreas[0].AxisX.Maximum = 1.5;
					chtSwirl.ChartAreas[0].AxisX.Minimum = 0.1;
					label9.Text = "0.45";
					label8.Text = "0.8";
					label7.Text = "1.15";
				}
				else
				{
					FitFlatnessAxis(flatness, calFlatness);
				}
				lblChartFlatnessValue1.Text = "-0.50";
				lblChartFlatnessValue2.Text = "0";
				lblChartFlatnessValue3.Text = "+0.50";
			}
			else
			{
				// Reached when either swirl or a swirl limit falls outside ±1.0.
				chtSwirl.Series[0].Points.Clear();
				chtSwirl.Series[1].Points.Clear();
				// swirlLimit takes the value that reaches 1.0 or more, or -1.0 or less, preferring
				// the positive side. If only a limit is outside ±1.0, it stays 0, neither range
				// branch below runs, and the Y range from the previous call stays.
				float swirlLimit = 0f;
				if (swirl >= calSwirl && swirl >= 1.0)
				{
					swirlLimit = swirl;
				}
				else if (calSwirl >= swirl && calSwirl >= 1.0)
				{
					swirlLimit = calSwirl;
				}
				else if (swirl <= calSwirl && swirl <= -1.0)
				{
					swirlLimit = swirl;
				}
				else if (calSwirl <= swirl && calSwirl <= -1.0)
				{
					swirlLimit = calSwirl;
				}
				if ((double)swirlLimit >= 1.0)
				{
					chtSwirl.Series[0].Points.Clear();
					chtSwirl.Series[1].Points.Clear();
					chtSwirl.ChartAreas[0].BackColor = Color.White;
					chtSwirl.ChartAreas[0].AxisY.Maximum = swirlLimit;
					// The lower bound also takes in the other swirl if it goes below -1.0.
					// Example: swirl 1.4 and calibration 0.3 give a Y range of -1 to 1.4.
					chtSwirl.ChartAreas[0].AxisY.Minimum = Math.Min(-1.0, (double)Math.Min(swirl, calSwirl));
				}
				else if ((double)swirlLimit <= -1.0)
				{
					chtSwirl.Series[0].Points.Clear();
					chtSwirl.Series[1].Points.Clear();
					chtSwirl.ChartAreas[0].BackColor = Color.White;
					// Example: swirl 0.5 and calibration -2 skip the first three tests, so
					// swirlLimit is -2 and the range becomes -2 to 1.
					chtSwirl.ChartAreas[0].AxisY.Maximum = Math.Max(1.0, (double)Math.Max(swirl, calSwirl));
					chtSwirl.ChartAreas[0].AxisY.Minimum = swirlLimit;
				}
				// The labels come from whatever range the axis now holds. For -1 to 1.4 the middle
				// is 0.2, the upper mark (1.4+0.2)/2 = 0.8 and the lower mark (0.2-1)/2 = -0.4.
				// Convert.ToString formats the float with the current culture and no fixed number
				// of decimals.
				float yMiddle = (float)((chtSwirl.ChartAreas[0].AxisY.Maximum + chtSwirl.ChartAreas[0].AxisY.Minimum) / 2.0);
				float yUpper = (float)((chtSwirl.ChartAreas[0].AxisY.Maximum + (double)yMiddle) / 2.0);
				float yLower = (float)(((double)yMiddle + chtSwirl.ChartAreas[0].AxisY.Minimum) / 2.0);
				lblChartFlatnessValue1.Text = Convert.ToString(yLower);
				lblChartFlatnessValue2.Text = Convert.ToString(yMiddle);
				lblChartFlatnessValue3.Text = Convert.ToString(yUpper);
				if ((double)flatness < 1.1 && (double)flatness > 0.7 && (double)calFlatness < 1.1 && (double)calFlatness > 0.7 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.7 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.1)
				{
					chtSwirl.ChartAreas[0].AxisX.Maximum = 1.1;
					chtSwirl.ChartAreas[0].AxisX.Minimum = 0.7;
					label9.Text = "0.8";
					label8.Text = "0.9";
					label7.Text = "1.0";
				}
				else if ((double)flatness < 1.2 && (double)flatness > 0.4 && (double)calFlatness < 1.2 && (double)calFlatness > 0.4 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.4 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.2)
				{
					chtSwirl.ChartAreas[0].AxisX.Maximum = 1.2;
					chtSwirl.ChartAreas[0].AxisX.Minimum = 0.4;
					label9.Text = "0.6";
					label8.Text = "0.8";
					label7.Text = "1.0";
				}
				else if ((double)flatness < 1.5 && (double)flatness > 0.1 && (double)calFlatness < 1.5 && (double)calFlatness > 0.1 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.1 && myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.5)
				{
					chtSwirl.ChartAreas[0].AxisX.Maximum = 1.5;
					chtSwirl.ChartAreas[0].AxisX.Minimum = 0.1;
					label9.Text = "0.45";
					label8.Text = "0.8";
					label7.Text = "1.15";
				}
				else
				{
					float flatnessLimit = 0f;
					// flatnessLimit is picked the way swirlLimit is, with 1.5 and 0.1 as the
					// thresholds, and the high side is checked first.
					if (flatness >= calFlatness && flatness >= 1.5)
					{
						flatnessLimit = flatness;
					}
					else if (calFlatness >= flatness && calFlatness >= 1.5)
					{
						flatnessLimit = calFlatness;
					}
					else if (flatness <= calFlatness && flatness <= 0.1)
					{
						flatnessLimit = flatness;
					}
					else if (calFlatness <= flatness && calFlatness <= 0.1)
					{
						flatnessLimit = calFlatness;
					}
					// Unlike FitFlatnessAxis, this sets only the side that the chosen ratio
					// exceeds and keeps the other end at 0.1 or 1.5. For flatness 2.0 and
					// calibration 1.0 the range is 0.1–2.0, giving marks of 0.575, 1.05 and 1.525.
					if ((double)flatnessLimit >= 1.5)
					{
						chtSwirl.ChartAreas[0].BackColor = Color.White;
						chtSwirl.ChartAreas[0].AxisX.Maximum = flatnessLimit;
						chtSwirl.ChartAreas[0].AxisX.Minimum = 0.1;
					}
					else if ((double)flatnessLimit <= 0.1)
					{
						chtSwirl.ChartAreas[0].BackColor = Color.White;
						chtSwirl.ChartAreas[0].AxisX.Maximum = 1.5;
						chtSwirl.ChartAreas[0].AxisX.Minimum = flatnessLimit;
					}
					float xMiddle = (float)((chtSwirl.ChartAreas[0].AxisX.Maximum + chtSwirl.ChartAreas[0].AxisX.Minimum) / 2.0);
					float xUpper = (float)((chtSwirl.ChartAreas[0].AxisX.Maximum + (double)xMiddle) / 2.0);
					float xLower = (float)(((double)xMiddle + chtSwirl.ChartAreas[0].AxisX.Minimum) / 2.0);
					label9.Text = Convert.ToString(xLower);
					label8.Text = Convert.ToString(xMiddle);
					label7.Text = Convert.ToString(xUpper);
				}
			}
			chtSwirl.ChartAreas[0].AxisY.IntervalOffset = 0.0;
			// Spacing the gridlines at a quarter of the range, with offset 0, puts them on the
			// same quarter points that the Y labels show; for ±0.5 they fall at -0.25, 0 and
			// +0.25.
			chtSwirl.ChartAreas[0].AxisY.MajorGrid.Interval = (chtSwirl.ChartAreas[0].AxisY.Maximum - chtSwirl.ChartAreas[0].AxisY.Minimum) / 4.0;
			chtSwirl.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0.0;
			// Starting the scale view at the minimum and spanning the whole range keeps the full
			// chosen range visible rather than a zoomed part of it.
			chtSwirl.ChartAreas[0].AxisY.ScaleView.Position = chtSwirl.ChartAreas[0].AxisY.Minimum;
			chtSwirl.ChartAreas[0].AxisY.ScaleView.Size = chtSwirl.ChartAreas[0].AxisY.Maximum - chtSwirl.ChartAreas[0].AxisY.Minimum;
			// The X axis gets the same quarter interval, zero offset and full view, so its
			// gridlines line up with label9, label8 and label7.
			chtSwirl.ChartAreas[0].AxisX.Interval = (chtSwirl.ChartAreas[0].AxisX.Maximum - chtSwirl.ChartAreas[0].AxisX.Minimum) / 4.0;
			chtSwirl.ChartAreas[0].AxisX.IntervalOffset = 0.0;
			chtSwirl.ChartAreas[0].AxisX.MajorGrid.Interval = (chtSwirl.ChartAreas[0].AxisX.Maximum - chtSwirl.ChartAreas[0].AxisX.Minimum) / 4.0;
			chtSwirl.ChartAreas[0].AxisX.MajorGrid.IntervalOffset = 0.0;
			chtSwirl.ChartAreas[0].AxisX.ScaleView.Position = chtSwirl.ChartAreas[0].AxisX.Minimum;
			chtSwirl.ChartAreas[0].AxisX.ScaleView.Size = chtSwirl.ChartAreas[0].AxisX.Maximum - chtSwirl.ChartAreas[0].AxisX.Minimum;
			// Both points are added only after both axes are final, and they carry the nudged
			// values from the ±0.0001 step.
			chtSwirl.Series[0].Points.AddXY(flatness, swirl);
			chtSwirl.Series[1].Points.AddXY(calFlatness, calSwirl);
			// The axis scale is recalculated after the new ranges and points are in place.
			chtSwirl.ChartAreas[0].RecalculateAxesScale();
		}

		/// <summary>
		/// Sets the X range to at least 0.1–1.5, widened to hold both ratios, and writes the
		/// quarter-point labels. For 1.8 and 0.9 the range is 0.1–1.8, with a middle of 0.95 and
		/// marks of 0.525 and 1.375.
		/// </summary>
		private void FitFlatnessAxis(float flatness, float calFlatness)
		{
			chtSwirl.ChartAreas[0].AxisX.Maximum = Math.Max(1.5, (double)Math.Max(flatness, calFlatness));
			chtSwirl.ChartAreas[0].AxisX.Minimum = Math.Min(0.1, (double)Math.Min(flatness, calFlatness));
			float xMiddle = (float)((chtSwirl.ChartAreas[0].AxisX.Maximum + chtSwirl.ChartAreas[0].AxisX.Minimum) / 2.0);
			float xUpper = (float)((chtSwirl.ChartAreas[0].AxisX.Maximum + (double)xMiddle) / 2.0);
			float xLower = (float)(((double)xMiddle + chtSwirl.ChartAreas[0].AxisX.Minimum) / 2.0);
			label9.Text = Convert.ToString(xLower);
			label8.Text = Convert.ToString(xMiddle);
			label7.Text = Convert.ToString(xUpper);
		}
	}
}
