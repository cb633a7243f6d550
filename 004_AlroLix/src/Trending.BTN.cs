/*
 * Part of the Trending form that runs its left-hand menu of navigation buttons and a helper for
 * Y-range limits. A click on a menu button marks that button as selected and stores its code in
 * ButtonSelected. It then closes this form and shows the matching screen kept on myMainScreen3G,
 * creating that screen the first time. Hover and leave handlers swap button images and drive three
 * timers through the shared counters and OKToCollapseButtonsAndPanels: leaving arms
 * CollapseDelayTimer, which hands off to CollapseTimer, which hides buttonpanel, while hovering
 * cancels that and starts ExpandTimer to widen the menu. ScaleButtons and ScaleDisplayPanels set
 * positions and sizes, and ValidateMaxMinPoints turns a max/min pair into padded limits.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Linq;
using System.Xml.XPath;

namespace AlroLix
{
    public partial class Trending : Form
    {
        /// <summary>
        /// Codes stored in ButtonSelected to mark which menu button is selected; the hover and
        /// leave handlers compare against them so the selected button keeps its selected image
        /// instead of being highlighted or reset.
        /// </summary>
        private const Int32 HEALTHOVERVIEWBUTTON = 1;
        private const Int32 CHARTSANDGRAPHSBUTTON = 2;
        private const Int32 EVENTSANDDATABASEBUTTON = 3;
        private const Int32 REPORTSBUTTON = 4;
        private const Int32 TRENDINGBUTTON = 5;
        private const Int32 WAVEFORMBUTTON = 6;
        private const Int32 AGA10BUTTON = 7;
        private const Int32 DIAGNOSTICSBUTTON = 8;
        private const Int32 HEALTHAUDITBUTTON = 9;
        private const Int32 DEVICEUTILITIESBUTTON = 10;
        private const Int32 CONFIGURATIONBUTTON = 11;
        private const Int32 CALIBRATIONBUTTON = 12;
        private const Int32 VELOCITYPROFILEBUTTON = 13;

        /// <summary>
        /// Each navigation handler follows the same order: clear every button's image, mark this
        /// one selected, park the left arrow on its row, record its code, close this Trending form,
        /// then show the target screen.
        /// </summary>
        private void btnDeviceUtilities_Click(object sender, EventArgs e)
        {
            // Runs first so that only the clicked button is left with the selected image.
            DeSelectAllButtons();

            myMainScreen3G.CurrentScreen = "DeviceUtilities";
            btnDeviceUtilities.BackgroundImage = Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnDeviceUtilities.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnDeviceUtilities.Top;
            btnLeftArrow.Visible = true;

            ButtonSelected = DEVICEUTILITIESBUTTON;

            // The form is closed before the target screen is built, but its fields (myTrending1
            // and the others) are still read below; a closed form object's fields stay readable.
            myMainScreen3G.Trending1.Close();

                if (myMainScreen3G.DeviceUtilitiesScreen1 == null)
                {
                    // The screen is created only when myMainScreen3G holds none, so later clicks
                    // reuse the same instance; its constructor receives myMainScreen3G plus this
                    // form's references to every other screen.
                    myMainScreen3G.DeviceUtilitiesScreen1 = new DeviceUtilities(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
                }
                // BringToFront after Show puts the screen above any other open windows, including
                // ones it was already behind.
                myMainScreen3G.DeviceUtilitiesScreen1.Show();
                myMainScreen3G.DeviceUtilitiesScreen1.BringToFront();
        }

        /// <summary>
        /// Same pattern as the Device Utilities handler, targeting the Configuration screen and
        /// recording CONFIGURATIONBUTTON.
        /// </summary>
        private void btnConfigurationWizard_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();

            myMainScreen3G.CurrentScreen = "Configuration";
            btnConfigurationWizard.BackgroundImage = Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnConfigurationWizard.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnConfigurationWizard.Top;
            btnLeftArrow.Visible = true;

            ButtonSelected = CONFIGURATIONBUTTON;

            myMainScreen3G.Trending1.Close();
            if (myMainScreen3G.Configuration1 == null)
            {
                myMainScreen3G.Configuration1 = new Configuration(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.Configuration1.Show();
            myMainScreen3G.Configuration1.BringToFront();
        }

        /// <summary>
        /// The button named btnReference leads to the Calibration screen and records
        /// CALIBRATIONBUTTON, so the hover handlers match its "REFERENCE" text against that code.
        /// </summary>
        private void btnReference_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();

            myMainScreen3G.CurrentScreen = "Calibration";
            btnReference.BackgroundImage = Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnReference.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnReference.Top;
            btnLeftArrow.Visible = true;

            ButtonSelected = CALIBRATIONBUTTON;

            myMainScreen3G.Trending1.Close();
            if (myMainScreen3G.Calibration1 == null)
            {
                myMainScreen3G.Calibration1 = new Calibration(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.Calibration1.Show();
            myMainScreen3G.Calibration1.BringToFront();
        }

        /// <summary>
        /// Same pattern again, for the VelocityProfile screen and VELOCITYPROFILEBUTTON.
        /// </summary>
        private void btnVelocityProfile_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "VelocityProfile";
            btnVelocityProfile.BackgroundImage = Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnVelocityProfile.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnVelocityProfile.Top;
            btnLeftArrow.Visible = true;

            ButtonSelected = VELOCITYPROFILEBUTTON;

            myMainScreen3G.Trending1.Close();
            if (myMainScreen3G.VelocityProfile1 == null)
            {
                myMainScreen3G.VelocityProfile1 = new VelocityProfile(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.VelocityProfile1.Show();
            myMainScreen3G.VelocityProfile1.BringToFront();
        }
        
        /// <summary>
        /// Hovering over the form body arms the collapse countdown, but CollapseDelayTimer_Tick
        /// only starts the collapse if OKToCollapseButtonsAndPanels is true, and only the leave
        /// handler sets it true.
        /// </summary>
        private void Trending_MouseHover(object sender, EventArgs e)
        {
            CollapseDelayTimer.Enabled = true;
        }

        /// <summary>
        /// Finds the hovered button by its text: a Button's ToString gives
        /// "System.Windows.Forms.Button, Text: " plus its Text, and that full string is passed to
        /// GetTranslatedString so it can be compared against the translation for the current
        /// languages.
        /// </summary>
        private void btnButtonsAndPanels_MouseHover(object sender, EventArgs e)
        {
            String temp = sender.ToString();
            String xmlstring = "";

            xmlstring = "Health Overview";
            // Each check is a separate if rather than else-if, so every label is tested on each
            // hover; the highlight is skipped when that button is the selected one.
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != HEALTHOVERVIEWBUTTON)
            {
                btnHealthOverview.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }

            xmlstring = "Charts and Graphs";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != CHARTSANDGRAPHSBUTTON)
            {
                btnChartsandGraphs.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }

            xmlstring = "Events and Database";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != EVENTSANDDATABASEBUTTON)
            {
                btnEventsandDatabase.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }

            xmlstring = "Reports";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != REPORTSBUTTON)
            {
                btnReports.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }

            xmlstring = "TRENDING";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != TRENDINGBUTTON)
            {
                btnTrending.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }

            xmlstring = "WAVEFORM";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != WAVEFORMBUTTON)
            {
                btnWaveform.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }

            xmlstring = "AGA 10";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != AGA10BUTTON)
            {
                btnAGA10.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }

            xmlstring = "DIAGNOSTICS";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != DIAGNOSTICSBUTTON)
            {
                btnDiagnostics2.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }

            // Both "HEALTH AUDIT" and "CONFIGURATION AUDIT" map to btnConfigurationAudit and the
            // HEALTHAUDITBUTTON code, so the button is matched whichever of the two texts it
            // shows.
            xmlstring = "HEALTH AUDIT";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != HEALTHAUDITBUTTON)
            {
                btnConfigurationAudit.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }
            xmlstring = "CONFIGURATION AUDIT";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != HEALTHAUDITBUTTON)
            {
                btnConfigurationAudit.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }

            xmlstring = "DEVICE UTILITIES";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != DEVICEUTILITIESBUTTON)
            {
                btnDeviceUtilities.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }

            xmlstring = "CONFIGURATION WIZARD";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != CONFIGURATIONBUTTON)
            {
                btnConfigurationWizard.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }

            xmlstring = "REFERENCE";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != CALIBRATIONBUTTON)
            {
                btnReference.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }

            xmlstring = "VELOCITY PROFILE";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != VELOCITYPROFILEBUTTON)
            {
                btnVelocityProfile.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }

            // Cancels any pending collapse. The counters go back to zero, the flag is cleared so a
            // late CollapseDelayTimer tick will not start CollapseTimer, the delay timer is
            // stopped, and ExpandTimer begins widening the menu.
            CollapseTimerCount = 0;
            OKToCollapseButtonsAndPanels = false;
            CollapseDelayTimerCount = 0;
            CollapseDelayTimer.Enabled = false;
            ExpandTimer.Enabled = true;
        }

        /// <summary>
        /// Mirror of the hover handler: the same text matching restores the unselected image, again
        /// leaving the selected button alone.
        /// </summary>
        private void btnButtonsAndPanels_MouseLeave(object sender, EventArgs e)
        {
            String temp = sender.ToString();
            String xmlstring = "";

            xmlstring = "Health Overview";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != HEALTHOVERVIEWBUTTON)
            {
                btnHealthOverview.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }

            xmlstring = "Charts and Graphs";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != CHARTSANDGRAPHSBUTTON)
            {
                btnChartsandGraphs.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }

            xmlstring = "Events and Database";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != EVENTSANDDATABASEBUTTON)
            {
                btnEventsandDatabase.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }

            xmlstring = "Reports";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != REPORTSBUTTON)
            {
                btnReports.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }

            xmlstring = "TRENDING";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != TRENDINGBUTTON)
            {
                btnTrending.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }

            xmlstring = "WAVEFORM";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != WAVEFORMBUTTON)
            {
                btnWaveform.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }

            xmlstring = "AGA 10";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != AGA10BUTTON)
            {
                btnAGA10.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }

            xmlstring = "DIAGNOSTICS";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != DIAGNOSTICSBUTTON)
            {
                btnDiagnostics2.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }

            xmlstring = "HEALTH AUDIT";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != HEALTHAUDITBUTTON)
            {
                btnConfigurationAudit.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }
            xmlstring = "CONFIGURATION AUDIT";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != HEALTHAUDITBUTTON)
            {
                btnConfigurationAudit.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }

            xmlstring = "DEVICE UTILITIES";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != DEVICEUTILITIESBUTTON)
            {
                btnDeviceUtilities.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }

            xmlstring = "CONFIGURATION WIZARD";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != CONFIGURATIONBUTTON)
            {
                btnConfigurationWizard.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }

            xmlstring = "REFERENCE";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != CALIBRATIONBUTTON)
            {
                btnReference.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }

            xmlstring = "VELOCITY PROFILE";
            if (temp == GetTranslatedString("System.Windows.Forms.Button, Text: " + xmlstring, OutputLanguage, InputLanguage) && ButtonSelected != VELOCITYPROFILEBUTTON)
            {
                btnVelocityProfile.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }

            // Arms the collapse countdown from zero and stops ExpandTimer so it cannot widen the
            // menu again while the collapse is pending.
            CollapseTimerCount = 0;
            OKToCollapseButtonsAndPanels = true;
            CollapseDelayTimerCount = 0;
            CollapseDelayTimer.Enabled = true;
            ExpandTimer.Enabled = false;
        }

        /// <summary>
        /// Places the three data panels at fixed pixel values: all share the same left edge (313)
        /// and size (658 by 121), and they are stacked at tops 223, 397 and 567.
        /// </summary>
        private void ScaleDisplayPanels()
        {
            FlowPanel1024x768.Left = (305 + 8);         //  Shut the panels out 8 pixel to mask where horrible ruler lines where for the labels
            FlowPanel1024x768.Top = 223;
            FlowPanel1024x768.Width = 668 - 10;
            FlowPanel1024x768.Height = 129 - 8;

            TemperaturePanel1024x768.Left = 305 + 8;
            TemperaturePanel1024x768.Top = 397;
            TemperaturePanel1024x768.Width = 668 - 10;
            TemperaturePanel1024x768.Height = 129 - 8;

            PressurePanel1024x768.Left = 305 + 8;
            PressurePanel1024x768.Top = 567;
            PressurePanel1024x768.Width = 668 - 10;
            PressurePanel1024x768.Height = 129 - 8;

            Int32 X = sliderpaneltop.Left;
            Int32 SliderWidth = sliderpaneltop.Width;
            Int32 MovementOffset = (53 * FormWidth) / 1024;
        }

        /// <summary>
        /// Sizes and stacks the menu buttons for the current FormHeight, using 768 as the reference
        /// height.
        /// </summary>
        private void ScaleButtons()
        {
            Int32 DividerBar = FormReservedSpace;
            Int32 TheRest;
            Int32 X;
            // The float cast makes FormHeight / 768 a fractional scale instead of an integer
            // quotient; at FormHeight 960 the factor is 1.25. The final cast to Int32 truncates
            // the product.
            Int32 BigButtonHeight = (Int32)(((float)FormHeight / 768) * TotalBigButtonHeight768 / LargeButtonNumber);
            // SmallButtonHeight is a field rather than a local, so the value computed here stays
            // available after this method returns.
            SmallButtonHeight = (Int32)(((float)FormHeight / 768) * TotalSmallButtonHeight768 / SmallButtonNumber);

            X = FormHeight - DividerBar;

            TheRest = X % ((Int32)LargeSmallButtonRatio * LargeButtonNumber + SmallButtonNumber);

            // Four large buttons take BigButtonHeight and the nine others take SmallButtonHeight;
            // heights must be set before the Top chain below, since each Top adds the previous
            // button's Height.
            btnHealthOverview.Height = BigButtonHeight;
            btnChartsandGraphs.Height = BigButtonHeight;
            btnReports.Height = BigButtonHeight;
            btnEventsandDatabase.Height = BigButtonHeight;
            btnTrending.Height = SmallButtonHeight;
            btnWaveform.Height = SmallButtonHeight;
            btnAGA10.Height = SmallButtonHeight;
            btnConfigurationAudit.Height = SmallButtonHeight;
            btnDeviceUtilities.Height = SmallButtonHeight;
            btnConfigurationWizard.Height = SmallButtonHeight;
            btnDiagnostics2.Height = SmallButtonHeight;
            btnReference.Height = SmallButtonHeight;
            btnVelocityProfile.Height = SmallButtonHeight;

            // Buttons are stacked with no gaps except BigSmallButtonGap between Reports and
            // Trending. The vertical order puts Events before Reports and Diagnostics2 before
            // ConfigurationAudit, which differs from the order the heights were assigned in.
            btnHealthOverview.Top = XMLFileFirstLargeButton_Y;
            btnChartsandGraphs.Top = btnHealthOverview.Top + btnHealthOverview.Height;
            btnEventsandDatabase.Top = btnChartsandGraphs.Top + btnChartsandGraphs.Height;
            btnReports.Top = btnEventsandDatabase.Top + btnEventsandDatabase.Height;
            btnTrending.Top = btnReports.Top + btnReports.Height + BigSmallButtonGap;
            btnWaveform.Top = btnTrending.Top + btnTrending.Height;
            btnAGA10.Top = btnWaveform.Top + btnWaveform.Height;
            btnDiagnostics2.Top = btnAGA10.Top + btnAGA10.Height;
            btnConfigurationAudit.Top = btnDiagnostics2.Top + btnDiagnostics2.Height;
            btnDeviceUtilities.Top = btnConfigurationAudit.Top + btnConfigurationAudit.Height;
            btnConfigurationWizard.Top = btnDeviceUtilities.Top + btnDeviceUtilities.Height;
            btnReference.Top = btnConfigurationWizard.Top + btnConfigurationWizard.Height;
            btnVelocityProfile.Top = btnReference.Top + btnReference.Height;

            // Two columns: every large button lines up with XMLFileFirstLargeButton_X and every
            // small one with XMLFileFirstSmallButton_X.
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
        /// The right arrow is shown only while the menu is collapsed, so hovering it triggers the
        /// same expand reset as hovering a button, and does nothing otherwise.
        /// </summary>
        private void btnRightArrow_MouseHover(object sender, EventArgs e)
        {
            if (btnRightArrow.Visible == true)
            {
                CollapseTimerCount = 0;
                OKToCollapseButtonsAndPanels = false;
                CollapseDelayTimerCount = 0;
                CollapseDelayTimer.Enabled = false;
                ExpandTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Waits through ticks before collapsing: starting from 0 the count reaches 1, then 2, and
        /// the third tick collapses. ExpandTimer is stopped on every tick so the two timers never
        /// resize the menu at the same time.
        /// </summary>
        private void CollapseTimer_Tick(object sender, EventArgs e)
        {
            ExpandTimer.Enabled = false;
            if (CollapseTimerCount >= 2)
            {
                if (buttonpanel.Width > 0)
                {
                    // The collapse is a single jump to zero width rather than a gradual shrink;
                    // sliderpanel follows to keep its left edge against the panel, and the right
                    // arrow takes the left arrow's row.
                    buttonpanel.Width = 0;
                    sliderpanel.Left = buttonpanel.Width;
                    btnLeftArrow.Visible = false;
                    btnRightArrow.Top = btnLeftArrow.Top;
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
                else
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
        /// Expansion takes two ticks. The first finds btnHealthOverview narrower than
        /// FullMenuButtonSize, widens every button, sizes buttonpanel 18 pixels wider and leaves
        /// the timer running. The next tick takes the equality branch, repeats the widths and stops
        /// the timer.
        /// </summary>
        private void ExpandTimer_Tick(object sender, EventArgs e)
        {
            CollapseTimer.Enabled = false;
            // Only btnHealthOverview's width is tested, so it stands for all thirteen buttons'
            // state.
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
            else
            {
                // Width above FullMenuButtonSize: nothing is resized, and the timer simply stops.
                ExpandTimer.Enabled = false;
            }
            // Runs on every tick so sliderpanel's left edge always sits against buttonpanel's
            // right edge, whatever branch ran.
            sliderpanel.Left = buttonpanel.Width;

            btnRightArrow.Visible = false;
            // After expansion the left arrow is placed on btnTrending's row, the button this form
            // marks as selected on activation.
            btnLeftArrow.Top = btnTrending.Top;
            btnLeftArrow.Visible = true;
        }

        /// <summary>
        /// Counts 0 through 3 and acts on the fourth tick: the counter is reset, CollapseTimer
        /// starts only if no hover has cleared OKToCollapseButtonsAndPanels in the meantime, and
        /// this timer stops itself either way.
        /// </summary>
        private void CollapseDelayTimer_Tick(object sender, EventArgs e)
        {
            if (CollapseDelayTimerCount >= 3)
            {
                CollapseDelayTimerCount = 0;
                if (OKToCollapseButtonsAndPanels == true)
                {
                    CollapseTimerCount = 0;
                    CollapseTimer.Enabled = true;
                }
                CollapseDelayTimer.Enabled = false;
            }
            else
            {
                CollapseDelayTimerCount++;
            }
        }

        /// <summary>
        /// Counts four ticks the same way, then resets its counter and disables itself; nothing
        /// else is changed here.
        /// </summary>
        private void OtherDisplaysWaitTimer_Tick(object sender, EventArgs e)
        {
            if (OtherDisplaysWaitTimerCount >= 3)
            {
                OtherDisplaysWaitTimerCount = 0;
                OtherDisplaysWaitTimer.Enabled = false;
            }
            else
            {
                OtherDisplaysWaitTimerCount++;
            }
        }

        /// <summary>
        /// Clears myMainScreen3G's reference to this form once it closes, matching the null checks
        /// used above to decide when to build a new screen, then raises the main screen.
        /// </summary>
        private void Trending_FormClosed(object sender, FormClosedEventArgs e)
        {
            myMainScreen3G.Trending1 = null;
            myMainScreen3G.BringToFront();
        }

        /// <summary>
        /// Hides rather than closes, so FormClosed does not fire, this form and
        /// myMainScreen3G.Trending1 stay alive, and it can be shown again with its state intact.
        /// </summary>
        private void HomeButton_Click(object sender, EventArgs e)
        {
            this.Hide();
            //Load Main Panel
            myMainScreen3G.Show();
            myMainScreen3G.BringToFront();
        }

        /// <summary>
        /// Each time the form becomes active the Trending button is marked as selected again and
        /// the arrows are reset, so the menu matches this screen after the user returns to it.
        /// </summary>
        private void Trending_Activated(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            btnTrending.BackgroundImage = Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnTrending.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnTrending.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = TRENDINGBUTTON;
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clamps both inputs to ±1,000,000, derives new upper and lower limits, writes them to
        /// ValidatedMaxMinPoints[0] (max) and [1] (min) and returns that same array; the caller
        /// must pass an array of at least two elements, or the writes throw
        /// IndexOutOfRangeException.
        /// </summary>
        private float[] ValidateMaxMinPoints(float MaxYPoint, float MinYPoint, float[] ValidatedMaxMinPoints)
        {
            // The clamp keeps the later (Int32) casts within Int32 range; a float far beyond that
            // range would not convert to a meaningful integer.
            if (MaxYPoint > 1000000.0f)
            {
                MaxYPoint = 1000000.0f;
            }
            else if (MaxYPoint < (-1000000.0f))
            {
                MaxYPoint = -1000000.0f;
            }
            if (MinYPoint > 1000000.0f)
            {
                MinYPoint = 1000000.0f;
            }
            else if (MinYPoint < (-1000000.0f))
            {
                MinYPoint = -1000000.0f;
            }

            // Spread-based limits: one spread above the max and two spreads below the min. For max
            // 12.3 and min 3.7 the spread is 8.6, giving 20.9 and -13.5. The values are
            // overwritten below but are copied first as the fallback.
            float yMax = MaxYPoint + Math.Abs(MaxYPoint - MinYPoint);
            float yMin = MinYPoint - (2 * Math.Abs(MaxYPoint - MinYPoint));

            float CheckyMax = yMax;
            float CheckyMin = yMin;
            // If the spread-based limits coincide, the fallback is widened by 5 on each side so it
            // never describes a zero-height range.
            if (CheckyMax == CheckyMin)
            {
                CheckyMax = CheckyMax + 5.0f;
                CheckyMin = CheckyMin - 5.0f;
            }

            // Truncates toward zero, steps up to the next multiple of 5 by absolute value, then
            // adds 5 more. For 12.3: 12 % 5 = 2, so 12 + 3 + 5 = 20; an exact 15 gives 20. For
            // negative inputs the step moves toward zero: -12 gives -12 + 3 + 5 = -4.
            if ((Int32)(Math.Abs(MaxYPoint)) % 5 != 0)
            {
                yMax = ((Int32)MaxYPoint) + (5 - (((Int32)(Math.Abs(MaxYPoint)) % 5))) + 5;
            }
            else
            {
                yMax = ((Int32)MaxYPoint) + 5;
            }

            // Lower limit, built the same way in the other direction. For 3.7: (Int32) gives 3,
            // and 3 % 5 = 3, so 3 - 2 - 5 = -4; with max 12.3 the result is [20, -4].
            if ((Int32)(Math.Abs(MinYPoint)) % 5 != 0)
            {
                yMin = ((Int32)MinYPoint) - (5 - (((Int32)(Math.Abs(MinYPoint)) % 5))) - 5;
            }
            else
            {
                yMin = ((Int32)MinYPoint) - 5;
            }
            // Used when the rounded limits end up inverted or equal, for example max 0 with min
            // 20, which rounds to 5 and 15. The fallback then gives 0 + 20 = 20 and 20 - 40 = -20,
            // so the result is [20, -20].
            if (yMin >= yMax)
            {
                yMax = CheckyMax;
                yMin = CheckyMin;
            }

            ValidatedMaxMinPoints[0] = yMax;
            ValidatedMaxMinPoints[1] = yMin;

            return (ValidatedMaxMinPoints);
        }
    }

}
