/*
 * Drives the navigation column of the EventsandDatabase form: thirteen menu buttons that show an
 * unselected, highlighted or selected image, two arrow buttons, and timers that expand or collapse
 * the column. Each click handler clears every button with DeSelectAllButtons and marks the clicked
 * one. It then records the button's number in ButtonSelected and its screen name in
 * myMainScreen3G.CurrentScreen, and brings the matching form forward, building it first when
 * myMainScreen3G holds none. The hover and leave handlers read ButtonSelected so they never
 * repaint the selected button, and they set the shared timer state in opposite directions.
 * ScaleButtons and ScaleDisplayPanels place the buttons and data panels.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AlroLix
{
	public partial class EventsandDatabase : Form
	{
		/// <summary>
		/// Resets all thirteen menu buttons to the unselected image. Every click handler calls it
		/// before painting its own button with SelectedMainButton, so after a click exactly one
		/// button shows as selected. Without this call the previously chosen button would still be
		/// painted as selected.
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
		/// Returns to the main screen. Here myMainScreen3G itself is shown rather than a separate
		/// form, so unlike the other handlers there is no null check or construction.
		/// ButtonSelected 1 is the number the hover handlers test for this button.
		/// </summary>
		private void btnHealthOverview_Click(object sender, EventArgs e)
		{
			DeSelectAllButtons();
			myMainScreen3G.CurrentScreen = "MainScreen3G";
			btnHealthOverview.BackgroundImage = Properties.Resources.SelectedMainButton;
			// Both arrows move to the clicked button's row, the right arrow is hidden and the left
			// arrow shown; every click handler repeats this same pattern with its own button.
			btnRightArrow.Top = btnHealthOverview.Top;
			btnRightArrow.Visible = false;
			btnLeftArrow.Top = btnHealthOverview.Top;
			btnLeftArrow.Visible = true;
			ButtonSelected = 1;
			// Closes the form held in myMainScreen3G.EventsandDatabase1 before the main screen is
			// shown and raised to the top.
			myMainScreen3G.EventsandDatabase1.Close();
			myMainScreen3G.Show();
			myMainScreen3G.BringToFront();
		}

		/// <summary>
		/// Every handler below except the Events and Database one follows one sequence: deselect
		/// all, set CurrentScreen, paint this button, park the arrows, set ButtonSelected (2 here),
		/// close the events form, then lazily create and show the target form.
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
			myMainScreen3G.EventsandDatabase1.Close();
			// The target form is created only when the reference on myMainScreen3G is null, so
			// repeat clicks reuse the same instance and whatever state it holds. The constructor
			// receives myMainScreen3G followed by thirteen form references taken from this form's
			// own my* fields, in a fixed order that every handler here repeats.
			if (myMainScreen3G.ChartsAndGraphs1 == null)
			{
				myMainScreen3G.ChartsAndGraphs1 = new ChartsAndGraphs(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1,  myChartsAndGraphs1, myDiagnostics1,  myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			// Show followed by BringToFront makes the reused or newly built form visible and puts
			// it at the top of the z-order.
			myMainScreen3G.ChartsAndGraphs1.Show();
			myMainScreen3G.ChartsAndGraphs1.BringToFront();
		}

		/// <summary>
		/// Unlike the other handlers this one does not close EventsandDatabase1. It builds one only
		/// when myMainScreen3G holds none, then shows and raises it, using number 3.
		/// </summary>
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
			if (myMainScreen3G.EventsandDatabase1 == null)
			{
				myMainScreen3G.EventsandDatabase1 = new EventsandDatabase(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.EventsandDatabase1.Show();
			myMainScreen3G.EventsandDatabase1.BringToFront();
		}

		/// <summary>
		/// Reports uses ButtonSelected 4 and CurrentScreen "Reports"; the remaining handlers follow
		/// the same sequence with their own number and form.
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
			myMainScreen3G.EventsandDatabase1.Close();
			if (myMainScreen3G.Reports1 == null)
			{
				myMainScreen3G.Reports1 = new Reports(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1,  myChartsAndGraphs1, myDiagnostics1,  myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.Reports1.Show();
			myMainScreen3G.Reports1.BringToFront();
		}

		/// <summary>
		/// Trending is the first of the small buttons and uses number 5.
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
			myMainScreen3G.EventsandDatabase1.Close();
			if (myMainScreen3G.Trending1 == null)
			{
				myMainScreen3G.Trending1 = new Trending(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1,  myChartsAndGraphs1, myDiagnostics1,  myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.Trending1.Show();
			myMainScreen3G.Trending1.BringToFront();
		}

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
			myMainScreen3G.EventsandDatabase1.Close();
			if (myMainScreen3G.Waveform1 == null)
			{
				myMainScreen3G.Waveform1 = new Waveform(myMainScreen3G, myDeviceUtilitiesScreen1,  myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1,  myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.Waveform1.Show();
			myMainScreen3G.Waveform1.BringToFront();
		}

		/// <summary>
		/// AGA10 uses number 7 and CurrentScreen "AGA10Screen".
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
			myMainScreen3G.EventsandDatabase1.Close();
			if (myMainScreen3G.AGA10Screen1 == null)
			{
				myMainScreen3G.AGA10Screen1 = new AGA10Screen(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.AGA10Screen1.Show();
			myMainScreen3G.AGA10Screen1.BringToFront();
		}

		/// <summary>
		/// Diagnostics2 uses number 8 and CurrentScreen "Diagnostics".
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
			myMainScreen3G.EventsandDatabase1.Close();
			if (myMainScreen3G.Diagnostics1 == null)
			{
				myMainScreen3G.Diagnostics1 = new Diagnostics(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1,  myChartsAndGraphs1, myDiagnostics1,  myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.Diagnostics1.Show();
			myMainScreen3G.Diagnostics1.BringToFront();
		}

		/// <summary>
		/// Configuration Audit uses number 9; its form is stored in ConfigurationAuditScreen1 but
		/// constructed as ConfigurationAudit.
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
			myMainScreen3G.EventsandDatabase1.Close();
			if (myMainScreen3G.ConfigurationAuditScreen1 == null)
			{
				myMainScreen3G.ConfigurationAuditScreen1 = new ConfigurationAudit(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.ConfigurationAuditScreen1.Show();
			myMainScreen3G.ConfigurationAuditScreen1.BringToFront();
		}

		/// <summary>
		/// Device Utilities uses number 10; DeviceUtilitiesScreen1 holds a DeviceUtilities form.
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
			myMainScreen3G.EventsandDatabase1.Close();
			if (myMainScreen3G.DeviceUtilitiesScreen1 == null)
			{
				myMainScreen3G.DeviceUtilitiesScreen1 = new DeviceUtilities(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.DeviceUtilitiesScreen1.Show();
			myMainScreen3G.DeviceUtilitiesScreen1.BringToFront();
		}

		/// <summary>
		/// The Configuration Wizard button uses number 11, CurrentScreen "Configuration" and the
		/// Configuration form.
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
			myMainScreen3G.EventsandDatabase1.Close();
			if (myMainScreen3G.Configuration1 == null)
			{
				myMainScreen3G.Configuration1 = new Configuration(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.Configuration1.Show();
			myMainScreen3G.Configuration1.BringToFront();
		}

		/// <summary>
		/// The Reference button uses number 12, but sets CurrentScreen to "Calibration" and opens
		/// the form held in Calibration1.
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
			myMainScreen3G.EventsandDatabase1.Close();
			if (myMainScreen3G.Calibration1 == null)
			{
				myMainScreen3G.Calibration1 = new Calibration(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1,  myChartsAndGraphs1, myDiagnostics1,  myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.Calibration1.Show();
			myMainScreen3G.Calibration1.BringToFront();
		}

		/// <summary>
		/// Velocity Profile uses number 13, the highest of the values 1 through 13 that the hover
		/// handlers compare against.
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
			myMainScreen3G.EventsandDatabase1.Close();
			if (myMainScreen3G.VelocityProfile1 == null)
			{
				myMainScreen3G.VelocityProfile1 = new VelocityProfile(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.VelocityProfile1.Show();
			myMainScreen3G.VelocityProfile1.BringToFront();
		}

		/// <summary>
		/// Hovering the form's own surface only starts CollapseDelayTimer; the counters and the
		/// OKToCollapseButtonsAndPanels flag are left as they are.
		/// </summary>
		private void EventsandDatabase_MouseHover(object sender, EventArgs e)
		{
			CollapseDelayTimer.Enabled = true;
		}

		/// <summary>
		/// Identifies the hovered button by its ToString text, which for a WinForms Button is
		/// "System.Windows.Forms.Button, Text: " followed by its caption. Each candidate caption
		/// gets the same prefix and is passed through GetTranslatedString with OutputLanguage and
		/// InputLanguage before an exact, case-sensitive comparison.
		/// </summary>
		private void btnButtonsAndPanels_MouseHover(object sender, EventArgs e)
		{
			string text = sender.ToString();
			string str = "";
			str = "Health Overview";
			// The ButtonSelected test keeps the selected button on its SelectedMainButton image.
			// For example, with ButtonSelected 4, hovering Reports changes nothing, while hovering
			// Health Overview paints it with HighlightedMainButton.
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 1)
			{
				btnHealthOverview.BackgroundImage = Properties.Resources.HighlightedMainButton;
			}
			// The checks are separate if statements with no else, so every caption is tested on
			// each hover. A caption that matches none leaves all images as they were, but the
			// timer reset at the end still runs.
			str = "Charts and Graphs";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 2)
			{
				btnChartsandGraphs.BackgroundImage = Properties.Resources.HighlightedMainButton;
			}
			str = "Events and Database";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 3)
			{
				btnEventsandDatabase.BackgroundImage = Properties.Resources.HighlightedMainButton;
			}
			str = "Reports";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 4)
			{
				btnReports.BackgroundImage = Properties.Resources.HighlightedMainButton;
			}
			str = "TRENDING";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 5)
			{
				btnTrending.BackgroundImage = Properties.Resources.HighlightedMainButton;
			}
			str = "WAVEFORM";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 6)
			{
				btnWaveform.BackgroundImage = Properties.Resources.HighlightedMainButton;
			}
			str = "AGA 10";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 7)
			{
				btnAGA10.BackgroundImage = Properties.Resources.HighlightedMainButton;
			}
			str = "DIAGNOSTICS";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 8)
			{
				btnDiagnostics2.BackgroundImage = Properties.Resources.HighlightedMainButton;
			}
			// Two captions lead to btnConfigurationAudit, and both test number 9.
			str = "HEALTH AUDIT";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 9)
			{
				btnConfigurationAudit.BackgroundImage = Properties.Resources.HighlightedMainButton;
			}
			str = "CONFIGURATION AUDIT";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 9)
			{
				btnConfigurationAudit.BackgroundImage = Properties.Resources.HighlightedMainButton;
			}
			str = "DEVICE UTILITIES";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 10)
			{
				btnDeviceUtilities.BackgroundImage = Properties.Resources.HighlightedMainButton;
			}
			str = "CONFIGURATION WIZARD";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 11)
			{
				btnConfigurationWizard.BackgroundImage = Properties.Resources.HighlightedMainButton;
			}
			str = "REFERENCE";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 12)
			{
				btnReference.BackgroundImage = Properties.Resources.HighlightedMainButton;
			}
			str = "VELOCITY PROFILE";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 13)
			{
				btnVelocityProfile.BackgroundImage = Properties.Resources.HighlightedMainButton;
			}
			// Whatever button matched, hovering any menu button cancels a pending collapse: both
			// counters return to zero, OKToCollapseButtonsAndPanels is cleared, the delay timer
			// stops and ExpandTimer starts.
			CollapseTimerCount = 0;
			OKToCollapseButtonsAndPanels = false;
			CollapseDelayTimerCount = 0;
			CollapseDelayTimer.Enabled = false;
			ExpandTimer.Enabled = true;
		}

		/// <summary>
		/// Mirrors the hover handler, with the same caption matching and the same ButtonSelected
		/// guard. It restores UnselectedMainButton, so a highlight lasts only while the pointer is
		/// over the button and the selected button keeps its image.
		/// </summary>
		private void btnButtonsAndPanels_MouseLeave(object sender, EventArgs e)
		{
			string text = sender.ToString();
			string str = "";
			str = "Health Overview";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 1)
			{
				btnHealthOverview.BackgroundImage = Properties.Resources.UnselectedMainButton;
			}
			str = "Charts and Graphs";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 2)
			{
				btnChartsandGraphs.BackgroundImage = Properties.Resources.UnselectedMainButton;
			}
			str = "Events and Database";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 3)
			{
				btnEventsandDatabase.BackgroundImage = Properties.Resources.UnselectedMainButton;
			}
			str = "Reports";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 4)
			{
				btnReports.BackgroundImage = Properties.Resources.UnselectedMainButton;
			}
			str = "TRENDING";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 5)
			{
				btnTrending.BackgroundImage = Properties.Resources.UnselectedMainButton;
			}
			str = "WAVEFORM";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 6)
			{
				btnWaveform.BackgroundImage = Properties.Resources.UnselectedMainButton;
			}
			str = "AGA 10";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 7)
			{
				btnAGA10.BackgroundImage = Properties.Resources.UnselectedMainButton;
			}
			str = "DIAGNOSTICS";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 8)
			{
				btnDiagnostics2.BackgroundImage = Properties.Resources.UnselectedMainButton;
			}
			str = "HEALTH AUDIT";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 9)
			{
				btnConfigurationAudit.BackgroundImage = Properties.Resources.UnselectedMainButton;
			}
			str = "CONFIGURATION AUDIT";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 9)
			{
				btnConfigurationAudit.BackgroundImage = Properties.Resources.UnselectedMainButton;
			}
			str = "DEVICE UTILITIES";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 10)
			{
				btnDeviceUtilities.BackgroundImage = Properties.Resources.UnselectedMainButton;
			}
			str = "CONFIGURATION WIZARD";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 11)
			{
				btnConfigurationWizard.BackgroundImage = Properties.Resources.UnselectedMainButton;
			}
			str = "REFERENCE";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 12)
			{
				btnReference.BackgroundImage = Properties.Resources.UnselectedMainButton;
			}
			str = "VELOCITY PROFILE";
			if (text == GetTranslatedString("System.Windows.Forms.Button, Text: " + str, OutputLanguage, InputLanguage) && ButtonSelected != 13)
			{
				btnVelocityProfile.BackgroundImage = Properties.Resources.UnselectedMainButton;
			}
			// Leaving a button arms the collapse: the counters reset to zero,
			// OKToCollapseButtonsAndPanels is set, CollapseDelayTimer starts and ExpandTimer
			// stops. Hover and leave write these five values in opposite directions, so the last
			// event received decides whether the column expands or collapses.
			CollapseTimerCount = 0;
			OKToCollapseButtonsAndPanels = true;
			CollapseDelayTimerCount = 0;
			CollapseDelayTimer.Enabled = true;
			ExpandTimer.Enabled = false;
		}

		/// <summary>
		/// Places the flow, temperature and pressure panels at fixed pixel positions that do not
		/// depend on FormWidth or FormHeight. All three sit at Left 313, measure 658 by 121, and
		/// stack downward at Top 223, 397 and 567.
		/// </summary>
		private void ScaleDisplayPanels()
		{
			FlowPanel1024x768.Left = 313;
			FlowPanel1024x768.Top = 223;
			FlowPanel1024x768.Width = 658;
			FlowPanel1024x768.Height = 121;
			// The flow panel ends at 223 + 121 = 344, leaving 53 pixels before this panel; this
			// one ends at 397 + 121 = 518, leaving 49 before the pressure panel.
			TemperaturePanel1024x768.Left = 313;
			TemperaturePanel1024x768.Top = 397;
			TemperaturePanel1024x768.Width = 658;
			TemperaturePanel1024x768.Height = 121;
			PressurePanel1024x768.Left = 313;
			PressurePanel1024x768.Top = 567;
			PressurePanel1024x768.Width = 658;
			PressurePanel1024x768.Height = 121;
			int left = sliderpaneltop.Left;
			int width = sliderpaneltop.Width;
			_ = 53 * FormWidth / 1024;
		}

		/// <summary>
		/// Sizes and stacks the menu buttons in two groups, scaling heights from the 768-pixel
		/// design height. For example, FormHeight 1536, TotalBigButtonHeight768 400 and
		/// LargeButtonNumber 4 give 1536 / 768 * 400 / 4 = 200 per large button, truncated toward
		/// zero by the int cast.
		/// </summary>
		private void ScaleButtons()
		{
			int num = (int)((float)FormHeight / 768f * TotalBigButtonHeight768 / (float)LargeButtonNumber);
			// The small button height uses the same formula with TotalSmallButtonHeight768 and
			// SmallButtonNumber, and is kept in the SmallButtonHeight field rather than a local.
			SmallButtonHeight = (int)((float)FormHeight / 768f * TotalSmallButtonHeight768 / (float)SmallButtonNumber);
			int num2 = FormHeight - FormReservedSpace;
			_ = num2 % ((int)LargeSmallButtonRatio * LargeButtonNumber + SmallButtonNumber);
			// Every height is assigned before any Top, because each Top below adds the height of
			// the button above it.
			btnHealthOverview.Height = num;
			btnChartsandGraphs.Height = num;
			btnReports.Height = num;
			btnEventsandDatabase.Height = num;
			btnTrending.Height = SmallButtonHeight;
			btnWaveform.Height = SmallButtonHeight;
			btnAGA10.Height = SmallButtonHeight;
			btnConfigurationAudit.Height = SmallButtonHeight;
			btnDeviceUtilities.Height = SmallButtonHeight;
			btnConfigurationWizard.Height = SmallButtonHeight;
			btnDiagnostics2.Height = SmallButtonHeight;
			btnReference.Height = SmallButtonHeight;
			btnVelocityProfile.Height = SmallButtonHeight;
			// Tops chain downward from XMLFileFirstLargeButton_Y. With Y = 50 and large height
			// 100, the large buttons sit at 50, 150, 250 and 350, and Trending starts at 350 + 100
			// + BigSmallButtonGap. This chain, not the order of the height assignments, sets the
			// visual order: Reports comes after Events and Database, and Diagnostics after AGA10.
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
			// Large buttons share the column at XMLFileFirstLargeButton_X and small buttons the
			// column at XMLFileFirstSmallButton_X, so the two groups can be indented differently.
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
		/// Hovering the right arrow starts expansion exactly as hovering a menu button does, but
		/// only while the arrow is visible. Every click handler hides it, so after a click,
		/// hovering its position does nothing.
		/// </summary>
		private void btnRightArrow_MouseHover(object sender, EventArgs e)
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
	}
}
