/*
 * The game's UI manager. CreateUIRoot builds the NGUI root: the UI camera and, under it, the base
 * panel that every screen and popup hangs under. It orders panels (bring forward, normalise depths),
 * clears the base panel or just its popups ("PopupMessage..." children), hands screen jumps to the
 * Lua side's jumpToUI, and measures the average frame rate once a second.
 */
using UnityEngine;

public class UIManager : MonoSingleton<UIManager>
{
    public GameObject m_uiRoot;
    public GameObject m_uiRootBasePanel;
    public UICamera m_uiCamera;
    public bool showTeamUpgrade2;

    private int fpsFrames;
    private float fpsTime;

    public float AvgFPS { get; private set; }

    public void CreateUIRoot(bool forceRecreate)
    {
        if (m_uiRoot != null && !forceRecreate) return;
        if (m_uiRoot != null) Object.Destroy(m_uiRoot);
        m_uiRoot = new GameObject("UIRoot");
        DontDestroyOnLoad(m_uiRoot);
        GameObject camera = new GameObject("Camera", typeof(UICamera));
        camera.transform.SetParent(m_uiRoot.transform);
        m_uiCamera = camera.GetComponent<UICamera>();
        m_uiRootBasePanel = new GameObject("BasePanel", typeof(UIPanel));
        m_uiRootBasePanel.transform.SetParent(camera.transform);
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

    void Update()
    {
        fpsFrames++;
        fpsTime += Time.unscaledDeltaTime;
        if (fpsTime < 1f) return;
        AvgFPS = fpsFrames / fpsTime;
        fpsFrames = 0;
        fpsTime = 0f;
    }
}
