// The SDKs: payment through the store stand-in (unpaid) and receipt handling, the
// update check, sharing, platform privileges, the voice toolbar's volume caps, the start screen's
// version check, and the Lua bindings of SDKStaticManager and PlatformPrivilegeManager.
using System;
using System.Collections.Generic;
using System.Net;
using GameServer;
using SDKManager;
using telnorix.proto.msg;
using UnityEngine;
using Xunit;

/// <summary>
/// Covers payment, the update check, sharing, platform privileges, the voice toolbar and the Lua
/// bindings, each run on a booted engine. Some tests need loaded Lua and UI and boot through
/// SystemTests.BootLoaded, while others use a plain Boot. Several tests change static or singleton
/// state, such as the AppStore answer, the review flag and the privilege flags. They put it back in
/// finally blocks so later tests start from the defaults. Results are read through visible effects:
/// the tip label, the wait indicator, callbacks, player fields and channel volumes.
/// </summary>
public class SdkServiceTests : EngineTest
{
    private static string TipText()
    {
        // Reads the Info label of the first TextPopTips in the scene, which is the message of the
        // last tip shown.
        return UnityEngine.Object.FindObjectOfType<TextPopTips>().transform.Find("Info").GetComponent<UILabel>().text;
    }

    [Fact]
    public void TheStoreAnswersARechargeUnpaidAndAPaidPurchaseHandsItsReceiptToThePlatformServer()
    {
        NetworkManager net = SystemTests.BootLoaded().mNetworkManager;
        StandInServer server = new StandInServer(new IPEndPoint(IPAddress.Loopback, 0));
        // The current store answer is saved so finally can restore it after this test replaces it.
        Action<string, GameObject> store = AppStore.answer;
        try
        {
            net.ConnectToPS("127.0.0.1", server.EndPoint.Port);
            // Purchases report their receipts to the platform server, so the test waits until that
            // connection is up.
            Assert.True(NetworkTests.FramesUntil(() => net.connPlat));
            List<RechargeActivity> offers = Singleton<MainPlayer>.Instance.RechargeLimitedList;
            offers.Clear();
            // Recharge offer 5 maps to store product gems.60; id 6 is left out on purpose so it is
            // unknown.
            offers.Add(new RechargeActivity { id = 5, ios_pid = "gems.60" });
            IOSPaymentManager payment = MonoSingleton<IOSPaymentManager>.Instance;
            payment.curReceipt = null;

            // The default store answer pays nothing: the call returns true, yet no receipt is
            // recorded and the wait indicator is already cleared.
            Assert.True(PaymentManager.Instance.PayRecharge(5));
            Assert.Null(payment.curReceipt);
            Assert.False(UIManager.Instance.m_uiWait.m_bWaiting);

            // An unknown offer id returns false and shows a tip.
            Assert.False(PaymentManager.Instance.PayRecharge(6));
            Assert.Equal("This offer is not available.", TipText());
            Assert.False(PaymentManager.Instance.Pay(999));
            string month = null;
            // The month purchase reports failure through its callback with a text message.
            PaymentManager.Instance.PayMonth(1, ret => month = ret);
            Assert.Equal("payment not made for CJCLUB", month);

            // This test stands in for a store that took the payment.
            AppStore.answer = (product, target) => target.SendMessage("PurchaseFinish",
                "{\"Receipt\":\"receipt-1\",\"ProductID\":\"" + product + "\",\"transaction_id\":\"t-9\"}");
            ValidatePurchase check = null;
            // The handler captures the validation message so the test can read which fields the
            // receipt produced.
            net.m_platMsgHandler.RegisterHandler(MsgID.ValidatePurchaseRespID, pack => check = pack.Deserialize<ValidatePurchase>());
            Assert.True(PaymentManager.Instance.PayRecharge(5));
            Assert.Equal("receipt-1", payment.curReceipt);
            Assert.True(NetworkTests.FramesUntil(() => check != null));
            // The store's transaction_id becomes order_id, and the product id comes from the
            // purchase, with flag 0.
            Assert.Equal("t-9", check.order_id);
            Assert.Equal("gems.60", check.product_id);
            Assert.Equal(0u, check.flag);

            // Without a platform connection the receipt is kept and nothing is sent.
            net.ClosePlatConn();
            // PurchaseFinish is called directly here; with the platform connection closed, only
            // the receipt field is updated.
            payment.PurchaseFinish("{\"Receipt\":\"receipt-2\",\"ProductID\":\"gems.60\",\"transaction_id\":\"t-10\"}");
            Assert.Equal("receipt-2", payment.curReceipt);
        }
        finally
        {
            // Clean-up restores the store answer and the offer list and returns to login, even
            // when an assertion fails.
            AppStore.answer = store;
            Singleton<MainPlayer>.Instance.RechargeLimitedList.Clear();
            net.ReturnToLogin();
            server.Stop();
        }
    }

