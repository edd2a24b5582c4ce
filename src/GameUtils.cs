/*
 * The views' helpers: finding a node anywhere below another, render queues and layers of a whole
 * tree, floor distances and directions of engine vectors, the colours of the guard zones, the
 * audience's shader and animation settings, the editor's court drawings, and the timer the views
 * run on their own frame time.
 */
using System.Collections.Generic;
using UnityEngine;

public static partial class GameUtils
{
    public static readonly Color red = new Color(1f, 0.2f, 0.2f, 1f);
    public static readonly Color yellow = new Color(1f, 0.9f, 0.1f, 1f);
    public static readonly Color green = new Color(0.2f, 1f, 0.2f, 1f);

    /// <summary>The first node of the name at any depth below the transform (breadth first), or null.</summary>
    public static Transform FindChildRecursive(this Transform parent, string name)
    {
        if (parent == null) return null;
        Queue<Transform> open = new Queue<Transform>();
        open.Enqueue(parent);
        while (open.Count > 0)
        {
            Transform node = open.Dequeue();
            for (int i = 0; i < node.childCount; i++)
            {
                Transform child = node.GetChild(i);
                if (child.name == name) return child;
                open.Enqueue(child);
            }
        }
        return null;
    }

    public static void SetRenderQueue(GameObject go, int queue)
    {
        if (go == null) return;
        foreach (Renderer renderer in go.GetComponentsInChildren<Renderer>(true)) renderer.sharedMaterial.renderQueue = queue;
    }

    public static void SetLayerRecursive(Transform root, int layer)
    {
        root.gameObject.layer = layer;
        for (int i = 0; i < root.childCount; i++) SetLayerRecursive(root.GetChild(i), layer);
    }

    public static float HorizonalDistance(Vector3 a, Vector3 b)
    {
        Vector3 d = a - b;
        d.y = 0f;
        return d.magnitude;
    }

    /// <summary>The floor direction from "from" to "to".</summary>
    public static Vector3 HorizonalNormalized(Vector3 to, Vector3 from)
    {
        Vector3 d = to - from;
        d.y = 0f;
        return d.normalized;
    }

    public static Vector3 Convert(this IM.Vector3 v)
    {
        return IM.Utils.Convert(v);
    }

    /// <summary>Puts the toon shader on the tree's materials, with or without its outline and shadow.</summary>
    public static void RepalceToonShader(GameObject go, bool outline, bool shadow)
    {
        Shader shader = Shader.Find(outline ? "Toon/Advanced Outline" : "Toon/Advanced");
        foreach (Renderer renderer in go.GetComponentsInChildren<Renderer>(true))
        {
            renderer.material.shader = shader;
            renderer.material.SetFloat("_Outline", outline ? 0.03f : 0f);
            renderer.material.SetFloat("_Shadow", shadow ? 1f : 0f);
        }
    }

    /// <summary>The tree's animations play only while they are seen.</summary>
    public static void AdjustAnimationCullingType(GameObject go)
    {
        foreach (Animation animation in go.GetComponentsInChildren<Animation>(true)) animation.cullingType = AnimationCullingType.BasedOnRenderers;
    }

    /// <summary>The sectors round the center: rays at the angles (degrees) out to the last distance, arcs at the distances.</summary>
    public static void DrawSectors(Vector3 center, List<float> angles, List<float> distances, float height, Color color)
    {
        if (angles.Count == 0 || distances.Count == 0) return;
        Gizmos.color = color;
        float far = distances[distances.Count - 1];
        foreach (float angle in angles)
            Gizmos.DrawLine(new Vector3(center.x, height, center.z), new Vector3(center.x, height, center.z) + Quaternion.AngleAxis(angle, Vector3.up) * Vector3.right * far);
        foreach (float distance in distances)
            DrawWireArc(new Vector3(center.x, height, center.z), Vector3.up, Quaternion.AngleAxis(angles[0], Vector3.up) * Vector3.right, angles[angles.Count - 1] - angles[0], distance, color);
    }

    /// <summary>An arc round the center about the normal, from the direction over the angle (degrees).</summary>
    public static void DrawWireArc(Vector3 center, Vector3 normal, Vector3 from, float angle, float radius, Color color)
    {
        Gizmos.color = color;
        const int steps = 16;
        Vector3 last = center + from.normalized * radius;
        for (int i = 1; i <= steps; i++)
        {
            Vector3 next = center + Quaternion.AngleAxis(angle * i / steps, normal) * from.normalized * radius;
            Gizmos.DrawLine(last, next);
            last = next;
        }
    }

    /// <summary>The match timer run by a view on the engine's frame time (seconds).</summary>
    public class Timer4View : Timer
    {
        public Timer4View(float delay, System.Action onTimer, int times = 1) : base((IM.Number)delay, onTimer, times)
        {
        }

        public Timer4View(IM.Number delay, System.Action onTimer, int times = 1) : base(delay, onTimer, times)
        {
        }

        public void Update(float deltaTime)
        {
            Update((IM.Number)deltaTime);
        }
    }
}
