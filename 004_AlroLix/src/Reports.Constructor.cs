/*
 * Builds the Reports form and fills its historic calibration and configuration pickers from log
 * files on disk. The constructor takes layout values from the main screen and allocates the
 * per-path arrays of four calibration records. It then scans a calibration directory and a
 * configuration directory, keyed by meter address and name when both are set. For each file it
 * pulls a timestamp and a comment into arrays that share an index with the combo box items. The
 * navigation handlers clear every button highlight, mark the chosen one, close the reports window
 * through the main screen and show the target form, creating it on first use.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Resources;
using System.Net.NetworkInformation;
using Dt500;
using Microsoft;
using Microsoft.Win32;
using System.Drawing.Printing;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace AlroLix
{
	public partial class Reports : System.Windows.Forms.Form
	{
		public int TestInteger = 54;


		/// <summary>
		/// Flag arrays sized for six, 420 and 4002 entries; nothing in this part of the class reads
		/// or writes them.
		/// </summary>
		private bool[] BoldUpdated = new bool[6];
		private bool[] BoldUpdatedHours = new bool[420];
		private bool[] BoldUpdatedDaily = new bool[4002];
		/// <summary>
		/// Both configuration tables hold 65535 entries, allocated with the form whether or not a
		/// configuration is ever loaded.
		/// </summary>
		public ConfigFileData[] CurrentConfiguration = new ConfigFileData[65535];
		public ConfigFileData[] OldConfiguration = new ConfigFileData[65535];
		private bool OKToCollapseButtonsAndPanels = true;
		private int ButtonSelected = 1;
		/// <summary>
		/// The layout fields from here to the two XMLFile positions start with local defaults, but
		/// the constructor overwrites them from the main screen, so the main screen's values are
		/// the ones in effect.
		/// </summary>
		private int FullMenuButtonSize = 208;
		private int BigSmallButtonGap = 42;
		private int TotalBigButtonHeight768 = 236;
		private int TotalSmallButtonHeight768 = 320;
		private float ScreenHeightRatioTo768 = 1.33F;
		private int XMLFileFirstLargeButton_X = 9;
		private int XMLFileFirstLargeButton_Y = 15;
		private int XMLFileFirstSmallButton_X = 9;
		private int XMLFileFirstSmallButton_Y = 293;
		/// <summary>
		/// Both language codes start equal, so GetTranslatedString returns its input unchanged for
		/// as long as neither code is changed.
		/// </summary>
		private int OutputLanguage = 1;
		private int InputLanguage = 1;
		private string[] CommentLines = new string[100];


		/// <summary>
		/// Four calibration records: current values, maxima, minima and standard deviation. The
		/// constructor allocates every array inside them, so they must not be used before it has
		/// run.
		/// </summary>
		public RegisterData CalibrationMeterData = new RegisterData();
		public RegisterData CalibrationMeterDataMax = new RegisterData();
		public RegisterData CalibrationMeterDataMin = new RegisterData();
		public RegisterDataStdDev CalibrationMeterDataStdDev = new RegisterDataStdDev();


		/// <summary>
		/// The screen references are passed along to sibling forms when a navigation button creates
		/// one. The main screen supplies the layout values, the meter identity used to pick
		/// directories, the unit labels and the meter selection.
		/// </summary>
		public Reports(
		MainScreen3G myMainScreen3G,
		DeviceUtilities myDeviceUtilitiesScreen1,
		Waveform myWaveform1,
		AGA10Screen myAGA10Screen1,
		Calibration myCalibration1,
		ChartsAndGraphs myChartsAndGraphs1,
		Diagnostics myDiagnostics1,
		Reports myReports1,
		ConfigurationAudit myConfigurationAuditScreen1,
		Configuration myConfiguration1,
		EventsandDatabase myEventsandDatabase1,
		Trending myTrending1,
		VelocityProfile myVelocityProfile1,
		Thresholds myThresholds1
		)
		{
			InitializeComponent();

			// Stored before anything else reads it, because every later step in the constructor
			// goes through this reference.
			this.myMainScreen3G = myMainScreen3G;

			// The panels below copy this colour so they blend into the form background.
			BackColor = System.Drawing.ColorTranslator.FromHtml("#f3f3f4");

			pnlHealthReport.BackColor = BackColor;
			pnlTrendAnalysis.BackColor = BackColor;
			pnlEventLog.BackColor = BackColor;
			pnlCalibrationComparison.BackColor = BackColor;
			pnlConfigurationReport.BackColor = BackColor;
			pnlCMBReportOuter.BackColor = BackColor;
			pnlDataDownloadOuter.BackColor = BackColor;

			// Button and slider panels are pinned at fixed coordinates and raised above the other
			// controls so the designer layout cannot cover them.
			buttonpanel.Left = 0;
			sliderpanel.Left = 226;
			buttonpanel.Top = 88;
			sliderpanel.Top = 88;
			buttonpanel.BringToFront();
			sliderpanel.BringToFront();

			// From here on the form's sizing matches the main screen, replacing the defaults
			// declared on the fields.
			FullMenuButtonSize = myMainScreen3G.FullMenuButtonSize;
			ButtonMenuHeight = myMainScreen3G.ButtonMenuHeight;
			LargeButtonHeight = myMainScreen3G.LargeButtonHeight;
			SmallButtonHeight = myMainScreen3G.SmallButtonHeight;
			SmallButtonNumber = myMainScreen3G.SmallButtonNumber;
			LargeButtonNumber = myMainScreen3G.LargeButtonNumber;
			LargeSmallButtonRatio = myMainScreen3G.LargeSmallButtonRatio;
			FormReservedSpace = myMainScreen3G.FormReservedSpace;
			ButtonMinSize = myMainScreen3G.ButtonMinSize;
			BigSmallButtonGap = myMainScreen3G.BigSmallButtonGap;
			TotalBigButtonHeight768 = myMainScreen3G.TotalBigButtonHeight768;
			TotalSmallButtonHeight768 = myMainScreen3G.TotalSmallButtonHeight768;
			ScreenHeightRatioTo768 = myMainScreen3G.ScreenHeightRatioTo768;
			XMLFileFirstLargeButton_X = myMainScreen3G.XMLFileFirstLargeButton_X;
			XMLFileFirstLargeButton_Y = myMainScreen3G.XMLFileFirstLargeButton_Y;
			XMLFileFirstSmallButton_X = myMainScreen3G.XMLFileFirstSmallButton_X;
			XMLFileFirstSmallButton_Y = myMainScreen3G.XMLFileFirstSmallButton_Y;


			// Array lengths follow the field names: six date-time parts, 12 and 8 words of tag and
			// serial text, and eight entries per path field. The signal threshold fields are split
			// into halves of four plus a combined eight.
			CalibrationMeterData.METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND = new ushort[6];
			CalibrationMeterData.METER_TAG_NUMBER_ASCII_TEXT = new ushort[12];
			CalibrationMeterData.METER_SERIAL_NUMBER_ASCII_TEXT = new ushort[8];
			CalibrationMeterData.METER_DATA_QUALITY_PATH_1_TO_4 = new ushort[8];
			CalibrationMeterData.METER_DATA_QUALITY_PATH_5_TO_8 = new ushort[8];
			CalibrationMeterData.PATH_VOS_PATH_1_TO_8 = new float[8];
			CalibrationMeterData.PATH_FLUID_VELOCITY_PATH_1_TO_8 = new float[8];
			CalibrationMeterData.PATH_VNORM_PATH_1_TO_8 = new float[8];
			CalibrationMeterData.PATH_GAIN_AVERAGE_PATH_1_TO_8 = new float[8];
			CalibrationMeterData.PATH_GAIN_UP_PATH_1_TO_8 = new float[8];
			CalibrationMeterData.PATH_GAIN_DOWN_PATH_1_TO_8 = new float[8];
			CalibrationMeterData.PATH_TDOWN_PATH_1_TO_8 = new float[8];
			CalibrationMeterData.PATH_TUP_PATH_1_TO_8 = new float[8];
			CalibrationMeterData.PATH_DELTAT_PATH_1_TO_8 = new float[8];
			CalibrationMeterData.PATH_DELTAT_VARIANCE_PATH_1_TO_8 = new float[8];
			CalibrationMeterData.PATH_PERCENT_GOOD_PATH_1_TO_8 = new ushort[8];
			CalibrationMeterData.PATH_SNR_AVERAGE_PATH_1_TO_8 = new ushort[8];
			CalibrationMeterData.PATH_SNR_UP_PATH_1_TO_8 = new ushort[8];
			CalibrationMeterData.PATH_SNR_DOWN_PATH_1_TO_8 = new ushort[8];
			CalibrationMeterData.PATH_STATUS_PATH_1_TO_8 = new ushort[8];
			CalibrationMeterData.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_4 = new float[4];
			CalibrationMeterData.PATH_SIG_AMP_THRESH_UP_PATH_5_TO_8 = new float[4];
			CalibrationMeterData.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_4 = new float[4];
			CalibrationMeterData.PATH_SIG_AMP_THRESH_DOWN_PATH_5_TO_8 = new float[4];
			CalibrationMeterData.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_8 = new float[8];
			CalibrationMeterData.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_8 = new float[8];
			CalibrationMeterData.METER_DATA_QUALITY_1_PATH_1_TO_8 = new int[8];
			CalibrationMeterData.PATH_CYCLEPERIOD_1_TO_8 = new float[8];

			// The maximum record gets the same shapes as the current record so values can be
			// compared index by index.
			CalibrationMeterDataMax.METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND = new ushort[6];
			CalibrationMeterDataMax.METER_TAG_NUMBER_ASCII_TEXT = new ushort[12];
			CalibrationMeterDataMax.METER_SERIAL_NUMBER_ASCII_TEXT = new ushort[8];
			CalibrationMeterDataMax.METER_DATA_QUALITY_PATH_1_TO_4 = new ushort[8];
			CalibrationMeterDataMax.METER_DATA_QUALITY_PATH_5_TO_8 = new ushort[8];
			CalibrationMeterDataMax.PATH_VOS_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMax.PATH_FLUID_VELOCITY_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMax.PATH_VNORM_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMax.PATH_GAIN_AVERAGE_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMax.PATH_GAIN_UP_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMax.PATH_GAIN_DOWN_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMax.PATH_TDOWN_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMax.PATH_TUP_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMax.PATH_DELTAT_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMax.PATH_DELTAT_VARIANCE_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMax.PATH_PERCENT_GOOD_PATH_1_TO_8 = new ushort[8];
			CalibrationMeterDataMax.PATH_SNR_AVERAGE_PATH_1_TO_8 = new ushort[8];
			CalibrationMeterDataMax.PATH_SNR_UP_PATH_1_TO_8 = new ushort[8];
			CalibrationMeterDataMax.PATH_SNR_DOWN_PATH_1_TO_8 = new ushort[8];
			CalibrationMeterDataMax.PATH_STATUS_PATH_1_TO_8 = new ushort[8];
			CalibrationMeterDataMax.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_4 = new float[4];
			CalibrationMeterDataMax.PATH_SIG_AMP_THRESH_UP_PATH_5_TO_8 = new float[4];
			CalibrationMeterDataMax.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_4 = new float[4];
			CalibrationMeterDataMax.PATH_SIG_AMP_THRESH_DOWN_PATH_5_TO_8 = new float[4];
			CalibrationMeterDataMax.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMax.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMax.METER_DATA_QUALITY_1_PATH_1_TO_8 = new int[8];
			CalibrationMeterDataMax.PATH_CYCLEPERIOD_1_TO_8 = new float[8];

			// The minimum record mirrors the same shapes.
			CalibrationMeterDataMin.METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND = new ushort[6];
			CalibrationMeterDataMin.METER_TAG_NUMBER_ASCII_TEXT = new ushort[12];
			CalibrationMeterDataMin.METER_SERIAL_NUMBER_ASCII_TEXT = new ushort[8];
			CalibrationMeterDataMin.METER_DATA_QUALITY_PATH_1_TO_4 = new ushort[8];
			CalibrationMeterDataMin.METER_DATA_QUALITY_PATH_5_TO_8 = new ushort[8];
			CalibrationMeterDataMin.PATH_VOS_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMin.PATH_FLUID_VELOCITY_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMin.PATH_VNORM_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMin.PATH_GAIN_AVERAGE_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMin.PATH_GAIN_UP_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMin.PATH_GAIN_DOWN_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMin.PATH_TDOWN_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMin.PATH_TUP_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMin.PATH_DELTAT_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMin.PATH_DELTAT_VARIANCE_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMin.PATH_PERCENT_GOOD_PATH_1_TO_8 = new ushort[8];
			CalibrationMeterDataMin.PATH_SNR_AVERAGE_PATH_1_TO_8 = new ushort[8];
			CalibrationMeterDataMin.PATH_SNR_UP_PATH_1_TO_8 = new ushort[8];
			CalibrationMeterDataMin.PATH_SNR_DOWN_PATH_1_TO_8 = new ushort[8];
			CalibrationMeterDataMin.PATH_STATUS_PATH_1_TO_8 = new ushort[8];
			CalibrationMeterDataMin.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_4 = new float[4];
			CalibrationMeterDataMin.PATH_SIG_AMP_THRESH_UP_PATH_5_TO_8 = new float[4];
			CalibrationMeterDataMin.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_4 = new float[4];
			CalibrationMeterDataMin.PATH_SIG_AMP_THRESH_DOWN_PATH_5_TO_8 = new float[4];
			CalibrationMeterDataMin.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMin.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataMin.METER_DATA_QUALITY_1_PATH_1_TO_8 = new int[8];
			CalibrationMeterDataMin.PATH_CYCLEPERIOD_1_TO_8 = new float[8];

			// The standard deviation record uses float for every field, including the ones the
			// other records hold as ushort or int, because a deviation is fractional.
			CalibrationMeterDataStdDev.METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND = new float[6];
			CalibrationMeterDataStdDev.METER_TAG_NUMBER_ASCII_TEXT = new float[12];
			CalibrationMeterDataStdDev.METER_SERIAL_NUMBER_ASCII_TEXT = new float[8];
			CalibrationMeterDataStdDev.METER_DATA_QUALITY_PATH_1_TO_4 = new float[8];
			CalibrationMeterDataStdDev.METER_DATA_QUALITY_PATH_5_TO_8 = new float[8];
			CalibrationMeterDataStdDev.PATH_VOS_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataStdDev.PATH_FLUID_VELOCITY_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataStdDev.PATH_VNORM_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataStdDev.PATH_GAIN_AVERAGE_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataStdDev.PATH_GAIN_UP_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataStdDev.PATH_GAIN_DOWN_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataStdDev.PATH_TDOWN_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataStdDev.PATH_TUP_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataStdDev.PATH_DELTAT_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataStdDev.PATH_DELTAT_VARIANCE_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataStdDev.PATH_PERCENT_GOOD_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataStdDev.PATH_SNR_AVERAGE_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataStdDev.PATH_SNR_UP_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataStdDev.PATH_SNR_DOWN_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataStdDev.PATH_STATUS_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataStdDev.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_4 = new float[4];
			CalibrationMeterDataStdDev.PATH_SIG_AMP_THRESH_UP_PATH_5_TO_8 = new float[4];
			CalibrationMeterDataStdDev.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_4 = new float[4];
			CalibrationMeterDataStdDev.PATH_SIG_AMP_THRESH_DOWN_PATH_5_TO_8 = new float[4];
			CalibrationMeterDataStdDev.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataStdDev.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataStdDev.METER_DATA_QUALITY_1_PATH_1_TO_8 = new float[8];
			CalibrationMeterDataStdDev.PATH_CYCLEPERIOD_1_TO_8 = new float[8];



			
			// With both an address and a meter name, the path becomes
			// root\calibration\address-name\. With either missing, or with placeholder values "0"
			// or "0 ", the shared calibration directory is used instead.
			string CalPaths;
			try
			{
				if (myMainScreen3G.CommunicationsParameters.IPAddress == "" ||
				myMainScreen3G.CommunicationsParameters.IPAddress == "0" ||
				myMainScreen3G.MeterName.Text == "" ||
				myMainScreen3G.MeterName.Text == "0" ||
				myMainScreen3G.MeterName.Text == "0 ")
				{
					CalPaths = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixCalibrationDir + "\\";
				}
				else
				{
					CalPaths = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixCalibrationDir + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress + "-" + myMainScreen3G.MeterName.Text.Trim() + "\\";
				}
			}
			catch (Exception ex)
			{
				// Any exception while reading the address or name falls back to the shared
				// directory rather than stopping form creation.
				CalPaths = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixCalibrationDir + "\\";
			}


			// Directory.GetFiles throws if the chosen directory does not exist, and nothing here
			// catches it. Paths are rebuilt from CalPaths so every entry begins with exactly
			// CalPaths.Length characters of directory. Sorting descending puts the latest
			// zero-padded timestamp first.
			var TmpFilesInDirectory = Directory.GetFiles(CalPaths, "Calibration CBMDataLog*.txt").Select(file => CalPaths + Path.GetFileName(file)).OrderByDescending(file => file);
			// TxtFileArray, TimeStrings, Comments and the date combo items share index i, so item
			// i of the combo always refers to file i.
			TxtFileArray = TmpFilesInDirectory.ToArray();
			int FileNum = TxtFileArray.Length;
			TimeStrings = new string[FileNum];
			Comments = new string[FileNum];
			string tmpString;
			int myLength;

			comboBoxHistoricCalDate.Items.Clear();
			this.comboBoxHistoricCalDate.Text = "";
			// The prefix "Calibration CBMDataLog" is 22 characters long, so the timestamp starts
			// at offset 22 of the file name. The fields are read as 4+2+2+2+2+2 characters at
			// offsets 22, 27, 30, 33, 36 and 39, skipping one separator between each. They are
			// rejoined as yyyy/MM/dd hh:mm:ss.
			for (int i = 0; i < FileNum; i++)
			{
				myLength = CalPaths.Length;
				TimeStrings[i] = "";
				// Substring throws if a file name is shorter than 41 characters after the
				// directory, because the seconds field ends there.
				TimeStrings[i] = TimeStrings[i] + (TxtFileArray[i]).Substring(myLength + 22, 4) + "/";
				TimeStrings[i] = TimeStrings[i] + (TxtFileArray[i]).Substring(myLength + 27, 2) + "/";
				TimeStrings[i] = TimeStrings[i] + (TxtFileArray[i]).Substring(myLength + 30, 2) + " ";
				TimeStrings[i] = TimeStrings[i] + (TxtFileArray[i]).Substring(myLength + 33, 2) + ":";
				TimeStrings[i] = TimeStrings[i] + (TxtFileArray[i]).Substring(myLength + 36, 2) + ":";
				TimeStrings[i] = TimeStrings[i] + (TxtFileArray[i]).Substring(myLength + 39, 2);
				comboBoxHistoricCalDate.Items.Add(TimeStrings[i]);

				// Only the first line of each calibration log is read, and it is used as that
				// file's comment text.
				using (StreamReader reader = new StreamReader(TxtFileArray[i]))
				{
					tmpString = reader.ReadLine();
					Comments[i] = tmpString;
					comboBoxHistoricCalText.Items.Add(Comments[i]);
				}


			}

			// With files present, both combos show entry 0, the most recent file after the
			// descending sort.
			if (FileNum != 0)
			{
				comboBoxHistoricCalDate.Text = comboBoxHistoricCalDate.Items[0].ToString();
				comboBoxHistoricCalText.Text = Comments[0];
			}


			// Same address and name rule as the calibration path, applied to the configuration
			// directory.
			string ConfigurationPath;
			try
			{
				if (myMainScreen3G.CommunicationsParameters.IPAddress == "" ||
				myMainScreen3G.CommunicationsParameters.IPAddress == "0" ||
				myMainScreen3G.MeterName.Text == "" ||
				myMainScreen3G.MeterName.Text == "0" ||
				myMainScreen3G.MeterName.Text == "0 ")
				{
					ConfigurationPath = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixConfigurationDir + "\\";
				}
				else
				{
					ConfigurationPath = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixConfigurationDir + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress + "-" + myMainScreen3G.MeterName.Text.Trim() + "\\";
				}
			}
			catch (Exception ex)
			{
				ConfigurationPath = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixConfigurationDir + "\\";
			}


			// Only names beginning "CBMConfigLog2" match. The trailing 2 is the first digit of the
			// year, because the year is read from offset 12, right after the 12-character
			// "CBMConfigLog".
			TmpFilesInDirectory = Directory.GetFiles(ConfigurationPath, "CBMConfigLog2*.dat").Select(file => ConfigurationPath + Path.GetFileName(file)).OrderByDescending(file => file);
			ConfigTxtFileArray = TmpFilesInDirectory.ToArray();
			FileNum = ConfigTxtFileArray.Length;
			ConfigTimeStrings = new string[FileNum];
			ConfigComments = new string[FileNum];

			// Position of the first colon in a header line, used to split a label from its value.
			int iLocationOfCLN;

			comboBoxHistoricConfigDate.Items.Clear();
			comboBoxHistoricConfigDate.Text = "";
			for (int i = 0; i < FileNum; i++)
			{
				// Each configuration file gets a comment and a date-time string at index i,
				// parallel to ConfigTxtFileArray.
				myLength = ConfigurationPath.Length;
				ConfigTimeStrings[i] = "";

				using (StreamReader reader = new StreamReader(ConfigTxtFileArray[i]))
				{
					tmpString = reader.ReadLine();
					// The first two characters of line one are dropped, which removes a leading
					// "//" marker, and the rest becomes the comment.
					ConfigComments[i] = tmpString.Remove(0, 2).Trim();
					tmpString = reader.ReadLine();
					// A second line without a leading "//" means the file has no date header. In
					// that case both the comment and the time are taken from the file name
					// instead.
					if (tmpString.Substring(0, 2) != "//")
					{
						// Thirty-five characters cover "CBMConfigLog" plus the 19-character
						// timestamp plus ".dat". For example, 12 + 19 + 4 = 35, so the comment is
						// the bare file name.
						ConfigComments[i] = ConfigTxtFileArray[i].Substring(myLength, 35);
						// Timestamp fields sit at offsets 12, 17, 20, 23, 26 and 29, the same
						// 4+2+2+2+2+2 layout as the calibration names but 10 characters earlier.
						ConfigTimeStrings[i] = ConfigTimeStrings[i] + (ConfigTxtFileArray[i]).Substring(myLength + 12, 4) + "/";
						ConfigTimeStrings[i] = ConfigTimeStrings[i] + (ConfigTxtFileArray[i]).Substring(myLength + 17, 2) + "/";
						ConfigTimeStrings[i] = ConfigTimeStrings[i] + (ConfigTxtFileArray[i]).Substring(myLength + 20, 2) + " ";
						ConfigTimeStrings[i] = ConfigTimeStrings[i] + (ConfigTxtFileArray[i]).Substring(myLength + 23, 2) + ":";
						ConfigTimeStrings[i] = ConfigTimeStrings[i] + (ConfigTxtFileArray[i]).Substring(myLength + 26, 2) + ":";
						ConfigTimeStrings[i] = ConfigTimeStrings[i] + (ConfigTxtFileArray[i]).Substring(myLength + 29, 2);
					}
					else
					{
						// Header lines come in two forms, with or without a colon after the label,
						// and each form is parsed differently.
						iLocationOfCLN = tmpString.IndexOf(":");

						// Without a colon, the first 16 characters are treated as a fixed-width
						// label. A line of 16 characters or fewer is kept whole, because Remove(0,
						// 16) would throw on a shorter line.
						if (iLocationOfCLN < 0)
						{
							if (tmpString.Length >= 16)
							{
								ConfigTimeStrings[i] = tmpString.Remove(0, 16).Trim();
							}
							else
							{
								ConfigTimeStrings[i] = tmpString;
							}
							// The third line carries the time and is appended after a space,
							// following the same 16-character rule.
							tmpString = reader.ReadLine();
							if (tmpString.Length >= 16)
							{
								ConfigTimeStrings[i] = ConfigTimeStrings[i] + " " + tmpString.Remove(0, 16).Trim();
							}
							else
							{
								ConfigTimeStrings[i] = ConfigTimeStrings[i] + " " + tmpString;
							}

						}
						else
						{
							// With a colon, everything after the first colon is the date. The next
							// line is split at its own first colon to get the time, so a time
							// value containing colons survives intact.
							ConfigTimeStrings[i] = tmpString.Substring(iLocationOfCLN + 1, tmpString.Length - (iLocationOfCLN + 1)).Trim();
							tmpString = reader.ReadLine();
							iLocationOfCLN = tmpString.IndexOf(":");
							ConfigTimeStrings[i] = ConfigTimeStrings[i] + " " + tmpString.Substring(iLocationOfCLN + 1, tmpString.Length - (iLocationOfCLN + 1)).Trim();
						}

					}
					// Comments are added to the text combo inside the reader block, once per file,
					// in the same order as the date combo.
					comboBoxHistoricConfigText.Items.Add(ConfigComments[i]);
				}
				comboBoxHistoricConfigDate.Items.Add(ConfigTimeStrings[i]);
			}

			// The newest configuration file is preselected, mirroring the calibration pickers.
			if (FileNum != 0)
			{
				comboBoxHistoricConfigDate.Text = comboBoxHistoricConfigDate.Items[0].ToString();
				comboBoxHistoricConfigText.Text = ConfigComments[0];
			}
			
			// Keeps the download button's enabled state as it stood when the form was built.
			btnDownloadEnabled = btnDownload.Enabled;

			//Inspect to see if multi meter
			if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
			{
				// In a two-meter setup, displays update only for a four-path meter with meter 0 or
				// 1 selected. Any other combination leaves them untouched, and single-meter setups
				// always use UpdateDisplays.
				if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
				{
					if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
						UpdateDisplays2Meter(myMainScreen3G.METER_NUMBER_SELECTED);
					else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
						UpdateDisplays2Meter(myMainScreen3G.METER_NUMBER_SELECTED);
				}
			}
			else
				UpdateDisplays();


			// Unit labels are copied as text from the main screen, so later unit changes there are
			// not reflected here until the form is rebuilt.
			lblFlowUnits.Text = myMainScreen3G.lblFlowUnits.Text;
			lblTemperatureUnits.Text = myMainScreen3G.lblTemperatureUnits.Text;
			lblPressureUnits.Text = myMainScreen3G.lblPressureUnits.Text;
			lblVOSUnits.Text = myMainScreen3G.SOSUnitsText;
			// Sets the sample-count picker to its first entry with the text "100 SAMPLES".
			comboBoxHealthReportSamples.SelectedIndex = 0;
			comboBoxHealthReportSamples.Text = "100 SAMPLES";

			// Reset last, after all the setup above has finished.
			BeenHereDoneThat = 0;
		}


		private void panel7_Paint(object sender, PaintEventArgs e)
		{
		}




		/// <summary>
		/// Returns the input when both language codes match and an empty string otherwise, so a
		/// caller passing different codes gets no text back.
		/// </summary>
		private string GetTranslatedString(string StringToTranslate, int NewLanguage, int OldLanguage)
		{
			string StringTranslated = "";

			if (NewLanguage == OldLanguage)
			{
				StringTranslated = StringToTranslate;
				return StringTranslated;
			}

			return StringTranslated;

		}



		/// <summary>
		/// Puts the unselected image on every navigation button; each click handler calls this
		/// first and then highlights its own button.
		/// </summary>
		private void DeSelectAllButtons()
		{

			btnHealthOverview.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
			btnHealthOverview.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
			btnChartsandGraphs.BackgroundImage = AlroLix.Properties.Resources.UnselectedMainButton;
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
		/// Switching screens follows one order: clear the highlights, record the target in
		/// CurrentScreen, highlight the chosen button, move the arrows beside it and store its
		/// number in ButtonSelected. Then the reports window is closed and the target is shown.
		/// </summary>
		private void btnHealthOverview_Click(object sender, EventArgs e)
		{
			DeSelectAllButtons();
			// CurrentScreen is a plain string the main screen keeps, so it must match the names
			// used elsewhere exactly.
			myMainScreen3G.CurrentScreen = "MainScreen3G";
			btnHealthOverview.BackgroundImage = (System.Drawing.Image)AlroLix.Properties.Resources.SelectedMainButton;
			btnRightArrow.Top = btnHealthOverview.Top;
			btnRightArrow.Visible = false;
			btnLeftArrow.Top = btnHealthOverview.Top;
			btnLeftArrow.Visible = true;
			ButtonSelected = 1;

			// The reports form is closed through the main screen's reference before the main
			// screen is brought forward.
			myMainScreen3G.Reports1.Close();
			myMainScreen3G.Show();
			myMainScreen3G.BringToFront();
		}


		/// <summary>
		/// Button number 2; the target form is created on first use and reused after that.
		/// </summary>
		private void btnChartsandGraphs_Click(object sender, EventArgs e)
		{
			DeSelectAllButtons();
			myMainScreen3G.CurrentScreen = "ChartsAndGraphs";
			btnChartsandGraphs.BackgroundImage = (System.Drawing.Image)AlroLix.Properties.Resources.SelectedMainButton;
			btnRightArrow.Top = btnChartsandGraphs.Top;
			btnRightArrow.Visible = false;
			btnLeftArrow.Top = btnChartsandGraphs.Top;
			btnLeftArrow.Visible = true;
			ButtonSelected = 2;

			myMainScreen3G.Reports1.Close();
			// A ChartsAndGraphs form is built only when the main screen holds none, so repeated
			// clicks show the same instance.
			if (myMainScreen3G.ChartsAndGraphs1 == null)
			{
				// This form's own screen references are passed on so the new form can navigate to
				// the others in the same way.
				myMainScreen3G.ChartsAndGraphs1 = new ChartsAndGraphs(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.ChartsAndGraphs1.Show();
			myMainScreen3G.ChartsAndGraphs1.BringToFront();

		}


		/// <summary>
		/// Button number 3, following the same close, create-if-null and show sequence as the
		/// charts button.
		/// </summary>
		private void btnEventsandDatabase_Click(object sender, EventArgs e)
		{
			DeSelectAllButtons();
			myMainScreen3G.CurrentScreen = "EventsAndDatabase";
			btnEventsandDatabase.BackgroundImage = (System.Drawing.Image)AlroLix.Properties.Resources.SelectedMainButton;
			btnRightArrow.Top = btnEventsandDatabase.Top;
			btnRightArrow.Visible = false;
			btnLeftArrow.Top = btnEventsandDatabase.Top;
			btnLeftArrow.Visible = true;
			ButtonSelected = 3;

			myMainScreen3G.Reports1.Close();
			// The events form is created on first use and stored on the main screen, where later
			// navigation finds it.
			if (myMainScreen3G.EventsandDatabase1 == null)
			{
				myMainScreen3G.EventsandDatabase1 = new EventsandDatabase(myMainScreen3G, myDeviceUtilitiesScreen1, myWaveform1, myAGA10Screen1, myCalibration1, myChartsAndGraphs1, myDiagnostics1, myReports1, myConfigurationAuditScreen1, myConfiguration1, myEventsandDatabase1, myTrending1, myVelocityProfile1, myThresholds1);
			}
			myMainScreen3G.EventsandDatabase1.Show();
			myMainScreen3G.EventsandDatabase1.BringToFront();
		}

	}
}
