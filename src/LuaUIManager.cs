/*
 * Static facade that lets scripts reach the UIManager singleton, each member forwarding straight
 * to the matching field or method on UIManager.Instance. It holds no state of its own, so every
 * read or write lands on the singleton.
 */
using UnityEngine;

public static class LuaUIManager
{
    public static GameObject RootBasePanel
    {
        get { return UIManager.Instance.m_uiRootBasePanel; }
    }

    public static UICamera Camera
    {
        get { return UIManager.Instance.m_uiCamera; }
    }

    public static float AvgFPS
    {
        get { return UIManager.Instance.AvgFPS; }
    }

    public static bool ShowTeamUpgrade2
    {
        get { return UIManager.Instance.showTeamUpgrade2; }
        set { UIManager.Instance.showTeamUpgrade2 = value; }
    }

    public static void BringPanelForward(GameObject go)
    {
        UIManager.Instance.BringPanelForward(go);
    }

    public static void CreateUIRoot(bool forceRecreate)
    {
        UIManager.Instance.CreateUIRoot(forceRecreate);
    }

    public static void JumpToUI(string sceneName)
    {
        UIManager.Instance.JumpToUI(sceneName);
    }

    public static void NormalizePanelDepths()
    {
        UIManager.Instance.NormalizePanelDepths(); 
    }


    public static void DestroyBasePanelObjects()
    {
        // Does nothing when no UIManager instance exists; the other members here read Instance
        // without this check.
        if (UIManager.Instance != null)
            UIManager.Instance.DestroyBasePanelObjects();
    }

    public static void ClearPopups()
    {
        if (UIManager.Instance != null)
            UIManager.Instance.ClearPopups();
    }
}
