/*
 * Sends Modbus RTU requests to read input or holding registers and to write multiple holding
 * registers over one SerialPort, then checks the reply's fields and CRC. Each request builds an
 * 8-byte or longer frame ending in a CRC16 checksum, sets ReceivedBytesThreshold to the expected
 * reply size, and calls SendAndWait. SendAndWait opens the port if needed, writes the frame and
 * blocks until OnReceivedDataEvent signals the shared AutoResetEvent or Timeout passes. The
 * matching receive method then reads the reply byte by byte and closes the port in every case, so
 * each request reopens it. SlaveAddress is shared state: overloads without a modbusid reuse
 * whatever address the last call set.
 */
using System;
using System.IO.Ports;
using System.Threading;

namespace ModbusLibrary
{
    public class ModbusProtocol
    {
        //Private Readonly
        private SerialPort _serialPort;

        //Private
        private AutoResetEvent _autoResetEvent = new AutoResetEvent(false);

        /// <summary>
        /// ReadTimeout bounds each ReadByte and Read during reply parsing, while Timeout bounds the
        /// wait for the first DataReceived signal.
        /// </summary>
        public ModbusProtocol(SerialPort sp)
        {
            _serialPort = sp;
            _serialPort.DiscardNull = false;
            _serialPort.Handshake = Handshake.None;
            _serialPort.ReadTimeout = 1000;
             _serialPort.ReadBufferSize = 256;
            _serialPort.WriteBufferSize = 256;
            _serialPort.WriteTimeout = 3000;
            Timeout = 1000;
        }

        public int Timeout
        {
            get;
            set;
        }

        /// <summary>
        /// Written into each request and compared with the first reply byte.
        /// </summary>
        public byte SlaveAddress
        {
            get;
            set;
        }

        /// <summary>
        ///  Function 16 (10 hex) Write Multiple registers (Preset Multiple Registers)
        /// </summary>
        public bool WriteHoldingRegisters(ushort modbusid, ushort startAddr, ushort num, byte[] data)
        {
            SlaveAddress = (byte)modbusid;          
            // 7 header bytes plus 2*num data bytes plus 2 CRC bytes; for num = 2 that is 13 bytes.
            // data is expected to hold exactly 2*num bytes, and longer data overruns adu with
            // IndexOutOfRangeException.
            byte[] adu = new byte[9 + 2 * num];

            uint i = 0;
            adu[i++] = SlaveAddress;
            adu[i++] = (byte)(0x10);
            adu[i++] = (byte)(startAddr >> 8);
            adu[i++] = (byte)startAddr;
            adu[i++] = (byte)(num >> 8);
            adu[i++] = (byte)num;
            adu[i++] = (byte)(num * 2);


            foreach (byte b in data)
            {
                adu[i++] = b;
            }

            //CRC
            ushort crc = CRC16.FastCRC16(0xFFFF, adu, i);
            // The CRC goes high byte first, matching how ReadRegisters appends it.
            adu[i++] = (byte)(crc >> 8);
            adu[i++] = (byte)crc;

            // A function 16 reply echoes the address, function code, start address and count
            // before its CRC; the 6-byte threshold covers those fields.
            _serialPort.ReceivedBytesThreshold = 6;
            _serialPort.DataReceived += new SerialDataReceivedEventHandler(OnReceivedDataEvent);
            bool result = SendAndWait(adu, 0, (int)i);

            if (result)
            {
                // Runs only when a reply was signalled before Timeout; otherwise false is returned
                // without reading.
                result = VerifyWriteResponse(startAddr, num);
            }
            return result;
        }

        public bool ReadHoldingRegister(ushort modbusid, ushort startAddr, ushort num, ref byte[] values)
        {
            this.SlaveAddress = (byte)modbusid;
            return ReadRegisters(0x03, startAddr, num, ref values, 0);
        }

