/*
 * Runs the push setup in a fixed order. It creates the persistent object named JPushSDKManager and
 * initialises the binding with that same name. Then it turns on debug logging, sets the tags and
 * logs the registration ID. Last, it configures the notification builder and caps the
 * notifications shown at 10. Resume asks the binding for the stopped state and resumes only when
 * push is stopped.
 */
using JPush;
using MatchCore;
using UnityEngine;

public class JPushSDKManager : MonoSingleton<JPushSDKManager>
{
    /// <summary>
    /// The same string names the created object and is passed to Init, so the two must stay equal.
    /// </summary>
    private const string JPushSDKName = "JPushSDKManager";

    //推送的最大数量
    private const int notificationNumber = 10;
    private const string layoutIconDrawableName = "ic_launcher";

    private bool stoppedPushFlag;

    private void Awake()
    {
    }

    public void InitJpush()
    {
        InitJPushSDK();
    }


    /// <summary>
    /// The object must exist before Init receives its name, and the tag lists are only filled by
    /// InitJPush, so SetTags has to run after it.
    /// </summary>
    public void InitJPushSDK() {
        JPushEvents.InitDontDestroyedGameobject(JPushSDKName);
        JPushEvents.InitJPush(JPushSDKName);
        JPushDebug(true);
        SetTags();
        JPushEvents.GetDeviceRegistrationId();

        JPushBinding.SetBasicPushNotificationBuilder();
        JPushBinding.SetLatestNotificationNumber(notificationNumber);
    }

    public void ResumeJPushSDK() {
        if (IsStoppedPush()) {
            JPushBinding.ResumePush();
            stoppedPushFlag = false;
        }
    }

    bool IsStoppedPush()
    {
        // The cached flag is refreshed from the binding on every call rather than trusted.
        stoppedPushFlag = JPushBinding.IsPushStopped();
        return stoppedPushFlag;
    }

    private void SetTags()
    {
        JPushEvents.SetDeviceTags(0, JPushEvents.TagsAndroid);
        Debug.Log("设置Tag成功");
    }

    private void JPushDebug(bool isDebug)
    {
        JPushEvents.IsDebug(isDebug);
    }
}
