/*
 * Drives the slide-out menu of the Reports form. Clicks switch to other screens, hover and leave
 * events change button images and start an expand or a collapse, and timers carry out the slide.
 * Each click handler marks its button, records a screen name in myMainScreen3G.CurrentScreen and
 * closes this Reports form, except the Reports button itself. It then creates the target form in
 * its myMainScreen3G slot only when that slot is null, and shows it. A mouse leave sets
 * OKToCollapseButtonsAndPanels and starts CollapseDelayTimer, which after a few ticks starts
 * CollapseTimer to zero buttonpanel's width, while a hover clears the flag and starts ExpandTimer.
 * ScaleButtons stacks the thirteen buttons from heights scaled to FormHeight, and ButtonSelected
 * tells the hover and leave handlers which button keeps its selected image.
 */
using System;
using System.Resources;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace AlroLix
{
    public partial class Reports : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles the Reports button. Unlike the other click handlers it does not close
        /// myMainScreen3G.Reports1 first. It builds a new Reports form only when that slot is null,
        /// which is the state Reports_FormClosed leaves behind. Show and BringToFront act on
        /// whichever instance myMainScreen3G holds, which need not be the form running this
        /// handler.
        /// </summary>
        private void btnReports_Click(Object sender, EventArgs e)
        {
            // DeSelectAllButtons runs before the clicked button gets SelectedMainButton, so the
            // reset cannot overwrite the new selection image.
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Reports";   //The global variable to Mainscreen3G which has main screen logic
            btnReports.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            // Both arrows move to the clicked button's Top, but only the left arrow is shown. This
            // is the expanded state, and while the right arrow is hidden btnRightArrow_MouseHover
            // does nothing.
            btnRightArrow.Top = btnReports.Top; //Clicked button
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnReports.Top;  //Clicked button
            btnLeftArrow.Visible = true;
            // ButtonSelected numbers the buttons from 1 (Health Overview) to 13 (Velocity
            // Profile), and 4 is Reports. The hover and leave handlers skip the button with this
            // index so its selected image stays.
            ButtonSelected = 4;

            if (myMainScreen3G.Reports1 == null)
            {
                // Every click handler in this file passes the same fourteen arguments in the same
                // order: myMainScreen3G first, then this form's references to the other screens.
                myMainScreen3G.Reports1 = new Reports(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.Reports1.Show();
            myMainScreen3G.Reports1.BringToFront();
        }

        /// <summary>
        /// Trending is index 5. It shows the pattern the handlers below repeat: mark the button,
        /// close this Reports form, then reuse or create the target form on myMainScreen3G and
        /// bring it to the front.
        /// </summary>
        private void btnTrending_Click(Object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Trending";      //The global variable to Mainscreen3G
            btnTrending.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnTrending.Top; //Clicked button
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnTrending.Top;  //Clicked button
            btnLeftArrow.Visible = true;
            ButtonSelected = 5;
            // Close raises FormClosed, and Reports_FormClosed then sets myMainScreen3G.Reports1 to
            // null, so a later Reports click builds a fresh form. The handler keeps running after
            // Close returns and still reads this form's fields for the constructor arguments
            // below.
            myMainScreen3G.Reports1.Close();
            // An existing Trending form is reused rather than rebuilt, so it keeps its state
            // between visits until its own slot is cleared.
            if (myMainScreen3G.Trending1 == null)
            {
                myMainScreen3G.Trending1 = new Trending(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.Trending1.Show();
            myMainScreen3G.Trending1.BringToFront();
        }

        /// <summary>
        /// Waveform is index 6 and is kept in myMainScreen3G.Waveform1, following the same
        /// close-then-show order as Trending.
        /// </summary>
        private void btnWaveform_Click(Object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Waveform";      //The global variable to Mainscreen3G
            btnWaveform.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnWaveform.Top; //Clicked button
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnWaveform.Top;  //Clicked button
            btnLeftArrow.Visible = true;
            ButtonSelected = 6;
            myMainScreen3G.Reports1.Close();
            if (myMainScreen3G.Waveform1 == null)
            {
                myMainScreen3G.Waveform1 = new Waveform(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.Waveform1.Show();
            myMainScreen3G.Waveform1.BringToFront();
        }

        /// <summary>
        /// AGA 10 is index 7. The name written to CurrentScreen is "AGA10Screen", which differs
        /// from the button caption "AGA 10".
        /// </summary>
        private void btnAGA10_Click(Object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "AGA10Screen";      //The global variable to Mainscreen3G
            btnAGA10.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnAGA10.Top; //Clicked button
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnAGA10.Top;  //Clicked button
            btnLeftArrow.Visible = true;
            ButtonSelected = 7;
            myMainScreen3G.Reports1.Close();
            if (myMainScreen3G.AGA10Screen1 == null)
            {
                myMainScreen3G.AGA10Screen1 = new AGA10Screen(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.AGA10Screen1.Show();
            myMainScreen3G.AGA10Screen1.BringToFront();
        }

        /// <summary>
        /// btnDiagnostics2 is index 8. It records "Diagnostics" and keeps its form in
        /// myMainScreen3G.Diagnostics1.
        /// </summary>
        private void btnDiagnostics2_Click(Object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Diagnostics";      //The global variable to Mainscreen3G
            btnDiagnostics2.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnDiagnostics2.Top; //Clicked button
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnDiagnostics2.Top;  //Clicked button
            btnLeftArrow.Visible = true;
            ButtonSelected = 8;
            myMainScreen3G.Reports1.Close();
            if (myMainScreen3G.Diagnostics1 == null)
            {
                myMainScreen3G.Diagnostics1 = new Diagnostics(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.Diagnostics1.Show();
            myMainScreen3G.Diagnostics1.BringToFront();
        }

        /// <summary>
        /// Index 9 belongs to this button. In the hover and leave handlers both the "HEALTH AUDIT"
        /// and the "CONFIGURATION AUDIT" captions map to it. The form is a ConfigurationAudit held
        /// in ConfigurationAuditScreen1.
        /// </summary>
        private void btnConfigurationAudit_Click(Object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "ConfigurationAudit";      //The global variable to Mainscreen3G
            btnConfigurationAudit.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnConfigurationAudit.Top; //Clicked button
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnConfigurationAudit.Top;  //Clicked button
            btnLeftArrow.Visible = true;
            ButtonSelected = 9;
            myMainScreen3G.Reports1.Close();
            if (myMainScreen3G.ConfigurationAuditScreen1 == null)
            {
                myMainScreen3G.ConfigurationAuditScreen1 = new ConfigurationAudit(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.ConfigurationAuditScreen1.Show();
            myMainScreen3G.ConfigurationAuditScreen1.BringToFront();
        }

        /// <summary>
        /// Device Utilities is index 10, and its form is held in
        /// myMainScreen3G.DeviceUtilitiesScreen1.
        /// </summary>
        private void btnDeviceUtilities_Click(Object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "DeviceUtilities";      //The global variable to Mainscreen3G
            btnDeviceUtilities.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnDeviceUtilities.Top; //Clicked button
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnDeviceUtilities.Top;  //Clicked button
            btnLeftArrow.Visible = true;
            ButtonSelected = 10;
            myMainScreen3G.Reports1.Close();
            if (myMainScreen3G.DeviceUtilitiesScreen1 == null)
            {
                myMainScreen3G.DeviceUtilitiesScreen1 = new DeviceUtilities(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.DeviceUtilitiesScreen1.Show();
            myMainScreen3G.DeviceUtilitiesScreen1.BringToFront();
        }

        /// <summary>
        /// The Configuration Wizard button is index 11. It opens a Configuration form and records
        /// "Configuration" as the current screen, so the button name and the screen name differ.
        /// </summary>
        private void btnConfigurationWizard_Click(Object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Configuration";      //The global variable to Mainscreen3G
            btnConfigurationWizard.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnConfigurationWizard.Top; //Clicked button
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnConfigurationWizard.Top;  //Clicked button
            btnLeftArrow.Visible = true;
            ButtonSelected = 11;
            myMainScreen3G.Reports1.Close();
            if (myMainScreen3G.Configuration1 == null)
            {
                myMainScreen3G.Configuration1 = new Configuration(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.Configuration1.Show();
            myMainScreen3G.Configuration1.BringToFront();
        }

        /// <summary>
        /// The Reference button is index 12. It opens the Calibration form and records
        /// "Calibration", so here too the button and the screen names differ.
        /// </summary>
        private void btnReference_Click(Object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Calibration";      //The global variable to Mainscreen3G
            btnReference.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnReference.Top; //Clicked button
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnReference.Top;  //Clicked button
            btnLeftArrow.Visible = true;
            ButtonSelected = 12;
            myMainScreen3G.Reports1.Close();
            if (myMainScreen3G.Calibration1 == null)
            {
                myMainScreen3G.Calibration1 = new Calibration(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.Calibration1.Show();
            myMainScreen3G.Calibration1.BringToFront();
        }

        /// <summary>
        /// Velocity Profile is index 13, the last both in the numbering and in the stacked layout
        /// of ScaleButtons.
        /// </summary>
        private void btnVelocityProfile_Click(Object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "VelocityProfile";      //The global variable to Mainscreen3G
            btnVelocityProfile.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnVelocityProfile.Top; //Clicked button
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnVelocityProfile.Top;  //Clicked button
            btnLeftArrow.Visible = true;
            ButtonSelected = 13;
            myMainScreen3G.Reports1.Close();
            if (myMainScreen3G.VelocityProfile1 == null)
            {
                myMainScreen3G.VelocityProfile1 = new VelocityProfile(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.VelocityProfile1.Show();
            myMainScreen3G.VelocityProfile1.BringToFront();
        }

        /// <summary>
        /// Enabling CollapseDelayTimer does not by itself collapse the menu.
        /// CollapseDelayTimer_Tick starts CollapseTimer only if OKToCollapseButtonsAndPanels is
        /// true, and in this file only btnButtonsAndPanels_MouseLeave sets that flag to true.
        /// </summary>
        private void CollapseButtons_MouseHover(System.Object sender, System.EventArgs e)
        {
            CollapseDelayTimer.Enabled = true;
        }

        /// <summary>
        /// Hovering over the form body behaves the same way. If no mouse leave has set the collapse
        /// flag, the delay timer runs its four ticks and stops without collapsing.
        /// </summary>
        private void Reports_MouseHover(System.Object sender, System.EventArgs e)
        {
            CollapseDelayTimer.Enabled = true;
        }

        /// <summary>
        /// Finds the hovered button by its text. A WinForms Button's ToString gives its type name,
        /// ", Text: " and its Text, so sender.ToString() is compared with that prefix plus each
        /// English caption passed through GetTranslatedString with the current language pair. If
        /// nothing matches exactly, no image changes, but the timer reset at the end still runs.
        /// </summary>
        private void btnButtonsAndPanels_MouseHover(System.Object sender, System.EventArgs e)
        {
            string SenderString = sender.ToString();
            string TranslateString = "";

            TranslateString = "Health Overview";
            // Each test also requires that the button is not the selected one (ButtonSelected), so
            // the selected button keeps SelectedMainButton while others get the highlight image.
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 1)
            {
                btnHealthOverview.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
            }

            TranslateString = "Charts and Graphs";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 2)
            {
                btnChartsandGraphs.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
            }

            TranslateString = "Events and Database";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 3)
            {
                btnEventsandDatabase.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
            }

            TranslateString = "Reports";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 4)
            {
                btnReports.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
            }

            TranslateString = "TRENDING";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 5)
            {
                btnTrending.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
            }

            TranslateString = "WAVEFORM";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 6)
            {
                btnWaveform.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
            }

            TranslateString = "AGA 10";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 7)
            {
                btnAGA10.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
            }

            TranslateString = "DIAGNOSTICS";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 8)
            {
                btnDiagnostics2.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
            }

            TranslateString = "HEALTH AUDIT";
            // Two captions test index 9 and both highlight btnConfigurationAudit. Whichever of the
            // two texts that button shows, it gets a match.
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 9)
            {
                btnConfigurationAudit.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
            }

            TranslateString = "CONFIGURATION AUDIT";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 9)
            {
                btnConfigurationAudit.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
            }

            TranslateString = "DEVICE UTILITIES";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 10)
            {
                btnDeviceUtilities.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
            }

            TranslateString = "CONFIGURATION WIZARD";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 11)
            {
                btnConfigurationWizard.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
            }

            TranslateString = "REFERENCE";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 12)
            {
                btnReference.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
            }

            TranslateString = "VELOCITY PROFILE";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 13)
            {
                btnVelocityProfile.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
            }

            // Any hover cancels a pending collapse: both counters reset, the collapse flag is
            // cleared, the delay timer stops and ExpandTimer starts. ExpandTimer_Tick in turn
            // disables CollapseTimer.
            CollapseTimerCount = 0;
            OKToCollapseButtonsAndPanels = false;
            CollapseDelayTimerCount = 0;
            CollapseDelayTimer.Enabled = false;
            ExpandTimer.Enabled = true;
        }

        /// <summary>
        /// Mirrors the hover handler. It restores UnselectedMainButton on the matching button,
        /// again skipping the selected index, and then arms the collapse sequence instead of the
        /// expand.
        /// </summary>
        private void btnButtonsAndPanels_MouseLeave(System.Object sender, System.EventArgs e)
        {
            string SenderString = sender.ToString();
            string TranslateString = "";

            TranslateString = "Health Overview";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 1)
            {
                btnHealthOverview.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            }

            TranslateString = "Charts and Graphs";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 2)
            {
                btnChartsandGraphs.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            }

            TranslateString = "Events and Database";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 3)
            {
                btnEventsandDatabase.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            }

            TranslateString = "Reports";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 4)
            {
                btnReports.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            }

            TranslateString = "TRENDING";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 5)
            {
                btnTrending.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            }

            TranslateString = "WAVEFORM";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 6)
            {
                btnWaveform.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            }

            TranslateString = "AGA 10";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 7)
            {
                btnAGA10.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            }

            TranslateString = "DIAGNOSTICS";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 8)
            {
                btnDiagnostics2.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            }

            TranslateString = "HEALTH AUDIT";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 9)
            {
                btnConfigurationAudit.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            }

            TranslateString = "CONFIGURATION AUDIT";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 9)
            {
                btnConfigurationAudit.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            }

            TranslateString = "DEVICE UTILITIES";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 10)
            {
                btnDeviceUtilities.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            }

            TranslateString = "CONFIGURATION WIZARD";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 11)
            {
                btnConfigurationWizard.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            }

            TranslateString = "REFERENCE";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 12)
            {
                btnReference.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            }

            TranslateString = "VELOCITY PROFILE";
            if (SenderString == GetTranslatedString("System.Windows.Forms.Button, Text: " + TranslateString, OutputLanguage, InputLanguage) && ButtonSelected != 13)
            {
                btnVelocityProfile.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            }

            // The flag becomes true and the delay count restarts at zero. The collapse therefore
            // begins only after CollapseDelayTimer has ticked four times with no hover in between,
            // since a hover clears the flag and stops the delay timer.
            CollapseTimerCount = 0;
            OKToCollapseButtonsAndPanels = true;
            CollapseDelayTimerCount = 0;
            CollapseDelayTimer.Enabled = true;
            ExpandTimer.Enabled = false;
        }

        /// <summary>
        /// Places the flow, temperature and pressure panels at fixed coordinates for a 1024x768
        /// layout. All three share Left 313, Width 658 and Height 121, and they are stacked at Tops
        /// 223, 397 and 567.
        /// </summary>
        private void ScaleDisplayPanels()
        {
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

            int NormalScreenWidth = 1024;

            int PrimarySliderPanelLeft = sliderpaneltop.Left;
            int PrimarySliderPanelWidth = sliderpaneltop.Width;
            // Scales 53 by FormWidth against 1024 in integer arithmetic, multiplying before
            // dividing. For example, FormWidth 1280 gives 67840 / 1024 = 66, whereas dividing
            // first would give 1280 / 1024 = 1 and then 53.
            int PrimarySliderPanelHeight = 53 * FormWidth / NormalScreenWidth;
        }

        /// <summary>
        /// Sizes the four large and nine small menu buttons from FormHeight and stacks them in one
        /// column. Heights are set first because each Top is computed from the button above it.
        /// </summary>
        private void ScaleButtons()
        {
            // The large-button height is FormHeight / 768 times TotalBigButtonHeight768, shared
            // among LargeButtonNumber and truncated by the int cast. For example, FormHeight 960,
            // a total of 240 and 4 buttons give 1.25 * 240 / 4 = 75.
            int PrimarySliderPanelHeight = (int)((float)FormHeight / (float)768 * TotalBigButtonHeight768 / (float)LargeButtonNumber);
            // The small height is computed the same way and kept in the SmallButtonHeight field.
            // For example, FormHeight 960, a total of 360 and 9 buttons give 50.
            SmallButtonHeight = (int)((float)FormHeight / (float)768 * TotalSmallButtonHeight768  / (float)SmallButtonNumber);
            int PrimarySliderPanelWidth;

            int ScalableHeight;
            ScalableHeight = FormHeight - FormReservedSpace;

            PrimarySliderPanelWidth = ScalableHeight % ((int)LargeSmallButtonRatio * LargeButtonNumber + SmallButtonNumber);

            btnHealthOverview.Height = PrimarySliderPanelHeight;
            btnChartsandGraphs.Height = PrimarySliderPanelHeight;
            btnReports.Height = PrimarySliderPanelHeight;
            btnEventsandDatabase.Height = PrimarySliderPanelHeight;

            btnTrending.Height = SmallButtonHeight;
            btnWaveform.Height = SmallButtonHeight;
            btnAGA10.Height = SmallButtonHeight;
            btnConfigurationAudit.Height = SmallButtonHeight;
            btnDeviceUtilities.Height = SmallButtonHeight;
            btnConfigurationWizard.Height = SmallButtonHeight;
            btnDiagnostics2.Height = SmallButtonHeight;
            btnReference.Height = SmallButtonHeight;
            btnVelocityProfile.Height = SmallButtonHeight;
            

            // The visual order is Health Overview, Charts and Graphs, Events and Database, then
            // Reports, which differs from the order the heights were assigned. With a Y of 100 and
            // a height of 75 the Tops are 100, 175, 250 and 325.
            btnHealthOverview.Top = XMLFileFirstLargeButton_Y;
            btnChartsandGraphs.Top = btnHealthOverview.Top + btnHealthOverview.Height;
            btnEventsandDatabase.Top = btnChartsandGraphs.Top + btnChartsandGraphs.Height;
            btnReports.Top = btnEventsandDatabase.Top + btnEventsandDatabase.Height;

            // The small column starts BigSmallButtonGap below the bottom of Reports, for example
            // 325 + 75 + gap. Each following button then sits SmallButtonHeight lower than the one
            // before.
            btnTrending.Top = btnReports.Top + btnReports.Height + BigSmallButtonGap;
            btnWaveform.Top = btnTrending.Top + btnTrending.Height;
            btnAGA10.Top = btnWaveform.Top + btnWaveform.Height;
            btnDiagnostics2.Top = btnAGA10.Top + btnAGA10.Height;
            btnConfigurationAudit.Top = btnDiagnostics2.Top + btnDiagnostics2.Height;
            btnDeviceUtilities.Top = btnConfigurationAudit.Top + btnConfigurationAudit.Height;
            btnConfigurationWizard.Top = btnDeviceUtilities.Top + btnDeviceUtilities.Height;
            btnReference.Top = btnConfigurationWizard.Top + btnConfigurationWizard.Height;
            btnVelocityProfile.Top = btnReference.Top + btnReference.Height;
            
            // The large buttons align on XMLFileFirstLargeButton_X, and the small buttons below
            // align on their own XMLFileFirstSmallButton_X.
            btnHealthOverview.Left = XMLFileFirstLargeButton_X;
            btnChartsandGraphs.Left = btnHealthOverview.Left;
            btnReports.Left = btnHealthOverview.Left;
            btnEventsandDatabase.Left = btnHealthOverview.Left;


            btnTrending.Left = XMLFileFirstSmallButton_X;
            btnWaveform.Left = btnTrending.Left;
            btnAGA10.Left = btnTrending.Left;
            btnDiagnostics2.Left = btnTrending.Left;
            btnConfigurationAudit.Left = btnTrending.Left;
            btnDeviceUtilities.Left = btnTrending.Left;
            btnConfigurationWizard.Left = btnTrending.Left;
            btnReference.Left = btnTrending.Left;
            btnVelocityProfile.Left = btnTrending.Left;
        }

        /// <summary>
        /// In this file the right arrow is made visible only by CollapseTimer_Tick, and the click
        /// handlers hide it. Hovering it therefore expands the menu only after a collapse, using
        /// the same reset as a button hover.
        /// </summary>
        private void btnRightArrow_MouseHover(System.Object sender, System.EventArgs e)
        {
            //If right arrow shows up then we are fully collapsed, so open on hover
            if (btnRightArrow.Visible)
            {
                CollapseTimerCount = 0;
                OKToCollapseButtonsAndPanels = false;
                CollapseDelayTimerCount = 0;
                CollapseDelayTimer.Enabled = false; //When mouse clicked into a text box, cannot check timeout
                ExpandTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Waits through the first ticks, with the count going 0 to 1 and then 1 to 2, and acts on
        /// the third. At that point it zeroes buttonpanel's width, moves sliderpanel to the left
        /// edge, swaps the arrows and stops itself. If the panel is already zero wide it only
        /// restores the arrow state and stops both collapse timers.
        /// </summary>
        private void CollapseTimer_Tick(System.Object sender, System.EventArgs e)
        {
            ExpandTimer.Enabled = false;    //in case an expand was queued up
            if (CollapseTimerCount >= 2)     //Wait for full collapse
            {
                if (buttonpanel.Width > 0)
                {
                    buttonpanel.Width = 0;
                    // sliderpanel.Left always follows buttonpanel.Width so the content panel sits
                    // just right of the menu, and here both become 0.
                    sliderpanel.Left = buttonpanel.Width;
                    btnLeftArrow.Visible = false;
                    // The right arrow takes over the left arrow's position, so it appears where
                    // the visible marker was.
                    btnRightArrow.Top = btnLeftArrow.Top; //Clicked button
                    btnRightArrow.Visible = true;
                    CollapseTimer.Enabled = false;
                }
                else if (buttonpanel.Width <= 0)
                {
                    btnLeftArrow.Visible = false;
                    btnRightArrow.Visible = true;

                    CollapseDelayTimer.Enabled = false;
                    CollapseTimer.Enabled = false;
                }

                else    //condition not expected to happen-so left alone
                {
                    CollapseDelayTimer.Enabled = false;
                }
            }
            else
            {
                CollapseTimerCount++;
            }
        }

        /// <summary>
        /// Expands in up to two ticks. If the first button is narrower than FullMenuButtonSize, all
        /// thirteen buttons and buttonpanel are widened and the timer keeps running. The next tick
        /// finds the widths equal, applies them again and stops. A collapse only zeroes
        /// buttonpanel.Width and leaves the button widths as they are, so an expand after a
        /// collapse normally finishes on its first tick in the equality branch.
        /// </summary>
        private void ExpandTimer_Tick(System.Object sender, System.EventArgs e)
        {
            CollapseTimer.Enabled = false;  //in case a collapse was queued up
            if (btnHealthOverview.Width < FullMenuButtonSize)
            {
                btnHealthOverview.Width = FullMenuButtonSize;

                btnChartsandGraphs.Width = FullMenuButtonSize;
                btnReports.Width = FullMenuButtonSize;
                btnEventsandDatabase.Width = FullMenuButtonSize;

                btnTrending.Width = FullMenuButtonSize;
                btnWaveform.Width = FullMenuButtonSize;
                btnAGA10.Width = FullMenuButtonSize;
                btnConfigurationAudit.Width = FullMenuButtonSize;
                btnDeviceUtilities.Width = FullMenuButtonSize;
                btnConfigurationWizard.Width = FullMenuButtonSize;
                btnDiagnostics2.Width = FullMenuButtonSize;
                btnReference.Width = FullMenuButtonSize;
                btnVelocityProfile.Width = FullMenuButtonSize;
                // buttonpanel is 18 wider than the buttons, for example 218 for FullMenuButtonSize
                // 200. The equality branch sets the same width, so both paths end with the same
                // layout.
                buttonpanel.Width = btnHealthOverview.Width + 18;
            }
            else if (btnHealthOverview.Width == FullMenuButtonSize)
            {
                buttonpanel.Width = FullMenuButtonSize + 18;
                btnChartsandGraphs.Width = FullMenuButtonSize;
                btnReports.Width = FullMenuButtonSize;
                btnEventsandDatabase.Width = FullMenuButtonSize;

                btnTrending.Width = FullMenuButtonSize;
                btnWaveform.Width = FullMenuButtonSize;
                btnAGA10.Width = FullMenuButtonSize;
                btnConfigurationAudit.Width = FullMenuButtonSize;
                btnDeviceUtilities.Width = FullMenuButtonSize;
                btnConfigurationWizard.Width = FullMenuButtonSize;
                btnDiagnostics2.Width = FullMenuButtonSize;
                btnReference.Width = FullMenuButtonSize;
                btnVelocityProfile.Width = FullMenuButtonSize;
                ExpandTimer.Enabled = false;
            }
            else    //buttonpanel exceeds full width size, which is unexpected
            {
                ExpandTimer.Enabled = false;
            }

            // Runs on every tick, including the ticks that stop the timer, so sliderpanel.Left
            // ends at buttonpanel.Width, for example 218. The left arrow is placed at
            // btnReports.Top whatever ButtonSelected holds.
            sliderpanel.Left = buttonpanel.Width;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnReports.Top; //Clicked button
            btnLeftArrow.Visible = true;
        }

        /// <summary>
        /// Counts up on the first three ticks. On the fourth it resets the count, starts
        /// CollapseTimer from a zero count if the collapse flag is set, and disables itself either
        /// way, so each enable yields at most one collapse attempt.
        /// </summary>
        private void CollapseDelayTimer_Tick(System.Object sender, System.EventArgs e)
        {
            if (CollapseDelayTimerCount >= 3)
            {
                CollapseDelayTimerCount = 0;    //Repetitive
                if(OKToCollapseButtonsAndPanels) //Mouse left panel, so OK to collapse
                {
                    CollapseTimerCount = 0;
                    CollapseTimer.Enabled = true;
                }

                CollapseDelayTimer.Enabled = false;   //The delay is only for the initial time after a mouse-leave so stop the delay timer from checks               
            }
            else
            {
                CollapseDelayTimerCount++;    //Wait for a few seconds
            }
        }

        /// <summary>
        /// Uses the same four-tick count as CollapseDelayTimer_Tick. After three increments the
        /// fourth tick resets OtherDisplaysWaitTimerCount to zero and disables the timer, and it
        /// changes nothing else.
        /// </summary>
        private void OtherDisplaysWaitTimer_Tick(System.Object sender, System.EventArgs e)
        {
            if (OtherDisplaysWaitTimerCount >= 3)
            {
                OtherDisplaysWaitTimerCount = 0;    //Repetitive
                OtherDisplaysWaitTimer.Enabled = false;
            }
            else
            {
                OtherDisplaysWaitTimerCount++;    //Wait for a few seconds
            }
        }

        /// <summary>
        /// Clearing myMainScreen3G.Reports1 records that no Reports form is open, so the next
        /// btnReports_Click constructs a new one. The main screen is then brought to the front.
        /// </summary>
        private void Reports_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            myMainScreen3G.Reports1 = null;
            myMainScreen3G.BringToFront();
        }

        /// <summary>
        /// Each time this form is activated it restores the same Reports selection as
        /// btnReports_Click: image, arrow positions and index 4. This undoes any highlight left on
        /// the button. It does not set CurrentScreen or create or show any form.
        /// </summary>
        private void Reports_Activated(System.Object sender, System.EventArgs e)
        {
            DeSelectAllButtons();
            btnReports.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnReports.Top; //Clicked button
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnReports.Top;  //Clicked button
            btnLeftArrow.Visible = true;
            ButtonSelected = 4;
        }
    }
}
