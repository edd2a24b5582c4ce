// The match loading screen (V5): the client opens it for each new match; it loads the court's scene,
// builds the players and the match UI while each player's card counts up, and then begins the match
// (or asks the game server to).
using System.Collections.Generic;
using telnorix.proto.msg;
using UnityEngine;
using Xunit;
using MatchType = telnorix.proto.msg.MatchType;

public class ViewUiTests : MatchTest
{
    private readonly SentConn gameConn = new SentConn();
    private readonly SentConn platConn = new SentConn();

    public ViewUiTests()
    {
        game.mNetworkManager.m_gameConn = gameConn;
        game.mNetworkManager.m_platConn = platConn;
    }

    private static UIMatchLoading Loading()
    {
        return UIManager.Instance.m_uiRootBasePanel.GetComponentInChildren<UIMatchLoading>();
    }

    private static T Find<T>(Component root, string path)
    {
        return root.transform.Find(path).GetComponent<T>();
    }

    /// <summary>Match data on the court of scene 1.</summary>
    private static MatchDetailData Court(MatchType type, LeagueType league, params (uint npc, uint index, bool home)[] npcs)
    {
        MatchDetailData data = Data(type, 0, npcs);
        data.scene_id = 1;
        data.league_type = league;
        return data;
    }

    [Fact]
    public void LoadingScreenLoadsTheCourtShowsEachPlayersCardAndAsksTheServerToBegin()
    {
        game.mClient.CreateNewMatch(Court(MatchType.MT_NORMAL, LeagueType.LT_PRACTISE, (2u, 1u, false)), null);
        GameMatch match = game.mClient.mCurMatch;
        UIMatchLoading loading = Loading();
        ChallengeLoadingItem mine = Find<ChallengeLoadingItem>(loading, "TopLeft/Left/Grid/LeftItem2/ChallengeLeftItem");
        ChallengeLoadingItem rival = Find<ChallengeLoadingItem>(loading, "BottomRight/Right/Grid/RightItem2/ChallengeRightItem");
        Assert.True(mine.gameObject.activeInHierarchy && rival.gameObject.activeInHierarchy);
        Assert.False(loading.transform.Find("TopLeft/Left/Grid/LeftItem1").gameObject.activeSelf);
        Assert.Equal(("Me", "Slasher"), (Find<UILabel>(mine, "Name").text, Find<UILabel>(rival, "Name").text));
        Assert.Equal(("VS_bg7", "VS_bg6"), (Find<UISprite>(mine, "Background").spriteName, Find<UISprite>(rival, "Background").spriteName));
        Assert.True(loading.transform.Find("Window/Middle/NarrowBase").gameObject.activeSelf);

        Assert.True(Until(() => gameConn.Sent<GameBeginReq>(MsgID.GameBeginReqID).Count == 1));
        Assert.Equal("Street", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        Assert.Equal(("100%", "100%"), (Find<UILabel>(mine, "Loading").text, Find<UILabel>(rival, "Loading").text));
        Assert.Equal(Client.State.gaming, game.mClient.curClientState);
        Assert.False(match.running);
        Frames(5);
        Assert.NotNull(Loading());

        // The game server's answer begins the match; the loading screen then goes.
        match.Begin(new telnorix.proto.msg.core.GameBeginResp());
        Frames(1);
        Assert.Null(Loading());
        Assert.Single(gameConn.Sent<GameBeginReq>(MsgID.GameBeginReqID));
    }
}
