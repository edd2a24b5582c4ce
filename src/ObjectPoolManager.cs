/*
 * Keeps pools of copies of prefabs loaded through ResourceLoadManager, one cache per resource
 * path, in three dictionaries chosen by PoolLifeTime. TryGetObject hands out a free pooled copy,
 * creating the cache and its first copies on the first request for a path. Release gives a copy
 * back by deactivating it and parenting it under the pool's own roots, or destroys it when no
 * cache holds it. The static guiLayer and uiLayer, read in Awake, decide which root a copy returns
 * to, and the static ResetParent helpers use them to move a subtree onto the right display layer.
 * Loading a scene in Single mode destroys the OneScene and Free pools, while ClearAll empties all
 * three pools across several frames.
 */
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 对象池管理,根据Resource目录,建立目标对象缓存
/// </summary>
public class ObjectPoolManager : MonoBehaviour
{
    /// <summary>
    /// 创建对象的回调
    /// </summary>
    public delegate void InstantiateCallBack(string vPath, GameObject go);
    /// <summary>
    /// 对象存在周期
    /// </summary>
    public enum PoolLifeTime
    {
        /// <summary>
        /// GameTime pools survive scene loads and are emptied only by ClearAll or OnDestroy;
        /// OneScene and Free pools are both destroyed when a scene loads in Single mode, and Free
        /// is also emptied by Clear.
        /// </summary>
        GameTime,   //游戏时间段
        OneScene,   //一个场景中
        Free        //自由控制
    }

    /// <summary>
    /// One pool for a single resource path: a list of cells, each holding one copy and an in-use
    /// flag.
    /// </summary>
    private class cache : System.IDisposable
    {
        /// <summary>
        /// A cell stays in the list after its copy is destroyed; get and Release drop cells whose
        /// object compares equal to null, which is how Unity reports destroyed objects.
        /// </summary>
        public readonly List<cacheCell> list;
        private int maxCount;
        /// <summary>
        /// Loads the prefab once and fills the list with count inactive copies; for example count 3
        /// yields three cells, all with inUse false, and a count above 10 only logs a warning.
        /// </summary>
        public cache(string vPath, ResourceTag tag = ResourceTag.etPoolCache , int count = 1, bool isCreate = false)
        {
            if (count > 10)
                Debug.LogWarningFormat("Cache Of Same Object Count Bigger than 10({0})!",count);
            list = new List<cacheCell>(count);
            // When the prefab cannot be loaded the list stays empty, and a later get on this cache
            // finds nothing to clone and returns null.
            GameObject obj = ResourceLoadManager.Instance.LoadPrefab(vPath, true , tag);
            if (obj != null)
            {
                for (int i = 0; i < count; i++)
                {
                    GameObject go = GameObject.Instantiate<GameObject>(obj);
                    if (go != null)
                    {
                        //默认为false,在actor创建完成后再进行设置,优化卡顿
                        if (isCreate)
                        {
                            if (go.layer == guiLayer)
                                go.transform.parent = Instance.GUITransform;
                            else
                                go.transform.parent = Instance.UITransform;
                        }
                        // Copies made with isCreate false stay at the scene root rather than under
                        // the pool roots until they are first released.
                        list.Add(new cacheCell(go));
                        // Every pooled copy starts inactive; callers activate what they take.
                        if (go.activeInHierarchy)
                            go.SetActive(false);
                    }
                }
            }
            else
            {
                Debug.LogFormat("target {0} can not be loaded successfully!", vPath);
            }
        }

        private IEnumerator create(GameObject prefab,int count)
        {
            for (int i = 0; i < count; i++)
            {
                GameObject go = GameObject.Instantiate<GameObject>(prefab);
                if (go != null)
                {
                    if (go.layer == guiLayer)
                        go.transform.parent = Instance.GUITransform;
                    else
                        go.transform.parent = Instance.UITransform;
                    list.Add(new cacheCell(go));
                    go.SetActive(false);
                    if (list.Count >= maxCount)
                        yield break;
                }
                yield return null;
            }
        }
        /// <summary>
        /// Destroys every copy first and then drops the cells, so nothing in the list points at a
        /// live object afterwards.
        /// </summary>
        public void Dispose()
        {
            Remove(null);
            list.Clear();
        }

