/*
 * Implements the velocity-profile screen's side menu: clicks on its buttons switch screens, and
 * hover, leave and three timers highlight buttons and slide the menu open and shut. Every click
 * handler follows the same sequence. It clears all highlights, records the target in
 * myMainScreen3G.CurrentScreen, marks the chosen button, parks the arrows beside it and stores its
 * index in ButtonSelected. It then closes this form, creates the target screen only if
 * myMainScreen3G holds none, and brings that screen to the front. Hover and leave handlers feed
 * flags and counters to CollapseDelayTimer, CollapseTimer and ExpandTimer, and those tick handlers
 * resize buttonpanel and shift sliderpanel.
 */
#pragma warning disable 1591

namespace AlroLix
{

    partial class VelocityProfile
    {
        /// <summary>
        /// Opens the events and database screen. The order matters: DeSelectAllButtons runs first
        /// so the selected image set next is not wiped, and this form is closed before the target
        /// is shown.
        /// </summary>
        private void btnEventsandDatabase_Click(object sender, System.EventArgs e)
        {
            // Resets every menu button's background so that only one button looks selected after
            // this click.
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "EventsAndDatabase";
            btnEventsandDatabase.BackgroundImage = global::AlroLix.Properties.Resources.SelectedMainButton;
            // The arrows take the clicked button's Top so the visible left arrow sits level with
            // the new selection. The right arrow is only repositioned here and stays hidden.
            btnRightArrow.Top = btnEventsandDatabase.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnEventsandDatabase.Top;
            btnLeftArrow.Visible = true;
            // ButtonSelected is the index that the hover and leave handlers compare against, so
            // they never overwrite the selected button's image. Here 3 means events and database.
            ButtonSelected = 3;
            // Closing this form raises VelocityProfile_FormClosed, which sets
            // myMainScreen3G.VelocityProfile1 to null. A later visit to the velocity profile
            // therefore builds a new instance.
            myMainScreen3G.VelocityProfile1.Close();
            // The target screen is created lazily and then reused. It is only rebuilt after
            // something sets the reference on myMainScreen3G back to null.
            if ((myMainScreen3G.EventsandDatabase1 == null))
            {
                // Every screen constructor receives the same fourteen references: the main screen
                // plus this form's own screen fields, in a fixed order.
                myMainScreen3G.EventsandDatabase1 = new EventsandDatabase(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            // Show followed by BringToFront raises a reused screen above the other open forms as
            // well as making a new one visible.
            myMainScreen3G.EventsandDatabase1.Show();
            myMainScreen3G.EventsandDatabase1.BringToFront();
        }

        /// <summary>
        /// Opens the reports screen using the same select, close, create-if-null and show steps as
        /// the events handler.
        /// </summary>
        private void btnReports_Click(object sender, System.EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Reports";
            btnReports.BackgroundImage = global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnReports.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnReports.Top;
            btnLeftArrow.Visible = true;
            // Index 4 marks Reports as selected, so hovering over it keeps the selected image.
            ButtonSelected = 4;
            myMainScreen3G.VelocityProfile1.Close();
            if ((myMainScreen3G.Reports1 == null))
            {
                myMainScreen3G.Reports1 = new Reports(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.Reports1.Show();
            myMainScreen3G.Reports1.BringToFront();
        }

        /// <summary>
        /// Opens the trending screen. It follows the same pattern as the handlers above.
        /// </summary>
        private void btnTrending_Click(object sender, System.EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Trending";
            btnTrending.BackgroundImage = global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnTrending.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnTrending.Top;
            btnLeftArrow.Visible = true;
            // Index 5 matches the check for the "TRENDING" label in the hover and leave handlers.
            ButtonSelected = 5;
            myMainScreen3G.VelocityProfile1.Close();
            if ((myMainScreen3G.Trending1 == null))
            {
                myMainScreen3G.Trending1 = new Trending(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.Trending1.Show();
            myMainScreen3G.Trending1.BringToFront();
        }

        /// <summary>
        /// Opens the waveform screen with the same switching steps.
        /// </summary>
        private void btnWaveform_Click(object sender, System.EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Waveform";
            btnWaveform.BackgroundImage = global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnWaveform.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnWaveform.Top;
            btnLeftArrow.Visible = true;
            // Index 6 matches the check for the "WAVEFORM" label in the hover and leave handlers.
            ButtonSelected = 6;
            myMainScreen3G.VelocityProfile1.Close();
            if ((myMainScreen3G.Waveform1 == null))
            {
                myMainScreen3G.Waveform1 = new Waveform(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.Waveform1.Show();
            myMainScreen3G.Waveform1.BringToFront();
        }

        /// <summary>
        /// Opens the AGA10Screen form. The screen name recorded in CurrentScreen is "AGA10Screen".
        /// </summary>
        private void btnAGA10_Click(object sender, System.EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "AGA10Screen";
            btnAGA10.BackgroundImage = global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnAGA10.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnAGA10.Top;
            btnLeftArrow.Visible = true;
            // Index 7 matches the check for the "AGA 10" label in the hover and leave handlers.
            ButtonSelected = 7;
            myMainScreen3G.VelocityProfile1.Close();
            if ((myMainScreen3G.AGA10Screen1 == null))
            {
                myMainScreen3G.AGA10Screen1 = new AGA10Screen(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.AGA10Screen1.Show();
            myMainScreen3G.AGA10Screen1.BringToFront();
        }

        /// <summary>
        /// Opens the diagnostics screen through the btnDiagnostics2 button.
        /// </summary>
        private void btnDiagnostics2_Click(object sender, System.EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Diagnostics";
            btnDiagnostics2.BackgroundImage = global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnDiagnostics2.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnDiagnostics2.Top;
            btnLeftArrow.Visible = true;
            // Index 8 matches the check for the "DIAGNOSTICS" label in the hover and leave
            // handlers.
            ButtonSelected = 8;
            myMainScreen3G.VelocityProfile1.Close();
            if ((myMainScreen3G.Diagnostics1 == null))
            {
                myMainScreen3G.Diagnostics1 = new Diagnostics(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.Diagnostics1.Show();
            myMainScreen3G.Diagnostics1.BringToFront();
        }

        /// <summary>
        /// Opens the configuration audit screen. The form is stored in ConfigurationAuditScreen1
        /// but built from the ConfigurationAudit class.
        /// </summary>
        private void btnConfigurationAudit_Click(object sender, System.EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "ConfigurationAudit";
            btnConfigurationAudit.BackgroundImage = global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnConfigurationAudit.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnConfigurationAudit.Top;
            btnLeftArrow.Visible = true;
            // Index 9 is shared by the "HEALTH AUDIT" and "CONFIGURATION AUDIT" label checks, and
            // both of those checks act on btnConfigurationAudit.
            ButtonSelected = 9;
            myMainScreen3G.VelocityProfile1.Close();
            if ((myMainScreen3G.ConfigurationAuditScreen1 == null))
            {
                myMainScreen3G.ConfigurationAuditScreen1 = new ConfigurationAudit(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.ConfigurationAuditScreen1.Show();
            myMainScreen3G.ConfigurationAuditScreen1.BringToFront();
        }

        /// <summary>
        /// Opens the device utilities screen. The form is stored in DeviceUtilitiesScreen1 and
        /// built from the DeviceUtilities class.
        /// </summary>
        private void btnDeviceUtilities_Click(object sender, System.EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "DeviceUtilities";
            btnDeviceUtilities.BackgroundImage = global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnDeviceUtilities.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnDeviceUtilities.Top;
            btnLeftArrow.Visible = true;
            // Index 10 matches the check for the "DEVICE UTILITIES" label in the hover and leave
            // handlers.
            ButtonSelected = 10;
            myMainScreen3G.VelocityProfile1.Close();
            if ((myMainScreen3G.DeviceUtilitiesScreen1 == null))
            {
                myMainScreen3G.DeviceUtilitiesScreen1 = new DeviceUtilities(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.DeviceUtilitiesScreen1.Show();
            myMainScreen3G.DeviceUtilitiesScreen1.BringToFront();
        }

        /// <summary>
        /// Opens the Configuration form from the configuration wizard button. CurrentScreen is set
        /// to "Configuration".
        /// </summary>
        private void btnConfigurationWizard_Click(object sender, System.EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "Configuration";
            btnConfigurationWizard.BackgroundImage = global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnConfigurationWizard.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnConfigurationWizard.Top;
            btnLeftArrow.Visible = true;
            // Index 11 matches the check for the "CONFIGURATION WIZARD" label in the hover and
            // leave handlers.
            ButtonSelected = 11;
            myMainScreen3G.VelocityProfile1.Close();
            if ((myMainScreen3G.Configuration1 == null))
            {
                myMainScreen3G.Configuration1 = new Configuration(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.Configuration1.Show();
            myMainScreen3G.Configuration1.BringToFront();
        }

        /// <summary>
        /// The reference button opens the Calibration form and stores it in Calibration1.
        /// </summary>
        private void btnReference_Click(object sender, System.EventArgs e)
        {
            DeSelectAllButtons();
            // The screen name recorded here is "Calibration", not "Reference", so any code that
            // reads CurrentScreen sees that value for this button.
            myMainScreen3G.CurrentScreen = "Calibration";
            btnReference.BackgroundImage = global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnReference.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnReference.Top;
            btnLeftArrow.Visible = true;
            // Index 12 matches the check for the "REFERENCE" label in the hover and leave
            // handlers.
            ButtonSelected = 12;
            myMainScreen3G.VelocityProfile1.Close();
            if ((myMainScreen3G.Calibration1 == null))
            {
                myMainScreen3G.Calibration1 = new Calibration(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.Calibration1.Show();
            myMainScreen3G.Calibration1.BringToFront();
        }

        /// <summary>
        /// Reselects the velocity profile itself. Unlike the other handlers it does not close this
        /// form, because this form is the target.
        /// </summary>
        private void btnVelocityProfile_Click(object sender, System.EventArgs e)
        {
            DeSelectAllButtons();
            myMainScreen3G.CurrentScreen = "VelocityProfile";
            btnVelocityProfile.BackgroundImage = global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnVelocityProfile.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnVelocityProfile.Top;
            btnLeftArrow.Visible = true;
            // Index 13 is the same value VelocityProfile_Activated assigns, so clicking the button
            // and activating the form leave the menu in the same state.
            ButtonSelected = 13;
            // The reference is null once this form has been closed. In that case a fresh
            // VelocityProfile is built and shown instead of this instance.
            if ((myMainScreen3G.VelocityProfile1 == null))
            {
                myMainScreen3G.VelocityProfile1 = new VelocityProfile(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
            }
            myMainScreen3G.VelocityProfile1.Show();
            myMainScreen3G.VelocityProfile1.BringToFront();
        }

        /// <summary>
        /// Last stage of the collapse sequence, started by CollapseDelayTimer. CollapseTimerCount
        /// starts at 0, so ticks one and two only count up and the third tick collapses the menu.
        /// </summary>
        private void CollapseTimer_Tick(System.Object sender, System.EventArgs e)
        {
            // Stops a pending expansion so the two timers never resize the panel in opposite
            // directions at the same time.
            ExpandTimer.Enabled = false;

            // The width check happens only after the counter reaches 2, so a hover during those
            // first ticks can still cancel the collapse.
            if (this.CollapseTimerCount >= 2)
            {
                // Collapsing happens in one step to width 0, not gradually.
                if (this.buttonpanel.Width > 0)
                {
                    this.buttonpanel.Width = 0;
                    // sliderpanel follows the menu's right edge. With the width now 0 it moves to
                    // the form's left side.
                    this.sliderpanel.Left = buttonpanel.Width;

                    btnLeftArrow.Visible = false;
                    // The right arrow takes the left arrow's height so the expand handle appears
                    // where the selected marker was.
                    btnRightArrow.Top = btnLeftArrow.Top;
                    btnRightArrow.Visible = true;

                    // The timer disables itself once the collapse is applied, so later ticks do
                    // not repeat it.
                    this.CollapseTimer.Enabled = false;
                }
                else if (this.buttonpanel.Width <= 0)
                {
                    // The menu is already shut, so only the arrow visibility is brought back into
                    // line.
                    btnLeftArrow.Visible = false;
                    btnRightArrow.Visible = true;

                    // In this branch CollapseDelayTimer and CollapseTimer itself are both turned off.
                    this.CollapseDelayTimer.Enabled = false;
                    this.CollapseTimer.Enabled = false;
                }
                else
                {
                    this.CollapseDelayTimer.Enabled = false;
                }
            }
            else
            {
                // Counts ticks until the third one, when the collapse takes effect.
                this.CollapseTimerCount++;
            }
        }

        /// <summary>
        /// Opens the menu, and disables CollapseTimer first so a collapse in progress cannot undo
        /// the expansion. When buttons start narrower than FullMenuButtonSize, the first tick
        /// widens them and keeps the timer running; the second tick finds them at full width and
        /// stops it. Buttons wider than that only stop the timer.
        /// </summary>
        private void ExpandTimer_Tick(System.Object sender, System.EventArgs e)
        {
            // Cancels any collapse countdown so the menu stays open while the pointer is on it.
            this.CollapseTimer.Enabled = false;

            // btnHealthOverview stands for the whole column. Only its width is checked, and all
            // thirteen buttons are set to match it.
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
                // The panel is 18 pixels wider than the buttons. For example, with
                // FullMenuButtonSize at 200 the panel becomes 218 wide, and the line after this
                // if/else moves sliderpanel to Left 218.
                buttonpanel.Width = (int)(btnHealthOverview.Width + 18);
            }
            else if (btnHealthOverview.Width == FullMenuButtonSize)
            {
                // Already fully open, so the widths are applied again to be sure and the timer is
                // stopped.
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
                this.ExpandTimer.Enabled = false;
            }
            else
            {
                // Buttons wider than FullMenuButtonSize are left as they are, and only the timer
                // is stopped.
                this.ExpandTimer.Enabled = false;
            }

            // Runs on every tick so sliderpanel always starts at the menu's right edge, whichever
            // branch ran.
            this.sliderpanel.Left = buttonpanel.Width;

            btnRightArrow.Visible = false;
            // The left arrow is placed beside btnVelocityProfile because that is the button
            // selected on this form.
            btnLeftArrow.Top = btnVelocityProfile.Top;
            btnLeftArrow.Visible = true;
        }

        /// <summary>
        /// First stage of the collapse sequence, started by btnButtonsAndPanels_MouseLeave. The
        /// counter starts at 0, so ticks one to three count up and the fourth tick decides whether
        /// to start CollapseTimer.
        /// </summary>
        private void CollapseDelayTimer_Tick(System.Object sender, System.EventArgs e)
        {
            // When the count reaches 3, it is reset so the next run of the delay again waits four
            // ticks.
            if (this.CollapseDelayTimerCount >= 3)
            {
                this.CollapseDelayTimerCount = 0;
                // The flag is true after a mouse leave and false after a hover. A hover during the
                // delay therefore stops the collapse from starting.
                if (OKToCollapseButtonsAndPanels == true)
                {
                    this.CollapseTimerCount = 0;
                    CollapseTimer.Enabled = true;
                }

                // The delay timer runs only once per leave. It turns itself off whether or not the
                // collapse was started.
                this.CollapseDelayTimer.Enabled = false;
            }
            else
            {
                // Counts ticks while the pointer stays off the menu.
                this.CollapseDelayTimerCount++;
            }
        }

        /// <summary>
        /// Restarts the collapse delay without resetting its counter or
        /// OKToCollapseButtonsAndPanels. The collapse therefore starts only if an earlier mouse
        /// leave left the flag true.
        /// </summary>
        private void ChartsAndGraphs_MouseHover(System.Object sender, System.EventArgs e)
        {
            this.CollapseDelayTimer.Enabled = true;
        }

        /// <summary>
        /// Shared hover handler for the menu buttons. It highlights the hovered button unless it is
        /// the selected one, then stops the collapse sequence and starts ExpandTimer.
        /// </summary>
        private void btnButtonsAndPanels_MouseHover(System.Object sender, System.EventArgs e)
        {
            // For a Button, ToString returns "System.Windows.Forms.Button, Text: " followed by its
            // text. Each check below compares that string with the result of GetTranslatedString
            // for the same prefix and the English label.
            string SenderName = sender.ToString();
            string ButtonName;

            //englishtranslate
            ButtonName = "Health Overview";
            // The single & evaluates both sides, so GetTranslatedString runs for every label on
            // every hover. A button is highlighted only when its label matches and its index
            // differs from ButtonSelected; index 1 is Health Overview.
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 1)
            {
                btnHealthOverview.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
            }
            //englishtranslate
            ButtonName = "Charts and Graphs";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 2)
            {
                btnChartsandGraphs.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
            }
            //englishtranslate
            ButtonName = "Events and Database";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 3)
            {
                btnEventsandDatabase.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
            }
            //englishtranslate
            ButtonName = "Reports";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 4)
            {
                btnReports.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
            }
            //englishtranslate
            ButtonName = "TRENDING";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 5)
            {
                btnTrending.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
            }
            //englishtranslate
            ButtonName = "WAVEFORM";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 6)
            {
                btnWaveform.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
            }
            //englishtranslate
            ButtonName = "AGA 10";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 7)
            {
                btnAGA10.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
            }
            //englishtranslate
            ButtonName = "DIAGNOSTICS";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 8)
            {
                btnDiagnostics2.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
            }
            //englishtranslate
            ButtonName = "HEALTH AUDIT";
            // This check and the next one both act on btnConfigurationAudit with index 9, so
            // either label highlights that button.
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 9)
            {
                btnConfigurationAudit.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
            }
            //englishtranslate
            ButtonName = "CONFIGURATION AUDIT";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 9)
            {
                btnConfigurationAudit.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
            }
            //englishtranslate
            ButtonName = "DEVICE UTILITIES";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 10)
            {
                btnDeviceUtilities.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
            }
            //englishtranslate
            ButtonName = "CONFIGURATION WIZARD";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 11)
            {
                btnConfigurationWizard.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
            }
            //englishtranslate
            ButtonName = "REFERENCE";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 12)
            {
                btnReference.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
            }
            //englishtranslate
            ButtonName = "VELOCITY PROFILE";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 13)
            {
                btnVelocityProfile.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
            }

            // Clearing the counters and OKToCollapseButtonsAndPanels means a later delay tick
            // cannot start a collapse while the pointer is on the menu.
            CollapseTimerCount = 0;
            OKToCollapseButtonsAndPanels = false;
            CollapseDelayTimerCount = 0;
            CollapseDelayTimer.Enabled = false;
            // ExpandTimer_Tick also turns CollapseTimer off, so a hover cancels every stage of the
            // collapse.
            ExpandTimer.Enabled = true;
        }

        /// <summary>
        /// Reverses the hover: it restores the unselected image on the button the pointer left,
        /// unless that button is the selected one, and arms the collapse sequence.
        /// </summary>
        private void btnButtonsAndPanels_MouseLeave(System.Object sender, System.EventArgs e)
        {
            string SenderName = sender.ToString();
            string ButtonName;

            //englishtranslate
            ButtonName = "Health Overview";
            // Uses the same label matching as the hover handler. The selected button keeps
            // SelectedMainButton because of the ButtonSelected check.
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 1)
            {
                btnHealthOverview.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            }
            //englishtranslate
            ButtonName = "Charts and Graphs";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 2)
            {
                btnChartsandGraphs.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            }
            //englishtranslate
            ButtonName = "Events and Database";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 3)
            {
                btnEventsandDatabase.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            }
            //englishtranslate
            ButtonName = "Reports";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 4)
            {
                btnReports.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            }
            //englishtranslate
            ButtonName = "TRENDING";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 5)
            {
                btnTrending.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            }
            //englishtranslate
            ButtonName = "WAVEFORM";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 6)
            {
                btnWaveform.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            }
            //englishtranslate
            ButtonName = "AGA 10";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 7)
            {
                btnAGA10.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            }
            //englishtranslate
            ButtonName = "DIAGNOSTICS";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 8)
            {
                btnDiagnostics2.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            }
            //englishtranslate
            ButtonName = "HEALTH AUDIT";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 9)
            {
                btnConfigurationAudit.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            }
            //englishtranslate
            ButtonName = "CONFIGURATION AUDIT";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 9)
            {
                btnConfigurationAudit.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            }
            //englishtranslate
            ButtonName = "DEVICE UTILITIES";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 10)
            {
                btnDeviceUtilities.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            }
            //englishtranslate
            ButtonName = "CONFIGURATION WIZARD";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 11)
            {
                btnConfigurationWizard.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            }
            //englishtranslate
            ButtonName = "REFERENCE";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 12)
            {
                btnReference.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            }
            //englishtranslate
            ButtonName = "VELOCITY PROFILE";
            if ((SenderName == GetTranslatedString("System.Windows.Forms.Button, Text: " + ButtonName, OutputLanguage, InputLanguage)) & ButtonSelected != 13)
            {
                btnVelocityProfile.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            }

            // Both counters start from 0, so the collapse comes after four CollapseDelayTimer
            // ticks followed by three CollapseTimer ticks.
            CollapseTimerCount = 0;
            // CollapseDelayTimer_Tick reads this flag when its count is reached; a later hover
            // sets it back to false.
            OKToCollapseButtonsAndPanels = true;
            CollapseDelayTimerCount = 0;
            // Starts the delay and stops ExpandTimer so the menu does not reopen while the
            // countdown runs.
            CollapseDelayTimer.Enabled = true;
            ExpandTimer.Enabled = false;
        }

        /// <summary>
        /// Places the flow, temperature and pressure panels at fixed pixel positions. Unlike
        /// ScaleButtons, these positions do not depend on FormHeight.
        /// </summary>
        private void ScaleDisplayPanels()
        {
            //FlowPanel
            FlowPanel1024x768.Left = (313);
            // The three panels share Left 313, width 658 and height 121. They are stacked at Tops
            // 223, 397 and 567, which leaves 53 and 49 pixels between them.
            FlowPanel1024x768.Top = (223);
            FlowPanel1024x768.Width = (658);
            FlowPanel1024x768.Height = (121);
            TemperaturePanel1024x768.Left = (313);
            TemperaturePanel1024x768.Top = (397);
            TemperaturePanel1024x768.Width = (658);
            TemperaturePanel1024x768.Height = (121);
            PressurePanel1024x768.Left = (313);
            PressurePanel1024x768.Top = (567);
            PressurePanel1024x768.Width = (658);
            PressurePanel1024x768.Height = (121);
        }

        /// <summary>
        /// Sizes and stacks the menu buttons for the current FormHeight. Heights must be set before
        /// the Top chain below, because each Top is computed from the button above it.
        /// </summary>
        private void ScaleButtons()
        {
            int rowheight;

            // The result is scaled to 768 rows of height and shared across the large buttons, then
            // truncated by the int cast. For example, a FormHeight of 960 gives a factor of 1.25;
            // a total of 200 over 4 buttons then gives 62.5, stored as 62.
            rowheight = (int)((float)(FormHeight) / 768f * TotalBigButtonHeight768 / LargeButtonNumber);
            // The small buttons get their height the same way and store it in the
            // SmallButtonHeight field rather than a local variable.
            SmallButtonHeight = (int)((float)(FormHeight) / 768f * TotalSmallButtonHeight768 / SmallButtonNumber);

            // The first four buttons are the large rows. From btnTrending down they use the small
            // height.
            btnHealthOverview.Height = rowheight;
            btnChartsandGraphs.Height = rowheight;
            btnReports.Height = rowheight;
            btnEventsandDatabase.Height = rowheight;
            btnTrending.Height = SmallButtonHeight;
            btnWaveform.Height = SmallButtonHeight;
            btnAGA10.Height = SmallButtonHeight;
            btnConfigurationAudit.Height = SmallButtonHeight;
            btnDeviceUtilities.Height = SmallButtonHeight;
            btnConfigurationWizard.Height = SmallButtonHeight;
            btnDiagnostics2.Height = SmallButtonHeight;
            btnReference.Height = SmallButtonHeight;
            btnVelocityProfile.Height = SmallButtonHeight;

            // Buttons are stacked with no gaps, starting at XMLFileFirstLargeButton_Y. Events and
            // Database sits above Reports, and Diagnostics sits above Configuration Audit,
            // regardless of the order the height lines are written in.
            btnHealthOverview.Top = XMLFileFirstLargeButton_Y;
            btnChartsandGraphs.Top = btnHealthOverview.Top + btnHealthOverview.Height;
            btnEventsandDatabase.Top = btnChartsandGraphs.Top + btnChartsandGraphs.Height;
            btnReports.Top = btnEventsandDatabase.Top + btnEventsandDatabase.Height;
            // BigSmallButtonGap adds the only space between the large group and the small group.
            btnTrending.Top = btnReports.Top + btnReports.Height + BigSmallButtonGap;
            btnWaveform.Top = btnTrending.Top + btnTrending.Height;
            btnAGA10.Top = btnWaveform.Top + btnWaveform.Height;
            btnDiagnostics2.Top = btnAGA10.Top + btnAGA10.Height;
            btnConfigurationAudit.Top = btnDiagnostics2.Top + btnDiagnostics2.Height;
            btnDeviceUtilities.Top = btnConfigurationAudit.Top + btnConfigurationAudit.Height;
            btnConfigurationWizard.Top = btnDeviceUtilities.Top + btnDeviceUtilities.Height;
            btnReference.Top = btnConfigurationWizard.Top + btnConfigurationWizard.Height;
            btnVelocityProfile.Top = btnReference.Top + btnReference.Height;

            // The large buttons are lined up with btnHealthOverview at
            // XMLFileFirstLargeButton_X.
            btnHealthOverview.Left = XMLFileFirstLargeButton_X;
            btnChartsandGraphs.Left = btnHealthOverview.Left;
            btnReports.Left = btnHealthOverview.Left;
            btnEventsandDatabase.Left = btnHealthOverview.Left;
            // btnTrending is placed at XMLFileFirstSmallButton_X. btnWaveform and the
            // buttons below it use its Left.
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
        /// Hovering over the expand handle opens the menu in the same way as hovering over a
        /// button.
        /// </summary>
        private void btnRightArrow_MouseHover(System.Object sender, System.EventArgs e)
        {
            // The right arrow is visible only while the menu is collapsed, so an arrow that is
            // hidden but still present triggers nothing.
            if (this.btnRightArrow.Visible == true)
            {
                CollapseTimerCount = 0;
                OKToCollapseButtonsAndPanels = false;
                CollapseDelayTimerCount = 0;
                CollapseDelayTimer.Enabled = false;
                ExpandTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Self-stopping counter. Starting from 0 it counts up on ticks one to three, and on the
        /// fourth tick it resets to 0 and turns itself off.
        /// </summary>
        private void OtherDisplaysWaitTimer_Tick(System.Object sender, System.EventArgs e)
        {
            // The timer does nothing else when it stops; it only turns itself off.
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
        /// Clears the main screen's reference so the create-if-null checks in the click handlers
        /// build a new VelocityProfile next time.
        /// </summary>
        private void VelocityProfile_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // This must happen on close; otherwise btnVelocityProfile_Click would call Show on a
            // closed form.
            myMainScreen3G.VelocityProfile1 = null;
            myMainScreen3G.BringToFront();
        }

        /// <summary>
        /// Hides this form rather than closing it. The instance and myMainScreen3G.VelocityProfile1
        /// stay set, so returning to this screen reuses them.
        /// </summary>
        private void HomeButton_Click(System.Object sender, System.EventArgs e)
        {
            // Hiding does not raise FormClosed, so the reference on the main screen is not
            // cleared.
            this.Visible = false;
            myMainScreen3G.Show();
            myMainScreen3G.BringToFront();
        }

        /// <summary>
        /// Redoes the velocity-profile selection each time the form becomes active, so the menu
        /// stays correct after returning from another screen. Unlike the click handler, it leaves
        /// CurrentScreen unchanged.
        /// </summary>
        private void VelocityProfile_Activated(System.Object sender, System.EventArgs e)
        {
            // Clears any highlight left from hovering before the form lost focus.
            DeSelectAllButtons();
            btnVelocityProfile.BackgroundImage = global::AlroLix.Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnVelocityProfile.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnVelocityProfile.Top;
            btnLeftArrow.Visible = true;
            // Matches the index used by btnVelocityProfile_Click, so hovering over that button
            // keeps the selected image.
            ButtonSelected = 13;
        }
    }
}

#pragma warning restore 1591
