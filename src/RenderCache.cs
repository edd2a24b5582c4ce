/*
 * Pools render and plain textures by width and height. A Get call reuses a texture handed back
 * through the matching Free call and creates one only when none is waiting. Get takes from the
 * front of that size's list and Free appends to the back.
 */
using System.Collections.Generic;
using UnityEngine;

public class RenderCache : Singleton<RenderCache>
{
    Dictionary<Vector2, LinkedList<RenderTexture>> rtCache = new Dictionary<Vector2, LinkedList<RenderTexture>>();
    Dictionary<Vector2, LinkedList<Texture2D>> ttCache = new Dictionary<Vector2, LinkedList<Texture2D>>();
    public RenderTexture GetRenderTexture(int width, int height)
    {
        var key = new Vector2(width, height);
        if (rtCache.TryGetValue(key, out var list))
        {
            var itr = list.First;
            while (itr != null)
            {
                // A texture destroyed elsewhere compares equal to null under Unity's equality, so
                // it is unlinked and the scan continues instead of returning it.
                if (itr.Value == null)
                {
                    var next = itr.Next;
                    list.Remove(itr);
                    itr = next;
                    continue;
                }
                var ret = itr.Value;
                list.Remove(itr);
                return ret;
            }
        }
        // Nothing reusable: a new texture with a 16-bit depth buffer is created.
        return new RenderTexture(width, height, 16);
    }
    public void FreeRenderTexture(RenderTexture rt)
    {
        var key = new Vector2(rt.width, rt.height);
        LinkedList<RenderTexture> list;
        if (!rtCache.TryGetValue(key, out list))
        {
            list = new LinkedList<RenderTexture>();
            rtCache.Add(key, list);
        }
        // The list keeps whatever is appended, so freeing one texture twice stores it twice.
        list.AddLast(rt);
    }
    public Texture2D GetTexture(int width, int height)
    {
        var key = new Vector2(width, height);
        if (ttCache.TryGetValue(key, out var list))
        {
            var itr = list.First;
            while (itr != null)
            {
                if (itr.Value == null)
                {
                    var next = itr.Next;
                    list.Remove(itr);
                    itr = next;
                    continue;
                }
                var ret = itr.Value;
                list.Remove(itr);
                return ret;
            }
        }
        // New textures are RGB24 without mipmaps; reused ones keep the format they were freed
        // with.
        return new Texture2D(width, height, TextureFormat.RGB24, false);
    }
    public void FreeTexture(Texture2D tt)
    {
        var key = new Vector2(tt.width, tt.height);
        LinkedList<Texture2D> list;
        if (!ttCache.TryGetValue(key, out list))
        {
            list = new LinkedList<Texture2D>();
            ttCache.Add(key, list);
        }
        list.AddLast(tt);
    }
}
