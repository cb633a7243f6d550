/*
 * Loads one recorded sample from a tab-separated meter text file into the fields of
 * CalibrationMeterData. ImportData opens the file that comboBox2's selected index picks from
 * TxtFileArray. It skips the header and every line that does not begin with a digit, a minus sign
 * or a point, and keeps the first line that does. It then walks myMainScreen3G.BinaryData.Member
 * in order, taking one tab-terminated column per member and routing it by DataType and
 * ParameterName into a single field, a METER/METER1 field pair, or an array that pulls further
 * columns. The member list order must match the file's column order, and a running position
 * counter shared by all data types decides how many columns each array member takes. Some zero or
 * low values are replaced from myMainScreen3G's ReadPointByCBMName properties.
 */
namespace AlroLix
{
	public partial class VelocityProfile : System.Windows.Forms.Form
	{
		/// <summary>
		/// Needs comboBox2 to have a selection that indexes TxtFileArray, and needs
		/// myMainScreen3G.BinaryData to be filled first, because the member list alone decides how
		/// the row is split and where each value goes. Only fields whose parameter names appear in
		/// the member list are assigned, so every other field in CalibrationMeterData keeps the
		/// value it had before the call. No exception is caught here, so a parse failure partway
		/// through the row leaves the earlier members' fields updated and the later ones untouched.
		/// </summary>
		private void ImportData()
		{
			// Holds the chosen data row once the scan finishes, and is then cut down column by
			// column during parsing; it is the only state carried from the reading block into the
			// parsing block.
			string ReadLine;
			// Read the first sample (second line in txt file)
			using (System.IO.StreamReader myStreamReader = new System.IO.StreamReader(TxtFileArray[comboBox2.SelectedIndex]))
			{
				// Ignore first header line
				myStreamReader.ReadLine();
				// The first candidate data row; it is null when the file holds nothing after the
				// header line.
				ReadLine = myStreamReader.ReadLine();
				// Starts empty so that, when the first candidate is already null, the loop body
				// takes no substring and the exit test still ends the loop through its null check.
				string TestFirstCharacter = "";
				// Scans forward until a line starts with 0 to 9, '-' or '.', or the file runs out.
				// Example: after the header, a line 'Time\tFlow' starts with 'T' and is skipped,
				// and a following line '12.5\t3\t' is kept. A line that starts with '+' or with a
				// leading space also counts as non-numeric and is skipped.
				do
				{
					// A null here means the end of the file; the body is skipped, and the null
					// test in the loop condition stops the scan.
					if (ReadLine != null)
					{
						// Check if first character is not a number
						TestFirstCharacter = ReadLine.Length > 0 ? ReadLine.Substring(0, 1) : "";
						// The single & operators here are non-short-circuit, so all twelve
						// comparisons run, but on bool operands the result equals that of &&. Only
						// the first character is tested, so a line such as '1 note' is accepted as
						// the data row.
						if (TestFirstCharacter != "0" & TestFirstCharacter != "1" & TestFirstCharacter != "2" & TestFirstCharacter != "3" & TestFirstCharacter != "4" & TestFirstCharacter != "5" & TestFirstCharacter != "6" & TestFirstCharacter != "7" & TestFirstCharacter != "8" & TestFirstCharacter != "9" & TestFirstCharacter != "-" & TestFirstCharacter != ".")
						{
							// It is not a number
							ReadLine = myStreamReader.ReadLine();
						}
					}
				}
				while (!(TestFirstCharacter == "0" | TestFirstCharacter == "1" | TestFirstCharacter == "2" | TestFirstCharacter == "3" | TestFirstCharacter == "4" | TestFirstCharacter == "5" | TestFirstCharacter == "6" | TestFirstCharacter == "7" | TestFirstCharacter == "8" | TestFirstCharacter == "9" | TestFirstCharacter == "-" | TestFirstCharacter == "." | ReadLine == null));
			}
			// No data row was found, so there is nothing to parse.
			if (ReadLine == null)
			{
				return;
			}
			{
				// The reader is already closed at this point, and all further work uses only the
				// text in ReadLine. These are scratch slots for the extra columns of array
				// members; slot 0 stays unused because each member's first column arrives in
				// datastring1. With a fixed size of 40 and N kept below iMultiple, the largest
				// multiple any array member can use is 40.
				string[] datastring = new string[40];
				// A 1-based running counter of the position the next member is expected to start
				// at, shared by every DataType branch. It advances only when a member's
				// DataPosition equals it, and then by that member's multiple. Example: a first
				// member at DataPosition 1 with Registers 1 moves it to 2; a float member at
				// DataPosition 2 with Registers 2 then gets a multiple of 1 and moves it to 3.
				int iInitialNumber = 1;
				// reading single values from datastring
				for (int n = 0; n < myMainScreen3G.NumberOfDataElements; n++)
				{
					// Remove the first value and store it as the string
					char splitchar = '\t';
					// IndexOf finds the first remaining tab; the text before it is this member's
					// column. Every column that gets consumed must therefore be followed by a tab,
					// the last consumed one included. Any columns after the last member stay in
					// ReadLine and are ignored. Example: '12.5\t3\t0\t' gives datastring1 '12.5'
					// and leaves '3\t0\t'.
					int splitindex = ReadLine.IndexOf(splitchar);
					// Two tabs in a row give an empty string here. The numeric conversions below
					// reject an empty string with a FormatException, while the serial number
					// branch stores it as empty text.
					string datastring1 = ReadLine.Substring(0, splitindex);
					// Removing splitindex + 1 characters drops the value together with its tab, so
					// the next IndexOf starts at the following column. Because this happens before
					// DataType is examined, every member uses up exactly one column. That includes
					// names no branch matches, DataType 1, and DataType values outside 0 to 5, and
					// for those the position counter does not move.
					ReadLine = ReadLine.Remove(0, splitindex + 1);
					// DataType 0 members are 16-bit registers, and nearly all of them are stored
					// as ushort. Their multiple is the member's Registers count, one text column
					// per register.
					if (myMainScreen3G.BinaryData.Member[n].DataType == 0)
					{
						// Modbus register int16 uLong_B0_B1_SWAP16
						int iMultiple = 0;
						// Only a member at exactly the expected position gets a multiple.
						// Otherwise iMultiple stays 0 and the counter does not move, so an array
						// member further down fills only element 0 and takes no extra columns.
						if (iInitialNumber == myMainScreen3G.BinaryData.Member[n].DataPosition)
						{
							// Example: a time block at DataPosition 7 with Registers 6 gets
							// iMultiple 6 here.
							iMultiple = myMainScreen3G.BinaryData.Member[n].Registers;
							// In the same example the counter moves from 7 to 13, so the next
							// member must sit at DataPosition 13 to get its own multiple.
							iInitialNumber = iInitialNumber + iMultiple;
						}
						// The plain and METER1 spellings count as one parameter, and both fields
						// get the same value, so code that reads either name sees this sample. The
						// | here is a non-short-circuit OR of two bools.
						if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_POSITIVE_VOLUME_TOTALIZER_MSW" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_POSITIVE_VOLUME_TOTALIZER_MSW")
						{
							CalibrationMeterData.METER_POSITIVE_VOLUME_TOTALIZER_MSW = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							// Copied from the field just set rather than parsed again, so both
							// names hold the identical number after this branch.
							CalibrationMeterData.METER1_POSITIVE_VOLUME_TOTALIZER_MSW = CalibrationMeterData.METER_POSITIVE_VOLUME_TOTALIZER_MSW;
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_POSITIVE_VOLUME_TOTALIZER_LSW" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_POSITIVE_VOLUME_TOTALIZER_LSW")
						{
							// The least and most significant words arrive as separate members and
							// are stored separately; nothing in this method combines them into one
							// total.
							CalibrationMeterData.METER_POSITIVE_VOLUME_TOTALIZER_LSW = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							CalibrationMeterData.METER1_POSITIVE_VOLUME_TOTALIZER_LSW = CalibrationMeterData.METER_POSITIVE_VOLUME_TOTALIZER_LSW;
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_NEGATIVE_VOLUME_TOTALIZER_MSW" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_NEGATIVE_VOLUME_TOTALIZER_MSW")
						{
							// The negative totalizer words use the same alias pairing and the same
							// 16-bit conversion as the positive ones.
							CalibrationMeterData.METER_NEGATIVE_VOLUME_TOTALIZER_MSW = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							CalibrationMeterData.METER1_NEGATIVE_VOLUME_TOTALIZER_MSW = CalibrationMeterData.METER_NEGATIVE_VOLUME_TOTALIZER_MSW;
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_NEGATIVE_VOLUME_TOTALIZER_LSW" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_NEGATIVE_VOLUME_TOTALIZER_LSW")
						{
							// Same rule for the low word of the negative totalizer: one column,
							// copied into both spellings.
							CalibrationMeterData.METER_NEGATIVE_VOLUME_TOTALIZER_LSW = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							CalibrationMeterData.METER1_NEGATIVE_VOLUME_TOTALIZER_LSW = CalibrationMeterData.METER_NEGATIVE_VOLUME_TOTALIZER_LSW;
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_POSITIVE_VOLUME_TOTALIZER_MSW")
						{
							// Second-meter totalizer words have one spelling each and no alias
							// field, so only the METER2 field changes.
							CalibrationMeterData.METER2_POSITIVE_VOLUME_TOTALIZER_MSW = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_POSITIVE_VOLUME_TOTALIZER_LSW")
						{
							// Same single-field store for the low positive word of the second
							// meter.
							CalibrationMeterData.METER2_POSITIVE_VOLUME_TOTALIZER_LSW = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_NEGATIVE_VOLUME_TOTALIZER_MSW")
						{
							// The high negative word of the second meter likewise fills only its
							// own field.
							CalibrationMeterData.METER2_NEGATIVE_VOLUME_TOTALIZER_MSW = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_NEGATIVE_VOLUME_TOTALIZER_LSW")
						{
							// The low negative word of the second meter is the last of the eight
							// totalizer words handled in this branch.
							CalibrationMeterData.METER2_NEGATIVE_VOLUME_TOTALIZER_LSW = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND")
						{
							// ---------------------------------------
							// Special processing for the time values
							CalibrationMeterData.METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[0] = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							// Element 0 came from datastring1. This loop pulls iMultiple - 1 more
							// columns from the front of ReadLine into elements 1 and up. Example:
							// iMultiple 6 fills elements 0 to 5 from six consecutive columns, and
							// the target array must have at least iMultiple elements. When
							// iMultiple is 0 or 1 the loop does not run.
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply multiple for this Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								// Each extra value is taken off the front of ReadLine the same way
								// as the first, so later members never see these columns.
								datastring[N] = ReadLine.Substring(0, splitindex);
								// Skipping this Remove would make the next pass read the same
								// column again and shift every later member's value by one
								// position.
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Each time element uses the same double-to-int-to-ushort
								// conversion as single registers, including the rounding and
								// 16-bit wrap.
								CalibrationMeterData.METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[N] = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring[N]));
							}
							// ----------------------------------------
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_DAY")
						{
							// The separate date and time registers are kept apart from the block
							// array above; a file may carry either form, and each fills only its
							// own fields.
							CalibrationMeterData.METER_DAY = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_YEAR")
						{
							// The year is stored as read, with no range check or century handling.
							CalibrationMeterData.METER_YEAR = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_MONTH")
						{
							// The month is stored as read; no range check is done here.
							CalibrationMeterData.METER_MONTH = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_DAYOFWEEK")
						{
							// The day of week is stored as a raw 16-bit number.
							CalibrationMeterData.METER_DAYOFWEEK = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_HOUR")
						{
							// The hour register is stored as read.
							CalibrationMeterData.METER_HOUR = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_MINUTE")
						{
							// The minute register is stored as read.
							CalibrationMeterData.METER_MINUTE = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_SECOND")
						{
							// The second register is the last of the separate time fields.
							CalibrationMeterData.METER_SECOND = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_SYSTEM_STATUS")
						{
							// Status words are stored as raw 16-bit values; this method does no
							// bit decoding.
							CalibrationMeterData.METER_SYSTEM_STATUS = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_STATE_VECTOR" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_STATE_VECTOR")
						{
							// The state vector follows the same METER/METER1 pairing as the
							// totalizers.
							CalibrationMeterData.METER_STATE_VECTOR = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							// Keeps the METER1 field equal to the plain field for this sample.
							CalibrationMeterData.METER1_STATE_VECTOR = CalibrationMeterData.METER_STATE_VECTOR;
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_STATE_VECTOR")
						{
							// The second meter's state vector has no alias and is stored alone.
							CalibrationMeterData.METER2_STATE_VECTOR = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_FIRMWARE_VERSION")
						{
							// Stored first, so the test below checks the converted file value.
							CalibrationMeterData.METER_FIRMWARE_VERSION = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							// Any value under 1000, including 0 from an empty reading, is treated
							// as unusable and replaced by
							// ReadPointByCBMNameMETER_FIRMWARE_VERSION. Example: '412' is
							// replaced, while '1203' is kept. The spreadsheet value is taken as it
							// is, even when it is also below 1000.
							if (CalibrationMeterData.METER_FIRMWARE_VERSION < 1000)
							{
								// Try spreadsheet read
								CalibrationMeterData.METER_FIRMWARE_VERSION = myMainScreen3G.ReadPointByCBMNameMETER_FIRMWARE_VERSION;
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_METROLOGICAL_REV")
						{
							// Revision numbers are separate 16-bit fields, and the firmware
							// threshold above does not apply to them.
							CalibrationMeterData.METER_METROLOGICAL_REV = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_MAJOR_REV")
						{
							// The major revision is stored as read.
							CalibrationMeterData.METER_MAJOR_REV = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_MINOR_REV")
						{
							// The minor revision is stored as read.
							CalibrationMeterData.METER_MINOR_REV = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_FIRMWARE_CHECKSUM")
						{
							// Checksums are kept as raw 16-bit values; nothing here recomputes or
							// compares them.
							CalibrationMeterData.METER_FIRMWARE_CHECKSUM = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_CONFIGURATION_CHECKSUM")
						{
							// The configuration checksum is stored as read, for comparison
							// elsewhere if needed.
							CalibrationMeterData.METER_CONFIGURATION_CHECKSUM = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_CONFIGURATION_CHANGE_NUMBER")
						{
							// The change counter wraps at 65536 through the ushort cast, the same
							// as every other 16-bit field.
							CalibrationMeterData.METER_CONFIGURATION_CHANGE_NUMBER = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_DIP_SWITCH_SETTINGS")
						{
							// The switch settings are stored as one raw 16-bit pattern.
							CalibrationMeterData.METER_DIP_SWITCH_SETTINGS = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_STATUS_ANALOG_INPUTS")
						{
							// The combined analog status word is kept separately from the four
							// per-input words that follow.
							CalibrationMeterData.METER_STATUS_ANALOG_INPUTS = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_STATUS_ANALOG_INPUT_1")
						{
							// Per-input status words for inputs 1 to 4 each take one column.
							CalibrationMeterData.METER_STATUS_ANALOG_INPUT_1 = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_STATUS_ANALOG_INPUT_2")
						{
							// Status word for analog input 2.
							CalibrationMeterData.METER_STATUS_ANALOG_INPUT_2 = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_STATUS_ANALOG_INPUT_3")
						{
							// Status word for analog input 3.
							CalibrationMeterData.METER_STATUS_ANALOG_INPUT_3 = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_STATUS_ANALOG_INPUT_4")
						{
							// Status word for analog input 4.
							CalibrationMeterData.METER_STATUS_ANALOG_INPUT_4 = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_STICKY_ALARMS")
						{
							// METER_STICKY_ALARMS also has a branch under DataType 4. The DataType
							// the member list gives it decides which branch stores it, and both
							// store a ushort.
							CalibrationMeterData.METER_STICKY_ALARMS = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_BOOT_TYPE")
						{
							// The boot type is stored as a raw number.
							CalibrationMeterData.METER_BOOT_TYPE = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_THROTTLE_VALUE")
						{
							// The throttle value is stored as a raw 16-bit number.
							CalibrationMeterData.METER_THROTTLE_VALUE = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_TEMPERATURE_UNITS")
						{
							// Stored first, so the zero test below sees the file's value.
							CalibrationMeterData.METER_TEMPERATURE_UNITS = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							// For unit codes, zero is the only value replaced; any nonzero code
							// from the file is kept, even one outside the expected set.
							if (CalibrationMeterData.METER_TEMPERATURE_UNITS == 0)
							{
								// Can get from the spreadsheet
								CalibrationMeterData.METER_TEMPERATURE_UNITS = myMainScreen3G.ReadPointByCBMNameMETER_TEMPERATURE_UNITS;
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_PRESSURE_UNITS")
						{
							// The pressure unit code follows the same zero-fallback rule as
							// temperature.
							CalibrationMeterData.METER_PRESSURE_UNITS = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							// Example: a column '0' loads ReadPointByCBMNameMETER_PRESSURE_UNITS,
							// while '2' is kept.
							if (CalibrationMeterData.METER_PRESSURE_UNITS == 0)
							{
								// Can get from the spreadsheet
								CalibrationMeterData.METER_PRESSURE_UNITS = myMainScreen3G.ReadPointByCBMNameMETER_PRESSURE_UNITS;
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_DENSITY_UNITS")
						{
							// The density unit code uses the same rule: read first, then replaced
							// only if zero.
							CalibrationMeterData.METER_DENSITY_UNITS = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							// A zero density unit code is replaced from the spreadsheet property.
							if (CalibrationMeterData.METER_DENSITY_UNITS == 0)
							{
								// Can get from the spreadsheet
								CalibrationMeterData.METER_DENSITY_UNITS = myMainScreen3G.ReadPointByCBMNameMETER_DENSITY_UNITS;
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_NUMBER_OF_PATHS")
						{
							// The path count is stored as read before the fallback check.
							CalibrationMeterData.METER_NUMBER_OF_PATHS = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							// A zero path count is replaced from the spreadsheet. The count is not
							// used to size any array in this method; the register multiples decide
							// how many per-path values are read.
							if (CalibrationMeterData.METER_NUMBER_OF_PATHS == 0)
							{
								// Can get from the spreadsheet
								CalibrationMeterData.METER_NUMBER_OF_PATHS = myMainScreen3G.ReadPointByCBMNameMETER_NUMBER_OF_PATHS;
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_METRIC_CONVERSION")
						{
							// The conversion flag is stored as read, with no fallback.
							CalibrationMeterData.METER_METRIC_CONVERSION = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_SOS_UNITS")
						{
							// The speed-of-sound unit code uses the zero-fallback rule.
							CalibrationMeterData.METER_SOS_UNITS = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							// A zero here loads ReadPointByCBMNameMETER_SOS_UNITS.
							if (CalibrationMeterData.METER_SOS_UNITS == 0)
							{
								// Can get from the spreadsheet
								CalibrationMeterData.METER_SOS_UNITS = myMainScreen3G.ReadPointByCBMNameMETER_SOS_UNITS;
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_FLOW_UNITS")
						{
							// The flow unit code uses the same zero-fallback rule.
							CalibrationMeterData.METER_FLOW_UNITS = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							// A zero here loads ReadPointByCBMNameMETER_FLOW_UNITS.
							if (CalibrationMeterData.METER_FLOW_UNITS == 0)
							{
								// Can get from the spreadsheet
								CalibrationMeterData.METER_FLOW_UNITS = myMainScreen3G.ReadPointByCBMNameMETER_FLOW_UNITS;
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_TOTALIZER_UNITS")
						{
							// Stored first so the threshold below tests the file's value.
							CalibrationMeterData.METER_TOTALIZER_UNITS = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							// Unlike the other unit codes, any value under 1000 is replaced here,
							// not just zero. Example: a file value of 3 is replaced from the
							// spreadsheet, while 1001 is kept.
							if (CalibrationMeterData.METER_TOTALIZER_UNITS < 1000)
							{
								// Try spreadsheet read
								CalibrationMeterData.METER_TOTALIZER_UNITS = myMainScreen3G.ReadPointByCBMNameMETER_TOTALIZER_UNITS;
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_SAMPLES")
						{
							// The sample count is stored as a 16-bit number.
							CalibrationMeterData.METER_SAMPLES = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_CHECKSUM_OF_PARAMETER_SET")
						{
							// The parameter-set checksum is kept as a raw value.
							CalibrationMeterData.METER_CHECKSUM_OF_PARAMETER_SET = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_NUMBER_OF_TIMES_PARAM_FILE_CHANGED")
						{
							// The change counter is stored as read, wrapping at 65536.
							CalibrationMeterData.METER_NUMBER_OF_TIMES_PARAM_FILE_CHANGED = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_DATA_QUALITY_PATH_1_TO_4")
						{
							// Element 0 takes the current column; the loop below adds iMultiple -
							// 1 more, one per extra register.
							CalibrationMeterData.METER_DATA_QUALITY_PATH_1_TO_4[0] = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Each extra data-quality word gets the same ushort conversion as
								// element 0.
								CalibrationMeterData.METER_DATA_QUALITY_PATH_1_TO_4[N] = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring[N]));
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_DATA_QUALITY_PATH_5_TO_8")
						{
							// The second half of the data-quality words is a separate member with
							// its own array and its own multiple.
							CalibrationMeterData.METER_DATA_QUALITY_PATH_5_TO_8[0] = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Stores the extra words for paths 5 to 8 in order after element
								// 0.
								CalibrationMeterData.METER_DATA_QUALITY_PATH_5_TO_8[N] = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring[N]));
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PATH_PERCENT_GOOD_PATH_1_TO_8")
						{
							// With Registers 8 at the expected position this array gets eight
							// columns, elements 0 to 7; off position it gets only element 0.
							CalibrationMeterData.PATH_PERCENT_GOOD_PATH_1_TO_8[0] = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// The percent-good values are stored as whole 16-bit numbers after
								// rounding.
								CalibrationMeterData.PATH_PERCENT_GOOD_PATH_1_TO_8[N] = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring[N]));
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PATH_SNR_AVERAGE_PATH_1_TO_8")
						{
							// The average SNR per path is stored as a rounded 16-bit number, so
							// fractional SNR text is rounded half to even.
							CalibrationMeterData.PATH_SNR_AVERAGE_PATH_1_TO_8[0] = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining per-path average SNR elements.
								CalibrationMeterData.PATH_SNR_AVERAGE_PATH_1_TO_8[N] = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring[N]));
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PATH_SNR_UP_PATH_1_TO_8")
						{
							// The upstream SNR per path uses the same array pattern as the
							// average.
							CalibrationMeterData.PATH_SNR_UP_PATH_1_TO_8[0] = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining per-path upstream SNR elements.
								CalibrationMeterData.PATH_SNR_UP_PATH_1_TO_8[N] = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring[N]));
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PATH_SNR_DOWN_PATH_1_TO_8")
						{
							// The downstream SNR per path uses the same array pattern.
							CalibrationMeterData.PATH_SNR_DOWN_PATH_1_TO_8[0] = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining per-path downstream SNR elements.
								CalibrationMeterData.PATH_SNR_DOWN_PATH_1_TO_8[N] = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring[N]));
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PATH_STATUS_PATH_1_TO_8")
						{
							// Path status words are stored raw, one per path.
							CalibrationMeterData.PATH_STATUS_PATH_1_TO_8[0] = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining path status words after element 0.
								CalibrationMeterData.PATH_STATUS_PATH_1_TO_8[N] = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring[N]));
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "COUNTABLE_FLOW" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_COUNTABLE_FLOW")
						{
							// Here both fields are parsed from the text, not copied. The result
							// matches because the same text and culture give the same number.
							CalibrationMeterData.COUNTABLE_FLOW = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							CalibrationMeterData.METER1_COUNTABLE_FLOW = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "APPRESID_NORMALPROC_PERF" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_APPRESID_NORMALPROC_PERF")
						{
							// The performance register for the first meter uses the alias pairing
							// with a copy.
							CalibrationMeterData.APPRESID_NORMALPROC_PERF = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							CalibrationMeterData.METER1_APPRESID_NORMALPROC_PERF = CalibrationMeterData.APPRESID_NORMALPROC_PERF;
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_COUNTABLE_FLOW")
						{
							// The countable flow of the second meter has a single field.
							CalibrationMeterData.METER2_COUNTABLE_FLOW = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_APPRESID_NORMALPROC_PERF")
						{
							// The performance register of the second meter is stored alone.
							CalibrationMeterData.METER2_APPRESID_NORMALPROC_PERF = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PRESID_PLATFORMSTATE")
						{
							// The platform state is stored as a raw 16-bit value.
							CalibrationMeterData.PRESID_PLATFORMSTATE = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
					}
					else if (myMainScreen3G.BinaryData.Member[n].DataType == 4)
					{
						// Modbus register int16 uLong_B0_B1_SWAP16
						int iMultiple = 0;
						// DataType 4 holds 32-bit integers. Its multiple is FTPRegisters / 2 with
						// integer division, so FTPRegisters 2 gives 1, 16 gives 8, and an odd
						// value such as 3 gives 1.
						if (iInitialNumber == myMainScreen3G.BinaryData.Member[n].DataPosition)
						{
							// Just divide by 2 always since the file has either one or two text entries per FTPregister
							iMultiple = myMainScreen3G.BinaryData.Member[n].FTPRegisters / 2;
							// The counter advances by the halved count, so it tracks text columns
							// rather than FTP registers.
							iInitialNumber = iInitialNumber + iMultiple;
						}
						// Under DataType 4 the totalizer high words go to separate 32-bit fields,
						// and the METER1 spelling fills only the plain field.
						if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_POSITIVE_VOLUME_TOTALIZER_MSW" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_POSITIVE_VOLUME_TOTALIZER_MSW")
						{
							// Kept as a full int without the ushort cast, so values above 65535
							// are kept. Convert.ToInt32 throws OverflowException for results
							// outside the int range.
							CalibrationMeterData.METER_POSITIVE_VOLUME_TOTALIZER_MSW32 = System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_NEGATIVE_VOLUME_TOTALIZER_MSW" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_NEGATIVE_VOLUME_TOTALIZER_MSW")
						{
							// The negative totalizer high word gets the same 32-bit store as the
							// positive one.
							CalibrationMeterData.METER_NEGATIVE_VOLUME_TOTALIZER_MSW32 = System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						// ----------------------------
						// 2020-11-16 ADDED SERIAL NUMBER VIA TXT
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_SERIAL_NUMBER")
						{
							// The serial number is kept as the raw column text with no numeric
							// conversion, so leading zeros and letters are kept as read.
							CalibrationMeterData.METER_SERIAL_NUMBER = datastring1;
							// Only the exact text '0' triggers the fallback; '0.0' or '00' are
							// kept as read.
							if (CalibrationMeterData.METER_SERIAL_NUMBER == "0")
							{
								// Try the spreadsheet
								CalibrationMeterData.METER_SERIAL_NUMBER = myMainScreen3G.ReadPointByCBMNameSerialNumber;
							}
						}
						// ----------------------------
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_STICKY_ALARMS")
						{
							// Stored as a ushort even under the 32-bit DataType, so values above
							// 65535 wrap in the default unchecked context.
							CalibrationMeterData.METER_STICKY_ALARMS = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_DATA_QUALITY_1_PATH_1_TO_8")
						{
							// This data-quality array holds ints, so the ushort wrap does not
							// apply; out-of-range values throw OverflowException instead.
							CalibrationMeterData.METER_DATA_QUALITY_1_PATH_1_TO_8[0] = System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining int elements, one per extra column.
								CalibrationMeterData.METER_DATA_QUALITY_1_PATH_1_TO_8[N] = System.Convert.ToInt32(System.Convert.ToDouble(datastring[N]));
							}
						}
					}
					else if (myMainScreen3G.BinaryData.Member[n].DataType == 5)
					{
						// Modbus register int32 float32 Int32_AB_CD_CDAB
						int iMultiple = 0;
						// DataType 5 holds unsigned 32-bit values and uses the same FTPRegisters /
						// 2 multiple as DataType 4.
						if (iInitialNumber == myMainScreen3G.BinaryData.Member[n].DataPosition)
						{
							// Just divide by 2 always since the file has either one or two text entries per FTPregister
							iMultiple = myMainScreen3G.BinaryData.Member[n].FTPRegisters / 2;
							// As with DataType 4, the counter moves by text columns, not FTP
							// registers.
							iInitialNumber = iInitialNumber + iMultiple;
						}
						// Both spellings fill the same single field; no separate METER_ field is
						// kept for the log registers.
						if (myMainScreen3G.BinaryData.Member[n].ParameterName == "APPRESID_MINUTE_PERF_LOG_1" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_APPRESID_MINUTE_PERF_LOG_1")
						{
							// Convert.ToUInt32 rounds the double half to even. It throws
							// OverflowException when the rounded result is below 0 or above
							// 4294967295, so '-0.4' becomes 0 and is accepted while '-1' throws.
							CalibrationMeterData.APPRESID_MINUTE_PERF_LOG_1 = System.Convert.ToUInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "APPRESID_MINUTE_PERF_LOG_2" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_APPRESID_MINUTE_PERF_LOG_2")
						{
							// Minute log 2 uses the same unsigned conversion.
							CalibrationMeterData.APPRESID_MINUTE_PERF_LOG_2 = System.Convert.ToUInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "APPRESID_MINUTE_PERF_LOG_3" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_APPRESID_MINUTE_PERF_LOG_3")
						{
							// Minute log 3 uses the same unsigned conversion.
							CalibrationMeterData.APPRESID_MINUTE_PERF_LOG_3 = System.Convert.ToUInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "APPRESID_MINUTE_PERF_LOG_4" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_APPRESID_MINUTE_PERF_LOG_4")
						{
							// Minute log 4 is the last of the minute logs.
							CalibrationMeterData.APPRESID_MINUTE_PERF_LOG_4 = System.Convert.ToUInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "APPRESID_HOUR_PERF_LOG_1" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_APPRESID_HOUR_PERF_LOG_1")
						{
							// The hour logs use the same two-spelling match as the minute logs.
							CalibrationMeterData.APPRESID_HOUR_PERF_LOG_1 = System.Convert.ToUInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "APPRESID_HOUR_PERF_LOG_2" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_APPRESID_HOUR_PERF_LOG_2")
						{
							// Hour log 2 uses the same unsigned conversion.
							CalibrationMeterData.APPRESID_HOUR_PERF_LOG_2 = System.Convert.ToUInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "APPRESID_DAY_PERF_LOG_1" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_APPRESID_DAY_PERF_LOG_1")
						{
							// The day logs use the same two-spelling match.
							CalibrationMeterData.APPRESID_DAY_PERF_LOG_1 = System.Convert.ToUInt32(System.Convert.ToDouble(datastring1));
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "APPRESID_DAY_PERF_LOG_2" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_APPRESID_DAY_PERF_LOG_2")
						{
							// Day log 2 is the last DataType 5 field handled here.
							CalibrationMeterData.APPRESID_DAY_PERF_LOG_2 = System.Convert.ToUInt32(System.Convert.ToDouble(datastring1));
						}
					}
					else if (myMainScreen3G.BinaryData.Member[n].DataType == 2)
					{
						// Modbus register Fl.Pt. 32bit_ABCD 
						int iMultiple = 0;
						// DataType 2 values are 32-bit floats that take two registers each.
						if (iInitialNumber == myMainScreen3G.BinaryData.Member[n].DataPosition)
						{
							// Registers / 2 turns registers into columns: Registers 16 gives 8
							// columns, and Registers 2 gives 1.
							iMultiple = myMainScreen3G.BinaryData.Member[n].Registers / 2;
							// The counter moves by the column count, so the next member must start
							// that many positions later.
							iInitialNumber = iInitialNumber + iMultiple;
						}
						if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_FLOW" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_FLOW")
						{
							// Convert.ToSingle parses the text directly with the current culture's
							// number format, without the double step, so fractional values are
							// kept. Digits beyond single precision are rounded.
							CalibrationMeterData.METER_FLOW = System.Convert.ToSingle(datastring1);
							// Copying keeps both names equal for this sample.
							CalibrationMeterData.METER1_FLOW = CalibrationMeterData.METER_FLOW;
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_TEMPERATURE_FLUID" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_TEMPERATURE_FLUID")
						{
							// The fluid temperature uses the alias pairing with a copy.
							CalibrationMeterData.METER_TEMPERATURE_FLUID = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_TEMPERATURE_FLUID = CalibrationMeterData.METER_TEMPERATURE_FLUID;
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_VOS_AVERAGE" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_VOS_AVERAGE")
						{
							// The average speed of sound uses the alias pairing with a copy.
							CalibrationMeterData.METER_VOS_AVERAGE = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_VOS_AVERAGE = CalibrationMeterData.METER_VOS_AVERAGE;
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_TEMPERATURE_METER_BODY")
						{
							// The body temperature has no METER1 field; the plain name fills only
							// its own field.
							CalibrationMeterData.METER_TEMPERATURE_METER_BODY = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_TEMPERATURE_METER_BODY")
						{
							// The second meter's body temperature is stored separately.
							CalibrationMeterData.METER2_TEMPERATURE_METER_BODY = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_PRESSURE" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_PRESSURE")
						{
							// The pressure uses the alias pairing with a copy.
							CalibrationMeterData.METER_PRESSURE = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_PRESSURE = CalibrationMeterData.METER_PRESSURE;
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_VELOCITY_AVERAGE" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_VELOCITY_AVERAGE")
						{
							// The average velocity uses the alias pairing with a copy.
							CalibrationMeterData.METER_VELOCITY_AVERAGE = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_VELOCITY_AVERAGE = CalibrationMeterData.METER_VELOCITY_AVERAGE;
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_MF_USED")
						{
							// The meter factor in use has a single field.
							CalibrationMeterData.METER_MF_USED = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_FLATNESS_RATIO" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_FLATNESS_RATIO")
						{
							// The flatness ratio uses the alias pairing with a copy.
							CalibrationMeterData.METER_FLATNESS_RATIO = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_FLATNESS_RATIO = CalibrationMeterData.METER_FLATNESS_RATIO;
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_VSWIRL" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_VSWIRL")
						{
							// Swirl uses the alias pairing with a copy.
							CalibrationMeterData.METER_VSWIRL = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_VSWIRL = CalibrationMeterData.METER_VSWIRL;
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_ASYMMETRY_RATIO_SKEW" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_ASYMMETRY_RATIO_SKEW" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_ASYMMETRY_RATIO")
						{
							// Three spellings, including one without _SKEW, map to the same pair
							// of fields.
							CalibrationMeterData.METER_ASYMMETRY_RATIO_SKEW = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_ASYMMETRY_RATIO_SKEW = CalibrationMeterData.METER_ASYMMETRY_RATIO_SKEW;
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_PLANE_BALANCE_RATIO" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_PLANE_BALANCE_RATIO")
						{
							// The plane balance ratio uses the alias pairing with a copy.
							CalibrationMeterData.METER_PLANE_BALANCE_RATIO = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_PLANE_BALANCE_RATIO = CalibrationMeterData.METER_PLANE_BALANCE_RATIO;
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_FLOW")
						{
							// The METER2 float fields that follow each have one spelling and no
							// copy.
							CalibrationMeterData.METER2_FLOW = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_TEMPERATURE_FLUID")
						{
							// Fluid temperature of the second meter.
							CalibrationMeterData.METER2_TEMPERATURE_FLUID = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_VOS_AVERAGE")
						{
							// Average speed of sound of the second meter.
							CalibrationMeterData.METER2_VOS_AVERAGE = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_PRESSURE")
						{
							// Pressure of the second meter.
							CalibrationMeterData.METER2_PRESSURE = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_VELOCITY_AVERAGE")
						{
							// Average velocity of the second meter.
							CalibrationMeterData.METER2_VELOCITY_AVERAGE = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_FLATNESS_RATIO")
						{
							// Flatness ratio of the second meter.
							CalibrationMeterData.METER2_FLATNESS_RATIO = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_VSWIRL")
						{
							// Swirl of the second meter.
							CalibrationMeterData.METER2_VSWIRL = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_ASYMMETRY_RATIO_SKEW" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_ASYMMETRY_RATIO")
						{
							// Two spellings of the second meter's asymmetry ratio fill one field.
							CalibrationMeterData.METER2_ASYMMETRY_RATIO_SKEW = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_PLANE_BALANCE_RATIO")
						{
							// Plane balance ratio of the second meter.
							CalibrationMeterData.METER2_PLANE_BALANCE_RATIO = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_ANALOG_INPUT_1")
						{
							// The four analog input values are separate single-column floats.
							CalibrationMeterData.METER_ANALOG_INPUT_1 = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_ANALOG_INPUT_2")
						{
							// Analog input 2.
							CalibrationMeterData.METER_ANALOG_INPUT_2 = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_ANALOG_INPUT_3")
						{
							// Analog input 3.
							CalibrationMeterData.METER_ANALOG_INPUT_3 = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_ANALOG_INPUT_4")
						{
							// Analog input 4.
							CalibrationMeterData.METER_ANALOG_INPUT_4 = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_VOS_CHECK_1")
						{
							// Sixteen speed-of-sound check values follow, each its own member,
							// column and field, not an array.
							CalibrationMeterData.METER_VOS_CHECK_1 = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_VOS_CHECK_2")
						{
							// VOS check 2.
							CalibrationMeterData.METER_VOS_CHECK_2 = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_VOS_CHECK_3")
						{
							// VOS check 3.
							CalibrationMeterData.METER_VOS_CHECK_3 = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_VOS_CHECK_4")
						{
							// VOS check 4.
							CalibrationMeterData.METER_VOS_CHECK_4 = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_VOS_CHECK_5")
						{
							// VOS check 5.
							CalibrationMeterData.METER_VOS_CHECK_5 = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_VOS_CHECK_6")
						{
							// VOS check 6.
							CalibrationMeterData.METER_VOS_CHECK_6 = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_VOS_CHECK_7")
						{
							// VOS check 7.
							CalibrationMeterData.METER_VOS_CHECK_7 = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_VOS_CHECK_8")
						{
							// VOS check 8.
							CalibrationMeterData.METER_VOS_CHECK_8 = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_VOS_CHECK_9")
						{
							// VOS check 9.
							CalibrationMeterData.METER_VOS_CHECK_9 = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_VOS_CHECK_10")
						{
							// VOS check 10.
							CalibrationMeterData.METER_VOS_CHECK_10 = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_VOS_CHECK_11")
						{
							// VOS check 11.
							CalibrationMeterData.METER_VOS_CHECK_11 = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_VOS_CHECK_12")
						{
							// VOS check 12.
							CalibrationMeterData.METER_VOS_CHECK_12 = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_VOS_CHECK_13")
						{
							// VOS check 13.
							CalibrationMeterData.METER_VOS_CHECK_13 = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_VOS_CHECK_14")
						{
							// VOS check 14.
							CalibrationMeterData.METER_VOS_CHECK_14 = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_VOS_CHECK_15")
						{
							// VOS check 15.
							CalibrationMeterData.METER_VOS_CHECK_15 = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_VOS_CHECK_16")
						{
							// VOS check 16 is the last of the separate check fields.
							CalibrationMeterData.METER_VOS_CHECK_16 = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_ANALOG_INPUT_1_MA")
						{
							// The milliamp readings of the inputs are stored apart from the scaled
							// input values above.
							CalibrationMeterData.METER_ANALOG_INPUT_1_MA = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_ANALOG_INPUT_2_MA")
						{
							CalibrationMeterData.METER_ANALOG_INPUT_2_MA = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_ANALOG_INPUT_3_MA")
						{
							CalibrationMeterData.METER_ANALOG_INPUT_3_MA = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_ANALOG_INPUT_4_MA")
						{
							CalibrationMeterData.METER_ANALOG_INPUT_4_MA = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_ANALOG_INPUT_1_RAW_MA")
						{
							// The raw milliamp readings are a third, separate set of input fields.
							CalibrationMeterData.METER_ANALOG_INPUT_1_RAW_MA = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_ANALOG_INPUT_2_RAW_MA")
						{
							CalibrationMeterData.METER_ANALOG_INPUT_2_RAW_MA = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_ANALOG_INPUT_3_RAW_MA")
						{
							CalibrationMeterData.METER_ANALOG_INPUT_3_RAW_MA = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_ANALOG_INPUT_4_RAW_MA")
						{
							CalibrationMeterData.METER_ANALOG_INPUT_4_RAW_MA = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_ANALOG_OUTPUT_1_MA")
						{
							// The output milliamp readings are stored for outputs 1 and 2 only.
							CalibrationMeterData.METER_ANALOG_OUTPUT_1_MA = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_ANALOG_OUTPUT_2_MA")
						{
							CalibrationMeterData.METER_ANALOG_OUTPUT_2_MA = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_ANALOG_OUTPUT_1_RAW_MA")
						{
							// The raw output readings are kept apart from the output values above.
							CalibrationMeterData.METER_ANALOG_OUTPUT_1_RAW_MA = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_ANALOG_OUTPUT_2_RAW_MA")
						{
							CalibrationMeterData.METER_ANALOG_OUTPUT_2_RAW_MA = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_ANALOG_INPUT_OHMS")
						{
							// The resistance reading is stored as a float.
							CalibrationMeterData.METER_ANALOG_INPUT_OHMS = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_ANALOG_INPUT_TEMP")
						{
							// The analog temperature reading is stored as a float.
							CalibrationMeterData.METER_ANALOG_INPUT_TEMP = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_PLANE_A_FLOW")
						{
							// Per-plane flow and velocity values are single floats without METER1
							// copies; METER1 has its own plane branches further down.
							CalibrationMeterData.METER_PLANE_A_FLOW = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_PLANE_B_FLOW")
						{
							CalibrationMeterData.METER_PLANE_B_FLOW = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_PLANE_A_VELOCITY")
						{
							CalibrationMeterData.METER_PLANE_A_VELOCITY = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_PLANE_B_VELOCITY")
						{
							CalibrationMeterData.METER_PLANE_B_VELOCITY = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_TURBULENCE")
						{
							// Turbulence is stored as read.
							CalibrationMeterData.METER_TURBULENCE = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_VISCOSITY" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_VISCOSITY")
						{
							// Viscosity uses the alias pairing with a copy.
							CalibrationMeterData.METER_VISCOSITY = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_VISCOSITY = CalibrationMeterData.METER_VISCOSITY;
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_DENSITY" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_DENSITY")
						{
							// Density uses the alias pairing with a copy.
							CalibrationMeterData.METER_DENSITY = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_DENSITY = CalibrationMeterData.METER_DENSITY;
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_VISCOSITY")
						{
							// The second meter's viscosity is stored alone.
							CalibrationMeterData.METER2_VISCOSITY = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_DENSITY")
						{
							// The second meter's density is stored alone.
							CalibrationMeterData.METER2_DENSITY = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_FLOW_FLOWING_AVG")
						{
							// The flowing-average flow is a single float.
							CalibrationMeterData.METER_FLOW_FLOWING_AVG = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_MF_MODIFIER_SWIRL_METER_FACTOR_ADJUST")
						{
							// The swirl factor adjustment is a single float.
							CalibrationMeterData.METER_MF_MODIFIER_SWIRL_METER_FACTOR_ADJUST = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_FACTOR" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_FACTOR")
						{
							// The meter factor uses the alias pairing with a copy.
							CalibrationMeterData.METER_FACTOR = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_FACTOR = CalibrationMeterData.METER_FACTOR;
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_FACTOR")
						{
							// The second meter's factor has its own field.
							CalibrationMeterData.METER2_FACTOR = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_SWIRL_CORRECTION")
						{
							// The swirl correction is a single float.
							CalibrationMeterData.METER_SWIRL_CORRECTION = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_5_MHZ_CLOCK")
						{
							// The clock readings are stored as floats, as read.
							CalibrationMeterData.METER_5_MHZ_CLOCK = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_100_MHZ_CLOCK")
						{
							// The second clock reading.
							CalibrationMeterData.METER_100_MHZ_CLOCK = System.Convert.ToSingle(datastring1);
						}
						// For adaptive E* / data quality using clean flow (no swirl) 
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_ESTAR_SHORT" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_ESTAR_SHORT")
						{
							// The short E* value uses the alias pairing with a copy.
							CalibrationMeterData.METER_ESTAR_SHORT = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_ESTAR_SHORT = CalibrationMeterData.METER_ESTAR_SHORT;
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_ESTAR_LONG" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_ESTAR_LONG")
						{
							// The long E* value uses the alias pairing with a copy.
							CalibrationMeterData.METER_ESTAR_LONG = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_ESTAR_LONG = CalibrationMeterData.METER_ESTAR_LONG;
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_ESTAR_SHORT")
						{
							// The second meter's short E* value.
							CalibrationMeterData.METER2_ESTAR_SHORT = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_ESTAR_LONG")
						{
							// The second meter's long E* value.
							CalibrationMeterData.METER2_ESTAR_LONG = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PATH_VOS_PATH_1_TO_8")
						{
							// Example: at the expected position with Registers 16, iMultiple is 8,
							// so element 0 comes from this column and elements 1 to 7 from the
							// next seven.
							CalibrationMeterData.PATH_VOS_PATH_1_TO_8[0] = System.Convert.ToSingle(datastring1);
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Each per-path speed of sound is parsed directly as a float.
								CalibrationMeterData.PATH_VOS_PATH_1_TO_8[N] = System.Convert.ToSingle(datastring[N]);
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PATH_FLUID_VELOCITY_PATH_1_TO_8")
						{
							// Per-path fluid velocity uses the same float array pattern.
							CalibrationMeterData.PATH_FLUID_VELOCITY_PATH_1_TO_8[0] = System.Convert.ToSingle(datastring1);
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining fluid velocity elements.
								CalibrationMeterData.PATH_FLUID_VELOCITY_PATH_1_TO_8[N] = System.Convert.ToSingle(datastring[N]);
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PATH_VNORM_PATH_1_TO_8")
						{
							// Per-path normalised velocity uses the same float array pattern.
							CalibrationMeterData.PATH_VNORM_PATH_1_TO_8[0] = System.Convert.ToSingle(datastring1);
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining normalised velocity elements.
								CalibrationMeterData.PATH_VNORM_PATH_1_TO_8[N] = System.Convert.ToSingle(datastring[N]);
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PATH_GAIN_AVERAGE_PATH_1_TO_8")
						{
							// Average gain per path uses the float array pattern.
							CalibrationMeterData.PATH_GAIN_AVERAGE_PATH_1_TO_8[0] = System.Convert.ToSingle(datastring1);
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining average gain elements.
								CalibrationMeterData.PATH_GAIN_AVERAGE_PATH_1_TO_8[N] = System.Convert.ToSingle(datastring[N]);
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PATH_GAIN_UP_PATH_1_TO_8")
						{
							// Upstream gain per path uses the float array pattern.
							CalibrationMeterData.PATH_GAIN_UP_PATH_1_TO_8[0] = System.Convert.ToSingle(datastring1);
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining upstream gain elements.
								CalibrationMeterData.PATH_GAIN_UP_PATH_1_TO_8[N] = System.Convert.ToSingle(datastring[N]);
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PATH_GAIN_DOWN_PATH_1_TO_8")
						{
							// Downstream gain per path uses the float array pattern.
							CalibrationMeterData.PATH_GAIN_DOWN_PATH_1_TO_8[0] = System.Convert.ToSingle(datastring1);
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining downstream gain elements.
								CalibrationMeterData.PATH_GAIN_DOWN_PATH_1_TO_8[N] = System.Convert.ToSingle(datastring[N]);
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PATH_TDOWN_PATH_1_TO_8")
						{
							// Downstream transit time per path uses the float array pattern.
							CalibrationMeterData.PATH_TDOWN_PATH_1_TO_8[0] = System.Convert.ToSingle(datastring1);
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining downstream time elements.
								CalibrationMeterData.PATH_TDOWN_PATH_1_TO_8[N] = System.Convert.ToSingle(datastring[N]);
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PATH_TUP_PATH_1_TO_8")
						{
							// Upstream transit time per path uses the float array pattern.
							CalibrationMeterData.PATH_TUP_PATH_1_TO_8[0] = System.Convert.ToSingle(datastring1);
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining upstream time elements.
								CalibrationMeterData.PATH_TUP_PATH_1_TO_8[N] = System.Convert.ToSingle(datastring[N]);
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PATH_DELTAT_PATH_1_TO_8")
						{
							// Delta-t per path is stored as read, with no recomputation from the
							// upstream and downstream times.
							CalibrationMeterData.PATH_DELTAT_PATH_1_TO_8[0] = System.Convert.ToSingle(datastring1);
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining delta-t elements.
								CalibrationMeterData.PATH_DELTAT_PATH_1_TO_8[N] = System.Convert.ToSingle(datastring[N]);
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PATH_DELTAT_VARIANCE_PATH_1_TO_8")
						{
							// Delta-t variance per path uses the float array pattern.
							CalibrationMeterData.PATH_DELTAT_VARIANCE_PATH_1_TO_8[0] = System.Convert.ToSingle(datastring1);
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining variance elements.
								CalibrationMeterData.PATH_DELTAT_VARIANCE_PATH_1_TO_8[N] = System.Convert.ToSingle(datastring[N]);
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PATH_SIG_AMP_THRESH_UP_PATH_1_TO_4")
						{
							// The half-range threshold arrays, paths 1 to 4 and 5 to 8, and the
							// full 1_TO_8 arrays further down come from different members. A file
							// may carry either form, and each fills its own array.
							CalibrationMeterData.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_4[0] = System.Convert.ToSingle(datastring1);
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining upstream threshold elements for paths 1 to
								// 4.
								CalibrationMeterData.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_4[N] = System.Convert.ToSingle(datastring[N]);
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PATH_SIG_AMP_THRESH_UP_PATH_5_TO_8")
						{
							// The upstream thresholds for paths 5 to 8 start again at element 0 of
							// their own array.
							CalibrationMeterData.PATH_SIG_AMP_THRESH_UP_PATH_5_TO_8[0] = System.Convert.ToSingle(datastring1);
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining upstream threshold elements for paths 5 to
								// 8.
								CalibrationMeterData.PATH_SIG_AMP_THRESH_UP_PATH_5_TO_8[N] = System.Convert.ToSingle(datastring[N]);
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_4")
						{
							// The downstream thresholds for paths 1 to 4 use their own array.
							CalibrationMeterData.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_4[0] = System.Convert.ToSingle(datastring1);
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining downstream threshold elements for paths 1 to
								// 4.
								CalibrationMeterData.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_4[N] = System.Convert.ToSingle(datastring[N]);
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PATH_SIG_AMP_THRESH_DOWN_PATH_5_TO_8")
						{
							// The downstream thresholds for paths 5 to 8 use their own array.
							CalibrationMeterData.PATH_SIG_AMP_THRESH_DOWN_PATH_5_TO_8[0] = System.Convert.ToSingle(datastring1);
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining downstream threshold elements for paths 5 to
								// 8.
								CalibrationMeterData.PATH_SIG_AMP_THRESH_DOWN_PATH_5_TO_8[N] = System.Convert.ToSingle(datastring[N]);
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PATH_SIG_AMP_THRESH_UP_PATH_1_TO_8")
						{
							// The full upstream threshold array for paths 1 to 8 is filled
							// independently of the half arrays.
							CalibrationMeterData.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_8[0] = System.Convert.ToSingle(datastring1);
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining full upstream threshold elements.
								CalibrationMeterData.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_8[N] = System.Convert.ToSingle(datastring[N]);
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_8")
						{
							// The full downstream threshold array for paths 1 to 8.
							CalibrationMeterData.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_8[0] = System.Convert.ToSingle(datastring1);
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining full downstream threshold elements.
								CalibrationMeterData.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_8[N] = System.Convert.ToSingle(datastring[N]);
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "PATH_CYCLEPERIOD_1_TO_8")
						{
							// The cycle period per path uses the float array pattern.
							CalibrationMeterData.PATH_CYCLEPERIOD_1_TO_8[0] = System.Convert.ToSingle(datastring1);
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining cycle period elements.
								CalibrationMeterData.PATH_CYCLEPERIOD_1_TO_8[N] = System.Convert.ToSingle(datastring[N]);
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "APPRESID_MSRD_FLOW_LOCUT" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_APPRESID_MSRD_FLOW_LOCUT")
						{
							// Both fields are parsed from the same text rather than copied, which
							// gives the same value.
							CalibrationMeterData.APPRESID_MSRD_FLOW_LOCUT = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_APPRESID_MSRD_FLOW_LOCUT = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "APPRESID_GROSS_FLOW" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_APPRESID_GROSS_FLOW")
						{
							// The gross flow uses the same double parse into both spellings.
							CalibrationMeterData.APPRESID_GROSS_FLOW = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_APPRESID_GROSS_FLOW = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "APPRESID_GROSS_FLOW_LOCUT" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_APPRESID_GROSS_FLOW_LOCUT")
						{
							// The low-cut gross flow uses the same double parse.
							CalibrationMeterData.APPRESID_GROSS_FLOW_LOCUT = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_APPRESID_GROSS_FLOW_LOCUT = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "APPRESID_VNORM_A" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_APPRESID_VNORM_A")
						{
							// Normalised velocity A uses the same double parse into both fields.
							CalibrationMeterData.APPRESID_VNORM_A = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_APPRESID_VNORM_A = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "APPRESID_VNORM_B" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_APPRESID_VNORM_B")
						{
							// Normalised velocity B uses the same double parse.
							CalibrationMeterData.APPRESID_VNORM_B = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_APPRESID_VNORM_B = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "APPRESID_ADJ_AVG_VEL" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_APPRESID_ADJ_AVG_VEL")
						{
							// The adjusted average velocity uses the same double parse.
							CalibrationMeterData.APPRESID_ADJ_AVG_VEL = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_APPRESID_ADJ_AVG_VEL = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "APPRESID_STD_FLUID_DENSITY" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_APPRESID_STD_FLUID_DENSITY")
						{
							// The standard fluid density uses the same double parse.
							CalibrationMeterData.APPRESID_STD_FLUID_DENSITY = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_APPRESID_STD_FLUID_DENSITY = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "APPRESID_LOGREYN" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_APPRESID_LOGREYN")
						{
							// The log Reynolds value uses the same double parse.
							CalibrationMeterData.APPRESID_LOGREYN = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_APPRESID_LOGREYN = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "APPRESID_NATLOG_VISC" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_APPRESID_NATLOG_VISC")
						{
							// The log viscosity value uses the same double parse.
							CalibrationMeterData.APPRESID_NATLOG_VISC = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_APPRESID_NATLOG_VISC = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "APPRESID_NET_PRESS_CORR" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_APPRESID_NET_PRESS_CORR")
						{
							// The net pressure correction uses the same double parse.
							CalibrationMeterData.APPRESID_NET_PRESS_CORR = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_APPRESID_NET_PRESS_CORR = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "APPRESID_NET_TEMP_CORR" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_APPRESID_NET_TEMP_CORR")
						{
							// The net temperature correction uses the same double parse.
							CalibrationMeterData.APPRESID_NET_TEMP_CORR = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_APPRESID_NET_TEMP_CORR = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "APPRESID_REFRACTION" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_APPRESID_REFRACTION")
						{
							// The refraction value uses the same double parse.
							CalibrationMeterData.APPRESID_REFRACTION = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_APPRESID_REFRACTION = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "APPRESID_REFRACT_CORRECT" | myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_APPRESID_REFRACT_CORRECT")
						{
							// The refraction correction uses the same double parse.
							CalibrationMeterData.APPRESID_REFRACT_CORRECT = System.Convert.ToSingle(datastring1);
							CalibrationMeterData.METER1_APPRESID_REFRACT_CORRECT = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_WEIGHTED_STDSOS")
						{
							// The METER1 names from here on have no plain-named counterpart and
							// fill only the METER1 field.
							CalibrationMeterData.METER1_WEIGHTED_STDSOS = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_MASS_FLOW")
						{
							// Mass flow of the first meter.
							CalibrationMeterData.METER1_MASS_FLOW = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_STD_FLOW")
						{
							// Standard flow of the first meter.
							CalibrationMeterData.METER1_STD_FLOW = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_APPRESID_STD_FLOW_LOCUT")
						{
							// Low-cut standard flow of the first meter.
							CalibrationMeterData.METER1_APPRESID_STD_FLOW_LOCUT = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_PLANE_A_FLOW")
						{
							// Plane A flow of the first meter, kept apart from the plain
							// METER_PLANE_A_FLOW.
							CalibrationMeterData.METER1_PLANE_A_FLOW = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_PLANE_B_FLOW")
						{
							// Plane B flow of the first meter.
							CalibrationMeterData.METER1_PLANE_B_FLOW = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_PLANE_A_VELOCITY")
						{
							// Plane A velocity of the first meter.
							CalibrationMeterData.METER1_PLANE_A_VELOCITY = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER1_PLANE_B_VELOCITY")
						{
							// Plane B velocity of the first meter.
							CalibrationMeterData.METER1_PLANE_B_VELOCITY = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_APPRESID_MSRD_FLOW_LOCUT")
						{
							// The METER2 counterparts below each fill a single field.
							CalibrationMeterData.METER2_APPRESID_MSRD_FLOW_LOCUT = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_APPRESID_GROSS_FLOW")
						{
							// Gross flow of the second meter.
							CalibrationMeterData.METER2_APPRESID_GROSS_FLOW = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_APPRESID_GROSS_FLOW_LOCUT")
						{
							// Low-cut gross flow of the second meter.
							CalibrationMeterData.METER2_APPRESID_GROSS_FLOW_LOCUT = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_APPRESID_ADJ_AVG_VEL")
						{
							// Adjusted average velocity of the second meter.
							CalibrationMeterData.METER2_APPRESID_ADJ_AVG_VEL = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_APPRESID_STD_FLUID_DENSITY")
						{
							// Standard fluid density of the second meter.
							CalibrationMeterData.METER2_APPRESID_STD_FLUID_DENSITY = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_APPRESID_LOGREYN")
						{
							// Log Reynolds value of the second meter.
							CalibrationMeterData.METER2_APPRESID_LOGREYN = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_APPRESID_NATLOG_VISC")
						{
							// Log viscosity value of the second meter.
							CalibrationMeterData.METER2_APPRESID_NATLOG_VISC = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_APPRESID_NET_PRESS_CORR")
						{
							// Net pressure correction of the second meter.
							CalibrationMeterData.METER2_APPRESID_NET_PRESS_CORR = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_APPRESID_NET_TEMP_CORR")
						{
							// Net temperature correction of the second meter.
							CalibrationMeterData.METER2_APPRESID_NET_TEMP_CORR = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_APPRESID_REFRACTION")
						{
							// Refraction value of the second meter.
							CalibrationMeterData.METER2_APPRESID_REFRACTION = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_APPRESID_REFRACT_CORRECT")
						{
							// Refraction correction of the second meter.
							CalibrationMeterData.METER2_APPRESID_REFRACT_CORRECT = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_WEIGHTED_STDSOS")
						{
							// Weighted speed of sound of the second meter.
							CalibrationMeterData.METER2_WEIGHTED_STDSOS = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_MASS_FLOW")
						{
							// Mass flow of the second meter.
							CalibrationMeterData.METER2_MASS_FLOW = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_STD_FLOW")
						{
							// Standard flow of the second meter.
							CalibrationMeterData.METER2_STD_FLOW = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER2_APPRESID_STD_FLOW_LOCUT")
						{
							// Low-cut standard flow of the second meter.
							CalibrationMeterData.METER2_APPRESID_STD_FLOW_LOCUT = System.Convert.ToSingle(datastring1);
						}
						// ---------------------
						// 2021-01-02
						// Add other Modbus register floating point values
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "COMPOSITION_METHANE")
						{
							// Each gas component is one float column stored as read; nothing here
							// checks or normalises the components to a total.
							CalibrationMeterData.COMPOSITION_METHANE = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "COMPOSITION_NITROGEN")
						{
							// Nitrogen fraction.
							CalibrationMeterData.COMPOSITION_NITROGEN = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "COMPOSITION_CARBON_DIOXIDE")
						{
							// Carbon dioxide fraction.
							CalibrationMeterData.COMPOSITION_CARBON_DIOXIDE = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "COMPOSITION_ETHANE")
						{
							// Ethane fraction.
							CalibrationMeterData.COMPOSITION_ETHANE = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "COMPOSITION_PROPANE")
						{
							// Propane fraction.
							CalibrationMeterData.COMPOSITION_PROPANE = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "COMPOSITION_WATER")
						{
							// Water fraction.
							CalibrationMeterData.COMPOSITION_WATER = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "COMPOSITION_HYDROGEN")
						{
							// Hydrogen fraction.
							CalibrationMeterData.COMPOSITION_HYDROGEN = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "COMPOSITION_HYDROGEN_SULFIDE")
						{
							// Hydrogen sulfide fraction.
							CalibrationMeterData.COMPOSITION_HYDROGEN_SULFIDE = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "COMPOSITION_CARBON_MONOXIDE")
						{
							// Carbon monoxide fraction.
							CalibrationMeterData.COMPOSITION_CARBON_MONOXIDE = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "COMPOSITION_OXYGEN")
						{
							// Oxygen fraction.
							CalibrationMeterData.COMPOSITION_OXYGEN = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "COMPOSITION_I_BUTANE")
						{
							// Isobutane fraction.
							CalibrationMeterData.COMPOSITION_I_BUTANE = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "COMPOSITION_N_BUTANE")
						{
							// Normal butane fraction.
							CalibrationMeterData.COMPOSITION_N_BUTANE = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "COMPOSITION_I_PENTANE")
						{
							// Isopentane fraction.
							CalibrationMeterData.COMPOSITION_I_PENTANE = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "COMPOSITION_N_PENTANE")
						{
							// Normal pentane fraction.
							CalibrationMeterData.COMPOSITION_N_PENTANE = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "COMPOSITION_N_HEXANE")
						{
							// Normal hexane fraction.
							CalibrationMeterData.COMPOSITION_N_HEXANE = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "COMPOSITION_N_HEPTANE")
						{
							// Normal heptane fraction.
							CalibrationMeterData.COMPOSITION_N_HEPTANE = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "COMPOSITION_N_OCTANE")
						{
							// Normal octane fraction.
							CalibrationMeterData.COMPOSITION_N_OCTANE = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "COMPOSITION_N_NONANE")
						{
							// Normal nonane fraction.
							CalibrationMeterData.COMPOSITION_N_NONANE = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "COMPOSITION_N_DECANE")
						{
							// Normal decane fraction.
							CalibrationMeterData.COMPOSITION_N_DECANE = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "COMPOSITION_HELIUM")
						{
							// Helium fraction.
							CalibrationMeterData.COMPOSITION_HELIUM = System.Convert.ToSingle(datastring1);
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "COMPOSITION_ARGON")
						{
							// Argon fraction, the last float handled in this branch.
							CalibrationMeterData.COMPOSITION_ARGON = System.Convert.ToSingle(datastring1);
						}
					}
					else if (myMainScreen3G.BinaryData.Member[n].DataType == 1)
					{
						// Modbus register float24_C0_BC_B0_swap64
						// Nothing currently in this type
					}
					else if (myMainScreen3G.BinaryData.Member[n].DataType == 3)
					{
						// Modbus register uint32.ABCD
						int iMultiple = 0;
						// DataType 3 uses Registers directly as its multiple, one column per
						// register, as DataType 0 does. A DataType 1 member never reaches a
						// multiple check, so it takes its one column without moving the counter.
						if (iInitialNumber == myMainScreen3G.BinaryData.Member[n].DataPosition)
						{
							iMultiple = myMainScreen3G.BinaryData.Member[n].Registers;
							// Example: a tag block at the expected position with Registers 8 moves
							// the counter on by 8 and fills eight array elements.
							iInitialNumber = iInitialNumber + iMultiple;
						}
						if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_TAG_NUMBER_ASCII_TEXT")
						{
							// Each register is stored as a ushort code with the same rounding and
							// wrap as DataType 0; the characters are not joined into a string
							// here.
							CalibrationMeterData.METER_TAG_NUMBER_ASCII_TEXT[0] = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining tag code elements in column order.
								CalibrationMeterData.METER_TAG_NUMBER_ASCII_TEXT[N] = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring[N]));
							}
						}
						else if (myMainScreen3G.BinaryData.Member[n].ParameterName == "METER_SERIAL_NUMBER_ASCII_TEXT")
						{
							// The serial number codes go to their own array, separate from the
							// text serial number under DataType 4.
							CalibrationMeterData.METER_SERIAL_NUMBER_ASCII_TEXT[0] = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring1));
							// Also read remaining extra registers
							for (int N = 1; N < iMultiple; N++)
							{
								// Apply extra Modbus register
								// Remove the first value and store it as the string
								splitindex = ReadLine.IndexOf(splitchar);
								datastring[N] = ReadLine.Substring(0, splitindex);
								ReadLine = ReadLine.Remove(0, splitindex + 1);
								// Fills the remaining serial number code elements; after the last
								// member, any columns left in ReadLine are dropped when the method
								// returns.
								CalibrationMeterData.METER_SERIAL_NUMBER_ASCII_TEXT[N] = (ushort)System.Convert.ToInt32(System.Convert.ToDouble(datastring[N]));
							}
						}
					}
				}
			}
		}
	}
}
