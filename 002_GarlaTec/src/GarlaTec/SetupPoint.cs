using System;

namespace GarlaTec
{
    public class SetupPoint
    {
        //Specific to the G3 Box itself in terms of address and value
        public UInt16 Address;
        public string Type;

        //Specific to the recommended name/value pair for the XML document
        public string Name;
        public string Value;
        public string Description;
        public string MinValue;
        public string MaxValue;

        public SetupPoint(UInt16 f_addr_h, string f_type, string f_name)
        {
            Type = f_type;
            Name = f_name;
            Address = f_addr_h;
        }
        public SetupPoint() { }

    }
}
