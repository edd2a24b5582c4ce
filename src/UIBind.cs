/*
 * Runs an account-binding panel. Awake caches child widgets by hierarchy path, and Start wires the
 * button clicks and calls ShowTMWhich. ShowTMWhich reads the bind state from PlatNetwork and shows
 * either the channel buttons or a label naming the bound channel. GoogleGetInfoCallback takes a
 * sign-in info string, pulls out the Google id and passes it, with the login open id, to
 * BindAccountReq. BindAccountReq sends the request over the login connection, or asks LoginNetwork
 * to connect.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using telnorix.proto.msg;

public class UIBind : MonoBehaviour
{
    /// <summary>
    /// Channel codes that ShowTMWhich matches against BindInfo and that are sent as bind_channel; a
    /// BindInfo of 0 means no account is bound.
    /// </summary>
    private const uint BindChannelFacebook = 1;
    private const uint BindChannelGoogle = 2;
    private const uint BindChannelGameCenter = 4;
    /// <summary>
    /// Connection type passed to ConnectToLS when there is no login connection that can send.
    /// </summary>
    private const uint ConnectTypeBindAccount = 3;

    private UIButton BtnGoogle;
    private UIButton BtnFacebook;
    private UIButton BtnGC;
    private UIButton BtnClose;
    private UIButton BtnUnbind;

    private UILabel LabStateTips;

    private Transform bg;
    private Transform bind;
    private Transform unbind;

    private UIGrid GridLogin;

    /// <summary>
    /// Set in Awake, so it holds the most recently awoken panel.
    /// </summary>
    public static UIBind instance;

    /// <summary>
    /// Must run before Start, which uses these fields. The paths must match the prefab; a missing
    /// child makes Find return null and the next call throw.
    /// </summary>
    void Awake()
    {
        instance = this;

        bg = transform.Find("bg");
        bind = bg.Find("bind");
        unbind = bg.Find("unbind");

        GridLogin = bind.transform.Find("Grid").GetComponent<UIGrid>();

        BtnClose = transform.Find("mask").GetComponent<UIButton>();
        BtnGoogle = GridLogin.transform.Find("BtnGoogle").GetComponent<UIButton>();
        BtnFacebook = GridLogin.transform.Find("BtnFb").GetComponent<UIButton>();
        BtnGC = GridLogin.transform.Find("BtnGC").GetComponent<UIButton>();
        BtnUnbind = unbind.Find("BtnUnbind").GetComponent<UIButton>();
        LabStateTips = unbind.Find("StateTips").GetComponent<UILabel>();
    }

    void Start()
    {
        BtnClose.onClick.Add(new EventDelegate(OnClose));
        BtnGoogle.onClick.Add(new EventDelegate(OnGoogleBind));
        BtnFacebook.onClick.Add(new EventDelegate(OnFacebookBind));
        BtnGC.onClick.Add(new EventDelegate(OnGCBind));
        BtnUnbind.onClick.Add(new EventDelegate(OnUnbind));

        ShowTMWhich();
    }

    /// <summary>
    /// For example, info 2 hides the buttons and shows the label with the Google text, while info 0
    /// shows the buttons and hides the label. A nonzero value matching no case leaves the label's
    /// previous text.
    /// </summary>
    public void ShowTMWhich()
    {
        uint info = Singleton<PlatNetwork>.Instance.BindInfo();
        bool isUnbind = (info == 0);
        LabStateTips.gameObject.SetActive(!isUnbind);
        BtnGoogle.gameObject.SetActive(isUnbind);
        BtnFacebook.gameObject.SetActive(isUnbind);
        BtnGC.gameObject.SetActive(isUnbind);
        BtnUnbind.gameObject.SetActive(false);

        BtnGC.gameObject.SetActive(false);

        if (!isUnbind)
        {
            switch (info)
            {
                case BindChannelFacebook:
                    LabStateTips.text = "已綁定 Facebook";
                    break;

                case BindChannelGoogle:
                    LabStateTips.text = "已綁定 Google";
                    break;

                case BindChannelGameCenter:
                    LabStateTips.text = "已綁定 GameCenter";
                    break;
            }
        }

        // Re-lays the grid after the visibility changes so the visible buttons close up.
        GridLogin.Reposition();
    }

    void OnFacebookBind()
    {
        Debug.Log("facebook bind");

        List<string> permissionList = new List<string>() { "public_profile" };
    }

    void OnGoogleBind()
    {
        Debug.Log("google bind");

        // The flag is set before GoogleSignIn so that sign-in run sees it.
        MonoSingleton<USSDKManager>.Instance.google_info_get_only = true;
        MonoSingleton<USSDKManager>.Instance.GoogleSignIn();
    }

    public void GoogleGetInfoCallback(string info)
    {
        string name = string.Empty;
        string openId = string.Empty;

        // Fields are separated by '*': index 0 is the name and index 2 the Google id, while index
        // 1 is not read. Fewer than three fields throws at infoList[2].
        string[] infoList = info.Split('*');

        Debug.Log("infos count:" + infoList.Length);
        Debug.Log("login info:" + info);

        name = infoList[0];
        Debug.Log("name:" + name);

        openId = infoList[2];
        Debug.Log("user_id:" + openId);

        BindAccountReq(Singleton<SDKManager.LoginManager>.Instance.GetOpenId(), openId, BindChannelGoogle);
    }

    void OnGCBind()
    {
        Debug.Log("gamecenter bind");

        Debug.Log("game center bind");
        Singleton<GamecenterManager>.Instance.bind();
    }

    void OnUnbind()
    {
        Debug.Log("unbind btn");
    }

    void OnClose()
    {
        Debug.Log("close");
        GameObject.Destroy(this.gameObject);
    }

    public void BindAccountReq(string openid, string bind_id, uint bind_channel)
    {
        telnorix.proto.msg.BindAccountReq req = new telnorix.proto.msg.BindAccountReq();
        req.bind_channel = bind_channel;
        req.bind_id = bind_id;
        req.open_id = openid;
        req.type = 1;

        // Sends only when the connection exists and CanSend is true; in the other branch this
        // request is not sent and a connection of type 3 is started instead.
        if (GameSystem.Instance.mNetworkManager.m_loginConn != null && GameSystem.Instance.mNetworkManager.m_loginConn.CanSend())
            GameSystem.Instance.mNetworkManager.m_loginConn.SendPack(0, req, MsgID.BindAccountReqID, true);
        else
            Singleton<LoginNetwork>.Instance.ConnectToLS(ConnectTypeBindAccount);
    }

    /// <summary>
    /// Only stops the wait indicator; the pack contents are not read.
    /// </summary>
    void BindAccountRespHandle(Pack pack)
    {
        UIManager.Instance.m_uiWait.StopWait();
    }

    void OnDestroy()
    {
    }
}
