/*
 * Stand-ins for more of the engine's renderer side: primitive shapes, colliders, light shadows and
 * static batching (renderers and materials are in Renderer.cs). Nothing is drawn or collides; they
 * hold the state the game sets.
 */
namespace UnityEngine
{
    public enum PrimitiveType
    {
        Sphere,
        Capsule,
        Cylinder,
        Cube,
        Plane,
        Quad,
    }

    public enum LightShadows
    {
        None,
        Hard,
        Soft,
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public static class StaticBatchingUtility
    {
        /// <summary>Combines the renderers under the root into static batches.</summary>
        public static void Combine(GameObject staticBatchRoot)
        {
            foreach (Renderer renderer in staticBatchRoot.GetComponentsInChildren<Renderer>(false))
                renderer.isPartOfStaticBatch = true;
        }
    }
}
