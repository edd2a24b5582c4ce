// Login: the login screen signs in and logs in to the stand-in
// server that the LoginServer.txt setting names, LoginMsgHandler handles the replies; the server
// list, binding the account, and appointment notices on the platform connection.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using GameServer;
using SDKManager;
using telnorix.proto.msg;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test gets its own temporary assets folder and a StandInServer on a free loopback port. The
/// constructor points Application.dataPath at that folder and clears the login singletons; Dispose
/// puts dataPath and the config path back and deletes the folder.
/// </summary>
public class LoginTests : EngineTest
{
    /// <summary>
    /// Port 0 lets the operating system pick a free port. The constructor reads the real port back
    /// from server.EndPoint and writes it into LoginServer.txt.
    /// </summary>
    private readonly StandInServer server = new StandInServer(new IPEndPoint(IPAddress.Loopback, 0));
    /// <summary>
    /// Captured before the constructor replaces Application.dataPath, so that Dispose can restore
    /// the project's real folder.
    /// </summary>
    private readonly string dataPath = Application.dataPath;
    /// <summary>
    /// The "N" format gives the Guid as 32 hex digits with no hyphens, so each test instance gets
    /// its own folder.
    /// </summary>
    private readonly string assets = Path.Combine(Path.GetTempPath(), "login-assets-" + Guid.NewGuid().ToString("N"));

    public LoginTests()
    {
        // The project's assets, with the login server setting naming the stand-in server.
        Directory.CreateDirectory(Path.Combine(assets, "StreamingAssets"));
        // Linked rather than copied, so UI prefabs and asset bundles come from the real project.
        // Only StreamingAssets/LoginServer.txt is written fresh for the test.
        Directory.CreateSymbolicLink(Path.Combine(assets, "Resources"), Path.Combine(dataPath, "Resources"));
        Directory.CreateSymbolicLink(Path.Combine(assets, "StreamingAssets", "AssetBundles"), Path.Combine(dataPath, "StreamingAssets", "AssetBundles"));
        File.WriteAllText(Path.Combine(assets, "StreamingAssets", "LoginServer.txt"), "127.0.0.1:" + server.EndPoint.Port);
        // Must come after the folder is filled and before anything boots. From here on, every
        // lookup under Application.dataPath resolves into the temporary folder.
        Application.dataPath = assets;
        // Clears state an earlier test may have left behind: the server list and roles, the
        // appointment queue and the login failure count.
        Singleton<ServerManager>.Instance.Destroy();
        Singleton<AppointMsgHandle>.Instance.Destroy();
        // The failure-code test drives this count until CheckIsFailCountOut is true. Without the
        // reset, a later login test would start already locked.
        Singleton<LimitLogin>.Instance.MakeZeroCount();
        LoginManager.Instance.Logout();
        // The server-list test expects LastLoginArea to be null after a refused choice, so no
        // saved area may carry over.
        PlayerPrefs.DeleteKey("LAST_LOGIN_AREA");
    }

    public override void Dispose()
    {
        // GameSystem is null when a test failed before booting. Otherwise ReturnToLogin closes the
        // connections before the server they point at is stopped.
        if (GameSystem.Instance != null) GameSystem.Instance.mNetworkManager.ReturnToLogin();
        server.Stop();
        // Choosing a server in the server-list test switches ConfigPath to "config_asia". This
        // sets the default back so later tests read the base tables.
        Loader.Singleton<Loader.CLoaderHelper>.Instance.ConfigPath = "Config";
        // dataPath is restored before the folder is deleted, so nothing resolves into a path that
        // is being removed.
        Application.dataPath = dataPath;
        Directory.Delete(assets, true);
        base.Dispose();
    }

    private static bool FramesUntil(Func<bool> done)
    {
        // Callers wrap the result in Assert.True, so a condition that never becomes true fails the
        // test.
        return NetworkTests.FramesUntil(done);
    }

    private static Transform Popup()
    {
        // Returns null when no popup is open. The failure-code test relies on this to show that a
        // queued login produces nothing.
        return UIManager.Instance.m_uiRootBasePanel.transform.FindChild("PopupMessage");
    }

