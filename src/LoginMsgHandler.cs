/*
 * Handles three login-server replies, which the constructor registers under the handler id. The
 * login key reply always stops the wait indicator first. On failure it notifies any subscriber,
 * logs the code, reports it to LimitLogin, and shows a popup for that error whose callback leads
 * back to login, logout or the version check. On success it stores the role list, key result,
 * connection type and free-flow flag, asks guests to bind an account, notifies the subscriber and
 * saves the server address. Results are passed on through shared singletons such as PlatNetwork,
 * UILogin and the network manager.
 */
using System;
using UnityEngine;

public class LoginMsgHandler : MsgHandler
{
    /// <summary>
    /// Subscribers get the raw result code from both paths; on success the code is RESULT_SUCCESS.
    /// </summary>
    public delegate void VerifyCDKeyRes(telnorix.proto.msg.ErrorID code);

    public VerifyCDKeyRes OnVerifyCDKeyRes;
    
    public System.Action OnSessionRes;


    public LoginMsgHandler()
    {
        m_strId = "ls";

        //消息绑定
        // 服务器返回登录信息
        RegisterHandler(telnorix.proto.msg.MsgID.VerifyCDKeyRespID, VerifyCDKeyRespHandle);
        //实名认证
        RegisterHandler(telnorix.proto.msg.MsgID.ReamNameRespID, ReamNameRespHandle);
       // 绑定账号
        RegisterHandler(telnorix.proto.msg.MsgID.BindAccountRespID, BindAccountRespHandle);
    }

    private void BindAccountRespHandle(Pack pack)
    {
        var msg = pack.Deserialize<telnorix.proto.msg.BindAccountResp>();
        if (msg.result == (uint)telnorix.proto.msg.ErrorID.RESULT_SUCCESS)
        {
            // A successful reply of any other type is ignored. For type 1 the bind channel is
            // stored and the UI updated before the login connection is closed.
            if (msg.type == 1)
            {
                Singleton<PlatNetwork>.Instance.SetBindChannel(msg.bind_channel);
                Debug.Log(msg.bind_channel + "绑定成功");
                UIBind.instance.ShowTMWhich();
                GameSystem.Instance.mNetworkManager.CloseLoginConn();
            }

        }
        else
        {
            // Every non-success result gets the same generic failure text, whatever the code.
            CommonFunction.ShowPopupMsg(CommonFunction.GetConstString("BIND_ACCOUNT_FAILD"));
        }
    }

    private void ReamNameRespHandle(Pack pack)
    {
        var msg = pack.Deserialize<telnorix.proto.msg.ReamNameResp>();

        // Both flags are set before ShowIdentification runs, so keep this order.
        UILogin.Instance.need_pop = msg.need_pop;
        UILogin.Instance.realname_flag = msg.realname_flag;
        UILogin.Instance.ShowIdentification();
    }