    [Fact]
    public void TheUpdateCheckFindsNoNewerBuildAndStopsTheWait()
    {
        Boot();
        int status = -1;
        SDKUpdateManager updates = Singleton<SDKUpdateManager>.Instance;
        // Only the state argument of the event is kept; the test expects 0.
        updates.OnCheckUpdateEvent = (apkSize, feature, patchSize, state, url, method) => status = state;
        // The wait indicator is shown first, so the assertion proves that CheckUpdate hides it.
        UIManager.Instance.m_uiWait.ShowWait();
        updates.CheckUpdate();
        Assert.Equal(0, status);
        Assert.False(UIManager.Instance.m_uiWait.m_bWaiting);
    }

    [Fact]
    public void SharingToAFriendNeedsTheQQAppAndNothingIsSharedUnderStoreReview()
    {
        LuaScriptMgr lua = SystemTests.BootLoaded().mLuaScriptMgr;
        // Share type 1 takes a target and a text separated by '|'; the callback sets a Lua global,
        // which stays nil if the callback never runs.
        lua.DoString("SDKStaticManager.Share(1, 'friend-1|hello', function(ok, ext) shared = ok end)");
        Frames(1);
        Assert.Equal("QQ_NOT_INSTALL", TipText());
        Assert.Null(lua.DoString("return shared")[0]);

        // The earlier tip is removed so the check below can only see a tip raised by the second
        // share.
        UnityEngine.Object.Destroy(UnityEngine.Object.FindObjectOfType<TextPopTips>().gameObject);
        // With the review flag set, the share is expected to show no tip at all; finally clears
        // the flag again.
        LoginManager.Instance.iOS_Raeview_State = true;
        try
        {
            lua.DoString("SDKStaticManager.Share(1, 'friend-1|hello', nil)");
            Frames(1);
            Assert.Null(UnityEngine.Object.FindObjectOfType<TextPopTips>());
        }
        finally
        {
            LoginManager.Instance.iOS_Raeview_State = false;
        }
    }

