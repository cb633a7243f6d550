namespace ModbusLibrary
{
    /// <summary>
    /// CRC-16/MODBUS (init 0xFFFF, reflected polynomial 0xA001).
    /// FastCRC16Rev gives the standard value (low byte first on the wire);
    /// FastCRC16 gives it byte-swapped, for callers that send the high byte first.
    /// </summary>
    public static class CRC16
    {
        public static ushort FastCRC16Rev(ushort seed, byte[] data, uint length)
        {
            ushort crc = seed;
            for (uint i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }

        public static ushort FastCRC16(ushort seed, byte[] data, uint length)
        {
            ushort crc = FastCRC16Rev(seed, data, length);
            return (ushort)((crc << 8) | (crc >> 8));
        }
    }
}
