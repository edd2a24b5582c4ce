/*
 * Logs in to the login server of the LoginServer.txt setting: connects and, once connected, sends
 * the signed-in account (VerifyCDKey) and waits for the reply, which LoginMsgHandler handles. A
 * login from the login screen (type 1) also asks for the zone list; a connection made to bind an
 * account (type 3) does not.
 */
using SDKManager;
using telnorix.proto.msg;

public class LoginNetwork : Singleton<LoginNetwork>
{
    public const uint ConnectTypeLogin = 1;

    private uint connectType;
    private NetworkManager network;

    public void ConnectToLS(uint type)
    {
        connectType = type;
        if (network != null) network.onServerConnected -= OnConnected;
        network = GameSystem.Instance.mNetworkManager;
        network.onServerConnected += OnConnected;
        UIManager.Instance.m_uiWait.ShowWait();
        network.ConnectToLS();
    }

    private void OnConnected(NetworkConnType type)
    {
        if (type != NetworkConnType.eLoginServer) return;
        network.onServerConnected -= OnConnected;
        VerifyCDKey req = new VerifyCDKey();
        req.open_id = LoginManager.Instance.GetOpenId();
        req.access_token = LoginManager.Instance.GetAccessToken();
        req.zone_list_req = connectType == ConnectTypeLogin ? 1u : 0u;
        network.m_loginConn.SendPack(0, req, MsgID.VerifyCDKeyID, true);
    }
}