    [Fact]
    public void PrivilegesCountOnlyOnTheirOwnChannelAndAChangedListIsTakenAgain()
    {
        MainPlayer player = Singleton<MainPlayer>.Instance;
        try
        {
            // The platform switch is off, so a privilege set directly falls back to none.
            PlatformPrivilegeManager.Platform = PlatformPrivilegeManager.QQ_PLATFORM;
            PlatformPrivilegeManager.LoginPrivilege = PlatformPrivilegeManager.QQ_PRIVILEGE;
            // With LoginPrivilegeQQFlag off, a privilege assigned directly reads back as
            // NONE_PRIVILEGE.
            Assert.Equal(PlatformPrivilegeManager.NONE_PRIVILEGE, PlatformPrivilegeManager.LoginPrivilege);

            PlatformPrivilegeManager.LoginPrivilegeQQFlag = true;
            PlatformPrivilegeManager.VipPrivilegeFlag = true;
            uint login = 0, vip = 0;
            // With both flags on and the QQ platform set, the list 1, 2, 4, 3 yields QQ_PRIVILEGE
            // for login and QQ_SUPER_PRIVILEGE for vip.
            PlatformPrivilegeManager.InitPrivilege(new List<uint> { 1, 2, 4, 3 }, ref login, ref vip);
            Assert.Equal(PlatformPrivilegeManager.QQ_PRIVILEGE, login);
            Assert.Equal(PlatformPrivilegeManager.QQ_SUPER_PRIVILEGE, vip);

            PlatformPrivilegeManager.Platform = PlatformPrivilegeManager.WX_PLATFORM;
            login = vip = 0;
            // The same list on WX_PLATFORM yields nothing for either value, so their sum is 0.
            PlatformPrivilegeManager.InitPrivilege(new List<uint> { 1, 2, 4, 3 }, ref login, ref vip);
            Assert.Equal(0u, login + vip);

            PlatformPrivilegeManager.Platform = PlatformPrivilegeManager.QQ_PLATFORM;
            player.PlatformPrivilege = new PlatformPrivilege();
            player.PlatformPrivilege.privileges.Add(PlatformPrivilegeManager.QQ_PRIVILEGE);
            // The player already holds QQ_PRIVILEGE. Passing false adds QQ_VIP_PRIVILEGE, and the
            // player's login and vip values are read from the list again.
            PlatformPrivilegeManager.FreshPrivilege(PlatformPrivilegeManager.QQ_VIP_PRIVILEGE, false);
            Assert.Equal(PlatformPrivilegeManager.QQ_PRIVILEGE, player.LoginPrivilege);
            Assert.Equal(PlatformPrivilegeManager.QQ_VIP_PRIVILEGE, player.PlatformVipPrivilege);
            // Passing true takes QQ_PRIVILEGE out of the list, leaving only the VIP entry, so the
            // login value falls back to NONE_PRIVILEGE.
            PlatformPrivilegeManager.FreshPrivilege(PlatformPrivilegeManager.QQ_PRIVILEGE, true);
            Assert.Equal(new List<uint> { PlatformPrivilegeManager.QQ_VIP_PRIVILEGE }, player.PlatformPrivilege.privileges);
            Assert.Equal(PlatformPrivilegeManager.NONE_PRIVILEGE, player.LoginPrivilege);
        }
        finally
        {
            // The static flags and the platform are shared by later tests, so they are reset even
            // if an assertion fails.
            PlatformPrivilegeManager.LoginPrivilegeQQFlag = false;
            PlatformPrivilegeManager.VipPrivilegeFlag = false;
            PlatformPrivilegeManager.Platform = PlatformPrivilegeManager.NONE_PLATFORM;
            player.PlatformPrivilege = null;
        }
    }

    [Fact]
    public void OnlyTheRechargeEntryLinkShowsAndTheDataMigrationDotFollowsTheWebServiceAnswer()
    {
        GameSystem game = Boot();
        // In the booted configuration only the recharge entry link flag (index 7) is set; index 4
        // is one of the links that stay hidden.
        Assert.True(PlatformPrivilegeManager.CheckLinkFlagByIndex(7));
        Assert.False(PlatformPrivilegeManager.CheckLinkFlagByIndex(4));

        // The data migration link is a setting of the PlatfromLink table; here it points at a loopback server.
        using (NetworkDownloadTests.LoopbackHttp http = new NetworkDownloadTests.LoopbackHttp())
        {
            // Link 8 of the platform link table now points at the loopback server.
            game.PlatformPrivilegeConfig.GetPlatformLinkDataByID(8).Link = http.prefix + "migrate";
            List<bool> answers = new List<bool>();
            http.files["/migrate"] = System.Text.Encoding.UTF8.GetBytes("{\"code\":\"200\",\"data\":\"TRUE\"}");
            // The answer arrives through the callback once the request completes, which is why the
            // test waits for the count to grow.
            PlatformPrivilegeManager.RequestDataMore(answers.Add);
            Assert.True(NetworkTests.FramesUntil(() => answers.Count == 1));
            Assert.True(answers[0]);

            // A 500 code with no data gives false, and DataMore also stays false.
            http.files["/migrate"] = System.Text.Encoding.UTF8.GetBytes("{\"code\":\"500\",\"msg\":\"busy\"}");
            PlatformPrivilegeManager.RequestDataMore(answers.Add);
            Assert.True(NetworkTests.FramesUntil(() => answers.Count == 2));
            Assert.False(answers[1]);
            Assert.False(PlatformPrivilegeManager.DataMore);
        }
    }

