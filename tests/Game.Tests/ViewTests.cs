// The match views as the client shows a running match: the match screen and its mode
// views, the state views, the views of the ball, the players and the clock, and the match sounds.
using System.Linq;
using telnorix.proto.msg;
using UnityEngine;
using Xunit;
using Vec = IM.Vector3;

/// <summary>
/// Drives running matches through the engine loop and checks what the scene shows against the
/// match's own state. Helpers find objects by name among the scene's active objects, read
/// match-screen nodes, score digits, tips and the clips an audio channel plays. Many tests start a
/// normal match against an NPC whose AI is switched off, so only the user's moves, or shots the
/// test makes for the NPC, change the score. Mode tests first confirm the rules panel by clicking
/// its OK node. Every check goes through prefab and node names, so renaming one in the views breaks
/// the tests that look it up.
/// </summary>
public class ViewTests : MatchTest
{
    /// <summary>The active object of the name in the scene, or null.</summary>
    private static GameObject Find(string name)
    {
        // FindObjectsOfType returns only active objects, so a deactivated node reads as null here.
        // When several objects share a name, the first one found is returned.
        return Object.FindObjectsOfType<GameObject>().FirstOrDefault(g => g.name == name);
    }

    /// <summary>A node of the match screen.</summary>
    private static Transform Screen(string path)
    {
        // Needs UIMatch(Clone) in the scene. If it is absent, Find returns null and the .transform
        // access throws instead of returning null.
        return Find("UIMatch(Clone)").transform.FindChild(path);
    }

    /// <summary>The digits a score board of the match screen shows.</summary>
    private static string Digits(string board)
    {
        // Board is a child path under the screen's Top node, e.g. Top/LeftScore.
        Transform t = Screen("Top/" + board);
        // Takes the last character of each child sprite's name, in child order. Two children whose
        // sprite names end in 0 and 3 give "03".
        return string.Concat(Enumerable.Range(0, t.childCount).Select(i => t.GetChild(i).GetComponent<UISprite>().spriteName.Last()));
    }

    /// <summary>The text of the match's tip under the key while it shows, or null.</summary>
    internal static string Tip(string key)
    {
        // Tips are found by the object name Tip_ plus the key, e.g. Tip_center or Tip_combo. A tip
        // that is hidden is inactive, so Find misses it and this returns null.
        GameObject tip = Find("Tip_" + key);
        return tip != null ? tip.GetComponent<UILabel>().text : null;
    }

    /// <summary>Starts a mode that shows its rules first, confirming them as the user does.</summary>
    private GameMatch StartMode(MatchType type)
    {
        // Builds the match data for the given mode and starts the match.
        GameMatch match = Start(Data(type, 0, (2u, 1u, false)));
        // The mode shows its rules panel first. Clicking OK, as the user would, is followed by
        // waiting until the ball is live.
        Assert.True(Until(() => Find("UIMatchRule(Clone)") != null, 3));
        SystemTests.Click(Find("UIMatchRule(Clone)").transform.FindChild("OK").gameObject);
        Assert.True(Until(() => match.isBallLive));
        return match;
    }

    /// <summary>The clips the channel plays now.</summary>
    private static string Playing(AudioChannel channel)
    {
        // Only sources that are playing count, in source order. Two sources playing the same clip
        // read "net_01,net_01".
        return string.Join(",", channel.sources.Where(s => s.isPlaying).Select(s => s.clip.name));
    }

    /// <summary>A normal match against one NPC who stands still, started and in play.</summary>
    private GameMatch StartNormal(uint matchTime)
    {
        MatchDetailData data = Data(MatchType.MT_NORMAL, 0, (2u, 1u, false));
        // The clock shows this as minutes and seconds: 60 reads 01:00. Tests pass 0 or 1 when they
        // want the time to run out almost at once.
        data.match_time = matchTime;
        GameMatch match = Start(data);
        Assert.True(Until(() => match.isBallLive));
        // The AI is switched off only after the ball is live, so the NPC then stays put and never
        // takes the ball by itself.
        match.playerMgr.GetPlayerByIndex(1).m_aiMgr.m_enable = false;
        return match;
    }

