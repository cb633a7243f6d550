/*
 * Turns a tab-separated meter log read from a stream into a two- or three-page PDF inspection
 * report. The constructor loads every line into the LiveData table, taking the first line as
 * column headings. It then condenses the rows into min, max, mean and standard-deviation records
 * for each hydraulic quantity, plus a PathValues table of per-path means. Which columns it reads
 * depends on the shared SLRUtilities.meterType and SW82 settings, and it writes SW82 and, for
 * single 4-path meters, NumPaths back to SLRUtilities. createReport must run afterwards: it lays
 * out fixed rectangles and passes each page's graphics to the private block writers and to
 * SLRUtilities.createChart, then saves the file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;

namespace SystemLinkReport
{
	/// <summary>
	/// The SLRInspectionReport class creates an inspection report for a SystemLink Analyzer
	/// log file. Information in the inspection report includes all necessary configuration
	/// audit elements, hydraulic conditions, path values, and inspection conditions. A PDF
	/// is generated for each inspection report with data visualization charts
	/// depending on the meter configuration.
	/// </summary>
	public class SLRInspectionReport
	{
		/// <summary>
		/// Filled by createReport from the first and last LiveData rows and printed by
		/// createHeaderBlock, so both hold the default DateTime until createReport has run.
		/// </summary>
		private DateTime StartTime;
		private DateTime EndTime;
		public SLRErrorCodes LastError;
		/// <summary>
		/// Holds every data line of the log as one row. The constructor creates one column per
		/// heading, typed DateTime for any heading containing "Time" and Double otherwise. The
		/// time-series charts are drawn straight from this table.
		/// </summary>
		internal DataTable LiveData = new DataTable();
		/// <summary>
		/// One row per path, each cell the mean over all log rows of one path measurement.
		/// createPathValuesBLock and the per-path charts read it.
		/// </summary>
		internal DataTable PathValues = new DataTable();
		/// <summary>
		/// Summary records for the first or only meter. The constructor sets MaxValue, MinValue,
		/// AverageValue, StandardDeviation, DisplayName and Units, and
		/// createHydraulicConditionsBlock prints them from these fields.
		/// </summary>
		internal SLRStatisticalRecord FlowStats = new SLRStatisticalRecord();
		internal SLRStatisticalRecord ContractFlowStats = new SLRStatisticalRecord();
		internal SLRStatisticalRecord MeterFactorStats = new SLRStatisticalRecord();
		internal SLRStatisticalRecord MeterTempStats = new SLRStatisticalRecord();
		internal SLRStatisticalRecord VoSAverageStats = new SLRStatisticalRecord();
		internal SLRStatisticalRecord AGA10VoSStats = new SLRStatisticalRecord();
		internal SLRStatisticalRecord AsymmetryRatioStats = new SLRStatisticalRecord();
		internal SLRStatisticalRecord FlatnessRatioStats = new SLRStatisticalRecord();
		internal SLRStatisticalRecord ProfileFactorStats = new SLRStatisticalRecord();
		internal SLRStatisticalRecord PlaneBalanceStats = new SLRStatisticalRecord();
		internal SLRStatisticalRecord SwirlStats = new SLRStatisticalRecord();
		/// <summary>
		/// Second-meter counterparts, filled only when meterType is Dual4Path. FlowStats2.Units is
		/// the only member set in every case.
		/// </summary>
		internal SLRStatisticalRecord FlowStats2 = new SLRStatisticalRecord();
		internal SLRStatisticalRecord ContractFlowStats2 = new SLRStatisticalRecord();
		internal SLRStatisticalRecord MeterFactorStats2 = new SLRStatisticalRecord();
		internal SLRStatisticalRecord MeterTempStats2 = new SLRStatisticalRecord();
		internal SLRStatisticalRecord VoSAverageStats2 = new SLRStatisticalRecord();
		internal SLRStatisticalRecord AGA10VoSStats2 = new SLRStatisticalRecord();
		internal SLRStatisticalRecord AsymmetryRatioStats2 = new SLRStatisticalRecord();
		internal SLRStatisticalRecord FlatnessRatioStats2 = new SLRStatisticalRecord();
		internal SLRStatisticalRecord ProfileFactorStats2 = new SLRStatisticalRecord();
		internal SLRStatisticalRecord PlaneBalanceStats2 = new SLRStatisticalRecord();
		internal SLRStatisticalRecord SwirlStats2 = new SLRStatisticalRecord();

		/// <summary>
		/// Only code inside this class can call this constructor, so outside callers must supply a
		/// stream. It runs nothing beyond the field initializers.
		/// </summary>
		private SLRInspectionReport()
		{

		}
			
		/// <summary>
		/// Initializes a new instance of the SLRInspectionReport class
		/// </summary>
		/// <param name="inputStream">Input stream representing a LEFMLog file</param>
		public SLRInspectionReport(Stream inputStream)
		{
			//Setup stream reader
			StreamReader fileReader = new StreamReader(inputStream);

			//Create header row
			String[] strHeadings = fileReader.ReadLine().Replace("\0", "").TrimEnd('\t').Split('\t');

			//Add columns to working data table
			foreach (String strHeading in strHeadings)
			{
				// Each heading becomes one column in the order read, so column positions line up
				// with the tab-separated fields of the data rows added below. The heading line has
				// NUL characters stripped and trailing tabs removed so no empty last heading
				// appears. If the stream is empty, the first ReadLine returns null and the Replace
				// call throws.
				DataColumn Column = new DataColumn();
				// Any heading containing "Time" is renamed TIMESTAMP, the name createReport looks
				// up. A second such heading would add a second TIMESTAMP column, which
				// DataColumnCollection rejects with a DuplicateNameException.
				if (strHeading.Contains("Time"))
				{
					Column.DataType = System.Type.GetType("System.DateTime");
					Column.ColumnName = "TIMESTAMP";
					LiveData.Columns.Add(Column);
				}
				else
				{
					// Every other column is typed Double, so each field in those positions must
					// convert to a number when its row is added, or Rows.Add throws.
					Column.DataType = System.Type.GetType("System.Double");
					Column.ColumnName = strHeading;
					LiveData.Columns.Add(Column);
				}

				// A METER1_FLOW heading clears the shared SW82 flag. Every single-meter branch
				// below reads that flag to choose between unnumbered METER_ columns and METER1_
				// columns. This constructor never sets the flag to true, so a true value can only
				// come from SLRUtilities before construction.
				if (strHeading.Contains("METER1_FLOW"))
				{
					SLRUtilities.SW82 = false;
				}
			}

			//Finish reading file into temp data table
			while (fileReader.Peek() != -1)
			{
				LiveData.Rows.Add(fileReader.ReadLine().Replace("\0", "").TrimEnd('\t').Split('\t'));
			}

			//Temp list objects for stat builder
			List<Double> m1TempList = new List<double>();
			// Both lists are shared by every statistics region below and are cleared at the end of
			// each region, so no region sees the previous region's samples.
			List<Double> m2TempList = new List<double>();

			// Build flow statistics

			#region Flow

			if (SLRUtilities.meterType == SLRUtilities.MeterType.Dual4Path)
			{
				// Dual4Path always reads the numbered METER1_ and METER2_ columns, whatever SW82
				// holds, and fills both meters' lists in one pass over the rows.
				foreach (DataRow dataRow in LiveData.Rows)
				{
					m1TempList.Add(Convert.ToDouble(dataRow["METER1_FLOW"]));
					m2TempList.Add(Convert.ToDouble(dataRow["METER2_FLOW"]));
				}

				// MathNet returns NaN for the maximum, minimum and mean of an empty list and for
				// the standard deviation of fewer than two samples. A log with a single data row
				// therefore gets a NaN deviation, not an exception.
				FlowStats.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m1TempList);
				FlowStats.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m1TempList);
				FlowStats.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);
				// This is MathNet's sample estimator, which divides by N - 1. For flows 10, 12 and
				// 14 the mean is 12 and the deviation is sqrt((4 + 0 + 4) / 2) = 2.
				FlowStats.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m1TempList);
				// The character at index 1 of this name, "1", is what
				// createHydraulicConditionsBlock prints after "Meter" in its heading.
				FlowStats.DisplayName = "M1 Flow";

				FlowStats2.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m2TempList);
				FlowStats2.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m2TempList);
				FlowStats2.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m2TempList);
				FlowStats2.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m2TempList);
				// Index 1 of "M2 Flow" supplies the "2" once createReport moves this record into
				// FlowStats for the second hydraulic block.
				FlowStats2.DisplayName = "M2 Flow";
			}
			else
			{
				// Single-meter logs read METER_FLOW when SW82 is set and METER1_FLOW otherwise. A
				// row without the chosen column makes the indexer throw an ArgumentException.
				foreach (DataRow dataRow in LiveData.Rows)
				{
					if (SLRUtilities.SW82)
					{
						m1TempList.Add(Convert.ToDouble(dataRow["METER_FLOW"]));
					}
					else
					{
						m1TempList.Add(Convert.ToDouble(dataRow["METER1_FLOW"]));
					}
				}
				FlowStats.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m1TempList);
				FlowStats.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m1TempList);
				FlowStats.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);
				FlowStats.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m1TempList);
				FlowStats.DisplayName = "Flow";
			}
			// Both flow records take the shared low-flow-cutoff units, including FlowStats2 on
			// single-meter logs, where it holds no samples.
			FlowStats.Units = SLRUtilities.LowFlowCutoffUnits;
			FlowStats2.Units = SLRUtilities.LowFlowCutoffUnits;

			m1TempList.Clear();
			m2TempList.Clear();

			#endregion

			//Build meter factor statistics

			#region Meter Factor

			if (SLRUtilities.meterType == SLRUtilities.MeterType.Dual4Path)
			{

				// Same pattern as the flow region: one pass fills both meters' lists from their
				// numbered factor columns.
				foreach (DataRow dataRow in LiveData.Rows)
				{
					m1TempList.Add(Convert.ToDouble(dataRow["METER1_FACTOR"]));
					m2TempList.Add(Convert.ToDouble(dataRow["METER2_FACTOR"]));
				}

				MeterFactorStats.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m1TempList);
				MeterFactorStats.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m1TempList);
				MeterFactorStats.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);
				MeterFactorStats.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m1TempList);
				MeterFactorStats.DisplayName = "M1 Factor";
				// Meter factor carries an empty unit string, so its units cell in the hydraulic
				// block prints nothing.
				MeterFactorStats.Units = "";

				MeterFactorStats2.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m2TempList);
				MeterFactorStats2.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m2TempList);
				MeterFactorStats2.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m2TempList);
				MeterFactorStats2.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m2TempList);
				MeterFactorStats2.DisplayName = "M2 Factor";
				MeterFactorStats2.Units = "";
			}
			else
			{
				// SW82 again selects the unnumbered METER_FACTOR column over METER1_FACTOR.
				foreach (DataRow dataRow in LiveData.Rows)
				{
					if (SLRUtilities.SW82)
					{
						m1TempList.Add(Convert.ToDouble(dataRow["METER_FACTOR"]));
					}
					else
					{
						m1TempList.Add(Convert.ToDouble(dataRow["METER1_FACTOR"]));
					}
				}

				MeterFactorStats.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m1TempList);
				MeterFactorStats.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m1TempList);
				MeterFactorStats.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);
				MeterFactorStats.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m1TempList);
				MeterFactorStats.DisplayName = "Meter Factor";
				MeterFactorStats.Units = "";
			}

			m1TempList.Clear();
			m2TempList.Clear();
			#endregion

			//Build meter temperature statistics

			#region Meter Temperature

			if (SLRUtilities.meterType == SLRUtilities.MeterType.Dual4Path)
			{

				// Fluid temperatures for both meters come from their numbered columns in a single
				// pass.
				foreach (DataRow dataRow in LiveData.Rows)
				{
					m1TempList.Add(Convert.ToDouble(dataRow["METER1_TEMPERATURE_FLUID"]));
					m2TempList.Add(Convert.ToDouble(dataRow["METER2_TEMPERATURE_FLUID"]));
				}

				MeterTempStats.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m1TempList);
				MeterTempStats.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m1TempList);
				MeterTempStats.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);
				MeterTempStats.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m1TempList);
				MeterTempStats.DisplayName = "M1 Temp";

				MeterTempStats2.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m2TempList);
				MeterTempStats2.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m2TempList);
				MeterTempStats2.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m2TempList);
				MeterTempStats2.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m2TempList);
				MeterTempStats2.DisplayName = "M2 Temp";
				// The unit label is looked up in SLRUnits.Temperature with the code stored in the
				// first data row only, and that one code labels both meters; later rows' codes are
				// never read. With no data rows, Rows[0] throws here, so the constructor needs at
				// least one data row.
				MeterTempStats.Units = SLRUnits.Temperature[Convert.ToInt64(LiveData.Rows[0]["METER_TEMPERATURE_UNITS"])];
				MeterTempStats2.Units = SLRUnits.Temperature[Convert.ToInt64(LiveData.Rows[0]["METER_TEMPERATURE_UNITS"])];
			}
			else
			{
				foreach (DataRow dataRow in LiveData.Rows)
				{
					if (SLRUtilities.SW82)
					{
						// SW82 picks METER_TEMPERATURE_FLUID for single-meter logs, otherwise
						// METER1_TEMPERATURE_FLUID.
						m1TempList.Add(Convert.ToDouble(dataRow["METER_TEMPERATURE_FLUID"]));
					}
					else
					{
						m1TempList.Add(Convert.ToDouble(dataRow["METER1_TEMPERATURE_FLUID"]));
					}
				}

				MeterTempStats.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m1TempList);
				MeterTempStats.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m1TempList);
				MeterTempStats.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);
				MeterTempStats.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m1TempList);
				MeterTempStats.DisplayName = "Meter Temp";
				// As in the dual branch, the label comes from the first row's
				// METER_TEMPERATURE_UNITS code. An empty log makes Rows[0] throw an
				// IndexOutOfRangeException here.
				MeterTempStats.Units = SLRUnits.Temperature[Convert.ToInt64(LiveData.Rows[0]["METER_TEMPERATURE_UNITS"])];
			}

			m1TempList.Clear();
			m2TempList.Clear();
			#endregion

			// Build Vos average statistics

			#region VOS Average

			if (SLRUtilities.meterType == SLRUtilities.MeterType.Dual4Path)
			{

				// The per-meter VOS average columns feed the first and second VOS records.
				foreach (DataRow dataRow in LiveData.Rows)
				{
					m1TempList.Add(Convert.ToDouble(dataRow["METER1_VOS_AVERAGE"]));
					m2TempList.Add(Convert.ToDouble(dataRow["METER2_VOS_AVERAGE"]));
				}

				VoSAverageStats.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m1TempList);
				VoSAverageStats.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m1TempList);
				VoSAverageStats.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);
				VoSAverageStats.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m1TempList);
				VoSAverageStats.DisplayName = "M1 VOS";

				VoSAverageStats2.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m2TempList);
				VoSAverageStats2.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m2TempList);
				VoSAverageStats2.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m2TempList);
				VoSAverageStats2.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m2TempList);
				VoSAverageStats2.DisplayName = "M2 VOS";
				// Speed-of-sound units come from the first row's METER_SOS_UNITS code through
				// SLRUnits.SOSUnits, and both meters share that label.
				VoSAverageStats.Units = SLRUnits.SOSUnits[Convert.ToInt64(LiveData.Rows[0]["METER_SOS_UNITS"])];
				VoSAverageStats2.Units = SLRUnits.SOSUnits[Convert.ToInt64(LiveData.Rows[0]["METER_SOS_UNITS"])];

			}
			else
			{

				foreach (DataRow dataRow in LiveData.Rows)
				{
					if (SLRUtilities.SW82)
					{
						// SW82 selects METER_VOS_AVERAGE for single-meter logs.
						m1TempList.Add(Convert.ToDouble(dataRow["METER_VOS_AVERAGE"]));
					}
					else
					{
						m1TempList.Add(Convert.ToDouble(dataRow["METER1_VOS_AVERAGE"]));
					}
				}

				VoSAverageStats.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m1TempList);
				VoSAverageStats.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m1TempList);
				VoSAverageStats.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);
				VoSAverageStats.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m1TempList);
				VoSAverageStats.DisplayName = "VOS Average";
				// The same first-row unit lookup as the dual branch, here for the single record.
				VoSAverageStats.Units = SLRUnits.SOSUnits[Convert.ToInt64(LiveData.Rows[0]["METER_SOS_UNITS"])];

			}
			m1TempList.Clear();
			m2TempList.Clear();

			#endregion

			// Build AGA10 VOS statistics

			#region AGA10 VOS

			if (SLRUtilities.meterType == SLRUtilities.MeterType.Dual4Path)
			{

				// This region reads the same VOS average columns as the region above. It fills
				// only the first record in both branches, with no meter 2 counterpart, and leaves
				// its units empty.
				foreach (DataRow dataRow in LiveData.Rows)
				{
					m1TempList.Add(Convert.ToDouble(dataRow["METER1_VOS_AVERAGE"]));
				}

				AGA10VoSStats.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m1TempList);
				AGA10VoSStats.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m1TempList);
				AGA10VoSStats.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);
				AGA10VoSStats.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m1TempList);
				AGA10VoSStats.DisplayName = "AGA10 VOS";
				AGA10VoSStats.Units = "";

			}
			else
			{

				foreach (DataRow dataRow in LiveData.Rows)
				{
					if (SLRUtilities.SW82)
					{
						m1TempList.Add(Convert.ToDouble(dataRow["METER_VOS_AVERAGE"]));
					}
					else
					{
						m1TempList.Add(Convert.ToDouble(dataRow["METER1_VOS_AVERAGE"]));
					}
				}

				AGA10VoSStats.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m1TempList);
				AGA10VoSStats.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m1TempList);
				AGA10VoSStats.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);
				AGA10VoSStats.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m1TempList);
				AGA10VoSStats.DisplayName = "AGA10 VOS";
				AGA10VoSStats.Units = "";
			}

			m1TempList.Clear();
			m2TempList.Clear();
			#endregion

			// Build AsymmetryRatio statistics

			#region Asymmetry Ratio

			if (SLRUtilities.meterType == SLRUtilities.MeterType.Dual4Path)
			{

				// Numbered asymmetry ratio columns for each meter, read in one pass.
				foreach (DataRow dataRow in LiveData.Rows)
				{
					m1TempList.Add(Convert.ToDouble(dataRow["METER1_ASYMMETRY_RATIO"]));
					m2TempList.Add(Convert.ToDouble(dataRow["METER2_ASYMMETRY_RATIO"]));
				}

				AsymmetryRatioStats.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m1TempList);
				AsymmetryRatioStats.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m1TempList);
				AsymmetryRatioStats.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);
				AsymmetryRatioStats.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m1TempList);
				AsymmetryRatioStats.DisplayName = "M1 Asymmetry Ratio";
				AsymmetryRatioStats.Units = "";

				AsymmetryRatioStats2.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m2TempList);
				AsymmetryRatioStats2.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m2TempList);
				AsymmetryRatioStats2.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m2TempList);
				AsymmetryRatioStats2.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m2TempList);
				AsymmetryRatioStats2.DisplayName = "M2 Asymmetry Ratio";
				AsymmetryRatioStats2.Units = "";

			}
			else
			{

				foreach (DataRow dataRow in LiveData.Rows)
				{
					if (SLRUtilities.SW82)
					{
						// For single-meter logs with SW82 set, the asymmetry samples come from the
						// METER_ASYMMETRY_RATIO_SKEW column.
						m1TempList.Add(Convert.ToDouble(dataRow["METER_ASYMMETRY_RATIO_SKEW"]));
					}
					else
					{
						m1TempList.Add(Convert.ToDouble(dataRow["METER1_ASYMMETRY_RATIO"]));
					}
				}

				AsymmetryRatioStats.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m1TempList);
				AsymmetryRatioStats.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m1TempList);
				AsymmetryRatioStats.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);
				AsymmetryRatioStats.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m1TempList);
				AsymmetryRatioStats.DisplayName = "Asymmetry Ratio";
				AsymmetryRatioStats.Units = "";

			}

			m1TempList.Clear();
			m2TempList.Clear();
			#endregion

			//Flatness Ratio

			#region Flatness Ratio

			if (SLRUtilities.meterType == SLRUtilities.MeterType.Dual4Path)
			{

				// Numbered flatness ratio columns for each meter, read in one pass.
				foreach (DataRow dataRow in LiveData.Rows)
				{
					m1TempList.Add(Convert.ToDouble(dataRow["METER1_FLATNESS_RATIO"]));
					m2TempList.Add(Convert.ToDouble(dataRow["METER2_FLATNESS_RATIO"]));
				}

				FlatnessRatioStats.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m1TempList);
				FlatnessRatioStats.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m1TempList);
				FlatnessRatioStats.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);
				FlatnessRatioStats.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m1TempList);
				FlatnessRatioStats.DisplayName = "M1 Flatness Ratio";
				FlatnessRatioStats.Units = "";

				FlatnessRatioStats2.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m2TempList);
				FlatnessRatioStats2.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m2TempList);
				FlatnessRatioStats2.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m2TempList);
				FlatnessRatioStats2.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m2TempList);
				FlatnessRatioStats2.DisplayName = "M2 Flatness Ratio";
				FlatnessRatioStats2.Units = "";

			}
			else
			{

				foreach (DataRow dataRow in LiveData.Rows)
				{
					if (SLRUtilities.SW82)
					{
						// SW82 selects METER_FLATNESS_RATIO for single-meter logs.
						m1TempList.Add(Convert.ToDouble(dataRow["METER_FLATNESS_RATIO"]));
					}
					else
					{
						m1TempList.Add(Convert.ToDouble(dataRow["METER1_FLATNESS_RATIO"]));
					}
				}

				FlatnessRatioStats.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m1TempList);
				FlatnessRatioStats.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m1TempList);
				FlatnessRatioStats.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);
				FlatnessRatioStats.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m1TempList);
				FlatnessRatioStats.DisplayName = "Flatness Ratio";
				FlatnessRatioStats.Units = "";

			}
			m1TempList.Clear();
			m2TempList.Clear();

			#endregion

			//Plane Balance Ratio

			#region Plane Balance Ratio

			if (SLRUtilities.meterType == SLRUtilities.MeterType.Dual4Path)
			{
				// Numbered plane balance ratio columns for each meter, read in one pass.
				foreach (DataRow dataRow in LiveData.Rows)
				{
					m1TempList.Add(Convert.ToDouble(dataRow["METER1_PLANE_BALANCE_RATIO"]));
					m2TempList.Add(Convert.ToDouble(dataRow["METER2_PLANE_BALANCE_RATIO"]));
				}

				PlaneBalanceStats.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m1TempList);
				PlaneBalanceStats.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m1TempList);
				PlaneBalanceStats.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);
				PlaneBalanceStats.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m1TempList);
				PlaneBalanceStats.DisplayName = "M1 Plane Balance";
				PlaneBalanceStats.Units = "";

				PlaneBalanceStats2.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m2TempList);
				PlaneBalanceStats2.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m2TempList);
				PlaneBalanceStats2.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m2TempList);
				PlaneBalanceStats2.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m2TempList);
				PlaneBalanceStats2.DisplayName = "M2 Plane Balance";
				PlaneBalanceStats2.Units = "";
			}
			else
			{
				foreach (DataRow dataRow in LiveData.Rows)
				{
					if (SLRUtilities.SW82)
					{
						// SW82 selects METER_PLANE_BALANCE_RATIO for single-meter logs.
						m1TempList.Add(Convert.ToDouble(dataRow["METER_PLANE_BALANCE_RATIO"]));
					}
					else
					{
						m1TempList.Add(Convert.ToDouble(dataRow["METER1_PLANE_BALANCE_RATIO"]));
					}
				}

				PlaneBalanceStats.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m1TempList);
				PlaneBalanceStats.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m1TempList);
				PlaneBalanceStats.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);
				PlaneBalanceStats.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m1TempList);
				PlaneBalanceStats.DisplayName = "Plane Balance";
				PlaneBalanceStats.Units = "";
			}

			m1TempList.Clear();
			m2TempList.Clear();
			#endregion

			//Build swirl statistics

			#region Swirl

			if (SLRUtilities.meterType == SLRUtilities.MeterType.Dual4Path)
			{
				// Numbered VSWIRL columns for each meter, read in one pass.
				foreach (DataRow dataRow in LiveData.Rows)
				{
					m1TempList.Add(Convert.ToDouble(dataRow["METER1_VSWIRL"]));
					m2TempList.Add(Convert.ToDouble(dataRow["METER2_VSWIRL"]));
				}

				SwirlStats.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m1TempList);
				SwirlStats.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m1TempList);
				SwirlStats.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);
				SwirlStats.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m1TempList);
				SwirlStats.DisplayName = "M1 Swirl";
				SwirlStats.Units = "";

				SwirlStats2.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m2TempList);
				SwirlStats2.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m2TempList);
				SwirlStats2.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m2TempList);
				SwirlStats2.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m2TempList);
				SwirlStats2.DisplayName = "M2 Swirl";
				SwirlStats2.Units = "";
			}
			else
			{
				// This last region does not clear the lists afterwards. The path section below
				// clears m1TempList before each measure, so the leftover swirl samples never reach
				// a path mean.
				foreach (DataRow dataRow in LiveData.Rows)
				{
					if (SLRUtilities.SW82)
					{
						m1TempList.Add(Convert.ToDouble(dataRow["METER_VSWIRL"]));
					}
					else
					{
						m1TempList.Add(Convert.ToDouble(dataRow["METER1_VSWIRL"]));
					}
				}

				SwirlStats.MaxValue = MathNet.Numerics.Statistics.Statistics.Maximum(m1TempList);
				SwirlStats.MinValue = MathNet.Numerics.Statistics.Statistics.Minimum(m1TempList);
				SwirlStats.AverageValue = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);
				SwirlStats.StandardDeviation = MathNet.Numerics.Statistics.Statistics.StandardDeviation(m1TempList);
				SwirlStats.DisplayName = "Swirl";
				SwirlStats.Units = "";
			}

			#endregion

			//Collect Path Values

			#region Path Values

			//Create columns in PathValues table

			PathValues.Columns.Add("Performance", typeof(Double));
			// These column names are the keys createPathValuesBLock reads, and the whole table is
			// handed to the per-path charts, so a renamed column must be renamed at each reader as
			// well.
			PathValues.Columns.Add("SNR Up", typeof(Double));
			PathValues.Columns.Add("SNR Down", typeof(Double));
			PathValues.Columns.Add("SNR Average", typeof(Double));
			PathValues.Columns.Add("Gain Up", typeof(Double));
			PathValues.Columns.Add("Gain Down", typeof(Double));
			PathValues.Columns.Add("Normalized Velocity", typeof(Double));
			PathValues.Columns.Add("VOS", typeof(Double));
			PathValues.Columns.Add("StDev", typeof(Double));
			PathValues.Columns.Add("Variance", typeof(Double));
			PathValues.Columns.Add("DeltaT", typeof(Double));

			// The row loop below runs while i < NumPaths, so 5 yields paths 1 to 4. This also
			// writes the value back into the shared SLRUtilities.NumPaths. Other meter types use
			// whatever NumPaths already holds; for example, 9 would yield paths 1 to 8.
			if (SLRUtilities.meterType == SLRUtilities.MeterType.Single4Path)
			{
				SLRUtilities.NumPaths = 5;
			}

			//Build rows
			for (long i = 1; i < SLRUtilities.NumPaths; i++)
			{

				// Each pass builds one row from columns named "PATH_..._PATH_1_TO_8 " + i, for
				// example "PATH_SNR_UP_PATH_1_TO_8 3" for path 3. Each cell is the mean of that
				// column over every log row.
				DataRow row = PathValues.NewRow();

				//Build performance stastics

				m1TempList.Clear();
				// m1TempList is cleared before every measure so one column's samples never mix
				// into the next mean.
				foreach (DataRow dataRow in LiveData.Rows)
				{
					m1TempList.Add(Convert.ToDouble(dataRow["PATH_PERCENT_GOOD_PATH_1_TO_8 " + i]));
				}

				// Performance is the mean of the path's percent-good column over the whole log.
				row["Performance"] = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);

				//Build SNR Up statistics

				m1TempList.Clear();

				foreach (DataRow dataRow in LiveData.Rows)
				{
					m1TempList.Add(Convert.ToDouble(dataRow["PATH_SNR_UP_PATH_1_TO_8 " + i]));
				}

				row["SNR Up"] = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);

				//Build SNR Down statistics

				m1TempList.Clear();

				foreach (DataRow dataRow in LiveData.Rows)
				{
					m1TempList.Add(Convert.ToDouble(dataRow["PATH_SNR_DOWN_PATH_1_TO_8 " + i]));
				}

				row["SNR Down"] = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);

				//Build SNR Average Statistics
				Double SNRUp, SNRDown;
				// SNR Average is the mean of the two stored means, not a separate pass over the
				// log. For example, up 40 and down 36 give (40 + 36) / 2 = 38.
				SNRUp = Convert.ToDouble(row["SNR Up"]);
				SNRDown = Convert.ToDouble(row["SNR Down"]);
				SNRUp = SNRUp + SNRDown;
				SNRUp = SNRUp / 2;
				row["SNR Average"] = SNRUp;

				//Build Gain Up statistics

				m1TempList.Clear();

				foreach (DataRow dataRow in LiveData.Rows)
				{
					m1TempList.Add(Convert.ToDouble(dataRow["PATH_GAIN_UP_PATH_1_TO_8 " + i]));
				}

				// Gain Up is the mean gain of the path's upstream column.
				row["Gain Up"] = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);

				//Build Gain Down Statistics

				m1TempList.Clear();

				foreach (DataRow dataRow in LiveData.Rows)
				{
					m1TempList.Add(Convert.ToDouble(dataRow["PATH_GAIN_DOWN_PATH_1_TO_8 " + i]));
				}

				row["Gain Down"] = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);

				//Build normalized velocity statistics

				m1TempList.Clear();

				foreach (DataRow dataRow in LiveData.Rows)
				{
					m1TempList.Add(Convert.ToDouble(dataRow["PATH_VNORM_PATH_1_TO_8 " + i]));

				}

				// Normalized velocity per path is the plain mean over the log.
				row["Normalized Velocity"] = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);

				//Build VOS statistics

				m1TempList.Clear();

				foreach (DataRow dataRow in LiveData.Rows)
				{
					m1TempList.Add(Convert.ToDouble(dataRow["PATH_VOS_PATH_1_TO_8 " + i]));
				}

				row["VOS"] = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);

				//Build Variance statistics

				m1TempList.Clear();

				foreach (DataRow dataRow in LiveData.Rows)
				{
					// Variance is the mean over all rows of the path's logged delta-T variance,
					// and it feeds the StDev percentage below.
					m1TempList.Add(Convert.ToDouble(dataRow["PATH_DELTAT_VARIANCE_PATH_1_TO_8 " + i]));
				}

				row["Variance"] = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);

				m1TempList.Clear();

				foreach (DataRow dataRow in LiveData.Rows)
				{
					m1TempList.Add(Convert.ToDouble(dataRow["PATH_DELTAT_VARIANCE_PATH_1_TO_8 " + i]));
				}

				row["Variance"] = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);

				m1TempList.Clear();

				foreach (DataRow dataRow in LiveData.Rows)
				{
					m1TempList.Add(Convert.ToDouble(dataRow["PATH_DELTAT_PATH_1_TO_8 " + i]));
				}

				// DeltaT is the mean logged delta-T for the path and serves as the denominator of
				// StDev.
				row["DeltaT"] = MathNet.Numerics.Statistics.Statistics.Mean(m1TempList);

				// StDev gives the square root of the mean variance as a percentage of the mean
				// delta-T. Variance 0.04 and delta-T 50 give 100 × 0.2 / 50 = 0.4, later printed
				// as "0.4%". A zero delta-T mean yields Infinity or NaN from double division
				// rather than an exception.
				row["StDev"] = 100 * Math.Sqrt(Convert.ToDouble(row["Variance"])) / Convert.ToDouble(row["DeltaT"]);

				// Rows are appended in path order, so row index k holds path k + 1. The
				// path-values block relies on that order when it prints values from left to right.
				PathValues.Rows.Add(row);
			}

			#endregion

		}
		
		/// <summary>
		/// Generates an inspection report
		/// </summary>
		/// <param name="filePath">Location to save inspection report</param>
		public void createReport(string filePath)
		{
			// dual4Path selects between two layouts. Single meters put two extra per-path charts
			// on page 1 and finish on page 2. Dual meters add a second hydraulic block and
			// continue onto a third page.
			bool dual4Path = false;

			if (SLRUtilities.meterType == SLRUtilities.MeterType.Dual4Path)
			{
				dual4Path = true;
			}

			// The time span is taken from the first and last rows in file order; the rows are not
			// searched for the earliest and latest timestamps. An empty LiveData throws here. Both
			// headers print these values, so this must run before createHeaderBlock.
			EndTime = Convert.ToDateTime(LiveData.Rows[LiveData.Rows.Count - 1]["TIMESTAMP"]);
			StartTime = Convert.ToDateTime(LiveData.Rows[0]["TIMESTAMP"]);

			// This table holds one row of averages per meter for the plane balance versus
			// asymmetry chart: row 0 is meter 1 or the only meter, and row 1 is meter 2. It is
			// filled before the record swap further down, so row 0 keeps the meter 1 averages.
			DataTable PlaneBalanceRatioTable = new DataTable();
			PlaneBalanceRatioTable.Columns.Add("Plane Balance", typeof(Double));
			PlaneBalanceRatioTable.Columns.Add("Asymmetry", typeof(Double));
			PlaneBalanceRatioTable.Rows.Add();
			PlaneBalanceRatioTable.Rows[0]["Plane Balance"] = PlaneBalanceStats.AverageValue;
			PlaneBalanceRatioTable.Rows[0]["Asymmetry"] = AsymmetryRatioStats.AverageValue;

			if (dual4Path)
			{
				PlaneBalanceRatioTable.Rows.Add();
				PlaneBalanceRatioTable.Rows[1]["Plane Balance"] = PlaneBalanceStats2.AverageValue;
				PlaneBalanceRatioTable.Rows[1]["Asymmetry"] = AsymmetryRatioStats2.AverageValue;
			}

			// Layout values are in PDF points. BlockRowStart is passed as each XRect's X
			// coordinate and BlockColStart as its Y, so BlockColStart is the cursor that moves
			// down the page.
			Double BlockRowStart = 100;
			Double BlockColStart = 10;
			Double BlockHeight = 75;
			Double BlockWidth = 412;
			Double BlockPadding = 10;
			Double ChartWidth = 200;
			Double ChartHeight = 100;
			Double ChartColSpacing = 212;
			Double ChartRowSpacing = 105;
			// The header rectangle sits at (100, 10), 412 wide and 75 high. The configuration
			// audit block starts 10 points below it, at y = 10 + 75 + 10 = 95.
			var singleColRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, BlockWidth, BlockHeight);
			BlockColStart = BlockColStart + BlockHeight + BlockPadding;
			var configAuditRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, BlockWidth, BlockHeight);

			// Hydraulic conditions start at 95 + 75 + 5 = 175, using the 100-point chart height.
			// For dual meters the second meter's block sits 80 points lower, at 255.
			BlockColStart = BlockColStart + BlockHeight + BlockPadding / 2;
			var hydraulicConditionsRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, BlockWidth, ChartHeight);

			// For single meters this stays an empty rectangle and is never drawn into.
			PdfSharp.Drawing.XRect hydraulicConditionsMeter2Rect = new PdfSharp.Drawing.XRect();
			if (dual4Path)
			{
				BlockColStart = BlockColStart + BlockHeight + BlockPadding / 2;
				hydraulicConditionsMeter2Rect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, BlockWidth, ChartHeight);
			}

			// Path values go 105 points below the last hydraulic block: y = 280 for single meters
			// and 360 for dual.
			BlockColStart = BlockColStart + ChartRowSpacing;
			var pathValuesRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, BlockWidth, ChartHeight);

			// The first chart row gets 40 extra points of space: y = 280 + 105 + 40 = 425 for
			// single meters and 505 for dual.
			BlockColStart = BlockColStart + ChartRowSpacing + BlockPadding * 4;
			var gainChartRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, ChartWidth, ChartHeight);

			// The right-hand chart of each row moves 212 to x = 312, leaving a 12-point gap after
			// the 200-wide left chart.
			BlockRowStart = BlockRowStart + ChartColSpacing;
			var snrChartRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, ChartWidth, ChartHeight);

			BlockRowStart = 100;
			// Second chart row on page 1: y = 530 for single meters and 610 for dual.
			BlockColStart = BlockColStart + ChartRowSpacing;
			var normVelByLocChartRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, ChartWidth, ChartHeight);

			BlockRowStart = BlockRowStart + ChartColSpacing;
			var flowVelocityHistoryChartRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, ChartWidth, ChartHeight);
			
			BlockRowStart = 100;
			// The cursor moves to y = 635, the row below the traverse chart, which only single
			// meters use on page 1.
			BlockColStart = BlockColStart + ChartRowSpacing;
			PdfSharp.Drawing.XRect normVelocityAveragesChartRect;
			PdfSharp.Drawing.XRect planeBalanceVsAsymmetryChartRect;

			// Dual meters have no room left on page 1, so these two charts begin page 2 at (100,
			// 100) and (312, 100).
			if (dual4Path)
			{
				BlockRowStart = 100;
				BlockColStart = 100;
				normVelocityAveragesChartRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, ChartWidth, ChartHeight);

				BlockRowStart = BlockRowStart + ChartColSpacing;
				planeBalanceVsAsymmetryChartRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, ChartWidth, ChartHeight);
			}
			else
			{
				// Single meters place these as the last row of page 1 at y = 635, then reset the
				// cursor to (100, 100) for page 2.
				normVelocityAveragesChartRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, ChartWidth, ChartHeight);

				BlockRowStart = BlockRowStart + ChartColSpacing;
				planeBalanceVsAsymmetryChartRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, ChartWidth, ChartHeight);

				BlockRowStart = 100;
				BlockColStart = 100;
			}

			BlockRowStart = 100;
			// For dual meters page 2 already has a row at y = 100, so the time-series grid starts
			// one row lower, at 205. Single meters start it at 100.
			if (dual4Path)
			{
				BlockColStart = BlockColStart + ChartRowSpacing;
			}

			// Page 2 continues in rows of two charts, 105 points apart: single meters fill y = 100
			// to 520 and dual meters y = 205 to 625.
			var percentGoodChartRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, ChartWidth, ChartHeight);
			BlockRowStart = BlockRowStart + ChartColSpacing;
			var voSVsTimeChartRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, ChartWidth, ChartHeight);

			BlockRowStart = 100;
			BlockColStart = BlockColStart + ChartRowSpacing;
			var gainUpVsTimeChartRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, ChartWidth, ChartHeight);

			BlockRowStart = BlockRowStart + ChartColSpacing;
			var snrUpVsTimeChartRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, ChartWidth, ChartHeight);

			BlockRowStart = 100;
			BlockColStart = BlockColStart + ChartRowSpacing;
			var gainDownVsTimeChartRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, ChartWidth, ChartHeight);

			BlockRowStart = BlockRowStart + ChartColSpacing;
			var snrDownVsTimeChartRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, ChartWidth, ChartHeight);

			BlockRowStart = 100;
			BlockColStart = BlockColStart + ChartRowSpacing;
			var flowVsTimeRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, ChartWidth, ChartHeight);

			BlockRowStart = BlockRowStart + ChartColSpacing;
			var normalizedVelocityChartRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, ChartWidth, ChartHeight);

			BlockRowStart = 100;
			BlockColStart = BlockColStart + ChartRowSpacing;
			var flatnessRatioVsTimeChartRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, ChartWidth, ChartHeight);

			BlockRowStart = BlockRowStart + ChartColSpacing;
			var swirlVsTimeChartRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, ChartWidth, ChartHeight);

			BlockRowStart = 100;
			// After five rows the cursor is at y = 625. Single meters use it for the last row of
			// page 2, while dual meters have already used that row.
			BlockColStart = BlockColStart + ChartRowSpacing;
			PdfSharp.Drawing.XRect tempVsTimeChartRect;
			PdfSharp.Drawing.XRect stDevVsTimeChartRect;

			// Dual meters place the last two charts at (100, 100) and (312, 100) on a third page
			// added further down.
			if (dual4Path)
			{
				BlockRowStart = 100;
				BlockColStart = 100;
				tempVsTimeChartRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, ChartWidth, ChartHeight);

				BlockRowStart = BlockRowStart + ChartColSpacing;
				stDevVsTimeChartRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, ChartWidth, ChartHeight);

			}
			else
			{
				tempVsTimeChartRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, ChartWidth, ChartHeight);

				BlockRowStart = BlockRowStart + ChartColSpacing;
				stDevVsTimeChartRect = new PdfSharp.Drawing.XRect(BlockRowStart, BlockColStart, ChartWidth, ChartHeight);
			}

			// Two pages are always created; a third is added further down only for dual meters.
			PdfSharp.Pdf.PdfDocument report = new PdfSharp.Pdf.PdfDocument();
			report.Info.Title = "Inspection Report Prototype";

			PdfSharp.Pdf.PdfPage pdfPage1 = report.AddPage();
			PdfSharp.Pdf.PdfPage pdfPage2 = report.AddPage();

			// gfx draws on page 1 and gpx on page 2.
			PdfSharp.Drawing.XGraphics gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(pdfPage1);
			PdfSharp.Drawing.XGraphics gpx = PdfSharp.Drawing.XGraphics.FromPdfPage(pdfPage2);

			// Both headers are drawn only now, after StartTime and EndTime have been set above.
			createHeaderBlock(gfx, singleColRect);
			createHeaderBlock(gpx, singleColRect);

			createConfigAuditBlock(gfx, configAuditRect);

			// The hydraulic block takes only a graphics context and a rectangle; it reads this
			// instance's first-meter statistic fields.
			createHydraulicConditionsBlock(gfx, hydraulicConditionsRect);
			// To print meter 2 through the same method, its records are assigned into the
			// first-meter fields first. From here on those fields hold meter 2 values;
			// PlaneBalanceRatioTable already copied the meter 1 averages.
			if (SLRUtilities.meterType == SLRUtilities.MeterType.Dual4Path)
			{
				FlowStats = FlowStats2;
				MeterFactorStats = MeterFactorStats2;
				MeterTempStats = MeterTempStats2;
				AsymmetryRatioStats = AsymmetryRatioStats2;
				VoSAverageStats = VoSAverageStats2;
				FlatnessRatioStats = FlatnessRatioStats2;
				SwirlStats = SwirlStats2;
				PlaneBalanceStats = PlaneBalanceStats2;
				createHydraulicConditionsBlock(gfx, hydraulicConditionsMeter2Rect);
			}

			// This block reads only PathValues, which holds a single set of path means, so the
			// swap above does not affect it.
			createPathValuesBLock(gfx, pathValuesRect);


			//Place charts on page 1

			PdfSharp.Drawing.XImage gainByPathChart = SLRUtilities.createChart(SLRChartType.GainByPath, this.PathValues);
			// The per-path charts are built by SLRUtilities.createChart from PathValues and placed
			// in the page-1 rectangles computed above.
			gfx.DrawImage(gainByPathChart, gainChartRect);

			PdfSharp.Drawing.XImage snrByPathChart = SLRUtilities.createChart(SLRChartType.SNRByPath, this.PathValues);
			gfx.DrawImage(snrByPathChart, snrChartRect);

			PdfSharp.Drawing.XImage normVelocityByLocationChart = SLRUtilities.createChart(SLRChartType.NormVelocityVsPathLocation, this.PathValues);
			gfx.DrawImage(normVelocityByLocationChart, normVelByLocChartRect);

			PdfSharp.Drawing.XImage traverseFlowVelocityChart = SLRUtilities.createChart(SLRChartType.TraverseFlowVelocity, this.PathValues);
			gfx.DrawImage(traverseFlowVelocityChart, flowVelocityHistoryChartRect);

			//Draw lines to designate velocity meter sections

			if (!dual4Path)
			{
				// This 74-point circle spans x 375 to 449 and y 545 to 619, which lies inside the
				// traverse flow velocity chart at (312, 530, 200, 100). The dual variant spans y
				// 626 to 700, inside that chart's dual position starting at y 610.
				gfx.DrawArc(PdfSharp.Drawing.XPens.Blue, 375, 545, 74, 74, 0, 360);
			}
			else
			{
				gfx.DrawArc(PdfSharp.Drawing.XPens.Blue, 375, 626, 74, 74, 0, 360);
			}

			//Place charts on page 2

			PdfSharp.Drawing.XImage normVelocityAveragesChart = SLRUtilities.createChart(SLRChartType.NVbyPath, this.PathValues);
			// This chart is given the one- or two-row table built at the top of this method, not
			// PathValues.
			PdfSharp.Drawing.XImage planeBalanceVsAsymmetryChart = SLRUtilities.createChart(SLRChartType.PlaneBalanceVsAsymmetry, PlaneBalanceRatioTable);

			if (dual4Path)
			{
				// Dual meters draw these two charts on page 2 at y = 100.
				gpx.DrawImage(normVelocityAveragesChart, normVelocityAveragesChartRect);
				gpx.DrawImage(planeBalanceVsAsymmetryChart, planeBalanceVsAsymmetryChartRect);
			}
			else
			{
				// Single meters draw them on page 1 at y = 635.
				gfx.DrawImage(normVelocityAveragesChart, normVelocityAveragesChartRect);
				gfx.DrawImage(planeBalanceVsAsymmetryChart, planeBalanceVsAsymmetryChartRect);
			}

			// Every time-series chart takes the full LiveData table, and the chart type is the
			// only other argument to createChart.
			PdfSharp.Drawing.XImage percentGoodVsTimeChart = SLRUtilities.createChart(SLRChartType.PercentGoodVsTime, this.LiveData);
			PdfSharp.Drawing.XImage VoSVsTimeChart = SLRUtilities.createChart(SLRChartType.VoSVsTime, this.LiveData);
			PdfSharp.Drawing.XImage gainUpVsTimeChart = SLRUtilities.createChart(SLRChartType.GainUpVsTime, this.LiveData);
			PdfSharp.Drawing.XImage snrUpVsTimeChart = SLRUtilities.createChart(SLRChartType.SNRUpVsTime, this.LiveData);
			PdfSharp.Drawing.XImage gainDownVsTimeChart = SLRUtilities.createChart(SLRChartType.GainDownVsTime, this.LiveData);
			PdfSharp.Drawing.XImage snrDownVsTimeChart = SLRUtilities.createChart(SLRChartType.SNRDownVsTime, this.LiveData);
			PdfSharp.Drawing.XImage normVelVsTimeChart = SLRUtilities.createChart(SLRChartType.NVVsTime, this.LiveData);
			PdfSharp.Drawing.XImage flowVsTimeChart = SLRUtilities.createChart(SLRChartType.FlowVsTime, this.LiveData);
			PdfSharp.Drawing.XImage flatnessRatioVsTimeChart = SLRUtilities.createChart(SLRChartType.FlatnessRatioVsTime, this.LiveData);
			PdfSharp.Drawing.XImage swirlVsTimeChart = SLRUtilities.createChart(SLRChartType.SwirlVsTime, this.LiveData);
			PdfSharp.Drawing.XImage tempVsTimeChart = SLRUtilities.createChart(SLRChartType.TempVsTime, this.LiveData);
			PdfSharp.Drawing.XImage stDevVsTimeChart = SLRUtilities.createChart(SLRChartType.StDevVsTime, this.LiveData);

			// All these time-series charts go on page 2, in the rectangles whose positions depend
			// on dual4Path.
			gpx.DrawImage(percentGoodVsTimeChart, percentGoodChartRect);
			gpx.DrawImage(VoSVsTimeChart, voSVsTimeChartRect);
			gpx.DrawImage(gainUpVsTimeChart, gainUpVsTimeChartRect);
			gpx.DrawImage(snrUpVsTimeChart, snrUpVsTimeChartRect);
			gpx.DrawImage(gainDownVsTimeChart, gainDownVsTimeChartRect);
			gpx.DrawImage(snrDownVsTimeChart, snrDownVsTimeChartRect);
			gpx.DrawImage(normVelVsTimeChart, normalizedVelocityChartRect);
			gpx.DrawImage(flowVsTimeChart, flowVsTimeRect);
			gpx.DrawImage(flatnessRatioVsTimeChart, flatnessRatioVsTimeChartRect);
			gpx.DrawImage(swirlVsTimeChart, swirlVsTimeChartRect);

			if (dual4Path)
			{
				// Dual meters get a third page with its own header for the temperature and
				// standard-deviation charts.
				PdfSharp.Drawing.XGraphics gdx = PdfSharp.Drawing.XGraphics.FromPdfPage(report.AddPage());

				createHeaderBlock(gdx, singleColRect);
				gdx.DrawImage(tempVsTimeChart, tempVsTimeChartRect);
				gdx.DrawImage(stDevVsTimeChart, stDevVsTimeChartRect);
			}
			else
			{
				gpx.DrawImage(tempVsTimeChart, tempVsTimeChartRect);
				gpx.DrawImage(stDevVsTimeChart, stDevVsTimeChartRect);
			}

			// The finished document is written to filePath, and the same path is then handed to
			// Process.Start. Any failure in that call comes after the file already exists.
			report.Save(filePath);
			System.Diagnostics.Process.Start(filePath);

		}
		#region Private helper methods
		/// <summary>
		/// Draws the centered title and the seven identification lines into xr. XRect is a value
		/// type, so the Scale and Offset calls below change only this copy, which lets createReport
		/// pass the same singleColRect for every page.
		/// </summary>
		private void createHeaderBlock(PdfSharp.Drawing.XGraphics xg, PdfSharp.Drawing.XRect xr)
		{

			PdfSharp.Drawing.XFont Heading1FontStyle = new PdfSharp.Drawing.XFont("Times New Roman", 15, PdfSharp.Drawing.XFontStyle.Bold);
			PdfSharp.Drawing.XFont Heading2FontStyle = new PdfSharp.Drawing.XFont("Times New Roman", 10, PdfSharp.Drawing.XFontStyle.Regular);

			String Heading1Text = "Talvalor LEFM - Test and Inspection Report";

			var textLine1  = "Station Name: " + SLRUtilities.StationName;
			var textLine2  = "Start Time: " + StartTime.ToString();
			var textLine3  = "Serial Number: " + SLRUtilities.SerialNumber;
			var textLine4  = "End Time: " + EndTime.ToString();
			var textLine5  = "TAG Number: " + SLRUtilities.TAGNumber;
			// Report Samples is the number of data rows in LiveData.
			var textLine6  = "Report Samples: " + LiveData.Rows.Count;
			var textLine7a = "Operator: " + SLRUtilities.Operator;

			var Heading1Format = PdfSharp.Drawing.XStringFormats.TopLeft;

			xg.DrawString(Heading1Text, Heading1FontStyle, PdfSharp.Drawing.XBrushes.Black, xr, PdfSharp.Drawing.XStringFormats.TopCenter);
			
			// Shrinks the height to 80% and moves the rectangle down 20 points. For singleColRect
			// (100, 10, 412, 75) this gives (100, 30, 412, 60), so the two rules fall at y = 30
			// and y = 90, below the title.
			xr.Scale(1, 0.8);
			xr.Offset(0, 20);
			xg.DrawLine(PdfSharp.Drawing.XPens.Black, xr.TopLeft, xr.TopRight);
			xg.DrawLine(PdfSharp.Drawing.XPens.Black, xr.BottomLeft, xr.BottomRight);

			// Narrows the width to 80% (412 becomes 329.6) and shifts the rectangle to (140, 36).
			// Near text starts at x = 140 and Far text ends at x = 469.6, and each Offset(0, 12)
			// below moves down one text line.
			xr.Scale(0.8, 1);
			xr.Offset(40, 6);

			// The same format object is switched between Near and Far, so each line prints one
			// item on the left and one on the right.
			Heading1Format.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString(textLine1, Heading2FontStyle, PdfSharp.Drawing.XBrushes.Black, xr, Heading1Format);
			Heading1Format.Alignment = PdfSharp.Drawing.XStringAlignment.Far;
			xg.DrawString(textLine2, Heading2FontStyle, PdfSharp.Drawing.XBrushes.Black, xr, Heading1Format);

			xr.Offset(0, 12);
			Heading1Format.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString(textLine3, Heading2FontStyle, PdfSharp.Drawing.XBrushes.Black, xr, Heading1Format);
			Heading1Format.Alignment = PdfSharp.Drawing.XStringAlignment.Far;
			xg.DrawString(textLine4, Heading2FontStyle, PdfSharp.Drawing.XBrushes.Black, xr, Heading1Format);

			xr.Offset(0, 12);
			Heading1Format.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString(textLine5, Heading2FontStyle, PdfSharp.Drawing.XBrushes.Black, xr, Heading1Format);
			Heading1Format.Alignment = PdfSharp.Drawing.XStringAlignment.Far;
			xg.DrawString(textLine6, Heading2FontStyle, PdfSharp.Drawing.XBrushes.Black, xr, Heading1Format);

			xr.Offset(0, 12);
			Heading1Format.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString(textLine7a, Heading2FontStyle, PdfSharp.Drawing.XBrushes.Black, xr, Heading1Format);
		}
		/// <summary>
		/// Draws the configuration audit grid: a heading, then label and value pairs in two column
		/// groups. A narrow rectangle is moved across and down each row by fixed offsets, with
		/// labels left-aligned and values right-aligned in it.
		/// </summary>
		private void createConfigAuditBlock(PdfSharp.Drawing.XGraphics xg, PdfSharp.Drawing.XRect xr)
		{
			PdfSharp.Drawing.XFont HeadingFontStyle = new PdfSharp.Drawing.XFont("Times New Roman", 10, PdfSharp.Drawing.XFontStyle.Regular);
			PdfSharp.Drawing.XStringFormat HeadingFormat = PdfSharp.Drawing.XStringFormats.TopLeft;

			// The rectangle's location is saved before scaling and written back afterwards.
			// Scale(0.14, 1) keeps 14% of the width: 412 becomes 57.68 points.
			PdfSharp.Drawing.XPoint originalLocation = xr.Location;

			xr.Scale(0.14, 1);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xr.Location = originalLocation;

			xg.DrawString("Configuration Audit", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			// Data rows start 12 points below the heading and 50 points in. Each value ends 80 +
			// 57.68 points after its label starts.
			xr.Offset(50, 12);

			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString("Software:", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;
			xr.Offset(80, 0);
			xg.DrawString(SLRUtilities.Software, HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);

			// Adding 92 reaches the second label column, and a further 70 reaches the second value
			// column.
			xr.Offset(92, 0);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString("Revision", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;
			xr.Offset(70, 0);
			xg.DrawString(SLRUtilities.SoftwareRevision, HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);

			// Undoing 80 + 92 + 70 = 242 returns to the first label column, one line down.
			xr.Offset(-(80 + 92 + 70), 12);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString("Setup Checksum:", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;
			xr.Offset(80, 0);
			xg.DrawString(SLRUtilities.SetupChecksum, HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);

			xr.Offset(92, 0);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString("Low Flow Cutoff:", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;
			xr.Offset(70, 0);
			xg.DrawString(SLRUtilities.LowFlowCutoff, HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);

			// Rows with a units cell move another 70 for it, so the next line's return offset is
			// 80 + 92 + 70 + 70 = 312.
			xr.Offset(70, 0);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString(SLRUtilities.LowFlowCutoffUnits, HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);

			xr.Offset(-(80 + 92 + 70 + 70), 12);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString("Setup Date:", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;
			xr.Offset(80, 0);
			xg.DrawString(SLRUtilities.SetupDate, HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);

			xr.Offset(92, 0);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString("K-Factor:", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;
			xr.Offset(70, 0);
			xg.DrawString(SLRUtilities.KFactor, HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);

			xr.Offset(70, 0);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString(SLRUtilities.KFactorUnits, HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);

			xr.Offset(-(80 + 92 + 70 + 70), 12);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			// The personnel row is printed only when the shared identifier is not the literal "Not
			// Set". Otherwise the cursor still moves 70, but nothing is drawn.
			if (SLRUtilities.PersonnelIdentifier != "Not Set")
			{
				xg.DrawString("Personnel Identifier: ", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
				HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;
				xr.Offset(70, 0);
				xg.DrawString(SLRUtilities.PersonnelIdentifier, HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			}
			else
			{
				xr.Offset(70, 0);
			}
		}
		/// <summary>
		/// Prints one meter's statistics as a two-sided table, each side with Average, Min and Max
		/// columns. It reads the first-meter statistic fields, so createReport moves the meter 2
		/// records into them before calling it for the second block.
		/// </summary>
		private void createHydraulicConditionsBlock(PdfSharp.Drawing.XGraphics xg, PdfSharp.Drawing.XRect xr)
		{
			PdfSharp.Drawing.XFont HeadingFontStyle = new PdfSharp.Drawing.XFont("Times New Roman", 10, PdfSharp.Drawing.XFontStyle.Regular);
			PdfSharp.Drawing.XStringFormat HeadingFormat = PdfSharp.Drawing.XStringFormats.TopLeft;

			PdfSharp.Drawing.XPoint originalLocation = xr.Location;

			// On the left side the label starts at 0 and the values end at +60, +36 and +36, with
			// units at +32. On the right side the label starts at +60 and the values end at +78,
			// +32 and +32.
			Double HeadingTextStartOffset = 60;
			Double HeadingColSpacing = 36;
			Double HeadingColSpacing2 = 36;
			Double HeadingColSpacing3 = 32;
			Double HeadingColSpacing4 = 60;
			Double HeadingColSpacing5 = 78;

			// 60 + 36 + 36 + 32 × 3 + 60 + 78 = 366, exactly how far every full line moves right,
			// so Offset(-366, 12) returns to the start of the next line.
			Double HeadingLineLength = HeadingTextStartOffset + HeadingColSpacing + HeadingColSpacing2 + (HeadingColSpacing3 * 3) + HeadingColSpacing4 + HeadingColSpacing5;

			// Cells are 41.2 points wide (412 × 0.1), so right-aligned values end 41.2 points
			// after each offset.
			xr.Scale(0.1, 1);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xr.Location = originalLocation;

			if (SLRUtilities.meterType == SLRUtilities.MeterType.Dual4Path)
			{
				// DisplayName[1] is the second character of the flow record's name: "1" for "M1
				// Flow", and "2" for "M2 Flow" after the swap. Only the dual branch reads it.
				xg.DrawString("Hydraulic Conditions - Meter " + FlowStats.DisplayName[1], HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			}
			else
			{
				xg.DrawString("Hydraulic Conditions", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			}

			// The header row moves 60 + 36 + 36 + (32 + 60 + 78) + 32 + 32 = 366, the same
			// distance as a data row.
			xr.Offset(HeadingTextStartOffset, 12);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;
			xg.DrawString("Average", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing, 0);
			xg.DrawString("Min", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing2, 0);
			xg.DrawString("Max", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);

			xr.Offset(HeadingColSpacing3 + HeadingColSpacing4 + HeadingColSpacing5, 0);
			xg.DrawString("Average", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing3, 0);
			xg.DrawString("Min", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing3, 0);
			xg.DrawString("Max", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);

			String flowPrecisionFormat = "F1";
			String flowPrecisionFormat2 = "F1";
			String flowPrecisionFormat3 = "F1";

			// Flow values above 99999.9 lose their decimal: 123456.7 prints as "123457", while
			// 5432.16 prints as "5432.2". Average, min and max are checked separately, so one line
			// can mix the two formats.
			if (FlowStats.AverageValue > 99999.9)
			{
				flowPrecisionFormat = "F0";
			}
			if (FlowStats.MinValue > 99999.9)
			{
				flowPrecisionFormat2 = "F0";
			}
			if (FlowStats.MaxValue > 99999.9)
			{
				flowPrecisionFormat3 = "F0";
			}

			xr.Offset(-HeadingLineLength, 12);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString(FlowStats.DisplayName, HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;
			xr.Offset(HeadingTextStartOffset, 0);
			xg.DrawString(FlowStats.AverageValue.ToString(flowPrecisionFormat), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing, 0);
			xg.DrawString(FlowStats.MinValue.ToString(flowPrecisionFormat2), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing2, 0);
			xg.DrawString(FlowStats.MaxValue.ToString(flowPrecisionFormat3), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing3, 0);
			// The flow units cell prints the shared low-flow-cutoff units directly rather than
			// FlowStats.Units.
			xg.DrawString(SLRUtilities.LowFlowCutoffUnits, HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);

			xr.Offset(HeadingColSpacing4, 0);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString(AsymmetryRatioStats.DisplayName, HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;
			xr.Offset(HeadingColSpacing5, 0);
			// Ratios and swirl print with three decimals, meter factor with four and temperature
			// with one.
			xg.DrawString(AsymmetryRatioStats.AverageValue.ToString("F3"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing3, 0);
			xg.DrawString(AsymmetryRatioStats.MinValue.ToString("F3"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing3, 0);
			xg.DrawString(AsymmetryRatioStats.MaxValue.ToString("F3"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);

			xr.Offset(-HeadingLineLength, 12);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString(MeterFactorStats.DisplayName, HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;
			xr.Offset(HeadingTextStartOffset, 0);
			xg.DrawString(MeterFactorStats.AverageValue.ToString("F4"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing, 0);
			xg.DrawString(MeterFactorStats.MinValue.ToString("F4"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing2, 0);
			xg.DrawString(MeterFactorStats.MaxValue.ToString("F4"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing3, 0);
			xg.DrawString(MeterFactorStats.Units, HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);

			xr.Offset(HeadingColSpacing4, 0);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString(FlatnessRatioStats.DisplayName, HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;
			xr.Offset(HeadingColSpacing5, 0);
			xg.DrawString(FlatnessRatioStats.AverageValue.ToString("F3"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing3, 0);
			xg.DrawString(FlatnessRatioStats.MinValue.ToString("F3"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing3, 0);
			xg.DrawString(FlatnessRatioStats.MaxValue.ToString("F3"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);

			xr.Offset(-HeadingLineLength, 12);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString(MeterTempStats.DisplayName, HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;
			xr.Offset(HeadingTextStartOffset, 0);
			xg.DrawString(MeterTempStats.AverageValue.ToString("F1"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing, 0);
			xg.DrawString(MeterTempStats.MinValue.ToString("F1"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing2, 0);
			xg.DrawString(MeterTempStats.MaxValue.ToString("F1"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing3, 0);
			xg.DrawString(MeterTempStats.Units, HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);

			xr.Offset(HeadingColSpacing4, 0);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString(SwirlStats.DisplayName, HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;
			xr.Offset(HeadingColSpacing5, 0);
			xg.DrawString(SwirlStats.AverageValue.ToString("F3"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing3, 0);
			xg.DrawString(SwirlStats.MinValue.ToString("F3"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing3, 0);
			xg.DrawString(SwirlStats.MaxValue.ToString("F3"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);

			xr.Offset(-HeadingLineLength, 12);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;

			String vosAveragePrecisionFormat1 = "F1";
			// Only the average decides the VOS precision, and min and max use the same format. An
			// average of 10000.4 switches all three values to whole numbers.
			if (VoSAverageStats.AverageValue > 9999.9)
			{
				vosAveragePrecisionFormat1 = "F0";
			}

			xg.DrawString(VoSAverageStats.DisplayName, HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;
			xr.Offset(HeadingTextStartOffset, 0);
			xg.DrawString(VoSAverageStats.AverageValue.ToString(vosAveragePrecisionFormat1), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing, 0);
			xg.DrawString(VoSAverageStats.MinValue.ToString(vosAveragePrecisionFormat1), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing2, 0);
			xg.DrawString(VoSAverageStats.MaxValue.ToString(vosAveragePrecisionFormat1), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing3, 0);
			xg.DrawString(VoSAverageStats.Units, HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);

			xr.Offset(HeadingColSpacing4, 0);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString(PlaneBalanceStats.DisplayName, HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;
			xr.Offset(HeadingColSpacing5, 0);
			xg.DrawString(PlaneBalanceStats.AverageValue.ToString("F3"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing3, 0);
			xg.DrawString(PlaneBalanceStats.MinValue.ToString("F3"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(HeadingColSpacing3, 0);
			xg.DrawString(PlaneBalanceStats.MaxValue.ToString("F3"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);

			// The last line has only the right side: -366 returns to the start, then 36 + 36 + 32
			// + 60 + 60 = 224 lands on the right-hand label column.
			xr.Offset(-HeadingLineLength, 12);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xr.Offset(HeadingColSpacing + HeadingColSpacing2 + HeadingColSpacing3 + HeadingColSpacing4, 0);
			xr.Offset(HeadingTextStartOffset, 0);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString("Flow Direction", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;
			xr.Offset(HeadingColSpacing5, 0);

			// Zero counts as Positive. The N/A branch is reached only when the average is NaN,
			// because both comparisons are false for NaN.
			if (FlowStats.AverageValue >= 0)
				xg.DrawString("Positive", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			else if (FlowStats.AverageValue < 0)
				xg.DrawString("Negative", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			else
				xg.DrawString("N/A", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
		}
		/// <summary>
		/// Prints PathValues as a grid with one column per path and one line per measure. Each line
		/// starts 48 points in and moves 45 per column. Each line's total movement is undone by the
		/// negative offset that starts the next line.
		/// </summary>
		private void createPathValuesBLock(PdfSharp.Drawing.XGraphics xg, PdfSharp.Drawing.XRect xr)
		{
			PdfSharp.Drawing.XFont HeadingFontStyle = new PdfSharp.Drawing.XFont("Times New Roman", 10, PdfSharp.Drawing.XFontStyle.Regular);
			PdfSharp.Drawing.XStringFormat HeadingFormat = PdfSharp.Drawing.XStringFormats.TopLeft;

			PdfSharp.Drawing.XPoint originalLocation = xr.Location;

			// Cells are 41.2 points wide (412 × 0.1), and the values are right-aligned in them.
			xr.Scale(0.1, 1);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xr.Location = originalLocation;

			xg.DrawString("Path Values", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);

		
			xr.Offset(48, 12);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;

			bool Single4Path = false;
			if (SLRUtilities.meterType == SLRUtilities.MeterType.Single4Path)
			{
				Single4Path = true;
			}

			// The header always steps through eight 45-point columns (48 + 8 × 45 = 408) plus 8
			// more, so Offset(-416, 12) returns to the left edge. Single 4-path meters draw empty
			// strings for paths 5 to 8, but the cursor still moves.
			for (Int64 i = 1; i < 9; i++)
			{

				if ((i > 4) && (Single4Path))
				{
					xg.DrawString("", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
				}
				else
				{
					xg.DrawString("Path " + i, HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
				}

				xr.Offset(45, 0);
			}

			xr.Offset(8, 0);
			// Only Single8Path meters get an Average column, which only the Performance line
			// fills.
			if (SLRUtilities.meterType == SLRUtilities.MeterType.Single8Path)
			{

				xg.DrawString("Average", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			}

			xr.Offset(-416, 12);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString("Performance", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(48, 0);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;

			List<Double> listA = new List<Double>();
			// count is used only by the lines after Performance, to blank values past the fourth
			// path.
			Int32 count = 0;
			foreach (DataRow row in PathValues.Rows)
			{
				listA.Add(Convert.ToDouble(row["Performance"]));
			}

			foreach (Double value in listA)
			{
				// "0.#" prints at most one decimal and drops a trailing zero: 97.26 becomes
				// "97.3", and 100 becomes "100".
				xg.DrawString(value.ToString("0.#"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
				xr.Offset(45, 0);
			}

			// The Performance line moves 48 + n × 45 + 8. That is 416 for eight paths, and for
			// four paths 48 + 180 + 8 plus the 180 added below, also 416, which matches the -416
			// that starts the next line.
			xr.Offset(8, 0);

			if (SLRUtilities.meterType == SLRUtilities.MeterType.Single8Path)
			{
				// Enumerable.Average throws on an empty list, but this call runs only for
				// Single8Path meters.
				xg.DrawString(listA.Average().ToString("0.#"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			}

			if (Single4Path)
			{
				xr.Offset(180, 0);
			}

			listA.Clear();

			xr.Offset(-416,12);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString("SNR Up", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(48, 0);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;

			foreach (DataRow row in PathValues.Rows)
			{
				listA.Add(Convert.ToDouble(row["SNR Up"]));
			}

			// From here on the lines skip the extra 8: 48 + 8 × 45 = 408, or 48 + 4 × 45 + 180 =
			// 408 for four paths, which is why each line starts with Offset(-408, 12).
			count = 0;
			foreach (Double value in listA)
			{
				count++;
				// Values after the fourth are left blank for single 4-path meters, but the cursor
				// still moves 45 for each of them.
				if (!Single4Path || count <= 4)
				{
					xg.DrawString(value.ToString("F1"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
				}
				xr.Offset(45, 0);
			}
			listA.Clear();

			if (Single4Path)
			{
				xr.Offset(180, 0);
			}

			xr.Offset(-408, 12);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString("SNR Down", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(48, 0);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;

			foreach (DataRow row in PathValues.Rows)
			{
				listA.Add(Convert.ToDouble(row["SNR Down"]));
			}

			count = 0;
			foreach (Double value in listA)
			{
				count++;
				if (!Single4Path || count <= 4)
				{
					xg.DrawString(value.ToString("F1"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
				}
				xr.Offset(45, 0);
			}
			listA.Clear();

			if (Single4Path)
			{
				xr.Offset(180, 0);
			}

			xr.Offset(-408, 12);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString("SNR Average", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(48, 0);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;

			foreach (DataRow row in PathValues.Rows)
			{
				listA.Add(Convert.ToDouble(row["SNR Average"]));
			}

			count = 0;
			foreach (Double value in listA)
			{
				count++;
				if (!Single4Path || count <= 4)
				{
					xg.DrawString(value.ToString("F1"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
				}
				xr.Offset(45, 0);
			}
			listA.Clear();

			if (Single4Path)
			{
				xr.Offset(180, 0);
			}

			xr.Offset(-408, 12);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			// The gain labels carry the dB unit in the row heading itself, since no units column
			// exists in this grid.
			xg.DrawString("Gain Up(dB)", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(48, 0);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;

			foreach (DataRow row in PathValues.Rows)
			{
				listA.Add(Convert.ToDouble(row["Gain Up"]));
			}

			count = 0;
			foreach (Double value in listA)
			{
				count++;
				if (!Single4Path || count <= 4)
				{
					xg.DrawString(value.ToString("F1"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
				}
				xr.Offset(45, 0);
			}
			listA.Clear();

			if (Single4Path)
			{
				xr.Offset(180, 0);
			}

			xr.Offset(-408, 12);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString("Gain Down(dB)", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(48, 0);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;

			foreach (DataRow row in PathValues.Rows)
			{
				listA.Add(Convert.ToDouble(row["Gain Down"]));
			}

			count = 0;
			foreach (Double value in listA)
			{
				count++;
				if (!Single4Path || count <= 4)
				{
					xg.DrawString(value.ToString("F1"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
				}
				xr.Offset(45, 0);
			}
			listA.Clear();

			if (Single4Path)
			{
				xr.Offset(180, 0);
			}

			xr.Offset(-408, 12);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString("Norm. Vel.", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(48, 0);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;

			foreach (DataRow row in PathValues.Rows)
			{
				listA.Add(Convert.ToDouble(row["Normalized Velocity"]));
			}

			count = 0;
			foreach (Double value in listA)
			{
				count++;
				if (!Single4Path || count <= 4)
				{
					// Normalized velocity prints with four decimals.
					xg.DrawString(value.ToString("F4"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
				}
				xr.Offset(45, 0);
			}
			listA.Clear();

			if (Single4Path)
			{
				xr.Offset(180, 0);
			}

			xr.Offset(-408, 12);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString("VOS", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(48, 0);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;

			foreach (DataRow row in PathValues.Rows)
			{
				listA.Add(Convert.ToDouble(row["VOS"]));
			}

			count = 0;
			foreach (Double value in listA)
			{
				count++;
				if (!Single4Path || count <= 4)
				{
					// VOS precision drops as the value grows: 12345.6789 prints as "12345.68",
					// 1234.5678 as "1234.568" and 343.12345 as "343.1235".
					if(value > 9999.999)
						xg.DrawString(value.ToString("F2"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
					else if(value > 999.99)
						xg.DrawString(value.ToString("F3"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
					else
						xg.DrawString(value.ToString("F4"), HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
				}
				xr.Offset(45, 0);
			}

			listA.Clear();

			if (Single4Path)
			{
				xr.Offset(180, 0);
			}

			xr.Offset(-408, 12);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Near;
			xg.DrawString("Std Dev", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
			xr.Offset(48, 0);
			HeadingFormat.Alignment = PdfSharp.Drawing.XStringAlignment.Far;

			foreach (DataRow row in PathValues.Rows)
			{
				listA.Add(Convert.ToDouble(row["StDev"]));
			}

			count = 0;
			foreach (Double value in listA)
			{
				count++;
				if (!Single4Path || count <= 4)
				{
					// Std Dev is already a percentage from the constructor, so only the percent
					// sign is added: 0.4 prints as "0.4%".
					xg.DrawString(value.ToString("F1") + "%", HeadingFontStyle, PdfSharp.Drawing.XBrushes.Black, xr, HeadingFormat);
				}
				xr.Offset(45, 0);
			}
		}
		#endregion
	}
}
