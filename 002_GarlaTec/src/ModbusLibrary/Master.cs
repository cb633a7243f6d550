/*
 * Speaks Modbus to one slave over a transport fixed at construction: a host string containing a
 * comma is parsed into a SerialPort wrapped by ModbusProtocol, anything else is a TCP host opened
 * with 5-second timeouts. Public reads and writes build the request bytes and funnel into Request
 * for TCP or Rtu for serial; both hold sync for the whole exchange, so one request runs at a time
 * across threads. A TCP socket that fails to open or breaks is discarded and reopened by the next
 * Request. Handled failures end in Raise outside the lock.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;

namespace ModbusLibrary
{
    /// <summary>
    /// Modbus master: Modbus TCP (function codes 3, 4, 6, 16) when the host is an address,
    /// Modbus RTU through ModbusProtocol when the host is a serial string "baud,databits,parity,stopbits,PORT,address".
    /// One request/reply at a time. Errors are reported through OnException (reads then return null):
    /// the slave's exception code, or 253 not connected, 254 connection lost, 255 timeout.
    /// </summary>
    public class Master : IDisposable
    {
        public delegate void ExceptionData(ushort id, byte function, byte exception);
        public event ExceptionData OnException;

        private const byte excNotConnected = 253;
        private const byte excConnectionLost = 254;
        private const byte excTimeout = 255;
        private const int TIMEOUT_MS = 5000;

        private string host;
        private ushort port;
        private TcpClient tcp;
        private NetworkStream stream;
        private ModbusProtocol rtu;
        private SerialPort serial;
        /// <summary>
        /// Unit id written into every TCP frame and passed to every RTU call; only the sixth serial
        /// field changes it from 1.
        /// </summary>
        private byte slaveAddress = 1;
        /// <summary>
        /// Shared by both transports and by disconnect, so disconnect waits for a running exchange
        /// before closing the stream.
        /// </summary>
        private object sync = new object();

        public Master()
        {
        }

        public Master(string host, ushort port)
        {
            connect(host, port);
        }

        private void connect(string host, ushort port)
        {
            this.host = host;
            this.port = port;
            if (host.Contains(","))
            {
                // Fields: baud, data bits, parity, stop bits, port, unit; e.g. "9600,8,N,1,COM3,5"
                // gives COM3 at 9600 baud, 8 data bits, no parity, StopBits.One and unit 5. A
                // missing field or non-numeric text throws here.
                string[] p = host.Split(',');
                serial = new SerialPort(p[4], int.Parse(p[0]),
                    p[2] == "E" ? Parity.Even : p[2] == "O" ? Parity.Odd : Parity.None,
                    int.Parse(p[1]), p[3] == "1.5" ? StopBits.OnePointFive : (StopBits)int.Parse(p[3]));
                slaveAddress = byte.Parse(p[5]);
                rtu = new ModbusProtocol(serial);
            }
            else
            {
                try
                {
                    Open();
                }
                catch (SocketException)
                {
                    // not connected yet: every request tries again
                }
            }
        }

        private void Open()
        {
            // A fresh TcpClient each time, since a closed one cannot connect again; timeouts are
            // set before Connect so every exchange has them.
            tcp = new TcpClient();
            tcp.ReceiveTimeout = TIMEOUT_MS;
            tcp.SendTimeout = TIMEOUT_MS;
            tcp.Connect(host, port);
            stream = tcp.GetStream();
        }

        public void disconnect()
        {
            lock (sync)
            {
                if (stream != null)
                {
                    stream.Close();
                    stream = null;
                }
                if (tcp != null)
                {
                    tcp.Close();
                    tcp = null;
                }
            }
        }

        public void Dispose()
        {
            disconnect();
        }

        public void ReadHoldingRegister(ushort id, ushort startAddress, ushort numRegs, ref byte[] values)
        {
            values = ReadRegisters(id, 3, startAddress, numRegs);
        }

        public void ReadInputRegister(ushort id, ushort startAddress, ushort numRegs, ref byte[] values)
        {
            values = ReadRegisters(id, 4, startAddress, numRegs);
        }

        // FC06 carries the first two bytes of values
        public void WriteSingleRegister(ushort id, ushort startAddress, byte[] values, ref byte[] result)
        {
            if (rtu != null)
            {
                result = WriteRtu(id, 6, startAddress, 1, new byte[] { values[0], values[1] });
                return;
            }
            // FC06 body: address high, address low, then values[0] and values[1] as given; the
            // reply echoes them, so reply[3] and reply[4] are the value written.
            byte[] reply = Request(id, 6, new byte[] { (byte)(startAddress >> 8), (byte)startAddress, values[0], values[1] });
            result = reply == null ? null : new byte[] { reply[3], reply[4] };
        }

        // FC16, values.Length / 2 registers
        public void WriteMultipleRegister(ushort id, ushort startAddress, byte[] values, ref byte[] result)
        {
            ushort numRegs = (ushort)(values.Length / 2);
            if (rtu != null)
            {
                result = WriteRtu(id, 16, startAddress, numRegs, values);
                return;
            }
            // Body: start address, register count, byte count, data; e.g. 2 registers at 1000 give
            // 03 E8 00 02 04 and then 4 data bytes.
            byte[] pdu = new byte[5 + numRegs * 2];
            pdu[0] = (byte)(startAddress >> 8);
            pdu[1] = (byte)startAddress;
            pdu[2] = (byte)(numRegs >> 8);
            pdu[3] = (byte)numRegs;
            pdu[4] = (byte)(numRegs * 2);
            Array.Copy(values, 0, pdu, 5, numRegs * 2);
            byte[] reply = Request(id, 16, pdu);
            result = reply == null ? null : new byte[] { reply[3], reply[4] };
        }

        private byte[] ReadRegisters(ushort id, byte function, ushort startAddress, ushort numRegs)
        {
            if (rtu != null)
            {
                byte[] values = null;
                // The lambda writes the captured local values through ref, so the bytes
                // ModbusProtocol fills are what is returned on success.
                return Rtu(id, function, () => function == 3 ? rtu.ReadHoldingRegister(slaveAddress, startAddress, numRegs, ref values)
                                                             : rtu.ReadInputRegister(slaveAddress, startAddress, numRegs, ref values)) ? values : null;
            }
            byte[] reply = Request(id, function, new byte[] { (byte)(startAddress >> 8), (byte)startAddress, (byte)(numRegs >> 8), (byte)numRegs });
            if (reply == null)
            {
                return null;
            }
            // A read reply PDU is function code, byte count, data; skipping two bytes leaves only
            // register data, e.g. 4 bytes for 2 registers.
            byte[] data = new byte[reply.Length - 2];
            Array.Copy(reply, 2, data, 0, data.Length);
            return data;
        }

        private byte[] WriteRtu(ushort id, byte function, ushort startAddress, ushort numRegs, byte[] values)
        {
            // The result is built from the first two bytes sent, so it is non-null exactly when
            // exchange returned true.
            return Rtu(id, function, () => rtu.WriteHoldingRegisters(slaveAddress, startAddress, numRegs, values)) ? new byte[] { values[0], values[1] } : null;
        }

        // runs one RTU request/reply on the serial port; false after OnException (the port won't open: not connected,
        // a port error on the way: connection lost, no valid reply in time: timeout)
        private bool Rtu(ushort id, byte function, Func<bool> exchange)
        {
            byte exception = excNotConnected;   // until the port is open
            lock (sync)
            {
                try
                {
                    if (!serial.IsOpen)
                    {
                        serial.Open();
                    }
                    // From here a false return or a TimeoutException leaves 255; an error while
                    // opening keeps 253 through the first catch, IO or invalid-operation errors
                    // after opening become 254, and any other exception leaves the method.
                    exception = excTimeout;
                    if (exchange())
                    {
                        return true;
                    }
                }
                catch (Exception e) when (exception == excNotConnected || e is TimeoutException)
                {
                }
                catch (Exception e) when (e is IOException || e is InvalidOperationException)
                {
                    exception = excConnectionLost;
                }
            }
            Raise(id, function, exception);
            return false;
        }

        // sends one Modbus TCP request and returns the reply's PDU (function code first), or null after OnException
        private byte[] Request(ushort id, byte function, byte[] data)
        {
            byte exception;
            lock (sync)
            {
                // stream is null before the first successful Open, after disconnect and after
                // every IO failure below, so reconnecting happens here.
                if (stream == null)
                {
                    try
                    {
                        Open();
                    }
                    catch (SocketException)
                    {
                        // goto leaves the lock block, which releases sync before Raise runs.
                        tcp = null;
                        exception = excNotConnected;
                        goto failed;
                    }
                }
                // MBAP header: transaction id, protocol id left 0, a length counting unit id,
                // function and data, then unit id and function; e.g. 4 data bytes give length 6
                // and a 12-byte frame.
                byte[] frame = new byte[8 + data.Length];
                frame[0] = (byte)(id >> 8);
                frame[1] = (byte)id;
                frame[4] = (byte)((data.Length + 2) >> 8);
                frame[5] = (byte)(data.Length + 2);
                frame[6] = slaveAddress;
                frame[7] = function;
                Array.Copy(data, 0, frame, 8, data.Length);
                try
                {
                    stream.Write(frame, 0, frame.Length);
                    byte[] header = ReadFully(7);
                    // The header's length counts the unit id too, so one less is the PDU size.
                    byte[] pdu = ReadFully((header[4] << 8 | header[5]) - 1);
                    // An exception reply has the function code with 0x80 set, so it fails this
                    // test and its second byte is the slave's exception code.
                    if (pdu[0] == function)
                    {
                        return pdu;
                    }
                    exception = pdu[1];
                }
                catch (IOException ex)
                {
                    SocketException se = ex.InnerException as SocketException;
                    // A receive timeout arrives as an IOException around a SocketException with
                    // TimedOut; any other IO error, ReadFully's included, counts as lost. Either
                    // way the socket is dropped, so a late reply is never read by the next
                    // request.
                    exception = se != null && se.SocketErrorCode == SocketError.TimedOut ? excTimeout : excConnectionLost;
                    tcp.Close();
                    tcp = null;
                    stream = null;
                }
            }
        failed:
            Raise(id, function, exception);
            return null;
        }

        /// <summary>
        /// Stream reads may return fewer bytes than asked, so this loops until count bytes are in;
        /// a 0-byte read means the peer closed.
        /// </summary>
        private byte[] ReadFully(int count)
        {
            byte[] buffer = new byte[count];
            int got = 0;
            while (got < count)
            {
                int n = stream.Read(buffer, got, count - got);
                if (n == 0)
                {
                    throw new IOException("Modbus connection closed by the slave");
                }
                got += n;
            }
            return buffer;
        }

        private void Raise(ushort id, byte function, byte exception)
        {
            if (OnException != null)
            {
                OnException(id, function, exception);
            }
        }
    }
}
