/*
 * Wraps the push binding's static calls with guard checks and logging. A static flag ensures a
 * single persistent GameObject is created, carrying the manager, binding and event components.
 * Init registers the platform tag names in shared static lists and hands the object's name to the
 * binding. The tag helpers forward to the binding only when the list is non-empty; otherwise they
 * log a warning.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The constructor takes a type and stores nothing, so the attribute only marks the members it is
/// placed on.
/// </summary>
public sealed class MonoPInvokeCallbackAttribute : System.Attribute
{
    public MonoPInvokeCallbackAttribute(System.Type type)
    {
    }
}

namespace JPush{
public class JPushEvents : JPushBinding {

    /// <summary>
    /// These lists are shared with JPushSDKManager.SetTags. Each InitJPush call appends again, so
    /// two calls leave TagsAndroid as "Android","Android".
    /// </summary>
    public static List<string> TagsAndroid = new List<string>();
    public static List<string> TagsIos = new List<string>();

    /// <summary>
    /// Static, so only the first InitDontDestroyedGameobject call in the running app builds the
    /// object.
    /// </summary>
    private static bool hasInit = false;

    public enum OperationType{
        Android,
        Ios
    }

    ///初始化JPush(Android&IOS)
    public static void InitJPush(string gameobjectName)
    {
        // The tags are added before the name check, so they are recorded even when init is skipped
        // for an empty name.
        TagsAndroid.Add("Android");
        TagsIos.Add("Ios");
        if (!string.IsNullOrEmpty(gameobjectName)) {
            JPushBinding.Init(gameobjectName);
            Debug.LogFormat("初始化JPush in Android Successed!name：{0}",gameobjectName);
        } else {
            Debug.Log("gameobject为空！");
        }
    }

    public static void InitDontDestroyedGameobject(string SDKName)
    {
        // A repeated call only logs, and its SDKName is ignored, so the object keeps the name from
        // the first call.
        if (!hasInit) {
            GameObject jPushSDKManager = new GameObject();
            jPushSDKManager.AddComponent<JPushSDKManager>();
            jPushSDKManager.AddComponent<JPushBinding>();
            jPushSDKManager.AddComponent<JPushEvents>();
            jPushSDKManager.name = SDKName;
            // Keeps the object and its components alive across scene loads.
            Object.DontDestroyOnLoad(jPushSDKManager);
            hasInit = true;
            Debug.Log("初始化JPush SDK成功！");
        }else
        {
            Debug.Log("已生成JPush SDK");
        }
    }

    public static void IsDebug(bool isDebug)
    {
        JPushBinding.SetDebug(isDebug);
        if (isDebug)
            Debug.Log("开启推送Debug模式！");
        else
            Debug.Log("推送Debug模式已关闭！");
    }

    //获取设备注册ID
    public static void GetDeviceRegistrationId()
    {
        string deviceRegistrationId = JPushBinding.GetRegistrationId();

        Debug.LogFormat("(外层)获取设备注册ID：{0}",deviceRegistrationId);
        if (!string.IsNullOrEmpty(deviceRegistrationId)) {
            Debug.LogFormat("获取设备注册ID：{0}", deviceRegistrationId);
        } else {
            Debug.LogWarningFormat("获取设备注册ID失败！deviceRegistrationId:{0}", deviceRegistrationId);
        }
    }

    public static void SetDeviceTags(int sequence, List<string> tags)
    {
        // A null list throws at Count. An empty list is logged and never sent to the binding. The
        // sequence value is passed through unchanged.
        if (tags.Count > 0)
        {
            JPushBinding.SetTags(sequence, tags);
        }else
        {
            Debug.LogWarningFormat("没有设置标签！当前标签数：{0}",tags.Count);
        }
    }

    public static void AddDeviceTags(int sequence, List<string> tags)
    {
        if (tags.Count > 0) {
            JPushBinding.AddTags(sequence, tags);
        } else {
            Debug.LogWarningFormat("没有添加标签！当前标签数：{0}",tags.Count);
        }
    }

    public static void DeletDeviceTags(int sequence, List<string> tags)
    {
        if (tags.Count > 0) {
            JPushBinding.DeleteTags(sequence, tags);
        } else {
            Debug.LogWarningFormat("没有删除标签！当前标签数：{0}",tags.Count);
        }
    }

    public static void ClearDeviceTags(int sequence)
    {
        JPushBinding.CleanTags(sequence);
    }

    public static void GetAllTagsOfDevice(int sequence)
    {
        JPushBinding.GetAllTags(sequence);
    }

    //重新获取安卓权限
    public static void ReRequestAndroidPermission() {
        string currentAndroidVersion = GetAndroidVersion();
        JPushBinding.RequestPermission();
    }

    /// <summary>
    /// 获取应用版本号
    /// </summary>
    /// <returns> 应用版本号 </returns>
    static string GetAndroidVersion() {
        string str = string.Empty;
        str = Application.version;
        Debug.LogFormat("当前的Android版本：{0}", str);
        return str;
    }
}

}