    private static string PopupText()
    {
        // Throws if no popup is open, so callers assert on the text only after something has
        // opened one.
        return Popup().FindChild("Window/Message").GetComponent<UILabel>().text;
    }

    private static void Click(Transform t)
    {
        SystemTests.Click(t.gameObject);
    }

    private static Pack Packed<T>(T msg, MsgID id) where T : ProtoBuf.IExtensible
    {
        // The connection is never opened; it is used only to build a Pack, so handler tests can
        // feed replies straight to HandleMsg without a socket.
        return new NetworkConn(null, "test", NetworkConnType.eLoginServer, false).SerializeToPack(0, msg, id);
    }

    [Fact]
    public void AGuestLogsInFromTheLoginScreenGetsItsRolesAndReachesThePlatformServer()
    {
        NetworkManager net = SystemTests.BootLoaded().mNetworkManager;
        Transform login = UIManager.Instance.ShowUI("UILogin").transform;
        Frames(1);
        // Before any login the area label already shows the default area's name.
        Assert.Equal("asia", login.Find("Server/Name").GetComponent<UILabel>().text);
        MonoSingleton<USSDKManager>.Instance.GuestLogin();
        // Keyed by the open id that GuestLogin has just created. The server looks up this list
        // when the login arrives and returns zone 1 with a level-7 role.
        server.roles[LoginManager.Instance.GetOpenId()] = new List<ZoneRoleList> { new ZoneRoleList { zone_id = 1, name = "Ace", level = 7, open = 1 } };
        List<NetworkConnType> connected = new List<NetworkConnType>();
        // Records every connection in the order it opens, so the test can check both which servers
        // were reached and in what sequence.
        net.onServerConnected += connected.Add;

        Click(login.Find("ButtonGuest"));
        // Two connections: the login server first, then the platform server it hands the client on
        // to.
        Assert.True(FramesUntil(() => connected.Count == 2));
        Assert.Equal(new[] { NetworkConnType.eLoginServer, NetworkConnType.ePlatformServer }, connected);
        Assert.False(UIManager.Instance.m_uiWait.m_bWaiting);
        // GetRoleState(1) gives the level of the role in zone 1, which is 7 in the list registered
        // above.
        Assert.Equal(7u, ServerManager.Instance.GetRoleState(1));
        Assert.Equal("Ace", ServerManager.Instance.CurrentBigAreaInfo.AreaInfoList[0].ListRoleInfo.name);

        // The reply names the account and its session, with which a lost platform connection comes back.
        Assert.True(ulong.TryParse(MainPlayer.Instance.AccountID, out _));
        // Closing the platform connection by hand and asking the loading UI to reconnect makes a
        // third connection.
        net.ClosePlatConn();
        UIManager.Instance.m_uiNetLoading.ReconnectToPS();
        // That reconnect uses the account and session from the login reply. The check also waits
        // for the loading animation to stop.
        Assert.True(FramesUntil(() => connected.Count == 3 && !UIManager.Instance.m_uiNetLoading.play));
        Assert.Equal(NetworkConnType.ePlatformServer, connected[2]);

        // A guest whose role passed level 5 without a bound account is asked to bind one.
        Assert.Equal("Bind your guest account to keep your progress.", PopupText());
        Click(Popup().FindChild("Window/ButtonOK"));
        // Pressing OK on the bind prompt opens the bind screen, whose static instance becomes
        // non-null.
        Assert.NotNull(UIBind.instance);
    }

