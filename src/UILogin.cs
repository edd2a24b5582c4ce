/*
 * The login screen. It shows the chosen server (the one chosen last, else the first of the list)
 * and opens the server list. The guest and Game Center buttons sign in and log in; the start button
 * logs in with the account signed in, unless LimitLogin locks login. A login connects to the login
 * server and sends the account (LoginNetwork); LoginMsgHandler handles the reply and calls back
 * here for the bind prompt, the real-name check and the ways back from its popups (sign out, or
 * the version check).
 */
using UnityEngine;

public class UILogin : MonoBehaviour
{
    public static UILogin Instance;

    /// <summary>From the real-name reply: "1" asks for the check, and "1" in realname_flag says it is done.</summary>
    public string need_pop = string.Empty;
    public string realname_flag = string.Empty;

    private UILabel serverName;

    public string ServerCloseTips
    {
        get { return CommonFunction.GetConstString("LOGIN_SERVER_CLOSED"); }
    }

    void Awake()
    {
        Instance = this;
        serverName = transform.Find("Server/Name").GetComponent<UILabel>();
        UIEventListener.Get(transform.Find("Server").gameObject).onClick = OnServerList;
        UIEventListener.Get(transform.Find("ButtonGuest").gameObject).onClick = OnGuestLogin;
        UIEventListener.Get(transform.Find("ButtonStart").gameObject).onClick = OnStart;
        UIEventListener.Get(transform.Find("ButtonGC").gameObject).onClick = OnGameCenterLogin;
    }

    void Start()
    {
        ServerManager servers = ServerManager.Instance;
        AreaInfo area = servers.GetAreaInfoByAreaIdAndZone(servers.LastLoginArea);
        if (area == null && servers.CurrentBigAreaInfo.AreaInfoList.Count > 0) area = servers.CurrentBigAreaInfo.AreaInfoList[0];
        servers.CurrentChooseArea = area;
        UpdateServerInfo(area);
    }

    void OnDestroy()
    {
        if (Instance == this) Instance = null;
    }

    public void UpdateServerInfo(AreaInfo area)
    {
        serverName.text = area != null ? area.Name : string.Empty;
    }

    private void OnServerList(GameObject go)
    {
        UIManager.Instance.CreateUI("UIServerList");
    }

    private void OnGuestLogin(GameObject go)
    {
        MonoSingleton<USSDKManager>.Instance.GuestLogin();
        OnStart(go);
    }

    /// <summary>Signs in with Game Center, whose player ID is the token, and logs in.</summary>
    private void OnGameCenterLogin(GameObject go)
    {
        Singleton<GamecenterManager>.Instance.onLoginUs = () =>
        {
            USSDKConst.tokenId = USSDKConst.userId;
            SDKManager.LoginManager.Instance.SetAccount(SDKManager.LoginPlat.PlatUS, USSDKConst.userId, USSDKConst.tokenId);
            OnStart(go);
        };
        Singleton<GamecenterManager>.Instance.Login();
    }

    private void OnStart(GameObject go)
    {
        if (Singleton<LimitLogin>.Instance.CheckIsFailCountOut()) return;
        Singleton<LoginNetwork>.Instance.ConnectToLS(LoginNetwork.ConnectTypeLogin);
    }

    public void ShowIdentification()
    {
        if (need_pop == "1" && realname_flag != "1")
            CommonFunction.ShowPopupMsg(CommonFunction.GetConstString("REALNAME_AUTH_TIPS"));
    }

    public void OnBindAccount()
    {
        UIManager.Instance.CreateUI("UIBind");
    }

    /// <summary>Signs out and goes back to login.</summary>
    public void returnToLogout(GameObject go)
    {
        SDKStaticManager.LoginOut();
    }

    /// <summary>
    /// Goes back to the version check, as a restart of the game does. The UI root (this screen with
    /// it) goes at once, its banner letting go of the announcement manager, then the manager, whose
    /// state listener the start screen clears: the start screen makes both anew, and the login
    /// screen opens after the check.
    /// </summary>
    public void ReturnCheckVersion(GameObject go)
    {
        GameSystem.Instance.mNetworkManager.ReturnToLogin();
        EngineFramework.IsApplicationRestart = true;
        DestroyImmediate(UIManager.Instance.m_uiRoot);
        Singleton<AnnouncementManager>.Instance.Destroy();
        MonoSingleton<SceneManager>.Instance.ChangeSceneSimple("Startup");
    }
}
