/*
 * Stand-in for UnityEngine.Camera: its projection (orthographic or a 60 degree perspective), its
 * normalised viewport on the screen and the render target. Points are turned between world,
 * viewport and screen the way the engine does; Render draws nothing, it only clears the target.
 */
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public bool orthographic;
        public float orthographicSize = 5f;
        public float fieldOfView = 60f;
        public float nearClipPlane = 0.3f;
        public float farClipPlane = 1000f;
        public int cullingMask = -1;
        public Rect rect = new Rect(0f, 0f, 1f, 1f);
        public RenderTexture targetTexture;

        /// <summary>The first enabled camera tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                foreach (Object o in FindObjectsOfType(typeof(Camera)))
                    if (((Camera)o).enabled && ((Camera)o).tag == "MainCamera") return (Camera)o;
                return null;
            }
        }

        public int pixelWidth
        {
            get { return (int)((targetTexture != null ? targetTexture.width : Screen.width) * rect.width); }
        }

        public int pixelHeight
        {
            get { return (int)((targetTexture != null ? targetTexture.height : Screen.height) * rect.height); }
        }

        /// <summary>Half the view's height at distance z in front of the camera.</summary>
        private float HalfHeight(float z)
        {
            return orthographic ? orthographicSize : z * Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
        }

        public Vector3 ViewportToWorldPoint(Vector3 v)
        {
            float half = HalfHeight(v.z);
            float aspect = (float)pixelWidth / pixelHeight;
            Vector3 local = new Vector3((v.x * 2f - 1f) * half * aspect, (v.y * 2f - 1f) * half, v.z);
            return transform.position + transform.rotation * local;
        }

        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (p - transform.position);
            float half = HalfHeight(local.z);
            float aspect = (float)pixelWidth / pixelHeight;
            return new Vector3(local.x / (half * aspect) * 0.5f + 0.5f, local.y / half * 0.5f + 0.5f, local.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Vector3 v = WorldToViewportPoint(p);
            float w = targetTexture != null ? targetTexture.width : Screen.width;
            float h = targetTexture != null ? targetTexture.height : Screen.height;
            return new Vector3((rect.x + v.x * rect.width) * w, (rect.y + v.y * rect.height) * h, v.z);
        }

        /// <summary>Renders into the target texture: with nothing drawn, it is cleared to black.</summary>
        public void Render()
        {
            if (targetTexture != null) targetTexture.Clear();
        }

        public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
        public Color backgroundColor = Color.black;
    }
}
