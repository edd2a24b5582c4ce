// The match as the client runs it: each match type made with its view, the frames that run
// it, the rules of play (goals, shot clock, rebounds, time up), the mass-ball mode's balls; and the
// guided one-on-one.
using System;
using System.Collections.Generic;
using IM;
using telnorix.proto.msg;
using Xunit;
using Area = telnorix.proto.msg.core.Area;
using CoreMatchType = telnorix.proto.msg.core.MatchType;

/// <summary>
/// Drives matches through the MatchTest base helpers and is also a listener on a match's state
/// machine, so a test can record the order in which match states are entered.
/// </summary>
public class MatchTests : MatchTest, MatchStateMachine.IListener
{
    /// <summary>
    /// Holds each state the listener is told of, in the order entered. It fills only after a test
    /// registers this object with AddListener.
    /// </summary>
    private readonly List<MatchState.State> entered = new List<MatchState.State>();

    /// <summary>
    /// Only the kind of the new state is kept. Exits are ignored, so the list shows entries alone.
    /// </summary>
    void MatchStateMachine.IListener.OnEnterState(MatchState lastState, MatchState state) { entered.Add(state.m_eState); }
    void MatchStateMachine.IListener.OnExitState(MatchState state) { }

    /// <summary>
    /// Index 0 is the user's player and index 1 is the other side's. The league test checks this
    /// through their names, and the frames test checks it through the view's mainRole.
    /// </summary>
    private static Player P(GameMatch match, int i) { return match.playerMgr.GetPlayerByIndex(i); }

    /// <summary>The player shoots from pos a shot that goes in or misses.</summary>
    internal static void Shot(Player player, Vector3 pos, bool made)
    {
        // The shooter is moved to pos first because the basket area below is looked up from that
        // same point.
        player.position = pos;
        UBasketball ball = player.m_ball;
        // The ball starts two units above the shooter's position, so the shot leaves from his
        // hands and not from the floor.
        ball.position = pos + Vector3.up * 2;
        // The player lets go of the ball before it is shot, so the ball is no longer held when
        // Shoot runs.
        player.ReleaseBall();
        UBasket basket = player.m_match.mCurScene.mBasket;
        // The outcome is fixed by the solution's success field: 1 for a made shot, 0 for a miss.
        // The area taken from pos is what makes a goal worth 2 or 3 in the goal test.
        ball.Shoot(player, basket, basket.GetArea(pos), new ShootSolution { success = made ? 1u : 0u }, ShootSolution.Type.Shoot);
    }

    private GameMatch StartNormal(uint matchTime = 0)
    {
        // match_time is written even when it is 0, so callers can ask for a short match by passing
        // a small value.
        MatchDetailData data = Data(MatchType.MT_NORMAL, 0, (2u, 1u, false));
        data.match_time = matchTime;
        GameMatch match = Start(data);
        // Until returns false if the ball never goes live, so a start that hangs fails here rather
        // than later.
        Assert.True(Until(() => match.isBallLive));
        // The other side's AI is switched off so its player stays put unless a test moves it or
        // shoots for it.
        P(match, 1).m_aiMgr.m_enable = false;
        return match;
    }

