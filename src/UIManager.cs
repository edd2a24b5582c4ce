/*
 * The game's UI manager. CreateUIRoot builds the NGUI root, its panel fitted to the screen: the UI
 * camera and, under it, the base panel that every screen and popup hangs under (with the
 * announcement banner), with the wait overlay (UIWait) and the reconnect screen beside it.
 * CreateUI opens a screen by its prefab's name; managed panels register while they live. It
 * orders panels (bring forward, normalise depths),
 * clears the base panel or just its popups ("PopupMessage..." children), hands screen jumps to the
 * Lua side's jumpToUI, and measures the average frame rate once a second.
 */
using UnityEngine;

public class UIManager : MonoSingleton<UIManager>
{
    public GameObject m_uiRoot;
    public GameObject m_uiRootBasePanel;
    public UICamera m_uiCamera;
    public UIWait m_uiWait;
    public UINetLoading m_uiNetLoading;
    public bool showTeamUpgrade2;

    private int fpsFrames;
    private float fpsTime;

    public float AvgFPS { get; private set; }

    /// <summary>The manager outlives scene loads, as its UI root does.</summary>
    public override void Init()
    {
        DontDestroyOnLoad(gameObject);
    }

    public void CreateUIRoot(bool forceRecreate)
    {
        if (m_uiRoot != null && !forceRecreate) return;
        if (m_uiRoot != null) Object.Destroy(m_uiRoot);
        m_uiRoot = new GameObject("UIRoot");
        DontDestroyOnLoad(m_uiRoot);
        GameObject camera = new GameObject("Camera", typeof(UICamera), typeof(Camera));
        camera.transform.SetParent(m_uiRoot.transform);
        m_uiCamera = camera.GetComponent<UICamera>();
        m_uiRootBasePanel = new GameObject("BasePanel", typeof(UIPanel));
        m_uiRootBasePanel.transform.SetParent(camera.transform);
        m_uiWait = CreateUI("UIWait", m_uiRoot.transform).GetComponent<UIWait>();
        m_uiWait.gameObject.SetActive(false);
        m_uiNetLoading = new GameObject("UINetLoading", typeof(UINetLoading)).GetComponent<UINetLoading>();
        m_uiNetLoading.transform.SetParent(m_uiRoot.transform);
        CreateUI("UIAnnouncement").name = "UIAnnouncement";
        AdaptiveUI();
    }

    /// <summary>Fits the UI root's panel to the screen.</summary>
    public static void AdaptiveUI()
    {
        Instance.CreateUIRoot(false);
        UIPanel panel = Instance.m_uiRoot.GetComponent<UIPanel>();
        if (panel == null) panel = Instance.m_uiRoot.AddComponent<UIPanel>();
        panel.width = Screen.width;
        panel.height = Screen.height;
    }

    /// <summary>Opens a screen by its prefab's name, as CreateUI does.</summary>
    public GameObject ShowUI(string name)
    {
        return CreateUI(name);
    }

    public void BringPanelForward(GameObject go)
    {
        NGUITools.BringForward(go);
    }

    public void NormalizePanelDepths()
    {
        NGUITools.NormalizePanelDepths();
    }

    public void JumpToUI(string sceneName)
    {
        LuaScriptMgr.Instance.CallLuaFunction("jumpToUI", sceneName);
    }

    public void DestroyBasePanelObjects()
    {
        if (m_uiRootBasePanel == null) return;
        foreach (Transform child in m_uiRootBasePanel.transform) Object.Destroy(child.gameObject);
    }

    public void ClearPopups()
    {
        if (m_uiRootBasePanel == null) return;
        foreach (Transform child in m_uiRootBasePanel.transform)
            if (child.name.StartsWith("PopupMessage")) Object.Destroy(child.gameObject);
    }

    /// <summary>
    /// Opens a screen: the prefab of that name under Prefab/GUI (or the path given from Prefab/),
    /// put under parent, or under the base panel. Null when there is no such prefab.
    /// </summary>
    public GameObject CreateUI(string name, Transform parent = null, ResourceTag tag = ResourceTag.etUIPrefab)
    {
        string path = name.StartsWith("Prefab/") ? name : "Prefab/GUI/" + name;
        GameObject prefab = Singleton<ResourceLoadManager>.Instance.LoadPrefab(path, true, tag);
        if (prefab == null)
        {
            Debug.LogWarningFormat("UIManager: no prefab {0}", path);
            return null;
        }
        return CommonFunction.InstantiateObject(prefab, parent != null ? parent : m_uiRootBasePanel.transform);
    }

    /// <summary>Panels that follow the UI's layout while they live (UIManagedPanel).</summary>
    public readonly System.Collections.Generic.List<UIPanel> m_managedPanels = new System.Collections.Generic.List<UIPanel>();

    public void RegisterPanel(UIPanel panel)
    {
        if (!m_managedPanels.Contains(panel)) m_managedPanels.Add(panel);
    }

    public void UnregisterPanel(UIPanel panel)
    {
        m_managedPanels.Remove(panel);
    }

    void Update()
    {
        fpsFrames++;
        fpsTime += Time.unscaledDeltaTime;
        if (fpsTime < 1f) return;
        AvgFPS = fpsFrames / fpsTime;
        fpsFrames = 0;
        fpsTime = 0f;
    }

    private GameObject m_mask;

    /// <summary>Shows or hides the mask over the whole UI that keeps touches off the screens below.</summary>
    public void ShowMask(bool show)
    {
        if (m_mask == null && show)
        {
            m_mask = new GameObject("Mask", typeof(UIWidget));
            m_mask.transform.SetParent(m_uiRoot.transform);
        }
        if (m_mask != null) m_mask.SetActive(show);
    }
}
