/*
 * Stand-in for UnityEngine.LayerMask: the engine's built-in layers and the project's own, which
 * the editor would keep in its tag manager (here user layer 8, GUI).
 */
namespace UnityEngine
{
    public struct LayerMask
    {
        private static readonly string[] names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "", "GUI" };

        public static int NameToLayer(string layerName)
        {
            return System.Array.IndexOf(names, layerName);
        }
    }
}