    // The match screen and a mode view.
    [Fact]
    public void MatchScreenShowsEachSidesScoreAndThePointsOfAGoal()
    {
        GameMatch match = StartNormal(60);
        Assert.Equal("00", Digits("LeftScore"));
        MatchTests.Shot(match.playerMgr.GetPlayerByIndex(0), new Vec(0, 0, 4), true);
        // For the user, a scoring shot from (0,0,4) counts three points. The left board reads 03,
        // the right board stays 00, and the goal label reads +3.
        Assert.True(Until(() => Digits("LeftScore") == "03", 5));
        Assert.Equal("00", Digits("RightScore"));
        Assert.True(Screen("ScoreGoal").gameObject.activeSelf);
        Assert.Equal("+3", Screen("ScoreGoal").GetComponent<UILabel>().text);
    }

    [Fact]
    public void GrabPointSignalsThePointsTakenUntilAGoalSpendsThem()
    {
        // The cast holds only if the grab-point mode starts as a GameMatch_GrabPoint.
        GameMatch_GrabPoint match = (GameMatch_GrabPoint)StartMode(MatchType.MT_GRABPOINT);
        match.playerMgr.GetPlayerByIndex(1).m_aiMgr.m_enable = false;
        Player me = match.playerMgr.GetPlayerByIndex(0);
        // The point marker stands at match.point, converted to an engine vector.
        Assert.Equal(IM.Utils.Convert(match.point.Value), Find("Point").transform.position);
        Transform balls = Screen("Top/LeftSpeed").GetChild(0).GetChild(0);
        // Reads the last '-'-separated part of each of the first three signal sprites' names, e.g.
        // g or gray.
        System.Func<string> signal = () => string.Join(",", Enumerable.Range(0, 3).Select(i => balls.GetChild(i).GetComponent<UISprite>().spriteName.Split('-').Last()));

        // Standing on the point takes it. Two frames later the marker is gone and the first signal
        // shows g.
        me.position = match.point.Value;
        Frames(2);
        Assert.Null(Find("Point"));
        Assert.Equal("g,gray,gray", signal());
        // The next goal spends the taken point, so all three signals go back to gray.
        MatchTests.Shot(me, new Vec(0, 0, 8), true);
        Assert.True(Until(() => Digits("LeftScore") == "03", 5));
        Assert.Equal("gray,gray,gray", signal());
    }

    // The state views.
    [Fact]
    public void StateViewsShowTheOpeningTheCountAndTheGameOver()
    {
        MatchDetailData data = Data(MatchType.MT_NORMAL, 0, (2u, 1u, false));
        data.match_time = 1;
        GameMatch match = Start(data);
        // After one frame the match is still in Opening, with the street opening shown. The
        // opening disappears once TipOff begins.
        Frames(1);
        Assert.Equal(MatchState.State.Opening, match.m_stateMachine.m_curState.m_eState);
        Assert.NotNull(Find("Opening_street(Clone)"));
        Assert.True(Until(() => match.m_stateMachine.m_curState.m_eState == MatchState.State.TipOff));
        Assert.Null(Find("Opening_street(Clone)"));
        GameObject counter = Find("UIBeginCounter(Clone)");
        // The begin counter is placed under the BasePanel node and plays its counter animation.
        Assert.Equal("BasePanel", counter.transform.parent.name);
        Assert.True(counter.GetComponent<Animation>().IsPlaying("counter"));

        Assert.True(Until(() => match.isBallLive));
        MatchTests.Shot(match.playerMgr.GetPlayerByIndex(0), new Vec(0, 0, 7), true);
        // With one second of match time, this goal ends the match.
        Assert.True(Until(() => match.over, 5));
        // The game-over screen is not there when match.over turns true; it appears within the next
        // wait.
        Assert.Null(Find("UIGameOver(Clone)"));
        Assert.True(Until(() => Find("UIGameOver(Clone)") != null, 2));
        Assert.True(Find("UIGameOver(Clone)").GetComponent<Animation>().IsPlaying("UIGameOver"));
        // The winner's body plays Winpos1 and the loser's plays Losepos1.
        Assert.True(Find("Player_0").GetComponent<Animation>()["Winpos1"].enabled);
        Assert.True(Find("Player_1").GetComponent<Animation>()["Losepos1"].enabled);
        Assert.True(Until(() => Playing(Singleton<AudioManager>.Instance.m_matchEffectChannel) == "3point_01,3point_01", 3));
    }

