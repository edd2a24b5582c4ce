/*
 * Stand-in for UnityEngine.RenderTexture: a texture a camera renders into, kept as RGBA pixels;
 * active is the one that Texture2D.ReadPixels reads from. Nothing is drawn, so a render leaves it
 * cleared to opaque black.
 */
namespace UnityEngine
{
    public enum TextureFormat
    {
        RGB24 = 3,
        RGBA32 = 4,
        ARGB32 = 5,
    }

    public class RenderTexture : Texture
    {
        public static RenderTexture active;

        public int depth;
        internal byte[] pixels;

        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
            this.depth = depth;
            pixels = new byte[width * height * 4];
            Clear();
        }

        internal void Clear()
        {
            for (int i = 0; i < pixels.Length; i++) pixels[i] = (byte)(i % 4 == 3 ? 255 : 0);
        }
    }
}
