/*
 * Static entry points called from Lua for account data, screenshots, sharing, payment, logout and
 * location, each forwarding to a singleton such as LoginManager, PaymentManager, ShareManager or
 * SDKLBSManager. The share methods follow one pattern: look up the ShareBase and ShareInfo rows in
 * GameSystem's ShareConfig for a share id and platform, and fill the config's title, desc and url
 * templates with string.Format. They then wrap the LuaFunction in a ShareManager.ShareCallBack and
 * call the send method for that platform. The login area reported by LoginManager picks the
 * platform in most share paths; guest or unlisted areas return early without calling back.
 */
using UnityEngine;
using LuaInterface;
using System.Text;
using System;
using SDKManager;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;

public class SDKStaticManager
{
    /// <summary>
    /// Gives the same value as GetOpenID; both read the open id from LoginManager.
    /// </summary>
    public static string UserOpenID()
    {
        return SDKManager.LoginManager.Instance.GetOpenId();
    }

    public static void OpenUrl(string url)
    {

        SDKManager.SDKTools.Instance.OpenUrl(url);
    }

    /// <summary>
    /// Encodes the UTF-8 bytes of str, so "hi" becomes "aGk="; a null str makes GetBytes throw.
    /// </summary>
    public static string GetStringToBase64(string str)
    {
        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(str);
        return Convert.ToBase64String(bytes);
    }

    public static uint GetAreaId()
    {
        // The area id is cast to uint for Lua; it is the same value the share methods compare with
        // the LoginPlat constants.
        return (uint)SDKManager.LoginManager.Instance.GetAreaId();
    }

    public static string GetOpenID()
    {
        return SDKManager.LoginManager.Instance.GetOpenId();
    }

    public static string GetAccesskey()
    {
        return SDKManager.LoginManager.Instance.GetAccessToken();
    }

    public static uint GetZoneId()
    {
        return PaymentManager.Instance.ZoneId;
    }

    /// <summary>
    /// The path given to ScreenShotUtil's completion lambda is passed straight to Lua; callback
    /// must be non-null, since it is called without a check.
    /// </summary>
    public static void Screenshot(LuaFunction callback)
    {
        Debug.Log("SDKStaticManager.Screenshot");
        ScreenShotUtil.Screenshot((string path) =>
        {
            callback.Call(path);
        });
    }

    /// <summary>
    /// Turns a w by h rectangle, whose x and y are offsets from the centred position, into the
    /// origin that ScreenshotAndSave takes, using the view size of the UI root's UIPanel.
    /// </summary>
    public static string ScreenShotArea(Camera camera, float x, float y, float w, float h)
    {
        var manager = UIManager.Instance;

        Vector2 viewSize = manager.m_uiRoot.GetComponent<UIPanel>().GetViewSize();
        float displayWidth = viewSize.x;
        float displayHeight = viewSize.y;
        // For a 1280x720 view with w=400, h=300, x=10, y=-20: newX = (1280-400)/2 + 10 = 450 and
        // newY = (720-300)/2 - 20 = 190.
        var newX = (displayWidth-w)/2f + x;

        float newY = 0;

        newY = (displayHeight - h)/2f + y;
       
        Debug.LogFormat("SDKStaticManager.ScreenShotArea : ratio > {0}, w > {1}, h > {2}", 1, w, h);


        // The view size is truncated to int for the save call, and the string ScreenshotAndSave
        // returns goes back to the caller.
        return ScreenShotUtil.ScreenshotAndSave(camera, newX, newY, w, h, (int)displayWidth, (int)displayHeight);

    }

    /// <summary>
    /// The random choice among the share resources for shareid is made entirely by ShareConfig.
    /// </summary>
    public static ShareRes GetShareResRandom(uint shareid)
    {
        return GameSystem.Instance.ShareConfig.GetShareResRandom(shareid);
    }