    [Fact]
    public void ATiedPractiseMatchTheUserHasNotYetCompletedEndsAsTheUsersWin()
    {
        GameMatch match = StartNormal(60);
        // GameOver is called at 0–0. The user still gets the win pose and the NPC the loss pose.
        match.GameOver();
        Assert.True(Until(() => Find("UIGameOver(Clone)") != null, 3));
        Assert.True(Find("Player_0").GetComponent<Animation>()["Winpos1"].enabled);
        Assert.True(Find("Player_1").GetComponent<Animation>()["Losepos1"].enabled);
    }

    // The views of the ball, the players and the clock.
    [Fact]
    public void BallPlayerAndClockViewsFollowTheMatch()
    {
        GameMatch match = StartNormal(60);
        Player me = match.playerMgr.GetPlayerByIndex(0);
        GameObject ball = Find("basketBall(Clone)"), body = Find("Player_0");
        // While the user holds the ball, the ball's view is parented to the root/ball node of the
        // user's body.
        Assert.Same(body.transform.FindChild("root/ball"), ball.transform.parent);
        // The body enables the animation clip named by the current state's curAction.
        Assert.True(body.GetComponent<Animation>()[me.m_StateMachine.m_curState.curAction].enabled);
        Assert.Equal("01:00", Screen("Top/TimerBoard/Time").GetComponent<UILabel>().text);
        // After 1.5 s of play the clock has dropped one second, from 01:00 to 00:59.
        Seconds(1.5f);
        Assert.Equal("00:59", Screen("Top/TimerBoard/Time").GetComponent<UILabel>().text);

        // The ball in flight: the view draws the shot's arc from the hand, so it moves as the ball does.
        MatchTests.Shot(me, me.position, false);
        Frames(1);
        // Sampled one frame after the shot, so the flight has already begun.
        Vector3 from = IM.Utils.Convert(match.mCurScene.mBall.position), viewFrom = ball.transform.position;
        Frames(10);
        Vector3 moved = IM.Utils.Convert(match.mCurScene.mBall.position) - from, viewMoved = ball.transform.position - viewFrom;
        Assert.True(moved.magnitude > 1f);
        // Over ten frames the ball moves more than 1, and the view's movement stays within 0.4 of
        // it.
        Assert.InRange(Vector3.Distance(moved, viewMoved), 0f, 0.4f);
    }

    // The match sounds (and the tip of the same goal).
    [Fact]
    public void ADecisiveGoalGetsTheFinalTipAndItsCommentaryAfterTheNet()
    {
        GameMatch match = StartNormal(1);
        AudioChannel effects = Singleton<AudioManager>.Instance.m_matchEffectChannel;
        MatchTests.Shot(match.playerMgr.GetPlayerByIndex(0), new Vec(0, 0, 7), true);
        // A shot from (0,0,7) is worth two points to the home side.
        Assert.True(Until(() => match.m_homeScore == 2, 5));
        // With one second of match time, this goal decides the match, so the centre tip is the
        // final one.
        Assert.Equal("gameInterface_tip_final", Tip("center"));
        // The net sound plays first on two sources. The commentary clip 3point_01 joins only
        // afterwards.
        Assert.True(Until(() => Playing(effects) == "net_01,net_01", 1));
        Assert.True(Until(() => Playing(effects) == "net_01,net_01,3point_01", 1));
    }