        /// <summary>
        /// Uses the SlaveAddress set by an earlier call. data must have room for 2*num bytes from
        /// startIndex, or Array.Copy throws.
        /// </summary>
        public bool ReadHoldingRegisters(ushort startAddr, ushort num, byte[] data, int startIndex)
        {
            byte[] received = null;
            bool result = ReadRegisters(0x03, startAddr, num, ref received, 0);
            if (result)
            {
                Array.Copy(received, 0, data, startIndex, received.Length);
            }
            return result;
        }

        public bool ReadInputRegister(ushort modbusid, ushort startAddr, ushort num, ref byte[] values)
        {
            this.SlaveAddress = (byte)modbusid;
            return ReadRegisters(0x04, startAddr, num, ref values, 0);
        }

        public bool ReadInputRegister(ushort startAddr, ushort num, byte[] values, int startIndex)
        {
            byte[] received = null;
            bool result = ReadRegisters(0x04, startAddr, num, ref received, 0);
            if (result)
            {
                Array.Copy(received, 0, values, startIndex, received.Length);
            }
            return result;
        }

        private bool ReadRegisters(byte func, ushort startAddr, ushort num, ref byte[] values, int startIndex)
        {
            // Request frame: address, function code, start address and count (each high byte
            // first), then a 2-byte CRC.
            byte[] adu = new byte[8];
            adu[0] = SlaveAddress;
            adu[1] = func;
            adu[2] = (byte)(startAddr >> 8);
            adu[3] = (byte)startAddr;
            adu[4] = (byte)(num >> 8);
            adu[5] = (byte)num;

            //CRC
            ushort crc = CRC16.FastCRC16(0xFFFF, adu, 6);
            adu[6] = (byte)(crc >> 8);
            adu[7] = (byte)crc;

            // Expected reply prefix: address, function, byte count and the data; e.g. num = 4
            // gives 11. The two CRC bytes are read after the event fires.
            _serialPort.ReceivedBytesThreshold = 3 + num * 2;
            bool result = SendAndWait(adu, 0, 8);

            if (result)
            {
                result = ReceiveRegisterData(func, num, ref values, startIndex);
            }
            return result;
        }
        
        private bool SendAndWait(byte[] message, int offset, int length)
        {
            bool result = false;
            // Detaching before attaching leaves exactly one subscription even though
            // WriteHoldingRegisters has already attached one.
            _serialPort.DataReceived -= new SerialDataReceivedEventHandler(OnReceivedDataEvent);
            _serialPort.DataReceived += new SerialDataReceivedEventHandler(OnReceivedDataEvent);

            try
            {
                if (_serialPort.IsOpen)
                {
                    _serialPort.Write(message, offset, length);
                }
                else
                {
                    _serialPort.Open();
                    _serialPort.Write(message, offset, length);
                }
            }
            catch (Exception)
            {
                // On a failed open or write the handler is detached and the port closed before the
                // exception propagates.
                _serialPort.DataReceived -= new SerialDataReceivedEventHandler(OnReceivedDataEvent);
                if (_serialPort.IsOpen)
                {
                    _serialPort.Close();
                }
                throw;
            }

            try
            {
                // WaitOne returns false when Timeout milliseconds pass without a DataReceived
                // event, and that false becomes the request's result.
                result = _autoResetEvent.WaitOne(Timeout);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Reset clears a signal raised late, so it cannot satisfy the next request's wait.
                _serialPort.DataReceived -= new SerialDataReceivedEventHandler(OnReceivedDataEvent);
                _autoResetEvent.Reset();
            }

            return result;
        }
        
        private void OnReceivedDataEvent(object sender, SerialDataReceivedEventArgs e)
        {
            _autoResetEvent.Set();
        }

