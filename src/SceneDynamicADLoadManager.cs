using UnityEngine;

/// <summary>
/// 场景广告加载管理
/// </summary>
public class SceneDynamicADLoadManager : Singleton<SceneDynamicADLoadManager>
{
    /// <summary>
    /// The name is both the lookup key for the ad container and a marker: any node path that
    /// contains it is searched scene-wide instead of under the container.
    /// </summary>
    private const string adRootName = "adRoot";

    public SceneDynamicADLoadManager() { }

    /// <summary>
    /// 加载场景对应广告
    /// </summary>
    /// <param name="scene">场景名</param>
    public void LoadAD(string scene)
    {
        // This may be null when no adRoot exists; GetADObject then falls back to a scene-wide
        // search for each node.
        Transform root = GetADRoot();
        SceneDynamicADConfig config = GameSystem.Instance.SceneDynamicADConfig;
        SceneDynamicADData data = config.GetSceneDynamicADDataByScene(scene);
        if (data != null)
        {
            for (int index = 0; index < data.ADs.Count; index++)
            {
                GameObject ad = GetADObject(root, data.ADs[index].node);
                if (ad != null)
                {
                    // Each entry's flag sets the ad object's active state, and a texture is loaded
                    // only for objects left active.
                    ad.gameObject.SetActive(data.ADs[index].flag);
                    if (data.ADs[index].flag)
                    {
                        MeshRenderer meshRenderer = ad.GetComponent<MeshRenderer>();
                        if (meshRenderer != null)
                        {
                            // The texture path is built as "ad/" plus the entry's texture name; if
                            // the load returns nothing, the material keeps its current texture.
                            Texture tex = ResourceLoadManager.Instance.LoadTextureDefault(string.Format("ad/{0}", data.ADs[index].texture));
                            if (tex)
                            {
                                // Reading Renderer.material gives this renderer its own material
                                // instance, so other objects that share the material are not
                                // changed.
                                meshRenderer.material.mainTexture = tex;
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// 初始化场景效果
    /// </summary>
    /// <param name="scene">场景名</param>
    public void InitSceneEffect(string scene)
    {
        // Effect entries are processed only while this flag is false.
        if (!LuaHelper.MatchSceneEffectEnable)
        {
            MatchEffectData data = GameSystem.Instance.MatchEffectConfig.GetMatchEffectDataByScene(scene);
            if(data != null)
            {
                // Each entry pairs an action key with the name of a scene object.
                var node = data.Effects.First;
                while (node != null)
                {
                    var value = node.Value;
                    if (!string.IsNullOrEmpty(value.Value))
                    {
                        GameObject _obj = GameObject.Find(value.Value);
                        if (_obj != null)
                        {
                            // Key 2 strips only the Animator components on the object and its
                            // children and keeps the object. Keys 1 and 3, and any other key,
                            // destroy the whole object.
                            if (value.Key == 1)
                            {
                                Object.Destroy(_obj);
                            }
                            else if (value.Key == 2)
                            {
                                Animator[] _at = _obj.GetComponentsInChildren<Animator>();
                                foreach (Animator ator in _at)
                                {
                                    Object.Destroy(ator);
                                }
                            }
                            else if(value.Key == 3)
                            {
                                Object.Destroy(_obj);
                            }
                            else
                            {
                                Object.Destroy(_obj);
                            }
                        }
                    }
                    node = node.Next;
                }
            }
        }
    }

    private Transform GetADRoot()
    {
        // GameObject.Find returns active objects only, so an inactive adRoot also produces the
        // warning and a null result.
        GameObject root = GameObject.Find(adRootName);
        if (root == null)
        {
            Debug.LogWarning("No adRoot GameObject");
            return null;
        }
        else
        {
            return root.transform;
        }
    }

    private GameObject GetADObject(Transform root, string ad)
    {
        // For example, "board1" is resolved as a child of adRoot, while a path that contains
        // "adRoot" is passed to GameObject.Find as it is.
        if (root == null || ad.Contains(adRootName))
        {
            return GameObject.Find(ad);
        }
        else
        {
            Transform adTran = root.Find(ad);
            return adTran == null ? null : adTran.gameObject;
        }
    }
}