    // The rules and branches the views rest on.
    [Fact]
    public void BlockStormShowsEachBallOnceTheShooterHoldsItAndCountsBlocksAndCombos()
    {
        GameMatch_BlockStorm match = (GameMatch_BlockStorm)StartMode(MatchType.MT_BLOCK_STORM);
        // npc is the mode's own opponent, read from GameMatch_BlockStorm.
        Player me = match.playerMgr.GetPlayerByIndex(0), npc = match.npc;
        npc.m_aiMgr.m_enable = false;
        UILabel bubble = Find("UIMatchBlockStorm(Clone)").transform.FindChild("Bubble").GetComponent<UILabel>();
        // In each round the NPC gets the ball and shoots, and the user blocks it three frames
        // later. The bubble then shows the block count over 5 with a trailing space: "1/5 ", then
        // "2/5 ".
        for (int blocks = 1; blocks <= 2; blocks++)
        {
            Assert.True(Until(() => match.isBallLive && npc.m_ball != null, 5));
            Assert.NotNull(Find("basketBall(Clone)"));
            UBasketball ball = npc.m_ball;
            MatchTests.Shot(npc, new Vec(0, 0, 7), true);
            Frames(3);
            ball.Blocked(me);
            Frames(1);
            Assert.Equal(blocks + "/5 ", bubble.text);
        }
        // Two blocks in a row show the combo tip x2.
        Assert.Equal("x2", Tip("combo"));
        Assert.True(Until(() => match.isBallLive && npc.m_ball != null, 5));
        // After the NPC's next shot, which is not blocked, the combo tip goes away.
        MatchTests.Shot(npc, new Vec(0, 0, 7), true);
        Assert.True(Until(() => Tip("combo") == null, 3));
    }

    [Fact]
    public void ReboundStormsScreenCountsEachReboundTheUserTakes()
    {
        GameMatch match = StartMode(MatchType.MT_REBOUND_STORM);
        Transform board = Find("UIMatchReboundStorm(Clone)").transform.FindChild("Top/LeftScore");
        Assert.True(Until(() => match.m_stateMachine.m_curState.m_eState == MatchState.State.ChaseBall, 5));
        // Grabbing the loose ball while the match is in ChaseBall counts as a rebound, and the
        // board reads 01.
        match.playerMgr.GetPlayerByIndex(0).GrabBall(match.mCurScene.mBall, true);
        Frames(1);
        Assert.Equal("01", string.Concat(board.GetComponentsInChildren<UISprite>().Select(s => s.spriteName.Last())));
    }

    [Fact]
    public void GoalViewPlaysTheScorersTwoCelebrationsAtEveryGoal()
    {
        GameMatch match = StartNormal(60);
        Player me = match.playerMgr.GetPlayerByIndex(0);
        Animation body = Find("Player_0").GetComponent<Animation>();
        for (int goal = 1; goal <= 2; goal++)
        {
            // After the first goal the ball may not be back in the user's hands, so it is grabbed
            // directly before each shot.
            if (me.m_ball == null) me.GrabBall(match.mCurScene.mBall, true);
            MatchTests.Shot(me, me.position, true);
            // Goalpos1 plays first and Goalpos2 after it. Play then resumes before the next goal.
            Assert.True(Until(() => body["Goalpos1"].enabled, 3));
            Assert.True(Until(() => body["Goalpos2"].enabled, 3));
            Assert.True(Until(() => match.isBallLive));
        }
    }

