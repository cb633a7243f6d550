/*
 * Decodes a waveform record from a byte buffer into scalar fields and 128 WaveRec samples. Each
 * value is read with BitConverter at a running offset and passed through swap.Swap. The layout is:
 * UpTdot and DnTdot as UInt16 at offsets 0 and 2, UpTransit_uS and DnTransit_uS as floats at 4 and
 * 8, and UpNumPoints and DnNumPoints as Int16 at 12 and 14. These are followed by four arrays of
 * 128 Int16 values (UpIndex, UpPeak, DnIndex, DnPeak) starting at offset 16, and then timebase as
 * Int16 at offset 1040.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GarlaTec
{
    public class ModWaveform
    {
        Endian swap = new Endian(true);

        /// <summary>
        /// One sample: its position in the arrays, plus its up and down time/amplitude pairs.
        /// </summary>
        public class WaveRec
        {
            public short index;
            public short UpTime;
            public short UpAmp;
            public short DnTime;
            public short DnAmp;
        }

        /// <summary>
        /// Each of the four arrays is read at this full length, and WaveformSamples always ends
        /// with this many entries, whatever the point counts are.
        /// </summary>
        public const int MAX_WAVE_SAMPLES = 128;
        public List<WaveRec> WaveformSamples = new List<WaveRec>();
                
        public short timebase;
        public float UpTransit_uS;
        public float DnTransit_uS;
        public short UpNumPoints;
        public short DnNumPoints;

        public ushort UpTdot;
        public ushort DnTdot;

        private short[] UpIndex;
        private short[] DnIndex;

        private short[] UpPeak;
        private short[] DnPeak;

        public ModWaveform(byte[] buf)
        {
            UInt16 u16;
            Int16 i16;
            float f;
            int index = 0;

            u16 = swap.Swap(BitConverter.ToUInt16(buf, index));
            this.UpTdot = u16;
            index += sizeof(UInt16);

            u16 = swap.Swap(BitConverter.ToUInt16(buf, index));
            this.DnTdot = u16;
            index += sizeof(UInt16);

            f = swap.Swap(BitConverter.ToSingle(buf, index));
            this.UpTransit_uS = f;
            index += sizeof(Single);

            f = swap.Swap(BitConverter.ToSingle(buf, index));
            this.DnTransit_uS = f;
            index += sizeof(Single);

            /* Number of Points Up and Down */
            i16 = swap.Swap(BitConverter.ToInt16(buf, index));
            this.UpNumPoints = i16;
            index += sizeof(Int16);

            i16 = swap.Swap(BitConverter.ToInt16(buf, index));
            this.DnNumPoints = i16;
            index += sizeof(Int16);

            Console.WriteLine("UpTransit_uS={0}", UpTransit_uS);
            Console.WriteLine("DnTransit_uS={0}", DnTransit_uS);
            Console.WriteLine("UpNumPoints={0}", UpNumPoints);
            Console.WriteLine("DnNumPoints={0}", DnNumPoints);

            // Example: 10 up and 20 down points give 16 + 10*4 + 20*4 = 136 as the minimum
            // accepted length. A shorter buffer throws before any array is read.
            int expected_buf_size = index + UpNumPoints * 2 * sizeof(Int16) + DnNumPoints * 2 * sizeof(Int16);
            if (buf.Length < expected_buf_size)
            {
                throw new Exception(string.Format("ModWaveform: buffer size incorrect expected {0} actual {1}", expected_buf_size, buf.Length));
            }

            UpIndex = new short[MAX_WAVE_SAMPLES];
            UpPeak = new short[MAX_WAVE_SAMPLES];
            DnIndex = new short[MAX_WAVE_SAMPLES];
            DnPeak = new short[MAX_WAVE_SAMPLES];

            for (int i = 0; i < MAX_WAVE_SAMPLES; i++)
            {
                i16 = swap.Swap(BitConverter.ToInt16(buf, index));
                UpIndex[i] = i16;
                index += sizeof(Int16);
            }

            for (int i = 0; i < MAX_WAVE_SAMPLES; i++)
            {
                i16 = swap.Swap(BitConverter.ToInt16(buf, index));
                UpPeak[i] = i16;
                index += sizeof(Int16);
            }

            for (int i = 0; i < MAX_WAVE_SAMPLES; i++)
            {
                i16 = swap.Swap(BitConverter.ToInt16(buf, index));
                DnIndex[i] = i16;
                index += sizeof(Int16);
            }
            
            for (int i = 0; i < MAX_WAVE_SAMPLES; i++)
            {
                i16 = swap.Swap(BitConverter.ToInt16(buf, index));
                DnPeak[i] = i16;
                index += sizeof(Int16);
            }

            i16 = swap.Swap(BitConverter.ToInt16(buf, index));
            timebase = i16;
            index += sizeof(Int16);

            // now fill in the WaveformSamples from all of these disparate arrays

            for (int i = 0; i < MAX_WAVE_SAMPLES; i++)
            {
                WaveRec w = new WaveRec();

                w.index = (short) i;
                
                w.UpAmp = (i < UpNumPoints) ? UpPeak[i] : (short) 0;
                w.UpTime = (i < UpNumPoints) ? UpIndex[i] : (short) 0;

                w.DnAmp = (i < DnNumPoints) ? DnPeak[i] : (short) 0;
                w.DnTime = (i < DnNumPoints) ? DnIndex[i] : (short) 0;

                WaveformSamples.Add(w);
            }
            
        }
    }
}
