using System.Linq;

namespace GarlaTec
{
    //Describes the conversion from a datapoint request to a particular byte range within a G3 result packet
    public class FieldFormat
    {
        public int ModbusAddress_Holding;
        public int ModbusAddress_Input;

        //starting position within the overall G3 Result binary buffer
        public int DataPosition;

        //The list of the results in order of ModbusAddress but nonduplicative, for easier display and readout
        public int ResultIndex;

        public string DataType;
        //G3 tag name used to retreive the value from memory
        public string Name;
        //canonical (Pva) mnemonic to map G3 tag onto, if not initially listed in G3 tagset
        public string CanonicalName;

        public bool InResultLog;
        public bool InStatisticsLog;
        public bool InStaticLog;
        public bool ZeroMeanStddev;
        public bool PadZero;

        public FieldFormat(string f_type, string f_name,
            int f_pos,
            int f_addr_h, int f_addr_i)
        {
            DataType = f_type;
            Name = f_name;
            DataPosition = f_pos;
            ModbusAddress_Holding = f_addr_h;
            ModbusAddress_Input = f_addr_i;
            InResultLog = false;
            InStatisticsLog = false;
            InStaticLog = false;
            ZeroMeanStddev = false;
            PadZero = false;
        }
        public FieldFormat()
        { }
    }
}
