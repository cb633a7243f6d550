/*
 * Handles the Calibration form's navigation buttons and the scaling of its display panels. Each
 * click handler resets every button to the unselected image, marks its own button and moves the
 * arrow buttons beside it. It then records its index in ButtonSelected, closes the main screen's
 * Calibration1 form and shows a target screen held by myMainScreen3G, building that screen on
 * first use from the same set of screen references this form holds. The hover and leave handlers
 * find the button from its ToString text, swap its image unless it is the selected one, and switch
 * between ExpandTimer and CollapseDelayTimer. ScaleDisplayPanels places three panels at fixed
 * 1024x768 coordinates and sizes three alarm bars from them against the current FormWidth and
 * FormHeight.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlroLix

{
	public partial class Calibration
		: System.Windows.Forms.Form
	{

        #region " Variables for Text "

        /// <summary>
        /// Returns StringToTranslate unchanged when the two language codes are equal and the empty
        /// string otherwise; no lookup table is consulted. The hover and leave handlers compare a
        /// button's ToString text with this result. With OutputLanguage equal to InputLanguage, the
        /// expected text is the English label itself, e.g. "System.Windows.Forms.Button, Text:
        /// Reports". With different codes the result is empty, and a Button's ToString text always
        /// carries its type prefix, so none of those comparisons can then match.
        /// </summary>
        private string GetTranslatedString(string StringToTranslate, int NewLanguage, int OldLanguage)
        {
            // Starts empty so the method has a defined result when the languages differ.
            string StringReturned = "";

            if (NewLanguage == OldLanguage)
            {
                StringReturned = StringToTranslate;
                
            }
            return StringReturned;
        }

        #endregion

        #region " Code To Select Buttons "

        
        /// <summary>
        /// Puts the unselected image on every navigation button, so that a click handler can
        /// afterwards mark only its own button and no earlier selection keeps the selected look.
        /// Every click handler calls this first, before setting its own image; reversing that order
        /// would overwrite the new selection.
        /// </summary>
        private void DeSelectAllButtons()
        {
            btnHealthOverview.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
            btnHealthOverview.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
            btnChartsandGraphs.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
            btnReports.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
            btnEventsandDatabase.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
            btnTrending.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
            btnWaveform.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
            btnAGA10.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
            btnConfigurationAudit.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
            btnDeviceUtilities.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
            btnConfigurationWizard.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
            btnDiagnostics2.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
            btnReference.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
            btnVelocityProfile.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
        }

        /// <summary>
        /// Returns to the main screen itself, index 1. It is the only click handler here with no
        /// lazy construction, because its target is myMainScreen3G, which every handler already
        /// uses.
        /// </summary>
        private void btnHealthOverview_Click(object sender, System.EventArgs e)
        {
            // Show the panel
            DeSelectAllButtons();
            // CurrentScreen records the active screen on the main screen as a plain string; each
            // handler writes its own fixed value, here "MainScreen3G".
            myMainScreen3G.CurrentScreen = "MainScreen3G";
            btnHealthOverview.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.SelectedMainButton;
            // Both arrows are moved to the clicked button's Top so they line up with it; the right
            // arrow is hidden and the left one shown, and every click handler repeats this
            // pattern.
            btnRightArrow.Top = btnHealthOverview.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnHealthOverview.Top;
            btnLeftArrow.Visible = true;
            // ButtonSelected is what the hover and leave handlers test, so the selected button
            // keeps its selected image while the mouse passes over it or leaves it. The values run
            // from 1 to 13 in the order the click handlers appear.
            ButtonSelected = 1;
            // Closes the main screen's Calibration1 form before the target is shown; every click
            // handler in this region makes this call.
            myMainScreen3G.Calibration1.Close();
            // Show makes the form visible and BringToFront raises it above the other screen forms.
            myMainScreen3G.Show();
            myMainScreen3G.BringToFront();
        }

        /// <summary>
        /// Opens the charts screen, index 2 and CurrentScreen "ChartsAndGraphs".
        /// </summary>
        private void btnChartsandGraphs_Click(object sender, System.EventArgs e)
        {
            // Show the panel
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "ChartsAndGraphs";
            btnChartsandGraphs.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnChartsandGraphs.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnChartsandGraphs.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 2;
            myMainScreen3G.Calibration1.Close();
            // The screen is built only when the main screen's reference is null, so the first
            // click constructs it and later clicks reuse the same instance along with whatever
            // state it holds.
            if (myMainScreen3G.ChartsAndGraphs1 == null)
            {
                // The new form receives the main screen followed by this form's thirteen screen
                // references, in the order the screen constructors take them. The result is stored
                // on myMainScreen3G, not in this form's own myChartsAndGraphs1 field.
                myMainScreen3G.ChartsAndGraphs1 = new ChartsAndGraphs(
                    myMainScreen3G,
                    myDeviceUtilitiesScreen1,
                    myWaveform1,
                    myAGA10Screen1,
                    myCalibration1,
                    myChartsAndGraphs1,
                    myDiagnostics1,
                    myReports1,
                    myConfigurationAuditScreen1,
                    myConfiguration1,
                    myEventsandDatabase1,
                    myTrending1,
                    myVelocityProfile1,
                    myThresholds1);
            };
            // Whether just built or reused, the instance held by the main screen is shown and
            // raised.
            myMainScreen3G.ChartsAndGraphs1.Show();
            myMainScreen3G.ChartsAndGraphs1.BringToFront();
        }

        /// <summary>
        /// Opens the events and database screen, index 3 and CurrentScreen "EventsAndDatabase".
        /// </summary>
        private void btnEventsandDatabase_Click(object sender, System.EventArgs e)
        {
            // Show the panel
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "EventsAndDatabase";
            btnEventsandDatabase.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnEventsandDatabase.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnEventsandDatabase.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 3;
            myMainScreen3G.Calibration1.Close();
            // Lazy construction as in the charts handler; the reference lives in
            // myMainScreen3G.EventsandDatabase1.
            if (myMainScreen3G.EventsandDatabase1 == null)
            {
                myMainScreen3G.EventsandDatabase1 = new EventsandDatabase(
                    myMainScreen3G,
                    myDeviceUtilitiesScreen1,
                    myWaveform1,
                    myAGA10Screen1,
                    myCalibration1,
                    myChartsAndGraphs1,
                    myDiagnostics1,
                    myReports1,
                    myConfigurationAuditScreen1,
                    myConfiguration1,
                    myEventsandDatabase1,
                    myTrending1,
                    myVelocityProfile1,
                    myThresholds1);
            };
            myMainScreen3G.EventsandDatabase1.Show();
            myMainScreen3G.EventsandDatabase1.BringToFront();
        }

        /// <summary>
        /// Opens the reports screen, index 4 and CurrentScreen "Reports".
        /// </summary>
        private void btnReports_Click(object sender, System.EventArgs e)
        {
            // Show the panel
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Reports";
            btnReports.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnReports.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnReports.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 4;
            myMainScreen3G.Calibration1.Close();
            // Built once on first click and reused afterwards through myMainScreen3G.Reports1.
            if (myMainScreen3G.Reports1 == null)
            {
                myMainScreen3G.Reports1 = new Reports(
                    myMainScreen3G,
                    myDeviceUtilitiesScreen1,
                    myWaveform1,
                    myAGA10Screen1,
                    myCalibration1,
                    myChartsAndGraphs1,
                    myDiagnostics1,
                    myReports1,
                    myConfigurationAuditScreen1,
                    myConfiguration1,
                    myEventsandDatabase1,
                    myTrending1,
                    myVelocityProfile1,
                    myThresholds1);
            };
            myMainScreen3G.Reports1.Show();
            myMainScreen3G.Reports1.BringToFront();
        }

        /// <summary>
        /// Opens the trending screen, index 5 and CurrentScreen "Trending".
        /// </summary>
        private void btnTrending_Click(object sender, System.EventArgs e)
        {
            // Show the panel
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Trending";
            btnTrending.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnTrending.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnTrending.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 5;
            myMainScreen3G.Calibration1.Close();
            // Built once when myMainScreen3G.Trending1 is null, then reused.
            if (myMainScreen3G.Trending1 == null)
            {
                myMainScreen3G.Trending1 = new Trending(
                    myMainScreen3G,
                    myDeviceUtilitiesScreen1,
                    myWaveform1,
                    myAGA10Screen1,
                    myCalibration1,
                    myChartsAndGraphs1,
                    myDiagnostics1,
                    myReports1,
                    myConfigurationAuditScreen1,
                    myConfiguration1,
                    myEventsandDatabase1,
                    myTrending1,
                    myVelocityProfile1,
                    myThresholds1);
            };
            myMainScreen3G.Trending1.Show();
            myMainScreen3G.Trending1.BringToFront();
        }

        /// <summary>
        /// Opens the waveform screen, index 6 and CurrentScreen "Waveform".
        /// </summary>
        private void btnWaveform_Click(object sender, System.EventArgs e)
        {
            // Show the panel
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Waveform";
            btnWaveform.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnWaveform.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnWaveform.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 6;
            myMainScreen3G.Calibration1.Close();
            // Built once when myMainScreen3G.Waveform1 is null, then reused.
            if (myMainScreen3G.Waveform1 == null)
            {
                myMainScreen3G.Waveform1 = new Waveform(
                    myMainScreen3G,
                    myDeviceUtilitiesScreen1,
                    myWaveform1,
                    myAGA10Screen1,
                    myCalibration1,
                    myChartsAndGraphs1,
                    myDiagnostics1,
                    myReports1,
                    myConfigurationAuditScreen1,
                    myConfiguration1,
                    myEventsandDatabase1,
                    myTrending1,
                    myVelocityProfile1,
                    myThresholds1);
            };
            myMainScreen3G.Waveform1.Show();
            myMainScreen3G.Waveform1.BringToFront();
        }

        /// <summary>
        /// Opens the AGA 10 screen, index 7; the CurrentScreen value here is "AGA10Screen", not the
        /// button's label.
        /// </summary>
        private void btnAGA10_Click(object sender, System.EventArgs e)
        {
            // Show the panel
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "AGA10Screen";
            btnAGA10.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnAGA10.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnAGA10.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 7;
            myMainScreen3G.Calibration1.Close();
            // Built once when myMainScreen3G.AGA10Screen1 is null, then reused.
            if (myMainScreen3G.AGA10Screen1 == null)
            {
                myMainScreen3G.AGA10Screen1 = new AGA10Screen(
                    myMainScreen3G,
                    myDeviceUtilitiesScreen1,
                    myWaveform1,
                    myAGA10Screen1,
                    myCalibration1,
                    myChartsAndGraphs1,
                    myDiagnostics1,
                    myReports1,
                    myConfigurationAuditScreen1,
                    myConfiguration1,
                    myEventsandDatabase1,
                    myTrending1,
                    myVelocityProfile1,
                    myThresholds1);
            };
            myMainScreen3G.AGA10Screen1.Show();
            myMainScreen3G.AGA10Screen1.BringToFront();
        }

        /// <summary>
        /// Opens the diagnostics screen from btnDiagnostics2, index 8 and CurrentScreen
        /// "Diagnostics".
        /// </summary>
        private void btnDiagnostics2_Click(object sender, System.EventArgs e)
        {
            // Show the panel
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Diagnostics";
            btnDiagnostics2.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnDiagnostics2.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnDiagnostics2.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 8;
            myMainScreen3G.Calibration1.Close();
            // Built once when myMainScreen3G.Diagnostics1 is null, then reused.
            if (myMainScreen3G.Diagnostics1 == null)
            {
                myMainScreen3G.Diagnostics1 = new Diagnostics(
                    myMainScreen3G,
                    myDeviceUtilitiesScreen1,
                    myWaveform1,
                    myAGA10Screen1,
                    myCalibration1,
                    myChartsAndGraphs1,
                    myDiagnostics1,
                    myReports1,
                    myConfigurationAuditScreen1,
                    myConfiguration1,
                    myEventsandDatabase1,
                    myTrending1,
                    myVelocityProfile1,
                    myThresholds1);
            };
            myMainScreen3G.Diagnostics1.Show();
            myMainScreen3G.Diagnostics1.BringToFront();
        }

        /// <summary>
        /// Opens the configuration audit screen, index 9 and CurrentScreen "ConfigurationAudit".
        /// The hover and leave handlers match this button under two labels, both mapped to index 9.
        /// </summary>
        private void btnConfigurationAudit_Click(object sender, System.EventArgs e)
        {
            // Show the panel
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "ConfigurationAudit";
            btnConfigurationAudit.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnConfigurationAudit.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnConfigurationAudit.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 9;
            myMainScreen3G.Calibration1.Close();
            if (myMainScreen3G.ConfigurationAuditScreen1 == null)
            {
                // The type built here is ConfigurationAudit, stored in the main screen's
                // ConfigurationAuditScreen1 property.
                myMainScreen3G.ConfigurationAuditScreen1 = new ConfigurationAudit(
                    myMainScreen3G,
                    myDeviceUtilitiesScreen1,
                    myWaveform1,
                    myAGA10Screen1,
                    myCalibration1,
                    myChartsAndGraphs1,
                    myDiagnostics1,
                    myReports1,
                    myConfigurationAuditScreen1,
                    myConfiguration1,
                    myEventsandDatabase1,
                    myTrending1,
                    myVelocityProfile1,
                    myThresholds1);
            };
            myMainScreen3G.ConfigurationAuditScreen1.Show();
            myMainScreen3G.ConfigurationAuditScreen1.BringToFront();
        }

        /// <summary>
        /// Opens the device utilities screen, index 10 and CurrentScreen "DeviceUtilities".
        /// </summary>
        private void btnDeviceUtilities_Click(object sender, System.EventArgs e)
        {
            // Show the panel
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "DeviceUtilities";
            btnDeviceUtilities.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnDeviceUtilities.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnDeviceUtilities.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 10;
            myMainScreen3G.Calibration1.Close();
            // Built once when myMainScreen3G.DeviceUtilitiesScreen1 is null, then reused.
            if (myMainScreen3G.DeviceUtilitiesScreen1 == null)
            {
                myMainScreen3G.DeviceUtilitiesScreen1 = new DeviceUtilities(
                    myMainScreen3G,
                    myDeviceUtilitiesScreen1,
                    myWaveform1,
                    myAGA10Screen1,
                    myCalibration1,
                    myChartsAndGraphs1,
                    myDiagnostics1,
                    myReports1,
                    myConfigurationAuditScreen1,
                    myConfiguration1,
                    myEventsandDatabase1,
                    myTrending1,
                    myVelocityProfile1,
                    myThresholds1);
            };
            myMainScreen3G.DeviceUtilitiesScreen1.Show();
            myMainScreen3G.DeviceUtilitiesScreen1.BringToFront();
        }

        /// <summary>
        /// The configuration wizard button, index 11, leads to a Configuration form with
        /// CurrentScreen "Configuration".
        /// </summary>
        private void btnConfigurationWizard_Click(object sender, System.EventArgs e)
        {
            // Show the panel
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Configuration";
            btnConfigurationWizard.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnConfigurationWizard.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnConfigurationWizard.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 11;
            myMainScreen3G.Calibration1.Close();
            // Built once when myMainScreen3G.Configuration1 is null, then reused.
            if (myMainScreen3G.Configuration1 == null)
            {
                myMainScreen3G.Configuration1 = new Configuration(
                    myMainScreen3G,
                    myDeviceUtilitiesScreen1,
                    myWaveform1,
                    myAGA10Screen1,
                    myCalibration1,
                    myChartsAndGraphs1,
                    myDiagnostics1,
                    myReports1,
                    myConfigurationAuditScreen1,
                    myConfiguration1,
                    myEventsandDatabase1,
                    myTrending1,
                    myVelocityProfile1,
                    myThresholds1);
            };
            myMainScreen3G.Configuration1.Show();
            myMainScreen3G.Configuration1.BringToFront();
        }

        /// <summary>
        /// The reference button, index 12, sets CurrentScreen to "Calibration" and targets the main
        /// screen's Calibration1 property. That is the same reference every click handler closes,
        /// and here the Close call comes just before the null check and Show.
        /// </summary>
        private void btnReference_Click(object sender, System.EventArgs e)
        {
            // Show the panel
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Calibration";
            btnReference.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnReference.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnReference.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 12;
            myMainScreen3G.Calibration1.Close();
            if (myMainScreen3G.Calibration1 == null)
            {
                // When the property is null, a new Calibration is built with the same fourteen
                // arguments the other screens receive.
                myMainScreen3G.Calibration1 = new Calibration(
                    myMainScreen3G,
                    myDeviceUtilitiesScreen1,
                    myWaveform1,
                    myAGA10Screen1,
                    myCalibration1,
                    myChartsAndGraphs1,
                    myDiagnostics1,
                    myReports1,
                    myConfigurationAuditScreen1,
                    myConfiguration1,
                    myEventsandDatabase1,
                    myTrending1,
                    myVelocityProfile1,
                    myThresholds1);
            };
            myMainScreen3G.Calibration1.Show();
            myMainScreen3G.Calibration1.BringToFront();
        }

        /// <summary>
        /// Opens the velocity profile screen, index 13 and CurrentScreen "VelocityProfile".
        /// </summary>
        private void btnVelocityProfile_Click(object sender, System.EventArgs e)
        {
            // Show the panel
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "VelocityProfile";
            btnVelocityProfile.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnVelocityProfile.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnVelocityProfile.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 13;
            myMainScreen3G.Calibration1.Close();
            // Built once when myMainScreen3G.VelocityProfile1 is null, then reused.
            if (myMainScreen3G.VelocityProfile1 == null)
            {
                myMainScreen3G.VelocityProfile1 = new VelocityProfile(
                    myMainScreen3G,
                    myDeviceUtilitiesScreen1,
                    myWaveform1,
                    myAGA10Screen1,
                    myCalibration1,
                    myChartsAndGraphs1,
                    myDiagnostics1,
                    myReports1,
                    myConfigurationAuditScreen1,
                    myConfiguration1,
                    myEventsandDatabase1,
                    myTrending1,
                    myVelocityProfile1,
                    myThresholds1);
            };
            myMainScreen3G.VelocityProfile1.Show();
            myMainScreen3G.VelocityProfile1.BringToFront();
        }

        #endregion

        #region " Diagnostics Left and Right Buttons "

        /// <summary>
        /// Hovering over the form itself enables CollapseDelayTimer, the same timer the button
        /// leave handler enables. It does not touch the counters or ExpandTimer.
        /// </summary>
        private void Calibration_MouseHover(object sender, System.EventArgs e)
        {
            CollapseDelayTimer.Enabled = true;
        }

        /// <summary>
        /// Accepts any sender and works out which navigation button it is by comparing text, so one
        /// handler can serve all the buttons. A button gets the highlighted image only when it is
        /// not the one recorded in ButtonSelected.
        /// </summary>
        private void btnButtonsAndPanels_MouseHover(object sender, System.EventArgs e)
        {
            // Highlights the buttons and expands the left panel
            string sender2 = sender.ToString();
            string compare = "";

            // String equality here is exact and case-sensitive, so the button's Text must read
            // "Health Overview" in this casing; most labels further down are upper-case, such as
            // "TRENDING".
            compare = "Health Overview";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                // Skips the selected button so its selected image is not replaced by the
                // highlight.
                if (ButtonSelected != 1)
                {
                    btnHealthOverview.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }

            // The tests are independent ifs, not else-ifs, so every label is checked on each call;
            // at most one can match, since each has a different text.
            compare = "Charts and Graphs";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 2)
                {
                    btnChartsandGraphs.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }

            compare = "Events and Database";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 3)
                {
                    btnEventsandDatabase.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }

            compare = "Reports";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 4)
                {
                    btnReports.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }

            compare = "TRENDING";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 5)
                {
                    btnTrending.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }

            compare = "WAVEFORM";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 6)
                {
                    btnWaveform.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }

            // The label includes the space, "AGA 10", while the button and screen names drop it.
            compare = "AGA 10";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 7)
                {
                    btnAGA10.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }

            compare = "DIAGNOSTICS";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 8)
                {
                    btnDiagnostics2.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }

            // "HEALTH AUDIT" and "CONFIGURATION AUDIT" both highlight btnConfigurationAudit under
            // index 9, so that button is matched whichever of the two labels it shows.
            compare = "HEALTH AUDIT";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 9)
                {
                    btnConfigurationAudit.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }

            compare = "CONFIGURATION AUDIT";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 9)
                {
                    btnConfigurationAudit.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }

            compare = "DEVICE UTILITIES";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 10)
                {
                    btnDeviceUtilities.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }

            // A button labelled "CONFIGURATION WIZARD" maps to btnConfigurationWizard and index
            // 11.
            compare = "CONFIGURATION WIZARD";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 11)
                {
                    btnConfigurationWizard.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }

            compare = "REFERENCE";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 12)
                {
                    btnReference.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }

            // The last label, index 13; any sender whose text matches none of them changes no
            // image but still reaches the timer switch below.
            compare = "VELOCITY PROFILE";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 13)
                {
                    btnVelocityProfile.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }

            // Runs for every call, matched or not: both counters are zeroed and
            // OKToCollapseButtonsAndPanels is cleared. The collapse delay timer is then stopped
            // and ExpandTimer started, so hovering cancels any pending collapse.
            CollapseTimerCount = 0;
            OKToCollapseButtonsAndPanels = false;
            CollapseDelayTimerCount = 0;
            CollapseDelayTimer.Enabled = false;
            ExpandTimer.Enabled = true;
        }

        /// <summary>
        /// Mirror of the hover handler. It puts the unselected image back on the button the mouse
        /// left, unless that button is the selected one, whose selected image must stay.
        /// </summary>
        private void btnButtonsAndPanels_MouseLeave(object sender, System.EventArgs e)
        {
            // Uses the same ToString form as the hover handler, "System.Windows.Forms.Button,
            // Text: " plus the button's Text.
            string sender2 = sender.ToString();
            string compare = "";

            compare = "Health Overview";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                // Without this test, leaving the selected button would show it as unselected even
                // though its screen is still active.
                if (ButtonSelected != 1)
                {
                    btnHealthOverview.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }

            compare = "Charts and Graphs";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 2)
                {
                    btnChartsandGraphs.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }

            compare = "Events and Database";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 3)
                {
                    btnEventsandDatabase.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }

            compare = "Reports";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 4)
                {
                    btnReports.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }

            compare = "TRENDING";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 5)
                {
                    btnTrending.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }

            compare = "WAVEFORM";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 6)
                {
                    btnWaveform.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }

            compare = "AGA 10";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 7)
                {
                    btnAGA10.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }

            compare = "DIAGNOSTICS";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 8)
                {
                    btnDiagnostics2.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }

            // As in the hover handler, two labels lead to btnConfigurationAudit under index 9.
            compare = "HEALTH AUDIT";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 9)
                {
                    btnConfigurationAudit.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }

            compare = "CONFIGURATION AUDIT";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 9)
                {
                    btnConfigurationAudit.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }

            compare = "DEVICE UTILITIES";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 10)
                {
                    btnDeviceUtilities.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }

            compare = "CONFIGURATION WIZARD";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 11)
                {
                    btnConfigurationWizard.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }

            compare = "REFERENCE";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 12)
                {
                    btnReference.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }

            compare = "VELOCITY PROFILE";
            if (sender2 == GetTranslatedString("System.Windows.Forms.Button, Text: " + compare, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 13)
                {
                    btnVelocityProfile.BackgroundImage = (System.Drawing.Image)global::AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }
            // The reverse of the hover switch. OKToCollapseButtonsAndPanels becomes true,
            // CollapseDelayTimer is enabled with its count reset to zero and ExpandTimer is
            // stopped, so leaving a button ends expansion and starts the collapse delay.
            CollapseTimerCount = 0;
            OKToCollapseButtonsAndPanels = true;
            CollapseDelayTimerCount = 0;
            CollapseDelayTimer.Enabled = true;
            ExpandTimer.Enabled = false;
        }

        /// <summary>
        /// Lays out three display panels in 1024x768 design coordinates, then places three alarm
        /// bars beside them, scaled to FormWidth and FormHeight. Bar 7 follows the flow panel, bar
        /// 6 the temperature panel and bar 5 the pressure panel.
        /// </summary>
        private void ScaleDisplayPanels()
        {
            // All three panels share Left 313, Width 658 and Height 121, and differ only in Top:
            // 223, 397 and 567. These values are not scaled here; the alarm bars below scale them.
            FlowPanel1024x768.Left = 313;
            FlowPanel1024x768.Top = 223;
            FlowPanel1024x768.Width = 658;
            FlowPanel1024x768.Height = 121;
            TemperaturePanel1024x768.Left = 313;
            TemperaturePanel1024x768.Top = 397;
            TemperaturePanel1024x768.Width = 658;
            TemperaturePanel1024x768.Height = 121;
            PressurePanel1024x768.Left = 313;
            PressurePanel1024x768.Top = 567;
            PressurePanel1024x768.Width = 658;
            PressurePanel1024x768.Height = 121;

            // AlarmBarOffset is the unscaled gap between the slider panel's right edge and the
            // flow panel's left edge. For example, a slider Left plus Width of 250 gives 313 - 250
            // = 63.
            int AlarmBarOffset = FlowPanel1024x768.Left - (sliderpaneltop.Left + sliderpaneltop.Width);
            // A 53-pixel right margin at width 1024, scaled to the form with integer division: at
            // FormWidth 1280 this is 53 * 1280 / 1024 = 67840 / 1024 = 66.
            int AlarmBarRightOffset = 53 * FormWidth / 1024;

            // Left is the unscaled gap plus the slider's right edge scaled to the form. With a
            // right edge of 250 and FormWidth 1280, 250 * 1280 / 1024 = 312, so Left = 63 + 312 =
            // 375. Multiplying before dividing means only the final quotient is truncated.
            pnlTurbulenceAlarmBar7.Left = AlarmBarOffset + (sliderpaneltop.Left + sliderpaneltop.Width) * FormWidth / 1024;
            // Top and height are scaled by FormHeight / 768. At FormHeight 1024, Top = 223 * 1024
            // / 768 = 297 and, on the next line but one, Height = 121 * 1024 / 768 = 161.
            pnlTurbulenceAlarmBar7.Top = FlowPanel1024x768.Top * FormHeight / 768;
            // Width stretches the bar to the right margin and reads the Left just assigned, so
            // Left must be set first. With the numbers above, 1280 - 66 - 375 = 839.
            pnlTurbulenceAlarmBar7.Width = FormWidth - AlarmBarRightOffset - pnlTurbulenceAlarmBar7.Left;
            pnlTurbulenceAlarmBar7.Height = FlowPanel1024x768.Height * FormHeight / 768;
            // Bar 6 uses the same horizontal formula, aligned with the temperature panel: at
            // FormHeight 1024 its Top is 397 * 1024 / 768 = 529.
            pnlTurbulenceAlarmBar6.Left = AlarmBarOffset + (sliderpaneltop.Left + sliderpaneltop.Width) * FormWidth / 1024;
            pnlTurbulenceAlarmBar6.Top = TemperaturePanel1024x768.Top * FormHeight / 768;
            pnlTurbulenceAlarmBar6.Width = FormWidth - AlarmBarRightOffset - pnlTurbulenceAlarmBar6.Left;
            pnlTurbulenceAlarmBar6.Height = TemperaturePanel1024x768.Height * FormHeight / 768;
            // Bar 5 uses the same horizontal formula, aligned with the pressure panel: at
            // FormHeight 1024 its Top is 567 * 1024 / 768 = 756.
            pnlTurbulenceAlarmBar5.Left = AlarmBarOffset + (sliderpaneltop.Left + sliderpaneltop.Width) * FormWidth / 1024;
            pnlTurbulenceAlarmBar5.Top = PressurePanel1024x768.Top * FormHeight / 768;
            pnlTurbulenceAlarmBar5.Width = FormWidth - AlarmBarRightOffset - pnlTurbulenceAlarmBar5.Left;
            pnlTurbulenceAlarmBar5.Height = PressurePanel1024x768.Height * FormHeight / 768;
        }
        #endregion
    }
}
