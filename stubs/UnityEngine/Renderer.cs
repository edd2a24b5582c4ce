/*
 * Stand-ins for UnityEngine's renderers and animator: a mesh renderer keeps its material and the
 * material its texture and colour; an animator keeps the state it plays. Nothing is drawn.
 */
namespace UnityEngine
{
    public class Material : Object
    {
        public Texture mainTexture;
        public Color color = Color.white;
    }

    public class Renderer : Component
    {
        private Material ownMaterial;

        public Material material
        {
            get { return ownMaterial ?? (ownMaterial = new Material()); }
            set { ownMaterial = value; }
        }

        public bool enabled = true;
        /// <summary>Set once StaticBatchingUtility has combined the renderer into a static batch.</summary>
        public bool isPartOfStaticBatch { get; internal set; }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class Animator : Behaviour
    {
        /// <summary>The state that plays (set by Play).</summary>
        public string playingState { get; private set; }

        public void Play(string stateName)
        {
            playingState = stateName;
        }
    }
}