    [Fact]
    public void ClientCreatesEachMatchTypeWithItsViewAndRunsTheMatchInFrames()
    {
        // The two practise types share one match class and one view class, so they are listed
        // separately but expect the same pair.
        var types = new (CoreMatchType type, Type match, Type view)[]
        {
            (CoreMatchType.MT_NORMAL, typeof(GameMatch), typeof(MatchView)),
            (CoreMatchType.MT_PRACTISE, typeof(GameMatch_Practise), typeof(MatchView_Practise)),
            (CoreMatchType.MT_POSE_PRACTISE, typeof(GameMatch_Practise), typeof(MatchView_Practise)),
            (CoreMatchType.MT_GUIDE_1ON1, typeof(GameMatch_Guide1ON1), typeof(MatchView_Guide1On1)),
            (CoreMatchType.MT_PRACTISE_FREESHOOT, typeof(GameMatch_FreePractice), typeof(MatchView_FreePractise)),
            (CoreMatchType.MT_BLOCK_STORM, typeof(GameMatch_BlockStorm), typeof(MatchView_BlockStorm)),
            (CoreMatchType.MT_CROSSBULL_VENUES, typeof(GameMatch_BullFight), typeof(MatchView_BullFight)),
            (CoreMatchType.MT_MASSBALL_VENUES, typeof(GameMatch_MassBall), typeof(MatchView_MassBall)),
        };
        foreach (var t in types)
        {
            // Every listed type leaves the client in gameLoading straight after creation, before
            // any frame runs.
            game.mClient.CreateNewMatch(Data((MatchType)t.type, 4, (2u, 1u, true)), null);
            Assert.IsType(t.match, game.mClient.mCurMatch);
            Assert.IsType(t.view, game.mClient.mCurMatchView);
            Assert.Equal(Client.State.gameLoading, game.mClient.curClientState);
        }
        // A type with no view is left as a failed start is: back to the login.
        game.mNetworkManager.CurrentGameState = GameState.InGame;
        game.mClient.CreateNewMatch(Data(MatchType.MT_NEWPLAYER, 0), null);
        Assert.Null(game.mClient.mCurMatchView);
        Assert.Null(game.mClient.mCurMatch);
        Assert.Null(VirtualGameServer.Instance);
        Assert.Equal(Client.State.none, game.mClient.curClientState);
        Assert.Equal(GameState.Loging, game.mNetworkManager.CurrentGameState);
        // One frame is run so that objects destroyed by the failed start are gone before the scene
        // is searched.
        Frames(1);
        // Neither the court scene nor the guide tip may survive a start that had no view.
        Assert.Empty(Array.FindAll(UnityEngine.Object.FindObjectsOfType<UnityEngine.GameObject>(), go => go.name == "Scene" || go.name == "GuideTip"));

        game.mClient.CreateNewMatch(Data(MatchType.MT_NORMAL, 0, (2u, 1u, false)), null);
        GameMatch match = game.mClient.mCurMatch;
        // The listener is added only now, so entered holds this match's states and none from the
        // matches above.
        match.m_stateMachine.AddListener(this);
        Assert.Same(P(match, 0), game.mClient.mCurMatchView.mainRole);
        Assert.True(Until(() => game.mClient.curClientState == Client.State.gaming, 5));
        // Reaching the gaming client state does not start the state machine; nothing is entered
        // until Begin is called.
        Assert.Empty(entered);
        match.Begin(new telnorix.proto.msg.core.GameBeginResp());
        Seconds(8);
        // Within eight seconds of Begin, the match passes Opening, TipOff and GameReady in that
        // order and reaches COMBAT.
        Assert.Equal(new[] { MatchState.State.Opening, MatchState.State.TipOff, MatchState.State.GameReady, MatchState.State.COMBAT }, entered.GetRange(0, 4));
        TurnManager turns = TurnController.Instance.turnManager;
        // The number of frames run in eight seconds is not exact, so a range is checked.
        Assert.InRange(turns.curExecTurnID, 140u, 162u);
        // While the client is paused, a further second of time must not execute a single frame.
        game.mClient.pause = true;
        uint executed = turns.curExecTurnID;
        Seconds(1);
        Assert.Equal(executed, turns.curExecTurnID);
    }

    [Fact]
    public void LeagueYZWWZNamesItsConfiguredNpcsByTheirPosition()
    {
        MatchDetailData data = Data(MatchType.MT_NORMAL, 0, (1u, 1u, false));
        // The core enum value is cast to the message's own LeagueType, since the data field has
        // that type.
        data.league_type = (LeagueType)telnorix.proto.msg.core.LeagueType.LT_YZWWZ;
        game.mClient.CreateNewMatch(data, null);
        // With this league, the NPC at index 1 takes a position-based name, while the user's
        // player keeps "Me".
        Assert.Equal("Forward (NPC)", P(game.mClient.mCurMatch, 1).m_name);
        Assert.Equal("Me", P(game.mClient.mCurMatch, 0).m_name);
        // A second match without the league type gives the same index the name "Coach", so the
        // naming depends on the league alone.
        game.mClient.CreateNewMatch(Data(MatchType.MT_NORMAL, 0, (1u, 1u, false)), null);
        Assert.Equal("Coach", P(game.mClient.mCurMatch, 1).m_name);
    }