    [Fact]
    public void TheVoiceBarCapsTheMusicWhileMicOrSpeakerIsOffAndShowsTheSpeakerTipOnce()
    {
        SystemTests.BootLoaded();
        Transform bar = UIManager.Instance.CreateUI("GCloudVoiceToolBar").transform;
        AudioChannel bgm = AudioManager.Instance.m_BgmChannel;
        AudioChannel narrator = AudioManager.Instance.m_narratorChannel;
        // Both channels start above the caps, so any lowering is visible.
        bgm.volume = 0.8f;
        narrator.volume = 0.8f;

        SystemTests.Click(bar.Find("Mic").gameObject);
        // Turning the mic off outside a match caps the music at 0.2 and leaves the narrator at
        // 0.8.
        Assert.Equal(0.2f, bgm.volume);
        Assert.Equal(0.8f, narrator.volume);
        Assert.True(bar.Find("Mic/Icon").gameObject.activeSelf);
        Assert.True(bar.Find("Speaker/Icon").gameObject.activeSelf);

        // In a match the effects and the narrator are capped too; a quieter channel stays as it is.
        GameSystemSateManager.GameSystemSate state = GameSystemSateManager.GameState;
        // The state is saved first and restored at the end, because the caps for the narrator and
        // effects depend on being in a match.
        GameSystemSateManager.GameState = GameSystemSateManager.GameSystemSate.GAME_STATE_GAME;
        bgm.volume = 0.1f;
        // Music at 0.1 is already below the cap and stays there, while the narrator drops from 0.8
        // to 0.2.
        SystemTests.Click(bar.Find("Speaker").gameObject);
        Assert.Equal(0.1f, bgm.volume);
        Assert.Equal(0.2f, narrator.volume);

        SystemTests.Click(bar.Find("Mic").gameObject);
        Assert.Equal(0.1f, bgm.volume);
        GCloudVoiceToolBar voice = bar.GetComponent<GCloudVoiceToolBar>();
        // The speaker tip appears on the first report of passed time.
        voice.FreshPassTime(1f);
        Assert.True(bar.Find("SpeakerTip").gameObject.activeSelf);
        // After 70 frames the tip has hidden itself, and a second report of passed time does not
        // bring it back.
        Frames(70);
        Assert.False(bar.Find("SpeakerTip").gameObject.activeSelf);
        voice.FreshPassTime(1f);
        Assert.False(bar.Find("SpeakerTip").gameObject.activeSelf);

        // Turning the speaker back on lifts both channels to 1, not to the values they had before
        // the caps.
        SystemTests.Click(bar.Find("Speaker").gameObject);
        Assert.Equal(1f, bgm.volume);
        Assert.Equal(1f, narrator.volume);
        GameSystemSateManager.GameState = state;
    }

    [Fact]
    public void LuaReachesTheSdkAndPrivilegeHelpers()
    {
        LuaScriptMgr lua = Boot().mLuaScriptMgr;
        // Logging out first means the area id read below is 0.
        LoginManager.Instance.Logout();
        object[] got = lua.DoString("return SDKStaticManager.GetStringToBase64('hi'), SDKStaticManager.GetAreaId(), " +
            "PlatformPrivilegeManager.QQ_PLATFORM, PlatformPrivilegeManager.CheckVipPrivilegeFlag()");
        // Numbers returned from Lua arrive as doubles, which is why 0.0 and 2.0 are expected and
        // not integers.
        Assert.Equal(new object[] { "aGk=", 0.0, 2.0, false }, got);
    }
}
