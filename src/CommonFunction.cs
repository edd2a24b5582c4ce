/*
 * Shared helpers: time conversions of config cells, line splitting, the lookups of constant
 * and localised strings by key, copying prefabs under a parent and showing a tip.
 */
using System;
using System.Globalization;
using UnityEngine;
using System.IO;

public class CommonFunction
{
    private static readonly DateTime EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    /// <summary>Seconds since 1970 of a local time.</summary>
    public static int ConvertDateTimeInt(DateTime time)
    {
        return (int)(time.ToUniversalTime() - EPOCH).TotalSeconds;
    }

    /// <summary>Seconds since 1970 of a local time written like "2018-05-30 10:00:00"; 0 when the
    /// text is empty or no time.</summary>
    public static long ConvertStrTimeInt(string time)
    {
        DateTime value;
        if (!DateTime.TryParse(time, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out value))
            return 0;
        return (long)(value.ToUniversalTime() - EPOCH).TotalSeconds;
    }

    /// <summary>The lines of a text, whether they end in "\r\n" or "\n".</summary>
    public static string[] SplitLines(string text)
    {
        return text.Replace("\r\n", "\n").Split('\n');
    }

    public static string GetConstString(string key)
    {
        return GameSystem.Instance.ConstStringConfigData.GetString(key);
    }

    public static string GetLocaleString(string key)
    {
        return Locale.Instance.GetLocaleString(key);
    }

    /// <summary>A copy of the prefab under parent, keeping its local place and scale.</summary>
    public static GameObject InstantiateObject(GameObject prefab, Transform parent)
    {
        if (prefab == null) return null;
        return (GameObject)UnityEngine.Object.Instantiate(prefab, parent);
    }

    public static GameObject InstantiateObject(string path, Transform parent)
    {
        return InstantiateObject(Singleton<ResourceLoadManager>.Instance.LoadPrefab(path), parent);
    }

    /// <summary>Shows a short message over every screen (TextPopTips); it closes by itself.</summary>
    public static void ShowTip(string message)
    {
        GameObject tip = InstantiateObject("Prefab/GUI/TextPopTips", UIManager.Instance.m_uiRootBasePanel.transform);
        tip.GetComponent<TextPopTips>().SetText(message);
    }

    public static void PopTextTips(string message)
    {
        ShowTip(message);
    }

    /// <summary>Shows a message box, a "PopupMessage" object whose Window/Message label holds the
    /// text, under the UI's base panel (or the scene root while there is no UI yet).</summary>
    public static LuaComponent ShowPopupMsg(string msg)
    {
        GameObject box = new GameObject("PopupMessage", typeof(LuaComponent), typeof(UIPanel));
        GameObject window = new GameObject("Window");
        window.transform.SetParent(box.transform);
        GameObject message = new GameObject("Message", typeof(UILabel));
        message.transform.SetParent(window.transform);
        message.GetComponent<UILabel>().text = msg;
        GameObject basePanel = UIManager.Instance.m_uiRootBasePanel;
        if (basePanel != null) box.transform.SetParent(basePanel.transform);
        return box.GetComponent<LuaComponent>();
    }

    /// <summary>A message box as above with an OK button ("Window/ButtonOK"), and a cancel button
    /// ("Window/ButtonCancel") when onCancel is given; a click closes the box and then runs that
    /// button's callback. The box goes under parent when one is given.</summary>
    public static LuaComponent ShowPopupMsg(string msg, Transform parent, UIEventListener.VoidDelegate onOK = null,
        UIEventListener.VoidDelegate onCancel = null, string okText = null, string cancelText = null)
    {
        LuaComponent box = ShowPopupMsg(msg);
        if (parent != null) box.transform.SetParent(parent);
        AddPopupButton(box, "ButtonOK", okText, onOK);
        if (onCancel != null) AddPopupButton(box, "ButtonCancel", cancelText, onCancel);
        return box;
    }

    private static void AddPopupButton(LuaComponent box, string name, string text, UIEventListener.VoidDelegate callback)
    {
        GameObject button = new GameObject(name, typeof(UILabel));
        button.transform.SetParent(box.transform.FindChild("Window"));
        button.GetComponent<UILabel>().text = text;
        UIEventListener.Get(button).onClick = go =>
        {
            UnityEngine.Object.Destroy(box.gameObject);
            if (callback != null) callback(go);
        };
    }

    /// <summary>The pause box of a match: continue (cancel) or leave (confirm).</summary>
    public static LuaComponent PopPauseDlg(Transform parent, UIEventListener.VoidDelegate onConfirm, UIEventListener.VoidDelegate onCancel)
    {
        return ShowPopupMsg(GetConstString("MATCH_PAUSE_EXIT"), parent, onConfirm, onCancel);
    }

    /// <summary>A number the user's settings keep under the key (0 when none).</summary>
    public static int PreferGetInt(string key)
    {
        return PlayerPrefs.GetInt(key, 0);
    }

    /// <summary>The text of a server error code: the constant string named after the code.</summary>
    public static string GetErrorMessage(telnorix.proto.msg.ErrorID code)
    {
        return GetConstString(code.ToString());
    }

    public static LuaComponent ShowErrorMsg(telnorix.proto.msg.ErrorID code, Transform parent = null, UIEventListener.VoidDelegate onOK = null)
    {
        return ShowPopupMsg(GetErrorMessage(code), parent, onOK);
    }

    /// <summary>The local time of a count of seconds since 1970 written as text.</summary>
    public static DateTime GetTime(string seconds)
    {
        return EPOCH.AddSeconds(long.Parse(seconds)).ToLocalTime();
    }

    public static void StopWait()
    {
        UIManager.Instance.m_uiWait.StopWait();
    }

    /// <summary>Writes GlobalConst.ResVersion into the version file of the downloaded bundles.</summary>
    public static void SaveResVersion()
    {
        string folder = Path.Combine(GlobalConst.PersistentDataPath, GlobalConst.AssetBundlePath);
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, GlobalConst.ResVersionFileName), GlobalConst.ResVersion.ToString());
    }

    /// <summary>Takes every child off the grid and destroys it.</summary>
    public static void ClearGridChild(Transform grid)
    {
        for (int i = grid.childCount - 1; i >= 0; i--) NGUITools.Destroy(grid.GetChild(i).gameObject);
    }
}