    [Fact]
    public void AGoalScoresTwoOrThreeByTheAreaAndTheOtherTeamAttacksNext()
    {
        GameMatch match = StartNormal();
        Player me = P(match, 0), npc = P(match, 1);
        // In a fresh normal match the user's player holds the ball once play is live.
        Assert.Same(me, match.mCurScene.mBall.m_owner);
        // Made from (0, 0, 4), the shot counts 3. The away side's made shot from (0, 0, 8) below
        // counts 2, so the points follow the basket area of the shot.
        Shot(me, new Vector3(0, 0, 4), true);
        Assert.True(Until(() => match.m_stateMachine.m_curState.m_eState == MatchState.State.PointEnd));
        Assert.Equal(3, match.m_homeScore);
        Assert.True(Until(() => match.isBallLive));
        // After a goal, the scored-on side attacks: the away team is on offense and its player
        // holds the ball when play resumes.
        Assert.Same(match.m_awayTeam, match.m_offenseTeam);
        Assert.Same(npc, match.mCurScene.mBall.m_owner);
        Shot(npc, new Vector3(0, 0, 8), true);
        Assert.True(Until(() => match.m_awayScore > 0));
        Assert.Equal(2, match.m_awayScore);
    }

    [Fact]
    public void AnExpiredShotClockOrADefensiveReboundHandsThePossessionOver()
    {
        GameMatch match = StartNormal();
        Player me = P(match, 0), npc = P(match, 1);
        // The shot clock is set so it runs out within the one second that the next Until allows.
        match.m_gameTime.m_count24Time = new Number(0, 100);
        Assert.True(Until(() => match.m_stateMachine.m_curState.m_eState == MatchState.State.ShotClockExpire, 1));
        Assert.True(Until(() => match.isBallLive));
        // After the expiry, the ball goes to the other side's player.
        Assert.Same(npc, match.mCurScene.mBall.m_owner);

        UBasketball ball = npc.m_ball;
        // A missed shot that is still in the air leads to ChaseBall while the ball is loose.
        Shot(npc, new Vector3(0, 0, 7), false);
        Assert.True(Until(() => match.m_stateMachine.m_curState.m_eState == MatchState.State.ChaseBall));
        // The shot clock was already reset above 22 during the chase, so a miss that reaches the
        // rim restarts it.
        Assert.True(match.m_gameTime.m_count24Time > new Number(22));
        me.position = new Vector3(0, 0, 9);
        // The user's player takes the rebound at z = 9. Play goes back to COMBAT at once, with the
        // home team on offense and owing a check of the ball.
        me.GrabBall(ball, true);
        Assert.Equal(MatchState.State.COMBAT, match.m_stateMachine.m_curState.m_eState);
        Assert.Same(match.m_homeTeam, match.m_offenseTeam);
        Assert.Same(match.m_homeTeam, match.m_ruler.m_toCheckBallTeam);
        // Three frames spent at z = 9 leave the check pending.
        Frames(3);
        Assert.Same(match.m_homeTeam, match.m_ruler.m_toCheckBallTeam);
        // Moving to z = 4 clears the pending check within three frames, so where the player stands
        // decides whether it is done.
        me.position = new Vector3(0, 0, 4);
        Frames(3);
        Assert.Null(match.m_ruler.m_toCheckBallTeam);
    }

    [Fact]
    public void TimeUpWaitsForTheShotInTheAirAndTheBasketStillCounts()
    {
        // A match_time of 1 makes the clock reach zero within two seconds, while the made shot
        // from z = 7 is still in flight.
        GameMatch match = StartNormal(1);
        Shot(P(match, 0), new Vector3(0, 0, 7), true);
        Assert.True(Until(() => match.m_gameTime.remainingTime == Number.zero, 2));
        Assert.True(match.mCurScene.IsShotInAir());
        // Time up with a ball in the air does not end the match; it ends only once the shot is
        // settled.
        Assert.False(match.over);
        Assert.True(Until(() => match.over, 5));
        // The basket still counts 2 after time up, and the final state is GameEnd.
        Assert.Equal(2, match.m_homeScore);
        Assert.Equal(MatchState.State.GameEnd, match.m_stateMachine.m_curState.m_eState);
    }