    [Fact]
    public void OvertimeViewShowsTheDrawThenItsPanelAndTheOvertimesFirstGoalIsTheFinalOne()
    {
        GameMatch match = StartNormal(1);
        // With one second of match time and no score, the match is drawn and moves to OverTime.
        Assert.True(Until(() => match.m_stateMachine.m_curState.m_eState == MatchState.State.OverTime, 3));
        // The draw message shows first. The overtime panel replaces it, and the panel goes away
        // once the ball is live; the clock then stays at 00:00.
        Assert.NotNull(Find("Msg_DrawGame(Clone)"));
        Assert.True(Until(() => Find("UIOvertime(Clone)") != null, 3));
        Assert.Null(Find("Msg_DrawGame(Clone)"));
        Assert.True(Until(() => match.isBallLive));
        Assert.Null(Find("UIOvertime(Clone)"));
        Assert.Equal("00:00", Screen("Top/TimerBoard/Time").GetComponent<UILabel>().text);

        // Whichever side attacks first in overtime shoots. Its first goal shows the final tip and
        // ends the match.
        Player attacker = match.m_offenseTeam.GetMember(0);
        MatchTests.Shot(attacker, attacker.position, true);
        Assert.True(Until(() => Tip("center") == "gameInterface_tip_final", 3));
        Assert.True(Until(() => match.over, 3));
    }

    [Fact]
    public void AchievementTipShowsEachLevelOfTheTableOnceTheCountReachesIt()
    {
        GameMatch match = Start(Drill(4, (2u, 1u, false)));
        Player me = match.playerMgr.GetPlayerByIndex(0);
        string[] tips = new string[4];
        for (int goal = 0; goal < 4; goal++)
        {
            // Each goal adds three points from outside. The tip is read right away, before the
            // next goal.
            me.mStatistics.AddGoal(telnorix.proto.msg.core.Area.OUTSIDE, 3);
            tips[goal] = Tip("achievement");
            // Waits past the tip's display time, so a tip still showing from an earlier goal
            // cannot be read again.
            Seconds(MatchTipView.TIP_TIME + 0.5f);
        }
        // Tips appear only at the second and the fourth goal. Goals that reach no new level of the
        // table show none.
        Assert.Equal(new[] { null, "Scorer", null, "Sharpshooter" }, tips);
    }

    [Fact]
    public void GoalShowPlaysTheScorersPoseAloneThenBringsEveryoneBack()
    {
        MatchDetailData data = Data(MatchType.MT_NORMAL, 0, (2u, 1u, false));
        data.match_time = 1;
        // Gives the user's first role a goal show with id 1. The goal then plays the special show
        // instead of the usual celebration.
        data.role_players[0].roles[0].goal_show_slot_info.Add(new GoalShowSlotProto { goal_show_id = 1 });
        GameMatch match = Start(data);
        Assert.True(Until(() => match.isBallLive));
        MatchTests.Shot(match.playerMgr.GetPlayerByIndex(0), new Vec(0, 0, 7), true);
        // During GoalSpecial the Slam effect shows and the scorer plays posTeam1. The NPC and the
        // ball are inactive, so Find returns null for both.
        Assert.True(Until(() => Find("Slam(Clone)") != null, 3));
        Assert.Equal(MatchState.State.GoalSpecial, match.m_stateMachine.m_curState.m_eState);
        Assert.True(Find("Player_0").GetComponent<Animation>()["posTeam1"].enabled);
        Assert.Null(Find("Player_1"));
        Assert.Null(Find("basketBall(Clone)"));
        // Once the show is over, the effect is gone and the NPC and the ball are active again.
        Assert.True(Until(() => match.m_stateMachine.m_curState.m_eState != MatchState.State.GoalSpecial, 5));
        Assert.Null(Find("Slam(Clone)"));
        Assert.NotNull(Find("Player_1"));
        Assert.NotNull(Find("basketBall(Clone)"));
    }

