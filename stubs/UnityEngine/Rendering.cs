/*
 * Stand-ins for the engine's renderer side: primitive shapes, renderers with their material's
 * colour, colliders, light shadows and static batching. Nothing is drawn or collides; they hold
 * the state the game sets.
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

    public class Material : Object
    {
        public Color color = Color.white;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
        public bool enabled = true;
        /// <summary>Set once StaticBatchingUtility has combined the renderer into a static batch.</summary>
        public bool isPartOfStaticBatch { get; internal set; }
    }

    public class MeshRenderer : Renderer
    {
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
