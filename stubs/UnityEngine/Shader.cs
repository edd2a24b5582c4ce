/*
 * Stand-ins for the engine's shaders, meshes and mesh filters: a shader is found by its name, a
 * material keeps the shader, its render queue and the values set on it; a mesh keeps its vertices,
 * texture coordinates and triangles. Nothing is drawn.
 */
namespace UnityEngine
{
    public class Shader : Object
    {
        public static Shader Find(string name)
        {
            return new Shader { name = name };
        }
    }

    public class Mesh : Object
    {
        public Vector3[] vertices = new Vector3[0];
        public Vector2[] uv = new Vector2[0];
        public int[] triangles = new int[0];

        public void Clear()
        {
            vertices = new Vector3[0];
            uv = new Vector2[0];
            triangles = new int[0];
        }
    }

    public class MeshFilter : Component
    {
        private Mesh ownMesh;

        public Mesh mesh
        {
            get { return ownMesh ?? (ownMesh = new Mesh()); }
            set { ownMesh = value; }
        }
    }

    /// <summary>The editor's drawing of debug lines: the colour and the lines asked for are kept, none is drawn.</summary>
    public static class Gizmos
    {
        public static Color color = Color.white;
        public static int lineCount { get; private set; }

        public static void DrawLine(Vector3 from, Vector3 to)
        {
            lineCount++;
        }
    }

    /// <summary>The device's vibration: there is none; the count of calls is kept.</summary>
    public static class Handheld
    {
        public static int vibrations { get; private set; }

        public static void Vibrate()
        {
            vibrations++;
        }
    }

    public enum Space
    {
        World,
        Self,
    }

    public enum CameraClearFlags
    {
        Skybox = 1,
        SolidColor = 2,
        Depth = 3,
        Nothing = 4,
    }

    /// <summary>The camera's layer of legacy GUI elements.</summary>
    public class GUILayer : Behaviour
    {
    }
}