    [Fact]
    public void MassBallBringsTheTablesBallsOntoTheCourtAndTheUserHoldingASpecialOneSeesHisChance()
    {
        // This is the plain mass-ball type, not the venues type that the factory test maps.
        GameMatch match = Start(Data((MatchType)CoreMatchType.MT_MASSBALL, 0, (2u, 1u, false)));
        Assert.True(Until(() => match.isBallLive));
        P(match, 1).m_aiMgr.m_enable = false;
        List<UBasketball> balls = match.mCurScene.balls;
        Assert.Equal(5u, match.m_maxBallCount);
        // After four seconds only the starting ball is on the court; the other balls arrive over
        // the next 17 seconds.
        Seconds(4);
        Assert.Single(balls);
        Assert.True(Until(() => balls.Count == 5, 17));
        // Of the five balls, only the last one to arrive is special.
        Assert.Equal(new[] { false, false, false, false, true }, balls.ConvertAll(b => b.m_special));
        UBasketball special = balls[4];
        Assert.Equal(BallState.Idle, special.m_ballState);
        // The special ball lies idle within the three-point radius of the shoot target, measured
        // on the horizontal plane only.
        Assert.InRange(MatchUtils.HorizonalDistance(special.position, match.mCurScene.mBasket.m_vShootTarget).raw, 0, Ruler.THREE_POINT_RADIUS.raw);

        Player me = P(match, 0);
        // The user drops his own ball first, since he has to be free to take the special one.
        me.DropBall();
        me.position = new Vector3(special.position.x, Number.zero, special.position.z);
        // Standing at the special ball's x and z is enough for him to pick it up within a second.
        Assert.True(Until(() => me.m_ball == special, 1));
        // The "opportunity" tip is shown only while he holds the special ball; dropping it removes
        // the tip.
        Assert.NotNull(ViewTests.Tip("opportunity"));
        me.DropBall();
        Assert.Null(ViewTests.Tip("opportunity"));
    }

    [Fact]
    public void TheJoysticksDirectionRunsTheUsersPlayerAndGoesWithHisCommands()
    {
        GameMatch match = StartNormal();
        Player me = P(match, 0);
        UnityEngine.GameObject joystick = game.mClient.mInputManager.UiJoystick.gameObject;
        Vector3 start = me.position;
        UICamera.Notify(joystick, "OnPress", true);
        // A drag of (0, 30), straight up on the screen, gives direction 0. That moves the player
        // along +z by more than one unit in a second, with x unchanged.
        UICamera.Notify(joystick, "OnDrag", new UnityEngine.Vector2(0, 30));
        Seconds(1);
        Assert.Equal(0, me.m_dir);
        Assert.True(me.position.z > start.z + Number.one && me.position.x == start.x);

        // The Shoot button is pressed while the joystick is still held.
        game.mClient.mCurMatchView.m_uiController.GetButton(Command.Shoot).btn.gameObject.SendMessage("OnPress", true);
        Frames(3);
        UICamera.Notify(joystick, "OnPress", false);
        Frames(3);
        // Releasing the joystick sets the direction to -1.
        Assert.Equal(-1, me.m_dir);
        List<TurnInput> inputs = TurnController.Instance.turns.FindAll(f => f.inputs.Count > 0).ConvertAll(f => MatchUtils.ConvertInput(f.inputs[0]));
        // The inputs carried by the frames decode, in order, to: the move with direction 0; Shoot,
        // still with direction 0; then the release with direction -1.
        Assert.Equal(new[] { (Command.None, 0), (Command.Shoot, 0), (Command.None, -1) }, inputs.ConvertAll(i => (i.command, i.dir)));
        Assert.True(Until(() => me.m_StateMachine.m_curState.m_eState == PlayerState.State.Shoot, 1));
    }

