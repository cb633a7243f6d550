/*
 * Loads one saved row of meter readings from a tab-separated text file into the
 * CalibrationMeterData fields, as part of the Calibration form. ImportData opens the file picked
 * in comboBox2 and skips leading lines until one starts the way a number can start. It then walks
 * that line field by field, in the same order as the members of myMainScreen3G.BinaryData.Member.
 * Each member's DataType picks how the text is converted: 16-bit word, 32-bit signed, 32-bit
 * unsigned, float or word array. Its ParameterName picks which CalibrationMeterData field receives
 * the value, and a running NextDataPosition shared by every branch decides how many extra columns
 * an array member takes. Several fields fall back to values already held by myMainScreen3G when
 * the file gives zero or nothing.
 */
using System.IO;
using System.Drawing.Printing;
using System;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;

namespace AlroLix
{
	public partial class Calibration : System.Windows.Forms.Form
	{
		//This routine imports data to the forms.
		private void ImportData()
		{
			// After the header scan ReadLine holds the first data line of the file, or null when
			// there is none. During parsing it is also the cursor: every consumed field is cut off
			// its front, so what remains always starts at the next unread column.
			string ReadLine;
			// The file comes from the combo box index, so comboBox2 must have a selection; a
			// SelectedIndex of -1 would index TxtFileArray out of range. The reader is disposed
			// when this block ends, before any parsing starts, so only the single line kept in
			// ReadLine is ever used and the rest of the file is ignored.
			using (StreamReader objReader = new StreamReader(TxtFileArray[comboBox2.SelectedIndex])) {
				// The first line is thrown away unconditionally, even if it already looks like
				// data; scanning for the data row starts at the second line.
				objReader.ReadLine();
				// If the file has only one line this returns null, the loop below is skipped
				// because of its null test, and the method returns without touching any field.
				ReadLine = objReader.ReadLine();
				// Starting from the empty string, which matches none of the accepted first
				// characters, makes the loop below run at least once whenever a second line
				// exists.
				string ReadData = "";
				// Keep going until a line's first character is a digit, a minus sign or a decimal
				// point, that is something that can begin a number, or until the file runs out.
				// For example, a column-title line starting with a letter is skipped, while a line
				// starting with -12.5 or .75 stops the scan and stays in ReadLine.
				while ((ReadData != "0" & ReadData != "1" & ReadData != "2" & ReadData != "3" & ReadData != "4" & ReadData != "5" & ReadData != "6" & ReadData != "7" & ReadData != "8" & ReadData != "9" & ReadData != "-" & ReadData != ".") & ReadLine != null) {
					if (ReadLine != null) {
						// An empty line yields an empty string instead of a Substring call on a
						// zero-length line, and the empty string matches none of the accepted
						// characters, so blank lines are skipped like header lines.
						ReadData = ReadLine.Length > 0 ? ReadLine.Substring(0, 1) : "";
						// Only read ahead when the current line is not data. When it is data,
						// ReadLine keeps that line and the outer condition ends the loop on its
						// next check, because ReadData now holds an accepted character.
						if (ReadData != "0" & ReadData != "1" & ReadData != "2" & ReadData != "3" & ReadData != "4" & ReadData != "5" & ReadData != "6" & ReadData != "7" & ReadData != "8" & ReadData != "9" & ReadData != "-" & ReadData != ".") {
							// Reaching the end of the file here sets ReadLine to null, which also
							// ends the loop and leads to the early return below.
							ReadLine = objReader.ReadLine();
						}
					}
				}
			}
			// Null means the file had no second line or no line starting like a number, so
			// CalibrationMeterData is left exactly as it was before the call.
			if (ReadLine == null) {
				return;
			}
			// Holds the extra columns of array members at indexes 1 and up; index 0 is never
			// written because the first value of every array comes from ReadData. Its fixed size
			// of 40 means no single member may take more than 40 values, or writing WordArray[40]
			// throws IndexOutOfRangeException.
			string[] WordArray = new string[40];
			// NextDataPosition is the position the next member is expected to start at, counted
			// from 1. Each branch compares a member's DataPosition with it; on a match that
			// member's word count becomes ReadWords and is added on, on a mismatch ReadWords stays
			// 0 and the position does not move. Example: a first member at DataPosition 1 with
			// Registers 8 gives ReadWords 8 and moves NextDataPosition to 9, so a member at 9
			// matches next while one at 5 would not.
			int NextDataPosition = 1;
			// Seeded before the loop so the path count still holds the value from myMainScreen3G
			// when the row has no METER_NUMBER_OF_PATHS column at all.
			CalibrationMeterData.METER_NUMBER_OF_PATHS = myMainScreen3G.ReadPointByCBMNameMETER_NUMBER_OF_PATHS;
			// One pass per member of the binary data map, in map order, so the file's columns must
			// be in that same order. Each pass consumes exactly one column up front, and array
			// members consume their remaining columns inside their own branch, which keeps the
			// member counter and the column cursor in step.
			for (int ArrayWordCounter = 0; ArrayWordCounter < myMainScreen3G.NumberOfDataElements; ArrayWordCounter++) {
				char TabChar = '\t';
				// Every field, the last one included, has to be followed by a tab: when no tab is
				// left, IndexOf returns -1 and Substring(0, -1) throws
				// ArgumentOutOfRangeException. Fields stored before that point keep their new
				// values, since nothing is rolled back.
				int ArrayPosition = ReadLine.IndexOf(TabChar);
				// An empty column, two tabs in a row, gives an empty ReadData; for numeric members
				// that makes Convert throw FormatException, so only the serial-number string below
				// can take an empty column.
				string ReadData = ReadLine.Substring(0, ArrayPosition);
				// Cutting the field and its tab off the front lets the next IndexOf find the
				// following field. This runs before the DataType test, so members of DataType 1,
				// and members whose name matches no branch, still use up exactly one column.
				ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
				// DataType 0 members are 16-bit words, and for them ReadWords is the full
				// Registers count with one column per register, so an array of 8 registers reads 8
				// columns.
				if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].DataType == 0) {
					int ReadWords = 0;
					// Only a member sitting exactly at the expected position gets a non-zero
					// ReadWords. For any other member the array loops below run zero times, so an
					// array member out of position gets just element 0 from ReadData and its
					// remaining columns are then read as the following members.
					if (NextDataPosition == myMainScreen3G.BinaryData.Member[ArrayWordCounter].DataPosition) {
						ReadWords = myMainScreen3G.BinaryData.Member[ArrayWordCounter].Registers;
						// The position moves by the full register count even when the name matches
						// no branch below, although in that case only one column has been
						// consumed.
						NextDataPosition = NextDataPosition + ReadWords;
					}
					// Either the plain or the METER1-prefixed name fills both the plain and the
					// METER1 field with the same value, so code reading either field sees the
					// import. Every two-name branch below that sets two fields follows this
					// pairing.
					if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_POSITIVE_VOLUME_TOTALIZER_MSW" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_POSITIVE_VOLUME_TOTALIZER_MSW") {
						CalibrationMeterData.METER_POSITIVE_VOLUME_TOTALIZER_MSW = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						CalibrationMeterData.METER1_POSITIVE_VOLUME_TOTALIZER_MSW = CalibrationMeterData.METER_POSITIVE_VOLUME_TOTALIZER_MSW;
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_POSITIVE_VOLUME_TOTALIZER_LSW" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_POSITIVE_VOLUME_TOTALIZER_LSW") {
						// The least significant word of the totalizer is stored apart from its
						// most significant word; nothing here joins the two into one number.
						CalibrationMeterData.METER_POSITIVE_VOLUME_TOTALIZER_LSW = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						CalibrationMeterData.METER1_POSITIVE_VOLUME_TOTALIZER_LSW = CalibrationMeterData.METER_POSITIVE_VOLUME_TOTALIZER_LSW;
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_NEGATIVE_VOLUME_TOTALIZER_MSW" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_NEGATIVE_VOLUME_TOTALIZER_MSW") {
						// Negative totalizer words are handled exactly like the positive ones,
						// paired with their METER1 name and cut to 16 bits.
						CalibrationMeterData.METER_NEGATIVE_VOLUME_TOTALIZER_MSW = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						CalibrationMeterData.METER1_NEGATIVE_VOLUME_TOTALIZER_MSW = CalibrationMeterData.METER_NEGATIVE_VOLUME_TOTALIZER_MSW;
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_NEGATIVE_VOLUME_TOTALIZER_LSW" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_NEGATIVE_VOLUME_TOTALIZER_LSW") {
						CalibrationMeterData.METER_NEGATIVE_VOLUME_TOTALIZER_LSW = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						CalibrationMeterData.METER1_NEGATIVE_VOLUME_TOTALIZER_LSW = CalibrationMeterData.METER_NEGATIVE_VOLUME_TOTALIZER_LSW;
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND") {
						// The combined date-time member is an array. Element 0 comes from the
						// column already taken, and the loop takes ReadWords - 1 more columns for
						// elements 1 onward; with ReadWords 6 it reads five more, with ReadWords 0
						// after a position mismatch it reads none.
						CalibrationMeterData.METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[0] = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						for (int i = 1; i < ReadWords; i++) {
							// Same tab rule as the main loop: each extra column must end with a
							// tab, or Substring throws and the import stops partway through this
							// array.
							ArrayPosition = ReadLine.IndexOf(TabChar);
							WordArray[i] = ReadLine.Substring(0, ArrayPosition);
							ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
							// Each extra word gets the same double, rounding and 16-bit steps as
							// element 0, so 2024.0 becomes 2024 and 7.5 becomes 8.
							CalibrationMeterData.METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[i] = (ushort)Convert.ToInt32(Convert.ToDouble(WordArray[i]));
						}
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_DAY") {
						// The separate day, year, month, day-of-week, hour, minute and second
						// members each take a single word. They are filled independently of the
						// combined date-time array above, from whichever of them the map lists.
						CalibrationMeterData.METER_DAY = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_YEAR") {
						CalibrationMeterData.METER_YEAR = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_MONTH") {
						CalibrationMeterData.METER_MONTH = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_DAYOFWEEK") {
						CalibrationMeterData.METER_DAYOFWEEK = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_HOUR") {
						CalibrationMeterData.METER_HOUR = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_MINUTE") {
						CalibrationMeterData.METER_MINUTE = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_SECOND") {
						CalibrationMeterData.METER_SECOND = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_SYSTEM_STATUS") {
						// Status and state words are stored as whole 16-bit values; no bit in them
						// is tested or split out here.
						CalibrationMeterData.METER_SYSTEM_STATUS = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_STATE_VECTOR" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_STATE_VECTOR") {
						// The state vector pairs with its METER1 name like the totalizers do.
						CalibrationMeterData.METER_STATE_VECTOR = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						CalibrationMeterData.METER1_STATE_VECTOR = CalibrationMeterData.METER_STATE_VECTOR;
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_FIRMWARE_VERSION") {
						// The firmware version is read first and then checked, so the fallback
						// below sees the already-rounded 16-bit value.
						CalibrationMeterData.METER_FIRMWARE_VERSION = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						// A version below 1000 from the file is replaced by the value
						// myMainScreen3G holds in ReadPointByCBMNameMETER_FIRMWARE_VERSION: 0 or
						// 999 in the row gives the held value, while 1000 or more keeps the file's
						// value.
						if (CalibrationMeterData.METER_FIRMWARE_VERSION < 1000) {
							CalibrationMeterData.METER_FIRMWARE_VERSION = myMainScreen3G.ReadPointByCBMNameMETER_FIRMWARE_VERSION;
						}
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_METROLOGICAL_REV") {
						// The revision numbers are stored as read, with no fallback: a 0 in the
						// row stays 0, unlike the firmware version above.
						CalibrationMeterData.METER_METROLOGICAL_REV = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_MAJOR_REV") {
						CalibrationMeterData.METER_MAJOR_REV = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_MINOR_REV") {
						CalibrationMeterData.METER_MINOR_REV = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_FIRMWARE_CHECKSUM") {
						// Checksums are copied as whole words with the same rounding and 16-bit
						// cut as every other DataType 0 field; they are not verified against
						// anything here.
						CalibrationMeterData.METER_FIRMWARE_CHECKSUM = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_CONFIGURATION_CHECKSUM") {
						CalibrationMeterData.METER_CONFIGURATION_CHECKSUM = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_CONFIGURATION_CHANGE_NUMBER") {
						CalibrationMeterData.METER_CONFIGURATION_CHANGE_NUMBER = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_DIP_SWITCH_SETTINGS") {
						// The switch settings word is stored whole, no individual switch is read
						// from it.
						CalibrationMeterData.METER_DIP_SWITCH_SETTINGS = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_STATUS_ANALOG_INPUTS") {
						// The analog input status words, one overall and one for each of inputs 1
						// to 4, are single words with no fallback.
						CalibrationMeterData.METER_STATUS_ANALOG_INPUTS = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_STATUS_ANALOG_INPUT_1") {
						CalibrationMeterData.METER_STATUS_ANALOG_INPUT_1 = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_STATUS_ANALOG_INPUT_2") {
						CalibrationMeterData.METER_STATUS_ANALOG_INPUT_2 = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_STATUS_ANALOG_INPUT_3") {
						CalibrationMeterData.METER_STATUS_ANALOG_INPUT_3 = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_STATUS_ANALOG_INPUT_4") {
						CalibrationMeterData.METER_STATUS_ANALOG_INPUT_4 = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_STICKY_ALARMS") {
						// Sticky alarms are stored as one word here and can also arrive under
						// DataType 4 further down, where a different branch writes the same field.
						CalibrationMeterData.METER_STICKY_ALARMS = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_BOOT_TYPE") {
						CalibrationMeterData.METER_BOOT_TYPE = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_THROTTLE_VALUE") {
						// The throttle value has no range check; any number that survives the
						// 16-bit cut is stored.
						CalibrationMeterData.METER_THROTTLE_VALUE = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_TEMPERATURE_UNITS") {
						// The temperature units code is read first so the zero test below sees the
						// converted value.
						CalibrationMeterData.METER_TEMPERATURE_UNITS = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						// A units code of 0 from the file counts as missing and is replaced by the
						// code myMainScreen3G holds; any non-zero code from the file is kept as
						// is. The pressure, density, METER_SOS_UNITS, flow and totalizer units
						// below follow the same rule, each with its own ReadPointByCBMName value.
						if (CalibrationMeterData.METER_TEMPERATURE_UNITS == 0) {
							CalibrationMeterData.METER_TEMPERATURE_UNITS = myMainScreen3G.ReadPointByCBMNameMETER_TEMPERATURE_UNITS;
						}
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_PRESSURE_UNITS") {
						CalibrationMeterData.METER_PRESSURE_UNITS = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						if (CalibrationMeterData.METER_PRESSURE_UNITS == 0) {
							CalibrationMeterData.METER_PRESSURE_UNITS = myMainScreen3G.ReadPointByCBMNameMETER_PRESSURE_UNITS;
						}
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_DENSITY_UNITS") {
						CalibrationMeterData.METER_DENSITY_UNITS = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						if (CalibrationMeterData.METER_DENSITY_UNITS == 0) {
							CalibrationMeterData.METER_DENSITY_UNITS = myMainScreen3G.ReadPointByCBMNameMETER_DENSITY_UNITS;
						}
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_NUMBER_OF_PATHS") {
						// This overwrites the value seeded before the loop. A 0 from the file puts
						// the held value back by reading the same myMainScreen3G property again,
						// so the path count never ends as 0 unless that property is 0 too.
						CalibrationMeterData.METER_NUMBER_OF_PATHS = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						if (CalibrationMeterData.METER_NUMBER_OF_PATHS == 0) {
							CalibrationMeterData.METER_NUMBER_OF_PATHS = myMainScreen3G.ReadPointByCBMNameMETER_NUMBER_OF_PATHS;
						}
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_METRIC_CONVERSION") {
						// METER_METRIC_CONVERSION has no fallback: a 0 in the file is stored as 0.
						CalibrationMeterData.METER_METRIC_CONVERSION = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_SOS_UNITS") {
						CalibrationMeterData.METER_SOS_UNITS = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						if (CalibrationMeterData.METER_SOS_UNITS == 0) {
							CalibrationMeterData.METER_SOS_UNITS = myMainScreen3G.ReadPointByCBMNameMETER_SOS_UNITS;
						}
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_FLOW_UNITS") {
						// Flow units follow the zero-means-missing rule: a file value of 0 is
						// replaced, while a file value of 3 stays 3 whatever myMainScreen3G holds.
						CalibrationMeterData.METER_FLOW_UNITS = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						if (CalibrationMeterData.METER_FLOW_UNITS == 0) {
							CalibrationMeterData.METER_FLOW_UNITS = myMainScreen3G.ReadPointByCBMNameMETER_FLOW_UNITS;
						}
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_TOTALIZER_UNITS") {
						CalibrationMeterData.METER_TOTALIZER_UNITS = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						if (CalibrationMeterData.METER_TOTALIZER_UNITS == 0) {
							CalibrationMeterData.METER_TOTALIZER_UNITS = myMainScreen3G.ReadPointByCBMNameMETER_TOTALIZER_UNITS;
						}
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_SAMPLES") {
						// The sample count is stored as read, with no fallback for 0.
						CalibrationMeterData.METER_SAMPLES = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_STICKY_ALARMS") {
						CalibrationMeterData.METER_STICKY_ALARMS = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_CHECKSUM_OF_PARAMETER_SET") {
						// The parameter-set checksum and its change counter are plain words,
						// stored without any check between them.
						CalibrationMeterData.METER_CHECKSUM_OF_PARAMETER_SET = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_NUMBER_OF_TIMES_PARAM_FILE_CHANGED") {
						CalibrationMeterData.METER_NUMBER_OF_TIMES_PARAM_FILE_CHANGED = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_DATA_QUALITY_PATH_1_TO_4") {
						// The data quality words for paths 1 to 4 are read like the date-time
						// array: element 0 from ReadData, elements 1 to ReadWords - 1 from further
						// columns.
						CalibrationMeterData.METER_DATA_QUALITY_PATH_1_TO_4[0] = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						for (int i = 1; i < ReadWords; i++) {
							ArrayPosition = ReadLine.IndexOf(TabChar);
							WordArray[i] = ReadLine.Substring(0, ArrayPosition);
							ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
							CalibrationMeterData.METER_DATA_QUALITY_PATH_1_TO_4[i] = (ushort)Convert.ToInt32(Convert.ToDouble(WordArray[i]));
						}
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_DATA_QUALITY_PATH_5_TO_8") {
						// Paths 5 to 8 have their own member and array; filling one of the two
						// quality arrays never touches the other.
						CalibrationMeterData.METER_DATA_QUALITY_PATH_5_TO_8[0] = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						for (int i = 1; i < ReadWords; i++) {
							ArrayPosition = ReadLine.IndexOf(TabChar);
							WordArray[i] = ReadLine.Substring(0, ArrayPosition);
							ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
							CalibrationMeterData.METER_DATA_QUALITY_PATH_5_TO_8[i] = (ushort)Convert.ToInt32(Convert.ToDouble(WordArray[i]));
						}
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PATH_PERCENT_GOOD_PATH_1_TO_8") {
						// As with every array here, how many values are read depends on ReadWords
						// and not on the path range in the name: a member with Registers 4 fills
						// only elements 0 to 3 and leaves the rest of the array unchanged.
						CalibrationMeterData.PATH_PERCENT_GOOD_PATH_1_TO_8[0] = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						for (int i = 1; i < ReadWords; i++) {
							ArrayPosition = ReadLine.IndexOf(TabChar);
							WordArray[i] = ReadLine.Substring(0, ArrayPosition);
							ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
							CalibrationMeterData.PATH_PERCENT_GOOD_PATH_1_TO_8[i] = (ushort)Convert.ToInt32(Convert.ToDouble(WordArray[i]));
						}
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PATH_SNR_AVERAGE_PATH_1_TO_8") {
						// The average, up and down SNR arrays are three separate members, each
						// consuming its own run of columns in map order.
						CalibrationMeterData.PATH_SNR_AVERAGE_PATH_1_TO_8[0] = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						for (int i = 1; i < ReadWords; i++) {
							ArrayPosition = ReadLine.IndexOf(TabChar);
							WordArray[i] = ReadLine.Substring(0, ArrayPosition);
							ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
							CalibrationMeterData.PATH_SNR_AVERAGE_PATH_1_TO_8[i] = (ushort)Convert.ToInt32(Convert.ToDouble(WordArray[i]));
						}
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PATH_SNR_UP_PATH_1_TO_8") {
						CalibrationMeterData.PATH_SNR_UP_PATH_1_TO_8[0] = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						for (int i = 1; i < ReadWords; i++) {
							ArrayPosition = ReadLine.IndexOf(TabChar);
							WordArray[i] = ReadLine.Substring(0, ArrayPosition);
							ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
							CalibrationMeterData.PATH_SNR_UP_PATH_1_TO_8[i] = (ushort)Convert.ToInt32(Convert.ToDouble(WordArray[i]));
						}
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PATH_SNR_DOWN_PATH_1_TO_8") {
						CalibrationMeterData.PATH_SNR_DOWN_PATH_1_TO_8[0] = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						for (int i = 1; i < ReadWords; i++) {
							ArrayPosition = ReadLine.IndexOf(TabChar);
							WordArray[i] = ReadLine.Substring(0, ArrayPosition);
							ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
							CalibrationMeterData.PATH_SNR_DOWN_PATH_1_TO_8[i] = (ushort)Convert.ToInt32(Convert.ToDouble(WordArray[i]));
						}
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PATH_STATUS_PATH_1_TO_8") {
						// Path status words are stored whole per path, with the same 16-bit cut as
						// the other words.
						CalibrationMeterData.PATH_STATUS_PATH_1_TO_8[0] = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						for (int i = 1; i < ReadWords; i++) {
							ArrayPosition = ReadLine.IndexOf(TabChar);
							WordArray[i] = ReadLine.Substring(0, ArrayPosition);
							ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
							CalibrationMeterData.PATH_STATUS_PATH_1_TO_8[i] = (ushort)Convert.ToInt32(Convert.ToDouble(WordArray[i]));
						}
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "COUNTABLE_FLOW" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_COUNTABLE_FLOW") {
						// COUNTABLE_FLOW and APPRESID_NORMALPROC_PERF pair with their METER1 names
						// like the totalizers; the METER2 versions below answer to one name each
						// and fill only the METER2 field.
						CalibrationMeterData.COUNTABLE_FLOW = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						CalibrationMeterData.METER1_COUNTABLE_FLOW = CalibrationMeterData.COUNTABLE_FLOW;
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "APPRESID_NORMALPROC_PERF" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_APPRESID_NORMALPROC_PERF") {
						CalibrationMeterData.APPRESID_NORMALPROC_PERF = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
						CalibrationMeterData.METER1_APPRESID_NORMALPROC_PERF = CalibrationMeterData.APPRESID_NORMALPROC_PERF;
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER2_COUNTABLE_FLOW") {
						// The METER2 fields are never copied to the plain or METER1 fields, so a
						// row carrying both meters keeps the two sets apart.
						CalibrationMeterData.METER2_COUNTABLE_FLOW = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER2_APPRESID_NORMALPROC_PERF") {
						CalibrationMeterData.METER2_APPRESID_NORMALPROC_PERF = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PRESID_PLATFORMSTATE") {
						// A name matching none of these branches is passed over silently; its
						// first column was already consumed at the top of the loop, but any
						// further columns it owns are not.
						CalibrationMeterData.PRESID_PLATFORMSTATE = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					}
				} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].DataType == 4) {
					// DataType 4 members are 32-bit signed values, and their word count comes from
					// FTPRegisters halved: FTPRegisters 16 gives ReadWords 8, and an odd count
					// rounds down, so 3 gives 1.
					int ReadWords = 0;
					if (NextDataPosition == myMainScreen3G.BinaryData.Member[ArrayWordCounter].DataPosition) {
						ReadWords = myMainScreen3G.BinaryData.Member[ArrayWordCounter].FTPRegisters / 2;
						// DataType 4 and 5 advance NextDataPosition by the halved FTPRegisters
						// count, DataType 0 and 3 by Registers, and DataType 2 by Registers
						// halved; later members only line up when their DataPosition values follow
						// these same counts.
						NextDataPosition = NextDataPosition + ReadWords;
					}
					if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_POSITIVE_VOLUME_TOTALIZER_MSW" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_POSITIVE_VOLUME_TOTALIZER_MSW") {
						// The 32-bit totalizer word keeps the full int value without the ushort
						// cut; Convert.ToInt32 throws OverflowException when the rounded number is
						// outside the int range.
						CalibrationMeterData.METER_POSITIVE_VOLUME_TOTALIZER_MSW32 = Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_NEGATIVE_VOLUME_TOTALIZER_MSW" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_NEGATIVE_VOLUME_TOTALIZER_MSW") {
						CalibrationMeterData.METER_NEGATIVE_VOLUME_TOTALIZER_MSW32 = Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_SERIAL_NUMBER") {
						// The serial number is kept as the raw column text with no numeric
						// conversion, so leading zeros and letters are preserved exactly.
						CalibrationMeterData.METER_SERIAL_NUMBER = ReadData;
						// An empty column, two tabs in a row, counts as no serial number and falls
						// back to ReadPointByCBMNameSerialNumber; a column holding only spaces is
						// not empty and is kept.
						if (CalibrationMeterData.METER_SERIAL_NUMBER == "") {
							CalibrationMeterData.METER_SERIAL_NUMBER = myMainScreen3G.ReadPointByCBMNameSerialNumber;
						}
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_STICKY_ALARMS") {
						// Under DataType 4 the sticky alarm field still takes the 16-bit cast, so
						// a value above 65535 keeps only its low 16 bits.
						CalibrationMeterData.METER_STICKY_ALARMS = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_DATA_QUALITY_1_PATH_1_TO_8") {
						// The 32-bit data quality array takes element 0 from ReadData and
						// ReadWords - 1 more columns, each through Convert.ToInt32 without the
						// ushort cut.
						CalibrationMeterData.METER_DATA_QUALITY_1_PATH_1_TO_8[0] = Convert.ToInt32(Convert.ToDouble(ReadData));
						for (int i = 1; i < ReadWords; i++) {
							ArrayPosition = ReadLine.IndexOf(TabChar);
							WordArray[i] = ReadLine.Substring(0, ArrayPosition);
							ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
							// A value that rounds outside the int range throws OverflowException
							// here instead of wrapping as the 16-bit fields do.
							CalibrationMeterData.METER_DATA_QUALITY_1_PATH_1_TO_8[i] = Convert.ToInt32(Convert.ToDouble(WordArray[i]));
						}
					}
				} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].DataType == 5) {
					// DataType 5 members are 32-bit unsigned values with the same halved
					// FTPRegisters count as DataType 4.
					int ReadWords = 0;
					if (NextDataPosition == myMainScreen3G.BinaryData.Member[ArrayWordCounter].DataPosition) {
						ReadWords = myMainScreen3G.BinaryData.Member[ArrayWordCounter].FTPRegisters / 2;
						NextDataPosition = NextDataPosition + ReadWords;
					}
					// Each log entry accepts the APPRESID name or the METER_APPRESID name, but
					// both land in the one APPRESID field, so unlike the METER1 pairs only a
					// single field changes.
					if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "APPRESID_MINUTE_PERF_LOG_1" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_APPRESID_MINUTE_PERF_LOG_1") {
						// Convert.ToUInt32 rounds the double the same way as ToInt32 but throws
						// OverflowException for anything that rounds below 0: -0.4 becomes 0,
						// while -1 stops the import at this column.
						CalibrationMeterData.APPRESID_MINUTE_PERF_LOG_1 = Convert.ToUInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "APPRESID_MINUTE_PERF_LOG_2" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_APPRESID_MINUTE_PERF_LOG_2") {
						CalibrationMeterData.APPRESID_MINUTE_PERF_LOG_2 = Convert.ToUInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "APPRESID_MINUTE_PERF_LOG_3" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_APPRESID_MINUTE_PERF_LOG_3") {
						CalibrationMeterData.APPRESID_MINUTE_PERF_LOG_3 = Convert.ToUInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "APPRESID_MINUTE_PERF_LOG_4" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_APPRESID_MINUTE_PERF_LOG_4") {
						CalibrationMeterData.APPRESID_MINUTE_PERF_LOG_4 = Convert.ToUInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "APPRESID_HOUR_PERF_LOG_1" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_APPRESID_HOUR_PERF_LOG_1") {
						// The hour and day logs follow the minute logs' rules, one unsigned value
						// each, with no array loop even when ReadWords is above 1.
						CalibrationMeterData.APPRESID_HOUR_PERF_LOG_1 = Convert.ToUInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "APPRESID_HOUR_PERF_LOG_2" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_APPRESID_HOUR_PERF_LOG_2") {
						CalibrationMeterData.APPRESID_HOUR_PERF_LOG_2 = Convert.ToUInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "APPRESID_DAY_PERF_LOG_1" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_APPRESID_DAY_PERF_LOG_1") {
						CalibrationMeterData.APPRESID_DAY_PERF_LOG_1 = Convert.ToUInt32(Convert.ToDouble(ReadData));
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "APPRESID_DAY_PERF_LOG_2" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_APPRESID_DAY_PERF_LOG_2") {
						CalibrationMeterData.APPRESID_DAY_PERF_LOG_2 = Convert.ToUInt32(Convert.ToDouble(ReadData));
					}
				} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].DataType != 1) {
					//Read floats
					if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].DataType == 2) {
						// DataType 1 never reaches this branch, and a DataType other than 0 to 5
						// enters it but matches neither inner test, so its column is consumed and
						// nothing is stored. DataType 2 members are floats read as Registers / 2
						// values: Registers 16 gives ReadWords 8.
						int ReadWords = 0;
						if (NextDataPosition == myMainScreen3G.BinaryData.Member[ArrayWordCounter].DataPosition) {
							ReadWords = myMainScreen3G.BinaryData.Member[ArrayWordCounter].Registers / 2;
							// The position moves by the halved count, so after a float member at
							// position 9 with Registers 16 the next expected position is 17.
							NextDataPosition = NextDataPosition + ReadWords;
						}
						if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_FLOW" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_FLOW") {
							// Floats go straight through Convert.ToSingle, without the double step
							// or any rounding, under the current culture's number format;
							// non-numeric text throws FormatException.
							CalibrationMeterData.METER_FLOW = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_FLOW = CalibrationMeterData.METER_FLOW;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_TEMPERATURE_FLUID" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_TEMPERATURE_FLUID") {
							// Fluid temperature pairs with its METER1 name; the meter body
							// temperature below does not, and its METER2 version is a separate
							// member.
							CalibrationMeterData.METER_TEMPERATURE_FLUID = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_TEMPERATURE_FLUID = CalibrationMeterData.METER_TEMPERATURE_FLUID;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_VOS_AVERAGE" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_VOS_AVERAGE") {
							CalibrationMeterData.METER_VOS_AVERAGE = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_VOS_AVERAGE = CalibrationMeterData.METER_VOS_AVERAGE;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_TEMPERATURE_METER_BODY") {
							CalibrationMeterData.METER_TEMPERATURE_METER_BODY = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER2_TEMPERATURE_METER_BODY") {
							CalibrationMeterData.METER2_TEMPERATURE_METER_BODY = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_PRESSURE" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_PRESSURE") {
							CalibrationMeterData.METER_PRESSURE = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_PRESSURE = CalibrationMeterData.METER_PRESSURE;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_VELOCITY_AVERAGE" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_VELOCITY_AVERAGE") {
							// Average velocity is stored in both the plain and METER1 fields; the
							// per-plane velocities further down have their own members.
							CalibrationMeterData.METER_VELOCITY_AVERAGE = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_VELOCITY_AVERAGE = CalibrationMeterData.METER_VELOCITY_AVERAGE;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_MF_USED") {
							// The meter factor actually used is stored on its own, apart from
							// METER_FACTOR further down, and neither is derived from the other
							// here.
							CalibrationMeterData.METER_MF_USED = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_FLATNESS_RATIO" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_FLATNESS_RATIO") {
							CalibrationMeterData.METER_FLATNESS_RATIO = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_FLATNESS_RATIO = CalibrationMeterData.METER_FLATNESS_RATIO;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_VSWIRL" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_VSWIRL") {
							CalibrationMeterData.METER_VSWIRL = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_VSWIRL = CalibrationMeterData.METER_VSWIRL;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_ASYMMETRY_RATIO_SKEW" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_ASYMMETRY_RATIO_SKEW" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_ASYMMETRY_RATIO") {
							CalibrationMeterData.METER_ASYMMETRY_RATIO_SKEW = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_ASYMMETRY_RATIO_SKEW = CalibrationMeterData.METER_ASYMMETRY_RATIO_SKEW;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_PLANE_BALANCE_RATIO" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_PLANE_BALANCE_RATIO") {
							CalibrationMeterData.METER_PLANE_BALANCE_RATIO = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_PLANE_BALANCE_RATIO = CalibrationMeterData.METER_PLANE_BALANCE_RATIO;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_ANALOG_INPUT_1") {
							// The analog input values, VOS checks and mA readings below are single
							// floats, each stored in its own field with no range check on the
							// number read.
							CalibrationMeterData.METER_ANALOG_INPUT_1 = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_ANALOG_INPUT_2") {
							CalibrationMeterData.METER_ANALOG_INPUT_2 = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_ANALOG_INPUT_3") {
							CalibrationMeterData.METER_ANALOG_INPUT_3 = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_ANALOG_INPUT_4") {
							CalibrationMeterData.METER_ANALOG_INPUT_4 = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_VOS_CHECK_1") {
							// The sixteen VOS check members are independent: each fills only its
							// numbered field, and a missing one leaves its field unchanged.
							CalibrationMeterData.METER_VOS_CHECK_1 = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_VOS_CHECK_2") {
							CalibrationMeterData.METER_VOS_CHECK_2 = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_VOS_CHECK_3") {
							CalibrationMeterData.METER_VOS_CHECK_3 = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_VOS_CHECK_4") {
							CalibrationMeterData.METER_VOS_CHECK_4 = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_VOS_CHECK_5") {
							CalibrationMeterData.METER_VOS_CHECK_5 = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_VOS_CHECK_6") {
							CalibrationMeterData.METER_VOS_CHECK_6 = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_VOS_CHECK_7") {
							CalibrationMeterData.METER_VOS_CHECK_7 = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_VOS_CHECK_8") {
							CalibrationMeterData.METER_VOS_CHECK_8 = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_VOS_CHECK_9") {
							CalibrationMeterData.METER_VOS_CHECK_9 = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_VOS_CHECK_10") {
							CalibrationMeterData.METER_VOS_CHECK_10 = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_VOS_CHECK_11") {
							CalibrationMeterData.METER_VOS_CHECK_11 = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_VOS_CHECK_12") {
							CalibrationMeterData.METER_VOS_CHECK_12 = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_VOS_CHECK_13") {
							CalibrationMeterData.METER_VOS_CHECK_13 = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_VOS_CHECK_14") {
							CalibrationMeterData.METER_VOS_CHECK_14 = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_VOS_CHECK_15") {
							CalibrationMeterData.METER_VOS_CHECK_15 = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_VOS_CHECK_16") {
							CalibrationMeterData.METER_VOS_CHECK_16 = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_ANALOG_INPUT_1_MA") {
							CalibrationMeterData.METER_ANALOG_INPUT_1_MA = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_ANALOG_INPUT_2_MA") {
							CalibrationMeterData.METER_ANALOG_INPUT_2_MA = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_ANALOG_INPUT_3_MA") {
							CalibrationMeterData.METER_ANALOG_INPUT_3_MA = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_ANALOG_INPUT_4_MA") {
							CalibrationMeterData.METER_ANALOG_INPUT_4_MA = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_ANALOG_INPUT_1_RAW_MA") {
							// Raw and scaled mA readings are separate members; neither is computed
							// from the other here.
							CalibrationMeterData.METER_ANALOG_INPUT_1_RAW_MA = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_ANALOG_INPUT_2_RAW_MA") {
							CalibrationMeterData.METER_ANALOG_INPUT_2_RAW_MA = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_ANALOG_INPUT_3_RAW_MA") {
							CalibrationMeterData.METER_ANALOG_INPUT_3_RAW_MA = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_ANALOG_INPUT_4_RAW_MA") {
							CalibrationMeterData.METER_ANALOG_INPUT_4_RAW_MA = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_ANALOG_OUTPUT_1_MA") {
							CalibrationMeterData.METER_ANALOG_OUTPUT_1_MA = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_ANALOG_OUTPUT_2_MA") {
							CalibrationMeterData.METER_ANALOG_OUTPUT_2_MA = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_ANALOG_OUTPUT_1_RAW_MA") {
							CalibrationMeterData.METER_ANALOG_OUTPUT_1_RAW_MA = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_ANALOG_OUTPUT_2_RAW_MA") {
							CalibrationMeterData.METER_ANALOG_OUTPUT_2_RAW_MA = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_ANALOG_INPUT_OHMS") {
							// The ohms and temperature readings of the analog input are stored as
							// two independent floats.
							CalibrationMeterData.METER_ANALOG_INPUT_OHMS = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_ANALOG_INPUT_TEMP") {
							CalibrationMeterData.METER_ANALOG_INPUT_TEMP = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_PLANE_A_FLOW") {
							// Plane A and B flow and velocity fill plain fields only; the
							// METER1_PLANE names further down fill their own METER1 fields and are
							// not mirrored back.
							CalibrationMeterData.METER_PLANE_A_FLOW = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_PLANE_B_FLOW") {
							CalibrationMeterData.METER_PLANE_B_FLOW = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_PLANE_A_VELOCITY") {
							CalibrationMeterData.METER_PLANE_A_VELOCITY = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_PLANE_B_VELOCITY") {
							CalibrationMeterData.METER_PLANE_B_VELOCITY = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_TURBULENCE") {
							CalibrationMeterData.METER_TURBULENCE = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_VISCOSITY" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_VISCOSITY") {
							// Viscosity and density pair with their METER1 names, so either
							// spelling updates both fields.
							CalibrationMeterData.METER_VISCOSITY = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_VISCOSITY = CalibrationMeterData.METER_VISCOSITY;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_DENSITY" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_DENSITY") {
							CalibrationMeterData.METER_DENSITY = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_DENSITY = CalibrationMeterData.METER_DENSITY;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_FLOW_FLOWING_AVG") {
							CalibrationMeterData.METER_FLOW_FLOWING_AVG = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_MF_MODIFIER_SWIRL_METER_FACTOR_ADJUST") {
							CalibrationMeterData.METER_MF_MODIFIER_SWIRL_METER_FACTOR_ADJUST = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_FACTOR" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_FACTOR") {
							// The meter factor pair is stored as read; no default applies when the
							// column is 0.
							CalibrationMeterData.METER_FACTOR = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_FACTOR = CalibrationMeterData.METER_FACTOR;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_SWIRL_CORRECTION") {
							CalibrationMeterData.METER_SWIRL_CORRECTION = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_5_MHZ_CLOCK") {
							// The clock readings are single floats with no fallback.
							CalibrationMeterData.METER_5_MHZ_CLOCK = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_100_MHZ_CLOCK") {
							CalibrationMeterData.METER_100_MHZ_CLOCK = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_ESTAR_SHORT" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_ESTAR_SHORT") {
							// The short and long ESTAR values each pair with their METER1 names.
							CalibrationMeterData.METER_ESTAR_SHORT = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_ESTAR_SHORT = CalibrationMeterData.METER_ESTAR_SHORT;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_ESTAR_LONG" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_ESTAR_LONG") {
							CalibrationMeterData.METER_ESTAR_LONG = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_ESTAR_LONG = CalibrationMeterData.METER_ESTAR_LONG;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PATH_VOS_PATH_1_TO_8") {
							// Per-path float arrays follow the word-array pattern: element 0 from
							// ReadData and ReadWords - 1 more columns through Convert.ToSingle.
							// With Registers 16 this reads 8 values in all, 7 of them inside the
							// loop.
							CalibrationMeterData.PATH_VOS_PATH_1_TO_8[0] = Convert.ToSingle(ReadData);
							for (int i = 1; i < ReadWords; i++) {
								ArrayPosition = ReadLine.IndexOf(TabChar);
								WordArray[i] = ReadLine.Substring(0, ArrayPosition);
								ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
								CalibrationMeterData.PATH_VOS_PATH_1_TO_8[i] = Convert.ToSingle(WordArray[i]);
							}
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PATH_FLUID_VELOCITY_PATH_1_TO_8") {
							// Fluid velocity per path is a separate array from VNORM per path;
							// each member consumes its own columns in map order.
							CalibrationMeterData.PATH_FLUID_VELOCITY_PATH_1_TO_8[0] = Convert.ToSingle(ReadData);
							for (int i = 1; i < ReadWords; i++) {
								ArrayPosition = ReadLine.IndexOf(TabChar);
								WordArray[i] = ReadLine.Substring(0, ArrayPosition);
								ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
								CalibrationMeterData.PATH_FLUID_VELOCITY_PATH_1_TO_8[i] = Convert.ToSingle(WordArray[i]);
							}
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PATH_VNORM_PATH_1_TO_8") {
							CalibrationMeterData.PATH_VNORM_PATH_1_TO_8[0] = Convert.ToSingle(ReadData);
							for (int i = 1; i < ReadWords; i++) {
								ArrayPosition = ReadLine.IndexOf(TabChar);
								WordArray[i] = ReadLine.Substring(0, ArrayPosition);
								ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
								CalibrationMeterData.PATH_VNORM_PATH_1_TO_8[i] = Convert.ToSingle(WordArray[i]);
							}
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PATH_GAIN_AVERAGE_PATH_1_TO_8") {
							// The average, up and down gain arrays are three members, read one
							// after the other in whatever order the map lists them.
							CalibrationMeterData.PATH_GAIN_AVERAGE_PATH_1_TO_8[0] = Convert.ToSingle(ReadData);
							for (int i = 1; i < ReadWords; i++) {
								ArrayPosition = ReadLine.IndexOf(TabChar);
								WordArray[i] = ReadLine.Substring(0, ArrayPosition);
								ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
								CalibrationMeterData.PATH_GAIN_AVERAGE_PATH_1_TO_8[i] = Convert.ToSingle(WordArray[i]);
							}
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PATH_GAIN_UP_PATH_1_TO_8") {
							CalibrationMeterData.PATH_GAIN_UP_PATH_1_TO_8[0] = Convert.ToSingle(ReadData);
							for (int i = 1; i < ReadWords; i++) {
								ArrayPosition = ReadLine.IndexOf(TabChar);
								WordArray[i] = ReadLine.Substring(0, ArrayPosition);
								ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
								CalibrationMeterData.PATH_GAIN_UP_PATH_1_TO_8[i] = Convert.ToSingle(WordArray[i]);
							}
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PATH_GAIN_DOWN_PATH_1_TO_8") {
							CalibrationMeterData.PATH_GAIN_DOWN_PATH_1_TO_8[0] = Convert.ToSingle(ReadData);
							for (int i = 1; i < ReadWords; i++) {
								ArrayPosition = ReadLine.IndexOf(TabChar);
								WordArray[i] = ReadLine.Substring(0, ArrayPosition);
								ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
								CalibrationMeterData.PATH_GAIN_DOWN_PATH_1_TO_8[i] = Convert.ToSingle(WordArray[i]);
							}
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PATH_TDOWN_PATH_1_TO_8") {
							// The down and up transit time arrays are stored separately, and no
							// difference is computed here; delta-T has its own member below.
							CalibrationMeterData.PATH_TDOWN_PATH_1_TO_8[0] = Convert.ToSingle(ReadData);
							for (int i = 1; i < ReadWords; i++) {
								ArrayPosition = ReadLine.IndexOf(TabChar);
								WordArray[i] = ReadLine.Substring(0, ArrayPosition);
								ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
								CalibrationMeterData.PATH_TDOWN_PATH_1_TO_8[i] = Convert.ToSingle(WordArray[i]);
							}
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PATH_TUP_PATH_1_TO_8") {
							CalibrationMeterData.PATH_TUP_PATH_1_TO_8[0] = Convert.ToSingle(ReadData);
							for (int i = 1; i < ReadWords; i++) {
								ArrayPosition = ReadLine.IndexOf(TabChar);
								WordArray[i] = ReadLine.Substring(0, ArrayPosition);
								ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
								CalibrationMeterData.PATH_TUP_PATH_1_TO_8[i] = Convert.ToSingle(WordArray[i]);
							}
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PATH_DELTAT_PATH_1_TO_8") {
							CalibrationMeterData.PATH_DELTAT_PATH_1_TO_8[0] = Convert.ToSingle(ReadData);
							for (int i = 1; i < ReadWords; i++) {
								ArrayPosition = ReadLine.IndexOf(TabChar);
								WordArray[i] = ReadLine.Substring(0, ArrayPosition);
								ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
								CalibrationMeterData.PATH_DELTAT_PATH_1_TO_8[i] = Convert.ToSingle(WordArray[i]);
							}
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PATH_DELTAT_VARIANCE_PATH_1_TO_8") {
							// The delta-T variance array is read with the same loop shape; its
							// length comes from ReadWords like every other array.
							CalibrationMeterData.PATH_DELTAT_VARIANCE_PATH_1_TO_8[0] = Convert.ToSingle(ReadData);
							for (int i = 1; i < ReadWords; i++) {
								ArrayPosition = ReadLine.IndexOf(TabChar);
								WordArray[i] = ReadLine.Substring(0, ArrayPosition);
								ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
								CalibrationMeterData.PATH_DELTAT_VARIANCE_PATH_1_TO_8[i] = Convert.ToSingle(WordArray[i]);
							}
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PATH_SIG_AMP_THRESH_UP_PATH_1_TO_4") {
							// The threshold arrays exist both as 1-to-4 and 5-to-8 members and as
							// combined 1-to-8 members; whichever the map lists is filled, each
							// into its own array.
							CalibrationMeterData.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_4[0] = Convert.ToSingle(ReadData);
							for (int i = 1; i < ReadWords; i++) {
								ArrayPosition = ReadLine.IndexOf(TabChar);
								WordArray[i] = ReadLine.Substring(0, ArrayPosition);
								ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
								CalibrationMeterData.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_4[i] = Convert.ToSingle(WordArray[i]);
							}
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PATH_SIG_AMP_THRESH_UP_PATH_5_TO_8") {
							CalibrationMeterData.PATH_SIG_AMP_THRESH_UP_PATH_5_TO_8[0] = Convert.ToSingle(ReadData);
							for (int i = 1; i < ReadWords; i++) {
								ArrayPosition = ReadLine.IndexOf(TabChar);
								WordArray[i] = ReadLine.Substring(0, ArrayPosition);
								ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
								CalibrationMeterData.PATH_SIG_AMP_THRESH_UP_PATH_5_TO_8[i] = Convert.ToSingle(WordArray[i]);
							}
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_4") {
							CalibrationMeterData.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_4[0] = Convert.ToSingle(ReadData);
							for (int i = 1; i < ReadWords; i++) {
								ArrayPosition = ReadLine.IndexOf(TabChar);
								WordArray[i] = ReadLine.Substring(0, ArrayPosition);
								ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
								CalibrationMeterData.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_4[i] = Convert.ToSingle(WordArray[i]);
							}
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PATH_SIG_AMP_THRESH_DOWN_PATH_5_TO_8") {
							CalibrationMeterData.PATH_SIG_AMP_THRESH_DOWN_PATH_5_TO_8[0] = Convert.ToSingle(ReadData);
							for (int i = 1; i < ReadWords; i++) {
								ArrayPosition = ReadLine.IndexOf(TabChar);
								WordArray[i] = ReadLine.Substring(0, ArrayPosition);
								ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
								CalibrationMeterData.PATH_SIG_AMP_THRESH_DOWN_PATH_5_TO_8[i] = Convert.ToSingle(WordArray[i]);
							}
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PATH_SIG_AMP_THRESH_UP_PATH_1_TO_8") {
							CalibrationMeterData.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_8[0] = Convert.ToSingle(ReadData);
							for (int i = 1; i < ReadWords; i++) {
								ArrayPosition = ReadLine.IndexOf(TabChar);
								WordArray[i] = ReadLine.Substring(0, ArrayPosition);
								ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
								CalibrationMeterData.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_8[i] = Convert.ToSingle(WordArray[i]);
							}
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_8") {
							CalibrationMeterData.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_8[0] = Convert.ToSingle(ReadData);
							for (int i = 1; i < ReadWords; i++) {
								ArrayPosition = ReadLine.IndexOf(TabChar);
								WordArray[i] = ReadLine.Substring(0, ArrayPosition);
								ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
								CalibrationMeterData.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_8[i] = Convert.ToSingle(WordArray[i]);
							}
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "PATH_CYCLEPERIOD_1_TO_8") {
							// The cycle period array follows the same rules; a position mismatch
							// leaves elements 1 onward unchanged.
							CalibrationMeterData.PATH_CYCLEPERIOD_1_TO_8[0] = Convert.ToSingle(ReadData);
							for (int i = 1; i < ReadWords; i++) {
								ArrayPosition = ReadLine.IndexOf(TabChar);
								WordArray[i] = ReadLine.Substring(0, ArrayPosition);
								ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
								CalibrationMeterData.PATH_CYCLEPERIOD_1_TO_8[i] = Convert.ToSingle(WordArray[i]);
							}
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "APPRESID_MSRD_FLOW_LOCUT" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_APPRESID_MSRD_FLOW_LOCUT") {
							// APPRESID float values pair with their METER1 names as elsewhere, so
							// either spelling sets both the APPRESID and the METER1 field.
							CalibrationMeterData.APPRESID_MSRD_FLOW_LOCUT = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_APPRESID_MSRD_FLOW_LOCUT = CalibrationMeterData.APPRESID_MSRD_FLOW_LOCUT;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "APPRESID_GROSS_FLOW" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_APPRESID_GROSS_FLOW") {
							CalibrationMeterData.APPRESID_GROSS_FLOW = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_APPRESID_GROSS_FLOW = CalibrationMeterData.APPRESID_GROSS_FLOW;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "APPRESID_GROSS_FLOW_LOCUT" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_APPRESID_GROSS_FLOW_LOCUT") {
							CalibrationMeterData.APPRESID_GROSS_FLOW_LOCUT = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_APPRESID_GROSS_FLOW_LOCUT = CalibrationMeterData.APPRESID_GROSS_FLOW_LOCUT;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "APPRESID_VNORM_A" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_APPRESID_VNORM_A") {
							CalibrationMeterData.APPRESID_VNORM_A = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_APPRESID_VNORM_A = CalibrationMeterData.APPRESID_VNORM_A;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "APPRESID_VNORM_B" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_APPRESID_VNORM_B") {
							CalibrationMeterData.APPRESID_VNORM_B = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_APPRESID_VNORM_B = CalibrationMeterData.APPRESID_VNORM_B;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "APPRESID_ADJ_AVG_VEL" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_APPRESID_ADJ_AVG_VEL") {
							CalibrationMeterData.APPRESID_ADJ_AVG_VEL = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_APPRESID_ADJ_AVG_VEL = CalibrationMeterData.APPRESID_ADJ_AVG_VEL;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "APPRESID_STD_FLUID_DENSITY" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_APPRESID_STD_FLUID_DENSITY") {
							CalibrationMeterData.APPRESID_STD_FLUID_DENSITY = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_APPRESID_STD_FLUID_DENSITY = CalibrationMeterData.APPRESID_STD_FLUID_DENSITY;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "APPRESID_LOGREYN" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_APPRESID_LOGREYN") {
							CalibrationMeterData.APPRESID_LOGREYN = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_APPRESID_LOGREYN = CalibrationMeterData.APPRESID_LOGREYN;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "APPRESID_NATLOG_VISC" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_APPRESID_NATLOG_VISC") {
							CalibrationMeterData.APPRESID_NATLOG_VISC = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_APPRESID_NATLOG_VISC = CalibrationMeterData.APPRESID_NATLOG_VISC;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "APPRESID_NET_PRESS_CORR" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_APPRESID_NET_PRESS_CORR") {
							CalibrationMeterData.APPRESID_NET_PRESS_CORR = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_APPRESID_NET_PRESS_CORR = CalibrationMeterData.APPRESID_NET_PRESS_CORR;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "APPRESID_NET_TEMP_CORR" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_APPRESID_NET_TEMP_CORR") {
							CalibrationMeterData.APPRESID_NET_TEMP_CORR = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_APPRESID_NET_TEMP_CORR = CalibrationMeterData.APPRESID_NET_TEMP_CORR;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "APPRESID_REFRACTION" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_APPRESID_REFRACTION") {
							// Refraction and its correction are two members, stored side by side
							// without either being applied to the other.
							CalibrationMeterData.APPRESID_REFRACTION = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_APPRESID_REFRACTION = CalibrationMeterData.APPRESID_REFRACTION;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "APPRESID_REFRACT_CORRECT" | myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_APPRESID_REFRACT_CORRECT") {
							CalibrationMeterData.APPRESID_REFRACT_CORRECT = Convert.ToSingle(ReadData);
							CalibrationMeterData.METER1_APPRESID_REFRACT_CORRECT = CalibrationMeterData.APPRESID_REFRACT_CORRECT;
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_WEIGHTED_STDSOS") {
							// METER1_WEIGHTED_STDSOS and the other METER1-only names have no plain
							// counterpart, so only the METER1 field changes.
							CalibrationMeterData.METER1_WEIGHTED_STDSOS = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_MASS_FLOW") {
							CalibrationMeterData.METER1_MASS_FLOW = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_STD_FLOW") {
							CalibrationMeterData.METER1_STD_FLOW = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_APPRESID_STD_FLOW_LOCUT") {
							CalibrationMeterData.METER1_APPRESID_STD_FLOW_LOCUT = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_PLANE_A_FLOW") {
							CalibrationMeterData.METER1_PLANE_A_FLOW = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_PLANE_B_FLOW") {
							CalibrationMeterData.METER1_PLANE_B_FLOW = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_PLANE_A_VELOCITY") {
							CalibrationMeterData.METER1_PLANE_A_VELOCITY = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER1_PLANE_B_VELOCITY") {
							CalibrationMeterData.METER1_PLANE_B_VELOCITY = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER2_APPRESID_MSRD_FLOW_LOCUT") {
							// METER2 values fill only METER2 fields and never affect the METER1 or
							// plain ones.
							CalibrationMeterData.METER2_APPRESID_MSRD_FLOW_LOCUT = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER2_APPRESID_GROSS_FLOW") {
							CalibrationMeterData.METER2_APPRESID_GROSS_FLOW = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER2_APPRESID_GROSS_FLOW_LOCUT") {
							CalibrationMeterData.METER2_APPRESID_GROSS_FLOW_LOCUT = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER2_APPRESID_ADJ_AVG_VEL") {
							CalibrationMeterData.METER2_APPRESID_ADJ_AVG_VEL = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER2_APPRESID_STD_FLUID_DENSITY") {
							CalibrationMeterData.METER2_APPRESID_STD_FLUID_DENSITY = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER2_APPRESID_LOGREYN") {
							CalibrationMeterData.METER2_APPRESID_LOGREYN = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER2_APPRESID_NATLOG_VISC") {
							CalibrationMeterData.METER2_APPRESID_NATLOG_VISC = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER2_APPRESID_NET_PRESS_CORR") {
							CalibrationMeterData.METER2_APPRESID_NET_PRESS_CORR = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER2_APPRESID_NET_TEMP_CORR") {
							CalibrationMeterData.METER2_APPRESID_NET_TEMP_CORR = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER2_APPRESID_REFRACTION") {
							CalibrationMeterData.METER2_APPRESID_REFRACTION = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER2_APPRESID_REFRACT_CORRECT") {
							CalibrationMeterData.METER2_APPRESID_REFRACT_CORRECT = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER2_WEIGHTED_STDSOS") {
							CalibrationMeterData.METER2_WEIGHTED_STDSOS = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER2_MASS_FLOW") {
							CalibrationMeterData.METER2_MASS_FLOW = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER2_STD_FLOW") {
							CalibrationMeterData.METER2_STD_FLOW = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER2_APPRESID_STD_FLOW_LOCUT") {
							CalibrationMeterData.METER2_APPRESID_STD_FLOW_LOCUT = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "COMPOSITION_METHANE") {
							// Gas composition entries are single floats stored as read, each in
							// its own field; they are not normalised or totalled here.
							CalibrationMeterData.COMPOSITION_METHANE = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "COMPOSITION_NITROGEN") {
							CalibrationMeterData.COMPOSITION_NITROGEN = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "COMPOSITION_CARBON_DIOXIDE") {
							CalibrationMeterData.COMPOSITION_CARBON_DIOXIDE = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "COMPOSITION_ETHANE") {
							CalibrationMeterData.COMPOSITION_ETHANE = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "COMPOSITION_PROPANE") {
							CalibrationMeterData.COMPOSITION_PROPANE = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "COMPOSITION_WATER") {
							CalibrationMeterData.COMPOSITION_WATER = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "COMPOSITION_HYDROGEN") {
							CalibrationMeterData.COMPOSITION_HYDROGEN = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "COMPOSITION_HYDROGEN_SULFIDE") {
							CalibrationMeterData.COMPOSITION_HYDROGEN_SULFIDE = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "COMPOSITION_CARBON_MONOXIDE") {
							CalibrationMeterData.COMPOSITION_CARBON_MONOXIDE = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "COMPOSITION_OXYGEN") {
							CalibrationMeterData.COMPOSITION_OXYGEN = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "COMPOSITION_I_BUTANE") {
							CalibrationMeterData.COMPOSITION_I_BUTANE = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "COMPOSITION_N_BUTANE") {
							CalibrationMeterData.COMPOSITION_N_BUTANE = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "COMPOSITION_I_PENTANE") {
							CalibrationMeterData.COMPOSITION_I_PENTANE = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "COMPOSITION_N_PENTANE") {
							CalibrationMeterData.COMPOSITION_N_PENTANE = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "COMPOSITION_N_HEXANE") {
							CalibrationMeterData.COMPOSITION_N_HEXANE = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "COMPOSITION_N_HEPTANE") {
							CalibrationMeterData.COMPOSITION_N_HEPTANE = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "COMPOSITION_N_OCTANE") {
							CalibrationMeterData.COMPOSITION_N_OCTANE = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "COMPOSITION_N_NONANE") {
							CalibrationMeterData.COMPOSITION_N_NONANE = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "COMPOSITION_N_DECANE") {
							CalibrationMeterData.COMPOSITION_N_DECANE = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "COMPOSITION_HELIUM") {
							// Helium and argon end the float list; any other float name falls
							// through with only its first column consumed.
							CalibrationMeterData.COMPOSITION_HELIUM = Convert.ToSingle(ReadData);
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "COMPOSITION_ARGON") {
							CalibrationMeterData.COMPOSITION_ARGON = Convert.ToSingle(ReadData);
						}
						//Read Ints
					} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].DataType == 3) {
						// DataType 3 members are word arrays such as the ASCII text fields;
						// ReadWords is the full Registers count, as for DataType 0, and
						// NextDataPosition advances by that count.
						int ReadWords = 0;
						if (NextDataPosition == myMainScreen3G.BinaryData.Member[ArrayWordCounter].DataPosition) {
							ReadWords = myMainScreen3G.BinaryData.Member[ArrayWordCounter].Registers;
							NextDataPosition = NextDataPosition + ReadWords;
						}
						if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_TAG_NUMBER_ASCII_TEXT") {
							// Each column holds one word of the text as a number and is stored as
							// a number, not turned into characters here. A tag of 10 registers
							// reads 10 columns: element 0 from ReadData and 9 more in the loop.
							CalibrationMeterData.METER_TAG_NUMBER_ASCII_TEXT[0] = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
							for (int i = 1; i < ReadWords; i++) {
								ArrayPosition = ReadLine.IndexOf(TabChar);
								WordArray[i] = ReadLine.Substring(0, ArrayPosition);
								ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
								CalibrationMeterData.METER_TAG_NUMBER_ASCII_TEXT[i] = (ushort)Convert.ToInt32(Convert.ToDouble(WordArray[i]));
							}
						} else if (myMainScreen3G.BinaryData.Member[ArrayWordCounter].ParameterName == "METER_SERIAL_NUMBER_ASCII_TEXT") {
							// The serial number text array is read the same way and is separate
							// from the METER_SERIAL_NUMBER string filled under DataType 4; filling
							// one does not update the other.
							CalibrationMeterData.METER_SERIAL_NUMBER_ASCII_TEXT[0] = (ushort)Convert.ToInt32(Convert.ToDouble(ReadData));
							for (int i = 1; i < ReadWords; i++) {
								ArrayPosition = ReadLine.IndexOf(TabChar);
								WordArray[i] = ReadLine.Substring(0, ArrayPosition);
								ReadLine = ReadLine.Remove(0, ArrayPosition + 1);
								// Like the tag words, each serial word takes the double, rounding
								// and 16-bit steps, so a fractional column such as 65.6 is stored
								// as 66.
								CalibrationMeterData.METER_SERIAL_NUMBER_ASCII_TEXT[i] = (ushort)Convert.ToInt32(Convert.ToDouble(WordArray[i]));
							}
						}
					}
				}
			}
		}
	}
}