    [Fact]
    public void GrabZoneLightsTheZoneOfEachGoalInTheColourOfItsOwner()
    {
        GameMatch_GrabZone match = (GameMatch_GrabZone)StartMode(MatchType.MT_GRABZONE);
        Player me = match.playerMgr.GetPlayerByIndex(0), npc = match.playerMgr.GetPlayerByIndex(1);
        npc.m_aiMgr.m_enable = false;
        Transform zones = Find("Zone(Clone)").transform;
        // The zones are the children named 1 to ZONE_COUNT. An inactive zone reads -, and a lit
        // one reads the last '_'-separated part of its material name, Self or Rival.
        System.Func<string> lit = () => string.Join(",", Enumerable.Range(1, GameMatch_GrabZone.ZONE_COUNT).Select(z => zones.FindChild(z.ToString()))
            .Select(z => z.gameObject.activeSelf ? z.GetComponent<MeshRenderer>().material.name.Split('_').Last() : "-"));
        Assert.Equal("-,-,-,-,-", lit());
        MatchTests.Shot(me, new Vec(0, 0, 4), true);
        // A shot from (0,0,4) lights the third zone in the user's colour.
        Assert.True(Until(() => lit() == "-,-,Self,-,-", 3));
        Assert.True(Until(() => match.isBallLive && npc.m_ball != null));
        MatchTests.Shot(npc, new Vec(0, 0, 4), true);
        // The NPC's goal from the same spot relights that zone in the rival's colour.
        Assert.True(Until(() => lit() == "-,-,Rival,-,-", 3));
    }

    [Fact]
    public void BullFightShowsItsRulesAndScoreToWinAndHidesTheShotClockFromAGoalToThePositioning()
    {
        // The mode is cast from the core proto enum to the match type.
        GameMatch match = StartMode((MatchType)telnorix.proto.msg.core.MatchType.MT_CROSSBULL_VENUES);
        // The bull fight shows 11 as the score to win.
        Assert.Equal("11", Screen("Top/WinScore").GetComponent<UILabel>().text);
        GameObject shotClock = Screen("Top/Counter24").gameObject;
        Assert.True(shotClock.activeSelf);
        match.playerMgr.GetPlayerByIndex(1).m_aiMgr.m_enable = false;
        MatchTests.Shot(match.playerMgr.GetPlayerByIndex(0), new Vec(0, 0, 8), true);
        // From the goal until PointEnd the shot clock (Counter24) is hidden. The change-ball tip
        // shows next, and both are reversed once the ball is live again.
        Assert.True(Until(() => match.m_stateMachine.m_curState.m_eState == MatchState.State.PointEnd, 3));
        Assert.False(shotClock.activeSelf);
        Assert.True(Until(() => Tip("anim_gameInterface_text_ChangeBall") != null, 3));
        Assert.True(Until(() => match.isBallLive, 3));
        Assert.Null(Tip("anim_gameInterface_text_ChangeBall"));
        Assert.True(shotClock.activeSelf);
    }

    [Fact]
    public void AodArrowShowsOverTheAttackerTheUserGuardsColouredByHowCloseHeIs()
    {
        GameMatch match = StartNormal(60);
        Player me = match.playerMgr.GetPlayerByIndex(0), npc = match.playerMgr.GetPlayerByIndex(1);
        // The arrow is found with inactive children included, since it starts hidden.
        Transform arrow = Find("Player_1").GetComponentsInChildren<Transform>(true).First(t => t.name.StartsWith("aod"));
        Assert.False(arrow.gameObject.activeSelf);
        MatchTests.Shot(me, new Vec(0, 0, 4), true);
        // The arrow stays hidden while the user attacks. It is checked only once the NPC holds the
        // ball.
        Assert.True(Until(() => match.isBallLive && npc.m_ball != null));
        me.position = npc.position + new Vec(0, 0, 1);
        Frames(2);
        Assert.True(arrow.gameObject.activeSelf);
        // At a distance of 1 from the attacker the arrow is red, at 3 it is green, and in both
        // cases alpha is 0.5.
        Assert.Equal(new Color(GameUtils.red.r, GameUtils.red.g, GameUtils.red.b, 0.5f), arrow.FindChild("Arrow").GetComponent<Renderer>().sharedMaterial.color);
        me.position = npc.position + new Vec(0, 0, 3);
        Frames(2);
        Assert.Equal(new Color(GameUtils.green.r, GameUtils.green.g, GameUtils.green.b, 0.5f), arrow.FindChild("Arrow").GetComponent<Renderer>().sharedMaterial.color);
    }

