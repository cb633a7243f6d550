/*
 * Builds a tab-separated calibration record from the main screen's meter data and writes it to a
 * timestamped text file, and separately sizes the arrays of two device-utility data sets. The
 * writer walks the binary data members in order and keeps a running 1-based reader position that
 * advances only for members whose DataPosition matches it. For DataType 0 members it picks a value
 * by parameter name from MeterDataRefFloat; any member that produced nothing, and every other
 * type, goes through CalibrationFileValues. All state read here lives on myMainScreen3G and the
 * form's own controls. AllocateMemoryDevUtil must run before any code indexes the arrays of the
 * two data sets.
 */
using System;
using System.Windows.Forms;

namespace AlroLix
{
    public partial class DeviceUtilities : Form
    {

        /// <summary>
        /// Produces one record with a value group per data element, then writes the comments box
        /// text followed by that record to a new file. The separator, the reader count and the "did
        /// anything get appended" check are all worked out per member inside the loop, so members
        /// are handled one at a time with no lookahead.
        /// </summary>
        private void WriteTheCalibrationFile()
        {
        
            // Grown by concatenation. Each appended value is prefixed by the current member's
            // separator, so the record is a flat list of tab-joined values rather than one column
            // per member.
            string strStringToWrite = "";
            // Overwritten at the top of every iteration. The starting value here is never read.
            char chrSeparator = '\t';
            // Set to the reader position at the start of each member. It is not carried over
            // between iterations, because every iteration resets it first.
            int gAddress = 1;
            // Starts at 1 to match DataPosition numbering. It moves only when a member's
            // DataPosition equals it. A member at any other position leaves it unchanged, and the
            // next member is compared against the same value.
            int iReaderPosition = 1;

            for (int iIndex = 0; iIndex < myMainScreen3G.NumberOfDataElements; iIndex++)
            {

                chrSeparator = '\t';
                if (iIndex == 0)
                {
                    // The first member gets '\0' instead of a tab. After the loop, Remove(0, 1)
                    // drops the first character of the record, which is where this marker sits
                    // when the first member's output begins with its separator. That keeps the
                    // record from starting with an empty field.
                    chrSeparator = '\0';
                }
                else
                {
                    chrSeparator = '\t';
                }
                // Snapshot taken before any value for this member is appended. The length check
                // after the name chain compares against it, and the fallback runs only when no
                // name branch wrote anything.
                int iLengthBefore = strStringToWrite.Length;
                // values the reader (Calibration.ImportData) takes for this member: its position counts every member
                int iReaderCount = 0;
                // iReaderCount stays 0 when the positions differ. Such a member still gets one
                // value from the fallback, but it takes no slot in the reader's numbering.
                if (iReaderPosition == myMainScreen3G.BinaryData.Member[iIndex].DataPosition)
                {
                    int iType = myMainScreen3G.BinaryData.Member[iIndex].DataType;
                    // Type 2 counts half its Registers, types 4 and 5 count half their
                    // FTPRegisters, type 1 counts nothing, and every other type counts all its
                    // Registers. For example, a type 2 member at position 1 with 16 registers
                    // counts 8, so the next member must sit at position 9 to be counted. A
                    // following type 0 member there with 1 register moves the position to 10.
                    iReaderCount = iType == 2 ? myMainScreen3G.BinaryData.Member[iIndex].Registers / 2 : (iType == 4 || iType == 5) ? myMainScreen3G.BinaryData.Member[iIndex].FTPRegisters / 2 : iType == 1 ? 0 : myMainScreen3G.BinaryData.Member[iIndex].Registers;
                }
                // Captured before the position advances, so it equals this member's own starting
                // position for the comparison below.
                gAddress = iReaderPosition;
                iReaderPosition += iReaderCount;

                // Only DataType 0 members are matched by name. Every other type appends nothing
                // here and always reaches the CalibrationFileValues fallback.
                if (myMainScreen3G.BinaryData.Member[iIndex].DataType == 0)
                {

                    int iNumberOfEntries = 0;

                    if (gAddress == myMainScreen3G.BinaryData.Member[iIndex].DataPosition)
                    {
                        iNumberOfEntries = myMainScreen3G.BinaryData.Member[iIndex].Registers;
                        gAddress += iNumberOfEntries;
                    }

                    // The plain and the METER1_ names read the same MeterDataRefFloat field, so
                    // either naming in the member list gives the same output.
                    if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_POSITIVE_VOLUME_TOTALIZER_MSW" || myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER1_POSITIVE_VOLUME_TOTALIZER_MSW")
                    {
                        // Convert.ToString of a float formats with the current culture. The
                        // decimal separator in the file therefore follows the machine's regional
                        // settings.
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_POSITIVE_VOLUME_TOTALIZER_MSW);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_POSITIVE_VOLUME_TOTALIZER_LSW" || myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER1_POSITIVE_VOLUME_TOTALIZER_LSW")
                    {
                        // Low word of the positive totalizer, written as its own field right after
                        // wherever the high word appears in the member order. The two are not
                        // combined here.
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_POSITIVE_VOLUME_TOTALIZER_LSW);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_NEGATIVE_VOLUME_TOTALIZER_MSW" || myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER1_NEGATIVE_VOLUME_TOTALIZER_MSW")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_NEGATIVE_VOLUME_TOTALIZER_MSW);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_NEGATIVE_VOLUME_TOTALIZER_LSW" || myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER1_NEGATIVE_VOLUME_TOTALIZER_LSW")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_NEGATIVE_VOLUME_TOTALIZER_LSW);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND")
                    {
                        // Writes one value per register of the member, reading the array from
                        // index 0. The array must hold at least iNumberOfEntries elements, or
                        // indexing throws IndexOutOfRangeException and no file is written.
                        for (int i = 0; i < iNumberOfEntries; i++)
                        {
                            strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[i]);
                        }
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_DAY")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_DAY);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_YEAR")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_YEAR);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_MONTH")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_MONTH);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_DAYOFWEEK")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_DAYOFWEEK);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_HOUR")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_HOUR);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_MINUTE")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_MINUTE);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_SECOND")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_SECOND);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_SYSTEM_STATUS")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_SYSTEM_STATUS);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_STATE_VECTOR" || myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER1_STATE_VECTOR")
                    {
                        // METER1_STATE_VECTOR is treated as an alias of METER_STATE_VECTOR. Both
                        // write the single state vector field.
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_STATE_VECTOR);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_FIRMWARE_VERSION")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_FIRMWARE_VERSION);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_METROLOGICAL_REV")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_METROLOGICAL_REV);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_MAJOR_REV")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_MAJOR_REV);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_MINOR_REV")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_MINOR_REV);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_FIRMWARE_CHECKSUM")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_FIRMWARE_CHECKSUM);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_CONFIGURATION_CHECKSUM")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_CONFIGURATION_CHECKSUM);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_CONFIGURATION_CHANGE_NUMBER")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_CONFIGURATION_CHANGE_NUMBER);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_DIP_SWITCH_SETTINGS")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_DIP_SWITCH_SETTINGS);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_STATUS_ANALOG_INPUTS")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_STATUS_ANALOG_INPUTS);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_STATUS_ANALOG_INPUT_1")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_STATUS_ANALOG_INPUT_1);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_STATUS_ANALOG_INPUT_2")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_STATUS_ANALOG_INPUT_2);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_STATUS_ANALOG_INPUT_3")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_STATUS_ANALOG_INPUT_3);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_STATUS_ANALOG_INPUT_4")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_STATUS_ANALOG_INPUT_4);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_STICKY_ALARMS")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_STICKY_ALARMS);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_BOOT_TYPE")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_BOOT_TYPE);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_THROTTLE_VALUE")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_THROTTLE_VALUE);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_TEMPERATURE_UNITS")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_TEMPERATURE_UNITS);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_PRESSURE_UNITS")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_PRESSURE_UNITS);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_DENSITY_UNITS")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_DENSITY_UNITS);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_NUMBER_OF_PATHS")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_NUMBER_OF_PATHS);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_METRIC_CONVERSION")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_METRIC_CONVERSION);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_SOS_UNITS")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_SOS_UNITS);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_FLOW_UNITS")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_FLOW_UNITS);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_TOTALIZER_UNITS")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_TOTALIZER_UNITS);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_SAMPLES")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_SAMPLES);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_CHECKSUM_OF_PARAMETER_SET")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_CHECKSUM_OF_PARAMETER_SET);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_NUMBER_OF_TIMES_PARAM_FILE_CHANGED")
                    {
                        strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_NUMBER_OF_TIMES_PARAM_FILE_CHANGED);
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_DATA_QUALITY_PATH_1_TO_4")
                    {
                        // Same per-register pattern as the date-time field. When this member was
                        // not counted by the reader, iNumberOfEntries is 0, nothing is written
                        // here, and the fallback below supplies one value.
                        for (int i = 0; i < iNumberOfEntries; i++)
                        {
                            strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_DATA_QUALITY_PATH_1_TO_4[i]);
                        }
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "METER_DATA_QUALITY_PATH_5_TO_8")
                    {
                        for (int i = 0; i < iNumberOfEntries; i++)
                        {
                            strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.METER_DATA_QUALITY_PATH_5_TO_8[i]);
                        }
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "PATH_PERCENT_GOOD_PATH_1_TO_8")
                    {
                        for (int i = 0; i < iNumberOfEntries; i++)
                        {
                            // The per-path arrays are read from index 0 up to the member's
                            // register count, so a member with 8 registers writes all eight path
                            // values in order.
                            strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.PATH_PERCENT_GOOD_PATH_1_TO_8[i]);
                        }
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "PATH_SNR_AVERAGE_PATH_1_TO_8")
                    {
                        for (int i = 0; i < iNumberOfEntries; i++)
                        {
                            strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.PATH_SNR_AVERAGE_PATH_1_TO_8[i]);
                        }
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "PATH_SNR_UP_PATH_1_TO_8")
                    {
                        for (int i = 0; i < iNumberOfEntries; i++)
                        {
                            strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.PATH_SNR_UP_PATH_1_TO_8[i]);
                        }
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "PATH_SNR_DOWN_PATH_1_TO_8")
                    {
                        for (int i = 0; i < iNumberOfEntries; i++)
                        {
                            strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.PATH_SNR_DOWN_PATH_1_TO_8[i]);
                        }
                    }
                    else if (myMainScreen3G.BinaryData.Member[iIndex].ParameterName == "PATH_STATUS_PATH_1_TO_8")
                    {
                        for (int i = 0; i < iNumberOfEntries; i++)
                        {
                            // A type 0 member whose name matches none of these branches also
                            // appends nothing. Like every other empty case, it falls through to
                            // the length check below.
                            strStringToWrite = strStringToWrite + chrSeparator + System.Convert.ToString(myMainScreen3G.MeterDataRefFloat.PATH_STATUS_PATH_1_TO_8[i]);
                        }
                    }
                }
                // every member gives the reader (Calibration.ImportData) at least one value
                if (strStringToWrite.Length == iLengthBefore)
                {
                    // Math.Max(1, ...) asks for at least one value even when iReaderCount is 0.
                    // This covers type 1 members and members whose DataPosition did not match. The
                    // member's own separator is passed in, so the first element's '\0' reaches the
                    // helper too.
                    strStringToWrite = strStringToWrite + CalibrationFileValues(myMainScreen3G.MeterDataRefFloat, myMainScreen3G.BinaryData.Member[iIndex].ParameterName, Math.Max(1, iReaderCount), chrSeparator);
                }
            }

            // the format VelocityProfile's data log writes: trailing tab, first separator dropped,
            // comments line then the record
            strStringToWrite = strStringToWrite + '\t';
            // With no data elements, the record is just the added tab, and removing its first
            // character leaves an empty second line in the file.
            strStringToWrite = strStringToWrite.Remove(0, 1);
            // Base folder for calibration logs, built from the root directory and the calibration
            // subdirectory set on the main screen.
            string strFile = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixCalibrationDir;
            // The per-meter subfolder is used only when both an IP address and a meter name are
            // set. Empty text, "0", and for the name also "0 ", all count as unset, and the log
            // then goes straight into the calibration folder.
            if (!((myMainScreen3G.CommunicationsParameters.IPAddress == "") || (myMainScreen3G.CommunicationsParameters.IPAddress == "0") || (myMainScreen3G.MeterName.Text == "") || (myMainScreen3G.MeterName.Text == "0") || (myMainScreen3G.MeterName.Text == "0 ")))
            {
                // The subfolder name joins the IP address and the trimmed meter name with a
                // hyphen, so a trailing space in the name box does not reach the path.
                strFile = strFile + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress + "-" + myMainScreen3G.MeterName.Text.Trim();
            }
            // The timestamp goes down to the second, so each write within a different second gets
            // its own file name.
            strFile = strFile + "\\Calibration CBMDataLog" + System.DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss") + ".txt";
            // The StreamWriter(string) constructor replaces any existing file of that name and
            // does not create folders. The per-meter folder must therefore already exist when it
            // is part of the path. The using block flushes and closes the file even if a write
            // throws.
            using (System.IO.StreamWriter objFilestream = new System.IO.StreamWriter(strFile))
            {
                // Comments text goes on the first line and the record on the second.
                objFilestream.WriteLine(txtComments.Text);
                objFilestream.WriteLine(strStringToWrite);
            }
        }

        /// <summary>
        /// Gives MeterDataAverageFloatDevUtil and MeterDataSumDevUtil fresh arrays of identical
        /// lengths for each field. New float arrays start at zero, so calling this again discards
        /// any values gathered in either set. Code that indexes these fields must run after this
        /// method, or it will find the arrays unallocated.
        /// </summary>
        private void AllocateMemoryDevUtil()
        {

            // STANDARD FLOATS
            MeterDataAverageFloatDevUtil.METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND = new float[6];
            // STANDARD CHARACTER
            MeterDataAverageFloatDevUtil.METER_TAG_NUMBER_ASCII_TEXT = new float[12];
            // STANDARD CHARACTER
            MeterDataAverageFloatDevUtil.METER_SERIAL_NUMBER_ASCII_TEXT = new float[8];
            // FOUR BYTES 
            MeterDataAverageFloatDevUtil.METER_DATA_QUALITY_PATH_1_TO_4 = new float[8];
            // Sized 8 elements, the same as the paths 1 to 4 field above.
            MeterDataAverageFloatDevUtil.METER_DATA_QUALITY_PATH_5_TO_8 = new float[8];
            //NON STANDARD FLOATS
            MeterDataAverageFloatDevUtil.PATH_VOS_PATH_1_TO_8 = new float[8];
            // Each per-path field for paths 1 to 8 gets 8 elements, one per path index from 0 to
            // 7.
            MeterDataAverageFloatDevUtil.PATH_FLUID_VELOCITY_PATH_1_TO_8 = new float[8];
            MeterDataAverageFloatDevUtil.PATH_VNORM_PATH_1_TO_8 = new float[8];
            MeterDataAverageFloatDevUtil.PATH_GAIN_AVERAGE_PATH_1_TO_8 = new float[8];
            MeterDataAverageFloatDevUtil.PATH_GAIN_UP_PATH_1_TO_8 = new float[8];
            MeterDataAverageFloatDevUtil.PATH_GAIN_DOWN_PATH_1_TO_8 = new float[8];
            MeterDataAverageFloatDevUtil.PATH_TDOWN_PATH_1_TO_8 = new float[8];
            MeterDataAverageFloatDevUtil.PATH_TUP_PATH_1_TO_8 = new float[8];
            MeterDataAverageFloatDevUtil.PATH_DELTAT_PATH_1_TO_8 = new float[8];
            MeterDataAverageFloatDevUtil.PATH_DELTAT_VARIANCE_PATH_1_TO_8 = new float[8];
            MeterDataAverageFloatDevUtil.PATH_PERCENT_GOOD_PATH_1_TO_8 = new float[8];
            MeterDataAverageFloatDevUtil.PATH_SNR_AVERAGE_PATH_1_TO_8 = new float[8];
            MeterDataAverageFloatDevUtil.PATH_SNR_UP_PATH_1_TO_8 = new float[8];
            MeterDataAverageFloatDevUtil.PATH_SNR_DOWN_PATH_1_TO_8 = new float[8];
            MeterDataAverageFloatDevUtil.PATH_STATUS_PATH_1_TO_8 = new float[8];
            // The signal amplitude threshold fields split into groups of four paths get 4 elements
            // each. The combined 1-to-8 fields further down get 8.
            MeterDataAverageFloatDevUtil.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_4 = new float[4];
            MeterDataAverageFloatDevUtil.PATH_SIG_AMP_THRESH_UP_PATH_5_TO_8 = new float[4];
            MeterDataAverageFloatDevUtil.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_4 = new float[4];
            MeterDataAverageFloatDevUtil.PATH_SIG_AMP_THRESH_DOWN_PATH_5_TO_8 = new float[4];
            // Combined 8-path versions of the threshold fields, allocated alongside the 4-path
            // halves. Both forms exist side by side.
            MeterDataAverageFloatDevUtil.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_8 = new float[8];
            MeterDataAverageFloatDevUtil.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_8 = new float[8];
            MeterDataAverageFloatDevUtil.METER_DATA_QUALITY_1_PATH_1_TO_8 = new float[8];
            // Last field of the average set. The sum set below repeats the same fields in the same
            // order with the same lengths.
            MeterDataAverageFloatDevUtil.PATH_CYCLEPERIOD_1_TO_8 = new float[8];

            // STANDARD FLOATS
            MeterDataSumDevUtil.METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND = new float[6];
            // STANDARD CHARACTER
            MeterDataSumDevUtil.METER_TAG_NUMBER_ASCII_TEXT = new float[12];
            // STANDARD CHARACTER
            MeterDataSumDevUtil.METER_SERIAL_NUMBER_ASCII_TEXT = new float[8];
            // FOUR BYTES 
            MeterDataSumDevUtil.METER_DATA_QUALITY_PATH_1_TO_4 = new float[8];
            // Same 8-element size as its average-set counterpart.
            MeterDataSumDevUtil.METER_DATA_QUALITY_PATH_5_TO_8 = new float[8];
            //NON STANDARD FLOATS
            MeterDataSumDevUtil.PATH_VOS_PATH_1_TO_8 = new float[8];
            MeterDataSumDevUtil.PATH_FLUID_VELOCITY_PATH_1_TO_8 = new float[8];
            MeterDataSumDevUtil.PATH_VNORM_PATH_1_TO_8 = new float[8];
            MeterDataSumDevUtil.PATH_GAIN_AVERAGE_PATH_1_TO_8 = new float[8];
            MeterDataSumDevUtil.PATH_GAIN_UP_PATH_1_TO_8 = new float[8];
            MeterDataSumDevUtil.PATH_GAIN_DOWN_PATH_1_TO_8 = new float[8];
            MeterDataSumDevUtil.PATH_TDOWN_PATH_1_TO_8 = new float[8];
            MeterDataSumDevUtil.PATH_TUP_PATH_1_TO_8 = new float[8];
            MeterDataSumDevUtil.PATH_DELTAT_PATH_1_TO_8 = new float[8];
            MeterDataSumDevUtil.PATH_DELTAT_VARIANCE_PATH_1_TO_8 = new float[8];
            MeterDataSumDevUtil.PATH_PERCENT_GOOD_PATH_1_TO_8 = new float[8];
            MeterDataSumDevUtil.PATH_SNR_AVERAGE_PATH_1_TO_8 = new float[8];
            MeterDataSumDevUtil.PATH_SNR_UP_PATH_1_TO_8 = new float[8];
            MeterDataSumDevUtil.PATH_SNR_DOWN_PATH_1_TO_8 = new float[8];
            MeterDataSumDevUtil.PATH_STATUS_PATH_1_TO_8 = new float[8];
            // Four elements per half-group of paths, matching the average set.
            MeterDataSumDevUtil.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_4 = new float[4];
            MeterDataSumDevUtil.PATH_SIG_AMP_THRESH_UP_PATH_5_TO_8 = new float[4];
            MeterDataSumDevUtil.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_4 = new float[4];
            MeterDataSumDevUtil.PATH_SIG_AMP_THRESH_DOWN_PATH_5_TO_8 = new float[4];
            MeterDataSumDevUtil.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_8 = new float[8];
            MeterDataSumDevUtil.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_8 = new float[8];
            MeterDataSumDevUtil.METER_DATA_QUALITY_1_PATH_1_TO_8 = new float[8];
            // Final allocation. After this, every array field listed in both sets is non-null and
            // zero-filled.
            MeterDataSumDevUtil.PATH_CYCLEPERIOD_1_TO_8 = new float[8];

        }

    }
}
