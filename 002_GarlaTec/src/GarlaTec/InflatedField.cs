/*
 * Pairs a FieldFormat or SetupPoint with value slots whose boxed runtime type is chosen from the
 * point's DataType string. Because the slots are object, readers must unbox with the exact type
 * set here: for a SHORT field, val is a boxed short, and (int)val throws InvalidCastException.
 */
using System;
using System.Xml.XPath;


using GarlaTec;

namespace GarlaTec
{
    public class InflatedField
    {
        public string TagName;
        public string DataType;

        public object  val;
        public object  avg;
        public object  max;
        public object  min;
        public object stddev;

        public object  static_inst_val;
        public object  static_stat_val;

        public FieldFormat Field;
        public SetupPoint Point;

        /// <summary>
        /// Supports INT32, UINT32, FLOAT, SHORT and USHORT, setting val, avg, max, min and both
        /// static slots to a zero of that type. stddev is a float zero for every type. Any other
        /// string, including other letter case, throws.
        /// </summary>
        public InflatedField(FieldFormat fd)
        {
            Field = fd;
            TagName = fd.Name;
            DataType = fd.DataType;
            stddev = (float)0.0;

            if (DataType == "INT32")
            {
                avg = (int)0;
                max = (int)0;
                min = (int)0;
                val = (int)0;
                static_inst_val = (int)0;
                static_stat_val = (int)0;
            }
            else if (DataType == "UINT32")
            {
                avg = (uint)0;
                max = (uint)0;
                min = (uint)0;
                val = (uint)0;
                static_inst_val = (uint)0;
                static_stat_val = (uint)0;
            }
            else if (DataType == "FLOAT")
            {
                avg = (float)0;
                max = (float)0;
                min = (float)0;
                val = (float)0;
                static_inst_val = (float)0;
                static_stat_val = (float)0;
            }
            else if (DataType == "SHORT")
            {
                avg = (short)0;
                max = (short)0;
                min = (short)0;
                val = (short)0;
                static_inst_val = (short)0;
                static_stat_val = (short)0;
            }
            else if (DataType == "USHORT")
            {
                avg = (ushort)0;
                max = (ushort)0;
                min = (ushort)0;
                val = (ushort)0;
                static_inst_val = (ushort)0;
                static_stat_val = (ushort)0;
            }
            else
            {
                throw new Exception("InflatedField: unknown data type " + DataType);
            }
        }

        /// <summary>
        /// Only val is set; avg, max, min, stddev, the static slots and Field stay null. INT maps
        /// to short and UINT to ushort, i.e. 16-bit, unlike INT32 and UINT32 in the FieldFormat
        /// constructor.
        /// </summary>
        public InflatedField(SetupPoint p)
        {
            Point = p;
            TagName = p.Name;
            DataType = p.Type;

            if (DataType == "FLOAT")
            {
                val = (float)0;
            }
            else if (DataType == "INT")
            {
                val = (short)0;
            }
            else if (DataType == "UINT")
            {
                val = (ushort)0;
            }
            else
            {
                throw new Exception("InflatedField: unknown data type " + DataType);
            }
        }
    }
}
