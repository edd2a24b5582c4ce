/*
 * Stand-ins for NGUI's scroll view (content clipped by the panel on its object) and grid (which
 * lays its children out in a row of cells, on the next update after repositionNow is set).
 */
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    public UIPanel panel
    {
        get { return GetComponent<UIPanel>(); }
    }
}

public class UIGrid : MonoBehaviour
{
    public float cellWidth = 200f;
    public bool repositionNow;

    public void AddChild(Transform trans)
    {
        trans.SetParent(transform, false);
        Reposition();
    }

    public void Reposition()
    {
        for (int i = 0; i < transform.childCount; i++)
            transform.GetChild(i).localPosition = new Vector3(i * cellWidth, 0f, 0f);
    }

    void Update()
    {
        if (!repositionNow) return;
        repositionNow = false;
        Reposition();
    }

    public float cellHeight = 200f;
    public int maxPerLine;
}