    [Fact]
    public void ALoginWithoutASignedInAccountIsRefusedAndItsPopupLeadsBackToLogin()
    {
        NetworkManager net = Boot().mNetworkManager;
        Transform login = UIManager.Instance.ShowUI("UILogin").transform;
        ErrorID? heard = null;
        // Captures the result code the login handler passes on. The test waits for this value
        // rather than for a popup.
        net.m_loginMsgHandler.OnVerifyCDKeyRes = code => heard = code;
        // No Game Center account is signed in here, so that sign-in sends nothing.
        Click(login.Find("ButtonGC"));
        Frames(1);
        // The Game Center button with no signed-in account opens no login connection.
        Assert.Null(net.m_loginConn);

        Click(login.Find("ButtonStart"));
        // ButtonStart logs in with no signed-in account, and the server refuses it with
        // LOGIN_ACCESS_TOKEN_FAILED.
        Assert.True(FramesUntil(() => heard != null));
        Assert.Equal(ErrorID.LOGIN_ACCESS_TOKEN_FAILED, heard);
        Assert.False(UIManager.Instance.m_uiWait.m_bWaiting);
        Assert.Equal("Your sign-in has expired. Please sign in again.", PopupText());
        // After the refusal the login connection stays open until the player answers the popup.
        Assert.NotNull(net.m_loginConn);

        // OK on that popup closes the login connection, drops the platform flag and puts the game
        // back in the login state.
        Click(Popup().FindChild("Window/ButtonOK"));
        Assert.Null(net.m_loginConn);
        Assert.False(net.connPlat);
        Assert.Equal(GameSystemSateManager.GameSystemSate.GAME_STATE_LOGIN, GameSystemSateManager.GameState);
    }

    [Fact]
    public void FailureCodesPickTheirPopupAndOnlyCountedOnesLockTheLogin()
    {
        NetworkManager net = Boot().mNetworkManager;
        LoginMsgHandler handler = net.m_loginMsgHandler;

        // A queued login shows nothing.
        handler.HandleMsg(Packed(new VerifyCDKeyResp { result = (uint)ErrorID.LOGIN_QUEUE }, MsgID.VerifyCDKeyRespID));
        Assert.Null(Popup());

        // A protected account shows the server's own reason.
        handler.HandleMsg(Packed(new VerifyCDKeyResp { result = (uint)ErrorID.ACCOUNT_PROTECT, protect_reason = "Locked by the owner" }, MsgID.VerifyCDKeyRespID));
        Assert.Equal("Locked by the owner", PopupText());
        // Popups are cleared and a frame passes before the next reply, so each PopupText reads
        // that reply's own popup.
        UIManager.Instance.ClearPopups();
        Frames(1);

        // A busy server counts toward the login lock; the third one locks it.
        for (int i = 0; i < 3; i++)
            handler.HandleMsg(Packed(new VerifyCDKeyResp { result = (uint)ErrorID.LOGIN_SERVER_BUSY }, MsgID.VerifyCDKeyRespID));
        Assert.Equal("The server is busy. Please try again later.", PopupText());
        Assert.True(Singleton<LimitLogin>.Instance.CheckIsFailCountOut());

        // An unlisted code shows the text named after it.
        UIManager.Instance.ClearPopups();
        Frames(1);
        handler.HandleMsg(Packed(new VerifyCDKeyResp { result = (uint)ErrorID.ACCOUNT_FROZEN }, MsgID.VerifyCDKeyRespID));
        // ACCOUNT_FROZEN has no case of its own, so the popup shows the text looked up by the
        // code's enum name, which here is the name itself.
        Assert.Equal("ACCOUNT_FROZEN", PopupText());
    }

