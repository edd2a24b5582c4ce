/*
 * Stand-in for UnityEngine.Light: a light component held as plain state; nothing is lit.
 */
namespace UnityEngine
{
    public class Light : Behaviour
    {
        public LightShadows shadows = LightShadows.None;
    }
}
