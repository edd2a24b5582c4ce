/*
 * Stand-ins for NGUI's UIPanel (a draw layer ordered by depth), UICamera (the camera that takes UI
 * input and notifies the object it hits) and NGUITools: panel ordering (BringForward raises the
 * panels under an object above all others, NormalizePanelDepths renumbers every panel's depth 0, 1,
 * 2... in the same order), activating, destroying and naming objects.
 */
using System;
using System.Linq;
using UnityEngine;

public class UIPanel : MonoBehaviour
{
    public int depth;

    /// <summary>Width of the clipped region.</summary>
    public float width;

    /// <summary>Height of the clipped region.</summary>
    public float height;

    public Vector2 GetViewSize()
    {
        return new Vector2(width, height);
    }
}

public class UICamera : MonoBehaviour
{
    /// <summary>Sends an input event (such as "OnClick", or "OnPress" with its state) to the behaviours of the object that gets it.</summary>
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go == null) return;
        foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>())
        {
            Type[] args = obj == null ? Type.EmptyTypes : new[] { obj.GetType() };
            System.Reflection.MethodInfo method = b.GetType().GetMethod(funcName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, args, null);
            if (method != null) method.Invoke(b, obj == null ? null : new[] { obj });
        }
    }

    /// <summary>The camera of the first UI camera in the scene.</summary>
    public static Camera mainCamera
    {
        get
        {
            UnityEngine.Object[] cams = UnityEngine.Object.FindObjectsOfType(typeof(UICamera));
            return cams.Length > 0 ? ((UICamera)cams[0]).GetComponent<Camera>() : null;
        }
    }
}

public static class NGUITools
{
    public static void BringForward(GameObject go)
    {
        UIPanel[] raised = go.GetComponentsInChildren<UIPanel>(true);
        UIPanel[] all = Array.ConvertAll(UnityEngine.Object.FindObjectsOfType(typeof(UIPanel)), o => (UIPanel)o);
        int top = all.Except(raised).Select(p => p.depth).DefaultIfEmpty(-1).Max();
        int lowest = raised.Select(p => p.depth).DefaultIfEmpty(0).Min();
        foreach (UIPanel panel in raised) panel.depth += top + 1 - lowest;
        NormalizePanelDepths();
    }

    public static void NormalizePanelDepths()
    {
        UIPanel[] all = Array.ConvertAll(UnityEngine.Object.FindObjectsOfType(typeof(UIPanel)), o => (UIPanel)o);
        int next = -1;
        int last = int.MinValue;
        foreach (UIPanel panel in all.OrderBy(p => p.depth))
        {
            if (panel.depth != last) next++;
            last = panel.depth;
            panel.depth = next;
        }
    }

    public static void SetActive(GameObject go, bool state)
    {
        if (go != null) go.SetActive(state);
    }

    public static void Destroy(UnityEngine.Object obj)
    {
        if (obj == null) return;
        if (obj is GameObject go) go.transform.parent = null;
        UnityEngine.Object.Destroy(obj);
    }

    /// <summary>Raises the depths of the object's widgets (and panels) by the adjustment; returns it.</summary>
    public static int AdjustDepth(GameObject go, int adjustment)
    {
        if (go == null) return 0;
        foreach (UIPanel panel in go.GetComponentsInChildren<UIPanel>(true)) panel.depth += adjustment;
        foreach (UIWidget widget in go.GetComponentsInChildren<UIWidget>(true)) widget.depth += adjustment;
        return adjustment;
    }

    /// <summary>The component of the type on the transform or the nearest of its parents, or null.</summary>
    public static T FindInParents<T>(Transform trans) where T : Component
    {
        for (Transform t = trans; t != null; t = t.parent)
        {
            T found = t.GetComponent<T>();
            if (found != null) return found;
        }
        return null;
    }

    public static T FindInParents<T>(GameObject go) where T : Component
    {
        return go == null ? null : FindInParents<T>(go.transform);
    }

    /// <summary>The object's component of the type, added when it has none.</summary>
    public static T AddMissingComponent<T>(this GameObject go) where T : Component
    {
        T comp = go.GetComponent<T>();
        return comp != null ? comp : go.AddComponent<T>();
    }

    /// <summary>The object's path from its root, names joined by '/'.</summary>
    public static string GetHierarchy(GameObject obj)
    {
        string path = obj.name;
        for (Transform t = obj.transform.parent; t != null; t = t.parent) path = t.name + "/" + path;
        return path;
    }

    public static void SetActiveChildren(GameObject go, bool state)
    {
        for (int i = 0; i < go.transform.childCount; i++) go.transform.GetChild(i).gameObject.SetActive(state);
    }
}
