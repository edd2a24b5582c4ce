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

        public Material()
        {
        }

        public Material(Shader shader)
        {
            this.shader = shader;
        }

        public Shader shader;
        public int renderQueue = 2000;
        private readonly System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object>();

        public void SetFloat(string name, float value) { values[name] = value; }
        public float GetFloat(string name) { object v; return values.TryGetValue(name, out v) ? (float)v : 0f; }
        public void SetColor(string name, Color value) { values[name] = value; }
        public void SetTexture(string name, Texture value) { if (name == "_MainTex") mainTexture = value; else values[name] = value; }
        public Texture GetTexture(string name) { object v; return name == "_MainTex" ? mainTexture : values.TryGetValue(name, out v) ? (Texture)v : null; }
        public void SetTextureScale(string name, Vector2 value) { values[name + "_ST_scale"] = value; }
        public void SetTextureOffset(string name, Vector2 value) { values[name + "_ST_offset"] = value; }
        public Vector2 GetTextureOffset(string name) { object v; return values.TryGetValue(name + "_ST_offset", out v) ? (Vector2)v : new Vector2(0f, 0f); }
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

        /// <summary>The material (the stand-in's renderers share the one they have).</summary>
        public Material sharedMaterial
        {
            get { return material; }
            set { material = value; }
        }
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
