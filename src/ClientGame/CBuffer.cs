/*
 * A fixed-size byte buffer that is filled from the front: BufSize is its capacity, Length how much
 * is filled so far, and IsFull tells when the two meet. Pack assembles and parses its header,
 * body and CRC through it.
 */
using System;

namespace ClientGame
{
    public class CBuffer : CDisposable
    {
        public byte[] Bytes { get; private set; }
        public int BufSize { get; private set; }
        public int Length { get; private set; }

        public bool IsFull
        {
            get { return Length == BufSize; }
        }

        public static CBuffer Create(int size)
        {
            CBuffer buffer = new CBuffer();
            buffer.Bytes = new byte[size];
            buffer.BufSize = size;
            return buffer;
        }

        /// <summary>Copies up to count bytes from data[offset..]; returns how many fitted.</summary>
        public int Fill(byte[] data, int offset, int count)
        {
            int filled = Math.Min(count, BufSize - Length);
            if (filled <= 0) return 0;
            Buffer.BlockCopy(data, offset, Bytes, Length, filled);
            Length += filled;
            return filled;
        }

        public int Fill(byte[] data, int count)
        {
            return Fill(data, 0, count);
        }

        public int Fill(CBuffer other)
        {
            return Fill(other.Bytes, 0, other.Length);
        }

        /// <summary>The filled bytes, as a Lua string takes them.</summary>
        public byte[] GetLuaBuffer()
        {
            byte[] bytes = new byte[Length];
            Array.Copy(Bytes, bytes, Length);
            return bytes;
        }

        public void Clear()
        {
            Array.Clear(Bytes, 0, BufSize);
            Length = 0;
        }
    }
}
