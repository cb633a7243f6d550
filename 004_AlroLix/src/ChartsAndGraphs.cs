/*
 * Sets up a Windows Forms chart screen and handles the return to the main screen.
 * OtherInitializations fixes the form's size and colours, colours each chart series, and draws
 * "Path n" labels onto two background bitmaps read from myMainScreen3G.AlroLixRootDir. It uses the
 * meter count and path count from myMainScreen3G to decide how many label rows to draw. It also
 * places the alarm bar panels at fixed fractions of their charts' widths. Because every position
 * is computed from control sizes, the designer layout must already be in place when it runs.
 * btnHealthOverview_Click resets the navigation buttons with DeSelectAllButtons, marks one as
 * selected, records the current screen on myMainScreen3G, and hands control back to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using G3FetchDLL;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.Windows.Forms.DataVisualization.Charting;

namespace AlroLix
{
    public partial class ChartsAndGraphs : Form
    {
        /// <summary>
        /// Runs one pass of visual setup. Every step reads the current sizes of charts and panels,
        /// so calling it before the designer layout exists would place labels and bars from wrong
        /// sizes. It reads the bitmap files ChartPathLabelsBackground.bmp and
        /// ChartPathLabels2Background.bmp from myMainScreen3G.AlroLixRootDir. If either file is
        /// absent, the Bitmap constructor throws and the remaining setup is skipped.
        /// </summary>
        public void OtherInitializations()
        {
            // Starts the link indicator in its normal state: the normal picture shows the green
            // image and the other two show the gray transparent image.
            SystemLinkStatusLabel.Text = "NORMAL";
            pbLinkNormal.Image = Properties.Resources.GreenStatusSmall;
            pbLinkMaintenance.Image = Properties.Resources.GrayStatusTransparentSmall;
            pbLinkFail.Image = Properties.Resources.GrayStatusTransparentSmall;

            // Fixes the height and caps the size at 1032 by 772, so the form can shrink but cannot
            // be resized past this layout.
            this.Height = 772;
            this.MaximumSize = new System.Drawing.Size(1032, 772);

            this.BackColor = System.Drawing.ColorTranslator.FromHtml("#f3f3f4");

            // Every single-series chart gets the same blue. On the two-series Gain and SNR charts,
            // Series1 is blue and Series2 is red, so the two series can be told apart.
            chart2.Series["Series1"].Color = System.Drawing.ColorTranslator.FromHtml("#4d8abf");

            chtVOS.Series["Series1"].Color = System.Drawing.ColorTranslator.FromHtml("#4d8abf");
            chtTurbulence.Series["Series1"].Color = System.Drawing.ColorTranslator.FromHtml("#4d8abf");
            chtVelocity.Series["Series1"].Color = System.Drawing.ColorTranslator.FromHtml("#4d8abf");
            chtPerformance.Series["Series1"].Color = System.Drawing.ColorTranslator.FromHtml("#4d8abf");

            // All four series on the transverse flow chart share one colour. Series1, if present,
            // keeps whatever colour the designer gave it.
            chtTransverseFlow.Series["Series2"].Color = System.Drawing.ColorTranslator.FromHtml("#4d8abf"); // blue
            chtTransverseFlow.Series["Series3"].Color = System.Drawing.ColorTranslator.FromHtml("#4d8abf");
            chtTransverseFlow.Series["Series4"].Color = System.Drawing.ColorTranslator.FromHtml("#4d8abf"); 
            chtTransverseFlow.Series["Series5"].Color = System.Drawing.ColorTranslator.FromHtml("#4d8abf"); 

            chtGain.Series["Series1"].Color = System.Drawing.ColorTranslator.FromHtml("#4d8abf"); // blue
            chtGain.Series["Series2"].Color = System.Drawing.ColorTranslator.FromHtml("#bc1212"); // red

            chtSNR.Series["Series1"].Color = System.Drawing.ColorTranslator.FromHtml("#4d8abf");  // blue
            chtSNR.Series["Series2"].Color = System.Drawing.ColorTranslator.FromHtml("#bc1212");  // red

            /////////////////////////////////////////////////////////////
            // Create Path Labels to the Left of the Upstream/Downstream charts
            ////////////////////////////////////////////////////////////////
            int space = 2;
            // space is the top margin of the first label row, and space2 is extra padding added to
            // each row step. The row step is space2 plus one eighth of the label panel height,
            // using integer division. For a 200 pixel panel: 200/8 = 25, the step is 28, and Path
            // 3 sits at 2 + 2*28 = 58.
            int space2 = 3;

            // The drawing happens on a copy of the background image loaded from disk. The panel
            // gets a new Bitmap built from it, so this one and its Graphics can be disposed
            // afterwards.
            Bitmap bitmap = new Bitmap(Path.Combine(myMainScreen3G.AlroLixRootDir, "ChartPathLabelsBackground.bmp"));
            Graphics g = Graphics.FromImage(bitmap);

            // With exactly one meter, the number of rows follows METER_NUMBER_OF_PATHS. Only 8, 4,
            // 2 and 1 draw anything; any other path count leaves the background without labels.
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 1)
            {
                // Rows always use a one-eighth spacing of the panel height, even with fewer paths.
                // Four paths therefore fill only the top half of the panel, lined up with the
                // first four of eight chart rows.
                if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 8)
                {
                    // Each label creates its own Calibri 13 font. The y value grows by one row
                    // step per path index, and x stays at 0.
                    g.DrawString(" Path 1", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space));
                    g.DrawString(" Path 2", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + (space2 + (pnlPathLabel.Size.Height / 8))));
                    g.DrawString(" Path 3", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 2 * (space2 + (pnlPathLabel.Size.Height / 8))));
                    g.DrawString(" Path 4", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 3 * (space2 + (pnlPathLabel.Size.Height / 8))));
                    g.DrawString(" Path 5", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 4 * (space2 + (pnlPathLabel.Size.Height / 8))));
                    g.DrawString(" Path 6", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 5 * (space2 + (pnlPathLabel.Size.Height / 8))));
                    g.DrawString(" Path 7", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 6 * (space2 + (pnlPathLabel.Size.Height / 8))));
                    g.DrawString(" Path 8", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 7 * (space2 + (pnlPathLabel.Size.Height / 8))));
                }
                else if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                {
                    g.DrawString(" Path 1", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space));
                    g.DrawString(" Path 2", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + (space2 + (pnlPathLabel.Size.Height / 8))));
                    g.DrawString(" Path 3", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 2 * (space2 + (pnlPathLabel.Size.Height / 8))));
                    g.DrawString(" Path 4", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 3 * (space2 + (pnlPathLabel.Size.Height / 8))));
                }
                else if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 2)
                {
                    g.DrawString(" Path 1", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space));
                    g.DrawString(" Path 2", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + (space2 + (pnlPathLabel.Size.Height / 8))));
                }
                else if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 1)
                {
                    g.DrawString(" Path 1", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space));
                }
            }
            else
            {
                // When the meter count is not 1, both branches below draw eight rows. The path
                // count of 4 therefore produces the same eight labels as any other value.
                if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                {
                    g.DrawString(" Path 1", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space));
                    g.DrawString(" Path 2", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + (space2 + (pnlPathLabel.Size.Height / 8))));
                    g.DrawString(" Path 3", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 2 * (space2 + (pnlPathLabel.Size.Height / 8))));
                    g.DrawString(" Path 4", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 3 * (space2 + (pnlPathLabel.Size.Height / 8))));
                    g.DrawString(" Path 5", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 4 * (space2 + (pnlPathLabel.Size.Height / 8))));
                    g.DrawString(" Path 6", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 5 * (space2 + (pnlPathLabel.Size.Height / 8))));
                    g.DrawString(" Path 7", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 6 * (space2 + (pnlPathLabel.Size.Height / 8))));
                    g.DrawString(" Path 8", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 7 * (space2 + (pnlPathLabel.Size.Height / 8))));
                }
                else
                {
                    g.DrawString(" Path 1", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space));
                    g.DrawString(" Path 2", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + (space2 + (pnlPathLabel.Size.Height / 8))));
                    g.DrawString(" Path 3", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 2 * (space2 + (pnlPathLabel.Size.Height / 8))));
                    g.DrawString(" Path 4", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 3 * (space2 + (pnlPathLabel.Size.Height / 8))));
                    g.DrawString(" Path 5", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 4 * (space2 + (pnlPathLabel.Size.Height / 8))));
                    g.DrawString(" Path 6", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 5 * (space2 + (pnlPathLabel.Size.Height / 8))));
                    g.DrawString(" Path 7", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 6 * (space2 + (pnlPathLabel.Size.Height / 8))));
                    g.DrawString(" Path 8", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 7 * (space2 + (pnlPathLabel.Size.Height / 8))));
                }
            }

            // The panel keeps an independent copy of the drawn bitmap. Disposing the original
            // afterwards releases its GDI+ resources and its hold on the file. Refresh then
            // repaints the panel with the new background.
            pnlPathLabel.BackgroundImage = new Bitmap(bitmap);
            g.Dispose();
            bitmap.Dispose();
            pnlPathLabel.Refresh();

        ////////////////////////////////////////
        //  Add Additional PlaneBalanceRatio and Swirl Angle Labels
        ////////////////////////////////////////////
            Swirl270OrientedTextLabel.Width = 20;
            Swirl270OrientedTextLabel.Height = 100;
            Swirl270OrientedTextLabel.Text = "Swirl";
            Swirl270OrientedTextLabel.Visible = true;

            this.Swirl270OrientedTextLabel.Location = new System.Drawing.Point(10, 70);
            // The control's Name is set to this string as it stands; the text shown on screen
            // comes from Text, not Name.
            this.Swirl270OrientedTextLabel.Name = "lblFlatness";
            Swirl270OrientedTextLabel.RotationAngle = 270.00;
            Swirl270OrientedTextLabel.Font = new Font(Swirl270OrientedTextLabel.Font, FontStyle.Bold);
            Swirl270OrientedTextLabel.Font = new System.Drawing.Font("Calibri", 12);
            // Adding the label to pnlFlatness's Controls makes its location (10, 70) relative to
            // that panel, not to the form.
            pnlFlatness.Controls.Add(Swirl270OrientedTextLabel);

            // Same construction as the Swirl caption, but 120 pixels tall so that the longer
            // "Plane Balance" text fits. It is placed inside pnlPlaneRatio.
            AsymmetryRatio270OrientedTextLabel.Width = 20;
            AsymmetryRatio270OrientedTextLabel.Height = 120;
            AsymmetryRatio270OrientedTextLabel.Text = "Plane Balance";
            AsymmetryRatio270OrientedTextLabel.Visible = true;

            this.AsymmetryRatio270OrientedTextLabel.Location = new System.Drawing.Point(10, 70);
            this.AsymmetryRatio270OrientedTextLabel.Name = "lblSkew";
            AsymmetryRatio270OrientedTextLabel.RotationAngle = 270.00;
            AsymmetryRatio270OrientedTextLabel.Font = new Font(AsymmetryRatio270OrientedTextLabel.Font, FontStyle.Bold);
            AsymmetryRatio270OrientedTextLabel.Font = new System.Drawing.Font("Calibri", 12);
            pnlPlaneRatio.Controls.Add(AsymmetryRatio270OrientedTextLabel);

            // Places the eight entries of each alarm bar array at a fixed fraction of its chart's
            // width, minus 2 pixels. The arrays must hold at least eight panels each. Example for
            // a 400 pixel chart: performance 0.5*400-2 = 198, velocity, turbulence and VOS
            // 0.75*400-2 = 298, SNR 0.125*400-2 = 48, gain 0.625*400-2 = 248. The casts to int
            // truncate the fractional results.
            for (int index = 0; index < 8; index++)
            {
                pnlPerformanceAlarmBarArray[index].Left = (int)((.5 * chtPerformance.Size.Width) - 2);
                pnlVelocityAlarmBarArray[index].Left = (int)((.75 * chtVelocity.Size.Width) - 2);
                pnlTurbulenceAlarmBarArray[index].Left = (int)((.75 * chtTurbulence.Size.Width) - 2); 
                pnlVOSAlarmBarArray[index].Left = (int)((.75 * chtVOS.Size.Width) - 2);
                pnlSNRAlarmBarArray[index].Left = (int)((.125 * chtSNR.Size.Width) - 2);
                pnlGainAlarmBarArray[index].Left = (int)((.625 * chtGain.Size.Width) - 2);
            }

            // The individually named velocity bars get the same offset as the array entries. Bars
            // 2 to 8 copy bar 1's Left, so bar 1 must be set first.
            pnlVelocityAlarmBar1.Left = (int)((.75 * chtVelocity.Size.Width) - 2);
            pnlVelocityAlarmBar2.Left = pnlVelocityAlarmBar1.Left;
            pnlVelocityAlarmBar3.Left = pnlVelocityAlarmBar1.Left;
            pnlVelocityAlarmBar4.Left = pnlVelocityAlarmBar1.Left;
            pnlVelocityAlarmBar5.Left = pnlVelocityAlarmBar1.Left;
            pnlVelocityAlarmBar6.Left = pnlVelocityAlarmBar1.Left;
            pnlVelocityAlarmBar7.Left = pnlVelocityAlarmBar1.Left;
            pnlVelocityAlarmBar8.Left = pnlVelocityAlarmBar1.Left;

            // Turbulence bars follow the same pattern: bar 1 is computed from the chart width, and
            // the other seven copy its Left.
            pnlTurbulenceAlarmBar1.Left = (int)((.75 * chtTurbulence.Size.Width) - 2);
            pnlTurbulenceAlarmBar2.Left = pnlTurbulenceAlarmBar1.Left;
            pnlTurbulenceAlarmBar3.Left = pnlTurbulenceAlarmBar1.Left;
            pnlTurbulenceAlarmBar4.Left = pnlTurbulenceAlarmBar1.Left;
            pnlTurbulenceAlarmBar5.Left = pnlTurbulenceAlarmBar1.Left;
            pnlTurbulenceAlarmBar6.Left = pnlTurbulenceAlarmBar1.Left;
            pnlTurbulenceAlarmBar7.Left = pnlTurbulenceAlarmBar1.Left;
            pnlTurbulenceAlarmBar8.Left = pnlTurbulenceAlarmBar1.Left;

            // VOS has two groups of bars. Bars 1 to 8 sit at three quarters of the chart width.
            pnlVOSAlarmBar1.Left = (int)((.75 * chtVOS.Size.Width) - 2);
            pnlVOSAlarmBar2.Left = pnlVOSAlarmBar1.Left;
            pnlVOSAlarmBar3.Left = pnlVOSAlarmBar1.Left;
            pnlVOSAlarmBar4.Left = pnlVOSAlarmBar1.Left;
            pnlVOSAlarmBar5.Left = pnlVOSAlarmBar1.Left;
            pnlVOSAlarmBar6.Left = pnlVOSAlarmBar1.Left;
            pnlVOSAlarmBar7.Left = pnlVOSAlarmBar1.Left;
            pnlVOSAlarmBar8.Left = pnlVOSAlarmBar1.Left;

            // VOS bars 9 to 16 form a second group at one quarter of the chart width, so each VOS
            // row can show a marker on both sides.
            pnlVOSAlarmBar9.Left = (int)((.25 * chtVOS.Size.Width) - 2);
            pnlVOSAlarmBar10.Left = pnlVOSAlarmBar9.Left;
            pnlVOSAlarmBar11.Left = pnlVOSAlarmBar9.Left;
            pnlVOSAlarmBar12.Left = pnlVOSAlarmBar9.Left;
            pnlVOSAlarmBar13.Left = pnlVOSAlarmBar9.Left;
            pnlVOSAlarmBar14.Left = pnlVOSAlarmBar9.Left;
            pnlVOSAlarmBar15.Left = pnlVOSAlarmBar9.Left;
            pnlVOSAlarmBar16.Left = pnlVOSAlarmBar9.Left;

            // SNR bars sit at one eighth of the chart width. Bars 2 to 8 copy bar 1's Left.
            pnlSNRAlarmBar1.Left = (int)((.125 * chtSNR.Size.Width) - 2);
            pnlSNRAlarmBar2.Left = pnlSNRAlarmBar1.Left;
            pnlSNRAlarmBar3.Left = pnlSNRAlarmBar1.Left;
            pnlSNRAlarmBar4.Left = pnlSNRAlarmBar1.Left;
            pnlSNRAlarmBar5.Left = pnlSNRAlarmBar1.Left;
            pnlSNRAlarmBar6.Left = pnlSNRAlarmBar1.Left;
            pnlSNRAlarmBar7.Left = pnlSNRAlarmBar1.Left;
            pnlSNRAlarmBar8.Left = pnlSNRAlarmBar1.Left;

            // Gain bars sit at five eighths of the chart width, using the same copy-from-bar-1
            // pattern.
            pnlGainAlarmBar1.Left = (int)((.625 * chtGain.Size.Width) - 2);
            pnlGainAlarmBar2.Left = pnlGainAlarmBar1.Left;
            pnlGainAlarmBar3.Left = pnlGainAlarmBar1.Left;
            pnlGainAlarmBar4.Left = pnlGainAlarmBar1.Left;
            pnlGainAlarmBar5.Left = pnlGainAlarmBar1.Left;
            pnlGainAlarmBar6.Left = pnlGainAlarmBar1.Left;
            pnlGainAlarmBar7.Left = pnlGainAlarmBar1.Left;
            pnlGainAlarmBar8.Left = pnlGainAlarmBar1.Left;

            

            ///////////////////////////////////
            /// Add Path Labels for the Chart Graphs
            ///////////////////////////////////////////
            Bitmap bitmap2 = new Bitmap(Path.Combine(myMainScreen3G.AlroLixRootDir, "ChartPathLabels2Background.bmp"));
            Graphics g2 = Graphics.FromImage(bitmap2);

            // Unlike the first strip, this choice does not depend on the meter count. Path counts
            // other than 8, 4, 2 or 1 leave this background unlabeled.
            if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 8)
            {
                g2.DrawString(" Path 1", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space));
                g2.DrawString("UP", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, space));
                // With a 200 pixel pnlPathLabel2, Path 1's "UP" is drawn at y = 2 and its "DN" at
                // y = 14. The next row starts at 2 + 28 = 30.
                g2.DrawString("DN", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, 12 + space));

                g2.DrawString(" Path 2", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + (space2 + (pnlPathLabel2.Size.Height / 8))));
                g2.DrawString("UP", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, space + (space2 + (pnlPathLabel2.Size.Height / 8))));
                g2.DrawString("DN", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, 12 + space + (space2 + (pnlPathLabel2.Size.Height / 8))));

                g2.DrawString(" Path 3", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 2 * (space2 + (pnlPathLabel2.Size.Height / 8))));
                g2.DrawString("UP", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, space + 2 * (space2 + (pnlPathLabel2.Size.Height / 8))));
                g2.DrawString("DN", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, 12 + space + 2 * (space2 + (pnlPathLabel2.Size.Height / 8))));

                g2.DrawString(" Path 4", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 3 * (space2 + (pnlPathLabel2.Size.Height / 8))));
                g2.DrawString("UP", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, space + 3 * (space2 + (pnlPathLabel2.Size.Height / 8))));
                g2.DrawString("DN", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, 12 + space + 3 * (space2 + (pnlPathLabel2.Size.Height / 8))));

                g2.DrawString(" Path 5", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 4 * (space2 + (pnlPathLabel2.Size.Height / 8))));
                g2.DrawString("UP", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, space + 4 * (space2 + (pnlPathLabel2.Size.Height / 8))));
                g2.DrawString("DN", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, 12 + space + 4 * (space2 + (pnlPathLabel2.Size.Height / 8))));

                g2.DrawString(" Path 6", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 5 * (space2 + (pnlPathLabel2.Size.Height / 8))));
                g2.DrawString("UP", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, space + 5 * (space2 + (pnlPathLabel2.Size.Height / 8))));
                g2.DrawString("DN", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, 12 + space + 5 * (space2 + (pnlPathLabel2.Size.Height / 8))));

                g2.DrawString(" Path 7", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 6 * (space2 + (pnlPathLabel2.Size.Height / 8))));
                g2.DrawString("UP", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, space + 6 * (space2 + (pnlPathLabel2.Size.Height / 8))));
                g2.DrawString("DN", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, 12 + space + 6 * (space2 + (pnlPathLabel2.Size.Height / 8))));

                g2.DrawString(" Path 8", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 7 * (space2 + (pnlPathLabel2.Size.Height / 8))));
                g2.DrawString("UP", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, space + 7 * (space2 + (pnlPathLabel2.Size.Height / 8))));
                g2.DrawString("DN", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, 12 + space + 7 * (space2 + (pnlPathLabel2.Size.Height / 8))));
            }
            else if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
            {
                g2.DrawString(" Path 1", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space));
                g2.DrawString("UP", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, space));
                g2.DrawString("DN", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, 12 + space));

                g2.DrawString(" Path 2", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + (space2 + (pnlPathLabel2.Size.Height / 8))));
                g2.DrawString("UP", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, space + (space2 + (pnlPathLabel2.Size.Height / 8))));
                g2.DrawString("DN", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, 12 + space + (space2 + (pnlPathLabel2.Size.Height / 8))));

                g2.DrawString(" Path 3", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 2 * (space2 + (pnlPathLabel2.Size.Height / 8))));
                g2.DrawString("UP", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, space + 2 * (space2 + (pnlPathLabel2.Size.Height / 8))));
                g2.DrawString("DN", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, 12 + space + 2 * (space2 + (pnlPathLabel2.Size.Height / 8))));

                g2.DrawString(" Path 4", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + 3 * (space2 + (pnlPathLabel2.Size.Height / 8))));
                g2.DrawString("UP", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, space + 3 * (space2 + (pnlPathLabel2.Size.Height / 8))));
                g2.DrawString("DN", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, 12 + space + 3 * (space2 + (pnlPathLabel2.Size.Height / 8))));
            }
            else if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 2)
            {
                g2.DrawString(" Path 1", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space));
                g2.DrawString("UP", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, space));
                g2.DrawString("DN", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, 12 + space));

                g2.DrawString(" Path 2", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space + (space2 + (pnlPathLabel2.Size.Height / 8))));
                g2.DrawString("UP", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, space + (space2 + (pnlPathLabel2.Size.Height / 8))));
                g2.DrawString("DN", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, 12 + space + (space2 + (pnlPathLabel2.Size.Height / 8))));
            }
            else if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 1)
            {
                g2.DrawString(" Path 1", new System.Drawing.Font("Calibri", 13), System.Drawing.Brushes.Black, new PointF(0, space));
                g2.DrawString("UP", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, space));
                g2.DrawString("DN", new System.Drawing.Font("Calibri", 8f), System.Drawing.Brushes.Black, new PointF(60, 12 + space));
            }

            // Same copy-then-dispose order as the first strip, so the panel's image stays valid
            // after bitmap2 is disposed.
            pnlPathLabel2.BackgroundImage = new Bitmap(bitmap2);
            g2.Dispose();
            bitmap2.Dispose();
            pnlPathLabel2.Refresh();
            
        }

        /// <summary>
        /// Appends eight category points, "Path 1" to "Path 8", with values 50 to 85 in steps of 5.
        /// Points are added, not replaced, so each click adds another set of eight points to
        /// chart2's Series1.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            chart2.Series["Series1"].Points.AddXY("Path 1", 50);
            chart2.Series["Series1"].Points.AddXY("Path 2", 55);
            chart2.Series["Series1"].Points.AddXY("Path 3", 60);
            chart2.Series["Series1"].Points.AddXY("Path 4", 65);
            chart2.Series["Series1"].Points.AddXY("Path 5", 70);
            chart2.Series["Series1"].Points.AddXY("Path 6", 75);
            chart2.Series["Series1"].Points.AddXY("Path 7", 80);
            chart2.Series["Series1"].Points.AddXY("Path 8", 85);
        }
        private void panel9_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblGraphValue2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns the input unchanged only when both language codes are equal; otherwise it
        /// returns an empty string. For example, ("Swirl", 1, 1) gives "Swirl", while ("Swirl", 2,
        /// 1) gives "".
        /// </summary>
        private string GetTranslatedString(string StringToTranslate, int NewLanguage, int OldLanguage)
        {
            string retStr = "";
            if (NewLanguage == OldLanguage)
            {
                retStr = StringToTranslate;
            }
            return retStr;
        }

        /// <summary>
        /// Puts the unselected image on every navigation button. It must run before one button is
        /// given the selected image, otherwise more than one could appear selected.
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
        /// Switches back to the health overview screen. It first clears all button highlights, then
        /// records "MainScreen3G" as myMainScreen3G.CurrentScreen and highlights this button.
        /// </summary>
        private void btnHealthOverview_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            
            myMainScreen3G.CurrentScreen = "MainScreen3G";
            btnHealthOverview.BackgroundImage = Properties.Resources.SelectedMainButton;

            // Both arrows are moved level with the selected button. Only the left arrow is left
            // visible, and ButtonSelected = 1 records which button is active.
            btnRightArrow.Top = btnHealthOverview.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnHealthOverview.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 1;

            // Closes the form held in myMainScreen3G.ChartsAndGraphs1, then shows the main screen
            // and brings it to the front. This order leaves the main screen as the visible window.
            myMainScreen3G.ChartsAndGraphs1.Close();
            myMainScreen3G.Show();
            myMainScreen3G.BringToFront();
        }
    }
}