    [Fact]
    public void TurnManagerRunsEachFrameOnceInOrderAndHandsInputsToTheirPlayers()
    {
        GameMatch match = StartNormal();
        // The virtual server is paused so the only frames that arrive are the ones handed in
        // below.
        VirtualGameServer.paused = true;
        TurnManager turns = TurnController.Instance.turnManager;
        List<uint> announced = new List<uint>();
        turns.onNewFrame += f => announced.Add(f.frame_num);
        // The new frames are numbered from the last server turn, so they follow straight on from
        // what has already run.
        uint n = (uint)turns.curServerTurnID;
        var f1 = new telnorix.proto.msg.core.FrameInfo { frame_num = n + 1 };
        // The input means player index 0, the Shoot command and direction 90.
        f1.inputs.Add(TurnManager.EncodeInput(0, Command.Shoot, 90));
        var f2 = new telnorix.proto.msg.core.FrameInfo { frame_num = n + 2 };
        // f1 is given twice. onNewFrame still reports n + 1 only once, followed by n + 2.
        turns.NewTurn(new List<telnorix.proto.msg.core.FrameInfo> { f1, f1, f2 });
        Assert.Equal(new[] { n + 1, n + 2 }, announced);
        // Four frames are enough to execute both turns; curExecTurnID ends at n + 2.
        Frames(4);
        Assert.Equal(n + 2, turns.curExecTurnID);
        Player me = P(match, 0);
        Assert.Equal(90, me.m_dir);
        // The decoded input turns the user's player to 90 and puts him in PrepareToShoot. The shot
        // itself comes only once the server runs again.
        Assert.Equal(PlayerState.State.PrepareToShoot, me.m_StateMachine.m_curState.m_eState);
        VirtualGameServer.paused = false;
        Assert.True(Until(() => me.m_StateMachine.m_curState.m_eState == PlayerState.State.Shoot, 1));

        uint index;
        Command command;
        int dir;
        // Encoding and then decoding keeps the index, the command and a negative direction.
        TurnManager.DecodeInput(TurnManager.EncodeInput(3, Command.RequireBall, -1), out index, out command, out dir);
        Assert.Equal((3u, Command.RequireBall, -1), (index, command, dir));
    }

    /// <summary>
    /// Runs until the condition as the user would go through the guide: on through each line of its
    /// dialogue, pressing each button it lights.
    /// </summary>
    private bool GuideUntil(Func<bool> condition, float seconds)
    {
        // On each check, the dialogue's Next is clicked if the dialogue is active, and the first
        // button with a TapEffect(Clone) child is pressed. Only then is the condition tested.
        return Until(() =>
        {
            UIPlayPlot plot = UnityEngine.Object.FindObjectOfType<UIPlayPlot>();
            if (plot != null && plot.gameObject.activeSelf) UICamera.Notify(plot.transform.FindChild("Next").gameObject, "OnClick", null);
            UController.Button lit = game.mClient.mCurMatchView.m_uiController.m_btns.Find(b => b.btn.transform.FindChild("TapEffect(Clone)") != null);
            if (lit != null) lit.btn.gameObject.SendMessage("OnPress", true);
            return condition();
        }, seconds);
    }

    private GameMatch_Guide1ON1 StartGuide(List<uint> steps, uint matchTime = 0)
    {
        MatchDetailData data = Data((MatchType)CoreMatchType.MT_GUIDE_1ON1, 0, (2u, 1u, false));
        data.match_time = matchTime;
        GameMatch_Guide1ON1 guide = (GameMatch_Guide1ON1)Start(data);
        // The handler is added before any frame runs, so steps holds every step number the guide
        // moves to, in order.
        guide.onStepForward += steps.Add;
        return guide;
    }

    [Fact]
    public void Guide1ON1RunsItsStepsFromTheDialogueAndThePressesItAsksForToTheEnd()
    {
        // A SentConn stands in as the platform connection, so the guide's FirstFightGuideModuleReq
        // messages can be read back at the end.
        SentConn plat = new SentConn();
        game.mNetworkManager.m_platConn = plat;
        List<uint> steps = new List<uint>();
        GameMatch_Guide1ON1 guide = StartGuide(steps, 60);
        Player home = guide.homePlayer, away = guide.awayPlayer;
        // In the guide, the home team has the coach role and the away team the referee role.
        Assert.Equal(GameMatch.MatchRole.MatchCoach, home.m_team.m_role);
        Assert.Equal(GameMatch.MatchRole.MatchReferee, away.m_team.m_role);
        Assert.True(Until(() => guide.mGuideStep == 1, 5));
        // Step 1 shows its dialogue with the client paused.
        Assert.True(game.mClient.pause);
        // The computer plays the user's player for the shot that step 1 shows; the user takes its rebound.
        Assert.True(GuideUntil(() => guide.mGuideStep == 2, 20));
        // The away player's AI is off during step 2 and back on by step 3, when the home player
        // holds the ball.
        Assert.False(away.m_aiMgr.m_enable);
        Assert.True(GuideUntil(() => guide.mGuideStep == 3, 5));
        Assert.Same(home, guide.mCurScene.mBall.m_owner);
        Assert.True(away.m_aiMgr.m_enable);
        Assert.True(GuideUntil(() => guide.mGuideStep == 5, 10));
        Assert.Equal(2, guide.m_homeScore);
        Assert.True(GuideUntil(() => guide.mGuideStep == 6, 20));
        // By step 6 the home player is run by the computer.
        Assert.Equal(Player.OperMode.Computer, home.operMode);
        Assert.True(GuideUntil(() => steps.Contains(11), 120));

        // The guide passes steps 1 through 11, each once and in order.
        Assert.Equal(new uint[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 }, steps);
        // Ten module requests are sent. The expected sub_ids are in the order they were sent,
        // which is not ascending.
        Assert.Equal(new uint[] { 100191, 100192, 100193, 100194, 100195, 100199, 100196, 100197, 100200, 100198 },
            plat.Sent<FirstFightGuideModuleReq>(MsgID.FirstFightGuideModuleReqID).ConvertAll(r => r.sub_id));
    }

