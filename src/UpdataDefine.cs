/*
 * Holds process-wide settings in static mutable fields shared by all callers. USSDKConst keeps the
 * signed-in user's name, photo URL, token and id. USSDKParams keeps app keys, ad ids and channel
 * ids used at setup.
 */
using System;
using UnityEngine;
using System.Security.Cryptography;

public static class USSDKConst
{
    public static string userName;
    public static string photoUrl;
    public static string tokenId;//oauth: token | guest: guestId | GC: PlayerId
    public static string userId;
}

public static class USSDKParams
{
    public static string AppsFlyerKey = "YOUR_APPSFLYER_DEV_KEY";
    public static string AFAppIDAndroid = "YOUR_ANDROID_APP_ID";
    public static string AFAppIDIOS = "YOUR_IOS_APP_ID";
    public static string AdmobIDAndroid = "";
    public static string AdmobIDIOS = "";
    public static string AdmobUnitAndroid = "";
    public static string AdmobUnitIOS = "";
    public static string AdmobTestDeviceAndroid = "";
    public static string AdmobTestDeviceIOS = "";
    public static string BuglyAppID = "YOUR_BUGLY_APP_ID";
    /// <summary>
    /// Starts null, so readers must handle a missing channel until it is assigned.
    /// </summary>
    public static string channelId = null;
    public static uint StoreChannelId = 0;
}