    [Fact]
    public void SkillEffectShowsAtTheDunkersHeadWhileTheDunkLasts()
    {
        // The effect flag is set in Lua. The finally block turns it back off even when an assert
        // fails.
        LuaScriptMgr.Instance.DoString("LuaHelper.MatchPlayerEffectEnable = true");
        try
        {
            GameMatch match = Start(Drill(6, (2u, 1u, false)));
            Player attacker = match.playerMgr.GetPlayerByIndex(1);
            // The user is moved to (5,0,6) before the test waits for the NPC's dunk and its
            // effect.
            match.playerMgr.GetPlayerByIndex(0).position = new Vec(5, 0, 6);
            Assert.True(Until(() => Find("prefab/effect/fx_dunk") != null, 5));
            Assert.Equal(PlayerState.State.Dunk, attacker.m_StateMachine.m_curState.m_eState);
            Frames(5);
            // Five frames into the dunk the effect is still within 0.3 of the dunker's Head bone.
            // It goes away when the dunk ends.
            Assert.InRange(Vector3.Distance(Find("Player_1").transform.FindChildRecursive("Head").position, Find("prefab/effect/fx_dunk").transform.position), 0f, 0.3f);
            Assert.True(Until(() => Find("prefab/effect/fx_dunk") == null, 2));
        }
        finally
        {
            LuaScriptMgr.Instance.DoString("LuaHelper.MatchPlayerEffectEnable = false");
        }
    }

    [Fact]
    public void ABoneEffectShowsOnceAtEachPointItLists()
    {
        LuaScriptMgr.Instance.DoString("LuaHelper.MatchPlayerEffectEnable = true");
        try
        {
            // Adds Pelvis to the tag points of skill effect 1. The dunk then shows one more copy,
            // two in all, one per listed point.
            GameSystem.Instance.SkillConfig.skillEffectItems[1].tagPoints.Add("Pelvis");
            GameMatch match = Start(Drill(6, (2u, 1u, false)));
            match.playerMgr.GetPlayerByIndex(0).position = new Vec(5, 0, 6);
            Assert.True(Until(() => Find("prefab/effect/fx_dunk") != null, 5));
            Frames(1);
            Assert.Equal(2, Object.FindObjectsOfType<GameObject>().Count(g => g.name == "prefab/effect/fx_dunk"));
        }
        finally
        {
            LuaScriptMgr.Instance.DoString("LuaHelper.MatchPlayerEffectEnable = false");
        }
    }

    [Fact]
    public void CentreTipsTellTheUsersSideOfTheLeadTakenAndTheEqualiser()
    {
        // With match time 0 the match keeps running through all five goals.
        GameMatch match = StartNormal(0);
        Player me = match.playerMgr.GetPlayerByIndex(0), npc = match.playerMgr.GetPlayerByIndex(1);
        // Each row gives the scorer, the z of the shot, the expected score and the expected centre
        // tip. For the user, z 8 is worth two points; for the NPC, z 4 is worth three.
        var goals = new (Player by, int z, int home, int away, string tip)[]
        {
            (me, 8, 2, 0, null), (npc, 4, 2, 3, null), (me, 8, 4, 3, "gameInterface_tip_overtake"),
            (npc, 4, 4, 6, null), (me, 8, 6, 6, "gameInterface_tip_equalizer"),
        };
        foreach (var goal in goals)
        {
            Assert.True(Until(() => match.isBallLive && goal.by.m_ball != null));
            MatchTests.Shot(goal.by, new Vec(0, 0, goal.z), true);
            Assert.True(Until(() => match.m_homeScore == goal.home && match.m_awayScore == goal.away, 3));
            // Retaking the lead from 2–3 to 4–3 shows the overtake tip, and levelling at 6–6 shows
            // the equaliser tip. The first lead at 2–0 and the NPC's goals show none.
            Assert.Equal(goal.tip, Tip("center"));
            // Waiting out the tip time clears each tip before the next goal.
            Seconds(MatchTipView.TIP_TIME);
        }
    }

