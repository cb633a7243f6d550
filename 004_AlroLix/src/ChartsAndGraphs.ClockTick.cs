/*
 * Refreshes the charts-and-graphs form on each clock tick. It copies status from the main screen
 * object and redraws the diagnostic charts from the latest meter data. The tick handler first
 * mirrors button states, link icons, status text and the time. It then clears the chart series,
 * picks axis ranges and tick labels for each chart from the live value and its configured limits,
 * and adds the points again. Per-path arrays are filled in reverse, so chart slot k holds path
 * 8−k. In dual-meter mode with four paths, only the half of the path data that belongs to the
 * selected meter is plotted, and the other slots get zero bars.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlroLix
{
    public partial class ChartsAndGraphs : Form
    {
		/// <summary>
		/// Runs on each timer tick and rebuilds the form from myMainScreen3G. The work goes in this
		/// order: mirror controls, clear series, compute the average path VOS, and draw the
		/// plane-ratio and swirl/flatness scatter charts. It then fills transverse flow, walks
		/// paths k = 0..7 adding one point per bar chart, and finally calls UpdateDisplays. Series
		/// are cleared near the top because the later code appends with Points.Add and AddXY.
		/// </summary>
		private void ClockTimer_Tick(object sender, EventArgs e)
		{
			// Buttons are only switched on here. When a main-screen flag is false, the local
			// button keeps whatever state it already had.
			if (myMainScreen3G.EnableReportsButtons)
			{
                btnReports.Enabled = true;
            }
            if (myMainScreen3G.EnableEventsandDatabaseButtons)
            {
                btnEventsandDatabase.Enabled = true;
            }
            // AGA10 is enabled for any meter count other than 2. With two meters, this handler
            // leaves the button as it is.
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS != 2)
            {
                btnAGA10.Enabled = true;
            }
            // These three buttons follow the main screen's buttons exactly, both on and off.
            btnConfigurationWizard.Enabled = myMainScreen3G.btnConfigurationWizard.Enabled;
            btnWaveform.Enabled = myMainScreen3G.btnWaveform.Enabled;
            btnDeviceUtilities.Enabled = myMainScreen3G.btnDeviceUtilities.Enabled;
			// The no-connection label is moved onto the date label's position and the two are
			// swapped, so only one of them shows in that spot.
			if(myMainScreen3G.lblNoConnection.Visible)
			{
				lblNoConnection.Left = lblDate.Left;
				lblNoConnection.Top = lblDate.Top;
				lblDate.Visible = false;
				lblNoConnection.Visible = true;
			} else {
				lblDate.Visible = true;
				lblNoConnection.Visible = false;
			}

			// Link icons, status text and the clock text are copied from the main screen each tick
			// rather than worked out here.
			pbLinkNormal.Image = myMainScreen3G.pbLinkNormalSmall.Image;
			pbLinkMaintenance.Image = myMainScreen3G.pbLinkMaintenanceSmall.Image;
			pbLinkFail.Image = myMainScreen3G.pbLinkFailSmall.Image;
			SystemLinkStatusLabel.Text = myMainScreen3G.SystemLinkStatusLabel.Text;
			lblDate.Text = myMainScreen3G.PublicTimeString;

			// Each bar series is emptied before new points go in, because the per-path loop below
			// appends one point per slot; without the clear, bars from earlier ticks would remain.
			// The limit-edge series of the two scatter charts are cleared further down, where they
			// are rebuilt.
			chtPerformance.Series[0].Points.Clear();
			chtVelocity.Series[0].Points.Clear();
			chtVOS.Series[0].Points.Clear();
            chtGain.Series[0].Points.Clear();
            chtGain.Series[1].Points.Clear();
            chtPlaneRatio.Series[0].Points.Clear();
            chtTurbulence.Series[0].Points.Clear();
            chtSNR.Series[0].Points.Clear();
            chtSNR.Series[1].Points.Clear();
            chtSwirlFlatness.Series[0].Points.Clear();
            chtAxialVelocityProfile.Series[0].Points.Clear();
            chtAxialVelocityProfile.Series[1].Points.Clear();
            chtAxialVelocityProfile.Series[2].Points.Clear();
            chtTransverseFlow.Series[1].Points.Clear();
            chtTransverseFlow.Series[2].Points.Clear();
            chtTransverseFlow.Series[3].Points.Clear();
            chtTransverseFlow.Series[4].Points.Clear();

			// Mean speed of sound over the paths that belong to the displayed meter. It is the
			// reference for the per-path percent deviations further down.
			float VOSaverage = 0;

			// In the dual-meter four-path layout, entries 0–3 of the eight-entry VOS array belong
			// to meter A and entries 4–7 to meter B. Any other selection or path count in dual
			// mode leaves the average at 0.
			if(myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
			{
				if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
				{
					if (myMainScreen3G.METER_NUMBER_SELECTED == 0) //Meter A
					{
                        for (int k = 0; k < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; k++)
                        {
                            VOSaverage += myMainScreen3G.MeterData.PATH_VOS_PATH_1_TO_8[k];
                        }
                        VOSaverage /= myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS;  
					}
					else if (myMainScreen3G.METER_NUMBER_SELECTED == 1) //Meter B
					{
                        // For meter B the loop runs from the path count (4) up to 8, so indices
                        // 4–7 are summed, and the sum is still divided by 4. Example: 350, 352,
                        // 348 and 350 give 1400 / 4 = 350.
                        for (int k = myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; k < 8; k++)
                        {
                            VOSaverage += myMainScreen3G.MeterData.PATH_VOS_PATH_1_TO_8[k];                    
                        }
                        VOSaverage /= myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS;  
					}
                }
			}
			else
			{
                // Single-meter case: averages the first METER_NUMBER_OF_PATHS entries, so a
                // four-path meter uses entries 0–3 and an eight-path meter uses all eight.
                for (int k = 0; k < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; k++)
                {
                    VOSaverage += myMainScreen3G.MeterData.PATH_VOS_PATH_1_TO_8[k];
                    
                }
                VOSaverage /= myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS;  
			}

            
            // Series 1–4 are the four edges of the allowed rectangle, built from the asymmetry
            // limits on X and the plane-balance limits on Y. Series 1 is the bottom edge at
            // PLANEBALANCEMIN, 2 the left edge at ASYMMETRYRATIOMIN, 3 the top edge at
            // PLANEBALANCEMAX and 4 the right edge at ASYMMETRYRATIOMAX. Each edge is a two-point
            // line, so clearing first keeps it at exactly two points.
            chtPlaneRatio.Series[1].Points.Clear();
            chtPlaneRatio.Series[2].Points.Clear();
            chtPlaneRatio.Series[3].Points.Clear();
            chtPlaneRatio.Series[4].Points.Clear();
            chtPlaneRatio.Series[1].Points.AddXY(myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMIN, myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMIN);
            chtPlaneRatio.Series[1].Points.AddXY(myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMAX, myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMIN);
            chtPlaneRatio.Series[2].Points.AddXY(myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMIN, myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMIN);
            chtPlaneRatio.Series[2].Points.AddXY(myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMIN, myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMAX);
            chtPlaneRatio.Series[3].Points.AddXY(myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMIN, myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMAX);
            chtPlaneRatio.Series[3].Points.AddXY(myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMAX, myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMAX);
            chtPlaneRatio.Series[4].Points.AddXY(myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMAX, myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMIN);
            chtPlaneRatio.Series[4].Points.AddXY(myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMAX, myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMAX);
            // Series 0 holds the single live point. It is cleared here and refilled only after
            // both axes have been set.
            chtPlaneRatio.Series[0].Points.Clear();

			// Scratch values for the fallback label math: DmData is the axis midpoint,
			// DisplayTwoStart the upper quarter point and DisplayTwoEnd the lower quarter point.
			// They are reused in turn for the plane, asymmetry, swirl and flatness axes.
			float DmData = 0;
			float DisplayTwoStart = 0;
			float DisplayTwoEnd = 0;
			
			// Y-axis tiers around 1.0 are ±0.1, ±0.2, ±0.4 and then ±0.8. A tier is used only when
			// the live ratio and both configured limits lie strictly inside it, so the chosen tier
			// also holds the whole limit rectangle vertically. Example: ratio 1.05 with limits
			// 0.95 and 1.15 fails the first tier (1.15 is not below 1.1) and takes the 0.8–1.2
			// tier.
			if ((myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO < 1.1) && (myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO > 0.9) &&
                (myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMIN > 0.9) && (myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMAX < 1.1))
			{
                chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                chtPlaneRatio.ChartAreas[0].AxisY.Maximum = 1.1;
                chtPlaneRatio.ChartAreas[0].AxisY.Minimum = 0.9;

				// Fixed tick labels sit at the quarter points of the tier. For example, 0.9–1.1
				// gives 0.95, 1.00 and 1.05.
				lblChartPlaneRatioValue1.Text = "0.95";
				lblChartPlaneRatioValue2.Text = "1.00";
				lblChartPlaneRatioValue3.Text = "1.05";
			}
			else if ((myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO < 1.2) && (myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO > 0.8) &&
                (myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMIN > 0.8) && (myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMAX < 1.2))
			{
                chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                chtPlaneRatio.ChartAreas[0].AxisY.Maximum = 1.2;
                chtPlaneRatio.ChartAreas[0].AxisY.Minimum = 0.8;
                

				lblChartPlaneRatioValue1.Text = "0.90";
				lblChartPlaneRatioValue2.Text = "1.00";
				lblChartPlaneRatioValue3.Text = "1.10";
			}
			else if ((myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO < 1.4) && (myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO > 0.6) &&
                ((myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMIN > 0.6) && (myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMAX < 1.4)))
			{
                chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                chtPlaneRatio.ChartAreas[0].AxisY.Maximum = 1.4;
                chtPlaneRatio.ChartAreas[0].AxisY.Minimum = 0.6;
                

				lblChartPlaneRatioValue1.Text = "0.80";
				lblChartPlaneRatioValue2.Text = "1.00";
				lblChartPlaneRatioValue3.Text = "1.20";
			}
			else if ((myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO < 1.8) && (myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO > 0.2) &&
                ((myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMIN > 0.2) && (myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMAX < 1.8)))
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
				// Fallback when no tier fits. A ratio at or above 1.8 becomes the top of the axis,
				// and a ratio at or below 0.2 becomes the bottom. Otherwise the range is widened
				// to cover 0.2–1.8 plus the configured limits.
				if (myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO >= 1.8)
				{
                    chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                    chtPlaneRatio.ChartAreas[0].AxisY.Maximum = myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO;
                    chtPlaneRatio.ChartAreas[0].AxisY.Minimum = 0.2;
                }
				else if(myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO <= 0.2)
				{
                    chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                    chtPlaneRatio.ChartAreas[0].AxisY.Maximum = 1.8;
                    chtPlaneRatio.ChartAreas[0].AxisY.Minimum = myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO;
                }
				else
				{
                    chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                    chtPlaneRatio.ChartAreas[0].AxisY.Maximum = Math.Max(1.8, myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMAX);
                    chtPlaneRatio.ChartAreas[0].AxisY.Minimum = Math.Min(0.2, myMainScreen3G.ReadPointByCBMNamePLANEBALANCEMIN);
                }
				// Labels are the quarter points of whichever range was chosen. Example: ratio 2.4
				// gives Max 2.4 and Min 0.2, midpoint (2.4+0.2)/2 = 1.3, upper quarter (2.4+1.3)/2
				// = 1.85 and lower quarter (1.3+0.2)/2 = 0.75. Value1, Value2 and Value3 then read
				// 0.75, 1.3 and 1.85.
				DmData = (float)(chtPlaneRatio.ChartAreas[0].AxisY.Maximum + chtPlaneRatio.ChartAreas[0].AxisY.Minimum)/2;
				DisplayTwoStart = (float)(chtPlaneRatio.ChartAreas[0].AxisY.Maximum + DmData)/2;
				DisplayTwoEnd = (float)(DmData + chtPlaneRatio.ChartAreas[0].AxisY.Minimum)/2;
				lblChartPlaneRatioValue1.Text = Convert.ToString(DisplayTwoEnd);
				lblChartPlaneRatioValue2.Text = Convert.ToString(DmData);
				lblChartPlaneRatioValue3.Text = Convert.ToString(DisplayTwoStart);
			}

			// Same tier scheme for the X axis, using the asymmetry skew and the asymmetry limits.
			// Only the middle tick label text differs ("1.0").
			if ((myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW < 1.1) && (myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW > 0.9) && 
                (myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMIN > 0.9) && (myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMAX < 1.1))
			{
				chtPlaneRatio.ChartAreas[0].AxisX.Maximum = 1.1;
				chtPlaneRatio.ChartAreas[0].AxisX.Minimum = 0.9;

				lblChartAsymmetryRatioValue1.Text = "0.95";
				lblChartAsymmetryRatioValue2.Text = "1.0";
				lblChartAsymmetryRatioValue3.Text = "1.05";
			}
			else if ((myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW < 1.2) && (myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW > 0.8) &&
                (myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMIN > 0.8) && (myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMAX < 1.2))
			{
                chtPlaneRatio.ChartAreas[0].AxisX.Maximum = 1.2;
                chtPlaneRatio.ChartAreas[0].AxisX.Minimum = 0.8;
                

				lblChartAsymmetryRatioValue1.Text = "0.90";
				lblChartAsymmetryRatioValue2.Text = "1.0";
				lblChartAsymmetryRatioValue3.Text = "1.10";
			}
			else if ((myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW < 1.4) && (myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW > 0.6) &&
                ((myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMIN > 0.6) && (myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMAX < 1.4)))
			{
                chtPlaneRatio.ChartAreas[0].AxisX.Maximum = 1.4;
                chtPlaneRatio.ChartAreas[0].AxisX.Minimum = 0.6;
                

				lblChartAsymmetryRatioValue1.Text = "0.80";
				lblChartAsymmetryRatioValue2.Text = "1.0";
				lblChartAsymmetryRatioValue3.Text = "1.20";
			}
			else if ((myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW < 1.8) && (myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW > 0.2) &&
                ((myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMIN > 0.2) && (myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMAX < 1.8)))
			{
                chtPlaneRatio.ChartAreas[0].AxisX.Maximum = 1.8;
                chtPlaneRatio.ChartAreas[0].AxisX.Minimum = 0.2;
                

				lblChartAsymmetryRatioValue1.Text = "0.60";
				lblChartAsymmetryRatioValue2.Text = "1.0";
				lblChartAsymmetryRatioValue3.Text = "1.40";
			}
			else
			{
				// The X-axis fallback mirrors the plane-balance one. The skew becomes the maximum
				// at or above 1.8 and the minimum at or below 0.2; otherwise the range covers
				// 0.2–1.8 plus the asymmetry limits. Example: skew 0.1 gives 0.1–1.8, midpoint
				// 0.95, and labels of about 0.525, 0.95 and 1.375.
				if (myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW >= 1.8)
				{
                    chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                    chtPlaneRatio.ChartAreas[0].AxisX.Maximum = myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW;
                    chtPlaneRatio.ChartAreas[0].AxisX.Minimum = 0.2;
                }
				else if(myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW <= 0.2)
				{
                    chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                    chtPlaneRatio.ChartAreas[0].AxisX.Maximum = 1.8;
                    chtPlaneRatio.ChartAreas[0].AxisX.Minimum = myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW;
                }
				else
				{
                    chtPlaneRatio.ChartAreas[0].BackColor = Color.White;
                    chtPlaneRatio.ChartAreas[0].AxisX.Maximum = Math.Max(1.8, myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMAX);
                    chtPlaneRatio.ChartAreas[0].AxisX.Minimum = Math.Min(0.2, myMainScreen3G.ReadPointByCBMNameASYMMETRYRATIOMIN);
                }
				DmData = (float)(chtPlaneRatio.ChartAreas[0].AxisX.Maximum + chtPlaneRatio.ChartAreas[0].AxisX.Minimum)/2;
				DisplayTwoStart = (float)(chtPlaneRatio.ChartAreas[0].AxisX.Maximum + DmData)/2;
				DisplayTwoEnd = (float)(DmData + chtPlaneRatio.ChartAreas[0].AxisX.Minimum)/2;
				lblChartAsymmetryRatioValue1.Text = Convert.ToString(DisplayTwoEnd);
				lblChartAsymmetryRatioValue2.Text = Convert.ToString(DmData);
				lblChartAsymmetryRatioValue3.Text = Convert.ToString(DisplayTwoStart);
			}

            // Four equal intervals per axis put grid lines at the same quarter points the labels
            // show, and offset 0 starts them at the minimum. The scale view is reset to the full
            // range each tick. Example: a range of 0.8–1.2 gives an interval of 0.1.
            chtPlaneRatio.ChartAreas[0].AxisY.Interval = (chtPlaneRatio.ChartAreas[0].AxisY.Maximum - chtPlaneRatio.ChartAreas[0].AxisY.Minimum) / 4;
            chtPlaneRatio.ChartAreas[0].AxisY.IntervalOffset = 0;
            chtPlaneRatio.ChartAreas[0].AxisY.MajorGrid.Interval = (chtPlaneRatio.ChartAreas[0].AxisY.Maximum - chtPlaneRatio.ChartAreas[0].AxisY.Minimum) / 4;
            chtPlaneRatio.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;
            chtPlaneRatio.ChartAreas[0].AxisY.ScaleView.Position = chtPlaneRatio.ChartAreas[0].AxisY.Minimum;
            chtPlaneRatio.ChartAreas[0].AxisY.ScaleView.Size = chtPlaneRatio.ChartAreas[0].AxisY.Maximum - chtPlaneRatio.ChartAreas[0].AxisY.Minimum;

            chtPlaneRatio.ChartAreas[0].AxisX.Interval = (chtPlaneRatio.ChartAreas[0].AxisX.Maximum - chtPlaneRatio.ChartAreas[0].AxisX.Minimum) / 4;
            chtPlaneRatio.ChartAreas[0].AxisX.IntervalOffset = 0;
            chtPlaneRatio.ChartAreas[0].AxisX.MajorGrid.Interval = (chtPlaneRatio.ChartAreas[0].AxisX.Maximum - chtPlaneRatio.ChartAreas[0].AxisX.Minimum) / 4;
            chtPlaneRatio.ChartAreas[0].AxisX.MajorGrid.IntervalOffset = 0;
            chtPlaneRatio.ChartAreas[0].AxisX.ScaleView.Position = chtPlaneRatio.ChartAreas[0].AxisX.Minimum;
            chtPlaneRatio.ChartAreas[0].AxisX.ScaleView.Size = chtPlaneRatio.ChartAreas[0].AxisX.Maximum - chtPlaneRatio.ChartAreas[0].AxisX.Minimum;

			// With two meters, the plane-ratio chart, the transverse chart, the swirl percentage
			// and their labels are hidden. Their values are still computed above and below.
			if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
			{
                chtPlaneRatio.Visible = false;
                lblPlaneRatio.Visible = false;
                chtTransverseFlow.Visible = false;
                label1.Visible = false;
                lblSwirlPercent.Visible = false;
				lblChartPlaneRatioValue1.Visible = false;
				lblChartPlaneRatioValue2.Visible = false;
				lblChartPlaneRatioValue3.Visible = false;
				lblChartAsymmetryRatioValue1.Visible = false;
				lblChartAsymmetryRatioValue2.Visible = false;
				lblChartAsymmetryRatioValue3.Visible = false;
			}
			else
			{
                chtPlaneRatio.Visible = true;
                lblPlaneRatio.Visible = true;
                chtTransverseFlow.Visible = true;
                label1.Visible = true;
                lblSwirlPercent.Visible = true;
				lblChartPlaneRatioValue1.Visible = true;
				lblChartPlaneRatioValue2.Visible = true;
				lblChartPlaneRatioValue3.Visible = true;
				lblChartAsymmetryRatioValue1.Visible = true;
				lblChartAsymmetryRatioValue2.Visible = true;
				lblChartAsymmetryRatioValue3.Visible = true;
			}

            // The live point uses the asymmetry skew as X and the plane balance ratio as Y,
            // matching the axes of the limit rectangle.
            chtPlaneRatio.Series[0].Points.AddXY(myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW, myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO);

            // Recomputes the axis scale from the minimum, maximum and interval settings just made.
            chtPlaneRatio.ChartAreas[0].RecalculateAxesScale();

			// Starts from the combined flatness and swirl. In dual four-path mode these are
			// replaced by the selected meter's own values.
			float flatnessRatio = myMainScreen3G.MeterData.METER_FLATNESS_RATIO;
			float swirl = myMainScreen3G.MeterData.METER_VSWIRL;
			

			if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
			{
				if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
				{
					if (myMainScreen3G.METER_NUMBER_SELECTED == 0) //Meter A
					{
						flatnessRatio = myMainScreen3G.MeterData.METER1_FLATNESS_RATIO;
						swirl = myMainScreen3G.MeterData.METER1_VSWIRL;
					}
					else if (myMainScreen3G.METER_NUMBER_SELECTED == 1) //Meter B
					{
						flatnessRatio = myMainScreen3G.MeterData.METER2_FLATNESS_RATIO;
						swirl = myMainScreen3G.MeterData.METER2_VSWIRL;
					}
				}
			}
			else
			{
				flatnessRatio = myMainScreen3G.MeterData.METER_FLATNESS_RATIO;
				swirl = myMainScreen3G.MeterData.METER_VSWIRL;
			}

            // Values within ±0.0001 are replaced by +0.0001. A reading of exactly 0, or a tiny
            // negative one, is therefore plotted as a small positive number.
            if ((swirl < 0.0001) && (swirl > -0.0001))
            {
                swirl = 0.0001F;
            }
            if ((flatnessRatio < 0.0001) && (flatnessRatio > -0.0001))
            {
                flatnessRatio = 0.0001F;
            }

            // Series 1–4 draw the limit rectangle for this chart, with flatness on X and swirl on
            // Y. The edges are built in the same order as on the plane-ratio chart.
            chtSwirlFlatness.Series[1].Points.Clear();
            chtSwirlFlatness.Series[2].Points.Clear();
            chtSwirlFlatness.Series[3].Points.Clear();
            chtSwirlFlatness.Series[4].Points.Clear();
            chtSwirlFlatness.Series[1].Points.AddXY(myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN, myMainScreen3G.ReadPointByCBMNameSWIRLMIN);
            chtSwirlFlatness.Series[1].Points.AddXY(myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX, myMainScreen3G.ReadPointByCBMNameSWIRLMIN);
            chtSwirlFlatness.Series[2].Points.AddXY(myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN, myMainScreen3G.ReadPointByCBMNameSWIRLMIN);
            chtSwirlFlatness.Series[2].Points.AddXY(myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN, myMainScreen3G.ReadPointByCBMNameSWIRLMAX);
            chtSwirlFlatness.Series[3].Points.AddXY(myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN, myMainScreen3G.ReadPointByCBMNameSWIRLMAX);
            chtSwirlFlatness.Series[3].Points.AddXY(myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX, myMainScreen3G.ReadPointByCBMNameSWIRLMAX);
            chtSwirlFlatness.Series[4].Points.AddXY(myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX, myMainScreen3G.ReadPointByCBMNameSWIRLMIN);
            chtSwirlFlatness.Series[4].Points.AddXY(myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX, myMainScreen3G.ReadPointByCBMNameSWIRLMAX);
			
			// Swirl Y tiers are symmetric around 0: ±0.1, ±0.2, ±0.5 and ±1.0. Each tier is used
			// only when the live swirl and both swirl limits lie strictly inside it. Within each
			// tier, the flatness X axis is then chosen from 0.7–1.1, 0.4–1.2 or 0.1–1.5 by the
			// same rule, or fitted by FitFlatnessAxis.
			if ((swirl < 0.1) && (swirl > -0.1) && 
                ((myMainScreen3G.ReadPointByCBMNameSWIRLMIN > -0.1) && (myMainScreen3G.ReadPointByCBMNameSWIRLMAX < 0.1)))
			{
                // The live-point series is cleared in each branch, and its point is added again
                // after the axis setup.
                chtSwirlFlatness.Series[0].Points.Clear();
                chtSwirlFlatness.ChartAreas[0].BackColor = Color.White;
                chtSwirlFlatness.ChartAreas[0].AxisY.Maximum = 0.1;
                chtSwirlFlatness.ChartAreas[0].AxisY.Minimum = -0.1;
                

				// Flatness tiers are not centred on 1.0. Their labels are the quarter points:
				// 0.7–1.1 gives 0.8, 0.9 and 1.0, and 0.1–1.5 gives 0.45, 0.8 and 1.15.
				if ((flatnessRatio < 1.1) && (flatnessRatio > 0.7) &&
                    ((myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.7) && (myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.1)))
				{
                    chtSwirlFlatness.ChartAreas[0].AxisX.Maximum = 1.1;
                    chtSwirlFlatness.ChartAreas[0].AxisX.Minimum = 0.7;
					lblChartFlatnessValue1.Text = "0.8";
					lblChartFlatnessValue2.Text = "0.9";
					lblChartFlatnessValue3.Text = "1.0";
				}
				else if ((flatnessRatio < 1.2) && (flatnessRatio > 0.4) &&
                    ((myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.4) && (myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.2)))
				{
                    chtSwirlFlatness.ChartAreas[0].AxisX.Maximum = 1.2;
                    chtSwirlFlatness.ChartAreas[0].AxisX.Minimum = 0.4;
					lblChartFlatnessValue1.Text = "0.6";
					lblChartFlatnessValue2.Text = "0.8";
					lblChartFlatnessValue3.Text = "1.0";
				}
				else if ((flatnessRatio < 1.5) && (flatnessRatio > 0.1) &&
                    ((myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.1) && (myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.5)))
				{
                    chtSwirlFlatness.ChartAreas[0].AxisX.Maximum = 1.5;
                    chtSwirlFlatness.ChartAreas[0].AxisX.Minimum = 0.1;
					lblChartFlatnessValue1.Text = "0.45";
					lblChartFlatnessValue2.Text = "0.8";
					lblChartFlatnessValue3.Text = "1.15";
				}
				else
				{
					// No flatness tier fits, so the axis is stretched to include the live ratio
					// and labelled from its computed quarter points.
					FitFlatnessAxis(flatnessRatio);
				}

                // Outer swirl labels are the quarter points of the ±0.1 tier, which is half the
                // tier's bound.
                lblChartSwirlValue1.Text = "-0.05";
				lblChartSwirlValue3.Text = "+0.05";
			}
			else if ((swirl < 0.2) && (swirl > -0.2) && ((myMainScreen3G.ReadPointByCBMNameSWIRLMIN > -0.2) && (myMainScreen3G.ReadPointByCBMNameSWIRLMAX < 0.2)))
			{
                // Same steps as the ±0.1 tier, with the swirl axis widened to ±0.2.
                chtSwirlFlatness.Series[0].Points.Clear();
                chtSwirlFlatness.ChartAreas[0].BackColor = Color.White;
                chtSwirlFlatness.ChartAreas[0].AxisY.Maximum = 0.2;
                chtSwirlFlatness.ChartAreas[0].AxisY.Minimum = -0.2;
                

				if ((flatnessRatio < 1.1) && (flatnessRatio > 0.7) &&
                    ((myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.7) && (myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.1)))
				{
                    chtSwirlFlatness.ChartAreas[0].AxisX.Maximum = 1.1;
                    chtSwirlFlatness.ChartAreas[0].AxisX.Minimum = 0.7;
					lblChartFlatnessValue1.Text = "0.8";
					lblChartFlatnessValue2.Text = "0.9";
					lblChartFlatnessValue3.Text = "1.0";
				}
				else if ((flatnessRatio < 1.2) && (flatnessRatio > 0.4) &&
                    ((myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.4) && (myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.2)))
				{
                    chtSwirlFlatness.ChartAreas[0].AxisX.Maximum = 1.2;
                    chtSwirlFlatness.ChartAreas[0].AxisX.Minimum = 0.4;
					lblChartFlatnessValue1.Text = "0.6";
					lblChartFlatnessValue2.Text = "0.8";
					lblChartFlatnessValue3.Text = "1.0";
				}
				else if ((flatnessRatio < 1.5) && (flatnessRatio > 0.1) &&
                    ((myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.1) && (myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.5)))
				{
                    chtSwirlFlatness.ChartAreas[0].AxisX.Maximum = 1.5;
                    chtSwirlFlatness.ChartAreas[0].AxisX.Minimum = 0.1;
					lblChartFlatnessValue1.Text = "0.45";
					lblChartFlatnessValue2.Text = "0.8";
					lblChartFlatnessValue3.Text = "1.15";
				}
				else
				{
					FitFlatnessAxis(flatnessRatio);
				}

                // Outer labels are ±0.10 for the ±0.2 tier, again half the bound.
                lblChartSwirlValue1.Text = "-0.10";
				lblChartSwirlValue3.Text = "+0.10";
			}
			else if ((swirl < 0.5) && (swirl > -0.5) && ((myMainScreen3G.ReadPointByCBMNameSWIRLMIN > -0.5) && (myMainScreen3G.ReadPointByCBMNameSWIRLMAX < 0.5)))
			{
                // The ±0.5 tier. The flatness choice inside it is the same as in the other swirl
                // tiers.
                chtSwirlFlatness.Series[0].Points.Clear();
                chtSwirlFlatness.ChartAreas[0].BackColor = Color.White;
                chtSwirlFlatness.ChartAreas[0].AxisY.Maximum = 0.5;
                chtSwirlFlatness.ChartAreas[0].AxisY.Minimum = -0.5;
                
                
				if ((flatnessRatio < 1.1) && (flatnessRatio > 0.7) &&
                    ((myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.7) && (myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.1)))
				{
                    chtSwirlFlatness.ChartAreas[0].AxisX.Maximum = 1.1;
                    chtSwirlFlatness.ChartAreas[0].AxisX.Minimum = 0.7;
					lblChartFlatnessValue1.Text = "0.8";
					lblChartFlatnessValue2.Text = "0.9";
					lblChartFlatnessValue3.Text = "1.0";
				}
				else if ((flatnessRatio < 1.2) && (flatnessRatio > 0.4) &&
                    ((myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.4) && (myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.2)))
				{
                    chtSwirlFlatness.ChartAreas[0].AxisX.Maximum = 1.2;
                    chtSwirlFlatness.ChartAreas[0].AxisX.Minimum = 0.4;
					lblChartFlatnessValue1.Text = "0.6";
					lblChartFlatnessValue2.Text = "0.8";
					lblChartFlatnessValue3.Text = "1.0";
				}
				else if ((flatnessRatio < 1.5) && (flatnessRatio > 0.1) &&
                    ((myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.1) && (myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.5)))
				{
                    chtSwirlFlatness.ChartAreas[0].AxisX.Maximum = 1.5;
                    chtSwirlFlatness.ChartAreas[0].AxisX.Minimum = 0.1;
					lblChartFlatnessValue1.Text = "0.45";
					lblChartFlatnessValue2.Text = "0.8";
					lblChartFlatnessValue3.Text = "1.15";
				}
				else
				{
					FitFlatnessAxis(flatnessRatio);
				}

                // Half of the 0.5 bound gives the ±0.25 labels.
                lblChartSwirlValue1.Text = "-0.25";
				lblChartSwirlValue3.Text = "+0.25";
			}
			else if ((swirl < 1.0) && (swirl > -1.0) && ((myMainScreen3G.ReadPointByCBMNameSWIRLMIN > -1.0) && (myMainScreen3G.ReadPointByCBMNameSWIRLMAX < 1.0)))
			{
                // The ±1.0 tier, the widest fixed swirl range.
                chtSwirlFlatness.Series[0].Points.Clear();
                chtSwirlFlatness.ChartAreas[0].BackColor = Color.White;
                chtSwirlFlatness.ChartAreas[0].AxisY.Maximum = 1.0;
                chtSwirlFlatness.ChartAreas[0].AxisY.Minimum = -1.0;
                
                
				if ((flatnessRatio < 1.1) && (flatnessRatio > 0.7) &&
                    ((myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.7) && (myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.1)))
				{
                    chtSwirlFlatness.ChartAreas[0].AxisX.Maximum = 1.1;
                    chtSwirlFlatness.ChartAreas[0].AxisX.Minimum = 0.7;
					lblChartFlatnessValue1.Text = "0.8";
					lblChartFlatnessValue2.Text = "0.9";
					lblChartFlatnessValue3.Text = "1.0";
				}
				else if ((flatnessRatio < 1.2) && (flatnessRatio > 0.4) &&
                    ((myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.4) && (myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.2)))
				{
                    chtSwirlFlatness.ChartAreas[0].AxisX.Maximum = 1.2;
                    chtSwirlFlatness.ChartAreas[0].AxisX.Minimum = 0.4;
					lblChartFlatnessValue1.Text = "0.6";
					lblChartFlatnessValue2.Text = "0.8";
					lblChartFlatnessValue3.Text = "1.0";
				}
				else if ((flatnessRatio < 1.5) && (flatnessRatio > 0.1) &&
                    ((myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.1) && (myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.5)))
				{
                    chtSwirlFlatness.ChartAreas[0].AxisX.Maximum = 1.5;
                    chtSwirlFlatness.ChartAreas[0].AxisX.Minimum = 0.1;
					lblChartFlatnessValue1.Text = "0.45";
					lblChartFlatnessValue2.Text = "0.8";
					lblChartFlatnessValue3.Text = "1.15";
				}
				else
				{
					FitFlatnessAxis(flatnessRatio);
				}

                lblChartSwirlValue1.Text = "-0.50";
				lblChartSwirlValue3.Text = "+0.50";
			}
			else
			{
				// Swirl fallback. A swirl of 1.0 or more becomes the Y maximum, with −1.0 as the
				// minimum; a swirl of −1.0 or less becomes the minimum, with 1.0 as the maximum.
				if (swirl >= 1.0)
				{
                    chtSwirlFlatness.Series[0].Points.Clear();
                    chtSwirlFlatness.ChartAreas[0].BackColor = Color.White;
                    chtSwirlFlatness.ChartAreas[0].AxisY.Maximum = swirl;
                    chtSwirlFlatness.ChartAreas[0].AxisY.Minimum = -1.0;

				}
				else if (swirl <= -1.0)
				{
                    chtSwirlFlatness.Series[0].Points.Clear();
                    chtSwirlFlatness.ChartAreas[0].BackColor = Color.White;
                    chtSwirlFlatness.ChartAreas[0].AxisY.Maximum = 1.0;
                    chtSwirlFlatness.ChartAreas[0].AxisY.Minimum = swirl;
				}
				// Swirl labels, including the middle one, are then the midpoint and quarter points
				// of the Y range. Example: swirl 2.0 gives −1.0 to 2.0, midpoint 0.5, and labels
				// −0.25, 0.5 and 1.25.
				DmData = (float)(chtSwirlFlatness.ChartAreas[0].AxisY.Maximum + chtSwirlFlatness.ChartAreas[0].AxisY.Minimum)/2;
				DisplayTwoStart = (float)(chtSwirlFlatness.ChartAreas[0].AxisY.Maximum + DmData)/2;
				DisplayTwoEnd = (float)(DmData + chtSwirlFlatness.ChartAreas[0].AxisY.Minimum)/2;
				lblChartSwirlValue1.Text = Convert.ToString(DisplayTwoEnd);
				lblChartSwirlValue2.Text = Convert.ToString(DmData);
				lblChartSwirlValue3.Text = Convert.ToString(DisplayTwoStart);

				// The flatness tiers repeat here, but the final fallback is written inline instead
				// of calling FitFlatnessAxis. It moves only one end of the axis.
				if ((flatnessRatio < 1.1) && (flatnessRatio > 0.7) && 
                    ((myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.7) && (myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.1)))
				{
                    chtSwirlFlatness.ChartAreas[0].AxisX.Maximum = 1.1;
                    chtSwirlFlatness.ChartAreas[0].AxisX.Minimum = 0.7;
					lblChartFlatnessValue1.Text = "0.8";
					lblChartFlatnessValue2.Text = "0.9";
					lblChartFlatnessValue3.Text = "1.0";
				}
				else if ((flatnessRatio < 1.2) && (flatnessRatio > 0.4) &&
                    ((myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.4) && (myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.2)))
				{
                    chtSwirlFlatness.ChartAreas[0].AxisX.Maximum = 1.2;
                    chtSwirlFlatness.ChartAreas[0].AxisX.Minimum = 0.4;
					lblChartFlatnessValue1.Text = "0.6";
					lblChartFlatnessValue2.Text = "0.8";
					lblChartFlatnessValue3.Text = "1.0";
				}
				else if ((flatnessRatio < 1.5) && (flatnessRatio > 0.1) &&
                    ((myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.1) && (myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.5)))
				{
                    chtSwirlFlatness.ChartAreas[0].AxisX.Maximum = 1.5;
                    chtSwirlFlatness.ChartAreas[0].AxisX.Minimum = 0.1;
					lblChartFlatnessValue1.Text = "0.45";
					lblChartFlatnessValue2.Text = "0.8";
					lblChartFlatnessValue3.Text = "1.15";
				}
				else
				{
					// A ratio of 1.5 or more becomes the X maximum, with 0.1 as the minimum; a
					// ratio of 0.1 or less becomes the minimum, with 1.5 as the maximum. Example:
					// 1.9 gives 0.1–1.9, midpoint 1.0, and labels 0.55, 1.0 and 1.45.
					if (flatnessRatio >= 1.5)
					{
                        chtSwirlFlatness.ChartAreas[0].BackColor = Color.White;
                        chtSwirlFlatness.ChartAreas[0].AxisX.Maximum = flatnessRatio;
                        chtSwirlFlatness.ChartAreas[0].AxisX.Minimum = 0.1;

					}
					else if (flatnessRatio <= 0.1)
					{
                        chtSwirlFlatness.ChartAreas[0].BackColor = Color.White;
                        chtSwirlFlatness.ChartAreas[0].AxisX.Maximum = 1.5;
                        chtSwirlFlatness.ChartAreas[0].AxisX.Minimum = flatnessRatio;

					}
					DmData = (float)(chtSwirlFlatness.ChartAreas[0].AxisX.Maximum + chtSwirlFlatness.ChartAreas[0].AxisX.Minimum)/2;
					DisplayTwoStart = (float)(chtSwirlFlatness.ChartAreas[0].AxisX.Maximum + DmData)/2;
					DisplayTwoEnd = (float)(DmData + chtSwirlFlatness.ChartAreas[0].AxisX.Minimum)/2;
					lblChartFlatnessValue1.Text = Convert.ToString(DisplayTwoEnd);
					lblChartFlatnessValue2.Text = Convert.ToString(DmData);
					lblChartFlatnessValue3.Text = Convert.ToString(DisplayTwoStart);
				}
			}

            // Grid and interval setup for the swirl/flatness chart, using the same quarter spacing
            // and full-range scale view as the plane-ratio chart. Example: a ±0.2 swirl range
            // gives a Y interval of 0.1.
            chtSwirlFlatness.ChartAreas[0].AxisY.Interval = (chtSwirlFlatness.ChartAreas[0].AxisY.Maximum - chtSwirlFlatness.ChartAreas[0].AxisY.Minimum) / 4;
            chtSwirlFlatness.ChartAreas[0].AxisY.IntervalOffset = 0;
            chtSwirlFlatness.ChartAreas[0].AxisY.MajorGrid.Interval = (chtSwirlFlatness.ChartAreas[0].AxisY.Maximum - chtSwirlFlatness.ChartAreas[0].AxisY.Minimum) / 4;
            chtSwirlFlatness.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;
            chtSwirlFlatness.ChartAreas[0].AxisY.ScaleView.Position = chtSwirlFlatness.ChartAreas[0].AxisY.Minimum;
            chtSwirlFlatness.ChartAreas[0].AxisY.ScaleView.Size = chtSwirlFlatness.ChartAreas[0].AxisY.Maximum - chtSwirlFlatness.ChartAreas[0].AxisY.Minimum;

            chtSwirlFlatness.ChartAreas[0].AxisX.Interval = (chtSwirlFlatness.ChartAreas[0].AxisX.Maximum - chtSwirlFlatness.ChartAreas[0].AxisX.Minimum) / 4;
            chtSwirlFlatness.ChartAreas[0].AxisX.IntervalOffset = 0;
            chtSwirlFlatness.ChartAreas[0].AxisX.MajorGrid.Interval = (chtSwirlFlatness.ChartAreas[0].AxisX.Maximum - chtSwirlFlatness.ChartAreas[0].AxisX.Minimum) / 4;
            chtSwirlFlatness.ChartAreas[0].AxisX.MajorGrid.IntervalOffset = 0;
            chtSwirlFlatness.ChartAreas[0].AxisX.ScaleView.Position = chtSwirlFlatness.ChartAreas[0].AxisX.Minimum;
            chtSwirlFlatness.ChartAreas[0].AxisX.ScaleView.Size = chtSwirlFlatness.ChartAreas[0].AxisX.Maximum - chtSwirlFlatness.ChartAreas[0].AxisX.Minimum;

            // The live point uses flatness as X and swirl as Y, both taken after the near-zero
            // substitution above.
            chtSwirlFlatness.Series[0].Points.AddXY(flatnessRatio, swirl);

            chtSwirlFlatness.ChartAreas[0].RecalculateAxesScale();

			// Largest absolute normalized path velocity. It later decides whether the
			// axial-profile X axis is 0.5–1.3 or 0–2.0.
			float MAXTransflowvalue = 0.0F;

			for (int k = 0; k < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; k++)
			{
				// Stored in reverse, so slot 7 holds path 1 and slot 0 holds path 8. The next loop
				// zeroes the slots beyond the path count, so stale values from an earlier tick are
				// not used.
				arrayVOSNORMVertical[7 - k] = myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[k];

				if (Math.Abs(arrayVOSNORMVertical[7 - k]) > MAXTransflowvalue)
				{
					MAXTransflowvalue = Math.Abs(arrayVOSNORMVertical[7 - k]);
				}
			}
			
			for (int k = myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; k < 8; k++)
			{
				arrayVOSNORMVertical[7 - k] = 0.0F;
			}
			
			// Transverse bars pair slot k with slot k+4 (paths 8 and 4, 7 and 3, and so on) and
			// plot half their difference as a percentage. Example: slot 4 = 1.02 and slot 0 = 0.98
			// give (1.02 − 0.98) / 2 × 100 = 2. Other path counts get zero bars.
			for (int k = 0; k < 4; k++)
			{
				if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 8) //only 8 path meter sends good information
				{
					chtTransverseFlow.Series[k + 1].Points.AddXY(TransverseFlowX[k], (arrayVOSNORMVertical[k + 4] - arrayVOSNORMVertical[k]) / 2 * 100);
				}
				else
				{
					chtTransverseFlow.Series[k + 1].Points.AddXY(TransverseFlowX[k], 0);
				}
			}

			// Shows the swirl fraction as a percentage with one decimal. For example, 0.034
			// becomes "3.4% Swirl".
			lblSwirlPercent.Text = string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VSWIRL * 100) + "% Swirl";

			// Largest absolute percent deviation from VOSaverage among the stored paths. It sets
			// the VOS chart's Y range.
			float MAXVOSvalue = 0.0F;

			//Loop that findes Average VOS of the different paths and its difference to the overall VOS
			if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
			{
				if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
				{
					if (myMainScreen3G.METER_NUMBER_SELECTED == 0) //Meter A
					{
						for (int k = 0; k < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; k++)
						{
							// Meter A reads entries 0–3 into slots 7–4. The deviation is (value −
							// average) / average × 100; for example, average 350 and path 351.75
							// give 0.5%. A non-positive average yields 0 instead of being divided
							// by.
							arrayVOS[7 - k] = myMainScreen3G.MeterData.PATH_VOS_PATH_1_TO_8[k];
								
							if (VOSaverage <= 0)
							{
								arrayVOSDiff[7 - k] = 0;
							}
							else
							{
								arrayVOSDiff[7 - k] = ((arrayVOS[7 - k] - VOSaverage) / VOSaverage) * 100;							
							}

							if (Math.Abs(arrayVOSDiff[7 - k]) > MAXVOSvalue)
							{
								MAXVOSvalue = Math.Abs(arrayVOSDiff[7 - k]);
							}
						}
						// Meter B's slots 3–0 are zeroed, so that half shows nothing.
						for (int k = myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; k < 8; k++)
						{
							arrayVOS[7 - k] = 0.0F;
							arrayVOSDiff[7 - k] = 0.0F;
						}
					}
					else if (myMainScreen3G.METER_NUMBER_SELECTED == 1) //Meter B
					{
						// Meter B reads entries 4–7 into slots 3–0 with the same deviation
						// formula. Slots 7–4 are then zeroed.
						for (int k = myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; k < 8; k++)
						{
							arrayVOS[7 - k] = myMainScreen3G.MeterData.PATH_VOS_PATH_1_TO_8[k];
								
							if (VOSaverage <= 0)
							{
								arrayVOSDiff[7 - k] = 0;
							}
							else
							{
								arrayVOSDiff[7 - k] = ((arrayVOS[7 - k] - VOSaverage) / VOSaverage) * 100;							
							}

							if (Math.Abs(arrayVOSDiff[7 - k]) > MAXVOSvalue)
							{
								MAXVOSvalue = Math.Abs(arrayVOSDiff[7 - k]);
							}
						}
						for (int k = 0; k < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; k++)
						{
							arrayVOS[7 - k] = 0.0F;
							arrayVOSDiff[7 - k] = 0.0F;
						}
					}
				}
			}
			else //Normal
			{
				// All eight entries are read, then the slots for paths beyond the meter's count
				// are reset to 0. A four-path meter therefore ends with slots 7–4 holding paths
				// 1–4 and slots 3–0 at zero.
				for (int k = 0; k < 8; k++)
				{
					arrayVOS[7 - k] = myMainScreen3G.MeterData.PATH_VOS_PATH_1_TO_8[k];
							
					if (VOSaverage <= 0)
					{
						arrayVOSDiff[7 - k] = 0;
					}
					else
					{
						arrayVOSDiff[7 - k] = ((arrayVOS[7 - k] - VOSaverage) / VOSaverage) * 100;
					}

					if (Math.Abs(arrayVOSDiff[7 - k]) > MAXVOSvalue)
					{
						MAXVOSvalue = Math.Abs(arrayVOSDiff[7 - k]);
					}
				}
				for (int k = myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; k < 8; k++)
				{
					arrayVOS[7 - k] = 0.0F;
					arrayVOSDiff[7 - k] = 0.0F;
				}
			}

			// Largest absolute SNR across both directions and all eight entries. It sets the range
			// shared by both SNR chart areas.
			float MAXSNRvalue = 0.0F;
			for (int k = 0; k < 8; k++)
			{
				arrayUPSTREAMSNR[7 - k] = myMainScreen3G.MeterData.PATH_SNR_UP_PATH_1_TO_8[k];
				if (Math.Abs(arrayUPSTREAMSNR[7 - k]) > MAXSNRvalue)
				{
					MAXSNRvalue = Math.Abs(arrayUPSTREAMSNR[7 - k]);
				}
			}
			for (int k = 0; k < 8; k++)
			{
				arrayDOWNSTREAMSNR[7 - k] = myMainScreen3G.MeterData.PATH_SNR_DOWN_PATH_1_TO_8[k];
				if (Math.Abs(arrayDOWNSTREAMSNR[7 - k]) > MAXSNRvalue)
				{
					MAXSNRvalue = Math.Abs(arrayDOWNSTREAMSNR[7 - k]);
				}
			}
    
			// Main per-path loop. Each pass adds point k to each bar chart, where slot k holds
			// path 8−k. The axis settings inside do not depend on k, so each pass applies the same
			// values again.
			for (int k = 0; k < 8; k++)
			{
				// VOS tiers are symmetric: ±0.15, ±0.3, ±0.75, ±1.5 and ±3.0 percent. The first
				// bound that exceeds the largest deviation is used, and the labels sit at half the
				// bound.
				if (MAXVOSvalue < 0.15)
				{
					chtVOS.ChartAreas[0].AxisY.Maximum = 0.15;
					chtVOS.ChartAreas[0].AxisY.Minimum = -0.15;
					lblGraphValue1.Text = "-0.075";
					lblGraphValue3.Text = "+0.075";
				}
				else if (MAXVOSvalue < 0.3)
				{
					chtVOS.ChartAreas[0].AxisY.Maximum = 0.3;
					chtVOS.ChartAreas[0].AxisY.Minimum = -0.3;
					lblGraphValue1.Text = "-0.15";
					lblGraphValue3.Text = "+0.15";
				}
				else if (MAXVOSvalue < 0.75)
				{
					chtVOS.ChartAreas[0].AxisY.Maximum = 0.75;
					chtVOS.ChartAreas[0].AxisY.Minimum = -0.75;
					lblGraphValue1.Text = "-0.375";
					lblGraphValue3.Text = "+0.375";
				}
				else if (MAXVOSvalue < 1.5)
				{
					chtVOS.ChartAreas[0].AxisY.Maximum = 1.5;
					chtVOS.ChartAreas[0].AxisY.Minimum = -1.5;
					lblGraphValue1.Text = "-0.75";
					lblGraphValue3.Text = "+0.75";
	
				}
				else if (MAXVOSvalue < 3.0)
				{
					chtVOS.ChartAreas[0].AxisY.Maximum = 3.0;
					chtVOS.ChartAreas[0].AxisY.Minimum = -3.0;
					lblGraphValue1.Text = "-1.5";
					lblGraphValue3.Text = "+1.5";
				}
				else
				{
					// Beyond 3%, the bound is twice the largest deviation, truncated to an
					// integer. Example: 4.3 gives 8, so the axis runs from −8 to 8 with labels
					// -4.0 and 4.0.
					chtVOS.ChartAreas[0].AxisY.Maximum = (int)(Math.Abs(MAXVOSvalue) * 2.0);
					chtVOS.ChartAreas[0].AxisY.Minimum = -chtVOS.ChartAreas[0].AxisY.Maximum;
					lblGraphValue1.Text = string.Format("{0:0.0}", -(chtVOS.ChartAreas[0].AxisY.Maximum/2));
					lblGraphValue3.Text = string.Format("{0:0.0}", (chtVOS.ChartAreas[0].AxisY.Maximum/2));
				}

                


				chtVOS.ChartAreas[0].AxisY.Interval = (chtVOS.ChartAreas[0].AxisY.Maximum - chtVOS.ChartAreas[0].AxisY.Minimum) / 4;
				chtVOS.ChartAreas[0].AxisY.IntervalOffset = 0;
				chtVOS.ChartAreas[0].AxisY.MajorGrid.Interval = (chtVOS.ChartAreas[0].AxisY.Maximum - chtVOS.ChartAreas[0].AxisY.Minimum) / 4;
				chtVOS.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;
				chtVOS.ChartAreas[0].AxisY.ScaleView.Position = chtVOS.ChartAreas[0].AxisY.Minimum;
				chtVOS.ChartAreas[0].AxisY.ScaleView.Size = chtVOS.ChartAreas[0].AxisY.Maximum - chtVOS.ChartAreas[0].AxisY.Minimum;

				// In dual four-path mode, only the selected meter's slots carry data: slots 4–7
				// for meter A and 0–3 for meter B. The other slots get a zero point, so the chart
				// keeps eight positions.
				if(myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
				{
					if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
					{
						if (myMainScreen3G.METER_NUMBER_SELECTED == 0) //Meter A
						{
							if(k >= 4)
							{
								// Passes two Y values, 0 and the slot's deviation, to a single
								// point.
								this.chtVOS.Series[0].Points.Add(new double[] { 0, arrayVOSDiff[k] });
							}
							else
							{
								this.chtVOS.Series[0].Points.Add(new[] { 0d, 0d });
							}
						}
						else if (myMainScreen3G.METER_NUMBER_SELECTED == 1) //Meter B
						{
							if(k >= 4)
							{
								this.chtVOS.Series[0].Points.Add(new[] { 0d, 0d });
							}
							else
							{
								this.chtVOS.Series[0].Points.Add(new double[] { 0, arrayVOSDiff[k] });
							}
						}
					}
				}
				else
				{
					this.chtVOS.Series[0].Points.Add(new double[] { 0, arrayVOSDiff[k] });
				}

                chtVOS.ChartAreas[0].RecalculateAxesScale();

                // Turbulence for the path is the standard deviation of delta-t (the square root of
                // its variance) as a percentage of delta-t, capped at 100. Example: variance 4 and
                // delta-t 50 give 2 / 50 × 100 = 4. A zero delta-t is shown as 100 instead of
                // being divided by.
                float VELERrorPercent = 0;
				
				if (myMainScreen3G.MeterData.PATH_DELTAT_PATH_1_TO_8[7 - k] != 0)
				{
					VELERrorPercent = ((float)Math.Sqrt((float)Math.Abs(myMainScreen3G.MeterData.PATH_DELTAT_VARIANCE_PATH_1_TO_8[7 - k])) / (float)Math.Abs(myMainScreen3G.MeterData.PATH_DELTAT_PATH_1_TO_8[7 - k])) * 100;
                    if (VELERrorPercent > 100)
                    {
                        VELERrorPercent = 100;
                    }
				}
				else
				{
                    VELERrorPercent = 100;
				}

                arrayTURBULENCE[k] = VELERrorPercent;
				// Reads the same SNR values stored before the loop again, with slot 7−k holding
				// entry k.
				arrayUPSTREAMSNR[7 - k] = myMainScreen3G.MeterData.PATH_SNR_UP_PATH_1_TO_8[k];
				arrayDOWNSTREAMSNR[7 - k] = myMainScreen3G.MeterData.PATH_SNR_DOWN_PATH_1_TO_8[k];

                // SNR tiers run from 0 to the first of 100, 200, 500, 1000, 2000 or 5000 that
                // exceeds the largest SNR, labelled at the quarter points. Above that, the maximum
                // is twice the largest SNR, truncated to an integer. Example: 6000 gives 0–12000
                // with labels 3000.0, 6000.0 and 9000.0.
                if (MAXSNRvalue < 100)
                {
                    chtSNR.ChartAreas[0].AxisY.Maximum = 100;
                    chtSNR.ChartAreas[0].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "25";
                    lblChartSNRValue2.Text = "50";
                    lblChartSNRValue3.Text = "75";
                }
                else if (MAXSNRvalue < 200)
                {
                    chtSNR.ChartAreas[0].AxisY.Maximum = 200;
                    chtSNR.ChartAreas[0].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "50";
                    lblChartSNRValue2.Text = "100";
                    lblChartSNRValue3.Text = "150";
                }
                else if (MAXSNRvalue < 500)
                {
                    chtSNR.ChartAreas[0].AxisY.Maximum = 500;
                    chtSNR.ChartAreas[0].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "125";
                    lblChartSNRValue2.Text = "250";
                    lblChartSNRValue3.Text = "375";
                }
                else if (MAXSNRvalue < 1000)
                {
                    chtSNR.ChartAreas[0].AxisY.Maximum = 1000;
                    chtSNR.ChartAreas[0].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "250";
                    lblChartSNRValue2.Text = "500";
                    lblChartSNRValue3.Text = "750";
                }
                else if (MAXSNRvalue < 2000)
                {
                    chtSNR.ChartAreas[0].AxisY.Maximum = 2000;
                    chtSNR.ChartAreas[0].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "500";
                    lblChartSNRValue2.Text = "1000";
                    lblChartSNRValue3.Text = "1500";
                }
                else if (MAXSNRvalue < 5000)
                {
                    chtSNR.ChartAreas[0].AxisY.Maximum = 5000;
                    chtSNR.ChartAreas[0].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "1250";
                    lblChartSNRValue2.Text = "2500";
                    lblChartSNRValue3.Text = "3750";
                }
                else
                {
                    chtSNR.ChartAreas[0].AxisY.Maximum = (int)(MAXSNRvalue * 2);
                    chtSNR.ChartAreas[0].AxisY.Minimum = 0;
					lblChartSNRValue1.Text = string.Format("{0:0.0}", chtSNR.ChartAreas[0].AxisY.Maximum/4);
					lblChartSNRValue2.Text = string.Format("{0:0.0}", chtSNR.ChartAreas[0].AxisY.Maximum/2);
					lblChartSNRValue3.Text = string.Format("{0:0.0}", chtSNR.ChartAreas[0].AxisY.Maximum/4*3);
                }


                chtSNR.ChartAreas[0].AxisY.Interval = (chtSNR.ChartAreas[0].AxisY.Maximum - chtSNR.ChartAreas[0].AxisY.Minimum) / 4;
                chtSNR.ChartAreas[0].AxisY.IntervalOffset = 0;
                chtSNR.ChartAreas[0].AxisY.MajorGrid.Interval = (chtSNR.ChartAreas[0].AxisY.Maximum - chtSNR.ChartAreas[0].AxisY.Minimum) / 4;
                chtSNR.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;
                chtSNR.ChartAreas[0].AxisY.ScaleView.Position = chtSNR.ChartAreas[0].AxisY.Minimum;
                chtSNR.ChartAreas[0].AxisY.ScaleView.Size = chtSNR.ChartAreas[0].AxisY.Maximum - chtSNR.ChartAreas[0].AxisY.Minimum;

                chtSNR.ChartAreas[0].RecalculateAxesScale();



                // The second chart area gets the same range from the same tiers. The shared labels
                // are set again to identical values.
                if (MAXSNRvalue < 100)
                {
                    chtSNR.ChartAreas[1].AxisY.Maximum = 100;
                    chtSNR.ChartAreas[1].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "25";
                    lblChartSNRValue2.Text = "50";
                    lblChartSNRValue3.Text = "75";
                }
                else if (MAXSNRvalue < 200)
                {
                    chtSNR.ChartAreas[1].AxisY.Maximum = 200;
                    chtSNR.ChartAreas[1].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "50";
                    lblChartSNRValue2.Text = "100";
                    lblChartSNRValue3.Text = "150";
                }
                else if (MAXSNRvalue < 500)
                {
                    chtSNR.ChartAreas[1].AxisY.Maximum = 500;
                    chtSNR.ChartAreas[1].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "125";
                    lblChartSNRValue2.Text = "250";
                    lblChartSNRValue3.Text = "375";
                }
                else if (MAXSNRvalue < 1000)
                {
                    chtSNR.ChartAreas[1].AxisY.Maximum = 1000;
                    chtSNR.ChartAreas[1].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "250";
                    lblChartSNRValue2.Text = "500";
                    lblChartSNRValue3.Text = "750";
                }
                else if (MAXSNRvalue < 2000)
                {
                    chtSNR.ChartAreas[1].AxisY.Maximum = 2000;
                    chtSNR.ChartAreas[1].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "500";
                    lblChartSNRValue2.Text = "1000";
                    lblChartSNRValue3.Text = "1500";
                }
                else if (MAXSNRvalue < 5000)
                {
                    chtSNR.ChartAreas[1].AxisY.Maximum = 5000;
                    chtSNR.ChartAreas[1].AxisY.Minimum = 0;
                    lblChartSNRValue1.Text = "1250";
                    lblChartSNRValue2.Text = "2500";
                    lblChartSNRValue3.Text = "3750";
                }
                else
                {
                    chtSNR.ChartAreas[1].AxisY.Maximum = (int)(MAXSNRvalue * 2);
                    chtSNR.ChartAreas[1].AxisY.Minimum = 0;
					lblChartSNRValue1.Text = string.Format("{0:0.0}", chtSNR.ChartAreas[1].AxisY.Maximum/4);
					lblChartSNRValue2.Text = string.Format("{0:0.0}", chtSNR.ChartAreas[1].AxisY.Maximum/2);
					lblChartSNRValue3.Text = string.Format("{0:0.0}", chtSNR.ChartAreas[1].AxisY.Maximum/4*3);
                }


				chtSNR.ChartAreas[1].AxisY.Interval = (chtSNR.ChartAreas[1].AxisY.Maximum - chtSNR.ChartAreas[1].AxisY.Minimum) / 4;
				chtSNR.ChartAreas[1].AxisY.IntervalOffset = 0;
				chtSNR.ChartAreas[1].AxisY.MajorGrid.Interval = (chtSNR.ChartAreas[1].AxisY.Maximum - chtSNR.ChartAreas[1].AxisY.Minimum) / 4;
				chtSNR.ChartAreas[1].AxisY.MajorGrid.IntervalOffset = 0;

                chtSNR.ChartAreas[1].RecalculateAxesScale();

                // SNR slots follow the VOS rule in dual mode. In single-meter mode, a four-path
                // meter fills only slots 4–7 (paths 4–1), and any other path count plots all
                // eight.
                if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
                {
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                    {
                        if (myMainScreen3G.METER_NUMBER_SELECTED == 0) //Meter A
                        {
                            if (k >= 4)
                            {
                                this.chtSNR.Series[0].Points.Add(new double[] { arrayUPSTREAMSNR[k] });
                                this.chtSNR.Series[1].Points.Add(new double[] { arrayDOWNSTREAMSNR[k] });
                            }
                            else
                            {
                                this.chtSNR.Series[0].Points.Add(new double[] { 0 });
                                this.chtSNR.Series[1].Points.Add(new double[] { 0 });
                            }
                        }
                        else if (myMainScreen3G.METER_NUMBER_SELECTED == 1) //Meter B
                        {
                            if (k >= 4)
                            {
                                this.chtSNR.Series[0].Points.Add(new double[] { 0 });
                                this.chtSNR.Series[1].Points.Add(new double[] { 0 });
                            }
                            else
                            {
                                this.chtSNR.Series[0].Points.Add(new double[] { arrayUPSTREAMSNR[k] });
                                this.chtSNR.Series[1].Points.Add(new double[] { arrayDOWNSTREAMSNR[k] });
                            }
                        }
                    }
                }
                else
                {
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                    {
                        if (k >= 4)
                        {
                            this.chtSNR.Series[0].Points.Add(new double[] { arrayUPSTREAMSNR[k] });
                            this.chtSNR.Series[1].Points.Add(new double[] { arrayDOWNSTREAMSNR[k] });
                        }
                        else
                        {
                            this.chtSNR.Series[0].Points.Add(new double[] { 0 });
                            this.chtSNR.Series[1].Points.Add(new double[] { 0 });
                        }
                    }
                    else
                    {
                        this.chtSNR.Series[0].Points.Add(new double[] { arrayUPSTREAMSNR[k] });
                        this.chtSNR.Series[1].Points.Add(new double[] { arrayDOWNSTREAMSNR[k] });
                    }
                }



                // The turbulence axis is fixed at 0–8, with grid lines every 2. The bar value
                // itself can go up to the 100 cap.
                chtTurbulence.ChartAreas[0].AxisY.Maximum = 8.0;
                chtTurbulence.ChartAreas[0].AxisY.Minimum = 0;
                chtTurbulence.ChartAreas[0].AxisY.Interval = (chtTurbulence.ChartAreas[0].AxisY.Maximum - chtTurbulence.ChartAreas[0].AxisY.Minimum) / 4;
                chtTurbulence.ChartAreas[0].AxisY.IntervalOffset = 0;
                chtTurbulence.ChartAreas[0].AxisY.MajorGrid.Interval = (chtTurbulence.ChartAreas[0].AxisY.Maximum - chtTurbulence.ChartAreas[0].AxisY.Minimum) / 4;
                chtTurbulence.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;
                chtTurbulence.ChartAreas[0].RecalculateAxesScale();
                this.chtTurbulence.Series[0].Points.Add(new double[] { arrayTURBULENCE[k] });


				// Slot 7−k is read again from entry k, overwriting the zero set earlier for paths
				// beyond the count. The velocity bar reads slot k: for k ≥ 4 that slot was already
				// rewritten earlier in this loop, and for k < 4 it still holds the value from
				// before the loop.
				arrayVOSNORMVertical[7 - k] = myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[k];

                // The normalized velocity chart has a fixed 0.7–1.1 axis, with grid lines every
                // 0.1.
                chtVelocity.ChartAreas[0].AxisY.Maximum = 1.1;
                chtVelocity.ChartAreas[0].AxisY.Minimum = 0.7;
                chtVelocity.ChartAreas[0].AxisY.Interval = (chtVelocity.ChartAreas[0].AxisY.Maximum - chtVelocity.ChartAreas[0].AxisY.Minimum) / 4;
                chtVelocity.ChartAreas[0].AxisY.IntervalOffset = 0;
                chtVelocity.ChartAreas[0].AxisY.MajorGrid.Interval = (chtVelocity.ChartAreas[0].AxisY.Maximum - chtVelocity.ChartAreas[0].AxisY.Minimum) / 4;
                chtVelocity.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;
                chtVelocity.ChartAreas[0].RecalculateAxesScale();
                this.chtVelocity.Series[0].Points.Add(new double[] { arrayVOSNORMVertical[k] });


				// An X range of 0.5–1.3 covers normalized velocities up to 1.3; anything larger
				// switches the axis to 0–2.0. Y is fixed at −1 to 1 for the path heights.
				if (MAXTransflowvalue <= 1.3)
				{
					chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum = 1.3;
					chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum = 0.5;
				}
				else
				{
					chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum = 2.0;
					chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum = 0.0;
				}

				chtAxialVelocityProfile.ChartAreas[0].AxisY.Maximum = 1.0;
				chtAxialVelocityProfile.ChartAreas[0].AxisY.Minimum = -1.0;

                chtAxialVelocityProfile.ChartAreas[0].AxisX.Interval = (chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum - chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum) / 4;
                chtAxialVelocityProfile.ChartAreas[0].AxisX.IntervalOffset = 0;
                chtAxialVelocityProfile.ChartAreas[0].AxisX.MajorGrid.Interval = (chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum - chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum) / 4;
                chtAxialVelocityProfile.ChartAreas[0].AxisX.MajorGrid.IntervalOffset = 0;
                chtAxialVelocityProfile.ChartAreas[0].AxisX.ScaleView.Position = chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum;
                chtAxialVelocityProfile.ChartAreas[0].AxisX.ScaleView.Size = chtAxialVelocityProfile.ChartAreas[0].AxisX.Maximum - chtAxialVelocityProfile.ChartAreas[0].AxisX.Minimum;
                chtAxialVelocityProfile.ChartAreas[0].RecalculateAxesScale();

				// Series 0 receives slots 4–7 (meter A, or any single meter), and series 1
				// receives slots 0–3 (meter B, or a single eight-path meter). Each point is
				// velocity against PathHeight[k].
				if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
				{
					if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
					{
						if (myMainScreen3G.METER_NUMBER_SELECTED == 0) //Meter A
						{
							if(k >= 4)
							{
								this.chtAxialVelocityProfile.Series[0].Points.AddXY(arrayVOSNORMVertical[k], PathHeight[k]);								
							}
						}
						else if (myMainScreen3G.METER_NUMBER_SELECTED == 1) //Meter B
						{
							if(k < 4)
							{
								this.chtAxialVelocityProfile.Series[1].Points.AddXY(arrayVOSNORMVertical[k], PathHeight[k]);				
							}
						}
					}
				}
				else
				{
					if (k < 4)
					{
						if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 8)
						{
							this.chtAxialVelocityProfile.Series[1].Points.AddXY(arrayVOSNORMVertical[k], PathHeight[k]);				
						}
					}
					else
					{
						this.chtAxialVelocityProfile.Series[0].Points.AddXY(arrayVOSNORMVertical[k], PathHeight[k]);
					}
				}

				// Series 2 is the average of paired slots i and i+4, placed at height
				// PathHeight[i]. It is added once, at k == 7, after all eight slots have been read
				// again. Example: 0.98 and 1.02 average to 1.0.
				if ((myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 8) && (k == 7)) //this needs to be last or the series will not correctly UpSample
				{
					for (int i = 0; i < 4; i++)
					{
						this.chtAxialVelocityProfile.Series[2].Points.AddXY((arrayVOSNORMVertical[i] + arrayVOSNORMVertical[4 + i])/2 , PathHeight[i]);
					}
				}


				// The legend shows only the series that carry data: series 0 alone for meter A or
				// for a single meter with four or fewer paths, series 1 alone for meter B, and all
				// three for single meters with more paths.
				if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
				{
					if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
					{
						if (myMainScreen3G.METER_NUMBER_SELECTED == 0) //Meter A
						{
							this.chtAxialVelocityProfile.Series[0].IsVisibleInLegend = true;
							this.chtAxialVelocityProfile.Series[1].IsVisibleInLegend = false;
							this.chtAxialVelocityProfile.Series[2].IsVisibleInLegend = false;
						}
						else if (myMainScreen3G.METER_NUMBER_SELECTED == 1) //Meter B
						{
							this.chtAxialVelocityProfile.Series[0].IsVisibleInLegend = false;
							this.chtAxialVelocityProfile.Series[1].IsVisibleInLegend = true;
							this.chtAxialVelocityProfile.Series[2].IsVisibleInLegend = false;
						}
					}
				}
				else if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS <= 4)
				{
					this.chtAxialVelocityProfile.Series[0].IsVisibleInLegend = true;
					this.chtAxialVelocityProfile.Series[1].IsVisibleInLegend = false;
					this.chtAxialVelocityProfile.Series[2].IsVisibleInLegend = false;
				}
				else
				{
					this.chtAxialVelocityProfile.Series[0].IsVisibleInLegend = true;
					this.chtAxialVelocityProfile.Series[1].IsVisibleInLegend = true;
					this.chtAxialVelocityProfile.Series[2].IsVisibleInLegend = true;
				}

				// Gain arrays are filled in slot order from entry 7−k, which matches the reversed
				// layout of the other per-path arrays.
				arrayGAINUP[k] = myMainScreen3G.MeterData.PATH_GAIN_UP_PATH_1_TO_8[7 - k];
				arrayGAINDOWN[k] = myMainScreen3G.MeterData.PATH_GAIN_DOWN_PATH_1_TO_8[7 - k];


                // Both gain chart areas use a fixed 10–90 range, with grid lines every 20. The
                // threshold bars below are positioned against area 0's range.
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


				// Gain zero-filling follows the same dual-meter and four-path rules as the SNR
				// bars.
				if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
				{
					if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
					{
						if (myMainScreen3G.METER_NUMBER_SELECTED == 0) //Meter A
						{
							if(k >= 4)
							{
								this.chtGain.Series[0].Points.Add(new double[] { arrayGAINUP[k] });
								this.chtGain.Series[1].Points.Add(new double[] { arrayGAINDOWN[k] });
							}
							else
							{
								this.chtGain.Series[0].Points.Add(new double[] { 0 });
								this.chtGain.Series[1].Points.Add(new double[] { 0 });
							}
						}
						else if (myMainScreen3G.METER_NUMBER_SELECTED == 1) //Meter B
						{
							if(k >= 4)
							{
								this.chtGain.Series[0].Points.Add(new double[] { 0 });
								this.chtGain.Series[1].Points.Add(new double[] { 0 });
							}
							else
							{
								this.chtGain.Series[0].Points.Add(new double[] { arrayGAINUP[k] });
								this.chtGain.Series[1].Points.Add(new double[] { arrayGAINDOWN[k] });
							}
						}
					}
				}
				else if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
				{
					if(k >= 4)
					{
						this.chtGain.Series[0].Points.Add(new double[] { arrayGAINUP[k] });
						this.chtGain.Series[1].Points.Add(new double[] { arrayGAINDOWN[k] });
					}
					else
					{
						this.chtGain.Series[0].Points.Add(new double[] { 0 });
						this.chtGain.Series[1].Points.Add(new double[] { 0 });
					}
				}
				else
				{
					this.chtGain.Series[0].Points.Add(new double[] { arrayGAINUP[k] });
					this.chtGain.Series[1].Points.Add(new double[] { arrayGAINDOWN[k] });
				}

				// Percent-good per slot, filled and plotted under the same rules. The performance
				// threshold bar treats this chart as running from 0 to 100.
				arrayPERCENTGOOD[k] = myMainScreen3G.MeterData.PATH_PERCENT_GOOD_PATH_1_TO_8[7 - k];

				if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
				{
					if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
					{
						if (myMainScreen3G.METER_NUMBER_SELECTED == 0) //Meter A
						{
							if(k >= 4)
							{
								this.chtPerformance.Series[0].Points.Add(new double[] { arrayPERCENTGOOD[k] });
							}
							else
							{
								this.chtPerformance.Series[0].Points.Add(new double[] { 0 });
							}
						}
						else if (myMainScreen3G.METER_NUMBER_SELECTED == 1) //Meter B
						{
							if(k >= 4)
							{
								this.chtPerformance.Series[0].Points.Add(new double[] { 0 });
							}
							else
							{
								this.chtPerformance.Series[0].Points.Add(new double[] { arrayPERCENTGOOD[k] });
							}
						}
					}
				}
				else if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
				{
					if(k >= 4)
					{
						this.chtPerformance.Series[0].Points.Add(new double[] { arrayPERCENTGOOD[k] });
					}
					else
					{
						this.chtPerformance.Series[0].Points.Add(new double[] { 0 });
					}
				}
				else
				{
					this.chtPerformance.Series[0].Points.Add(new double[] { arrayPERCENTGOOD[k] });
				}

                // Threshold bars are drawn only once threshold settings exist. This block sits
                // inside the k loop, so all eight bars are repositioned on every pass.
                if (myMainScreen3G.Thresholds1 != null)
                {
                    double AxisGainMaxThreshold = 70;
                    double AxisGainMinThreshold = 70;
                    double AxisSNRMaxThreshold = 70;
                    double AxisSNRMinThreshold = 70;
                    double GainThresholdLinePosition = 0;
                    double SNRThresholdLinePosition = 0;
                    double VOSThresholdLinePosition = 0;
                    double PerformanceThresholdLinePosition = 0;
                    // Slots 0, 3, 4 and 7 use the OutsidePaths values of entries 1, 2, 4 and 5,
                    // and the other slots use InsidePaths. The initial 70s are always replaced,
                    // because both switch arms assign all four.
                    for (int j = 0; j < 8; j++)
                    {
                        switch (j)
                        {
                            case 0:
                            case 3:
                            case 4:
                            case 7:
                                AxisSNRMinThreshold = myMainScreen3G.Thresholds1.PathWarningsThresholdValuesArray[1].OutsidePaths;
                                AxisSNRMaxThreshold = myMainScreen3G.Thresholds1.PathWarningsThresholdValuesArray[2].OutsidePaths;
                                AxisGainMinThreshold = myMainScreen3G.Thresholds1.PathWarningsThresholdValuesArray[4].OutsidePaths;
                                AxisGainMaxThreshold = myMainScreen3G.Thresholds1.PathWarningsThresholdValuesArray[5].OutsidePaths;
                                break;

                            default:
                                AxisSNRMinThreshold = myMainScreen3G.Thresholds1.PathWarningsThresholdValuesArray[1].InsidePaths;
                                AxisSNRMaxThreshold = myMainScreen3G.Thresholds1.PathWarningsThresholdValuesArray[2].InsidePaths;
                                AxisGainMinThreshold = myMainScreen3G.Thresholds1.PathWarningsThresholdValuesArray[4].InsidePaths;
                                AxisGainMaxThreshold = myMainScreen3G.Thresholds1.PathWarningsThresholdValuesArray[5].InsidePaths;
                                break;
                        }

                        // Each position is a fraction of an axis: (value − axis minimum) / (axis
                        // maximum − minimum). Example on the gain axis 10–90: a value of 50 gives
                        // 0.5. The VOS and performance fractions are measured from 0.
                        GainThresholdLinePosition = (AxisSNRMaxThreshold - chtGain.ChartAreas[0].AxisY.Minimum) / (chtGain.ChartAreas[0].AxisY.Maximum - chtGain.ChartAreas[0].AxisY.Minimum);
                        SNRThresholdLinePosition = (AxisSNRMinThreshold - chtSNR.ChartAreas[0].AxisY.Minimum) / (chtSNR.ChartAreas[0].AxisY.Maximum - chtSNR.ChartAreas[0].AxisY.Minimum);
                        VOSThresholdLinePosition = (AxisGainMinThreshold - 0) / (chtVOS.ChartAreas[0].AxisY.Maximum - 0);  //0 to Max of the Y Axis
                        PerformanceThresholdLinePosition = (AxisGainMaxThreshold - 0) / (100 - 0);  //0 to 100 on the Performance Axis

                        // Bars are placed by turning the fraction into pixels across the chart's
                        // width, then shifting 2 pixels left. Example: fraction 0.5 on a 400-pixel
                        // chart gives Left = 198.
                        pnlGainAlarmBarArray[j].Visible = true;
                        pnlGainAlarmBarArray[j].Left = (int)(GainThresholdLinePosition * chtGain.Size.Width - 2);
                        pnlSNRAlarmBarArray[j].Visible = true;
                        pnlSNRAlarmBarArray[j].Left = (int)(SNRThresholdLinePosition * chtSNR.Size.Width - 2);
                        if (pnlVOSAlarmBarArray[j].Visible == false)
                            pnlVOSAlarmBarArray[j].Visible = true;
                        if (pnlVOSAlarmBarArray[j + 8].Visible == false)
                            pnlVOSAlarmBarArray[j + 8].Visible = true;
                        // VOS bars come in mirrored pairs: bar j sits to the right of the chart
                        // centre and bar j+8 to the left. Example: width 400 and fraction 0.5 give
                        // 200 + 100 − 2 = 298. The integer width / 2 drops any odd pixel.
                        pnlVOSAlarmBarArray[j].Left = (int)((chtVOS.Size.Width / 2) + VOSThresholdLinePosition * (chtVOS.Size.Width / 2) - 2);
                        pnlPerformanceAlarmBarArray[j].Visible = true;
                        pnlPerformanceAlarmBarArray[j].Left = (int)(PerformanceThresholdLinePosition * chtPerformance.Size.Width - 2);
                    }

                    // A second pass repositions only the left-hand VOS bars, mirroring the
                    // fraction about the centre. Example: width 400 and fraction 0.5 give 200 −
                    // 100 − 2 = 98.
                    for (int j = 0; j < 8; j++)
                    {
                        switch (j)
                        {
                            case 0:
                            case 3:
                            case 4:
                            case 7:
                                AxisGainMinThreshold = myMainScreen3G.Thresholds1.PathWarningsThresholdValuesArray[4].OutsidePaths;
                                break;

                            default:
                                AxisGainMinThreshold = myMainScreen3G.Thresholds1.PathWarningsThresholdValuesArray[4].InsidePaths;
                                break;
                        }

                        VOSThresholdLinePosition = (AxisGainMinThreshold - 0) / (chtVOS.ChartAreas[0].AxisY.Maximum - 0);


                        if (pnlVOSAlarmBarArray[j + 8].Visible == false)
                            pnlVOSAlarmBarArray[j + 8].Visible = true;
                        pnlVOSAlarmBarArray[j + 8].Left = (int)((chtVOS.Size.Width / 2) - VOSThresholdLinePosition * (chtVOS.Size.Width / 2) - 2);
                    }
                }
			}
			// Called once, after each chart and label for this tick has been filled.
			UpdateDisplays();
		 }

		/// <summary>
		/// Fallback for flatness values outside every tier. The X range becomes at least 0.1–1.5
		/// and is stretched to include the ratio, and the three labels show the lower quarter, the
		/// midpoint and the upper quarter. Example: 2.0 gives 0.1–2.0, midpoint 1.05, and labels of
		/// about 0.575, 1.05 and 1.525. The caller then sets the grid spacing from the new range.
		/// </summary>
		private void FitFlatnessAxis(float flatnessRatio)
		{
            chtSwirlFlatness.ChartAreas[0].AxisX.Maximum = Math.Max(1.5, flatnessRatio);
            chtSwirlFlatness.ChartAreas[0].AxisX.Minimum = Math.Min(0.1, flatnessRatio);
			float DmData = (float)(chtSwirlFlatness.ChartAreas[0].AxisX.Maximum + chtSwirlFlatness.ChartAreas[0].AxisX.Minimum)/2;
			lblChartFlatnessValue1.Text = Convert.ToString((float)(DmData + chtSwirlFlatness.ChartAreas[0].AxisX.Minimum)/2);
			lblChartFlatnessValue2.Text = Convert.ToString(DmData);
			lblChartFlatnessValue3.Text = Convert.ToString((float)(chtSwirlFlatness.ChartAreas[0].AxisX.Maximum + DmData)/2);
		}

    }
}