    /// <summary>
    /// 服务器返回登录信息
    /// </summary>
    /// <param name="pack"></param>
    private void VerifyCDKeyRespHandle(Pack pack)
    {
        // Stopped before any check, so the wait indicator closes for every result, even
        // LOGIN_QUEUE.
        UIManager.Instance.m_uiWait.StopWait();
        var msg = pack.Deserialize<telnorix.proto.msg.VerifyCDKeyResp>();
      
        telnorix.proto.msg.ErrorID code = (telnorix.proto.msg.ErrorID)msg.result;
 
        // Computed for every reply but used only as the format argument of the four MAAS messages.
        string transTime = CommonFunction.GetTime(msg.maas_next_time.ToString()).ToString("yyyy-MM-dd HH:mm:ss");
        Debug.Log("当前登录之后的返回结果："+msg.result);
        if (msg.result != (uint)telnorix.proto.msg.ErrorID.RESULT_SUCCESS)
        {
            if (OnVerifyCDKeyRes != null)
            {
                // The subscriber hears about the failure before LimitLogin is told and before any
                // popup appears.
                OnVerifyCDKeyRes((telnorix.proto.msg.ErrorID)msg.result);
            }
            BuglyAgent.PrintLog(LogSeverity.LogWarning,
                $"LMH.VCDRH {msg.result}");
            // LimitLogin receives every failure code, including LOGIN_QUEUE, which shows no popup.
            Singleton<LimitLogin>.Instance.OnLoginFail(code);
            switch (code)
            {
                case telnorix.proto.msg.ErrorID.LOGIN_ACCESS_TOKEN_FAILED:
                    {
                        // Token failure and server-closed pass returnToLogout as the popup
                        // callback, while most other codes pass ReturnToLogin.
                        CommonFunction.ShowPopupMsg(CommonFunction.GetErrorMessage(code), null,UILogin.Instance.returnToLogout);
                    }
                    break;

                case telnorix.proto.msg.ErrorID.ACCOUNT_PROTECT:
                    {
                        // Shows the server-supplied reason text as is and passes no callback.
                        CommonFunction.ShowPopupMsg(msg.protect_reason);
                    }
                    break;
                // The four MAAS cases behave the same: the error text gets transTime as its format
                // argument.
                case telnorix.proto.msg.ErrorID.ACCOUNT_MAAS_LOGIN_ONCE:
                    {
                        CommonFunction.ShowPopupMsg(string.Format(CommonFunction.GetErrorMessage(code), transTime), null,GameSystem.Instance.mNetworkManager.ReturnToLogin);
                    }
                    break;
                case telnorix.proto.msg.ErrorID.ACCOUNT_MAAS_LOGIN_ACCUMU:
                    {
                        CommonFunction.ShowPopupMsg(string.Format(CommonFunction.GetErrorMessage(code), transTime), null,GameSystem.Instance.mNetworkManager.ReturnToLogin);
                    }
                    break;
                case telnorix.proto.msg.ErrorID.ACCOUNT_MAAS_CURFEW:
                    {
                        CommonFunction.ShowPopupMsg(string.Format(CommonFunction.GetErrorMessage(code), transTime), null,GameSystem.Instance.mNetworkManager.ReturnToLogin);
                    }
                    break; 
                case telnorix.proto.msg.ErrorID.ACCOUNT_MAAS_BAN:
                    {
                        CommonFunction.ShowPopupMsg(string.Format(CommonFunction.GetErrorMessage(code), transTime), null,GameSystem.Instance.mNetworkManager.ReturnToLogin);
                    }
                    break;
                   case telnorix.proto.msg.ErrorID.LOGIN_SERVER_CLOSED:
                       {
                         
                           CommonFunction.ShowPopupMsg(UILogin.Instance.ServerCloseTips, null, UILogin.Instance.returnToLogout);
                       }
                       break;
                case telnorix.proto.msg.ErrorID.LOGIN_RESOURCE_VERSION_ERROR:
                       {
                           
                         
                           // This is the only case that passes ReturnCheckVersion instead of a
                           // login return.
                           CommonFunction.ShowPopupMsg(CommonFunction.GetErrorMessage(code), null, UILogin.Instance.ReturnCheckVersion);
                           break;
                         
                       }
                case telnorix.proto.msg.ErrorID.LOGIN_SERVER_BUSY:
                   
                   {
                       CommonFunction.ShowPopupMsg(CommonFunction.GetErrorMessage(code), null, GameSystem.Instance.mNetworkManager.ReturnToLogin);
                       break;
                   }
                   // A queued login shows nothing here, though the wait indicator was already
                   // stopped.
                   case telnorix.proto.msg.ErrorID.LOGIN_QUEUE:
                    {
                        //不做处理
                    }
                    break;

                default:
                    // Any unlisted code goes through ShowErrorMsg with the code itself, then
                    // returns to login.
                    CommonFunction.ShowErrorMsg(code, null, GameSystem.Instance.mNetworkManager.ReturnToLogin);
                    break;




            }
        }
        else
        {
            // The role list and key result are stored before the subscriber is notified, so the
            // subscriber can read them.
            Singleton<ServerManager>.Instance.SetServerListRole(msg.zone_role_list);
            //保存Cdkey等信息
            Singleton<PlatNetwork>.Instance.SaveCDKeyRespResult(msg);
            Singleton<PlatNetwork>.Instance.RegisterSessionLoseEfficy();
    
            string platIP = msg.plat_ip;
            uint platPort = msg.plat_port;
            if (GameSystem.Instance.mNetworkManager != null)
            {
                GameSystem.Instance.mNetworkManager.m_platConnType = msg.plat_protocol;
                // Free flow is on only when is_freeflow is exactly 1; any other value, such as 2,
                // turns it off.
                GameSystem.Instance.mNetworkManager.m_freeFlow = (msg.is_freeflow == 1);
            }

        //  游客账号绑定判断
        if (MonoSingleton<USSDKManager>.Instance.loginTypeUs == LOGIN_TYPE_US.GUEST && msg.bind_channel == 0 && msg.zone_role_list != null)
        {
            foreach (telnorix.proto.msg.ZoneRoleList _roleinfo in msg.zone_role_list)
            {
                if (_roleinfo.level > 5)
                {
                    CommonFunction.ShowPopupMsg(CommonFunction.GetConstString("BIND_ACCOUNT_TIPS"),null,(GameObject go)=> { UILogin.Instance.OnBindAccount(); });
                    
                    break;
                }
            }
        }

            // On success the subscriber is called after the bind prompt may already be showing.
            if(OnVerifyCDKeyRes != null)
            {
                OnVerifyCDKeyRes((telnorix.proto.msg.ErrorID)msg.result);
            }

            // The address is saved only when the IP is non-empty and the network manager exists;
            // otherwise it is only logged.
            if (!string.IsNullOrEmpty(platIP))
            {
                if (GameSystem.Instance.mNetworkManager != null)
                {
                    Singleton<PlatNetwork>.Instance.SavePlatServerInfo(platIP, platPort);
                }
                else
                {
                    UnityEngine.Debug.LogError("ServerConnect befor NetworkManager Initialized!");
                }
            }
            else
            {
                UnityEngine.Debug.LogError("VerifyCDKeyResp platIP Empty!!");
            }
        }
    }

}
