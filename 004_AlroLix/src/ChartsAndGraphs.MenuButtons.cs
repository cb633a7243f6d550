/*
 * Drives the side menu of the charts form. Each menu click marks its button selected, stores a
 * screen name in myMainScreen3G.CurrentScreen and a number from 2 to 13 in ButtonSelected, then
 * shows the matching form, creating it on myMainScreen3G only when none is held there. Clicks for
 * other screens close this form first. Hover and leave handlers highlight buttons by matching the
 * sender's text, and they switch the menu between ExpandTimer, which widens it, and
 * CollapseDelayTimer followed by CollapseTimer, which hide it after a run of ticks.
 * ScaleDisplayPanels maps a 1024x768 panel layout onto the actual form size.
 */
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace AlroLix{
public partial class ChartsAndGraphs : Form {

        /// <summary>
        /// Selecting this form's own button does not close it. If FormClosed has cleared
        /// ChartsAndGraphs1, a new instance is built from this form's screen references and shown.
        /// </summary>
        private void btnChartsandGraphs_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "ChartsAndGraphs";
            btnChartsandGraphs.BackgroundImage = Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnChartsandGraphs.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnChartsandGraphs.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 2;
            if (myMainScreen3G.ChartsAndGraphs1 == null)
            {
                myMainScreen3G.ChartsAndGraphs1 = new ChartsAndGraphs(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.ChartsAndGraphs1.Show();
            myMainScreen3G.ChartsAndGraphs1.BringToFront();
        }

        private void btnEventsandDatabase_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "EventsAndDatabase";
            btnEventsandDatabase.BackgroundImage = Properties.Resources.SelectedMainButton;

            btnRightArrow.Top = btnEventsandDatabase.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnEventsandDatabase.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 3;
            // Close fires ChartsAndGraphs_FormClosed, which clears ChartsAndGraphs1 and raises the
            // main screen, so the target form is brought to the front afterwards to end up on top.
            myMainScreen3G.ChartsAndGraphs1.Close();
            // An instance already held by myMainScreen3G is reused; a new one receives the same
            // set of screen references this form holds.
            if (myMainScreen3G.EventsandDatabase1 == null)
            {
                myMainScreen3G.EventsandDatabase1 = new EventsandDatabase(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.EventsandDatabase1.Show();
            myMainScreen3G.EventsandDatabase1.BringToFront();
        }

        /// <summary>
        /// Same close-then-show pattern as the events button, with ButtonSelected 4; the hover and
        /// leave handlers compare against this value to leave the selected button's image alone.
        /// </summary>
        private void btnReports_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Reports";
            btnReports.BackgroundImage = Properties.Resources.SelectedMainButton;

            btnRightArrow.Top = btnReports.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnReports.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 4;
            myMainScreen3G.ChartsAndGraphs1.Close();
            if (myMainScreen3G.Reports1 == null)
            {
                myMainScreen3G.Reports1 = new Reports(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.Reports1.Show();
            myMainScreen3G.Reports1.BringToFront();
        }

        /// <summary>
        /// Same pattern with ButtonSelected 5, opening the Trending1 form held by the main screen.
        /// </summary>
        private void btnTrending_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Trending";
            btnTrending.BackgroundImage = Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnTrending.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnTrending.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 5;
            myMainScreen3G.ChartsAndGraphs1.Close();
            if (myMainScreen3G.Trending1 == null)
            {
                myMainScreen3G.Trending1 = new Trending(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.Trending1.Show();
            myMainScreen3G.Trending1.BringToFront();
        }

        /// <summary>
        /// Same pattern with ButtonSelected 6, opening Waveform1.
        /// </summary>
        private void btnWaveform_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Waveform";
            btnWaveform.BackgroundImage = Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnWaveform.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnWaveform.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 6;
            myMainScreen3G.ChartsAndGraphs1.Close();
            if (myMainScreen3G.Waveform1 == null)
            {
                myMainScreen3G.Waveform1 = new Waveform(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.Waveform1.Show();
            myMainScreen3G.Waveform1.BringToFront();
        }

        /// <summary>
        /// Records the screen name AGA10Screen, sets ButtonSelected to 7 and opens AGA10Screen1.
        /// </summary>
        private void btnAGA10_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "AGA10Screen";
            btnAGA10.BackgroundImage = Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnAGA10.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnAGA10.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 7;
            myMainScreen3G.ChartsAndGraphs1.Close();
            if (myMainScreen3G.AGA10Screen1 == null)
            {
                myMainScreen3G.AGA10Screen1 = new AGA10Screen(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.AGA10Screen1.Show();
            myMainScreen3G.AGA10Screen1.BringToFront();
        }

        /// <summary>
        /// Uses btnDiagnostics2 with ButtonSelected 8 and opens Diagnostics1.
        /// </summary>
        private void btnDiagnostics2_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Diagnostics";
            btnDiagnostics2.BackgroundImage = Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnDiagnostics2.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnDiagnostics2.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 8;
            myMainScreen3G.ChartsAndGraphs1.Close();
            if (myMainScreen3G.Diagnostics1 == null)
            {
                myMainScreen3G.Diagnostics1 = new Diagnostics(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.Diagnostics1.Show();
            myMainScreen3G.Diagnostics1.BringToFront();
        }

        /// <summary>
        /// ButtonSelected 9 covers this button under both the HEALTH AUDIT and CONFIGURATION AUDIT
        /// labels checked in the hover handlers. The form is held in ConfigurationAuditScreen1.
        /// </summary>
        private void btnConfigurationAudit_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "ConfigurationAudit";
            btnConfigurationAudit.BackgroundImage = Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnConfigurationAudit.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnConfigurationAudit.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 9;
            myMainScreen3G.ChartsAndGraphs1.Close();
            if (myMainScreen3G.ConfigurationAuditScreen1 == null)
            {
                myMainScreen3G.ConfigurationAuditScreen1 = new ConfigurationAudit(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.ConfigurationAuditScreen1.Show();
            myMainScreen3G.ConfigurationAuditScreen1.BringToFront();
        }

        /// <summary>
        /// ButtonSelected 10, opening the form held in DeviceUtilitiesScreen1.
        /// </summary>
        private void btnDeviceUtilities_Click(object sender, EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "DeviceUtilities";
            btnDeviceUtilities.BackgroundImage = Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnDeviceUtilities.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnDeviceUtilities.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 10;
            myMainScreen3G.ChartsAndGraphs1.Close();
            if (myMainScreen3G.DeviceUtilitiesScreen1 == null)
            {
                myMainScreen3G.DeviceUtilitiesScreen1 = new DeviceUtilities(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.DeviceUtilitiesScreen1.Show();
            myMainScreen3G.DeviceUtilitiesScreen1.BringToFront();
        }

        /// <summary>
        /// The wizard button records CurrentScreen as Configuration, sets ButtonSelected 11 and
        /// opens the Configuration form.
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
            ButtonSelected = 11;
            myMainScreen3G.ChartsAndGraphs1.Close();
            if (myMainScreen3G.Configuration1 == null)
            {
                myMainScreen3G.Configuration1 = new Configuration(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.Configuration1.Show();
            myMainScreen3G.Configuration1.BringToFront();
        }

        /// <summary>
        /// The reference button records CurrentScreen as Calibration, sets ButtonSelected 12 and
        /// opens Calibration1.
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
            ButtonSelected = 12;
            myMainScreen3G.ChartsAndGraphs1.Close();
            if (myMainScreen3G.Calibration1 == null)
            {
                myMainScreen3G.Calibration1 = new Calibration(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.Calibration1.Show();
            myMainScreen3G.Calibration1.BringToFront();
        }

        /// <summary>
        /// ButtonSelected 13, opening VelocityProfile1.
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
            ButtonSelected = 13;
            myMainScreen3G.ChartsAndGraphs1.Close();
            if (myMainScreen3G.VelocityProfile1 == null)
            {
                myMainScreen3G.VelocityProfile1 = new VelocityProfile(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.VelocityProfile1.Show();
            myMainScreen3G.VelocityProfile1.BringToFront();
        }

        /// <summary>
        /// When CollapseDelayTimer_Tick arms this timer with CollapseTimerCount at 0, the first two
        /// ticks only count to 2 and the third hides the menu. ExpandTimer is turned off on every
        /// tick so an expansion cannot undo the collapse.
        /// </summary>
        private void CollapseTimer_Tick(object sender, EventArgs e)
        {
            ExpandTimer.Enabled = false;
            if (CollapseTimerCount >= 2)
            {
                // Collapsing sets the panel width to 0, moves sliderpanel to the left edge, and
                // swaps the left arrow for the right arrow at the same height so a hover on it can
                // reopen the menu.
                if (buttonpanel.Width > 0)
                {
                    buttonpanel.Width = (0);
                    sliderpanel.Left = (buttonpanel.Width);
                    btnLeftArrow.Visible = false;
                    btnRightArrow.Top = (btnLeftArrow.Top);
                    btnRightArrow.Visible = true;
                    CollapseTimer.Enabled = false;
                }
                else if (buttonpanel.Width <= 0)
                {
                    // Already collapsed: only the arrows are set and both collapse timers stop.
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
        /// Stops CollapseTimer, then widens every menu button to FullMenuButtonSize and the panel
        /// to 18 pixels more. The timer stays on after widening, so the next tick takes the
        /// equal-width branch and disables it. For FullMenuButtonSize 200 the panel becomes 218
        /// wide.
        /// </summary>
        private void ExpandTimer_Tick(object sender, EventArgs e)
        {
            CollapseTimer.Enabled = false;
            if (btnHealthOverview.Width < FullMenuButtonSize)
            {
                btnHealthOverview.Width = (FullMenuButtonSize);
                btnChartsandGraphs.Width = (FullMenuButtonSize);
                btnReports.Width = (FullMenuButtonSize);
                btnEventsandDatabase.Width = (FullMenuButtonSize);
                btnTrending.Width = (FullMenuButtonSize);
                btnWaveform.Width = (FullMenuButtonSize);
                btnAGA10.Width = (FullMenuButtonSize);
                btnConfigurationAudit.Width = (FullMenuButtonSize);
                btnDeviceUtilities.Width = (FullMenuButtonSize);
                btnConfigurationWizard.Width = (FullMenuButtonSize);
                btnDiagnostics2.Width = (FullMenuButtonSize);
                btnReference.Width = (FullMenuButtonSize);
                btnVelocityProfile.Width = (FullMenuButtonSize);
                buttonpanel.Width = (btnHealthOverview.Width + 18);
            }
            else if (btnHealthOverview.Width == FullMenuButtonSize)
            {
                buttonpanel.Width = (FullMenuButtonSize + 18);
                btnChartsandGraphs.Width = (FullMenuButtonSize);
                btnReports.Width = (FullMenuButtonSize);
                btnEventsandDatabase.Width = (FullMenuButtonSize);
                btnTrending.Width = (FullMenuButtonSize);
                btnWaveform.Width = (FullMenuButtonSize);
                btnAGA10.Width = (FullMenuButtonSize);
                btnConfigurationAudit.Width = (FullMenuButtonSize);
                btnDeviceUtilities.Width = (FullMenuButtonSize);
                btnConfigurationWizard.Width = (FullMenuButtonSize);
                btnDiagnostics2.Width = (FullMenuButtonSize);
                btnReference.Width = (FullMenuButtonSize);
                btnVelocityProfile.Width = (FullMenuButtonSize);
                ExpandTimer.Enabled = false;
            }
            else
            {
                ExpandTimer.Enabled = false;
            }
            // Runs in every branch: sliderpanel starts where the button panel ends, and the left
            // arrow sits beside the charts button, the item this form selects on activation.
            sliderpanel.Left = (buttonpanel.Width);
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = (btnChartsandGraphs.Top);
            btnLeftArrow.Visible = true;
        }

        /// <summary>
        /// Delays a collapse by four ticks: the count climbs from 0 to 3, and the fourth tick
        /// resets it, arms CollapseTimer only if OKToCollapseButtonsAndPanels is still true, and
        /// stops this timer either way.
        /// </summary>
        private void CollapseDelayTimer_Tick(object sender, EventArgs e)
        {
            if (CollapseDelayTimerCount >= 3)
            {
                CollapseDelayTimerCount = 0;
                // A hover in the meantime clears this flag, which cancels the pending collapse.
                if (OKToCollapseButtonsAndPanels == true)
                {
                    CollapseTimerCount = 0;
                    CollapseTimer.Enabled = true;
                }
                CollapseDelayTimer.Enabled = false;
            }
            else
            {
                CollapseDelayTimerCount = (CollapseDelayTimerCount + 1);
            }
        }

        /// <summary>
        /// Only starts the delay; whether a collapse follows depends on
        /// OKToCollapseButtonsAndPanels, which this handler leaves unchanged.
        /// </summary>
        private void ChartsAndGraphs_MouseHover(object sender, EventArgs e)
        {
            CollapseDelayTimer.Enabled = true;

        }

        /// <summary>
        /// A WinForms Button's ToString returns its type name, then ", Text: " and its text. The
        /// sender is identified by comparing that string with GetTranslatedString's result for the
        /// same prefix plus each English label, and the comparison is exact and case-sensitive. The
        /// matching button is highlighted unless it is the one recorded in ButtonSelected.
        /// </summary>
        private void btnButtonsAndPanels_MouseHover(object sender, EventArgs e)
        {

            string str1 = sender.ToString();
            string str2 = "";
            str2 = "Health Overview";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 1))
            {
                btnHealthOverview.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }


            str2 = "Charts and Graphs";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 2))
            {
                btnChartsandGraphs.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }


            str2 = "Events and Database";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 3))
            {
                btnEventsandDatabase.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }
            str2 = "Reports";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 4))
            {
                btnReports.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }

            str2 = "TRENDING";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 5))
            {
                btnTrending.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }
            str2 = "WAVEFORM";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 6))
            {
                btnWaveform.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }
            str2 = "AGA 10";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 7))
            {
                btnAGA10.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }

            str2 = "DIAGNOSTICS";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 8))
            {
                btnDiagnostics2.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }


            // Both HEALTH AUDIT and CONFIGURATION AUDIT map to btnConfigurationAudit and
            // ButtonSelected 9, so either label on that button is recognised.
            str2 = "HEALTH AUDIT";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 9))
            {
                btnConfigurationAudit.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }
            str2 = "CONFIGURATION AUDIT";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 9))
            {
                btnConfigurationAudit.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }

            str2 = "DEVICE UTILITIES";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 10))
            {
                btnDeviceUtilities.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }

            str2 = "CONFIGURATION WIZARD";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 11))
            {
                btnConfigurationWizard.BackgroundImage = Properties.Resources.HighlightedMainButton;

            }


            str2 = "REFERENCE";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 12))
            {
                btnReference.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }

            str2 = "VELOCITY PROFILE";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 13))
            {
                btnVelocityProfile.BackgroundImage = Properties.Resources.HighlightedMainButton;
            }

            // Any hover over a menu button cancels a pending collapse and starts ExpandTimer, so
            // the menu opens while the pointer is on it.
            CollapseTimerCount = 0;
            OKToCollapseButtonsAndPanels = false;
            CollapseDelayTimerCount = 0;
            CollapseDelayTimer.Enabled = false;
            ExpandTimer.Enabled = true;
        }

        /// <summary>
        /// Mirrors the hover handler with the unselected image, then allows a collapse. The delay
        /// timer runs four ticks before arming CollapseTimer, which needs three more, unless a
        /// hover clears OKToCollapseButtonsAndPanels first.
        /// </summary>
        private void btnButtonsAndPanels_MouseLeave(object sender, EventArgs e)
        {
            string str1 = sender.ToString();
            string str2 = "";

            str2 = "Health Overview";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 1))
            {
                btnHealthOverview.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }


            str2 = "Charts and Graphs";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 2))
            {
                btnChartsandGraphs.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }


            str2 = "Events and Database";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 3))
            {
                btnEventsandDatabase.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }
            str2 = "Reports";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 4))
            {
                btnReports.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }

            str2 = "TRENDING";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 5))
            {
                btnTrending.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }
            str2 = "WAVEFORM";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 6))
            {
                btnWaveform.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }
            str2 = "AGA 10";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 7))
            {
                btnAGA10.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }

            str2 = "DIAGNOSTICS";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 8))
            {
                btnDiagnostics2.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }

            str2 = "HEALTH AUDIT";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 9))
            {
                btnConfigurationAudit.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }

            str2 = "CONFIGURATION AUDIT";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 9))
            {
                btnConfigurationAudit.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }

            str2 = "DEVICE UTILITIES";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 10))
            {
                btnDeviceUtilities.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }

            str2 = "CONFIGURATION WIZARD";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 11))
            {
                btnConfigurationWizard.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }

            str2 = "REFERENCE";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 12))
            {
                btnReference.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }


            str2 = "VELOCITY PROFILE";
            if ((str1 == GetTranslatedString("System.Windows.Forms.Button, Text: " + str2, OutputLanguage, InputLanguage)) && (ButtonSelected != 13))
            {
                btnVelocityProfile.BackgroundImage = Properties.Resources.UnselectedMainButton;
            }


            CollapseTimerCount = 0;
            OKToCollapseButtonsAndPanels = true;
            CollapseDelayTimerCount = 0;
            CollapseDelayTimer.Enabled = true;
            ExpandTimer.Enabled = false;
        }

        /// <summary>
        /// The three reference panels are first given fixed positions in the 1024x768 design.
        /// panel3 to panel5 are then derived from them with integer math that multiplies before
        /// dividing, so fractions are truncated.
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


            // Shift keeps the design gap between sliderpaneltop's right edge and the panels
            // unscaled. With sliderpaneltop at Left 0 and Width 250, Shift is 313 - 250 = 63, and
            // for FormWidth 1280 panel3.Left is 63 + 250*1280/1024 = 63 + 312 = 375.
            int Shift = FlowPanel1024x768.Left - (sliderpaneltop.Left + sliderpaneltop.Width);

            // The 53-pixel design margin on the right scales with width: for FormWidth 1280 it is
            // 66 (66.25 truncated), which leaves panel3 1280 - 66 - 375 = 839 pixels wide in the
            // example above.
            int SpaceOnRight = 53 * FormWidth / 1024;

            panel3.Left = Shift + (sliderpaneltop.Left + sliderpaneltop.Width) * FormWidth / 1024;
            // Tops and heights scale with FormHeight only: for 960, Top 223 becomes 278 and height
            // 121 becomes 151.
            panel3.Top = FlowPanel1024x768.Top * FormHeight / 768;
            panel3.Width = FormWidth - SpaceOnRight - panel3.Left;
            panel3.Height = FlowPanel1024x768.Height * FormHeight / 768;

            // panel4 and panel5 use the same horizontal rule as panel3, so all three panels share
            // one left edge and one width.
            panel4.Left = Shift + (sliderpaneltop.Left + sliderpaneltop.Width) * FormWidth / 1024;
            panel4.Top = TemperaturePanel1024x768.Top * FormHeight / 768;
            panel4.Width = FormWidth - SpaceOnRight - panel4.Left;
            panel4.Height = TemperaturePanel1024x768.Height * FormHeight / 768;

            panel5.Left = Shift + (sliderpaneltop.Left + sliderpaneltop.Width) * FormWidth / 1024;
            panel5.Top = PressurePanel1024x768.Top * FormHeight / 768;
            panel5.Width = FormWidth - SpaceOnRight - panel5.Left;
            panel5.Height = PressurePanel1024x768.Height * FormHeight / 768;

            // The header line and labels follow panel3: the line spans its width, MeterName sits
            // 15 pixels in, StatusLabel sits 100 pixels before its right edge, and the three
            // status pictures step 70 pixels further left each, pbNormal nearest.
            lineShape1.X1 = panel3.Left;
            lineShape1.X2 = panel3.Left + panel3.Width;
            MeterName.Left = panel3.Left + 15;
            StatusLabel.Left = panel3.Left + panel3.Width - 100;
            pbNormal.Left = StatusLabel.Left - 70;
            pbMaintenance.Left = StatusLabel.Left - 140;
            pbFail.Left = StatusLabel.Left - 210;
        }

    }
}
