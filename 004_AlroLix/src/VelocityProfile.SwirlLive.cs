/*
 * Refreshes the swirl-versus-flatness chart on each call. It reads the live swirl and flatness
 * ratio from the main screen's meter data, taking meter 1 or meter 2 values when two four-path
 * meters are present. It redraws the alarm-limit rectangle from four two-point series. It then
 * picks axis ranges from cascades that widen until both the live value and the alarm limits fit,
 * and sets three labels per axis to the quarter points of the chosen range. Grid intervals and
 * scale views are derived from the final range, and the live point is replotted last. A flatness
 * outside every band under a small swirl stretches the X axis to take it in; where no other range
 * case matches, the axis state left by the previous call carries over.
 */
using System;
using G3FetchDLL;
using System.Drawing;
using System.Windows.Forms;
namespace AlroLix
{
  public partial class VelocityProfile : System.Windows.Forms.Form
  {
    /// <summary>
    /// Rebuilds the whole chart from the current readings on every call; the live point and the
    /// limit box are cleared and re-added, so repeated calls do not stack duplicate points in those
    /// series.
    /// </summary>
    private void UpdateSwirlLive()
    {
      // Combined-meter values are the default, and they stay in force when two meters are
      // installed but the path count is not 4.
      float _FLATNESS_RATIO = myMainScreen3G.MeterData.METER_FLATNESS_RATIO;
      float _VSWIRL = myMainScreen3G.MeterData.METER_VSWIRL;
      if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
      {
        if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
        {
          // A selection of 0 picks meter 1; any other value, not just 1, picks meter 2.
          if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
          {
            _FLATNESS_RATIO = myMainScreen3G.MeterData.METER1_FLATNESS_RATIO;
            _VSWIRL = myMainScreen3G.MeterData.METER1_VSWIRL;
          }
          else
          {
            _FLATNESS_RATIO = myMainScreen3G.MeterData.METER2_FLATNESS_RATIO;
            _VSWIRL = myMainScreen3G.MeterData.METER2_VSWIRL;
          }
        }
      }
      else
      {

        // With one meter, or any count other than 2, the combined values from above are used
        // again.
        _FLATNESS_RATIO = myMainScreen3G.MeterData.METER_FLATNESS_RATIO;
        _VSWIRL = myMainScreen3G.MeterData.METER_VSWIRL;
      }


      // Values strictly inside ±0.0001 are forced to +0.0001, so a swirl of -0.00005 plots as
      // +0.0001, slightly above the zero line rather than below it.
      if (_VSWIRL < 0.0001 && _VSWIRL > -0.0001)
        _VSWIRL = 0.0001F;
      if (_FLATNESS_RATIO < 0.0001 && _FLATNESS_RATIO > -0.0001)
        _FLATNESS_RATIO = 0.0001F;
      // Series 2 to 5 each hold exactly two points, one edge of the alarm box, so they are emptied
      // before the edges are re-added from the current limits.
      this.chtSwirl.Series[2].Points.Clear();
      this.chtSwirl.Series[3].Points.Clear();
      this.chtSwirl.Series[4].Points.Clear();
      this.chtSwirl.Series[5].Points.Clear();
      // Edges in order: series 2 is the bottom (minimum swirl), 3 the left (minimum flatness), 4
      // the top (maximum swirl), and 5 the right (maximum flatness).
      this.chtSwirl.Series[2].Points.AddXY(myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN, myMainScreen3G.ReadPointByCBMNameSWIRLMIN);
      this.chtSwirl.Series[2].Points.AddXY(myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX, myMainScreen3G.ReadPointByCBMNameSWIRLMIN);
      this.chtSwirl.Series[3].Points.AddXY(myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN, myMainScreen3G.ReadPointByCBMNameSWIRLMIN);
      this.chtSwirl.Series[3].Points.AddXY(myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN, myMainScreen3G.ReadPointByCBMNameSWIRLMAX);
      this.chtSwirl.Series[4].Points.AddXY(myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN, myMainScreen3G.ReadPointByCBMNameSWIRLMAX);
      this.chtSwirl.Series[4].Points.AddXY(myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX, myMainScreen3G.ReadPointByCBMNameSWIRLMAX);
      this.chtSwirl.Series[5].Points.AddXY(myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX, myMainScreen3G.ReadPointByCBMNameSWIRLMIN);
      this.chtSwirl.Series[5].Points.AddXY(myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX, myMainScreen3G.ReadPointByCBMNameSWIRLMAX);
      // Swirl cascade: the first symmetric range of ±0.1, ±0.2, ±0.5 or ±1.0 that strictly holds
      // the live swirl and both swirl limits wins. For example, a swirl of 0.15 with limits of
      // ±0.12 fails ±0.1 and lands in ±0.2.
      if ((double)_VSWIRL < 0.1 && (double)_VSWIRL > -0.1 && (double)myMainScreen3G.ReadPointByCBMNameSWIRLMIN > -0.1 && (double)myMainScreen3G.ReadPointByCBMNameSWIRLMAX < 0.1)
      {
        // The live point is removed here, in each range branch, and re-added once after all the
        // axis work.
        this.chtSwirl.Series[0].Points.Clear();

        this.chtSwirl.ChartAreas[0].BackColor = Color.White;
        this.chtSwirl.ChartAreas[0].AxisY.Maximum = 0.1;
        this.chtSwirl.ChartAreas[0].AxisY.Minimum = -0.1;
        // Flatness cascade: X becomes 0.7–1.1, 0.4–1.2 or 0.1–1.5, the first that strictly holds
        // the live ratio and both flatness limits. If none fits, FitFlatnessAxis widens 0.1–1.5
        // to hold the live ratio.
        if ((double)_FLATNESS_RATIO < 1.1 && (double)_FLATNESS_RATIO > 0.7 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.7 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.1)
        {
          this.chtSwirl.ChartAreas[0].AxisX.Maximum = 1.1;
          this.chtSwirl.ChartAreas[0].AxisX.Minimum = 0.7;
          // label9, label8 and label7 mark the X axis quarter points from left to right: for
          // 0.7–1.1 the range is 0.4, so the marks fall at 0.8, 0.9 and 1.0.
          this.label9.Text = "0.8";
          this.label8.Text = "0.9";
          this.label7.Text = "1.0";
        }
        else if ((double)_FLATNESS_RATIO < 1.2 && (double)_FLATNESS_RATIO > 0.4 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.4 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.2)
        {
          this.chtSwirl.ChartAreas[0].AxisX.Maximum = 1.2;
          this.chtSwirl.ChartAreas[0].AxisX.Minimum = 0.4;
          this.label9.Text = "0.6";
          this.label8.Text = "0.8";
          this.label7.Text = "1.0";
        }
        else if ((double)_FLATNESS_RATIO < 1.5 && (double)_FLATNESS_RATIO > 0.1 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.1 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.5)
        {
          this.chtSwirl.ChartAreas[0].AxisX.Maximum = 1.5;
          this.chtSwirl.ChartAreas[0].AxisX.Minimum = 0.1;
          this.label9.Text = "0.45";
          this.label8.Text = "0.8";
          this.label7.Text = "1.15";
        }
        else
        {
          this.FitFlatnessAxis(_FLATNESS_RATIO, _FLATNESS_RATIO);
        }
        // Despite their names, these three labels mark the Y (swirl) axis at its quarter points:
        // ±0.1 gives -0.05, 0 and +0.05.
        this.lblChartFlatnessValue1.Text = "-0.05";
        this.lblChartFlatnessValue2.Text = "0";
        this.lblChartFlatnessValue3.Text = "+0.05";
      }
      else if ((double)_VSWIRL < 0.2 && (double)_VSWIRL > -0.2 && (double)myMainScreen3G.ReadPointByCBMNameSWIRLMIN > -0.2 && (double)myMainScreen3G.ReadPointByCBMNameSWIRLMAX < 0.2)
      {
        this.chtSwirl.Series[0].Points.Clear();

        this.chtSwirl.ChartAreas[0].BackColor = Color.White;
        this.chtSwirl.ChartAreas[0].AxisY.Maximum = 0.2;
        this.chtSwirl.ChartAreas[0].AxisY.Minimum = -0.2;
        if ((double)_FLATNESS_RATIO < 1.1 && (double)_FLATNESS_RATIO > 0.7 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.7 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.1)
        {
          this.chtSwirl.ChartAreas[0].AxisX.Maximum = 1.1;
          this.chtSwirl.ChartAreas[0].AxisX.Minimum = 0.7;
          this.label9.Text = "0.8";
          this.label8.Text = "0.9";
          this.label7.Text = "1.0";
        }
        else if ((double)_FLATNESS_RATIO < 1.2 && (double)_FLATNESS_RATIO > 0.4 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.4 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.2)
        {
          this.chtSwirl.ChartAreas[0].AxisX.Maximum = 1.2;
          this.chtSwirl.ChartAreas[0].AxisX.Minimum = 0.4;
          this.label9.Text = "0.6";
          this.label8.Text = "0.8";
          this.label7.Text = "1.0";
        }
        else if ((double)_FLATNESS_RATIO < 1.5 && (double)_FLATNESS_RATIO > 0.1 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.1 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.5)
        {
          this.chtSwirl.ChartAreas[0].AxisX.Maximum = 1.5;
          this.chtSwirl.ChartAreas[0].AxisX.Minimum = 0.1;
          this.label9.Text = "0.45";
          this.label8.Text = "0.8";
          this.label7.Text = "1.15";
        }
        else
        {
          this.FitFlatnessAxis(_FLATNESS_RATIO, _FLATNESS_RATIO);
        }
        // For ±0.2 the quarter step is 0.1, giving labels of -0.10, 0 and +0.10.
        this.lblChartFlatnessValue1.Text = "-0.10";
        this.lblChartFlatnessValue2.Text = "0";
        this.lblChartFlatnessValue3.Text = "+0.10";
      }
      else if ((double)_VSWIRL < 0.5 && (double)_VSWIRL > -0.5 && (double)myMainScreen3G.ReadPointByCBMNameSWIRLMIN > -0.5 && (double)myMainScreen3G.ReadPointByCBMNameSWIRLMAX < 0.5)
      {
        this.chtSwirl.Series[0].Points.Clear();

        this.chtSwirl.ChartAreas[0].BackColor = Color.White;
        this.chtSwirl.ChartAreas[0].AxisY.Maximum = 0.5;
        this.chtSwirl.ChartAreas[0].AxisY.Minimum = -0.5;
        if ((double)_FLATNESS_RATIO < 1.1 && (double)_FLATNESS_RATIO > 0.7 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.7 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.1)
        {
          this.chtSwirl.ChartAreas[0].AxisX.Maximum = 1.1;
          this.chtSwirl.ChartAreas[0].AxisX.Minimum = 0.7;
          this.label9.Text = "0.8";
          this.label8.Text = "0.9";
          this.label7.Text = "1.0";
        }
        else if ((double)_FLATNESS_RATIO < 1.2 && (double)_FLATNESS_RATIO > 0.4 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.4 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.2)
        {
          this.chtSwirl.ChartAreas[0].AxisX.Maximum = 1.2;
          this.chtSwirl.ChartAreas[0].AxisX.Minimum = 0.4;
          this.label9.Text = "0.6";
          this.label8.Text = "0.8";
          this.label7.Text = "1.0";
        }
        else if ((double)_FLATNESS_RATIO < 1.5 && (double)_FLATNESS_RATIO > 0.1 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.1 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.5)
        {
          this.chtSwirl.ChartAreas[0].AxisX.Maximum = 1.5;
          this.chtSwirl.ChartAreas[0].AxisX.Minimum = 0.1;
          this.label9.Text = "0.45";
          this.label8.Text = "0.8";
          this.label7.Text = "1.15";
        }
        else
        {
          this.FitFlatnessAxis(_FLATNESS_RATIO, _FLATNESS_RATIO);
        }
        // For ±0.5 the quarter step is 0.25.
        this.lblChartFlatnessValue1.Text = "-0.25";
        this.lblChartFlatnessValue2.Text = "0";
        this.lblChartFlatnessValue3.Text = "+0.25";
      }
      else if ((double)_VSWIRL < 1.0 && (double)_VSWIRL > -1.0 && (double)myMainScreen3G.ReadPointByCBMNameSWIRLMIN > -1.0 && (double)myMainScreen3G.ReadPointByCBMNameSWIRLMAX < 1.0)
      {
        this.chtSwirl.Series[0].Points.Clear();

        this.chtSwirl.ChartAreas[0].BackColor = Color.White;
        this.chtSwirl.ChartAreas[0].AxisY.Maximum = 1.0;
        this.chtSwirl.ChartAreas[0].AxisY.Minimum = -1.0;
        if ((double)_FLATNESS_RATIO < 1.1 && (double)_FLATNESS_RATIO > 0.7 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.7 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.1)
        {
          this.chtSwirl.ChartAreas[0].AxisX.Maximum = 1.1;
          this.chtSwirl.ChartAreas[0].AxisX.Minimum = 0.7;
          this.label9.Text = "0.8";
          this.label8.Text = "0.9";
          this.label7.Text = "1.0";
        }
        else if ((double)_FLATNESS_RATIO < 1.2 && (double)_FLATNESS_RATIO > 0.4 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.4 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.2)
        {
          this.chtSwirl.ChartAreas[0].AxisX.Maximum = 1.2;
          this.chtSwirl.ChartAreas[0].AxisX.Minimum = 0.4;
          this.label9.Text = "0.6";
          this.label8.Text = "0.8";
          this.label7.Text = "1.0";
        }
        else if ((double)_FLATNESS_RATIO < 1.5 && (double)_FLATNESS_RATIO > 0.1 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.1 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.5)
        {
          this.chtSwirl.ChartAreas[0].AxisX.Maximum = 1.5;
          this.chtSwirl.ChartAreas[0].AxisX.Minimum = 0.1;
          this.label9.Text = "0.45";
          this.label8.Text = "0.8";
          this.label7.Text = "1.15";
        }
        else
        {
          this.FitFlatnessAxis(_FLATNESS_RATIO, _FLATNESS_RATIO);
        }
        // For ±1.0 the quarter step is 0.5.
        this.lblChartFlatnessValue1.Text = "-0.50";
        this.lblChartFlatnessValue2.Text = "0";
        this.lblChartFlatnessValue3.Text = "+0.50";
      }
      else
      {
        this.chtSwirl.Series[0].Points.Clear();
        // Reached when the swirl or a limit falls outside ±1.0. The axis stretches to the live
        // swirl on the side it exceeds and keeps 1.0 on the other. If the live swirl is inside
        // ±1.0 and only a limit is outside, neither branch runs, and the Y range from the previous
        // call stays.
        if ((double)_VSWIRL >= 1.0)
        {
          this.chtSwirl.Series[0].Points.Clear();
          this.chtSwirl.ChartAreas[0].BackColor = Color.White;
          this.chtSwirl.ChartAreas[0].AxisY.Maximum = (double)_VSWIRL;
          this.chtSwirl.ChartAreas[0].AxisY.Minimum = -1.0;
        }
        else if ((double)_VSWIRL <= -1.0)
        {
          this.chtSwirl.Series[0].Points.Clear();
          this.chtSwirl.ChartAreas[0].BackColor = Color.White;
          this.chtSwirl.ChartAreas[0].AxisY.Maximum = 1.0;
          this.chtSwirl.ChartAreas[0].AxisY.Minimum = (double)_VSWIRL;
        }
        // Y labels are computed from whatever range the axis now holds. For a swirl of 1.6 the
        // range is -1 to 1.6, so the middle is 0.3, the top (1.6+0.3)/2 = 0.95 and the bottom
        // (0.3-1)/2 = -0.35.
        float _MIDDLE = (float)(this.chtSwirl.ChartAreas[0].AxisY.Maximum + this.chtSwirl.ChartAreas[0].AxisY.Minimum) / 2f;
        float _TOP = (float)(this.chtSwirl.ChartAreas[0].AxisY.Maximum + (double)_MIDDLE) / 2f;
        float _BOTTOM = (float)((double)_MIDDLE + this.chtSwirl.ChartAreas[0].AxisY.Minimum) / 2f;
        // Convert.ToString on a float prints the raw value with no fixed format, so the number of
        // decimals varies with the range.
        this.lblChartFlatnessValue1.Text = Convert.ToString(_BOTTOM);
        this.lblChartFlatnessValue2.Text = Convert.ToString(_MIDDLE);
        this.lblChartFlatnessValue3.Text = Convert.ToString(_TOP);
        if ((double)_FLATNESS_RATIO < 1.1 && (double)_FLATNESS_RATIO > 0.7 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.7 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.1)
        {
          this.chtSwirl.ChartAreas[0].AxisX.Maximum = 1.1;
          this.chtSwirl.ChartAreas[0].AxisX.Minimum = 0.7;
          this.label9.Text = "0.8";
          this.label8.Text = "0.9";
          this.label7.Text = "1.0";
        }
        else if ((double)_FLATNESS_RATIO < 1.2 && (double)_FLATNESS_RATIO > 0.4 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.4 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.2)
        {
          this.chtSwirl.ChartAreas[0].AxisX.Maximum = 1.2;
          this.chtSwirl.ChartAreas[0].AxisX.Minimum = 0.4;
          this.label9.Text = "0.6";
          this.label8.Text = "0.8";
          this.label7.Text = "1.0";
        }
        else if ((double)_FLATNESS_RATIO < 1.5 && (double)_FLATNESS_RATIO > 0.1 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMIN > 0.1 && (double)myMainScreen3G.ReadPointByCBMNameFLATNESSRATIOMAX < 1.5)
        {
          this.chtSwirl.ChartAreas[0].AxisX.Maximum = 1.5;
          this.chtSwirl.ChartAreas[0].AxisX.Minimum = 0.1;
          this.label9.Text = "0.45";
          this.label8.Text = "0.8";
          this.label7.Text = "1.15";
        }
        else
        {
          // Flatness fallback mirrors the swirl one: the axis stretches to the live ratio on the
          // side where it is at or beyond 1.5 or 0.1. If only a limit is out of range, the X axis
          // keeps its previous range and the labels are recomputed from it.
          if ((double)_FLATNESS_RATIO >= 1.5)
          {
            this.chtSwirl.ChartAreas[0].BackColor = Color.White;
            this.chtSwirl.ChartAreas[0].AxisX.Maximum = (double)_FLATNESS_RATIO;
            this.chtSwirl.ChartAreas[0].AxisX.Minimum = 0.1;
          }
          else if ((double)_FLATNESS_RATIO <= 0.1)
          {
            this.chtSwirl.ChartAreas[0].BackColor = Color.White;
            this.chtSwirl.ChartAreas[0].AxisX.Maximum = 1.5;
            this.chtSwirl.ChartAreas[0].AxisX.Minimum = (double)_FLATNESS_RATIO;
          }
          // Same quarter-point rule as the Y labels. For a ratio of 2.1 the range is 0.1–2.1,
          // giving a middle of 1.1, a left mark of 0.6 and a right mark of 1.6.
          float _MIDDLEF = (float)(this.chtSwirl.ChartAreas[0].AxisX.Maximum + this.chtSwirl.ChartAreas[0].AxisX.Minimum) / 2f;
          float _RIGHT = (float)(this.chtSwirl.ChartAreas[0].AxisX.Maximum + (double)_MIDDLEF) / 2f;
          float _LEFT = (float)((double)_MIDDLEF + this.chtSwirl.ChartAreas[0].AxisX.Minimum) / 2f;
          this.label9.Text = Convert.ToString(_LEFT);
          this.label8.Text = Convert.ToString(_MIDDLEF);
          this.label7.Text = Convert.ToString(_RIGHT);
        }
      }
      // A quarter of the range as the label and grid interval, with offset 0, puts the gridlines
      // on the same quarter points the labels show. For ±0.5 this is 0.25, giving lines at -0.25,
      // 0 and +0.25.
      this.chtSwirl.ChartAreas[0].AxisY.Interval = (this.chtSwirl.ChartAreas[0].AxisY.Maximum - this.chtSwirl.ChartAreas[0].AxisY.Minimum) / 4.0;
      this.chtSwirl.ChartAreas[0].AxisY.IntervalOffset = 0.0;
      this.chtSwirl.ChartAreas[0].AxisY.MajorGrid.Interval = (this.chtSwirl.ChartAreas[0].AxisY.Maximum - this.chtSwirl.ChartAreas[0].AxisY.Minimum) / 4.0;
      this.chtSwirl.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0.0;
      // Setting the scale view to start at the minimum and span the full range keeps the whole
      // chosen range in view.
      this.chtSwirl.ChartAreas[0].AxisY.ScaleView.Position = this.chtSwirl.ChartAreas[0].AxisY.Minimum;
      this.chtSwirl.ChartAreas[0].AxisY.ScaleView.Size = this.chtSwirl.ChartAreas[0].AxisY.Maximum - this.chtSwirl.ChartAreas[0].AxisY.Minimum;
      // The X axis gets the same quarter-interval, zero-offset and full-view treatment, so its
      // gridlines line up with label9, label8 and label7.
      this.chtSwirl.ChartAreas[0].AxisX.Interval = (this.chtSwirl.ChartAreas[0].AxisX.Maximum - this.chtSwirl.ChartAreas[0].AxisX.Minimum) / 4.0;
      this.chtSwirl.ChartAreas[0].AxisX.IntervalOffset = 0.0;
      this.chtSwirl.ChartAreas[0].AxisX.MajorGrid.Interval = (this.chtSwirl.ChartAreas[0].AxisX.Maximum - this.chtSwirl.ChartAreas[0].AxisX.Minimum) / 4.0;
      this.chtSwirl.ChartAreas[0].AxisX.MajorGrid.IntervalOffset = 0.0;
      this.chtSwirl.ChartAreas[0].AxisX.ScaleView.Position = this.chtSwirl.ChartAreas[0].AxisX.Minimum;
      this.chtSwirl.ChartAreas[0].AxisX.ScaleView.Size = this.chtSwirl.ChartAreas[0].AxisX.Maximum - this.chtSwirl.ChartAreas[0].AxisX.Minimum;
      // The live point goes in only after both axes are final, and it carries the nudged values
      // from the ±0.0001 step above.
      this.chtSwirl.Series[0].Points.AddXY((double)_FLATNESS_RATIO, (double)_VSWIRL);
      // Recomputes the axis scale after the new limits and points have been set.
      this.chtSwirl.ChartAreas[0].RecalculateAxesScale();
    }
  }
}
