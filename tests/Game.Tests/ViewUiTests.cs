// The match loading screen: the client opens it for each new match; it loads the court's scene,
// builds the players and the match UI while each player's card counts up, and then begins the match
// (or asks the game server to). Also the start that the views' tests share.
using System.Collections.Generic;
using System.Linq;
using telnorix.proto.msg;
using UnityEngine;
using Xunit;
using MatchType = telnorix.proto.msg.MatchType;

/// <summary>The views' tests' start: the match tests' one, with connections to the servers that keep what the client sends.</summary>
public abstract class ViewUiTest : MatchTest
{
    /// <summary>
    /// Each SentConn keeps what is sent through it, and Sent&lt;T&gt;(id) reads those messages
    /// back. The constructor puts both into the network manager, so every message a test's client
    /// sends is captured.
    /// </summary>
    protected readonly SentConn gameConn = new SentConn();
    protected readonly SentConn platConn = new SentConn();

    /// <summary>
    /// xUnit builds a new instance for each test, so each test starts with empty connections.
    /// </summary>
    protected ViewUiTest()
    {
        game.mNetworkManager.m_gameConn = gameConn;
        game.mNetworkManager.m_platConn = platConn;
    }

    /// <summary>
    /// Unity's Transform.Find returns null for a wrong path, so a bad path fails here with a
    /// NullReferenceException rather than a failed assertion.
    /// </summary>
    protected static T Find<T>(Component root, string path)
    {
        return root.transform.Find(path).GetComponent<T>();
    }

    /// <summary>
    /// Sends OnClick through NGUI's UICamera.Notify, the same message a tap would bring, without
    /// any input.
    /// </summary>
    protected static void Click(Component root, string path)
    {
        UICamera.Notify(root.transform.Find(path).gameObject, "OnClick", null);
    }
}

/// <summary>
/// Each test opens a match with Client.CreateNewMatch, waits for the loading screen through
/// Loading, and checks its cards, its sent messages and when the match begins.
/// </summary>
public class ViewUiTests : ViewUiTest
{
    /// <summary>The loading screen, once the match view has opened it (over the scene "Loading"), while the match loads.</summary>
    private UIMatchLoading Loading()
    {
        // Loading also stops waiting once the client is in the gaming state. After the screen has
        // closed it returns null straight away, which the check after Begin relies on.
        Until(() => UIManager.Instance.m_uiRootBasePanel.GetComponentInChildren<UIMatchLoading>() != null || game.mClient.curClientState == Client.State.gaming);
        return UIManager.Instance.m_uiRootBasePanel.GetComponentInChildren<UIMatchLoading>();
    }

    /// <summary>The loading screen is over, and the game server's answer begins the match.</summary>
    private void BeginAfterLoading()
    {
        // Begin is called with an empty GameBeginResp, and the frame after it lets the loading
        // screen close, so the next CreateNewMatch starts clean.
        Assert.True(Until(() => game.mClient.curClientState == Client.State.gaming));
        game.mClient.mCurMatch.Begin(new telnorix.proto.msg.core.GameBeginResp());
        Frames(1);
    }

    /// <summary>Match data on the court of scene 1.</summary>
    private static MatchDetailData Court(MatchType type, LeagueType league, params (uint npc, uint index, bool home)[] npcs)
    {
        // Scene 1 is the court whose loaded scene the first test finds named "street".
        MatchDetailData data = Data(type, 0, npcs);
        data.scene_id = 1;
        data.league_type = league;
        return data;
    }

