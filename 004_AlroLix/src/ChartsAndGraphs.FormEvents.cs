/*
 * Lays out the charts form's side-menu buttons from the form height and handles its window events.
 * It keeps this form, myMainScreen3G and the menu state it shares with the menu handlers
 * (ButtonSelected, the arrows and the collapse timers) in step.
 */
using System;
using System.Windows.Forms;

namespace AlroLix
{
	public partial class ChartsAndGraphs : Form
	{
		/// <summary>
		/// Heights scale linearly from a 768-pixel reference. With FormHeight 1536,
		/// TotalBigButtonHeight768 200 and LargeButtonNumber 4, each large button is 1536/768*200/4
		/// = 100 pixels high. Small buttons use the same rule with their own total and count.
		/// </summary>
		private void ScaleButtons()
		{
			int num = (int)((float)FormHeight / 768f * (float)TotalBigButtonHeight768 / (float)LargeButtonNumber);
			SmallButtonHeight = (int)((float)FormHeight / 768f * (float)TotalSmallButtonHeight768 / (float)SmallButtonNumber);
			int num2 = FormHeight - FormReservedSpace;
			int num3 = num2 % ((int)LargeSmallButtonRatio * LargeButtonNumber + SmallButtonNumber);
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
			// Each Top is built from the button above it, so heights must be set first and these
			// assignments must stay in this order. The small group starts BigSmallButtonGap below
			// the last large button.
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
		private void btnRightArrow_MouseHover(object sender, EventArgs e)
		{
			// Hovering the right arrow while it is shown cancels any pending collapse and starts
			// ExpandTimer to reopen the menu.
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
		/// Stays enabled for four ticks: three ticks raise the count to 3, and the fourth resets it
		/// and disables the timer.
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
		private void ChartsAndGraphs_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Clearing the reference makes btnChartsandGraphs_Click build a fresh form next time
			// instead of reusing a closed one.
			myMainScreen3G.ChartsAndGraphs1 = null;
			myMainScreen3G.BringToFront();
		}
		private void HomeButton_Click(object sender, EventArgs e)
		{
			// Hides instead of closing, so the instance held in ChartsAndGraphs1 is kept for
			// reuse.
			Visible = false;
			myMainScreen3G.Show();
			myMainScreen3G.BringToFront();
		}
		private void ChartsAndGraphs_Activated(object sender, EventArgs e)
		{
			// Activation marks this form's button as selected with ButtonSelected 2, the left
			// arrow beside it and the right arrow hidden, whatever highlighting a hover left
			// behind.
			DeSelectAllButtons();
			btnChartsandGraphs.BackgroundImage = AlroLix.Properties.Resources.SelectedMainButton;
			btnRightArrow.Top = btnChartsandGraphs.Top;
			btnRightArrow.Visible = false;
			btnLeftArrow.Top = btnChartsandGraphs.Top;
			btnLeftArrow.Visible = true;
			ButtonSelected = 2;
		}
	}
}
