/*
 * The platform server's side of the session. The login reply hands over the account, session,
 * secret key, platform ID, bind channel and store-review state (SaveCDKeyRespResult) and the
 * platform server's address, which SavePlatServerInfo keeps and connects to; once connected after
 * a login, the login pop-ups are asked for. ConnectToPS connects there again: type 2 reconnects,
 * which onReconnected hears once connected. The session loses its efficacy session_expire seconds
 * after the login (RegisterSessionLoseEfficy); a reconnect then goes back to login instead.
 */
using telnorix.proto.msg;

public class PlatNetwork : Singleton<PlatNetwork>
{
    public const uint ConnectTypeLogin = 1;
    public const uint ConnectTypeReconnect = 2;

    public System.Action onReconnected;

    private string platIp = string.Empty;
    private uint platPort;
    private string session = string.Empty;
    private uint sessionExpire;
    private uint bindChannel;
    private uint connectType;
    private NetworkManager network;

    public void SaveCDKeyRespResult(VerifyCDKeyResp resp)
    {
        Singleton<MainPlayer>.Instance.AccountID = resp.account_id;
        GameSystem.Instance.mNetworkManager.SetSecretKey(resp.secret_key);
        GlobalConst.PlatId = resp.plat_id;
        SDKManager.LoginManager.Instance.iOS_Raeview_State = resp.review_state != 0;
        session = resp.session;
        sessionExpire = resp.session_expire;
        bindChannel = resp.bind_channel;
    }

    public void RegisterSessionLoseEfficy()
    {
        Scheduler.Instance.RemoveTimer(OnSessionLoseEfficacy);
        if (sessionExpire > 0) Scheduler.Instance.AddTimer(sessionExpire, false, OnSessionLoseEfficacy);
    }

    private void OnSessionLoseEfficacy()
    {
        session = string.Empty;
    }

    public void SavePlatServerInfo(string ip, uint port)
    {
        platIp = ip;
        platPort = port;
        ConnectToPS(ConnectTypeLogin);
    }

    public void ConnectToPS(uint type)
    {
        if (network != null) network.onServerConnected -= OnConnected;
        network = GameSystem.Instance.mNetworkManager;
        if (type == ConnectTypeReconnect && string.IsNullOrEmpty(session))
        {
            network.ReturnToLogin();
            return;
        }
        connectType = type;
        network.onServerConnected += OnConnected;
        network.ConnectToPS(platIp, (int)platPort);
    }

    private void OnConnected(NetworkConnType type)
    {
        if (type != NetworkConnType.ePlatformServer) return;
        network.onServerConnected -= OnConnected;
        if (connectType == ConnectTypeLogin) GameSystem.Instance.mConfigManager.GetConfig<LoginPushPopConfig>().RegisterRecPushPopConfig();
        if (connectType == ConnectTypeReconnect && onReconnected != null) onReconnected();
    }

    public void SetBindChannel(uint channel)
    {
        bindChannel = channel;
    }

    public uint BindInfo()
    {
        return bindChannel;
    }
}