    [Fact]
    public void GuideFixesOutcomesWhileItIsOnAndPlaysPlainlyOnceItIsDone()
    {
        GameMatch_Guide1ON1 guide = StartGuide(new List<uint>());
        Player home = guide.homePlayer, away = guide.awayPlayer;
        Number half = Number.half;
        // While the guide is on, the home player's cross always succeeds and the away player's
        // never does. Home blocks and away steals also give 0, whatever rate is passed in.
        Assert.Equal(Number.one, guide.AdjustCrossRate(home, away, half));
        Assert.Equal(Number.zero, guide.AdjustCrossRate(away, home, half));
        Assert.Equal(Number.zero, guide.AdjustBlockRate(home, away, half));
        Assert.Equal(Number.zero, guide.AdjustStealRate(away, home, half));
        PrecNumber rate = (PrecNumber)half;
        // Away shots always miss. A home shot keeps the given rate until mGuideStep is set, is
        // forced to miss at step 1, and always scores at steps 4 and 9.
        Assert.Equal(PrecNumber.zero, guide.AdjustShootRate(away, rate));
        Assert.Equal(rate, guide.AdjustShootRate(home, rate));
        guide.mGuideStep = 1;
        Assert.Equal(PrecNumber.zero, guide.AdjustShootRate(home, rate));
        guide.mGuideStep = 4;
        Assert.Equal(PrecNumber.one, guide.AdjustShootRate(home, rate));
        guide.mGuideStep = 9;
        Assert.Equal(PrecNumber.one, guide.AdjustShootRate(home, rate));
        // At step 9, taking over the offense is refused while shooting is allowed.
        Assert.False(guide.IsCommandValid(Command.OffenseTakeOver));
        Assert.True(guide.IsCommandValid(Command.Shoot));
        guide.mGuideStep = 7;
        // At step 7, the away player's shot gets the fixed solution with id 3.
        ShootSolution fixedMiss = guide.GetShootSolution(guide.mCurScene.mBasket, Area.eMiddle, away, rate, ShootSolution.Type.Shoot);
        Assert.Equal(3u, fixedMiss.id);

        // Even when the away player holds the ball, InitBallHolder gives it to the offense team's
        // first member, in Hold, and the away player no longer has it.
        away.GrabBall(guide.mCurScene.mBall, false);
        guide.InitBallHolder();
        Assert.Same(guide.m_offenseTeam.GetMember(0), guide.mCurScene.mBall.m_owner);
        Assert.Equal(PlayerState.State.Hold, guide.m_offenseTeam.GetMember(0).m_StateMachine.m_curState.m_eState);
        Assert.False(away.m_bWithBall);
        // A rebound puts the shot clock back to its maximum; the test starts it at 1 so the reset
        // shows.
        guide.m_gameTime.m_count24Time = Number.one;
        guide.OnRebound(guide.mCurScene.mBall);
        Assert.Equal(guide.m_gameTime.MAX_COUNT24_TIME, guide.m_gameTime.m_count24Time);
        guide.MatchTimeUp();
        Assert.True(guide.over);

        // Once guide 10019 is in completedGuides, a new guide match starts with its guide off.
        // Rates then pass through unchanged and no step is reached within four seconds.
        MainPlayer.Instance.completedGuides.Add(10019);
        List<uint> steps = new List<uint>();
        guide = StartGuide(steps);
        Assert.False(guide.enableGuide);
        Assert.Equal(half, guide.AdjustCrossRate(guide.homePlayer, guide.awayPlayer, half));
        Assert.Equal(rate, guide.AdjustShootRate(guide.awayPlayer, rate));
        Seconds(4);
        Assert.Empty(steps);
    }
}
