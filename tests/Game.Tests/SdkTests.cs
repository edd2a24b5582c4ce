/*
 * Checks the game's SDK glue after a boot: push tag operations and their answers, parsing of SDK
 * callback strings, the Lua tables the location and friends managers fill, the one-day share wait,
 * and the login lock. Each test boots the program, then drives one manager through its singleton
 * or static helpers and reads the result back from the engine objects, the Lua state or the saved
 * settings. Lua numbers come back to C# as doubles, which is why several expected values are
 * written as 0.0 or 2.0. Login lock tests start from a zero count because the singleton's count
 * carries over from earlier tests.
 */
using System.Collections.Generic;
using System.IO;
using JPush;
using LitJson;
using Msdk;
using SDKManager;
using telnorix.proto.msg;
using UnityEngine;
using Xunit;

public class SdkTests : EngineTest
{
    /// <summary>Receives the push service's answers to tag operations, as the game object would.</summary>
    private class TagAnswers : MonoBehaviour
    {
        /// <summary>
        /// Each answer is kept in arrival order, so a test can compare the sequence numbers against
        /// the order of its calls.
        /// </summary>
        public readonly List<JsonData> answers = new List<JsonData>();

        /// <summary>
        /// Takes the JSON text the push side passes and parses it, so a test can index fields such
        /// as "sequence" and "code".
        /// </summary>
        void OnJPushTagOperateResult(string json)
        {
            answers.Add(JsonMapper.ToObject(json));
        }
    }

    private static TagAnswers ListenToPush()
    {
        // The listener must sit on the "JPushSDKManager" object made by Boot, or the tag answers
        // never reach it.
        return GameObject.Find("JPushSDKManager").AddComponent<TagAnswers>();
    }

    [Fact]
    public void StartSetsUpPushWhoseTagOperationsTimeOutForTheUnregisteredDevice()
    {
        Boot();
        TagAnswers push = ListenToPush();
        JPushEvents.GetAllTagsOfDevice(7);
        // The answer arrives during the call itself, with no frame run, and there is exactly one.
        JsonData answer = Assert.Single(push.answers);
        Assert.Equal(7, (int)answer["sequence"]);
        Assert.Equal(6002, (int)answer["code"]);
        // A failed query carries its code and sequence but no "tags" key.
        Assert.False(answer.ContainsKey("tags"));
    }

    [Fact]
    public void TagHelpersSendOnlyNonEmptyTagListsToThePushService()
    {
        Boot();
        TagAnswers push = ListenToPush();
        // Three empty lists produce no answer at all, which shows that the helpers skip the push
        // service rather than send an empty request.
        JPushEvents.AddDeviceTags(1, new List<string>());
        JPushEvents.DeletDeviceTags(2, new List<string>());
        JPushEvents.SetDeviceTags(3, new List<string>());
        Assert.Empty(push.answers);

        JPushEvents.AddDeviceTags(4, new List<string> { "vip" });
        JPushEvents.DeletDeviceTags(5, new List<string> { "Android" });
        // Only the two non-empty calls are answered, in call order: sequences 4 and 5.
        Assert.Equal(new[] { 4, 5 }, push.answers.ConvertAll(a => (int)a["sequence"]));
    }

    [Fact]
    public void CallbackStringsAreParsedIntoTheirResultsAndBadTextGivesADefault()
    {
        GroupRet group = GroupRet.ParseJson(
            "{\"flag\":-1,\"desc\":\"no group\",\"errorCode\":221,\"mQQGroupInfo\":{\"groupOpenid\":\"g7\",\"groupKey\":\"k7\"}}");
        Assert.Equal(-1, group.flag);
        Assert.Equal("no group", group.desc);
        Assert.Equal(221, group.errorCode);
        Assert.Equal("k7", group.mQQGroupInfo.groupKey);
        Assert.Equal("g7", group.mQQGroupInfo.groupOpenid);

        // A key spelled with the leading underscore fills the same field.
        Assert.Equal("from-sdk", ShareRet.ParseJson("{\"_extInfo\":\"from-sdk\"}").extInfo);

        // Cut-off JSON raises no error; the result keeps its defaults, 0 for errorCode and a
        // non-null group info object.
        GroupRet broken = GroupRet.ParseJson("{\"errorCode\":");
        Assert.Equal(0, broken.errorCode);
        Assert.NotNull(broken.mQQGroupInfo);
        // Text that is not JSON gives an empty extInfo, not null.
        Assert.Equal(string.Empty, ShareRet.ParseJson("not json").extInfo);
    }

