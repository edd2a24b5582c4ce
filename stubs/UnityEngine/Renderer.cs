/*
 * Stand-ins for UnityEngine's renderers and animator: a mesh renderer keeps its material and the
 * material its texture; an animator plays nothing. Nothing is drawn.
 */
namespace UnityEngine
{
    public class Material : Object
    {
        public Texture mainTexture;
    }

    public class Renderer : Component
    {
        private Material ownMaterial;

        public Material material
        {
            get { return ownMaterial ?? (ownMaterial = new Material()); }
            set { ownMaterial = value; }
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class Animator : Behaviour
    {
    }
}