    [Fact]
    public void TheServerListShowsTheTableAreasWithTheirRolesAndAChosenServerIsKept()
    {
        SystemTests.BootLoaded();
        Transform login = UIManager.Instance.ShowUI("UILogin").transform;
        // Stands in for the role list a login reply would carry. open = 1 marks zone 1 as open.
        ServerManager.Instance.SetServerListRole(new List<ZoneRoleList> { new ZoneRoleList { zone_id = 1, name = "Ace", level = 7, open = 1 } });

        Click(login.Find("Server"));
        Frames(1);
        UIServerList list = UnityEngine.Object.FindObjectOfType<UIServerList>();
        Transform group = list.transform.Find("Window/Left/Scroll/Grid").GetChild(0);
        // The left column groups servers by id range. With one server, zone 1, the title reads 1 -
        // 1.
        Assert.Equal("Servers 1 - 1", group.Find("Title").GetComponent<UILabel>().text);
        Transform item = list.transform.Find("Window/Right/Scroll/Grid").GetChild(0);
        Assert.Equal("asia", item.Find("Name").GetComponent<UILabel>().text);
        // The level shown next to a server comes from the role registered for that zone.
        Assert.Equal("Lv.7", item.Find("Level/Text").GetComponent<UILabel>().text);

        // Choosing an open server closes the list, saves zone 1 as the last area and switches the
        // config path to that area's folder.
        Click(item);
        Frames(1);
        Assert.Null(UnityEngine.Object.FindObjectOfType<UIServerList>());
        Assert.Equal(1u, ServerManager.Instance.LastLoginArea.AreaID);
        Assert.Equal("config_asia", Loader.Singleton<Loader.CLoaderHelper>.Instance.ConfigPath);
        // The constant string comes back from the area's tables once the config path has switched.
        Assert.Equal("OK", CommonFunction.GetConstString("STR_OK"));

        // A server the login reply lists as closed is refused.
        ServerManager.Instance.SetServerListRole(new List<ZoneRoleList> { new ZoneRoleList { zone_id = 1, level = 7 } });
        // The saved area from the first choice is removed, so the null check below shows that the
        // refused choice saved nothing.
        PlayerPrefs.DeleteKey("LAST_LOGIN_AREA");
        Click(login.Find("Server"));
        Frames(1);
        Click(UnityEngine.Object.FindObjectOfType<UIServerList>().transform.Find("Window/Right/Scroll/Grid").GetChild(0));
        Assert.Equal("The server is closed for maintenance.", PopupText());
        Assert.Null(ServerManager.Instance.LastLoginArea);
    }

    [Fact]
    public void GameCenterAndGoogleSignInsAreRefusedHereAndAGoogleAccountHandedOverIsBoundByTheServer()
    {
        NetworkManager net = Boot().mNetworkManager;
        // The bind screen works on a guest account, so a guest login comes first.
        MonoSingleton<USSDKManager>.Instance.GuestLogin();
        Transform bind = UIManager.Instance.ShowUI("UIBind").transform;
        Frames(1);
        UILabel state = bind.Find("bg/unbind/StateTips").GetComponent<UILabel>();
        // The bound-state label stays hidden while nothing is bound.
        Assert.False(state.gameObject.activeSelf);

        // No Game Center or Google account is signed in here: nothing is sent to bind.
        Click(bind.Find("bg/bind/Grid/BtnGC"));
        Click(bind.Find("bg/bind/Grid/BtnGoogle"));
        Frames(1);
        Assert.Null(net.m_loginConn);
        // Neither button sends anything, and the Google button does not switch the SDK into its
        // info-only mode.
        Assert.False(MonoSingleton<USSDKManager>.Instance.google_info_get_only);

        // The Google account handed over: without a login connection the first try logs in again,
        // the next one binds, and the reply closes the login connection.
        UIBind.instance.GoogleGetInfoCallback("Ann*ann@example.com*g-42");
        Assert.True(FramesUntil(() => net.connPlat));
        // The same call again, now with a connection, sends the bind. The server's reply closes
        // the login connection.
        UIBind.instance.GoogleGetInfoCallback("Ann*ann@example.com*g-42");
        Assert.True(FramesUntil(() => net.m_loginConn == null));
        Assert.True(state.gameObject.activeSelf);
        Assert.Equal("已綁定 Google", state.text);
        // Once bound, the bind state is shown and the Google button is hidden.
        Assert.False(bind.Find("bg/bind/Grid/BtnGoogle").gameObject.activeSelf);

        // The server keeps the binding: the next login names the channel.
        Singleton<PlatNetwork>.Instance.SetBindChannel(0);
        Singleton<LoginNetwork>.Instance.ConnectToLS(LoginNetwork.ConnectTypeLogin);
        // The new login's reply reports channel 2, which shows the binding was kept on the server
        // side.
        Assert.True(FramesUntil(() => Singleton<PlatNetwork>.Instance.BindInfo() == 2));
    }