    [Fact]
    public void LoadingScreenLoadsTheCourtShowsEachPlayersCardAndAsksTheServerToBegin()
    {
        // The tuple (2, 1, false) is NPC 2 at index 1 on the away side, whose card shows
        // "Slasher".
        game.mClient.CreateNewMatch(Court(MatchType.MT_NORMAL, LeagueType.LT_PRACTISE, (2u, 1u, false)), null);
        GameMatch match = game.mClient.mCurMatch;
        UIMatchLoading loading = Loading();
        // With one player a side the cards use slot 2, and slot 1 stays hidden. The challenge
        // test, with two a side, uses both slots on the left.
        ChallengeLoadingItem mine = Find<ChallengeLoadingItem>(loading, "TopLeft/Left/Grid/LeftItem2/ChallengeLeftItem");
        ChallengeLoadingItem rival = Find<ChallengeLoadingItem>(loading, "BottomRight/Right/Grid/RightItem2/ChallengeRightItem");
        Assert.True(mine.gameObject.activeInHierarchy && rival.gameObject.activeInHierarchy);
        Assert.False(loading.transform.Find("TopLeft/Left/Grid/LeftItem1").gameObject.activeSelf);
        Assert.Equal(("Me", "Slasher"), (Find<UILabel>(mine, "Name").text, Find<UILabel>(rival, "Name").text));
        Assert.Equal(("VS_bg7", "VS_bg6"), (Find<UISprite>(mine, "Background").spriteName, Find<UISprite>(rival, "Background").spriteName));
        Assert.True(loading.transform.Find("Window/Middle/NarrowBase").gameObject.activeSelf);

        // When loading ends, exactly one GameBeginReq is sent. The client is then gaming, but the
        // match does not run until Begin gets the server's answer.
        Assert.True(Until(() => gameConn.Sent<GameBeginReq>(MsgID.GameBeginReqID).Count == 1));
        Assert.Equal("street", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        Assert.Equal(new[] { "street_bgm" }, SystemTests.PlayingClips());
        Assert.Equal(("100%", "100%"), (Find<UILabel>(mine, "Loading").text, Find<UILabel>(rival, "Loading").text));
        Assert.Equal(Client.State.gaming, game.mClient.curClientState);
        Assert.False(match.running);
        // Five more frames leave the loading screen up while the answer is awaited.
        Frames(5);
        Assert.NotNull(Loading());

        // The game server's answer begins the match; the loading screen then goes.
        match.Begin(new telnorix.proto.msg.core.GameBeginResp());
        Frames(1);
        Assert.Null(Loading());
        // Single shows that waiting never sent the request a second time.
        Assert.Single(gameConn.Sent<GameBeginReq>(MsgID.GameBeginReqID));
    }

    [Fact]
    public void ReplayedAndWatchedMatchesBeginThemselvesWhenTheirLoadingIsOver()
    {
        game.mClient.CreateNewMatch(Court(MatchType.MT_NORMAL, LeagueType.LT_PRACTISE, (2u, 1u, false)), null);
        // In replay mode, and for a watched match, the match starts itself once loading ends, and
        // no GameBeginReq is sent.
        TurnController.Instance.playMode = TurnController.PlayMode.Replay;
        GameMatch replay = game.mClient.mCurMatch;
        Assert.True(Until(() => replay.running));
        Assert.Empty(gameConn.Sent<GameBeginReq>(MsgID.GameBeginReqID));

        MatchDetailData watched = Court(MatchType.MT_NORMAL, LeagueType.LT_PRACTISE, (2u, 1u, false));
        watched.watch_id = "w1";
        WatchManager.Instance.SetWatchAccId(ME);
        game.mClient.CreateNewMatch(watched, null);
        GameMatch match = game.mClient.mCurMatch;
        Assert.True(Until(() => match.running));
        Assert.Empty(gameConn.Sent<GameBeginReq>(MsgID.GameBeginReqID));
        // The watched match asks the game server for frames starting from frame 0.
        Assert.Equal(0u, gameConn.Sent<GetWatchPlayFrameReq>(MsgID.GetWatchPlayFrameReqID)[0].frame_num);
    }

    [Fact]
    public void PvPMatchTellsThePlatformItsLoadingProgress()
    {
        MatchDetailData data = Court(MatchType.MT_NORMAL, LeagueType.LT_QUALIFYING, (2u, 1u, false));
        // For a PvP match the loading progress goes to the platform connection: first 5, last 100,
        // never going down.
        data.isPvP = 1;
        game.mClient.CreateNewMatch(data, null);
        ChallengeLoadingItem mine = Find<ChallengeLoadingItem>(Loading(), "TopLeft/Left/Grid/LeftItem2/ChallengeLeftItem");
        Assert.True(Until(() => gameConn.Sent<GameBeginReq>(MsgID.GameBeginReqID).Count == 1));
        Assert.Equal("100%", Find<UILabel>(mine, "Loading").text);
        List<uint> sent = platConn.Sent<PVPLoadProgress>(MsgID.PVPLoadProgressID).ConvertAll(p => p.progress);
        Assert.Equal((5u, 100u), (sent[0], sent[sent.Count - 1]));
        Assert.Equal(sent.OrderBy(p => p), sent);
    }

    [Fact]
    public void ChallengeCardsShowTheDanOfTheTeamAndFakeTheComputerPlayersProgress()
    {
        // A score of 150 shows dun2 on the player's own card. The other cards are faked, the
        // computer mate's dan falls between dun1 and dun7, and the rival's icon is hidden.
        MainPlayer.Instance.QualifyingNewerScore = 150;
        MatchDetailData data = Court(MatchType.MT_NORMAL, LeagueType.LT_CHALLENGE, (2u, 1u, true), (2u, 2u, false));
        game.mClient.CreateNewMatch(data, null);
        UIMatchLoading loading = Loading();
        ChallengeLoadingItem mine = Find<ChallengeLoadingItem>(loading, "TopLeft/Left/Grid/LeftItem1/ChallengeLeftItem");
        ChallengeLoadingItem mate = Find<ChallengeLoadingItem>(loading, "TopLeft/Left/Grid/LeftItem2/ChallengeLeftItem");
        ChallengeLoadingItem rival = Find<ChallengeLoadingItem>(loading, "BottomRight/Right/Grid/RightItem2/ChallengeRightItem");
        Assert.Equal((false, true, true), (mine.fake, mate.fake, rival.fake));
        Assert.Equal("match_qualifying_dun2", Find<UISprite>(mine, "Icon").spriteName);
        Transform effect = mine.transform.Find("IconEffect").GetChild(0);
        Assert.Equal("DanWord", effect.GetComponent<Animator>().playingState);
        // The computer's team mate shows a dan near the player's own: its sub section lies within 4 of his.
        Assert.Contains(Find<UISprite>(mate, "Icon").spriteName, new[] { "match_qualifying_dun1", "match_qualifying_dun2", "match_qualifying_dun3", "match_qualifying_dun4", "match_qualifying_dun5", "match_qualifying_dun6", "match_qualifying_dun7" });
        Assert.False(rival.transform.Find("Icon").gameObject.activeSelf);
        BeginAfterLoading();

        // A star player shows the star dan where the config puts it; a rookie's team shows his dan.
        data.role_players[0].is_star = 1;
        // The same data is used again with the player marked as a star: the icon becomes dun10,
        // and its effect plays DanWordStar, 20 higher and at scale 1.5.
        game.mClient.CreateNewMatch(data, null);
        mine = Find<ChallengeLoadingItem>(Loading(), "TopLeft/Left/Grid/LeftItem1/ChallengeLeftItem");
        effect = mine.transform.Find("IconEffect").GetChild(0);
        Assert.Equal(("match_qualifying_dun10", "DanWordStar"), (Find<UISprite>(mine, "Icon").spriteName, effect.GetComponent<Animator>().playingState));
        Assert.Equal((new Vector3(0, 20, 0), new Vector3(1.5f, 1.5f, 1)), (effect.localPosition, effect.localScale));
        BeginAfterLoading();
        // At a score of 20 the mate's card shows dun0.
        MainPlayer.Instance.QualifyingNewerScore = 20;
        game.mClient.CreateNewMatch(data, null);
        mate = Find<ChallengeLoadingItem>(Loading(), "TopLeft/Left/Grid/LeftItem2/ChallengeLeftItem");
        Assert.Equal("match_qualifying_dun0", Find<UISprite>(mate, "Icon").spriteName);
    }

    [Fact]
    public void CardsShowTheRolesPortraitPlaceOutfitAndVip()
    {
        // The own name comes wrapped in the [FFDC38] colour markup.
        MainPlayer.Instance.Name = "Me";
        MatchDetailData data = Court(MatchType.MT_NORMAL, LeagueType.LT_PRACTISE, (2u, 1u, false));
        telnorix.proto.msg.PlayerData me = data.role_players[0];
        me.vip = 3;
        me.roles[0].grade = 2;
        me.roles[0].is_show_fashion = 1;
        // Fashion goods 1001, shown because is_show_fashion is 1, gives the purple card named
        // "Jersey" with its UI_purple effect added.
        me.roles[0].fashion_slot_info.Add(new FashionSlotProto { goods_id = 1001 });
        game.mClient.CreateNewMatch(data, null);
        UIMatchLoading loading = Loading();
        ChallengeLoadingItem mine = Find<ChallengeLoadingItem>(loading, "TopLeft/Left/Grid/LeftItem2/ChallengeLeftItem");
        ChallengeLoadingItem rival = Find<ChallengeLoadingItem>(loading, "BottomRight/Right/Grid/RightItem2/ChallengeRightItem");
        Assert.Equal("[FFDC38]Me[-]", Find<UILabel>(mine, "Name").text);
        // The own role's grade 2 shows in the portrait name z_l1_2, while the computer's is z_l1.
        // The position sprite sits at x -43 here but at 0 on the rival's card.
        Assert.Equal(("z_l1_2", "Skilled_SF", -43f, "Skilled_3"), (Find<UISprite>(mine, "roleIcon").spriteName,
            Find<UISprite>(mine, "Position").spriteName, mine.transform.Find("Position").localPosition.x, Find<UISprite>(mine, "Position/Bg").spriteName));
        Assert.Equal(("store_purple", "Jersey", "Jack"), (Find<UISprite>(mine, "FashionLevel").spriteName, Find<UILabel>(mine, "FashionLevel/FashionName").text, Find<UILabel>(mine, "PosName").text));
        Assert.NotNull(mine.transform.Find("FashionLevel/UI_purple(Clone)"));
        Assert.Equal((true, "3"), (mine.transform.Find("Vip").gameObject.activeSelf, Find<UILabel>(mine, "Vip/Num").text));
        // The computer's role takes its portrait from its shape and its place from the NPC table.
        Assert.Equal(("z_l1", "Skilled_PG", 0f), (Find<UISprite>(rival, "roleIcon").spriteName, Find<UISprite>(rival, "Position").spriteName, rival.transform.Find("Position").localPosition.x));
        Assert.False(rival.transform.Find("FashionLevel").gameObject.activeSelf);
        Assert.False(rival.transform.Find("Vip").gameObject.activeSelf);
    }
}
