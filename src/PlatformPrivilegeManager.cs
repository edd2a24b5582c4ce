/*
 * Keeps the login channel, its login privilege and the QQ VIP tier as static state, and decides
 * which privilege entries, menu links and daily reminder dots should show. The privilege setters
 * check each value against the current Platform, and setting Platform checks LoginPrivilege again.
 * Any mismatch is clamped to NONE_PRIVILEGE, and since PlatformFlag always returns false, all
 * three setters always end on NONE_PRIVILEGE. InitPrivilege turns a server privilege list into one
 * login value and one VIP value through the Check methods, and FreshPrivilege reruns it after
 * adding or removing one entry. Reminder dots keep a per-account timestamp in PlayerPrefs, and
 * RequestDataMore asks a web service whether to show data migration.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using telnorix.proto.config;
using proto.platform_privilege;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// 平台特权管理类
/// </summary>
public static class PlatformPrivilegeManager
{
    #region Platform

    /// <summary>
    /// 未知平台
    /// </summary>
    public const uint NONE_PLATFORM = 0;
    /// <summary>
    /// 微信平台
    /// </summary>
    public const uint WX_PLATFORM = 1;
    /// <summary>
    /// QQ平台
    /// </summary>
    public const uint QQ_PLATFORM = 2;


    #endregion


    #region Privilege

    /// <summary>
    /// 未知登录特权
    /// </summary>
    public const uint NONE_PRIVILEGE = 0;
    /// <summary>
    /// 微信登录特权
    /// </summary>
    public const uint WX_PRIVILEGE = 1;
    /// <summary>
    /// QQ登录特权
    /// </summary>
    public const uint QQ_PRIVILEGE = 2;

    /// <summary>
    /// 黄钻特权
    /// </summary>
    public const uint QQ_VIP_PRIVILEGE = 3;

    /// <summary>
    /// 豪钻特权
    /// </summary>
    public const uint QQ_SUPER_PRIVILEGE = 4;

    #endregion

    #region Flag

    /// <summary>
    /// Switches that gate the Check methods below; each one counts only when Platform is the
    /// matching channel.
    /// </summary>
    public static bool LoginPrivilegeQQFlag = false;
    public static bool LoginPrivilegeWXFlag = false;

    public static bool VipPrivilegeFlag = false;

    /// <summary>
    /// Read by CheckLinkFlagByIndex for the DataMore entry; it is separate from the DataMore field
    /// that the web request fills.
    /// </summary>
    public static bool DataMoreFlag = false;

    #endregion


    #region Property

    public static bool IOS
    {
        get { return false; }
    }

    /// <summary>
    /// 是否开启平台
    /// </summary>
    public static bool PlatformFlag
    {
        get { return false; }
    }

    private static uint platform = NONE_PLATFORM;

    public static uint Platform
    {
        set
        {
            platform = value;

            // A login privilege from another channel cannot outlive a channel change, and with
            // PlatformFlag false this branch is always taken.
            if ((platform != PlatformPrivilegeManager.QQ_PLATFORM && loginPrivilege == PlatformPrivilegeManager.QQ_PRIVILEGE) ||
              (platform != PlatformPrivilegeManager.WX_PLATFORM && loginPrivilege == PlatformPrivilegeManager.WX_PRIVILEGE) || !PlatformFlag)
            {
                Debug.LogWarning(Platform + " => Error Privilege Value : " + platform + " ==> Defaut : NONE_PRIVILEGE");
                // Goes through the LoginPrivilege setter, so the same range and channel checks run
                // again.
                LoginPrivilege = PlatformPrivilegeManager.NONE_PRIVILEGE;
            }
        }
        get { return platform; }
    }

    private static uint vipPrivilege = NONE_PRIVILEGE;

    public static uint VipPrivilege
    {
        set
        {
            // Only NONE, QQ_VIP_PRIVILEGE (3) or QQ_SUPER_PRIVILEGE (4) survive, and only on the
            // QQ channel; for example, 2 on QQ becomes NONE.
            if (!PlatformFlag || Platform != PlatformPrivilegeManager.QQ_PLATFORM || (value != PlatformPrivilegeManager.NONE_PRIVILEGE && (value < PlatformPrivilegeManager.QQ_VIP_PRIVILEGE || value > PlatformPrivilegeManager.QQ_SUPER_PRIVILEGE)))
            {
                Debug.LogWarning(Platform + " => Error Privilege Value : " + value + " ==> Defaut : NONE_PRIVILEGE");
                value = PlatformPrivilegeManager.NONE_PRIVILEGE;
            }

            vipPrivilege = value;
        }
        get { return vipPrivilege; }
    }

    private static uint loginPrivilege = NONE_PRIVILEGE;

    public static uint LoginPrivilege
    {
        set
        {
            if (value < NONE_PRIVILEGE || value > QQ_PRIVILEGE || !PlatformFlag)
            {
                Debug.LogWarning(Platform + " => Error Privilege Value : " + value + " ==> Defaut : NONE_PRIVILEGE");
                value = NONE_PRIVILEGE;
            }
            else
            {
                // A value in range still has to match the channel, so WX_PRIVILEGE (1) while
                // Platform is QQ_PLATFORM is stored as NONE.
                if ((Platform != PlatformPrivilegeManager.QQ_PLATFORM && value == PlatformPrivilegeManager.QQ_PRIVILEGE) ||
                   (Platform != PlatformPrivilegeManager.WX_PLATFORM && value == PlatformPrivilegeManager.WX_PRIVILEGE))
                {
                    value = PlatformPrivilegeManager.NONE_PRIVILEGE;
                }
            }

            loginPrivilege = value;
        }
        get { return loginPrivilege; }
    }

    #endregion

    #region Check

    /// <summary>
    /// 检查是否有效登录特权
    /// </summary>
    public static bool CheckLoginPrivilege(uint privilege)
    {
        // A privilege counts only if its channel switch is on and the player is on that same
        // channel.
        if ((privilege == QQ_PRIVILEGE && LoginPrivilegeQQFlag && Platform == QQ_PLATFORM) ||
          (privilege == WX_PRIVILEGE && LoginPrivilegeWXFlag && Platform == WX_PLATFORM))
            return true;

        return false;
    }

    /// <summary>
    /// 检查登录特权框是否显示
    /// </summary>
    /// <returns></returns>
    public static bool CheckLoginPrivilegeFlag()
    {
        if ((LoginPrivilegeQQFlag && Platform == QQ_PLATFORM) || (LoginPrivilegeWXFlag && Platform == WX_PLATFORM))
            return true;

        return false;
    }

    /// <summary>
    /// 检查是否有效黄钻/豪钻特权
    /// </summary>
    /// <param name="privilege"></param>
    /// <returns></returns>
    public static bool CheckVipPrivilege(uint privilege)
    {
        // Both VIP tiers share one switch, VipPrivilegeFlag, and they apply only on the QQ
        // channel.
        if (Platform == QQ_PLATFORM && VipPrivilegeFlag)
        {
            if (privilege == QQ_VIP_PRIVILEGE || privilege == QQ_SUPER_PRIVILEGE)
                return true;
        }

        return false;
    }

    /// <summary>
    /// 检查黄钻/豪钻特权入口框是否显示
    /// </summary>
    /// <returns></returns>
    public static bool CheckVipPrivilegeFlag()
    {
        if (Platform == QQ_PLATFORM && VipPrivilegeFlag)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// QQ会员红点显示开关
    /// </summary>
    public static bool LinkOneFlag = true;

    /// <summary>
    /// 腾讯游戏红点显示开关
    /// </summary>
    public static bool LinkTwoFlag = true;

    /// <summary>
    /// 新手礼包红点显示开关
    /// </summary>
    public static bool LinkThreeFlag = true;

    /// <summary>
    /// 数据迁移红点显示开关
    /// </summary>
    public static bool LinkFourFlag = true;

    /// <summary>
    /// 充值入口开关
    /// </summary>
    public static bool LinkEnterFlag = true;

    /// <summary>
    /// appstore 菜单新月卡开关
    /// </summary>
    public static bool XinYueFlag = true;

    /// <summary>
    /// 检查菜单是否显示入口
    /// </summary>
    /// <returns></returns>
    public static bool CheckLinkFlagByIndex(int index)
    {
        // Every branch except LinkEnter returns false, whatever its flags are, so the method
        // returns true only for LinkEnter while LinkEnterFlag is set.
        if (index == (int)PlatIconIndexDefine.One)
        {
            if (LinkOneFlag && VipPrivilegeFlag && Platform == QQ_PLATFORM)
                return false;
        }
        else if (index == (int)PlatIconIndexDefine.Two)
        {
            if (LinkTwoFlag && Platform == QQ_PLATFORM)
                return false;
        }
        else if (index == (int)PlatIconIndexDefine.Three)
        {
            return false;
        }
        else if (index == (int)PlatIconIndexDefine.Four)
        {
            if (LinkFourFlag)
                return false;
        }
        else if (index == (int)PlatIconIndexDefine.XinYue)
        {
            if (XinYueFlag)
                return false;
        }
        else if (index == (int)PlatIconIndexDefine.DataMore)
        {
            if (DataMoreFlag)
                return false;
        }
        else if (index == (int)PlatIconIndexDefine.LinkEnter)
        {
            if (LinkEnterFlag)
                return true;
        }

        return false;
    }

    #endregion

    public static void InitPrivilege(List<uint> privileges, ref uint loginPrivilege, ref uint vipPrivilege)
    {
        // On null the ref arguments are left as the caller passed them.
        if (null == privileges)
        {
            Debug.LogWarning("Not Valid Platform privileges");
            return;
        }

        for (int i = 0; i < privileges.Count; i++)
        {
            uint privilage = privileges[i];

            // Login privileges are checked first; if several are valid, the last one in the list
            // wins.
            if (CheckLoginPrivilege(privilage))
            {
                loginPrivilege = privilage;
            }
            else if (CheckVipPrivilege(privilage))
            {
                //优先级 QQ_SUPER_PRIVILEGE > QQ_VIP_PRIVILEGE

                if (privilage > vipPrivilege)
                {
                    vipPrivilege = privilage;
                }
            }
        }
    }

    /// <summary>
    /// 刷新特权
    /// </summary>
    public static void FreshPrivilege(uint privilege, bool disable)
    {
        Debug.Log("FreshPrivilege : " + privilege + " => " + disable);

        // Works on the MainPlayer's own list, so adding or removing here changes the player's
        // stored privileges.
        if (Singleton<MainPlayer>.Instance.PlatformPrivilege != null && Singleton<MainPlayer>.Instance.PlatformPrivilege.privileges != null)
        {
            List<uint> privileges = Singleton<MainPlayer>.Instance.PlatformPrivilege.privileges;

            bool freshFlag = false;

            // IndexOf finds only the first match, so a duplicated entry loses one copy per disable
            // call.
            int i = privileges.IndexOf(privilege);

            if (disable && i >= 0)
            {
                Debug.Log("FreshPrivilege : Remove Privilege =>" + privilege);

                freshFlag = true;
                privileges.RemoveAt(i);
            }
            else if (i < 0 && !disable)
            {
                Debug.Log("FreshPrivilege : Add Privilege =>" + privilege);

                freshFlag = true;
                privileges.Add(privilege);
            }

            // Both values are rebuilt from NONE rather than from the old ones, so a removed
            // privilege can't linger; nothing is recomputed when the list didn't change.
            if (freshFlag)
            {
                uint loginPrivilege = PlatformPrivilegeManager.NONE_PRIVILEGE;
                uint vipPrivilege = PlatformPrivilegeManager.NONE_PRIVILEGE;
                InitPrivilege(privileges, ref loginPrivilege, ref vipPrivilege);

                Singleton<MainPlayer>.Instance.LoginPrivilege = loginPrivilege;
                Singleton<MainPlayer>.Instance.PlatformVipPrivilege = vipPrivilege;

                Debug.Log("FreshPrivilege : LoginPrivilege => " + Singleton<MainPlayer>.Instance.LoginPrivilege + "     PlatformVipPrivilege => " + Singleton<MainPlayer>.Instance.PlatformVipPrivilege);
            }
        }
        else
        {
            Debug.Log("FreshPrivilege : Data Error");
        }
    }

    /// <summary>
    /// 红点的KEY
    /// </summary>
    private enum PlatIconIndexDefine
    {
        /// <summary>
        /// QQ会员
        /// </summary>
        One = 1,

        /// <summary>
        /// 腾讯游戏
        /// </summary>
        Two,

        /// <summary>
        /// 微信新手礼包
        /// </summary>
        Three,

        /// <summary>
        /// 老QQ玩家福利（红点）
        /// </summary>
        Four,

        /// <summary>
        /// appstore下面加新月卡
        /// </summary>
        XinYue,

        /// <summary>
        /// 数据迁移
        /// </summary>
        DataMore,

        /// <summary>
        /// 充值入口开关
        /// </summary>
        LinkEnter
    }

    /// <summary>
    /// 根据AwardPack 带出 AwardConfig 列表
    /// </summary>
    /// <param name="pack"></param>
    /// <returns></returns>
    public static List<AwardConfig> GetAwardByPackID(uint pack)
    {
        return GameSystem.Instance.AwardPackConfigData.GetAwardPackDatasByID(pack);
    }

    /// <summary>
    /// 调用SDK包月
    /// </summary>
    /// <param name="index"></param>
    public static void PayMonth(int index)
    {
        Singleton<SDKManager.PaymentManager>.Instance.PayMonth(index, null);
    }

    public static void SetRedDotInfoByKey(string key)
    {
        // The key is prefixed with the account ID so each account on the device keeps its own dot;
        // the value is GameSystem.mTime as text, which CheckRedDotInfoByKey reads back as seconds.
        PlayerPrefs.SetString(string.Format("{0}_{1}", Singleton<MainPlayer>.Instance.AccountID, key), GameSystem.mTime.ToString());
        PlayerPrefs.Save();
    }

    public static string GetRedDotInfoByKey(string key)
    {
        return PlayerPrefs.GetString(string.Format("{0}_{1}", Singleton<MainPlayer>.Instance.AccountID, key), string.Empty);
    }

    public static bool CheckRedDotInfoByKey(string key)
    {
        string info = GetRedDotInfoByKey(key);
        // A key that was never saved means the dot shows.
        if (string.IsNullOrEmpty(info)) return true;

        // Times are counted from eight hours past the Unix epoch, and the day is treated as
        // starting at 04:00.
        DateTime origin = new System.DateTime(1970, 1, 1, 8, 0, 0);

        DateTime oriDateTime = origin.AddSeconds(long.Parse(info));
        DateTime updateDateTime = origin.AddSeconds(GameSystem.mTime);

        ////红点是昨天的   
        if ((oriDateTime.Date == updateDateTime.Date && oriDateTime.Hour >= 4) ||    //现在的时间大于4点了存储的还是今天的
          (oriDateTime.Date.AddDays(1) == updateDateTime.Date && updateDateTime.Hour < 4) || //现在的时间小于4点了存储的还是昨天的 
          (oriDateTime.Date == updateDateTime.Date && updateDateTime.Hour < 4)        //现在的时间小于4点了存储的是今天的 
          )
        {
            return false;
        }

        return true;
    }


    #region 数据迁移

    /// <summary>
    /// 是否展示数据迁移
    /// </summary>
    public static bool DataMore = false;

    public static string OpenID = string.Empty;

    /// <summary>
    /// 请求数据迁移红点数据
    /// </summary>
    public static void RequestDataMore(Action<bool> callBack)
    {
        // Reset before the request, so any failure below leaves DataMore false.
        DataMore = false;
        MonoSingleton<EngineFramework>.Instance.StartCoroutine(StartRequest(callBack));
    }

    private static IEnumerator StartRequest(Action<bool> callBack)
    {
        // Area ID 2 is sent as "qq" and every other area as "wx".
        string platStr = SDKStaticManager.GetAreaId() == 2 ? "qq" : "wx";
        PlatformLinkData configdata = GameSystem.Instance.PlatformPrivilegeConfig.GetPlatformLinkDataByID(8/*8是数据迁移配置id*/);

        if (configdata == null)
        {
            Debug.LogError(" PlatformLinkData NULL");
            // Leaving here skips the callback, so the caller is never notified.
            yield break;
        }

        string baseUrl = configdata.Link;

        string url = string.Format("{0}?acctype={1}&auth_openid={2}&access_token={3}&roleid={4}&worldid={5}&area={6}&platform={7}",
          baseUrl, platStr, SDKStaticManager.GetOpenID(), SDKStaticManager.GetAccesskey(), Singleton<MainPlayer>.Instance.AccountID,
          SDKStaticManager.GetZoneId(), SDKStaticManager.GetAreaId(), GlobalConst.PlatId);

        Debug.Log("DataMore Red Dot : " + baseUrl);

        HttpHelper helper = new HttpHelper();
        var op = helper.GetResponseAsync(url);
        // Polls once per frame until the HTTP operation finishes, so the coroutine never blocks
        // the main thread.
        while (!op.IsCompleted)
        {
            yield return null;
        }
        if (string.IsNullOrEmpty(op.Error))
        {
            try
            {
                LitJson.JsonData jsonObject = LitJson.JsonMapper.ToObject(op.Content);

                // Only code "200" sets the flag, and only when data reads "true" in any letter
                // case; missing keys or bad JSON throw into the catch, and DataMore stays false.
                if (jsonObject["code"].ToString() == "200")
                {
                    DataMore = String.Equals(jsonObject["data"].ToString(), "true", StringComparison.CurrentCultureIgnoreCase);
                }
                else
                {
                    Debug.LogError(jsonObject["msg"].ToString());
                }
            }
            catch (Exception e)
            {
                Debug.LogError(e);
            }
        }

        // The callback runs on both success and HTTP or parse failure, always with the current
        // DataMore.
        if (null != callBack)
        {
            callBack(DataMore);
        }
    }
    #endregion
}