        /// <summary>
        /// Grows the pool by cloning the first cell whose object still exists, not the prefab, so
        /// the new copy takes that instance's current state; when no cell holds a live object it
        /// loads the prefab at vPath again, and returns null without a path.
        /// </summary>
        public GameObject New(bool isCreate = false, string vPath = "")
        {
            GameObject go = null;
            if (list.Count >= 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].gameObject != null)
                    {
                        // Instantiating an existing instance also copies its active flag, which is
                        // why the clone is set inactive below.
                        go = GameObject.Instantiate<GameObject>(list[i].gameObject);
                        if (isCreate)
                        {
                            if (go.layer == guiLayer)
                                go.transform.parent = Instance.GUITransform;
                            else
                                go.transform.parent = Instance.UITransform;
                        }
                        go.SetActive(false);
                        cacheCell cell = new cacheCell(go);
                        // With isCreate the new cell stays free so it counts as a pre-built spare;
                        // otherwise it is marked taken because it goes straight to the caller.
                        if (!isCreate)
                        {
                            cell.inUse = true;
                        }
                        list.Add(cell);
                        break;
                    }
                }
            }
            if (go == null && vPath.Length > 0)
            {
                GameObject obj = ResourceLoadManager.Instance.LoadPrefab(vPath, true, ResourceTag.etPoolCache);
                if (obj != null)
                {
                    go = GameObject.Instantiate<GameObject>(obj);
                    if (go != null)
                    {
                        cacheCell cell = new cacheCell(go); 
                        if (isCreate)
                        {
                            if (go.layer == guiLayer)
                                go.transform.parent = Instance.GUITransform;
                            else
                                go.transform.parent = Instance.UITransform;
                        }
                        else
                        {
                            cell.inUse = true;
                        }
                        list.Add(cell);
                        go.SetActive(false);
                    }
                }
            }
            return go;
        }

        /// <summary>
        /// Returns the first free cell's object, scanning from the front; when every cell is in use
        /// or dead it falls back to New, which adds one more copy.
        /// </summary>
        public GameObject get(bool isCreate = false, string vPath = "")
        {
            GameObject go = null;
            for (int i = 0; i < list.Count; i++)
            {
                
                // A free cell is marked taken before its object is checked; with isCreate the flag
                // is left unset so pre-creation does not use up the spare.
                if (!list[i].inUse)
                {
                    if(!isCreate)
                        list[i].inUse = true;
                    if (list[i].gameObject != null)
                    {
                        go = list[i].gameObject;
                        break;
                    }
                    else
                    {
                        // Dead cells are removed on the spot and the index steps back so the next
                        // cell is not skipped.
                        list.RemoveAt(i);
                        i--;
                    }
                }
            }
            return go != null ? go : New(isCreate, vPath);
        }

        /// <summary>
        /// Passing null returns every copy in this pool; passing an object returns just that one
        /// and reports true, or destroys it and reports false when this pool does not own it.
        /// </summary>
        public bool Release(GameObject obj)
        {
            if (obj == null)
            {
                // Walks backwards so RemoveAt does not shift cells that are still to be visited.
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    if (list[i].gameObject == null)
                    {
                        list.RemoveAt(i);
                        continue;
                    }
                    else
                    {
                        // Each returned copy is marked free, moved under the GUI root when its
                        // layer is the GUI layer or under the manager's own transform otherwise,
                        // and deactivated.
                        list[i].inUse = false;
                        if (list[i].gameObject.layer == guiLayer)
                            list[i].gameObject.transform.parent = Instance.GUITransform;
                        else
                            list[i].gameObject.transform.parent = Instance.UITransform;
                        if (list[i].gameObject.activeInHierarchy)
                            list[i].gameObject.SetActive(false);
                    }
                }
                return true;
            }
            // Walks forwards, so every removal is followed by i-- to avoid skipping the cell that
            // slides into place.
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].gameObject == null)
                {
                    list.RemoveAt(i);
                    i--;
                    continue;
                }
                else if (list[i].gameObject == obj)
                {
                    list[i].inUse = false;
                    if (list[i].gameObject.layer == guiLayer)
                        list[i].gameObject.transform.parent = Instance.GUITransform;
                    else
                        list[i].gameObject.transform.parent = Instance.UITransform;
                    if (list[i].gameObject.activeInHierarchy)
                        list[i].gameObject.SetActive(false);
                    return true;
                }
            }
            // Reached only when obj was not found; an object this pool does not own is destroyed
            // rather than kept.
            if (obj != null)
            {
                Debug.LogFormat("Destroy Release object {0}", obj.name);
                GameObject.Destroy(obj);
            }
            return false;
        }
        /// <summary>
        /// With null every copy is destroyed; with an object only the first matching copy is
        /// destroyed, and its cell stays in the list.
        /// </summary>
        public void Remove(GameObject obj)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (obj != null)
                {
                    if (list[i].gameObject == obj)
                    {
                        list[i].Dispose();
                        return;
                    }
                }
                else
                {
                    list[i].Dispose();
                }
            }
        }
    }
    /// <summary>
    /// One pooled copy; gameObject is never reassigned after construction.
    /// </summary>
    private class cacheCell : System.IDisposable
    {
        /// <summary>
        /// True while the copy is handed out; get skips cells with this flag and Release clears it.
        /// </summary>
        public bool inUse;
        public GameObject gameObject;
        public cacheCell(GameObject obj)
        {
            gameObject = obj;
            inUse = false;
        }
        /// <summary>
        /// Destroys the copy but keeps the reference, so the cell then reads as dead.
        /// </summary>
        public void Dispose()
        {
            if (gameObject != null)
            {
                GameObject.Destroy(gameObject);
            }
        }
    }
    /// <summary>
    /// Second root for copies on the GUI layer, attached under the UI root when one exists.
    /// </summary>
    private GameObject subObjectGUI;
    /// <summary>
    /// Set from the layer name in Awake and shared by the nested classes and the static helpers; it
    /// must be set before any pooling runs.
    /// </summary>
    private static int guiLayer;
    private static int uiLayer;
    private static ObjectPoolManager _instance;

    /// <summary>
    /// Holds the running AsynClear so that a new ClearAll can stop it before starting another.
    /// </summary>
    private Coroutine poolCo = null;

    /// <summary>
    /// 设置跨场景时,采用根对象空间,建立特殊ugui空间
    /// </summary>
    [SerializeField]
    private bool _DoNotDestroy = true;
    /// <summary>
    /// 这里设置新创建GameObject对象时的默认个数
    /// </summary>
    public int DefaultPoolResolution = 1;

    
    /// <summary>
    /// 存活时间整个游戏阶段
    /// </summary>
    private readonly Dictionary<string, cache> GameTimeObjectCache = new Dictionary<string, cache>();

    /// <summary>
    /// 存活时间一个场景
    /// </summary>
    private readonly Dictionary<string, cache> OneSceneObjectCache = new Dictionary<string, cache>();
    /// <summary>
    /// 自由释放资源   
    /// </summary>
    private readonly Dictionary<string, cache> FreeControlObjectCache = new Dictionary<string, cache>();
    
    /// <summary>
    /// 设置跨场景
    /// </summary>
    public bool DoNotDestroy
    {
        get
        {
            return _DoNotDestroy;
        }
        set
        {
            // Only the change from false to true acts: both roots are kept across scene loads and
            // the scene-loaded callback is registered.
            if (value == true && value != _DoNotDestroy)
            {
                _DoNotDestroy = true;
                GameObject.DontDestroyOnLoad(gameObject);
                if (subObjectGUI != null)
                {
                    GameObject.DontDestroyOnLoad(subObjectGUI);
                }
                UnityEngine.SceneManagement.SceneManager.sceneLoaded += OnSceneLoadOver;
            }
            else if (value == false && value != _DoNotDestroy)
            {
                // Going from true back to false is refused with an error and the field keeps its
                // value.
                Debug.LogError("DoNotDestroy for PoolManager is not permitted to reverse state!\r\n");
            }
        }
    }
    /// <summary>
    /// Creates the manager on first use; AddComponent runs Awake at once, so the layer numbers and
    /// the scene-loaded callback are set up before this getter returns.
    /// </summary>
    public static ObjectPoolManager Instance
    {
        get
        {
            if (_instance == null)
            {
                GameObject go = new GameObject("ObjectPoolManagerUI");
                // A new component never has subObjectGUI set yet, so the block below ends by
                // creating a fresh GUI root.
                _instance = go.AddComponent<ObjectPoolManager>();
                go.tag = "CrossScene";
                if (_instance == null)
                {
                    Debug.LogWarning("Fail to Create a Object Pool!");
                    return null;
                }
                else
                {
                    //双缓存
                    if (_instance.subObjectGUI != null)
                    {
                        GameObject.Destroy(_instance.subObjectGUI);
                        _instance.subObjectGUI = null;
                    }
                    if (_instance.subObjectGUI == null)
                    {
                        _instance.subObjectGUI = new GameObject("ObjectPoolManagerGUI");
                        _instance.subObjectGUI.tag = "CrossScene";
                        // Each link is checked so that a missing client, UI manager or UI root
                        // simply leaves the GUI root at the scene top level.
                        if (GameSystem.Instance.mClient != null && GameSystem.Instance.mClient.mUIManager != null && GameSystem.Instance.mClient.mUIManager.m_uiRoot != null)
                        {
                            _instance.subObjectGUI.transform.parent = GameSystem.Instance.mClient.mUIManager.m_uiRoot.transform;
                            _instance.subObjectGUI.transform.localPosition = Vector3.zero;
                            _instance.subObjectGUI.transform.localScale = Vector3.one;
                            _instance.subObjectGUI.layer = GameSystem.Instance.mClient.mUIManager.m_uiRoot.gameObject.layer;
                        }

                        // The GUI root is its own object, so it needs its own DontDestroyOnLoad
                        // call to survive scene loads with the manager.
                        if (_instance._DoNotDestroy)
                        {
                            GameObject.DontDestroyOnLoad(_instance.subObjectGUI);
                        }
                    }
                }
            }
            return _instance;
        }
    }
    /// <summary>
    /// 2D对象层级
    /// </summary>
    private Transform UITransform
    {
        get
        {
            return transform;
        }
    }
    /// <summary>
    /// UGUI对象层级
    /// </summary>
    private Transform GUITransform
    {
        get
        {
            // Without a GUI root, GUI copies fall back to the manager's own transform.
            if (subObjectGUI != null)
                return subObjectGUI.transform;
            else
                return transform;
        }
    }
    public void init()
    {

    }
    // Use this for initialization
    void Awake()
    {
        // The getter returns the serialized field, so with the default true the manager survives
        // scene loads and OnSceneLoadOver clears pools after each load.
        if (DoNotDestroy == true)
        {
            GameObject.DontDestroyOnLoad(gameObject);
            UnityEngine.SceneManagement.SceneManager.sceneLoaded += OnSceneLoadOver;
        }
        // DontDestroyOnLoad works only on root objects, and the manager must be one for the call
        // above to take effect.
        transform.parent = null;
        // NameToLayer returns -1 when no layer has that name, and then no object matches guiLayer.
        guiLayer = LayerMask.NameToLayer("GUI");
        uiLayer = LayerMask.NameToLayer("UI");
    }

    /// <summary>
    /// [可选]提前创建对象
    /// </summary>
    /// <param name="vPaths">创建对象目标的资源相对路径 和数量</param>
    /// <param name="action"></param>
    public void Instantiate(Dictionary<string, int> vPaths, InstantiateCallBack action = null)
    {
        // Runs on this component, so the pre-creation stops if the manager is destroyed.
        StartCoroutine(create(vPaths, action));
    }

    /// <summary>
    /// 协程创建对象池实例
    /// </summary>
    /// <param name="vPaths"></param>
    /// <param name="action"></param>
    /// <returns></returns>
    IEnumerator create(Dictionary<string, int> vPaths, InstantiateCallBack action)
    {
        var e = vPaths.GetEnumerator();
        while (e.MoveNext())
        {
            // Waits while a scene is loading, because a Single-mode load would destroy the Free
            // pools being filled here.
            while (isLoadingScene == true)//特殊处理
            {
                yield return null;
            }
            // Each path is created in the Free pool with isCreate true, so its copies sit under
            // the pool roots and all stay free for later TryGetObject calls.
            GameObject go = TryGetObject(e.Current.Key, PoolLifeTime.Free, e.Current.Value,true);
            if(go == null)
            {
                Debug.LogErrorFormat("ObjectPoolManager: Unable to create resource: {0}", e.Current.Key);
            }
            if (action != null)
            {
                // The callback still runs when creation failed, so it must accept a null object.
                action(e.Current.Key, go);
            }
            yield return null;
        }
        e.Dispose();
    }

    /// <summary>
    /// Picks the dictionary by lifetime, with GameTime as the case for any value other than Free or
    /// OneScene; returns null when the prefab cannot be loaded.
    /// </summary>
    public GameObject TryGetObject(string vPath,PoolLifeTime time = PoolLifeTime.Free, int count = 1,bool isCreate=false)
    {
        GameObject go = null;
        //判断是否是跳转一个场景中使用的零时资源
        if (time == PoolLifeTime.Free)
        {
            TryGetObject(FreeControlObjectCache, vPath, out go, count,isCreate);
        }
        else if (time == PoolLifeTime.OneScene)
        {
            TryGetObject(OneSceneObjectCache, vPath, out go, count, isCreate);
        }
        else
        {
            TryGetObject(GameTimeObjectCache, vPath, out go, count, isCreate);
        }

        return go;   
    }
    /// <summary>
    /// 尝试获取对象
    /// </summary>
    /// <param name="dic">存储对象池的集合</param>
    /// <param name="vPath">预分配的路径名作为获取的对象的名字</param>
    /// <param name="go">获取对象池的容器</param>
    /// <param name="count">预加载默认对象池的数量,数量超过10以上,会警告提示预加载数量过多</param>
    /// <param name="isCreate">上次会场景保留的直接创建的控件</param>
    private static void TryGetObject(Dictionary<string, cache> dic, string vPath,out GameObject go, int count = 1 ,bool isCreate = false)
    {
        cache c = null;
        go = null;
        // For a known path the existing pool serves the request and grows by one clone when
        // nothing is free.
        if (dic.TryGetValue(vPath, out c))
        {
            go = c.get(isCreate, string.Empty);
            if (go == null)
                go = c.New(isCreate, vPath);
        }
        else
        {
            // The first request for a path builds the cache with count copies; for example count 3
            // and isCreate false hands out the first copy as taken and leaves two free.
            c = new cache(vPath, ResourceTag.etPoolCache, count, isCreate);
            dic.Add(vPath, c);
            go = c.get(isCreate, vPath);
        }
    }
    /// <summary>
    /// 根据对象池回收GameObject对象
    /// </summary>
    /// <param name="obj"></param>
    public void Release(GameObject obj,string vPath="",PoolLifeTime time = PoolLifeTime.Free)
    {
        cache c;
        // With a path, the search starts in that lifetime's dictionary; a path that is not found
        // there falls through to the full scan below.
        if (vPath.Length > 0)
        {
            c = null;
            if (time == PoolLifeTime.Free)
            {
                if (FreeControlObjectCache.TryGetValue(vPath, out c))
                {
                    // The pool's own Release destroys obj when the pool does not hold it, and a
                    // null obj with a path returns every copy of that path.
                    c.Release(obj);
                    return;
                }
            }
            else if (time == PoolLifeTime.OneScene)
            {
                if (OneSceneObjectCache.TryGetValue(vPath, out c))
                {
                    c.Release(obj);
                    return;
                }
            }
            else if (time == PoolLifeTime.GameTime)
            {
                if (GameTimeObjectCache.TryGetValue(vPath, out c))
                {
                    c.Release(obj);
                    return;
                }
            }
        }
        else
        {
            Debug.LogWarning("强烈建议不要传入空目录,这样会增加cpu开销!");
        }
        // A null object without a matching path has nothing to find or destroy.
        if (obj == null)
            return;
        // The scan is limited to the dictionary of the given lifetime, so an object pooled under
        // another lifetime is not found and gets destroyed.
        var e = time == PoolLifeTime.Free?FreeControlObjectCache.GetEnumerator():
            (time == PoolLifeTime.OneScene? OneSceneObjectCache.GetEnumerator():
            GameTimeObjectCache.GetEnumerator());
        while (e.MoveNext())
        {
            List<cacheCell> list = e.Current.Value.list;

            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].gameObject == obj)
                {
                    list[i].inUse = false;
                    if (list[i].gameObject.layer == guiLayer)
                        list[i].gameObject.transform.parent = GUITransform;
                    else
                        list[i].gameObject.transform.parent = UITransform;
                    if (list[i].gameObject.activeInHierarchy)
                        list[i].gameObject.SetActive(false);
                    return;
                }
            }
        }
        // No pool of this lifetime holds the object, so it is destroyed instead of being kept.
        Debug.LogFormat("Destroy Release Object {0}", obj.name);
        GameObject.Destroy(obj);
    }

    /// <summary>
    /// 场景加载完成后的回调
    /// </summary>
    /// <param name="scene">进入的场景</param>
    /// <param name="mode">场景加载方式</param>
    private void OnSceneLoadOver(UnityEngine.SceneManagement.Scene scene, LoadSceneMode mode)
    {
        Debug.LogFormat("LoadSceneMode {0}", mode);
        // Additive loads keep every pool; only a Single load, which replaces the whole scene,
        // clears the short-lived ones.
        if (mode == LoadSceneMode.Single)
        {
            var enemu = OneSceneObjectCache.GetEnumerator();
            while (enemu.MoveNext())
            {
                var e = enemu.Current;
                e.Value.Remove(null);
            }
            enemu.Dispose();
            // The dictionary is emptied only after every cache in it has destroyed its copies.
            OneSceneObjectCache.Clear();

            enemu = FreeControlObjectCache.GetEnumerator();
            while (enemu.MoveNext())
            {
                enemu.Current.Value.Remove(null);
            }
            enemu.Dispose();
            FreeControlObjectCache.Clear();

            // When the manager is not kept across scenes the GUI root is destroyed; otherwise it
            // is moved under the new scene's UI root, if any, with a zero local position and unit
            // scale.
            if (DoNotDestroy == false && subObjectGUI != null)
            {
                GameObject.Destroy(subObjectGUI);
            }
            else if (DoNotDestroy == true && subObjectGUI != null)
            {
                if (GameSystem.Instance.mClient != null && GameSystem.Instance.mClient.mUIManager != null && GameSystem.Instance.mClient.mUIManager.m_uiRoot != null)
                {
                    subObjectGUI.transform.parent = GameSystem.Instance.mClient.mUIManager.m_uiRoot.transform;
                    subObjectGUI.layer = GameSystem.Instance.mClient.mUIManager.m_uiRoot.gameObject.layer;
                    subObjectGUI.transform.localPosition = Vector3.zero;
                    subObjectGUI.transform.localScale = Vector3.one;
                }
            }
        }
    }
    /// <summary>
    /// 清理静态释放控件
    /// </summary>
    public void Clear()
    {
        // Destroys only the Free pools; GameTime and OneScene copies stay.
        var enemu = FreeControlObjectCache.GetEnumerator();
        while (enemu.MoveNext())
        {
            enemu.Current.Value.Remove(null);
        }
        enemu.Dispose();
        FreeControlObjectCache.Clear();

        // Also unloads the prefabs that the caches loaded under the pool-cache tag, so a later
        // request loads them again.
        Singleton<ResourceLoadManager>.Instance.UnLoadResource(ResourceTag.etPoolCache, true);
    }
    /// <summary>
    /// 清理所有的缓存对象
    /// </summary>
    public void ClearAll()
    {
        // Prefabs are unloaded right away, while the copies are destroyed over several frames by
        // AsynClear.
        Singleton<ResourceLoadManager>.Instance.UnLoadResource(ResourceTag.etPoolCache, true);

        Singleton<ResourceLoadManager>.Instance.UnLoadResource(ResourceTag.UIPool, true);
        Singleton<ResourceLoadManager>.Instance.UnLoadResource(ResourceTag.CommonPool, true);
        // Stops a clear that is still running before starting over, so two coroutines never walk
        // the same dictionary.
        if(poolCo != null)
        {
            StopCoroutine(poolCo);
        }
        poolCo = StartCoroutine(AsynClear());
    }

    private static bool isLoadingScene
    {
        get
        {
            // True while the scene manager reports the Loading state; pre-creation and clearing
            // pause on it.
            return MonoSingleton<SceneManager>.Instance.CurrentSceneState == LoadSceneState.Loading;
        }
    }

    IEnumerator AsynClear()
    {
        // Destroys GameTime, then OneScene, then Free pools, one dictionary per stage, pausing
        // between caches whenever a scene is loading.
        var e = new List<cache>(GameTimeObjectCache.Values).GetEnumerator();
        while (e.MoveNext())
        {
            while (isLoadingScene == true)//特殊处理
            {
                yield return null;
            }
            var item = e.Current;
            item.Remove(null);
        }
        e.Dispose();
        GameTimeObjectCache.Clear();
        // A frame is yielded between dictionaries to spread the Destroy calls over several frames.
        yield return null;
        e = new List<cache>(OneSceneObjectCache.Values).GetEnumerator();
        while (e.MoveNext())
        {
            while (isLoadingScene == true)//特殊处理
            {
                yield return null;
            }
            var item = e.Current;
            item.Remove(null);
        }
        e.Dispose();
        OneSceneObjectCache.Clear();
        yield return null;
        e = new List<cache>(FreeControlObjectCache.Values).GetEnumerator();
        while (e.MoveNext())
        {
            while (isLoadingScene == true)//特殊处理
            {
                yield return null;
            }
            e.Current.Remove(null);
        }
        e.Dispose();

        FreeControlObjectCache.Clear();
    }
    void OnDestroy()
    {
        // A manager kept across scenes leaves its pools and GUI root alone here; otherwise it
        // destroys all three pools, unloads the pooled resources and destroys the GUI root.
        if (DoNotDestroy == true)
            return;
        var enemu1 = GameTimeObjectCache.GetEnumerator();
        while (enemu1.MoveNext())
        {
            var item = enemu1.Current;
            item.Value.Remove(null);
        }
        enemu1.Dispose();
        GameTimeObjectCache.Clear();
        var enemu2 = OneSceneObjectCache.GetEnumerator();
        while (enemu2.MoveNext())
        {
            var item = enemu2.Current;
            item.Value.Remove(null);
        }
        enemu2.Dispose();
        OneSceneObjectCache.Clear();
        var enemu3 = FreeControlObjectCache.GetEnumerator();
        while (enemu3.MoveNext())
        {
            enemu3.Current.Value.Remove(null);
        }
        enemu3.Dispose();
        FreeControlObjectCache.Clear();

        // Unloads the same three resource tags as ClearAll.
        Singleton<ResourceLoadManager>.Instance.UnLoadResource(ResourceTag.etPoolCache, true);
        Singleton<ResourceLoadManager>.Instance.UnLoadResource(ResourceTag.UIPool, true);
        Singleton<ResourceLoadManager>.Instance.UnLoadResource(ResourceTag.CommonPool, true);
        if (subObjectGUI != null)
        {
            GameObject.Destroy(subObjectGUI);
        }
    }

    /// <summary>
    /// Sets layer on the transform and, recursively, on every descendant, depth first.
    /// </summary>
    private static void ResetChild(Transform child, int layer)
    {
        if (child != null)
        {
            child.gameObject.layer = layer;
            for (int i = 0; i < child.childCount; i++)
            {
                ResetChild(child.GetChild(i), layer);
            }
        }
    }

    /// <summary>
    /// Reparents a transform and adjusts layers: a non-GUI child under a GUI parent moves its whole
    /// subtree to GUI, a GUI child under a GUI parent is left alone, and in any other case only the
    /// child's own layer takes the parent's layer.
    /// </summary>
    public static void ResetParent(Transform child, Transform parent)
    {
        if (child != null)
        {
            child.parent = parent;
            if (parent != null)
            {
                // Both are already on the GUI layer, so nothing is changed.
                if (child.gameObject.layer == guiLayer && parent.gameObject.layer == guiLayer)
                {
                }
                else if (child.gameObject.layer != guiLayer && parent.gameObject.layer == guiLayer)
                {
                    ResetChild(child, guiLayer);
                }
                else
                {
                    // Only the child itself is changed here; its descendants keep their layers.
                    child.gameObject.layer = parent.gameObject.layer;
                }
            }
            else
            {
                // With no parent, a GUI child goes under the base UI panel when one exists, or
                // stays at the root, and its subtree is set to GUI; any other child goes to the
                // root with its subtree set to the UI layer.
                int layer = child.gameObject.layer;
                if (layer == guiLayer)
                {
                    if (UIManager.Instance.m_uiRootBasePanel != null)
                    {
                        child.parent = UIManager.Instance.m_uiRootBasePanel.transform;
                    }
                    ResetChild(child, guiLayer);
                }
                else
                {
                    child.parent = null;
                    ResetChild(child, uiLayer);
                }
            }
        }
    }

    /// <summary>
    /// Same reparenting and layer rules as the overload above, followed by setting local scale and
    /// position.
    /// </summary>
    public static void ResetParent(Transform child, Transform parent,Vector3 pos,Vector3 scale)
    {
        if (child != null)
        {
            child.parent = parent;
            if (parent != null)
            {
                if (child.gameObject.layer == guiLayer && parent.gameObject.layer == guiLayer)
                {
                }
                else if (child.gameObject.layer != guiLayer && parent.gameObject.layer == guiLayer)
                {
                    ResetChild(child, guiLayer);
                }
                else
                {
                    child.gameObject.layer = parent.gameObject.layer;
                }
            }
            else
            {
                int layer = child.gameObject.layer;
                if (layer == guiLayer)
                {
                    if (UIManager.Instance.m_uiRootBasePanel != null)
                    {
                        child.parent = UIManager.Instance.m_uiRootBasePanel.transform;
                    }
                    ResetChild(child, guiLayer);
                }
                else
                {
                    child.parent = null;
                    ResetChild(child, uiLayer);
                }
            }
            // Set after reparenting so that both values are relative to the final parent; the
            // parent setter keeps world values, which would otherwise replace them.
            child.localScale = scale;
            child.localPosition = pos;
        }
    }
}
