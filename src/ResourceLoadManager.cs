/*
 * Loads the game's resources by their path under Resources through the loader helper: atlases,
 * textures and prefabs. A prefab loaded with cache on is kept under its tag until UnLoadResource
 * drops that tag's group (and, when asked, unloads the assets nothing uses any more).
 */
using System.Collections.Generic;
using Loader;
using UnityEngine;

public class ResourceLoadManager : Singleton<ResourceLoadManager>
{
    private readonly Dictionary<ResourceTag, Dictionary<string, GameObject>> prefabs = new Dictionary<ResourceTag, Dictionary<string, GameObject>>();

    public UIAtlas GetAtlas(string path)
    {
        return Singleton<CLoaderHelper>.Instance.LoadAsset<UIAtlas>(path, ResourceTag.etUIAtlas);
    }

    public Texture LoadTextureDefault(string path)
    {
        return Singleton<CLoaderHelper>.Instance.LoadAsset<Texture>(path, ResourceTag.etDefault);
    }

    public GameObject LoadPrefab(string path, bool cache = true, ResourceTag tag = ResourceTag.etPrefabNotConfirmed)
    {
        Dictionary<string, GameObject> group;
        GameObject prefab;
        if (prefabs.TryGetValue(tag, out group) && group.TryGetValue(path, out prefab)) return prefab;
        prefab = Singleton<CLoaderHelper>.Instance.LoadAsset<GameObject>(path, tag);
        if (prefab == null || !cache) return prefab;
        if (group == null) prefabs[tag] = group = new Dictionary<string, GameObject>();
        group[path] = prefab;
        return prefab;
    }

    public Object GetResources(string path, bool cache, ResourceTag tag)
    {
        return Singleton<CLoaderHelper>.Instance.LoadAsset<Object>(path, tag);
    }

    public void UnLoadResource(ResourceTag tag, bool unloadUnused)
    {
        prefabs.Remove(tag);
        if (unloadUnused) Singleton<CLoaderHelper>.Instance.ReleaseUnusedAssets(true);
    }

    public void UnLoadResource(List<ResourceTag> tags, bool unloadUnused)
    {
        foreach (ResourceTag tag in tags) prefabs.Remove(tag);
        if (unloadUnused) Singleton<CLoaderHelper>.Instance.ReleaseUnusedAssets(true);
    }
}
