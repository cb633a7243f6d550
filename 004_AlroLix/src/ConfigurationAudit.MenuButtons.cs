/*
 * Handles the menu buttons of the configuration audit form. Each click handler resets every menu
 * button image through DeSelectAllButtons, marks its own button, records the chosen screen in
 * myMainScreen3G.CurrentScreen and the number in ButtonSelected, then shows a screen held on
 * myMainScreen3G. Most handlers first create that screen if the reference is still null. The hover
 * and leave handlers find the button from its ToString text, swap its image unless it is the
 * selected one, and reset the counters that drive CollapseDelayTimer and ExpandTimer. Resizing
 * keeps the form at 1032 by 772, and ScaleDisplayPanels places three panels at fixed coordinates.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms.DataVisualization.Charting;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System.Drawing;

using System.Drawing.Drawing2D;

namespace AlroLix
{
    public partial class ConfigurationAudit : Form
    {
        /// <summary>
        /// Runs on every resize and sets the minimum and maximum sizes to the same value, so the
        /// user cannot make the form larger or smaller than 1032 by 772.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {


            // The minimum and maximum must match for the size to stay fixed; changing only one of
            // them would let the form resize in the other direction.
            this.MinimumSize = new System.Drawing.Size(1032, 772);
            this.MaximumSize = new System.Drawing.Size(1032, 772);
            // Calls the base handler last, after the size limits are in place, so the normal
            // Resize processing still runs.
            base.OnResize(e);





        }
        /// <summary>
        /// Scales one control's position and size by the same ratio as the form's change from the
        /// oldSize field to newSize. oldSize must have a nonzero width and height, or the divisions
        /// throw. Integer division rounds each step toward zero, so repeated calls can drift by a
        /// pixel.
        /// </summary>
        private void ResizeAll(Control cnt, Size newSize)
        {
            // calculate point change in width & height
            int dx = newSize.Width - oldSize.Width;
            // Worked example: if oldSize.Width is 1024 and newSize.Width is 1280, dx is 256, so a
            // Left of 100 becomes 100 + 25600/1024 = 125.
            cnt.Left += (cnt.Left * dx) / oldSize.Width;
            // The width uses the same ratio as Left, so a control that filled a fraction of the
            // old width fills about the same fraction of the new one.
            cnt.Width += (cnt.Width * dx) / oldSize.Width;
            // The vertical change is worked out on its own, so width and height can scale by
            // different ratios.
            int dy = newSize.Height - oldSize.Height;
            cnt.Top += (cnt.Top * dy) / oldSize.Height;
            cnt.Height += (cnt.Height * dy) / oldSize.Height;

        }

        /// <summary>
        /// Does no custom drawing, so the panel paints with its default appearance; the same holds
        /// for the panel Paint handlers that follow.
        /// </summary>
        private void pnlDotVOS1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pnlDotVOS2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }



        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel6_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel7_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel8_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Returns the input unchanged when NewLanguage equals OldLanguage; for any other pair it
        /// returns the empty string it starts with. The hover and leave handlers compare button
        /// text against this result, so a button only matches while OutputLanguage equals
        /// InputLanguage.
        /// </summary>
        private string GetTranslatedString(string StringToTranslate, int NewLanguage, int OldLanguage)
        {
            // Starts as empty, and that empty string is what comes back whenever the languages
            // differ.
            string TranslatedString = "";
            if (NewLanguage == OldLanguage)
            {


                TranslatedString = StringToTranslate;
            }


            else
            {
                // Returns the empty starting value when the languages differ; no text is produced
                // in this branch.
                return TranslatedString;
            }
            return TranslatedString;
        }

        /// <summary>
        /// Puts the unselected image on all 13 menu buttons. Each click handler calls this first,
        /// then sets the one button it handles to the selected image, so exactly one button shows
        /// as selected afterward.
        /// </summary>
        private void DeSelectAllButtons()
        {
            btnHealthOverview.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnHealthOverview.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnChartsandGraphs.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton; ;
            btnReports.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnEventsandDatabase.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnTrending.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnWaveform.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnAGA10.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnConfigurationAudit.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnDeviceUtilities.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnConfigurationWizard.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnDiagnostics2.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnReference.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
            btnVelocityProfile.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
        }
        /// <summary>
        /// Returns to the main screen. This handler differs from the others: instead of creating a
        /// child screen it closes the configuration audit screen and shows myMainScreen3G itself.
        /// ButtonSelected becomes 1, which stops the hover handlers from overwriting this button's
        /// selected image.
        /// </summary>
        private void btnHealthOverview_Click(object sender, EventArgs e)
        {

            // Must run before the selected image is set below, or the reset would undo it.
            DeSelectAllButtons();
            // CurrentScreen holds a text name for the active screen, separate from the number
            // stored in ButtonSelected.
            myMainScreen3G.CurrentScreen = "MainScreen3G";
            btnHealthOverview.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            // Both arrows are moved to the top of the clicked button, but only the left arrow is
            // shown; every click handler in this file uses the same arrow settings.
            btnRightArrow.Top = btnHealthOverview.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnHealthOverview.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 1;
            // Closes the configuration audit screen held on myMainScreen3G before showing another
            // screen; every click handler except btnConfigurationAudit_Click does this.
            myMainScreen3G.ConfigurationAuditScreen1.Close();
            myMainScreen3G.Show();
            myMainScreen3G.BringToFront();

        }
        /// <summary>
        /// Opens the charts and graphs screen and sets ButtonSelected to 2. The screen is created
        /// only when myMainScreen3G.ChartsAndGraphs1 is null, so later clicks reuse the same
        /// instance.
        /// </summary>
        private void btnChartsandGraphs_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "ChartsAndGraphs";
            btnChartsandGraphs.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnChartsandGraphs.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnChartsandGraphs.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 2;
            myMainScreen3G.ConfigurationAuditScreen1.Close();

                      
            // Lazy creation: the new instance is stored on myMainScreen3G, so the shared reference
            // is set for every later click from any form that reads it.
            if (myMainScreen3G.ChartsAndGraphs1 == null)
            {

                // The constructor gets the main screen and the screen references held by this
                // form, in the same order every handler here uses for its own constructor call.
                myMainScreen3G.ChartsAndGraphs1 = new ChartsAndGraphs(myMainScreen3G,myDeviceUtilitiesScreen1,myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);



            }
            // Show followed by BringToFront makes the reused screen visible and puts it on top of
            // the other screens.
            myMainScreen3G.ChartsAndGraphs1.Show();
            myMainScreen3G.ChartsAndGraphs1.BringToFront();
        }

        /// <summary>
        /// Opens the events and database screen with ButtonSelected 3, creating
        /// myMainScreen3G.EventsandDatabase1 only when it is null.
        /// </summary>
        private void btnEventsandDatabase_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "EventsAndDatabase";
            btnEventsandDatabase.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnEventsandDatabase.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnEventsandDatabase.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 3;
            myMainScreen3G.ConfigurationAuditScreen1.Close();
            if (myMainScreen3G.EventsandDatabase1 == null)
            {

                myMainScreen3G.EventsandDatabase1 = new EventsandDatabase(myMainScreen3G, myDeviceUtilitiesScreen1,myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);



            }
            myMainScreen3G.EventsandDatabase1.Show();
            myMainScreen3G.EventsandDatabase1.BringToFront();
        }

        /// <summary>
        /// Opens the reports screen with ButtonSelected 4, creating myMainScreen3G.Reports1 on
        /// first use and reusing it after that.
        /// </summary>
        private void btnReports_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Reports";
            btnReports.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnReports.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnReports.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 4;
            myMainScreen3G.ConfigurationAuditScreen1.Close();
            if (myMainScreen3G.Reports1 == null)
            {

                myMainScreen3G.Reports1 = new Reports(myMainScreen3G, myDeviceUtilitiesScreen1,myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);

            }
            myMainScreen3G.Reports1.Show();
            myMainScreen3G.Reports1.BringToFront();
        }

        /// <summary>
        /// Opens the trending screen with ButtonSelected 5, creating myMainScreen3G.Trending1 only
        /// when it is null.
        /// </summary>
        private void btnTrending_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Trending";
            btnTrending.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnTrending.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnTrending.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 5;
            myMainScreen3G.ConfigurationAuditScreen1.Close();
            if (myMainScreen3G.Trending1 == null)
            {

                myMainScreen3G.Trending1 = new Trending(myMainScreen3G, myDeviceUtilitiesScreen1,myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
               


            }
            myMainScreen3G.Trending1.Show();
            myMainScreen3G.Trending1.BringToFront();
        }

        /// <summary>
        /// Opens the waveform screen with ButtonSelected 6, creating myMainScreen3G.Waveform1 only
        /// when it is null.
        /// </summary>
        private void btnWaveform_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Waveform";
            btnWaveform.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnWaveform.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnWaveform.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 6;
            myMainScreen3G.ConfigurationAuditScreen1.Close();
          
            if (myMainScreen3G.Waveform1 == null)
            {

                myMainScreen3G.Waveform1 = new Waveform(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);



            }
            myMainScreen3G.Waveform1.Show();
            myMainScreen3G.Waveform1.BringToFront();
        }

        /// <summary>
        /// Opens the AGA 10 screen with ButtonSelected 7, creating myMainScreen3G.AGA10Screen1 only
        /// when it is null.
        /// </summary>
        private void btnAGA10_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "AGA10Screen";
            btnAGA10.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnAGA10.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnAGA10.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 7;
            myMainScreen3G.ConfigurationAuditScreen1.Close();

            if (myMainScreen3G.AGA10Screen1 == null)
            {

                myMainScreen3G.AGA10Screen1 = new AGA10Screen(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);


            }
            myMainScreen3G.AGA10Screen1.Show();
            myMainScreen3G.AGA10Screen1.BringToFront();
        }

        /// <summary>
        /// Opens the diagnostics screen through btnDiagnostics2 with ButtonSelected 8, creating
        /// myMainScreen3G.Diagnostics1 only when it is null.
        /// </summary>
        private void btnDiagnostics2_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Diagnostics";
            btnDiagnostics2.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnDiagnostics2.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnDiagnostics2.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 8;
            myMainScreen3G.ConfigurationAuditScreen1.Close();
            if (myMainScreen3G.Diagnostics1 == null)
            {

                myMainScreen3G.Diagnostics1 = new Diagnostics(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);



            }
            myMainScreen3G.Diagnostics1.Show();
            myMainScreen3G.Diagnostics1.BringToFront();
        }

        /// <summary>
        /// Shows the configuration audit screen with ButtonSelected 9. This is the only click
        /// handler that does not close myMainScreen3G.ConfigurationAuditScreen1; it creates that
        /// screen only if the reference is null and then shows it.
        /// </summary>
        private void btnConfigurationAudit_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "ConfigurationAudit";
            btnConfigurationAudit.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnConfigurationAudit.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnConfigurationAudit.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 9;
         // A null check is all that decides whether to create a new instance; an instance that was
         // closed earlier is not null and is shown again as it is.
         if (myMainScreen3G.ConfigurationAuditScreen1 == null)
            {

                myMainScreen3G.ConfigurationAuditScreen1 = new ConfigurationAudit(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);



            }



            myMainScreen3G.ConfigurationAuditScreen1.Show();
            myMainScreen3G.ConfigurationAuditScreen1.BringToFront();
        }

        /// <summary>
        /// Opens the device utilities screen with ButtonSelected 10, creating
        /// myMainScreen3G.DeviceUtilitiesScreen1 only when it is null.
        /// </summary>
        private void btnDeviceUtilities_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "DeviceUtilities";
            btnDeviceUtilities.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnDeviceUtilities.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnDeviceUtilities.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 10;
            myMainScreen3G.ConfigurationAuditScreen1.Close();
 if (myMainScreen3G.DeviceUtilitiesScreen1 == null)
            {

                myMainScreen3G.DeviceUtilitiesScreen1 = new DeviceUtilities(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);



            }
            myMainScreen3G.DeviceUtilitiesScreen1.Show();
            myMainScreen3G.DeviceUtilitiesScreen1.BringToFront();
        }
 
        /// <summary>
        /// The configuration wizard button sets CurrentScreen to "Configuration" and ButtonSelected
        /// to 11, and opens the Configuration screen held in myMainScreen3G.Configuration1.
        /// </summary>
        private void btnConfigurationWizard_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Configuration";
            btnConfigurationWizard.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnConfigurationWizard.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnConfigurationWizard.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 11;
            myMainScreen3G.ConfigurationAuditScreen1.Close();
            if (myMainScreen3G.Configuration1 == null)
            {

                myMainScreen3G.Configuration1 = new Configuration(myMainScreen3G,myDeviceUtilitiesScreen1,myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);



            }
            myMainScreen3G.Configuration1.Show();
            myMainScreen3G.Configuration1.BringToFront();
        }

        /// <summary>
        /// The reference button sets CurrentScreen to "Calibration" and ButtonSelected to 12, and
        /// opens the Calibration screen held in myMainScreen3G.Calibration1.
        /// </summary>
        private void btnReference_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Calibration";
            btnReference.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnReference.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnReference.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 12;
            myMainScreen3G.ConfigurationAuditScreen1.Close();

            if (myMainScreen3G.Calibration1 == null)
            {

                myMainScreen3G.Calibration1 = new Calibration(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);



            }
            myMainScreen3G.Calibration1.Show();
            myMainScreen3G.Calibration1.BringToFront();
        }

        /// <summary>
        /// Opens the velocity profile screen with ButtonSelected 13, creating
        /// myMainScreen3G.VelocityProfile1 only when it is null.
        /// </summary>
        private void btnVelocityProfile_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "VelocityProfile";
            btnVelocityProfile.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnVelocityProfile.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnVelocityProfile.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 13;
            myMainScreen3G.ConfigurationAuditScreen1.Close();
           if (myMainScreen3G.VelocityProfile1 == null)
            {

                myMainScreen3G.VelocityProfile1 = new VelocityProfile(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);



            }
            myMainScreen3G.VelocityProfile1.Show();
            myMainScreen3G.VelocityProfile1.BringToFront();
        }

        /// <summary>
        /// Hovering over the form itself, not a button, turns on CollapseDelayTimer. This undoes
        /// the disable done by the button hover handler.
        /// </summary>
        private void ConfigurationAudit_MouseHover(object sender, EventArgs e)
        {
            CollapseDelayTimer.Enabled = true;
        }
        /// <summary>
        /// Finds the hovered button by comparing sender.ToString() with the text a WinForms Button
        /// returns, "System.Windows.Forms.Button, Text: " followed by its caption. The match is
        /// exact and case-sensitive, so the captions here must match the button text character for
        /// character. A sender that is not a Button matches nothing, and only the timer reset at
        /// the end applies.
        /// </summary>
        private void btnButtonsAndPanels_MouseHover(object sender, EventArgs e)
        {

            string ButtonPressed = sender.ToString();

            string SearchString = "";
            SearchString = "Health Overview";
            // Highlights a button only when it is not the selected one, so the selected image set
            // by a click handler stays in place while the pointer is over it.
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 1)
                {
                    btnHealthOverview.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }
            SearchString = "Charts and Graphs";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 2)
                {
                    btnChartsandGraphs.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }

            SearchString = "Events and Database";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 3)
                {
                    btnEventsandDatabase.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;

                }
            }
            SearchString = "Reports";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 4)
                {
                    btnReports.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;

                }
            }
            // From here on the captions are upper case while the first four are mixed case; each
            // must equal the real button text exactly.
            SearchString = "TRENDING";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 5)
                {

                    btnTrending.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }
            SearchString = "WAVEFORM";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 6)
                {
                    btnWaveform.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }
            SearchString = "AGA 10";

            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 7)
                {

                    btnAGA10.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }

            SearchString = "DIAGNOSTICS";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 8)
                {
                    btnDiagnostics2.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;

                }
            }
            // Both "HEALTH AUDIT" and "CONFIGURATION AUDIT" map to btnConfigurationAudit and
            // ButtonSelected 9, so either caption highlights the same button.
            SearchString = "HEALTH AUDIT";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 9)
                {
                    btnConfigurationAudit.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }
            SearchString = "CONFIGURATION AUDIT";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 9)
                {
                    btnConfigurationAudit.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }
            SearchString = "DEVICE UTILITIES";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 10)
                {

                    btnDeviceUtilities.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }
            SearchString = "CONFIGURATION WIZARD";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 11)
                {
                    btnConfigurationWizard.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }


            SearchString = "REFERENCE";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 12)
                {

                    btnReference.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }

            SearchString = "VELOCITY PROFILE";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 13)
                {

                    btnVelocityProfile.BackgroundImage = AlroLix.Properties.Resources.HighlightedMainButton;
                }
            }

            // Any hover in this handler resets both collapse counters, clears
            // OKToCollapseButtonsAndPanels, stops CollapseDelayTimer and starts ExpandTimer,
            // whether or not a caption matched.
            CollapseTimerCount = 0;
            OKToCollapseButtonsAndPanels = false;
            CollapseDelayTimerCount = 0;
            CollapseDelayTimer.Enabled = false;
            ExpandTimer.Enabled = true;
        }
        /// <summary>
        /// Does the reverse of the hover handler. It puts the unselected image back on the button
        /// that was left, unless that button is the selected one, so leaving the selected button
        /// keeps its selected image. It uses the same exact caption matching as the hover handler.
        /// </summary>
        private void btnButtonsAndPanels_MouseLeave(object sender, EventArgs e)
        {

            string ButtonPressed = sender.ToString();

            string SearchString = "";
            SearchString = "Health Overview";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 1)
                {
                    btnHealthOverview.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;

                }
            }
            SearchString = "Charts and Graphs";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 2)
                {
                    btnChartsandGraphs.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;

                }
            }



            SearchString = "Events and Database";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 3)
                {
                    btnEventsandDatabase.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;

                }
            }
            SearchString = "Reports";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 4)
                {
                    btnReports.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;

                }
            }
            SearchString = "TRENDING";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 5)
                {

                    btnTrending.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }
            SearchString = "WAVEFORM";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 6)
                {

                    btnWaveform.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }
            SearchString = "AGA 10";

            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 7)
                {


                    btnAGA10.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }

            SearchString = "DIAGNOSTICS";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 8)
                {
                    btnDiagnostics2.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }
            // As in the hover handler, both audit captions reset btnConfigurationAudit, guarded by
            // ButtonSelected 9.
            SearchString = "HEALTH AUDIT";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 9)
                {
                    btnConfigurationAudit.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }
            SearchString = "CONFIGURATION AUDIT";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 9)
                {
                    btnConfigurationAudit.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }
            SearchString = "DEVICE UTILITIES";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 10)
                {

                    btnDeviceUtilities.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }
            SearchString = "CONFIGURATION WIZARD";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 11)
                {
                    btnConfigurationWizard.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }


            SearchString = "REFERENCE";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 12)
                {

                    btnReference.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;

                }
            }
            SearchString = "VELOCITY PROFILE";
            if (ButtonPressed == GetTranslatedString("System.Windows.Forms.Button, Text: " + SearchString, OutputLanguage, InputLanguage))
            {
                if (ButtonSelected != 13)
                {

                    btnVelocityProfile.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
                }
            }

            // Leaving resets the counters, sets OKToCollapseButtonsAndPanels to true, starts
            // CollapseDelayTimer and stops ExpandTimer. These are the opposite settings of the
            // hover handler, so moving between buttons switches the two timers back and forth.
            CollapseTimerCount = 0;
            OKToCollapseButtonsAndPanels = true;

            CollapseDelayTimerCount = 0;
            CollapseDelayTimer.Enabled = true;
            ExpandTimer.Enabled = false;
        }
        /// <summary>
        /// Places the flow, temperature and pressure panels at fixed coordinates for a 1024x768
        /// layout. They share Left 313, Width 658 and Height 121, and are stacked vertically: flow
        /// ends at 223+121=344 and temperature starts at 397; temperature ends at 518 and pressure
        /// starts at 567.
        /// </summary>
        private void ScaleDisplayPanels()
        {
            FlowPanel1024x768.Left = 313 ;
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

            // Reads the current left edge and width of sliderpaneltop into locals.
            int SlidePanelLeft = sliderpaneltop.Left;
            int SlidePanelWidth = sliderpaneltop.Width;
            // Scales a base step of 53 by FormWidth relative to 1024, using integer division: a
            // FormWidth of 1024 gives 53, and 1280 gives 67840/1024 = 66.
            int SlidePanelSpeed = ((53 * FormWidth) / 1024);

        }
    }
}