    [Fact]
    public void CleaningNearbyPersonsClearsTheLuaLocationAndPersonList()
    {
        LuaScriptMgr lua = Boot().mLuaScriptMgr;
        lua.DoString(@"
            calls = {}
            NearbyPersonInfo = {
                CleanLocation = function(self, all) calls[#calls + 1] = 'location ' .. tostring(all) end,
                CleanNearbyPersons = function(self, all) calls[#calls + 1] = 'persons ' .. tostring(all) end,
            }");
        // The manager calls the Lua table's methods as methods, CleanLocation then
        // CleanNearbyPersons, each with true.
        Singleton<SDKLBSManager>.Instance.CleanNearbyPersons();
        Assert.Equal(new object[] { "location true", "persons true" }, lua.DoString("return calls[1], calls[2]"));

        lua.DoString("NearbyPersonInfo = nil calls = {}");
        // With NearbyPersonInfo set to nil the call raises nothing and records nothing, so
        // calls[1] comes back as null.
        Singleton<SDKLBSManager>.Instance.CleanNearbyPersons();
        Assert.Equal(new object[] { null }, lua.DoString("return calls[1]"));
    }

    [Fact]
    public void PlatformFriendsOfTheGameFillTheLuaFriendListAndAreSentToTheServer()
    {
        LuaScriptMgr lua = Boot().mLuaScriptMgr;
        lua.DoString(@"
            PlatGameFriendsData = {
                friends = { 'stale' },
                ClearFriends = function(self) self.friends = {} end,
                NewPerson = function(self) local p = {} self.friends[#self.friends + 1] = p return p end,
                NotifyPlatFriendsToServer = function(self) self.sent = #self.friends end,
            }");
        RelationRet ret = new RelationRet();
        ret.persons.Add(new PersonInfo { openId = "f1", nickName = "Ann", isFriend = true });
        // This entry uses the logged-in user's own open id, the case the comment below covers.
        ret.persons.Add(new PersonInfo { openId = Singleton<LoginManager>.Instance.GetOpenId(), nickName = "me" });
        SDKFriendsManager friends = Singleton<SDKFriendsManager>.Instance;
        // In this setup the query reports false.
        Assert.False(friends.QueryMyGameFriends());
        // The update clears the Lua list first, so 'stale' is gone and sent counts only the two
        // new entries.
        friends.UpdatePlatGameFriendsData(ret);

        // The user's own entry is made but left blank.
        Assert.Equal(new object[] { "Ann", true, null, 2.0 }, lua.DoString(
            "local f = PlatGameFriendsData.friends return f[1].nickName, f[1].isFriend, f[2].nickName, PlatGameFriendsData.sent"));
    }

    [Fact]
    public void AFriendSharedWithIsOfferedForSharingAgainOnlyADayLater()
    {
        LuaScriptMgr lua = Boot().mLuaScriptMgr;
        Singleton<MainPlayer>.Instance.AccountID = "1001";
        lua.DoString("SDKStaticManager.UpdateFriendsShareState({ 'f1' })");
        // Recording a share right away makes CanShare return 0 for that friend once the state is
        // refreshed.
        Singleton<SDKFriendsManager>.Instance.OnFriendShare("f1");
        lua.DoString("SDKStaticManager.UpdateFriendsShareState({ 'f1' })");
        Assert.Equal(0.0, lua.DoString("return SDKStaticManager.CanShare('f1')")[0]);

        // Writing a share time two days back as ticks simulates the wait. The refresh that follows
        // then finds the day passed and CanShare returns 1.
        CustomPlayerPrefs.SetString("1001", "f1", System.DateTime.Now.AddDays(-2).Ticks.ToString());
        lua.DoString("SDKStaticManager.UpdateFriendsShareState({ 'f1' })");
        Assert.Equal(1.0, lua.DoString("return SDKStaticManager.CanShare('f1')")[0]);
    }

    private static LimitLogin FreshLimitLogin()
    {
        LimitLogin limit = Singleton<LimitLogin>.Instance;
        // Clears any count left by an earlier test on the shared singleton.
        limit.MakeZeroCount();
        return limit;
    }

    private static UILabel Countdown()
    {
        // The countdown text is on the popup's Window/Message label.
        return GameObject.Find("PopupMessage").transform.FindChild("Window/Message").GetComponent<UILabel>();
    }

    [Fact]
    public void ThreeCountedLoginFailuresLockLoginForTenSecondsWithACountdown()
    {
        Boot();
        LimitLogin limit = FreshLimitLogin();
        // Not every error id adds to the count. After these three calls the user is still free,
        // and the fourth call sets the lock.
        limit.OnLoginFail(ErrorID.LOGIN_QUEUE);
        limit.OnLoginFail(ErrorID.LOGIN_SERVER_BUSY);
        limit.OnLoginFail(ErrorID.ACCOUNT_FROZEN);
        Assert.False(limit.CheckIsFailCountOut());

        limit.OnLoginFail(ErrorID.LOGIN_SERVER_BUSY);
        Assert.True(limit.CheckIsFailCountOut());
        UILabel countdown = Countdown();
        Frames(1);
        // One frame into the ten-second lock, the label shows 9 s.
        Assert.Equal("Log in again in 9 s", countdown.text);
        // 301 frames run past the ten-second lock, and the label then tells the user they may log
        // in.
        Frames(301);
        Assert.Equal("You can log in again.", countdown.text);
        Assert.False(limit.CheckIsFailCountOut());
    }

    [Fact]
    public void OnlyEveryThirdFailureLocksAndLaterLocksLastFiveMinutes()
    {
        Boot();
        LimitLogin limit = FreshLimitLogin();
        // Three counted failures set the first, ten-second lock, and the 301 frames let it expire.
        for (int i = 0; i < 3; i++) limit.OnLoginFail(ErrorID.LOGIN_SERVER_BUSY);
        Frames(301);
        limit.OnLoginFail(ErrorID.LOGIN_SERVER_BUSY);
        limit.OnLoginFail(ErrorID.LOGIN_SERVER_BUSY);
        // The fourth and fifth failures set no lock. Only the sixth, the next multiple of three,
        // does.
        Assert.False(limit.CheckIsFailCountOut());

        limit.OnLoginFail(ErrorID.LOGIN_SERVER_BUSY);
        Assert.True(limit.CheckIsFailCountOut());
        Frames(1);
        // This later lock lasts five minutes, so after one frame 4 min 59 s remain.
        Assert.Equal("Log in again in 4 min 59 s", Countdown().text);
        limit.MakeZeroCount();
        Assert.False(limit.CheckIsFailCountOut());
    }

    [Fact]
    public void ALockIsKeptAcrossAQuitAndAStartUntilItIsCleared()
    {
        string persistentBefore = Application.persistentDataPath;
        // A scratch persistent path keeps the saved lock away from other tests. The finally block
        // deletes the folder and restores the path.
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "limit-login-" + System.Guid.NewGuid().ToString("N"));
        try
        {
            Boot();
            LimitLogin limit = FreshLimitLogin();
            for (int i = 0; i < 3; i++) limit.OnLoginFail(ErrorID.LOGIN_SERVER_BUSY);

            QuitAndStart();
            // After the restart the singleton is a new instance, so the lock it reports must have
            // been read back from disk.
            limit = Singleton<LimitLogin>.Instance;
            Assert.True(limit.CheckIsFailCountOut());
            // 330 frames are enough for the ten-second lock to expire.
            Frames(330);
            Assert.False(limit.CheckIsFailCountOut());

            for (int i = 0; i < 3; i++) limit.OnLoginFail(ErrorID.LOGIN_SERVER_BUSY);
            // Clearing the count before the restart means no lock is saved, so the new instance
            // starts unlocked.
            limit.MakeZeroCount();
            QuitAndStart();
            Assert.False(Singleton<LimitLogin>.Instance.CheckIsFailCountOut());
        }
        finally
        {
            Directory.Delete(Application.persistentDataPath, true);
            Application.persistentDataPath = persistentBefore;
        }
    }

    /// <summary>Quits as the engine does at the end of a run, and starts the program again.</summary>
    private static void QuitAndStart()
    {
        Application.Quit();
        // One engine loop pass lets the quit be handled before the program is reset.
        EngineLoop.Run(1);
        ResetProgram();
        // Destroying the singleton forces the next Instance to load its state afresh, just as a
        // new process would.
        Singleton<LimitLogin>.Instance.Destroy();
        Boot();
    }

    [Fact]
    public void CrashReportHookStartsWithTheGameAndLeavesAPlatformOtherThanTheIPhone()
    {
        Boot();
        Assert.NotNull(Object.FindObjectOfType<CrashReportManager>());
        Frames(1);
        // One frame later the object named CrashReportManager is gone on this platform, while the
        // game system stays.
        Assert.Null(GameObject.Find("CrashReportManager"));
        Assert.NotNull(GameSystem.Instance);
    }
}