        private bool ReceiveRegisterData(byte func, int num, ref byte[] values, int startIndex)
        {
            bool result = false;
            // ReceivedBytesThreshold was set by ReadRegisters to the header plus data length, so
            // it sizes the buffer and the CRC range.
            uint recNo = (uint)_serialPort.ReceivedBytesThreshold;
            byte[] device_return = new byte[recNo];
            // A failed check before the CRC stage leaves this 2-byte placeholder in values.
            values = new byte[2];

            try
            {
                device_return[0] = (byte)_serialPort.ReadByte();
                if (device_return[0] == SlaveAddress)
                {
                    device_return[1] = (byte)_serialPort.ReadByte();
                    if (device_return[1] == func)
                    {
                        device_return[2] = (byte)_serialPort.ReadByte();
                        // The byte count must equal twice the requested register count; any
                        // mismatch ends parsing with false.
                        if (device_return[2] == 2 * num)//bytes count
                        {
                            int toread = device_return[2];
                            int offset = 3;

                            // Read can return fewer bytes than asked, so it loops until the whole
                            // data block has arrived or ReadTimeout throws.
                            while (true)
                            {
                                int count = _serialPort.Read(device_return, offset, toread);
                                toread -= count;
                                offset += count;

                                if (toread <= 0)
                                    break;
                            }

                            // The received CRC arrives high byte first and is reassembled the same
                            // way before comparison.
                            ushort receive_crc = (ushort)(_serialPort.ReadByte() << 8);
                            receive_crc += (ushort)(_serialPort.ReadByte());

                            // Covers the address, function, byte count and data; a mismatch
                            // returns false with values zero-filled at the data length.
                            ushort crc = CRC16.FastCRC16(0xFFFF, device_return, recNo);
                            values = new byte[device_return[2]];

                            //CRC
                            if (crc == receive_crc)
                            {
                                Array.Copy(device_return, 3, values, startIndex, device_return[2]);
                                result = true;
                            }
                        }
                    }
                }
            }
            catch (TimeoutException)
            {
            }
            catch (Exception)
            {
                throw;
            }
            finally 
            {
                // Closing in every case means the next request reopens the port in SendAndWait.
                _serialPort.Close();
            }
            return result;
        }

        private bool VerifyWriteResponse(ushort startAddr, ushort num)
        {
            bool result = false;
            // Holds the six echoed fields that the CRC is computed over once each has matched the
            // request.
            byte[] device_return = new byte[6];
            byte[] recv_reg = new byte[2];
            try
            {
              device_return[0] = (byte)_serialPort.ReadByte();
              if (device_return[0] == SlaveAddress)
              {
                device_return[1] = (byte)_serialPort.ReadByte();
                if (device_return[1] == 0x10)
                {
                    device_return[2] = (byte)_serialPort.ReadByte();
                    // Each echoed byte is read only after the previous one matched, so the first
                    // mismatch stops reading and returns false.
                    if (device_return[2] == (byte)(startAddr >> 8))
                    {
                        device_return[3] = (byte)_serialPort.ReadByte();
                        if (device_return[3] == (byte)startAddr)
                        {
                            device_return[4] = (byte)_serialPort.ReadByte();
                            if (device_return[4] == (byte)(num >> 8))
                            {
                                device_return[5] = (byte)_serialPort.ReadByte();
                                if (device_return[5] == (byte)num)
                                {
                                    // This check uses FastCRC16Rev, and the two received CRC bytes
                                    // are combined by BitConverter in host byte order.
                                    ushort crc = CRC16.FastCRC16Rev(0xFFFF, device_return, 6);
                                    recv_reg[0] = (byte)_serialPort.ReadByte();
                                    recv_reg[1] = (byte)_serialPort.ReadByte();
                                    ushort recv_crc = BitConverter.ToUInt16(recv_reg, 0);
                                    //CRC
                                    if(crc == recv_crc)
                                        result = true;
                                }
                            }
                        }
                    }
                }
            }
            }
            catch (TimeoutException)
            {
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // A timeout while reading the echo is swallowed and returns false, but the port is
                // closed either way.
                _serialPort.Close();
            }
            return result;
        }
    }
}