    /// <summary>
    /// Shares config entry id according to the type stored in its ShareBase; only ShareToFriend and
    /// StructedShare are handled, and any other type does nothing and never calls back. info is a
    /// '|'-separated string and must be non-null, because Split is called on it directly.
    /// </summary>
    public static void Share(uint id, string info, LuaFunction callback)
    {
        ShareBase sBase = GameSystem.Instance.ShareConfig.GetShareBase(id);
        if (sBase == null)
        {
            Debug.LogErrorFormat("sharebase for id {0} does not exist!", id);
            return;
        }

        var shareType = (SDKManager.eShareType)sBase.type;

        Debug.LogFormat("ShareWithUrl {0},{1},{2}", sBase.ToString(),info, shareType);

        switch (shareType)
        {
            case eShareType.ShareToFriend:
                {
                    // Any area other than LoginPlat.PlatWX, guests included, shares through
                    // eSharePlat.QQScene_Session.
                    eSharePlat plat = eSharePlat.QQScene_Session;
                    if (SDKManager.LoginManager.Instance.GetAreaId() == LoginPlat.PlatWX)
                    {
                        plat = eSharePlat.WechatScene_Session;
                    }
                    ShareInfo shareInfo = GameSystem.Instance.ShareConfig.GetShareInfo(id, plat);
                    if (shareInfo == null)
                    {
                        Debug.LogErrorFormat("ShareInfo for id {0} does not exist!",id);
                        return;
                    }

                    Debug.LogFormat("ShareToFriend:{0},{1}", plat, shareInfo.ToString());
                    
                    ShareToFriendData data = new ShareToFriendData();
                    string[] infoArr = info.Split('|');
                    if (infoArr == null || infoArr.Length < 1)
                    {
                        Debug.LogErrorFormat("Error format for shareToFriend of info {0} at share id :{1}",info,id);
                        return;
                    }

                    // Layout of info here: [0] is the friend's openid, [1] the text for the desc
                    // template, [2] the ext and the third url argument. For "abc|Bob|7", openid is
                    // "abc", the summary is desc formatted with "Bob", ext is "7" and the url gets
                    // "7" as {2}. With only "abc", desc gets an empty string and ext falls back to
                    // shareInfo.ext.
                    data.act = shareInfo.action;
                    string ext = infoArr.Length <= 2 ? shareInfo.ext :infoArr[2];
                    data.ext = ext;
                    data.openid = infoArr[0];
                    data.imageUrl = shareInfo.icon;
                    data.plat = plat;
                    data.preview = shareInfo.preview;
                    string desc = infoArr.Length <= 1 ? string.Empty : infoArr[1];
                    data.summary = string.Format(shareInfo.desc, desc);
                    data.mediaId = shareInfo.icon;
                    data.tag = (ShareTag)shareInfo.tag;
                    // Title templates take the main player's name as {0}.
                    data.title = string.Format(shareInfo.title, Singleton<MainPlayer>.Instance.Name);

                    // The url template gets the platform name as {0} and the logged-in open id as
                    // {1}.
                    string platform = "android";
                    if (UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
                    {
                        platform = "iphone";
                    }
                    string url = string.Empty;
                    if (infoArr.Length > 2)
                    {
                        url = string.Format(shareInfo.url, platform, LoginManager.Instance.GetOpenId(), infoArr[2]);
                    }
                    else
                    {
                        url = string.Format(shareInfo.url, platform, LoginManager.Instance.GetOpenId());
                    }

                    Debug.LogFormat("Share to friend url:{0}", url);
                    data.url = url;


                    Debug.LogFormat("Share Desc:{0}",data.summary);
                    Debug.LogFormat("Share Title:{0}",data.title);

                    // Passes the success flag and the returned ext on to Lua; with a null callback
                    // the result is only logged.
                    ShareManager.ShareCallBack shareCallBack = (suc, shareext) =>
                    {
                        Debug.LogFormat("shareCallBack {0},{1}",suc,shareext);

                        if (callback != null)
                        {
                            callback.Call(suc, shareext);
                        }
                    };

                    Debug.LogFormat("share befor");
                    SDKManager.ShareManager.SendToFriendWithUrl(data, shareCallBack);
                }
                break;
            case eShareType.StructedShare:
                {

                    // Guest logins return before any lookup, so the callback is never invoked.
                    var areaID = LoginManager.Instance.GetAreaId();
                    if(areaID == LoginPlat.PlatGuest)
                    {
                        return;
                    }
    
                    eSharePlat plat = eSharePlat.QQScene_Session;
                    if (areaID == LoginPlat.PlatWX)
                    {
                        plat = eSharePlat.WechatScene_Session;
                    }
                    ShareInfo shareInfo = GameSystem.Instance.ShareConfig.GetShareInfo(id, plat);
                    if (shareInfo == null)
                    {
                        Debug.LogErrorFormat("ShareInfo for id {0} does not exist!", id);
                        return;
                    }

                    string[] infoArr = info.Split('|');
                    if (infoArr == null || infoArr.Length < 1)
                    {
                        Debug.LogErrorFormat("Error format for shareToFriend of info {0} at share id :{1}", info, id);
                        return;
                    }

                    // Here info holds [0], the text for the desc template, and an optional [1]
                    // that is appended to shareInfo.ext after a '|' and also fills {2} of the url.
                    // For example, ext "a" and info "5|t" give ext "a|t" and desc formatted with
                    // "5".
                    string ext = shareInfo.ext;
                    if (infoArr.Length > 1)
                    {
                        ext = string.Format("{0}{1}{2}", shareInfo.ext,'|', infoArr[1]);
                    }

                    string desc = string.Format(shareInfo.desc, infoArr[0]);
                    string title = string.Format(shareInfo.title, Singleton<MainPlayer>.Instance.Name);

                    Debug.LogFormat("Share Desc:{0}", desc);
                    Debug.LogFormat("Share Title:{0}", title);


                    ShareManager.ShareCallBack shareCallBack = (suc, shareext) =>
                    {
                        if (callback != null)
                        {
                            callback.Call(suc, shareext);
                        }
                    };

                    // Only the eSharePlat.QQScene_Session path builds a url; the other path sends
                    // the combined ext and no url.
                    if (plat == eSharePlat.QQScene_Session)
                    {
                        string platform = "android";
                        if (UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
                        {
                            platform = "iphone";
                        }
                        string url = string.Empty;
                        if (infoArr.Length > 1)
                        {
                            url = string.Format(shareInfo.url, platform, LoginManager.Instance.GetOpenId(), infoArr[1]);
                        }
                        else
                        {
                            url = string.Format(shareInfo.url, platform, LoginManager.Instance.GetOpenId());
                        }

                        Debug.LogFormat("Share url:{0}", url);
                        SDKManager.ShareManager.SendToQQWithUrl(Msdk.eQQScene.QQScene_Session, url, title, desc, shareInfo.icon, shareCallBack);
                    }
                    else
                    {
                        SDKManager.ShareManager.SendToWeiXin((ShareTag)shareInfo.tag, shareInfo.icon, title, desc, ext, shareCallBack);
                    }
                }
                break;
        }
    }


    /// <param name="titleinfo">传入title替换字符串</param>
    /// <param name="descinfo">传入desc替换字符串</param>
    public static void ShareURL(uint id, int sharePlat, string titleinfo, string descinfo, LuaFunction callback)
    {
        
        // Unlike Share, the platform comes from the caller and only StructedShare ids are
        // accepted. titleinfo and descinfo fill {0} of their templates only when non-empty;
        // otherwise the raw templates are sent.
        ShareBase sBase = GameSystem.Instance.ShareConfig.GetShareBase(id);
        if (sBase == null)
        {
            Debug.LogErrorFormat("sharebase for id {0} does not exist!", id);
            return;
        }
        var shareType = (SDKManager.eShareType)sBase.type;

        if (shareType != eShareType.StructedShare)
        {
            Debug.LogErrorFormat("error eShareType : {0}", shareType);
            return;
        }

        var areaID = LoginManager.Instance.GetAreaId();
        if (areaID == LoginPlat.PlatGuest)
        {
            return;
        }

        // sharePlat is cast without a range check, and ShareConfig is then asked for that exact
        // platform's ShareInfo.
        eSharePlat plat = (eSharePlat)sharePlat;
        ShareInfo shareInfo = GameSystem.Instance.ShareConfig.GetShareInfo(id, plat);
        if (shareInfo == null)
        {
            Debug.LogErrorFormat("error ShareInfo : {0} = > {1}", id, plat);
            return;
        }

        ShareManager.ShareCallBack shareCallBack = (suc, shareext) =>
        {
            if (callback != null)
            {
                callback.Call(suc, shareext);
            }
        };

        string platform = "android";
        if (UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
        {
            platform = "iphone";
        }

        // Unlike Share, the url here never gets a third argument.
        string url = string.Format(shareInfo.url, platform, LoginManager.Instance.GetOpenId());
        Debug.LogFormat("Share url:{0}", url);

        string title = shareInfo.title;
        string desc = shareInfo.desc;

        if (!string.IsNullOrEmpty(titleinfo))
        {
            title = string.Format(shareInfo.title, titleinfo);
        }

        if (!string.IsNullOrEmpty(descinfo))
        {
            desc = string.Format(shareInfo.desc, descinfo);
        }

        // Both QQ scenes go to SendToQQWithUrl; every other value takes the WX path, where only
        // WechatScene_Timeline selects the timeline scene and anything else sends to the session.
        if(plat == eSharePlat.QQScene_Session || plat == eSharePlat.QQScene_QZone)
        {
            Msdk.eQQScene qqScene = plat == eSharePlat.QQScene_QZone ? Msdk.eQQScene.QQScene_QZone : Msdk.eQQScene.QQScene_Session;
            SDKManager.ShareManager.SendToQQWithUrl(qqScene, url, title, desc, shareInfo.icon, shareCallBack);
        }
        else
        {
            Msdk.eWechatScene wxScene = plat == eSharePlat.WechatScene_Timeline ? Msdk.eWechatScene.WechatScene_Timeline : Msdk.eWechatScene.WechatScene_Session;
            SDKManager.ShareManager.SendToWXWithUrl(wxScene, url, (SDKManager.ShareTag)shareInfo.tag, shareInfo.icon, title, desc, shareInfo.ext, shareCallBack);
        }
    }

    /// <summary>
    /// Returns 0 when the id has no ShareBase, so 0 also serves as the not-found value on the Lua
    /// side.
    /// </summary>
    public static uint GetShareType(uint id)
    {
        ShareBase sBase = GameSystem.Instance.ShareConfig.GetShareBase(id);
        if (sBase == null)
        {
            Debug.LogErrorFormat("sharebase for id {0} does not exist!", id);
            return 0;
        }
        return sBase.type;
    }

    /// <summary>
    /// Checks only that the ShareBase exists and that path is non-empty; no share text is
    /// formatted, and plat alone picks the target.
    /// </summary>
    public static void SharePhoto(uint shareid, int plat, string path, LuaFunction callback)
    {
        ShareBase sb = GameSystem.Instance.ShareConfig.GetShareBase(shareid);
        if (sb == null)
        {
            Debug.LogErrorFormat("SharePhoto for ShareBase {0} does not exist!",shareid);
            return;
        }

        if (string.IsNullOrEmpty(path))
        {
            Debug.LogErrorFormat("SharePhoto for path is invalid : {0}",path);
            return;
        }

        ShareManager.ShareCallBack shareCallback = (suc, shareext) =>
        {
            if (callback != null)
            {
                callback.Call(suc, shareext);
            }
        };

        // plat is compared as an int with eSharePlat values; unlisted values log an error and
        // return without calling back.
        switch (plat)
        {
            case (int)eSharePlat.QQScene_Session:
                SDKManager.ShareManager.SendToQQWithPhoto(Msdk.eQQScene.QQScene_Session, path, shareCallback);
                break;
            case (int)eSharePlat.QQScene_QZone:
                SDKManager.ShareManager.SendToQQWithPhoto(Msdk.eQQScene.QQScene_QZone, path, shareCallback);
                break;
            case (int)eSharePlat.WechatScene_Session:
                break;
            case (int)eSharePlat.WechatScene_Timeline:
                break;
            case 9:
                MonoSingleton<USSDKManager>.Instance.LineSharePic(path);
                break;
            default:
                Debug.LogError("SharePhoto Error eSharePlat : " + plat);
                break;
        }
    }

    /// <summary>
    /// Puts the announcement text into the desc template and the player name into the title; areas
    /// other than PlatWX and PlatQQ end silently, so the starting QQ value is always either kept
    /// for PlatQQ or replaced.
    /// </summary>
    public static void ShareAnnounceToGroup(string announce, uint unionId, uint id, LuaFunction callback)
    {
        ShareBase sBase  = GameSystem.Instance.ShareConfig.GetShareBase(id);
        if (sBase == null)
        {
            Debug.LogErrorFormat("ShareAnnounceToGroup for ShareBase {0} does not exist!", id);
            return;
        }
        eSharePlat plat = eSharePlat.QQScene_Session;
        if(SDKManager.LoginManager.Instance.GetAreaId() == LoginPlat.PlatWX)
        {
            plat = eSharePlat.WechatScene_Session;
        }
        else if(SDKManager.LoginManager.Instance.GetAreaId() == LoginPlat.PlatQQ)
        {
            plat = eSharePlat.QQScene_Session;
        }
        else
        {
            return;
        }
        ShareInfo shareInfo= GameSystem.Instance.ShareConfig.GetShareInfo(id, plat);
        if (shareInfo == null)
        {
            Debug.LogErrorFormat("ShareInfo for id {0} does not exist!", id);
            return;
        }
        switch (plat)
        {
            // The QQ branch ignores unionId and sends an ordinary session share with a url built
            // from platform and open id.
            case eSharePlat.QQScene_Session:
                string desc = string.Format(shareInfo.desc, announce);
                 string title = string.Format(shareInfo.title, Singleton<MainPlayer>.Instance.Name);

                Debug.LogFormat("Share Desc:{0}", desc);
                Debug.LogFormat("Share Title:{0}", title);

                ShareManager.ShareCallBack shareCallBack = (suc, ext) =>
                {
                    if (callback != null)
                    {
                        callback.Call(suc, ext);
                    }
                };

                string platform = "android";
                if (UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    platform = "iphone";
                }
                string url = string.Format(shareInfo.url, platform, SDKManager.LoginManager.Instance.GetOpenId());
                Debug.LogFormat("Share url:{0}", url);
                ShareManager.SendToQQWithUrl(Msdk.eQQScene.QQScene_Session, url, title, desc, shareInfo.icon, shareCallBack);
                break;
            case eSharePlat.WechatScene_Session:
                string desc2 = string.Format(shareInfo.desc, announce);
                 string title2 = string.Format(shareInfo.title, Singleton<MainPlayer>.Instance.Name);

                Debug.LogFormat("Share Desc:{0}", desc2);
                Debug.LogFormat("Share Title:{0}", title2);

                ShareManager.ShareCallBack shareCallBack2 = (suc, ext) =>
                {
                    if (callback != null)
                    {
                        callback.Call(suc, ext);
                    }
                };

                string platform2 = "android";
                if (UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    platform2 = "iphone";
                }
                string url2 = string.Format(shareInfo.url, platform2, SDKManager.LoginManager.Instance.GetOpenId());
                Debug.LogFormat("Share url:{0}", url2);
                // unionId is passed to SendToWXGroup as its decimal string.
                ShareManager.SendToWXGroup(1, 1, unionId + string.Empty, title2, desc2, (ShareTag)shareInfo.tag, url2, shareInfo.ext, string.Empty, shareCallBack2);
                break;
        }

    }

    public static bool Pay(uint payid, PaymentManager.PayCallBack call)
    {
        // Returns whatever PaymentManager.Pay returns for payid; call is passed through unchanged.
        return PaymentManager.Instance.Pay(payid,call);
    }

    public static void LoginOut()
    {
        // The SDK session is logged out before the network manager returns to login.
        SDKManager.LoginManager.Instance.Logout();
        GameSystem.Instance.mNetworkManager.ReturnToLogin();
        // Only in the Startup scene is any UILoading object destroyed, and only then is UILogin
        // shown from here.
        if (SceneManager.Instance._NowSceneName == "Startup")
        {
            UILoading loadingUI = GameObject.FindObjectOfType<UILoading>();
            if (loadingUI != null)
            {
                GameObject.Destroy(loadingUI.gameObject);
            }

            UIManager.Instance.ShowUI("UILogin");
        }
    }

    //绑定qq群
    public static void TeamBindGroup(int teamId, string team_name, LuaFunction callBack)
    {
        SDKManager.SDKFriendsManager.GroupCallBack func = null;
        if (callBack != null)
        {
            func = (int ret, int error) =>
                {
                    if (callBack != null)
                    {
                        callBack.Call(ret, error);
                    }
                };
        }
        if (LoginManager.Instance.GetAreaId() == LoginPlat.PlatQQ)
        {
            string zoneId = string.Empty + GetZoneId();
        }
        else if (LoginManager.Instance.GetAreaId() == LoginPlat.PlatWX)
        {
        }
        else
        {
            // Areas other than PlatQQ and PlatWX report -1 and 0 straight to the Lua callback.
            if (callBack != null)
            {
                callBack.Call(-1, 0);
            }
        }
    }

    //加入群聊
    public static void TeamJoinGroup(int teamid, string openid, LuaFunction callBack)
    {
        SDKManager.SDKFriendsManager.GroupCallBack func = null;
        if (callBack != null)
        {
            func = (int ret, int err) =>
                {
                    if (callBack != null)
                    {
                        callBack.Call(ret, err);
                    }

                };
        }
        openid = LoginManager.Instance.GetOpenId();//用户openid
        bool isQQ = LoginManager.Instance.GetAreaId() == LoginPlat.PlatQQ;
        if (isQQ)
        {
        }

    }

    //解除关联
    public static void TeamUnbindGroup(int teamId, string openId, LuaFunction callBack)
    {
        SDKManager.SDKFriendsManager.GroupCallBack func = null;
        if (callBack != null)
        {
            func = (int ret, int err) =>
                {
                    if (callBack != null)
                    {
                        callBack.Call(ret, err);
                    }

                };
        }
    }

    //查询群聊
    public static void TeamQueryGroup(int teamId, LuaFunction callBack)
    {
        SDKManager.SDKFriendsManager.GroupCallBack func = null;
        if (callBack != null)
        {
            func = (int ret, int err) =>
                {
                    if (callBack != null)
                    {
                        callBack.Call(ret, err);
                    }

                };
        }
    }

    public static string GetAppId()
    {
        // Chooses the app id string by login area; any area other than PlatWX, guests included,
        // gets the same string as PlatQQ.
        if (LoginManager.Instance.GetAreaId() == LoginPlat.PlatQQ)
        {
            return "YOUR_QQ_APP_ID";
        }
        else if (LoginManager.Instance.GetAreaId() == LoginPlat.PlatWX)
        {
            return "YOUR_WECHAT_APP_ID";
        }
        return "YOUR_QQ_APP_ID";
    }

    public static int CanShare(string openId)
    {
        // Returns 1 or 0 rather than bool for the Lua side, based on
        // SDKFriendsManager.ShareToFriendAvalible.
        if (Singleton<SDKFriendsManager>.Instance.ShareToFriendAvalible(openId))
        {
            return 1;
        }
        return 0;
    }

    public static string GetPfKey()
    {
        return PaymentManager.Instance.GetPfkey();
    }

    /// <summary>
    /// Registers each openid of a 1-based Lua array table with SDKFriendsManager; a null table
    /// returns at once.
    /// </summary>
    public static void UpdateFriendsShareState(LuaTable table)
    {
        if (table == null)
        {
            return;
        }

        for (int i = 1; i <= table.Count; i++)
        {
            // Each entry has its own try block, so a bad entry, such as a null element whose
            // ToString throws, is logged and the loop moves on to the next index.
            try
            {
                string openid = table[i].ToString();
                Debug.LogWarningFormat("openid at {0} is {1} ,{2}",i,table[i],openid);
                // Empty strings are skipped with a warning rather than registered.
                if (!string.IsNullOrEmpty(openid))
                {
                    SDKFriendsManager.Instance.InitFriendShareState(openid);
                }
                else
                {
                    Debug.LogWarning("Friends info error at " + i);
                }
            }
            catch(Exception e)
            {
                Debug.LogWarningFormat("Friends Error at{0},{1}:",i,e.ToString());
            }
        }
    }

    public static void FB_Friend_Invitation(uint shareid, string title, string msg, string fbId,LuaFunction callback)
    {
        ShareBase sBase = GameSystem.Instance.ShareConfig.GetShareBase(shareid);
        if (sBase == null)
        {
            return;
        }
    }

    public static void GetLocationInfo()
    {
        // These location calls return nothing here and pass no callback; everything past the call
        // is left to SDKLBSManager.
        Singleton<SDKLBSManager>.Instance.GetLocationInfo();
    }

    public static void GetNearbyPersonInfo()
    {
        Singleton<SDKLBSManager>.Instance.GetNearbyPersonInfo();
    }

    public static void CleanLocation()
    {
        Singleton<SDKLBSManager>.Instance.CleanLocation();
    }
}
