/*
 * Requests login pop-up settings from the platform server, stores them by id, and starts
 * downloading the images of the pop-ups listed for the player. RegisterRecPushPopConfig starts the
 * exchange, and the response handler fills the dictionary and then runs BeginDownload. LoadTexture
 * later fetches one pop-up's image by id. Lookups made before the response arrives find nothing
 * and log an error.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using telnorix.proto.config;
using telnorix.proto.msg;

/// <summary>
/// banner配置类
/// </summary>
public class LoginPushPopData
{
    public uint id;//唯一id
    public string start_time;
    public string end_time;
    public string picture;
    public uint linkType;
    public string link;

    public override string ToString ()
    {
        return string.Format("Id: {0}, Picture: {1}, LinkType: {2}, Link: {3}", id, picture, linkType, link);
    }

    /// <summary>
    /// 转化成LuaTable
    /// </summary>
    /// <returns>对应的LuaTable</returns>
    public LuaTable GetLuaTable()
    {
        return LuaTool.GetLuaTable<LoginPushPopData>(this);
    }
}

/// <summary>
/// 登录弹窗配置
/// </summary>
public class LoginPushPopConfig : ConfigBase
{
    /// <summary>
    /// Keyed by the server's id; filled only by OnRecPushPopConfig.
    /// </summary>
    private Dictionary<uint, telnorix.proto.msg.LoginPushPopConfig> LoginPushPopConfigs = new Dictionary<uint, telnorix.proto.msg.LoginPushPopConfig>();

    public telnorix.proto.msg.LoginPushPopConfig GetDataById(uint id)
    {
        telnorix.proto.msg.LoginPushPopConfig outData = null;
        LoginPushPopConfigs.TryGetValue(id, out outData);
        if (outData == null)
        {
            Debug.LogError("Had No Config : " + id);
        }
        return outData;
    }
    /// <summary>
    /// 加载弹窗图片
    /// </summary>
    /// <param name="id">配置id</param>
    public void LoadTexture(uint id, Action<Texture> callBack)
    {
        // An unknown id is logged by GetDataById and reported to callBack as null; a null callBack
        // is skipped.
        var v = GetDataById(id);
        if(v != null)
        {
            Singleton<CDNPushPopFileManager>.Instance.LoadTexture(v.picture, callBack);
        }
        else
        {
            if(callBack != null)
            {
                callBack(null);
            }
        }
    }

    private void SendRecPushPopConfig()
    {
        LoginPushPopConfigReq nlogin = new LoginPushPopConfigReq();
        GameSystem.Instance.mNetworkManager.m_platConn.SendPack(0, nlogin, MsgID.LoginPushPopConfigReqID);
    }

    public void RegisterRecPushPopConfig()
    {
        // The handler is registered before the request is sent, so a fast reply cannot arrive
        // unhandled.
        GameSystem.Instance.mNetworkManager.m_platMsgHandler.RegisterHandler(MsgID.LoginPushPopConfigRespID, OnRecPushPopConfig);
        SendRecPushPopConfig();
    }

    private void OnRecPushPopConfig(Pack pack)
    {
        // Unregistering first makes the handler run once per RegisterRecPushPopConfig call.
        GameSystem.Instance.mNetworkManager.m_platMsgHandler.UnregisterHandler(MsgID.LoginPushPopConfigRespID, OnRecPushPopConfig);
        LoginPushPopConfigResp resp = pack.Deserialize<LoginPushPopConfigResp>();
        // Cleared even when the reply fails to deserialize, so a bad reply leaves no pop-ups
        // stored.
        LoginPushPopConfigs.Clear();
        if (resp != null)
        {
            for(int i=0;i< resp.config.Count;++i)
            {
                telnorix.proto.msg.LoginPushPopConfig item = resp.config[i];
                // Add throws if the server sends two entries with one id, which ends the handler
                // before BeginDownload runs.
                LoginPushPopConfigs.Add(item.id, item);
            }
            BeginDownload();
        }
        else
        {
            Debug.LogError("OnRecPushPopConfig Parse Error !!!");
        }
    }

    private void BeginDownload()
    {
        // Only pop-ups named in the player's list are downloaded; ids with no config are logged by
        // GetDataById and skipped.
        if(Singleton<MainPlayer>.Instance.loginPushPopList.Count > 0)
        {
            for (int i = 0; i < Singleton<MainPlayer>.Instance.loginPushPopList.Count; ++i)
            {
                telnorix.proto.msg.LoginPushPopConfig item = GetDataById(Singleton<MainPlayer>.Instance.loginPushPopList[i]);
                if (item != null)
                {
                    Singleton<CDNPushPopFileManager>.Instance.DownLoadFile(item.picture);
                }
            }
            Singleton<CDNPushPopFileManager>.Instance.ClearCache();
        }
        else
        {
            Debug.LogWarning("LoginPushPopList Empty!!!");
        }
    }
}