    private static void Deliver<T>(NetworkManager net, T msg, MsgID id) where T : ProtoBuf.IExtensible
    {
        // Queues a packed message on the platform connection's receive list as if it had arrived.
        // One frame then lets the connection hand it to the handlers.
        net.m_platConn.AddRecvPacks(new[] { net.m_platConn.SerializeToPack(0, msg, id) });
        Frames(1);
    }

    [Fact]
    public void AppointmentNoticesBecomePopupsAndAnInvitationIsAnsweredFromTheBox()
    {
        NetworkManager net = Boot().mNetworkManager;
        // Connects straight to the platform server, without going through login, because only the
        // appointment handler is under test.
        net.ConnectToPS("127.0.0.1", server.EndPoint.Port);
        Assert.True(FramesUntil(() => net.connPlat));

        Deliver(net, new AppointmentOperationResp { type = AppointmentOperationType.AOT_NOTIFY_REFURE_APPOINTMENT, user_info = new UserInfo { name = "Bo" } }, MsgID.AppointmentOperationRespID);
        // A refusal notice becomes an ordinary popup naming the player who refused.
        Assert.Equal("\"Bo\" declined your appointment.", PopupText());
        UIManager.Instance.ClearPopups();
        Frames(1);
        NotifyAppointmentOver over = new NotifyAppointmentOver { type = AppointmentOperationType.AOT_OVER_APPOINTMENT };
        over.user_info.Add(new UserInfo { name = "Al" });
        over.user_info.Add(new UserInfo { name = "Cy" });
        Deliver(net, over, MsgID.NotifyAppointmentOverID);
        // The appointment-over notice opens the separate AppointDlg dialog instead of
        // PopupMessage, and joins all the names with commas.
        Assert.Equal("The appointment with \"Al\",\"Cy\" is over.", UIManager.Instance.m_uiRootBasePanel.transform.FindChild("AppointDlg/Window/Message").GetComponent<UILabel>().text);

        // An invitation waits in the box; accepting it goes to the server, whose answer closes it.
        Transform ui = UIManager.Instance.ShowUI("UIAppointment").transform;
        Frames(1);
        // An invitation that arrives while UIAppointment is open is queued. It raises the counter
        // on the appointment button instead of opening a popup.
        Deliver(net, new AppointmentOperationResp { type = AppointmentOperationType.AOT_NOTIFY_APPOINTMENT, league_type = LeagueType.LT_QUALIFYING, user_info = new UserInfo { name = "Di", acc_id = "acc-di" } }, MsgID.AppointmentOperationRespID);
        Assert.Equal("1", ui.Find("AppointBtn/countSpr/count").GetComponent<UILabel>().text);
        Assert.True(ui.Find("AppointBtn/countSpr").gameObject.activeSelf);
        Click(ui.Find("AppointBtn"));
        Assert.True(ui.Find("AppointBox").gameObject.activeSelf);
        // The box names the inviter and the match type, taken from the invitation's league_type.
        Assert.Equal("\"Di\" invites you to a \"排位赛\" match.", ui.Find("AppointBox/Text1").GetComponent<UILabel>().text);
        Click(ui.Find("AppointBox/ButtonOK"));
        // Accepting sends a request to the server, and the confirmation popup appears only when
        // the answer comes back.
        Assert.True(FramesUntil(() => Popup() != null));
        Assert.Equal("You accepted the appointment of \"Di\".", PopupText());
        Assert.False(ui.Find("AppointBox").gameObject.activeSelf);
        Assert.False(ui.Find("AppointBtn/countSpr").gameObject.activeSelf);
        // The answer also empties the queue, so the counter badge and the box are hidden.
        Assert.Empty(Singleton<AppointMsgHandle>.Instance.appointorQueue);

        // The switch goes to the server; its answer (state 0) turns the switch on and shows the ban icon.
        ui.Find("AppointBox/Open").GetComponent<UIToggle>().value = true;
        Click(ui.Find("AppointBox/Open"));
        Assert.True(FramesUntil(() => ui.Find("AppointBtn/banIcon").gameObject.activeSelf));
    }
}