    [Fact]
    public void BasketPlaysTheRimsMissWithASparkAndItsGoal()
    {
        GameMatch match = StartNormal(60);
        Player me = match.playerMgr.GetPlayerByIndex(0);
        Animation basket = Find("BasketStand").GetComponent<Animation>();
        MatchTests.Shot(me, me.position, false);
        // A miss plays shootNoGoal on the stand, with a spark parented to the basket and playing.
        Assert.True(Until(() => basket["shootNoGoal"].enabled, 3));
        GameObject spark = Find("Prefab/Effect/E_Spark1");
        Assert.Same(basket.transform, spark.transform.parent);
        Assert.True(spark.GetComponent<ParticleSystem>().isPlaying);
        // The same user then grabs the ball and scores, which plays shootGoal.
        me.GrabBall(match.mCurScene.mBall, true);
        MatchTests.Shot(me, me.position, true);
        Assert.True(Until(() => basket["shootGoal"].enabled, 3));
    }

    [Fact]
    public void ADefensiveReboundShowsTheBallChangingHandsAndInsideTheArcTheCheckBallMarksUntilItIsTakenOut()
    {
        GameMatch match = StartNormal(60);
        Player me = match.playerMgr.GetPlayerByIndex(0), npc = match.playerMgr.GetPlayerByIndex(1);
        MatchTests.Shot(me, new Vec(0, 0, 4), true);
        Assert.True(Until(() => match.isBallLive && npc.m_ball != null));
        UBasketball ball = npc.m_ball;
        MatchTests.Shot(npc, new Vec(0, 0, 7), false);
        // The NPC's miss leaves a loose ball, and the match moves to ChaseBall.
        Assert.True(Until(() => match.m_stateMachine.m_curState.m_eState == MatchState.State.ChaseBall, 3));
        // Earlier goals score three points from (0,0,4) and two from (0,0,8), so (0,0,9) is inside
        // the arc.
        me.position = new Vec(0, 0, 9);
        me.GrabBall(ball, true);
        GameObject mark = Find("pre_3pt(Clone)"), message = Screen("Msg/eCheckBall").gameObject;
        // The grab plays the exchange-ball message, shows the 3pt mark and shows the check-ball
        // message.
        Assert.True(Find("Msg_ExchangeBall(Clone)").GetComponent<Animation>().IsPlaying("Msg_Exchangeball"));
        Assert.NotNull(mark);
        Assert.True(message.activeSelf);
        // Moving out to (0,0,4) takes the ball beyond the arc. Within three frames the mark and
        // the message are both hidden.
        me.position = new Vec(0, 0, 4);
        Frames(3);
        Assert.False(mark.activeSelf);
        Assert.False(message.activeSelf);
    }

    [Fact]
    public void AMissedShotMarksWhereItsReboundComesDownUntilTheBallIsTaken()
    {
        GameMatch match = StartNormal(60);
        Player me = match.playerMgr.GetPlayerByIndex(0);
        UBasketball ball = match.mCurScene.mBall;
        MatchTests.Shot(me, me.position, false);
        Assert.True(Until(() => ball.m_ballState == BallState.Rebounding, 3));
        Frames(1);
        // Single asserts that exactly one root RebPlacement object is active.
        GameObject mark = Object.FindObjectsOfType<GameObject>().Single(g => g.name.StartsWith("RebPlacement") && g.transform.parent == null);
        // The mark lies 0.04 above the ball's rebound placement.
        Assert.Equal(IM.Utils.Convert(ball.m_reboundPlacement) + Vector3.up * 0.04f, mark.transform.position);
        me.GrabBall(ball, true);
        // Once the ball is taken, the mark is deactivated.
        Frames(1);
        Assert.False(mark.activeSelf);
    }
}
