/*
 * Holds a register number and count, a byte buffer, and lists of FieldFormat and SetupPoint
 * entries, with no logic of its own.
 */
using System.Collections.Generic;

namespace GarlaTec
{
    public class ModGroup
    {
        public int register;
        public int count;
        public byte[] storage;
        public List<FieldFormat> points = new List<FieldFormat>();
        public List<SetupPoint> setup_points = new List<SetupPoint>();

        public ModGroup()
        {
        }
    }
}
