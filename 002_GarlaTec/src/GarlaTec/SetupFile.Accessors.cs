/*
 * Builds a SetupFile over chosen register blocks and a field map, and forwards to its grouped read
 * through a Master and to its address check.
 */
using System.Collections.Generic;
using ModbusLibrary;

namespace GarlaTec
{
    // ProgressBarForm's way into SetupFile's own reading and checking code
    public partial class SetupFile
    {
        internal SetupFile(List<ModGroup> blocks, Dictionary<string, InflatedField> fields)
        {
            hr_blocks = blocks;
            DataFields = fields;
        }

        internal void ReadSetupPoints(Master modbus_client)
        {
            ReadAllSetupPointsGrouped(modbus_client);
        }

        internal bool ValidHR(string x, ref ushort hr)
        {
            return IsValidHR(x, ref hr);
        }
    }
}
