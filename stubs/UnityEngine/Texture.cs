/*
 * Stand-ins for UnityEngine.Texture and Texture2D: nothing is drawn, so a texture only keeps the
 * image bytes it was made from.
 */
namespace UnityEngine
{
    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
        public Texture2D(byte[] data)
        {
            rawData = data;
        }

        public byte[] rawData { get; private set; }
    }
}
