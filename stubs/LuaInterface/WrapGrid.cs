/*
 * Stand-in for the Lua framework's WrapGrid: a grid component that Lua fills with item objects.
 * Add puts an item under the grid, InitGrid lays the items out in rows of maxPerLine cells of
 * cellWidth x cellHeight from the grid's origin (left to right, then downwards), and Clear
 * destroys them. Nothing is drawn.
 */
using System.Collections.Generic;
using UnityEngine;

namespace LuaFramework
{
    public class WrapGrid : MonoBehaviour
    {
        public float cellWidth = 100f;
        public float cellHeight = 100f;
        public int maxPerLine = 1;

        private readonly List<Transform> items = new List<Transform>();

        public void Add(Transform item)
        {
            item.SetParent(transform, false);
            items.Add(item);
        }

        public void InitGrid()
        {
            int perLine = Mathf.Max(1, maxPerLine);
            for (int i = 0; i < items.Count; i++)
                items[i].localPosition = new Vector3(i % perLine * cellWidth, -(i / perLine) * cellHeight, 0f);
        }

        public void Clear()
        {
            foreach (Transform item in items)
                if (item != null) Destroy(item.gameObject);
            items.Clear();
        }
    }
}
