/*
 * Turns one sampled reading into two parallel lines: a header of parameter names and a row of
 * values. The method walks the register map in myMainScreen3G.BinaryData.Member in order and picks
 * a branch by each member's DataType and then its ParameterName. It then reads the matching field
 * from the MeterDataArrayCurrent entry chosen by Index. Every branch appends to both lines
 * together, which is what keeps each name above its value. After the map, a fixed block of unit
 * columns is appended, and the caller's array receives the header and the clock-stamped row.
 */
using System;
using System.Windows.Forms;
using G3FetchDLL;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
using SystemLinkReport;

namespace AlroLix
{
    public partial class Reports : Form
    {
        /// <summary>
        /// Writes the header line into StringToLog[0] and the data line into StringToLog[1] for the
        /// MeterDataArrayCurrent entry at Index. It then returns the same array object it was
        /// given, so callers may use either the argument or the return value. The array needs at
        /// least two slots and Index must be a valid position in MeterDataArrayCurrent; otherwise
        /// IndexOutOfRangeException escapes. Slots past index 1 are not touched. The method writes
        /// no fields of its own, so repeated calls for successive readings do not affect each
        /// other.
        /// </summary>
        private string[] CreateTheCurrentLogStringBinOrder(int Index, string[] StringToLog)
        {
            // Data row under construction. Each value is appended as a separator followed by the
            // value, so after the loop the row begins with one separator character. Strings.Mid
            // removes that character near the end, after the fixed unit columns have been added.
            string text = "";
            // Header row, built in lockstep with the data row. Every append to text below is
            // paired with exactly one append here, so the n-th name titles the n-th value. A
            // change that adds a value without its name, or a name without its value, shifts every
            // later column out of line with its header.
            string text2 = "";
            // Separator written in front of each field: a tab, for every register-map member and
            // for the unit columns appended at the end.
            char tabStr = '\t';
            // Running register total. It starts at 1 and grows by each typed member's count before
            // any name is matched. For example, a DataType 0 member with Registers 6 and a
            // DataType 2 member with Registers 16 leave num at 1 + 6 + 8 = 15. DataType 1 members
            // add nothing.
            int num = 1;
            // Checked context: int arithmetic in this block throws OverflowException rather than
            // wrapping silently. This covers the loop counters and the index + 1 and index + 5
            // header suffixes.
            checked
            {
                // One pass over the register map. Columns come out in the map's member order, not
                // in the order of the branches below. NumberOfDataElements must not exceed the
                // length of BinaryData.Member. When it is zero the loop body never runs, and the
                // rows hold only the fixed unit columns appended afterwards.
                for (int i = 0; i < this.myMainScreen3G.NumberOfDataElements; i++)
                {
                    // Set again at the top of every pass, so each member's separator is a tab
                    // whatever the variable held before. The value left after the loop is the one
                    // the fixed unit columns use.
                    tabStr = '\t';
                    // Every map member gets a tab as its separator. Because Strings.Mid later drops
                    // the first character of the data row, the leading separator does not remain
                    // in the logged values. For example, a row that begins with a tab followed by
                    // 12.000000 ends up beginning with 12.000000.
                    // DataType 0 members are written with Convert.ToString and no fixed pattern,
                    // so they appear in their default text form. Their register count comes
                    // straight from Registers. For the array-valued parameters in this group, that
                    // count is also the number of elements written.
                    if (this.myMainScreen3G.BinaryData.Member[i].DataType == 0)
                    {
                        // Zero only until the next line. For DataType 0 the count is the full
                        // Registers value with no halving, unlike DataType 2, 4 and 5.
                        int num2 = 0;
                        // For array parameters below, num2 is the element count. The matching
                        // MeterDataArrayCurrent array must therefore have at least Registers
                        // elements. For example, a timestamp member with Registers 6 reads
                        // elements 0 to 5, and a shorter array throws IndexOutOfRangeException.
                        num2 = this.myMainScreen3G.BinaryData.Member[i].Registers;
                        // Added before the name is matched, so a DataType 0 member with no branch
                        // still advances num even though it adds no column.
                        num += num2;
                        // Operators.CompareString with false as the last argument does a
                        // case-sensitive binary comparison, so map names must match exactly,
                        // casing included. The METER_ and METER1_ spellings read the same field.
                        // Because the header uses ParameterName, the column is titled with
                        // whichever spelling the map carries.
                        if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_POSITIVE_VOLUME_TOTALIZER_MSW", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_POSITIVE_VOLUME_TOTALIZER_MSW", false) == 0)
                        {
                            // The MSW half of the positive totalizer becomes a column of its own.
                            // The LSW half gets a separate column from the next branch when the
                            // map lists it, and the two halves are never combined into one number
                            // here.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_POSITIVE_VOLUME_TOTALIZER_MSW);
                            // Header half of the MSW pair. Both appends sit inside the same
                            // branch, so a map entry yields both of them or neither.
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_POSITIVE_VOLUME_TOTALIZER_LSW", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_POSITIVE_VOLUME_TOTALIZER_LSW", false) == 0)
                        {
                            // Positive totalizer LSW. Its column position depends only on where
                            // the map lists this member, which need not be directly after the MSW
                            // member.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_POSITIVE_VOLUME_TOTALIZER_LSW);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_NEGATIVE_VOLUME_TOTALIZER_MSW", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_NEGATIVE_VOLUME_TOTALIZER_MSW", false) == 0)
                        {
                            // Negative totalizer MSW, with the same METER_/METER1_ aliasing as the
                            // positive pair. A map that lists both spellings produces two columns
                            // with the same value under different headers.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_NEGATIVE_VOLUME_TOTALIZER_MSW);
                            // The negative MSW keeps its own column slot. If a map lists both
                            // spellings, the map's order decides which of the two headers comes
                            // first.
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_NEGATIVE_VOLUME_TOTALIZER_LSW", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_NEGATIVE_VOLUME_TOTALIZER_LSW", false) == 0)
                        {
                            // Negative totalizer LSW. Like every scalar branch, it writes exactly
                            // one value and one header, however many registers the member
                            // declares.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_NEGATIVE_VOLUME_TOTALIZER_LSW);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND", false) == 0)
                        {
                            // The clock array is written element by element, one column per
                            // register. With Registers 6 the loop runs j from 0 to 5 and reads six
                            // elements. With Registers 0 it writes nothing, and both rows stay
                            // aligned.
                            for (int j = 0; j < num2; j++)
                            {
                                // If this array is null in the reading while Registers is
                                // positive, the indexing throws NullReferenceException. With
                                // Registers 0 the array is never touched.
                                text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[j]);
                                // Header suffixes are 1-based: element j is titled with the
                                // parameter name, a space and j + 1. The six columns above are
                                // therefore headed METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND 1
                                // through 6.
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(j + 1);
                            }
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_DAY", false) == 0)
                        {
                            // Day as its own scalar column. The same METER_DAY field also builds
                            // the timestamp in StringToLog[1], whether or not the map lists this
                            // member.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_DAY);
                            // The timestamp pads this same value to two digits, so a day of 3
                            // shows as 03 there but stays 3 in this column.
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_YEAR", false) == 0)
                        {
                            // Year column, written unpadded here. The timestamp at the end formats
                            // the same field with the pattern 0000, so a year of 5 appears as 5 in
                            // this column and 0005 in the stamp.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_YEAR);
                            // METER_YEAR and the combined METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND
                            // array are separate fields. The timestamp is built only from the
                            // scalar year, month, day, hour, minute and second fields.
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_MONTH", false) == 0)
                        {
                            // Month column, unpadded. In the timestamp it is padded to two digits,
                            // so 7 appears as 7 here and 07 there.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_MONTH);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_DAYOFWEEK", false) == 0)
                        {
                            // Day-of-week column. Unlike the other clock fields, it plays no part
                            // in the timestamp built after the loop.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_DAYOFWEEK);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_HOUR", false) == 0)
                        {
                            // Hour column. The same field feeds the timestamp, where it is padded
                            // to two digits, so an hour of 9 reads 09 there.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_HOUR);
                            // An hour of 14 reads 14 both here and in the stamp; the padding
                            // changes only values below 10.
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_MINUTE", false) == 0)
                        {
                            // Minute column. In the timestamp it is also padded to two digits, so
                            // 5 becomes 05.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_MINUTE);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_SECOND", false) == 0)
                        {
                            // Second column. The final timestamp takes its seconds from this same
                            // field, padded to two digits, so 0 becomes 00.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_SECOND);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_SYSTEM_STATUS", false) == 0)
                        {
                            // System status as a plain number. The value is logged as it stands,
                            // without splitting it into bits.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_SYSTEM_STATUS);
                            // Status lands at the position the map gives it. Moving this member in
                            // the map moves its column, and every column after the old and new
                            // positions shifts by one.
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_STATE_VECTOR", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_STATE_VECTOR", false) == 0)
                        {
                            // State vector for the first meter under either spelling. The METER2_
                            // state vector reads its own separate field in a later branch, so the
                            // two meters never share this column.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_STATE_VECTOR);
                            // If a map lists both METER_STATE_VECTOR and METER1_STATE_VECTOR, two
                            // columns carry the same value under the two headers.
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_FIRMWARE_VERSION", false) == 0)
                        {
                            // Firmware version in its default text form, with no padding or
                            // separators added.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_FIRMWARE_VERSION);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_METROLOGICAL_REV", false) == 0)
                        {
                            // Metrological revision as its own column. It is read from its own
                            // member, independent of the firmware version above.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_METROLOGICAL_REV);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_MAJOR_REV", false) == 0)
                        {
                            // Major and minor revision come from separate members, so each becomes
                            // its own column at the position the map gives it.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_MAJOR_REV);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_MINOR_REV", false) == 0)
                        {
                            // Major and minor revisions stay apart. A reading with major 3 and
                            // minor 12 logs 3 and 12 in two columns, never a combined 3.12.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_MINOR_REV);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_FIRMWARE_CHECKSUM", false) == 0)
                        {
                            // Firmware checksum as read from the reading. Nothing here compares it
                            // against an expected value.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_FIRMWARE_CHECKSUM);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_CONFIGURATION_CHECKSUM", false) == 0)
                        {
                            // Configuration checksum, logged as a plain number just like the
                            // firmware checksum.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_CONFIGURATION_CHECKSUM);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_CONFIGURATION_CHANGE_NUMBER", false) == 0)
                        {
                            // Configuration change number. A DataType 0 member whose name matches
                            // none of these branches adds nothing to either row. The rows
                            // therefore stay aligned even when the map lists parameters this
                            // method has no branch for.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_CONFIGURATION_CHANGE_NUMBER);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_DIP_SWITCH_SETTINGS", false) == 0)
                        {
                            // DIP switch settings as a single number, not split into individual
                            // switches.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_DIP_SWITCH_SETTINGS);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_STATUS_ANALOG_INPUTS", false) == 0)
                        {
                            // Combined analog input status. The per-input status values 1 to 4
                            // follow in the next branches, each from its own member.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_STATUS_ANALOG_INPUTS);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_STATUS_ANALOG_INPUT_1", false) == 0)
                        {
                            // Status of analog input 1. Each per-input status needs its own map
                            // entry; none of them is produced by a loop.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_STATUS_ANALOG_INPUT_1);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_STATUS_ANALOG_INPUT_2", false) == 0)
                        {
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_STATUS_ANALOG_INPUT_2);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_STATUS_ANALOG_INPUT_3", false) == 0)
                        {
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_STATUS_ANALOG_INPUT_3);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_STATUS_ANALOG_INPUT_4", false) == 0)
                        {
                            // Status of analog input 4, the last of the per-input status members.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_STATUS_ANALOG_INPUT_4);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_STICKY_ALARMS", false) == 0)
                        {
                            // Sticky alarms under DataType 0. The DataType 4 branch further down
                            // reads the same field, so this value can appear under either register
                            // layout.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_STICKY_ALARMS);
                            // The field read here is the same one the DataType 4 branch reads. The
                            // logged value therefore does not depend on how the map types this
                            // member; only num's increment does, Registers here against
                            // FTPRegisters / 2 there.
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_BOOT_TYPE", false) == 0)
                        {
                            // Boot type, in its default text form.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_BOOT_TYPE);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_THROTTLE_VALUE", false) == 0)
                        {
                            // Throttle value, in its default text form.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_THROTTLE_VALUE);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_TEMPERATURE_UNITS", false) == 0)
                        {
                            // Temperature unit code. The unit block after the loop appends this
                            // field again unconditionally, so a map listing this member produces
                            // two columns with the same value.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_TEMPERATURE_UNITS);
                            // For example, a map that lists METER_TEMPERATURE_UNITS third gets its
                            // value in column 3. The same value appears again in the fixed block
                            // near the end, with identical header text both times.
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_PRESSURE_UNITS", false) == 0)
                        {
                            // Pressure unit code. Like the other unit codes, it is repeated in the
                            // fixed block after the loop.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_PRESSURE_UNITS);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_DENSITY_UNITS", false) == 0)
                        {
                            // Density unit code. It is also the last of the fixed columns appended
                            // after the loop.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_DENSITY_UNITS);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_NUMBER_OF_PATHS", false) == 0)
                        {
                            // Number of paths, logged as read. It does not limit the per-path
                            // loops below, whose lengths come only from the register counts in the
                            // map.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_NUMBER_OF_PATHS);
                            // With 8 in this field and a PATH_SNR_AVERAGE_PATH_1_TO_8 member of
                            // Registers 4, only four SNR columns appear. The path count is simply
                            // another logged value.
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_METRIC_CONVERSION", false) == 0)
                        {
                            // METER_METRIC_CONVERSION, written unformatted as a single column.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_METRIC_CONVERSION);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_SOS_UNITS", false) == 0)
                        {
                            // METER_SOS_UNITS code. It is also repeated in the unit block after
                            // the loop.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_SOS_UNITS);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_FLOW_UNITS", false) == 0)
                        {
                            // Flow unit code. It is also the first column of the fixed block
                            // appended after the loop.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_FLOW_UNITS);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_TOTALIZER_UNITS", false) == 0)
                        {
                            // Totalizer unit code, repeated later in the fixed unit block.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_TOTALIZER_UNITS);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_SAMPLES", false) == 0)
                        {
                            // METER_SAMPLES in its default text form.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_SAMPLES);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_CHECKSUM_OF_PARAMETER_SET", false) == 0)
                        {
                            // Checksum of the parameter set, logged as a plain number.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_CHECKSUM_OF_PARAMETER_SET);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_NUMBER_OF_TIMES_PARAM_FILE_CHANGED", false) == 0)
                        {
                            // Count of parameter-file changes, logged as a plain number.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_NUMBER_OF_TIMES_PARAM_FILE_CHANGED);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_DATA_QUALITY_PATH_1_TO_4", false) == 0)
                        {
                            // Data quality for paths 1 to 4, from an array. With Registers 4 the
                            // loop writes elements 0 to 3.
                            for (int k = 0; k < num2; k++)
                            {
                                // An array shorter than Registers throws IndexOutOfRangeException
                                // part way through the loop. The partly built local rows are lost
                                // with the exception, and the caller's array is left untouched.
                                text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_DATA_QUALITY_PATH_1_TO_4[k]);
                                // Headers here start from 1, so the columns read
                                // METER_DATA_QUALITY_PATH_1_TO_4 1 through 4.
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(k + 1);
                            }
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_DATA_QUALITY_PATH_5_TO_8", false) == 0)
                        {
                            // Second data-quality block, read from its own array starting at
                            // element 0.
                            for (int l = 0; l < num2; l++)
                            {
                                // Element l is read from index 0 upward even though its header
                                // counts from 5; the array itself is not offset.
                                text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_DATA_QUALITY_PATH_5_TO_8[l]);
                                // Header suffixes here are offset by 5 instead of 1, so element 0
                                // is titled 5. With Registers 4, element 3 is titled 8, matching
                                // the path range in the name.
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(l + 5);
                            }
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PATH_PERCENT_GOOD_PATH_1_TO_8", false) == 0)
                        {
                            // Percent-good per path. The loop length is Registers, so a map giving
                            // 8 registers writes 8 columns, and a map giving 4 writes only paths 1
                            // to 4.
                            for (int m = 0; m < num2; m++)
                            {
                                // Element m gets header suffix m + 1. With Registers 8, element 0
                                // is headed PATH_PERCENT_GOOD_PATH_1_TO_8 1 and element 7 is
                                // headed PATH_PERCENT_GOOD_PATH_1_TO_8 8.
                                text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].PATH_PERCENT_GOOD_PATH_1_TO_8[m]);
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(m + 1);
                            }
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PATH_SNR_AVERAGE_PATH_1_TO_8", false) == 0)
                        {
                            // SNR average per path: one column per register, headed 1 upward.
                            for (int n = 0; n < num2; n++)
                            {
                                // Unlike the DataType 2 path arrays further down, this count is
                                // not halved. Registers 8 gives 8 columns here, while a DataType 2
                                // array with Registers 8 gives 4.
                                text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].PATH_SNR_AVERAGE_PATH_1_TO_8[n]);
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            }
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PATH_SNR_UP_PATH_1_TO_8", false) == 0)
                        {
                            // Up-direction SNR per path, read from index 0 upward with 1-based
                            // header suffixes.
                            for (int num3 = 0; num3 < num2; num3++)
                            {
                                text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].PATH_SNR_UP_PATH_1_TO_8[num3]);
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num3 + 1);
                            }
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PATH_SNR_DOWN_PATH_1_TO_8", false) == 0)
                        {
                            // Down-direction SNR per path, with the same loop shape as the up
                            // block.
                            for (int num4 = 0; num4 < num2; num4++)
                            {
                                // Up and down SNR come from separate arrays. A map listing both
                                // gets two blocks of num2 columns each, in map order.
                                text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].PATH_SNR_DOWN_PATH_1_TO_8[num4]);
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num4 + 1);
                            }
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PATH_STATUS_PATH_1_TO_8", false) == 0)
                        {
                            // Status per path, each element written as a plain number.
                            for (int num5 = 0; num5 < num2; num5++)
                            {
                                // Status elements are written with Convert.ToString rather than a
                                // fixed pattern, so no padding or decimals are added.
                                text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].PATH_STATUS_PATH_1_TO_8[num5]);
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num5 + 1);
                            }
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "COUNTABLE_FLOW", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_COUNTABLE_FLOW", false) == 0)
                        {
                            // Countable flow for the first meter under either spelling. The
                            // METER2_ version has its own field two branches below.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].COUNTABLE_FLOW);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "APPRESID_NORMALPROC_PERF", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_APPRESID_NORMALPROC_PERF", false) == 0)
                        {
                            // APPRESID_NORMALPROC_PERF and its METER1_ spelling share one field
                            // and one column slot.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].APPRESID_NORMALPROC_PERF);
                            // Written with Convert.ToString, so this value keeps its default text
                            // form instead of the six-decimal pattern used for DataType 2 values.
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_COUNTABLE_FLOW", false) == 0)
                        {
                            // Second meter's countable flow, kept separate from the first meter's
                            // field.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_COUNTABLE_FLOW);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_APPRESID_NORMALPROC_PERF", false) == 0)
                        {
                            // Second meter's APPRESID_NORMALPROC_PERF, read from its own METER2_
                            // field.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_APPRESID_NORMALPROC_PERF);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PRESID_PLATFORMSTATE", false) == 0)
                        {
                            // PRESID_PLATFORMSTATE, logged unformatted.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].PRESID_PLATFORMSTATE);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_POSITIVE_VOLUME_TOTALIZER_MSW", false) == 0)
                        {
                            // Second-meter totalizer halves come from four separate members. Each
                            // maps to its own METER2_ field and becomes its own column.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_POSITIVE_VOLUME_TOTALIZER_MSW);
                            // The second meter's totalizer halves are matched only under DataType
                            // 0. The DataType 4 group has no METER2_ names, so a METER2_ totalizer
                            // typed 4 adds no column.
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_POSITIVE_VOLUME_TOTALIZER_LSW", false) == 0)
                        {
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_POSITIVE_VOLUME_TOTALIZER_LSW);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_NEGATIVE_VOLUME_TOTALIZER_MSW", false) == 0)
                        {
                            // Second meter's negative totalizer MSW. Like the first meter's, it
                            // has no pairing with the LSW member.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_NEGATIVE_VOLUME_TOTALIZER_MSW);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_NEGATIVE_VOLUME_TOTALIZER_LSW", false) == 0)
                        {
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_NEGATIVE_VOLUME_TOTALIZER_LSW);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_STATE_VECTOR", false) == 0)
                        {
                            // Second meter state vector, kept apart from the METER_/METER1_ field
                            // above.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_STATE_VECTOR);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                    }
                    else if (this.myMainScreen3G.BinaryData.Member[i].DataType == 4)
                    {
                        // DataType 4 takes its count from FTPRegisters halved with integer
                        // division. FTPRegisters 16 gives 8, and FTPRegisters 5 gives 2.
                        int num6 = 0;
                        num6 = this.myMainScreen3G.BinaryData.Member[i].FTPRegisters / 2;
                        // num grows by the halved FTPRegisters count, so FTPRegisters 16 adds 8.
                        // Registers plays no part for this type.
                        num += num6;
                        // Under DataType 4, the totalizer MSW names read the 32-suffixed fields
                        // rather than the fields used under DataType 0. The same header text can
                        // therefore carry a different field, depending on how the map types the
                        // member.
                        if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_POSITIVE_VOLUME_TOTALIZER_MSW", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_POSITIVE_VOLUME_TOTALIZER_MSW", false) == 0)
                        {
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_POSITIVE_VOLUME_TOTALIZER_MSW32);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_NEGATIVE_VOLUME_TOTALIZER_MSW", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_NEGATIVE_VOLUME_TOTALIZER_MSW", false) == 0)
                        {
                            // Negative totalizer counterpart, also read from the 32-suffixed
                            // field.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_NEGATIVE_VOLUME_TOTALIZER_MSW32);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_SERIAL_NUMBER", false) == 0)
                        {
                            // Serial number as one numeric column. The ASCII text form of the
                            // serial number is handled under DataType 3.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_SERIAL_NUMBER);
                            // Only the DataType 4 group matches METER_SERIAL_NUMBER. The same name
                            // typed 0 or 2 matches no branch and adds nothing.
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_STICKY_ALARMS", false) == 0)
                        {
                            // Sticky alarms under DataType 4. It reads the same field as the
                            // DataType 0 branch.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_STICKY_ALARMS);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_DATA_QUALITY_1_PATH_1_TO_8", false) == 0)
                        {
                            // One column per element, FTPRegisters / 2 elements in all.
                            // FTPRegisters 16 writes elements 0 to 7, headed 1 to 8.
                            for (int num7 = 0; num7 < num6; num7++)
                            {
                                // With FTPRegisters 5, num6 is 2, so only elements 0 and 1 are
                                // written, headed 1 and 2. The odd register yields no column.
                                text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_DATA_QUALITY_1_PATH_1_TO_8[num7]);
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num7 + 1);
                            }
                        }
                    }
                    else if (this.myMainScreen3G.BinaryData.Member[i].DataType == 5)
                    {
                        // DataType 5 members are the APPRESID log values. The halved FTPRegisters
                        // count is computed as for DataType 4, but each branch below writes one
                        // column only.
                        int num8 = 0;
                        // FTPRegisters 4 gives 2 and FTPRegisters 1 gives 0. In this group only
                        // num changes with the count; the column count stays at one.
                        num8 = this.myMainScreen3G.BinaryData.Member[i].FTPRegisters / 2;
                        num += num8;
                        // Eight log names are matched in this group (minute logs 1 to 4, hour logs
                        // 1 and 2, day logs 1 and 2), each under two spellings.
                        if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "APPRESID_MINUTE_PERF_LOG_1", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_APPRESID_MINUTE_PERF_LOG_1", false) == 0)
                        {
                            // The bare APPRESID_ name and the METER_-prefixed name map to the same
                            // field. The same holds for every log branch in this group.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].APPRESID_MINUTE_PERF_LOG_1);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "APPRESID_MINUTE_PERF_LOG_2", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_APPRESID_MINUTE_PERF_LOG_2", false) == 0)
                        {
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].APPRESID_MINUTE_PERF_LOG_2);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "APPRESID_MINUTE_PERF_LOG_3", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_APPRESID_MINUTE_PERF_LOG_3", false) == 0)
                        {
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].APPRESID_MINUTE_PERF_LOG_3);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "APPRESID_MINUTE_PERF_LOG_4", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_APPRESID_MINUTE_PERF_LOG_4", false) == 0)
                        {
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].APPRESID_MINUTE_PERF_LOG_4);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "APPRESID_HOUR_PERF_LOG_1", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_APPRESID_HOUR_PERF_LOG_1", false) == 0)
                        {
                            // Hour logs 1 and 2 each come from their own member and field.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].APPRESID_HOUR_PERF_LOG_1);
                            // None of these log names appears in the DataType 2 group. A log
                            // member typed 2 instead of 5 therefore matches no branch and adds no
                            // column.
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "APPRESID_HOUR_PERF_LOG_2", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_APPRESID_HOUR_PERF_LOG_2", false) == 0)
                        {
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].APPRESID_HOUR_PERF_LOG_2);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "APPRESID_DAY_PERF_LOG_1", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_APPRESID_DAY_PERF_LOG_1", false) == 0)
                        {
                            // Day logs 1 and 2. A DataType 5 member with any other name adds no
                            // column.
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].APPRESID_DAY_PERF_LOG_1);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                        else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "APPRESID_DAY_PERF_LOG_2", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_APPRESID_DAY_PERF_LOG_2", false) == 0)
                        {
                            text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].APPRESID_DAY_PERF_LOG_2);
                            text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                        }
                    }
                    else if (this.myMainScreen3G.BinaryData.Member[i].DataType != 1)
                    {
                        // DataType values other than 2 and 3, such as 6 or -1, also enter this
                        // block but pass neither inner test. Such a member adds no column and
                        // leaves num unchanged. This test keeps DataType 1 members out entirely.
                        if (this.myMainScreen3G.BinaryData.Member[i].DataType == 2)
                        {
                            int num9 = 0;
                            // DataType 2 takes two registers per value, so the element count is
                            // Registers halved with integer division. Registers 16 gives 8 path
                            // values, Registers 2 gives 1, and Registers 3 also gives 1.
                            num9 = this.myMainScreen3G.BinaryData.Member[i].Registers / 2;
                            // Registers 16 adds 8 to num. A scalar such as METER_FLOW with
                            // Registers 2 adds 1, and it writes one column whatever its count.
                            num += num9;
                            // Strings.Format follows the thread's current culture. On some systems
                            // the decimal separator is therefore a comma, for example 3,000000,
                            // while the tab separators are unaffected.
                            if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_FLOW", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_FLOW", false) == 0)
                            {
                                // Values in this group use the pattern 0.000000, which always
                                // shows six decimals. For example, 12.3456789 becomes 12.345679
                                // and 3 becomes 3.000000.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_FLOW, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_TEMPERATURE_FLUID", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_TEMPERATURE_FLUID", false) == 0)
                            {
                                // Fluid temperature under either spelling, six decimals.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_TEMPERATURE_FLUID, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_VOS_AVERAGE", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_VOS_AVERAGE", false) == 0)
                            {
                                // METER_VOS_AVERAGE under either spelling, six decimals.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_VOS_AVERAGE, "0.000000");
                                // The pattern has no grouping comma, so thousands are not
                                // separated: 1234.5 becomes 1234.500000.
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_TEMPERATURE_METER_BODY", false) == 0)
                            {
                                // Meter body temperature. This name has no METER1_ alias, and the
                                // METER2_ body temperature is handled in the next branch.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_TEMPERATURE_METER_BODY, "0.000000");
                                // METER1_TEMPERATURE_METER_BODY matches no branch, so a map using
                                // that spelling adds no column for it.
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_TEMPERATURE_METER_BODY", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_TEMPERATURE_METER_BODY, "0.000000");
                                // The second meter's body temperature has its own field and is
                                // matched only by the METER2_ spelling.
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_PRESSURE", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_PRESSURE", false) == 0)
                            {
                                // Pressure under either spelling, six decimals.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_PRESSURE, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_VELOCITY_AVERAGE", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_VELOCITY_AVERAGE", false) == 0)
                            {
                                // Average velocity under either spelling, six decimals.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_VELOCITY_AVERAGE, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_MF_USED", false) == 0)
                            {
                                // METER_MF_USED, a single six-decimal column.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_MF_USED, "0.000000");
                                // No METER1_ spelling is accepted for this name; METER1_MF_USED
                                // matches nothing and adds no column.
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_FLATNESS_RATIO", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_FLATNESS_RATIO", false) == 0)
                            {
                                // Flatness ratio under either spelling.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_FLATNESS_RATIO, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_VSWIRL", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_VSWIRL", false) == 0)
                            {
                                // METER_VSWIRL under either spelling.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_VSWIRL, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_ASYMMETRY_RATIO_SKEW", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_ASYMMETRY_RATIO_SKEW", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_ASYMMETRY_RATIO", false) == 0)
                            {
                                // Three spellings share the skew field, including
                                // METER1_ASYMMETRY_RATIO without the SKEW suffix. A map using any
                                // of them fills this column from one value.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_ASYMMETRY_RATIO_SKEW, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_PLANE_BALANCE_RATIO", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_PLANE_BALANCE_RATIO", false) == 0)
                            {
                                // Plane balance ratio under either spelling.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_PLANE_BALANCE_RATIO, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_ANALOG_INPUT_1", false) == 0)
                            {
                                // Analog inputs 1 to 4 are separate members. The _MA and _RAW_MA
                                // variants further down are their own members and columns.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_ANALOG_INPUT_1, "0.000000");
                                // An input value of 4 is written as 4.000000.
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_ANALOG_INPUT_2", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_ANALOG_INPUT_2, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_ANALOG_INPUT_3", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_ANALOG_INPUT_3, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_ANALOG_INPUT_4", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_ANALOG_INPUT_4, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_VOS_CHECK_1", false) == 0)
                            {
                                // VOS check values 1 to 16 are sixteen separate scalar members and
                                // fields, not one array. Each needs its own map entry to appear in
                                // the log.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_VOS_CHECK_1, "0.000000");
                                // With VOS checks 1 to 16 listed in order, they form 16 adjacent
                                // columns. Leaving one out of the map shifts every later column
                                // left by one.
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_VOS_CHECK_2", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_VOS_CHECK_2, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_VOS_CHECK_3", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_VOS_CHECK_3, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_VOS_CHECK_4", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_VOS_CHECK_4, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_VOS_CHECK_5", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_VOS_CHECK_5, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_VOS_CHECK_6", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_VOS_CHECK_6, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_VOS_CHECK_7", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_VOS_CHECK_7, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_VOS_CHECK_8", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_VOS_CHECK_8, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_VOS_CHECK_9", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_VOS_CHECK_9, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_VOS_CHECK_10", false) == 0)
                            {
                                // Names are compared for exact equality, not by prefix.
                                // METER_VOS_CHECK_10 therefore cannot be caught by the
                                // METER_VOS_CHECK_1 branch above, even though that branch comes
                                // first.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_VOS_CHECK_10, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_VOS_CHECK_11", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_VOS_CHECK_11, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_VOS_CHECK_12", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_VOS_CHECK_12, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_VOS_CHECK_13", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_VOS_CHECK_13, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_VOS_CHECK_14", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_VOS_CHECK_14, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_VOS_CHECK_15", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_VOS_CHECK_15, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_VOS_CHECK_16", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_VOS_CHECK_16, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_ANALOG_INPUT_1_MA", false) == 0)
                            {
                                // Milliamp reading for analog input 1. Inputs 2 to 4 follow the
                                // same pattern, each with its own field.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_ANALOG_INPUT_1_MA, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_ANALOG_INPUT_2_MA", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_ANALOG_INPUT_2_MA, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_ANALOG_INPUT_3_MA", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_ANALOG_INPUT_3_MA, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_ANALOG_INPUT_4_MA", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_ANALOG_INPUT_4_MA, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_ANALOG_INPUT_1_RAW_MA", false) == 0)
                            {
                                // Raw milliamp readings, a separate set of fields from the _MA
                                // ones above.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_ANALOG_INPUT_1_RAW_MA, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_ANALOG_INPUT_2_RAW_MA", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_ANALOG_INPUT_2_RAW_MA, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_ANALOG_INPUT_3_RAW_MA", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_ANALOG_INPUT_3_RAW_MA, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_ANALOG_INPUT_4_RAW_MA", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_ANALOG_INPUT_4_RAW_MA, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_ANALOG_OUTPUT_1_MA", false) == 0)
                            {
                                // Analog output milliamp values 1 and 2, each its own column.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_ANALOG_OUTPUT_1_MA, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_ANALOG_OUTPUT_2_MA", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_ANALOG_OUTPUT_2_MA, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_ANALOG_OUTPUT_1_RAW_MA", false) == 0)
                            {
                                // Raw analog output values, separate from the outputs above.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_ANALOG_OUTPUT_1_RAW_MA, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_ANALOG_OUTPUT_2_RAW_MA", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_ANALOG_OUTPUT_2_RAW_MA, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_ANALOG_INPUT_OHMS", false) == 0)
                            {
                                // METER_ANALOG_INPUT_OHMS, six decimals.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_ANALOG_INPUT_OHMS, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_ANALOG_INPUT_TEMP", false) == 0)
                            {
                                // METER_ANALOG_INPUT_TEMP, six decimals.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_ANALOG_INPUT_TEMP, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_PLANE_A_FLOW", false) == 0)
                            {
                                // Plane A and plane B flow, each its own member. The METER1_ plane
                                // fields further down are distinct fields, not aliases of these.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_PLANE_A_FLOW, "0.000000");
                                // Two plane A flow spellings exist: METER_PLANE_A_FLOW here and
                                // METER1_PLANE_A_FLOW further down. They read different fields, so
                                // a map listing both gets two columns whose values may differ.
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_PLANE_B_FLOW", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_PLANE_B_FLOW, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_PLANE_A_VELOCITY", false) == 0)
                            {
                                // Plane A and plane B velocity, each from its own field.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_PLANE_A_VELOCITY, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_PLANE_B_VELOCITY", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_PLANE_B_VELOCITY, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_TURBULENCE", false) == 0)
                            {
                                // METER_TURBULENCE, six decimals.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_TURBULENCE, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_VISCOSITY", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_VISCOSITY", false) == 0)
                            {
                                // Viscosity under either spelling.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_VISCOSITY, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_DENSITY", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_DENSITY", false) == 0)
                            {
                                // Density under either spelling.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_DENSITY, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_FLOW_FLOWING_AVG", false) == 0)
                            {
                                // METER_FLOW_FLOWING_AVG, a separate field from METER_FLOW.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_FLOW_FLOWING_AVG, "0.000000");
                                // A map listing both METER_FLOW and METER_FLOW_FLOWING_AVG gets
                                // two separate flow columns, one for each field.
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_MF_MODIFIER_SWIRL_METER_FACTOR_ADJUST", false) == 0)
                            {
                                // METER_MF_MODIFIER_SWIRL_METER_FACTOR_ADJUST, six decimals.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_MF_MODIFIER_SWIRL_METER_FACTOR_ADJUST, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_FACTOR", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_FACTOR", false) == 0)
                            {
                                // Meter factor under either spelling.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_FACTOR, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_SWIRL_CORRECTION", false) == 0)
                            {
                                // METER_SWIRL_CORRECTION, six decimals.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_SWIRL_CORRECTION, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_5_MHZ_CLOCK", false) == 0)
                            {
                                // The two clock values are written with six decimals like every
                                // other DataType 2 field.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_5_MHZ_CLOCK, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_100_MHZ_CLOCK", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_100_MHZ_CLOCK, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_ESTAR_SHORT", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_ESTAR_SHORT", false) == 0)
                            {
                                // METER_ESTAR_SHORT and METER_ESTAR_LONG each accept a METER1_
                                // spelling.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_ESTAR_SHORT, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_ESTAR_LONG", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_ESTAR_LONG", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_ESTAR_LONG, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PATH_VOS_PATH_1_TO_8", false) == 0)
                            {
                                // Per-path VOS. The loop runs Registers / 2 times, so Registers 16
                                // writes elements 0 to 7.
                                for (int num10 = 0; num10 < num9; num10++)
                                {
                                    // Registers 15 halves to 7, so only elements 0 to 6 are
                                    // written; the last, odd register produces no column.
                                    text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].PATH_VOS_PATH_1_TO_8[num10], "0.000000");
                                    // Headers are 1-based, so element 7 is titled
                                    // PATH_VOS_PATH_1_TO_8 8.
                                    text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num10 + 1);
                                }
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PATH_FLUID_VELOCITY_PATH_1_TO_8", false) == 0)
                            {
                                // Per-path fluid velocity, with the same halved count and
                                // six-decimal format.
                                for (int num11 = 0; num11 < num9; num11++)
                                {
                                    // Each path array is indexed from 0 to num9 - 1. An array
                                    // shorter than num9 throws IndexOutOfRangeException, and the
                                    // whole call fails without writing to the caller's array.
                                    text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].PATH_FLUID_VELOCITY_PATH_1_TO_8[num11], "0.000000");
                                    text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num11 + 1);
                                }
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PATH_VNORM_PATH_1_TO_8", false) == 0)
                            {
                                // Per-path VNORM, with the same loop shape.
                                for (int num12 = 0; num12 < num9; num12++)
                                {
                                    text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].PATH_VNORM_PATH_1_TO_8[num12], "0.000000");
                                    text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num12 + 1);
                                }
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PATH_GAIN_AVERAGE_PATH_1_TO_8", false) == 0)
                            {
                                // Per-path gain blocks: average, then up, then down. Each comes
                                // from its own array and member.
                                for (int num13 = 0; num13 < num9; num13++)
                                {
                                    text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].PATH_GAIN_AVERAGE_PATH_1_TO_8[num13], "0.000000");
                                    text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num13 + 1);
                                }
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PATH_GAIN_UP_PATH_1_TO_8", false) == 0)
                            {
                                for (int num14 = 0; num14 < num9; num14++)
                                {
                                    // Gain up and gain down each need their own map entry. With
                                    // both at Registers 16, they add 16 columns between them.
                                    text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].PATH_GAIN_UP_PATH_1_TO_8[num14], "0.000000");
                                    text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num14 + 1);
                                }
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PATH_GAIN_DOWN_PATH_1_TO_8", false) == 0)
                            {
                                for (int num15 = 0; num15 < num9; num15++)
                                {
                                    text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].PATH_GAIN_DOWN_PATH_1_TO_8[num15], "0.000000");
                                    text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num15 + 1);
                                }
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PATH_TDOWN_PATH_1_TO_8", false) == 0)
                            {
                                // TDOWN and TUP are separate members. Their columns follow map
                                // order, not the order of these branches.
                                for (int num16 = 0; num16 < num9; num16++)
                                {
                                    text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].PATH_TDOWN_PATH_1_TO_8[num16], "0.000000");
                                    text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num16 + 1);
                                }
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PATH_TUP_PATH_1_TO_8", false) == 0)
                            {
                                for (int num18 = 0; num18 < num9; num18++)
                                {
                                    text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].PATH_TUP_PATH_1_TO_8[num18], "0.000000");
                                    text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num18 + 1);
                                }
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PATH_DELTAT_PATH_1_TO_8", false) == 0)
                            {
                                // Per-path DELTAT, halved count and six decimals.
                                for (int num19 = 0; num19 < num9; num19++)
                                {
                                    text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].PATH_DELTAT_PATH_1_TO_8[num19], "0.000000");
                                    text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num19 + 1);
                                }
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PATH_DELTAT_VARIANCE_PATH_1_TO_8", false) == 0)
                            {
                                // Per-path DELTAT variance, from its own array.
                                for (int num20 = 0; num20 < num9; num20++)
                                {
                                    text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].PATH_DELTAT_VARIANCE_PATH_1_TO_8[num20], "0.000000");
                                    text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num20 + 1);
                                }
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PATH_SIG_AMP_THRESH_UP_PATH_1_TO_4", false) == 0)
                            {
                                // Thresholds for paths 1 to 4. Registers 8 gives 4 elements,
                                // headed 1 to 4.
                                for (int num21 = 0; num21 < num9; num21++)
                                {
                                    text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].PATH_SIG_AMP_THRESH_UP_PATH_1_TO_4[num21], "0.000000");
                                    text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num21 + 1);
                                }
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PATH_SIG_AMP_THRESH_UP_PATH_5_TO_8", false) == 0)
                            {
                                for (int num22 = 0; num22 < num9; num22++)
                                {
                                    text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].PATH_SIG_AMP_THRESH_UP_PATH_5_TO_8[num22], "0.000000");
                                    // This block is offset by 5, so element 0 is headed 5 and,
                                    // with 4 elements, element 3 is headed 8.
                                    text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num22 + 5);
                                }
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_4", false) == 0)
                            {
                                // Down thresholds for paths 1 to 4, headed from 1.
                                for (int num23 = 0; num23 < num9; num23++)
                                {
                                    text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_4[num23], "0.000000");
                                    text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num23 + 1);
                                }
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PATH_SIG_AMP_THRESH_DOWN_PATH_5_TO_8", false) == 0)
                            {
                                for (int num24 = 0; num24 < num9; num24++)
                                {
                                    // A Registers value of 16 for this member would write 8
                                    // columns headed 5 to 12, because the offset does not cap the
                                    // suffix at 8. It would also need an array of at least 8
                                    // elements.
                                    text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].PATH_SIG_AMP_THRESH_DOWN_PATH_5_TO_8[num24], "0.000000");
                                    // Down thresholds for paths 5 to 8, again offset by 5.
                                    text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num24 + 5);
                                }
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PATH_SIG_AMP_THRESH_UP_PATH_1_TO_8", false) == 0)
                            {
                                // The 1_TO_8 threshold arrays are separate fields from the split
                                // 1_TO_4 and 5_TO_8 ones, so a map may log either form.
                                for (int num25 = 0; num25 < num9; num25++)
                                {
                                    text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].PATH_SIG_AMP_THRESH_UP_PATH_1_TO_8[num25], "0.000000");
                                    text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num25 + 1);
                                }
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_8", false) == 0)
                            {
                                for (int num26 = 0; num26 < num9; num26++)
                                {
                                    text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_8[num26], "0.000000");
                                    text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num26 + 1);
                                }
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "PATH_CYCLEPERIOD_1_TO_8", false) == 0)
                            {
                                // Per-path cycle period, halved count and six decimals.
                                for (int num27 = 0; num27 < num9; num27++)
                                {
                                    text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].PATH_CYCLEPERIOD_1_TO_8[num27], "0.000000");
                                    text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num27 + 1);
                                }
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_FLOW", false) == 0)
                            {
                                // The second meter's scalars come from METER2_ fields with no
                                // alias spelling, so only the exact METER2_ names match.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_FLOW, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_TEMPERATURE_FLUID", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_TEMPERATURE_FLUID, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_VOS_AVERAGE", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_VOS_AVERAGE, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_PRESSURE", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_PRESSURE, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_VELOCITY_AVERAGE", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_VELOCITY_AVERAGE, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_FLATNESS_RATIO", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_FLATNESS_RATIO, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_VSWIRL", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_VSWIRL, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_ASYMMETRY_RATIO", false) == 0)
                            {
                                // METER2_ASYMMETRY_RATIO reads the METER2_ASYMMETRY_RATIO_SKEW
                                // field, although the name has no SKEW suffix.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_ASYMMETRY_RATIO_SKEW, "0.000000");
                                // A map that spells this name METER2_ASYMMETRY_RATIO_SKEW matches
                                // nothing. Only the name without SKEW reaches this field.
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_PLANE_BALANCE_RATIO", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_PLANE_BALANCE_RATIO, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_VISCOSITY", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_VISCOSITY, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_DENSITY", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_DENSITY, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_FACTOR", false) == 0)
                            {
                                // Second meter factor, six decimals.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_FACTOR, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_ESTAR_SHORT", false) == 0)
                            {
                                // Second meter ESTAR values, short and long, each its own column.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_ESTAR_SHORT, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_ESTAR_LONG", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_ESTAR_LONG, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "APPRESID_MSRD_FLOW_LOCUT", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_APPRESID_MSRD_FLOW_LOCUT", false) == 0)
                            {
                                // The bare APPRESID_ name and its METER1_ spelling share the first
                                // meter's field. METER2_APPRESID_MSRD_FLOW_LOCUT reads a separate
                                // field further down.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].APPRESID_MSRD_FLOW_LOCUT, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "APPRESID_GROSS_FLOW", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_APPRESID_GROSS_FLOW", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].APPRESID_GROSS_FLOW, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "APPRESID_GROSS_FLOW_LOCUT", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_APPRESID_GROSS_FLOW_LOCUT", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].APPRESID_GROSS_FLOW_LOCUT, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "APPRESID_VNORM_A", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_APPRESID_VNORM_A", false) == 0)
                            {
                                // APPRESID_VNORM_A and APPRESID_VNORM_B are single values, not
                                // path arrays.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].APPRESID_VNORM_A, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "APPRESID_VNORM_B", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_APPRESID_VNORM_B", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].APPRESID_VNORM_B, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "APPRESID_ADJ_AVG_VEL", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_APPRESID_ADJ_AVG_VEL", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].APPRESID_ADJ_AVG_VEL, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "APPRESID_STD_FLUID_DENSITY", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_APPRESID_STD_FLUID_DENSITY", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].APPRESID_STD_FLUID_DENSITY, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "APPRESID_LOGREYN", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_APPRESID_LOGREYN", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].APPRESID_LOGREYN, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "APPRESID_NATLOG_VISC", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_APPRESID_NATLOG_VISC", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].APPRESID_NATLOG_VISC, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "APPRESID_NET_PRESS_CORR", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_APPRESID_NET_PRESS_CORR", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].APPRESID_NET_PRESS_CORR, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "APPRESID_NET_TEMP_CORR", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_APPRESID_NET_TEMP_CORR", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].APPRESID_NET_TEMP_CORR, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "APPRESID_REFRACTION", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_APPRESID_REFRACTION", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].APPRESID_REFRACTION, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "APPRESID_REFRACT_CORRECT", false) == 0 || Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_APPRESID_REFRACT_CORRECT", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].APPRESID_REFRACT_CORRECT, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_WEIGHTED_STDSOS", false) == 0)
                            {
                                // These METER1_ names have no unprefixed spelling, so the map must
                                // carry them exactly.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER1_WEIGHTED_STDSOS, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_MASS_FLOW", false) == 0)
                            {
                                // METER_MASS_FLOW without the 1 matches no branch; only
                                // METER1_MASS_FLOW and METER2_MASS_FLOW are handled.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER1_MASS_FLOW, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_STD_FLOW", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER1_STD_FLOW, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_APPRESID_STD_FLOW_LOCUT", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER1_APPRESID_STD_FLOW_LOCUT, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_PLANE_A_FLOW", false) == 0)
                            {
                                // METER1_ plane flows and velocities read METER1_ fields, not the
                                // METER_PLANE fields used earlier.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER1_PLANE_A_FLOW, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_PLANE_B_FLOW", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER1_PLANE_B_FLOW, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_PLANE_A_VELOCITY", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER1_PLANE_A_VELOCITY, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER1_PLANE_B_VELOCITY", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER1_PLANE_B_VELOCITY, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_APPRESID_MSRD_FLOW_LOCUT", false) == 0)
                            {
                                // Second meter APPRESID values, matched only by their METER2_
                                // names.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_APPRESID_MSRD_FLOW_LOCUT, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_APPRESID_GROSS_FLOW", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_APPRESID_GROSS_FLOW, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_APPRESID_GROSS_FLOW_LOCUT", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_APPRESID_GROSS_FLOW_LOCUT, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_APPRESID_ADJ_AVG_VEL", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_APPRESID_ADJ_AVG_VEL, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_APPRESID_STD_FLUID_DENSITY", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_APPRESID_STD_FLUID_DENSITY, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_APPRESID_LOGREYN", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_APPRESID_LOGREYN, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_APPRESID_NATLOG_VISC", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_APPRESID_NATLOG_VISC, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_APPRESID_NET_PRESS_CORR", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_APPRESID_NET_PRESS_CORR, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_APPRESID_NET_TEMP_CORR", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_APPRESID_NET_TEMP_CORR, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_APPRESID_REFRACTION", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_APPRESID_REFRACTION, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_APPRESID_REFRACT_CORRECT", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_APPRESID_REFRACT_CORRECT, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_WEIGHTED_STDSOS", false) == 0)
                            {
                                // Second meter weighted STDSOS, mass flow and standard flows, each
                                // its own column.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_WEIGHTED_STDSOS, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_MASS_FLOW", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_MASS_FLOW, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_STD_FLOW", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_STD_FLOW, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER2_APPRESID_STD_FLOW_LOCUT", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER2_APPRESID_STD_FLOW_LOCUT, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "COMPOSITION_METHANE", false) == 0)
                            {
                                // Composition values, one member and one column per component, six
                                // decimals each.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].COMPOSITION_METHANE, "0.000000");
                                // A composition value of 0.5 is logged as 0.500000 under the
                                // header COMPOSITION_METHANE.
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "COMPOSITION_NITROGEN", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].COMPOSITION_NITROGEN, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "COMPOSITION_CARBON_DIOXIDE", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].COMPOSITION_CARBON_DIOXIDE, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "COMPOSITION_ETHANE", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].COMPOSITION_ETHANE, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "COMPOSITION_PROPANE", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].COMPOSITION_PROPANE, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "COMPOSITION_WATER", false) == 0)
                            {
                                // Further composition components follow the same
                                // one-member-one-column rule.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].COMPOSITION_WATER, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "COMPOSITION_HYDROGEN", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].COMPOSITION_HYDROGEN, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "COMPOSITION_HYDROGEN_SULFIDE", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].COMPOSITION_HYDROGEN_SULFIDE, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "COMPOSITION_CARBON_MONOXIDE", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].COMPOSITION_CARBON_MONOXIDE, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "COMPOSITION_OXYGEN", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].COMPOSITION_OXYGEN, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "COMPOSITION_I_BUTANE", false) == 0)
                            {
                                // Butane and pentane isomers are separate fields and columns.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].COMPOSITION_I_BUTANE, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "COMPOSITION_N_BUTANE", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].COMPOSITION_N_BUTANE, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "COMPOSITION_I_PENTANE", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].COMPOSITION_I_PENTANE, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "COMPOSITION_N_PENTANE", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].COMPOSITION_N_PENTANE, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "COMPOSITION_N_HEXANE", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].COMPOSITION_N_HEXANE, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "COMPOSITION_N_HEPTANE", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].COMPOSITION_N_HEPTANE, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "COMPOSITION_N_OCTANE", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].COMPOSITION_N_OCTANE, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "COMPOSITION_N_NONANE", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].COMPOSITION_N_NONANE, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "COMPOSITION_N_DECANE", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].COMPOSITION_N_DECANE, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "COMPOSITION_HELIUM", false) == 0)
                            {
                                // Helium and argon close the composition list. A DataType 2 name
                                // not matched above adds nothing.
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].COMPOSITION_HELIUM, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "COMPOSITION_ARGON", false) == 0)
                            {
                                text = text + tabStr.ToString() + Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].COMPOSITION_ARGON, "0.000000");
                                text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName;
                            }
                        }
                        else if (this.myMainScreen3G.BinaryData.Member[i].DataType == 3)
                        {
                            // DataType 3 members hold text arrays. The count comes straight from
                            // Registers, not halved.
                            int num28 = 0;
                            num28 = this.myMainScreen3G.BinaryData.Member[i].Registers;
                            // DataType 3 advances num by the full Registers count, as DataType 0
                            // does.
                            num += num28;
                            // Only two text arrays are matched here; any other DataType 3 name
                            // adds no column.
                            if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_TAG_NUMBER_ASCII_TEXT", false) == 0)
                            {
                                // Each element of the tag array becomes its own column via
                                // Convert.ToString. Registers 8 writes elements 0 to 7.
                                for (int num29 = 0; num29 < num28; num29++)
                                {
                                    text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_TAG_NUMBER_ASCII_TEXT[num29]);
                                    // Headers read METER_TAG_NUMBER_ASCII_TEXT 1 upward, one per
                                    // element.
                                    text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num29 + 1);
                                }
                            }
                            else if (Operators.CompareString(this.myMainScreen3G.BinaryData.Member[i].ParameterName, "METER_SERIAL_NUMBER_ASCII_TEXT", false) == 0)
                            {
                                // Serial number text, written element by element like the tag.
                                for (int num30 = 0; num30 < num28; num30++)
                                {
                                    // The serial text is split across Registers columns rather
                                    // than joined into one string. Reading it back means
                                    // concatenating the columns METER_SERIAL_NUMBER_ASCII_TEXT 1
                                    // onward.
                                    text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_SERIAL_NUMBER_ASCII_TEXT[num30]);
                                    text2 = text2 + tabStr.ToString() + this.myMainScreen3G.BinaryData.Member[i].ParameterName + " " + Convert.ToString(num30 + 1);
                                }
                            }
                        }
                    }
                }
                // After the map, seven columns are always appended, whatever the map holds. A map
                // that already lists any of these names therefore yields a duplicate column.
                text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_FLOW_UNITS);
                // The header here is a fixed literal, not taken from the map, so these seven
                // column titles stay the same whatever spelling or order the map uses.
                text2 = text2 + tabStr.ToString() + "METER_FLOW_UNITS";
                // Path count, then the remaining unit codes, in fixed order.
                text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_NUMBER_OF_PATHS);
                text2 = text2 + tabStr.ToString() + "METER_NUMBER_OF_PATHS";
                text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_SOS_UNITS);
                text2 = text2 + tabStr.ToString() + "METER_SOS_UNITS";
                text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_TOTALIZER_UNITS);
                text2 = text2 + tabStr.ToString() + "METER_TOTALIZER_UNITS";
                // Temperature, pressure and density unit codes finish the fixed block.
                text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_TEMPERATURE_UNITS);
                text2 = text2 + tabStr.ToString() + "METER_TEMPERATURE_UNITS";
                text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_PRESSURE_UNITS);
                text2 = text2 + tabStr.ToString() + "METER_PRESSURE_UNITS";
                text = text + tabStr.ToString() + Convert.ToString(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_DENSITY_UNITS);
                // After this block, a map giving N value columns yields N + 7 values in the data
                // row and N + 7 names in the header, before the trailing tabs.
                text2 = text2 + tabStr.ToString() + "METER_DENSITY_UNITS";
                // Both rows end with one more separator and a tab, so they finish identically and
                // keep the same column count.
                text = text + tabStr.ToString() + Conversions.ToString('\t');
                // Each row now ends with two tabs. Splitting a finished row on tabs therefore
                // gives two empty fields after the density unit code.
                text2 = text2 + tabStr.ToString() + Conversions.ToString('\t');
                // Strings.Mid is 1-based and returns the text from position 2 onward, which drops
                // the leading separator. For example, "\t" followed by "12.000000" becomes
                // "12.000000". With an empty map, the dropped character is the tab before the flow
                // unit code.
                text = Strings.Mid(text, 2);
                // Every header name was appended after a tab too, so the header's first character
                // is also a tab. The same Mid call lines the first name up with the first value.
                text2 = Strings.Mid(text2, 2);
                // The header starts with a Time column to match the timestamp that starts the data
                // row.
                StringToLog[0] = "Time" + Conversions.ToString('\t') + text2;
                // A tab is forced here so the gap between timestamp and values does not depend on
                // the separator left over from the loop.
                tabStr = '\t';
                // array is only another name for the caller's StringToLog. If that array has one
                // slot, slot 0 has already been written and the write to slot 1 throws
                // IndexOutOfRangeException. If it is null, the earlier write to slot 0 has already
                // thrown NullReferenceException.
                string[] array = StringToLog;
                // The stamp's padding only widens values: year 2024 stays 2024 and a year of 12345
                // is not cut. A two-digit field holding 123 likewise stays 123.
                int num31 = 1;
                // The data row starts with the reading's own clock, formatted as four-digit year
                // and two-digit month, day, hour, minute and second. Hour 9, minute 5 and second 0
                // become 09:05:00. A tab then follows before the values.
                array[num31] = string.Concat(new string[]
                {
                    Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_YEAR, "0000"),
                    "/",
                    Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_MONTH, "00"),
                    "/",
                    Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_DAY, "00"),
                    " ",
                    Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_HOUR, "00"),
                    ":",
                    Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_MINUTE, "00"),
                    ":",
                    Strings.Format(this.myMainScreen3G.MeterDataArrayCurrent[Index].METER_SECOND, "00"),
                    tabStr.ToString(),
                    text
                });
                // Returns the same array that was passed in, now holding the header at index 0 and
                // the data row at index 1.
                return StringToLog;
            }
        }
    }
}
