/*
 * Drives this screen's left-hand menu: navigation to the other screens, hover highlighting, and a
 * timer-driven collapse and expand of the button panel. Each navigation handler marks its entry
 * selected, closes this form and shows the target screen, creating it through the main screen's
 * reference only when that reference is null. The hover and leave handlers match the sender's text
 * against translated labels to swap highlight images. They also steer shared counters and flags:
 * hovering starts ExpandTimer and cancels a pending collapse, while leaving arms
 * CollapseDelayTimer, which hands over to CollapseTimer to shrink the panel to zero width.
 */
namespace AlroLix
{
	public partial class DeviceUtilities : System.Windows.Forms.Form
	{
		/// <summary>
		/// Closing this form through the main screen's reference runs its FormClosed handler, which
		/// restarts polling and sets that reference to null. The Reports screen is then created if
		/// needed and shown. A new screen gets the references this form was built with, not the
		/// main screen's current ones.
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
			ButtonSelected = 4;
			myMainScreen3G.DeviceUtilitiesScreen1.Close();
			if (myMainScreen3G.Reports1 == null)
			{
				myMainScreen3G.Reports1 = new Reports(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.Reports1.Show();
			myMainScreen3G.Reports1.BringToFront();
		}
		/// <summary>
		/// Same steps as btnReports_Click with code 5; an existing Trending form held by the main
		/// screen is reused.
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
			ButtonSelected = 5;
			myMainScreen3G.DeviceUtilitiesScreen1.Close();
			if (myMainScreen3G.Trending1 == null)
			{
				myMainScreen3G.Trending1 = new Trending(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.Trending1.Show();
			myMainScreen3G.Trending1.BringToFront();
		}
		/// <summary>
		/// Same steps with code 6 for the Waveform screen.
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
			ButtonSelected = 6;
			myMainScreen3G.DeviceUtilitiesScreen1.Close();
			if (myMainScreen3G.Waveform1 == null)
			{
				myMainScreen3G.Waveform1 = new Waveform(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.Waveform1.Show();
			myMainScreen3G.Waveform1.BringToFront();
		}
		/// <summary>
		/// Same steps with code 7 for the AGA 10 screen.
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
			ButtonSelected = 7;
			myMainScreen3G.DeviceUtilitiesScreen1.Close();
			if (myMainScreen3G.AGA10Screen1 == null)
			{
				myMainScreen3G.AGA10Screen1 = new AGA10Screen(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.AGA10Screen1.Show();
			myMainScreen3G.AGA10Screen1.BringToFront();
		}
		/// <summary>
		/// Same steps with code 8 for the Diagnostics screen.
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
			ButtonSelected = 8;
			myMainScreen3G.DeviceUtilitiesScreen1.Close();
			if (myMainScreen3G.Diagnostics1 == null)
			{
				myMainScreen3G.Diagnostics1 = new Diagnostics(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.Diagnostics1.Show();
			myMainScreen3G.Diagnostics1.BringToFront();
		}
		/// <summary>
		/// Same steps with code 9, shared by both audit captions, for the ConfigurationAudit
		/// screen.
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
			ButtonSelected = 9;
			myMainScreen3G.DeviceUtilitiesScreen1.Close();
			if (myMainScreen3G.ConfigurationAuditScreen1 == null)
			{
				myMainScreen3G.ConfigurationAuditScreen1 = new ConfigurationAudit(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.ConfigurationAuditScreen1.Show();
			myMainScreen3G.ConfigurationAuditScreen1.BringToFront();
		}
		/// <summary>
		/// Unlike the other entries, this one does not close the form. If the main screen's
		/// reference is still set, that instance is simply shown again; only after a close has
		/// cleared it is a new DeviceUtilities built.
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
			ButtonSelected = 10;
			if (myMainScreen3G.DeviceUtilitiesScreen1 == null)
			{
				myMainScreen3G.DeviceUtilitiesScreen1 = new DeviceUtilities(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.DeviceUtilitiesScreen1.Show();
			myMainScreen3G.DeviceUtilitiesScreen1.BringToFront();
		}
		/// <summary>
		/// Same steps with code 11; the current screen name becomes "Configuration".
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
			ButtonSelected = 11;
			myMainScreen3G.DeviceUtilitiesScreen1.Close();
			if (myMainScreen3G.Configuration1 == null)
			{
				myMainScreen3G.Configuration1 = new Configuration(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.Configuration1.Show();
			myMainScreen3G.Configuration1.BringToFront();
		}
		/// <summary>
		/// The REFERENCE entry opens the Calibration screen and uses code 12.
		/// </summary>
		private void btnReference_Click(object sender, System.EventArgs e)
		{
			DeSelectAllButtons();
			myMainScreen3G.CurrentScreen = "Calibration";
			btnReference.BackgroundImage = global::AlroLix.Properties.Resources.SelectedMainButton;
			btnRightArrow.Top = btnReference.Top;
			btnRightArrow.Visible = false;
			btnLeftArrow.Top = btnReference.Top;
			btnLeftArrow.Visible = true;
			ButtonSelected = 12;
			myMainScreen3G.DeviceUtilitiesScreen1.Close();
			if (myMainScreen3G.Calibration1 == null)
			{
				myMainScreen3G.Calibration1 = new Calibration(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.Calibration1.Show();
			myMainScreen3G.Calibration1.BringToFront();
		}
		/// <summary>
		/// Same steps with code 13 for the VelocityProfile screen.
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
			ButtonSelected = 13;
			myMainScreen3G.DeviceUtilitiesScreen1.Close();
			if (myMainScreen3G.VelocityProfile1 == null)
			{
				myMainScreen3G.VelocityProfile1 = new VelocityProfile(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.VelocityProfile1.Show();
			myMainScreen3G.VelocityProfile1.BringToFront();
		}
		/// <summary>
		/// Hovering the form background only re-arms the delay timer. It resets neither the delay
		/// count nor the collapse flag, so whether the menu collapses still depends on the last
		/// button hover or leave.
		/// </summary>
		private void DeviceUtilities_MouseHover(object sender, System.EventArgs e)
		{
			CollapseDelayTimer.Enabled = true;
		}
		/// <summary>
		/// Button.ToString returns the type name, then ", Text: ", then the caption, so each test
		/// compares the hovered button with one entry's translated label. An entry whose code
		/// equals ButtonSelected keeps its selected image.
		/// </summary>
		private void btnButtonsAndPanels_MouseHover(object sender, System.EventArgs e)
		{
			string senderText = sender.ToString();
			string text = "";
			text = "Health Overview";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 1)
			{
				btnHealthOverview.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
			}
			text = "Charts and Graphs";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 2)
			{
				btnChartsandGraphs.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
			}
			text = "Events and Database";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 3)
			{
				btnEventsandDatabase.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
			}
			text = "Reports";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 4)
			{
				btnReports.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
			}
			text = "TRENDING";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 5)
			{
				btnTrending.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
			}
			text = "WAVEFORM";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 6)
			{
				btnWaveform.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
			}
			text = "AGA 10";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 7)
			{
				btnAGA10.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
			}
			text = "DIAGNOSTICS";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 8)
			{
				btnDiagnostics2.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
			}
			text = "HEALTH AUDIT";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 9)
			{
				btnConfigurationAudit.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
			}
			// The HEALTH AUDIT and CONFIGURATION AUDIT captions both map to btnConfigurationAudit
			// with code 9, so either caption highlights the same button.
			text = "CONFIGURATION AUDIT";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 9)
			{
				btnConfigurationAudit.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
			}
			text = "DEVICE UTILITIES";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 10)
			{
				btnDeviceUtilities.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
			}
			text = "CONFIGURATION WIZARD";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 11)
			{
				btnConfigurationWizard.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
			}
			text = "REFERENCE";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 12)
			{
				btnReference.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
			}
			text = "VELOCITY PROFILE";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 13)
			{
				btnVelocityProfile.BackgroundImage = global::AlroLix.Properties.Resources.HighlightedMainButton;
			}
			// Any hover on a menu button cancels a pending collapse: the counters are cleared,
			// collapsing is forbidden and the expand timer starts.
			CollapseTimerCount = 0;
			OKToCollapseButtonsAndPanels = false;
			CollapseDelayTimerCount = 0;
			CollapseDelayTimer.Enabled = false;
			ExpandTimer.Enabled = true;
		}
		/// <summary>
		/// Mirror of the hover handler that restores the unselected image of the entry just left,
		/// skipping the selected entry.
		/// </summary>
		private void btnButtonsAndPanels_MouseLeave(object sender, System.EventArgs e)
		{
			string senderText = sender.ToString();
			string text = "";
			text = "Health Overview";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 1)
			{
				btnHealthOverview.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
			}
			text = "Charts and Graphs";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 2)
			{
				btnChartsandGraphs.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
			}
			text = "Events and Database";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 3)
			{
				btnEventsandDatabase.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
			}
			text = "Reports";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 4)
			{
				btnReports.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
			}
			text = "TRENDING";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 5)
			{
				btnTrending.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
			}
			text = "WAVEFORM";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 6)
			{
				btnWaveform.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
			}
			text = "AGA 10";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 7)
			{
				btnAGA10.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
			}
			text = "DIAGNOSTICS";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 8)
			{
				btnDiagnostics2.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
			}
			text = "HEALTH AUDIT";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 9)
			{
				btnConfigurationAudit.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
			}
			text = "CONFIGURATION AUDIT";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 9)
			{
				btnConfigurationAudit.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
			}
			text = "DEVICE UTILITIES";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 10)
			{
				btnDeviceUtilities.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
			}
			text = "CONFIGURATION WIZARD";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 11)
			{
				btnConfigurationWizard.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
			}
			text = "REFERENCE";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 12)
			{
				btnReference.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
			}
			text = "VELOCITY PROFILE";
			if (senderText == GetTranslatedString("System.Windows.Forms.Button, Text: " + text, OutputLanguage, InputLanguage) && ButtonSelected != 13)
			{
				btnVelocityProfile.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
			}
			// Leaving a button permits collapsing and restarts the delay count from zero, so
			// CollapseDelayTimer needs a full run of ticks before the panel collapses.
			CollapseTimerCount = 0;
			OKToCollapseButtonsAndPanels = true;
			CollapseDelayTimerCount = 0;
			CollapseDelayTimer.Enabled = true;
			ExpandTimer.Enabled = false;
		}
		/// <summary>
		/// Sets fixed geometry for the three display panels in the 1024x768 layout, stacked one
		/// above another with the same left edge, width and height.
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
		}
		/// <summary>
		/// Divides the total large and small button heights, given for a 768-pixel form, by the
		/// button counts and scales them to FormHeight; the int cast truncates. With FormHeight 768
		/// and the defaults, large buttons get 236 / 4 = 59 if LargeButtonNumber is 4, and small
		/// buttons 320 / 9 = 35.5, truncated to 35, if SmallButtonNumber is 9.
		/// </summary>
		private void ScaleButtons()
		{
			int largeButtonHeight = (int)((float)FormHeight / 768f * (float)TotalBigButtonHeight768 / LargeButtonNumber);
			SmallButtonHeight = (int)((float)FormHeight / 768f * (float)TotalSmallButtonHeight768 / SmallButtonNumber);
			btnHealthOverview.Height = largeButtonHeight;
			btnChartsandGraphs.Height = largeButtonHeight;
			btnReports.Height = largeButtonHeight;
			btnEventsandDatabase.Height = largeButtonHeight;
			btnTrending.Height = SmallButtonHeight;
			btnWaveform.Height = SmallButtonHeight;
			btnAGA10.Height = SmallButtonHeight;
			btnConfigurationAudit.Height = SmallButtonHeight;
			btnDeviceUtilities.Height = SmallButtonHeight;
			btnConfigurationWizard.Height = SmallButtonHeight;
			btnDiagnostics2.Height = SmallButtonHeight;
			btnReference.Height = SmallButtonHeight;
			btnVelocityProfile.Height = SmallButtonHeight;
			// Each Top is the previous button's Top plus its Height, so these lines must run in
			// this order: the four large buttons, then the gap, then the small ones. With Y at 15
			// and a large height of 59, Reports sits at 192 and Trending at 192 + 59 + 42 = 293.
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
			// Large and small buttons take separate left edges from the layout values copied from
			// the main screen.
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
		/// Only while the right arrow shows, which is when the menu is collapsed, hovering it
		/// starts expanding the same way a button hover does.
		/// </summary>
		private void btnRightArrow_MouseHover(object sender, System.EventArgs e)
		{
			if (btnRightArrow.Visible)
			{
				CollapseTimerCount = 0;
				OKToCollapseButtonsAndPanels = false;
				CollapseDelayTimerCount = 0;
				CollapseDelayTimer.Enabled = false;
				ExpandTimer.Enabled = true;
			}
		}
		/// <summary>
		/// Starting from a count of 0, the first two ticks only count and the third acts. The panel
		/// drops to zero width in one step, the slider moves to left 0, the right arrow replaces
		/// the left one at the same height, and the timer stops.
		/// </summary>
		private void CollapseTimer_Tick(object sender, System.EventArgs e)
		{
			ExpandTimer.Enabled = false;
			if (CollapseTimerCount >= 2)
			{
				if (buttonpanel.Width > 0)
				{
					buttonpanel.Width = 0;
					sliderpanel.Left = buttonpanel.Width;
					btnLeftArrow.Visible = false;
					btnRightArrow.Top = btnLeftArrow.Top;
					btnRightArrow.Visible = true;
					CollapseTimer.Enabled = false;
				}
				else if (buttonpanel.Width <= 0)
				{
					// The panel is already collapsed, so only the arrows are swapped and both
					// timers stopped.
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
		/// Expands in two ticks. The first widens every button to FullMenuButtonSize and the panel
		/// to that width plus 18. The next finds the width equal to the full size, sets the widths
		/// again and stops the timer. With the 208 default the panel becomes 226 wide, the slider's
		/// starting left. Each of the expand and collapse timers disables the other on every tick,
		/// so the one started last wins.
		/// </summary>
		private void ExpandTimer_Tick(object sender, System.EventArgs e)
		{
			CollapseTimer.Enabled = false;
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
				ExpandTimer.Enabled = false;
			}
			// After every tick, the slider panel is placed at the menu panel's right edge and the
			// left arrow is aligned with this screen's DEVICE UTILITIES button.
			sliderpanel.Left = buttonpanel.Width;
			btnRightArrow.Visible = false;
			btnLeftArrow.Top = btnDeviceUtilities.Top;
			btnLeftArrow.Visible = true;
		}
		/// <summary>
		/// Starting from 0, the first three ticks only count. The fourth resets the count, starts
		/// CollapseTimer only if OKToCollapseButtonsAndPanels is still true, and stops this timer
		/// either way. A button hover in between sets the flag false and stops this timer,
		/// cancelling the collapse.
		/// </summary>
		private void CollapseDelayTimer_Tick(object sender, System.EventArgs e)
		{
			if (CollapseDelayTimerCount >= 3)
			{
				CollapseDelayTimerCount = 0;
				if (OKToCollapseButtonsAndPanels)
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
		/// Counts three ticks, and on the fourth resets its count and stops itself; the tick has no
		/// other effect here.
		/// </summary>
		private void OtherDisplaysWaitTimer_Tick(object sender, System.EventArgs e)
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
	}
}
