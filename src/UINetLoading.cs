/*
 * The reconnect screen that UIManager keeps beside the wait overlay. ReconnectToPS connects to the
 * platform server again (PlatNetwork's reconnect, which goes back to login when the session is
 * gone) and shows the screen (play is true while it shows) until that connection is up, then hides
 * it. A running match whose game connection is lost then rejoins its game server as a rejoining
 * game start does.
 */
using UnityEngine;
using telnorix.proto.msg;

public class UINetLoading : MonoBehaviour
{
    public bool play;

    public void ReconnectToPS()
    {
        Singleton<PlatNetwork>.Instance.ConnectToPS(PlatNetwork.ConnectTypeReconnect);
        play = GameSystem.Instance.mNetworkManager.m_platConn != null;
        gameObject.SetActive(play);
    }

    void Update()
    {
        if (!play) return;
        NetworkManager network = GameSystem.Instance.mNetworkManager;
        if (!network.connPlat) return;
        play = false;
        gameObject.SetActive(false);
        NotifyGameStart start = MatchMsgCenter.notifyGameStart;
        if (start == null || network.connGS) return;
        start.rejoin = 1;
        MatchMsgCenter.GameStartHandler(network.m_platConn.SerializeToPack(0, start, MsgID.NotifyGameStartID));
    }
}
