/*
 * Stand-ins for UnityEngine.Texture and Texture2D: nothing is drawn, so a texture only keeps the
 * image bytes it was made from, or the RGBA pixels it read from a render texture, which it encodes
 * as a PNG file.
 */
namespace UnityEngine
{
    public class Texture : Object
    {
        public int width;
        public int height;
    }

    public class Texture2D : Texture
    {
        public Texture2D(byte[] data)
        {
            rawData = data;
        }

        public byte[] rawData { get; private set; }

        public TextureFormat format;
        private byte[] pixels;

        /// <summary>
        /// This stub ignores mipChain and keeps four bytes per pixel whatever format says, unlike
        /// Unity, which builds mip levels when asked and stores pixels in the given format.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipChain)
        {
            this.width = width;
            this.height = height;
            this.format = format;
            pixels = new byte[width * height * 4];
        }

        /// <summary>Copies the source rectangle of RenderTexture.active to (destX, destY); rows count from the bottom.</summary>
        public void ReadPixels(Rect source, int destX, int destY)
        {
            RenderTexture from = RenderTexture.active;
            for (int y = 0; y < (int)source.height; y++)
                for (int x = 0; x < (int)source.width; x++)
                {
                    int sx = (int)source.x + x, sy = (int)source.y + y, dx = destX + x, dy = destY + y;
                    if (sx >= from.width || sy >= from.height || dx >= width || dy >= height) continue;
                    System.Array.Copy(from.pixels, (sy * from.width + sx) * 4, pixels, (dy * width + dx) * 4, 4);
                }
        }

        /// <summary>
        /// Empty in this stub, unlike Unity, where Apply uploads changed pixels to the graphics
        /// device. Here ReadPixels already writes the array that EncodeToPNG reads.
        /// </summary>
        public void Apply()
        {
        }

        /// <summary>The pixels as a PNG file (8-bit RGBA, top row first).</summary>
        public byte[] EncodeToPNG()
        {
            System.IO.MemoryStream raw = new System.IO.MemoryStream();
            using (System.IO.Compression.ZLibStream z = new System.IO.Compression.ZLibStream(raw, System.IO.Compression.CompressionLevel.Optimal, true))
                for (int y = height - 1; y >= 0; y--)
                {
                    z.WriteByte(0);
                    z.Write(pixels, y * width * 4, width * 4);
                }
            System.IO.MemoryStream png = new System.IO.MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            byte[] header = new byte[13];
            BigEndian(header, 0, (uint)width);
            BigEndian(header, 4, (uint)height);
            header[8] = 8;
            header[9] = 6;
            Chunk(png, "IHDR", header);
            Chunk(png, "IDAT", raw.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        private static void BigEndian(byte[] to, int at, uint value)
        {
            for (int i = 0; i < 4; i++) to[at + i] = (byte)(value >> (24 - 8 * i));
        }

        private static void Chunk(System.IO.Stream to, string type, byte[] data)
        {
            byte[] head = new byte[8];
            BigEndian(head, 0, (uint)data.Length);
            for (int i = 0; i < 4; i++) head[4 + i] = (byte)type[i];
            uint crc = 0xFFFFFFFF;
            for (int i = 4; i < 8 + data.Length; i++)
            {
                crc ^= i < 8 ? head[i] : data[i - 8];
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            byte[] tail = new byte[4];
            BigEndian(tail, 0, ~crc);
            to.Write(head, 0, 8);
            to.Write(data, 0, data.Length);
            to.Write(tail, 0, 4);
        }
    }
}
