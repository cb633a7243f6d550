/*
 * Five screens the side menus open: Waveform,
 * AGA10Screen, Diagnostics, Configuration (the configuration wizard) and Thresholds. Each is a plain
 * screen with the 14-argument constructor every menu uses; closing one clears its reference on the
 * main screen, so the next menu click makes a new one. Thresholds also holds the path warning
 * thresholds the chart screens draw as bars.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlroLix
{
    public partial class Waveform : Form
    {
        /// <summary>
        /// Set once in the constructor and used by both the HOME button and the close handler.
        /// </summary>
        private MainScreen3G myMainScreen3G;

        /// <summary>
        /// Builds the whole screen in code: a title label and a HOME button on a 1016 by 734 client
        /// area.
        /// </summary>
        public Waveform(MainScreen3G myMainScreen3G, DeviceUtilities myDeviceUtilitiesScreen1, Waveform myWaveform1, AGA10Screen myAGA10Screen1, Calibration myCalibration1, ChartsAndGraphs myChartsAndGraphs1, Diagnostics myDiagnostics1, Reports myReports1, ConfigurationAudit myConfigurationAuditScreen1, Configuration myConfiguration1, EventsandDatabase myEventsandDatabase1, Trending myTrending1, VelocityProfile myVelocityProfile1, Thresholds myThresholds1)
        {
            this.myMainScreen3G = myMainScreen3G;
            this.Text = "WAVEFORM";
            this.ClientSize = new Size(1016, 734);
            this.Controls.Add(new Label { Text = "WAVEFORM", Font = new Font("Calibri", 18F), Location = new Point(20, 15), AutoSize = true });
            Button HomeButton = new Button { Text = "HOME", Location = new Point(900, 15) };
            // Close runs first. For a shown form it raises FormClosed, whose handler below clears
            // Waveform1 before the main screen is brought back.
            HomeButton.Click += (s, e) => { this.Close(); myMainScreen3G.Show(); myMainScreen3G.BringToFront(); };
            this.Controls.Add(HomeButton);
            // The equality test leaves the reference alone if the main screen already holds a
            // different Waveform. Closing an older instance therefore cannot drop a newer one.
            this.FormClosed += (s, e) => { if (myMainScreen3G.Waveform1 == this) myMainScreen3G.Waveform1 = null; };
        }
    }

    public partial class AGA10Screen : Form
    {
        private MainScreen3G myMainScreen3G;

        public AGA10Screen(MainScreen3G myMainScreen3G, DeviceUtilities myDeviceUtilitiesScreen1, Waveform myWaveform1, AGA10Screen myAGA10Screen1, Calibration myCalibration1, ChartsAndGraphs myChartsAndGraphs1, Diagnostics myDiagnostics1, Reports myReports1, ConfigurationAudit myConfigurationAuditScreen1, Configuration myConfiguration1, EventsandDatabase myEventsandDatabase1, Trending myTrending1, VelocityProfile myVelocityProfile1, Thresholds myThresholds1)
        {
            this.myMainScreen3G = myMainScreen3G;
            this.Text = "AGA 10";
            this.ClientSize = new Size(1016, 734);
            this.Controls.Add(new Label { Text = "AGA 10", Font = new Font("Calibri", 18F), Location = new Point(20, 15), AutoSize = true });
            Button HomeButton = new Button { Text = "HOME", Location = new Point(900, 15) };
            HomeButton.Click += (s, e) => { this.Close(); myMainScreen3G.Show(); myMainScreen3G.BringToFront(); };
            this.Controls.Add(HomeButton);
            // Same guard as the other screens: only the instance the main screen still points at
            // clears AGA10Screen1.
            this.FormClosed += (s, e) => { if (myMainScreen3G.AGA10Screen1 == this) myMainScreen3G.AGA10Screen1 = null; };
        }
    }

    public partial class Diagnostics : Form
    {
        private MainScreen3G myMainScreen3G;

        public Diagnostics(MainScreen3G myMainScreen3G, DeviceUtilities myDeviceUtilitiesScreen1, Waveform myWaveform1, AGA10Screen myAGA10Screen1, Calibration myCalibration1, ChartsAndGraphs myChartsAndGraphs1, Diagnostics myDiagnostics1, Reports myReports1, ConfigurationAudit myConfigurationAuditScreen1, Configuration myConfiguration1, EventsandDatabase myEventsandDatabase1, Trending myTrending1, VelocityProfile myVelocityProfile1, Thresholds myThresholds1)
        {
            this.myMainScreen3G = myMainScreen3G;
            this.Text = "DIAGNOSTICS";
            this.ClientSize = new Size(1016, 734);
            this.Controls.Add(new Label { Text = "DIAGNOSTICS", Font = new Font("Calibri", 18F), Location = new Point(20, 15), AutoSize = true });
            Button HomeButton = new Button { Text = "HOME", Location = new Point(900, 15) };
            HomeButton.Click += (s, e) => { this.Close(); myMainScreen3G.Show(); myMainScreen3G.BringToFront(); };
            this.Controls.Add(HomeButton);
            // Clearing Diagnostics1 makes the next menu click build a fresh Diagnostics screen
            // instead of showing a closed one.
            this.FormClosed += (s, e) => { if (myMainScreen3G.Diagnostics1 == this) myMainScreen3G.Diagnostics1 = null; };
        }
    }

    public partial class Configuration : Form
    {
        private MainScreen3G myMainScreen3G;

        public Configuration(MainScreen3G myMainScreen3G, DeviceUtilities myDeviceUtilitiesScreen1, Waveform myWaveform1, AGA10Screen myAGA10Screen1, Calibration myCalibration1, ChartsAndGraphs myChartsAndGraphs1, Diagnostics myDiagnostics1, Reports myReports1, ConfigurationAudit myConfigurationAuditScreen1, Configuration myConfiguration1, EventsandDatabase myEventsandDatabase1, Trending myTrending1, VelocityProfile myVelocityProfile1, Thresholds myThresholds1)
        {
            this.myMainScreen3G = myMainScreen3G;
            this.Text = "CONFIGURATION WIZARD";
            this.ClientSize = new Size(1016, 734);
            this.Controls.Add(new Label { Text = "CONFIGURATION WIZARD", Font = new Font("Calibri", 18F), Location = new Point(20, 15), AutoSize = true });
            Button HomeButton = new Button { Text = "HOME", Location = new Point(900, 15) };
            HomeButton.Click += (s, e) => { this.Close(); myMainScreen3G.Show(); myMainScreen3G.BringToFront(); };
            this.Controls.Add(HomeButton);
            // Nothing from a closed wizard survives; a reopened one starts again from this
            // constructor.
            this.FormClosed += (s, e) => { if (myMainScreen3G.Configuration1 == this) myMainScreen3G.Configuration1 = null; };
        }
    }

    public partial class Thresholds : Form
    {
        private MainScreen3G myMainScreen3G;

        /// <summary>Warning threshold of a path quantity, one value for the outside paths (1, 4, 5, 8) and one for the inside paths.</summary>
        public struct PathWarningsThresholdValues
        {
            public double OutsidePaths;
            public double InsidePaths;
        }

        /// <summary>[1] SNR, [2] gain, [4] VOS, [5] performance; every value starts at 70, the screens' own default.</summary>
        public PathWarningsThresholdValues[] PathWarningsThresholdValuesArray = new PathWarningsThresholdValues[6];

        public Thresholds(MainScreen3G myMainScreen3G, DeviceUtilities myDeviceUtilitiesScreen1, Waveform myWaveform1, AGA10Screen myAGA10Screen1, Calibration myCalibration1, ChartsAndGraphs myChartsAndGraphs1, Diagnostics myDiagnostics1, Reports myReports1, ConfigurationAudit myConfigurationAuditScreen1, Configuration myConfiguration1, EventsandDatabase myEventsandDatabase1, Trending myTrending1, VelocityProfile myVelocityProfile1, Thresholds myThresholds1)
        {
            this.myMainScreen3G = myMainScreen3G;
            this.Text = "THRESHOLDS";
            // A smaller client area than the other screens, sized for six rows of two inputs at y
            // = 58 + 30k. The last row, k = 5, sits at y = 208.
            this.ClientSize = new Size(460, 260);
            this.Controls.Add(new Label { Text = "THRESHOLDS", Font = new Font("Calibri", 18F), Location = new Point(20, 15), AutoSize = true });
            Button HomeButton = new Button { Text = "HOME", Location = new Point(360, 15) };
            HomeButton.Click += (s, e) => { this.Close(); myMainScreen3G.Show(); myMainScreen3G.BringToFront(); };
            this.Controls.Add(HomeButton);
            // One row per threshold: outside-paths and inside-paths values, edited in place.
            for (int i = 0; i < PathWarningsThresholdValuesArray.Length; i++)
            {
                // A fresh copy of i for each pass, which the lambdas below capture. Capturing the
                // shared loop variable i instead would leave every handler indexing slot 6 after
                // the loop ends, and that throws IndexOutOfRangeException.
                int k = i;
                // The array starts at 70 to match the controls' starting Value. The handlers are
                // attached only after Value is set, so they never fire for that first value.
                PathWarningsThresholdValuesArray[k].OutsidePaths = 70;
                PathWarningsThresholdValuesArray[k].InsidePaths = 70;
                // Row titles come by index, and indexes 0 and 3 get placeholder titles. With k = 4
                // the label reads VOS at y = 180.
                Controls.Add(new Label { Text = new string[] { "Threshold 0", "SNR", "Gain", "Threshold 3", "VOS", "Performance" }[k], Location = new Point(20, 60 + 30 * k), AutoSize = true });
                // Minimum and Maximum are set before Value in the initialiser, so 70 already lies
                // inside the range. The ±100000 range replaces the control's default 0 to 100, and
                // one decimal place is shown.
                NumericUpDown outside = new NumericUpDown { Maximum = 100000, Minimum = -100000, DecimalPlaces = 1, Value = 70, Location = new Point(150, 58 + 30 * k) };
                NumericUpDown inside = new NumericUpDown { Maximum = 100000, Minimum = -100000, DecimalPlaces = 1, Value = 70, Location = new Point(300, 58 + 30 * k) };
                // On each change, the decimal Value is converted to double and stored straight
                // into this row's slot of the array.
                outside.ValueChanged += (s, e) => PathWarningsThresholdValuesArray[k].OutsidePaths = (double)outside.Value;
                inside.ValueChanged += (s, e) => PathWarningsThresholdValuesArray[k].InsidePaths = (double)inside.Value;
                Controls.Add(outside);
                Controls.Add(inside);
            }

            // After close the reference is cleared. A new Thresholds starts at 70 everywhere, so
            // values typed into a closed one are not kept.
            this.FormClosed += (s, e) => { if (myMainScreen3G.Thresholds1 == this) myMainScreen3G.Thresholds1 = null; };
        }
    }
}
