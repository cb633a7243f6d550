/*
 * Talks to the running simulator over raw TCP, building Modbus TCP frames and the comma-separated
 * log requests by hand, and checks the replies byte for byte. Modbus and Cbm each send one request
 * and then read exactly one framed reply, which keeps the stream aligned for the next call. The
 * log port's text header gives the length of the binary data that follows it. The fixture shares
 * one simulator across the collection, and the log test restarts it because reading blocks uses up
 * the simulator's records.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Xunit;

namespace Tests.Simulator
{
    // The jobs of 003's G3Simulator as its start joins them, from a raw client on 127.0.0.1.
    [Collection("Simulator")]
    public class SimulatorTests
    {
        readonly SimulatorFixture sim;

        public SimulatorTests(SimulatorFixture sim)
        {
            this.sim = sim;
        }

        /// <summary>
        /// Builds a Modbus TCP frame: transaction 1, protocol 0, a length filled in below, unit 1,
        /// then the function code and register. Code 16 adds a count and a byte count; for codes 3,
        /// 4 and 6 the single word is the count or the value.
        /// </summary>
        static byte[] Modbus(NetworkStream s, byte fc, ushort reg, params ushort[] words)
        {
            var req = new MemoryStream();
            foreach (int b in new[] { 0, 1, 0, 0, 0, 0, 1, fc, reg >> 8, reg & 0xFF })
                req.WriteByte((byte)b);
            if (fc == 16)
            {
                req.WriteByte(0);
                req.WriteByte((byte)words.Length);
                req.WriteByte((byte)(words.Length * 2));
            }
            foreach (ushort w in words)
            {
                req.WriteByte((byte)(w >> 8));
                req.WriteByte((byte)w);
            }
            byte[] frame = req.ToArray();
            // The length counts the bytes after the length field, so a 3-word read, a 12-byte
            // frame, gets 6.
            frame[5] = (byte)(frame.Length - 6);
            s.Write(frame, 0, frame.Length);
            // Byte 5 of the reply header says how many bytes follow, so exactly one reply is read
            // and nothing is left for the next call.
            byte[] head = Read(s, 6);
            return Read(s, head[5]);
        }

        static byte[] Read(Stream s, int n)
        {
            byte[] b = new byte[n];
            // Loops because a socket read may return fewer bytes than asked for; a read of 0 means
            // the peer closed, so it throws instead of spinning.
            for (int got = 0, r; got < n; got += r)
                if ((r = s.Read(b, got, n - got)) == 0)
                    throw new EndOfStreamException();
            return b;
        }

        static int Word(byte[] pdu, int i)
        {
            // The reply PDU holds the unit, function code and byte count, then big-endian words,
            // so word i starts at 3 + 2i.
            return pdu[3 + 2 * i] << 8 | pdu[4 + 2 * i];
        }

        [Fact]
        public void ServesHoldingAndInputRegisters()
        {
            using (var c = new TcpClient("127.0.0.1", 502))
            {
                NetworkStream s = c.GetStream();
                byte[] version = Modbus(s, 3, 10013, 3);
                Assert.Equal(new[] { 2, 3, 4 }, new[] { Word(version, 0), Word(version, 1), Word(version, 2) });
                Assert.Equal(22, Word(Modbus(s, 4, 2000, 1), 0));

                // Writes one register with code 6 and the next two with code 16, then reads all
                // three back to show that both writes landed.
                Modbus(s, 6, 40000, 1234);
                Modbus(s, 16, 40001, 0x4229, 0x1234);
                byte[] back = Modbus(s, 3, 40000, 3);
                Assert.Equal(new[] { 1234, 0x4229, 0x1234 }, new[] { Word(back, 0), Word(back, 1), Word(back, 2) });

                // A request split over two writes, then two requests in one write: each is answered.
                byte[] req = { 0, 2, 0, 0, 0, 6, 1, 3, 10013 >> 8, 10013 & 0xFF, 0, 1 };
                // The pause makes the first 5 bytes arrive alone, so the server must hold a
                // partial header until the rest comes.
                s.Write(req, 0, 5);
                System.Threading.Thread.Sleep(200);
                s.Write(req, 5, req.Length - 5);
                Assert.Equal(2, Word(Read(s, Read(s, 6)[5]), 0));
                byte[] two = new byte[2 * req.Length];
                req.CopyTo(two, 0);
                req.CopyTo(two, req.Length);
                s.Write(two, 0, two.Length);
                Assert.Equal(2, Word(Read(s, Read(s, 6)[5]), 0));
                Assert.Equal(2, Word(Read(s, Read(s, 6)[5]), 0));
            }
        }

        static string[] Cbm(NetworkStream s, string request, out byte[] data)
        {
            // Requests end with a comma and CRLF; the reply header is read a byte at a time up to
            // CRLF, so the binary data after it is not swallowed.
            byte[] req = Encoding.ASCII.GetBytes(request + ",\r\n");
            s.Write(req, 0, req.Length);
            var hdr = new StringBuilder();
            while (!hdr.ToString().EndsWith("\r\n"))
                hdr.Append((char)s.ReadByte());
            // Field 4 is the byte count of the data that follows; the trailing comma leaves an
            // empty last field, as the getlogsize check shows.
            string[] f = hdr.ToString().TrimEnd().Split(',');
            data = Read(s, int.Parse(f[4]));
            return f;
        }

        [Fact]
        public void ServesLogSizesAndRecords()
        {
            sim.Restart();   // its logs in full
            using (var c = new TcpClient("127.0.0.1", 49502))
            {
                NetworkStream s = c.GetStream();
                byte[] data;
                Assert.Equal(new[] { "#getlogsize", "1", "OK", "3", "0", "" }, Cbm(s, "@getlogsize,1,res,0,0", out data));
                Assert.Equal("2", Cbm(s, "@getlogsize,2,min,0,0", out data)[3]);

                // newest first, then next until the meter says ERR; FlowRate is the 7th 4-byte slot
                float[] flow = new float[3];
                for (int i = 0; i < 3; i++)
                {
                    Assert.Equal("OK", Cbm(s, "@openlog,3,res," + (i == 0 ? 0 : -1) + ",0", out data)[2]);
                    string[] blk = Cbm(s, "@getblk,4,,,0", out data);
                    // 11 + 8 × 8 = 75 four-byte values make the 300 bytes.
                    Assert.Equal(new[] { "OK", "last", "300" }, new[] { blk[2], blk[3], blk[4] });   // 11 points, then 8 per-path points of 8 paths each
                    // The values arrive big-endian, so the 4 bytes at offset 24 (6 × 4) are
                    // reversed in place before BitConverter reads them on a little-endian host.
                    Array.Reverse(data, 24, 4);
                    flow[i] = BitConverter.ToSingle(data, 24);
                }
                Assert.Equal(new[] { 42.5f, 43.0f, 43.5f }, flow);
                // The result log holds three records, so a fourth step back gets ERR.
                Assert.Equal("ERR", Cbm(s, "@openlog,5,res,-1,0", out data)[2]);
            }
        }
    }
}
