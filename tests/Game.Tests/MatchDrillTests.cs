// The practice drills: their computer partners' AI and the drills' rules, steps and counts,
// each drill started through the client like any match.
using System;
using System.Collections.Generic;
using IM;
using UnityEngine;
using Xunit;
using Vector3 = IM.Vector3;

/// <summary>
/// Each test starts a drill through Start, which creates the match on the client and begins it. It
/// then steps frames with Until, Seconds or Frames and checks players, ball and the drill's
/// counters. The class also listens to one player's action events, so the block test can see when
/// that player jumps.
/// </summary>
public class MatchDrillTests : MatchTest, PlayerActionEventHandler.IListener
{
    /// <summary>
    /// Holds the context of every Jump event heard, in order. It fills only after a test calls
    /// AddListener(this) on a player. The block test reads its count to know how many jumps the
    /// attacker has made, and casts the first entry to SkillInstance.
    /// </summary>
    private readonly List<object> jumps = new List<object>();

    /// <summary>
    /// Only Jump events are kept and the sender is ignored, so jumps from every player the test
    /// listens to land in the same list.
    /// </summary>
    void PlayerActionEventHandler.IListener.OnEvent(PlayerActionEventHandler.AnimEvent animEvent, Player sender, object context)
    {
        if (animEvent == PlayerActionEventHandler.AnimEvent.Jump) jumps.Add(context);
    }

    /// <summary>
    /// The listener interface requires this method; nothing is done before an event.
    /// </summary>
    void PlayerActionEventHandler.IListener.PreEvent(PlayerActionEventHandler.AnimEvent animEvent, Player sender, object context) { }

    /// <summary>
    /// Data puts the user at index 0 and each NPC at the index given in its tuple, so indexes 1 and
    /// 2 here are NPCs.
    /// </summary>
    private static Player P(GameMatch match, int i) { return match.playerMgr.GetPlayerByIndex(i); }

    /// <summary>
    /// If the drill id starts a different behaviour than the type asked for, this cast throws an
    /// InvalidCastException.
    /// </summary>
    private static T Behaviour<T>(GameMatch match) where T : PractiseBehaviour
    {
        return (T)((GameMatch_Practise)match).practise_behaviour;
    }

    /// <summary>
    /// The view is read on each use, so after a second Start it is the new match's view.
    /// </summary>
    private MatchView_Practise View { get { return (MatchView_Practise)game.mClient.mCurMatchView; } }

    /// <summary>
    /// Sends OnPress with true to the button's game object, as a touch-down would; no release is
    /// sent.
    /// </summary>
    private static void Press(UController.Button button)
    {
        button.btn.gameObject.SendMessage("OnPress", true);
    }

    /// <summary>Runs until the condition, pressing the rebound button whenever a jump now would meet the ball.</summary>
    private bool ReboundUntil(Player me, Func<bool> condition)
    {
        // The press happens inside the condition, so it runs once per frame before Until steps the
        // next one. Pressing only while the player is idle and in rebound range keeps a press from
        // landing mid-action. The limit of 20 seconds is up to 600 frames.
        return Until(() =>
        {
            if (ReboundHelper.InReboundRange(me, null, PlayerState.State.REBOUND) && me.m_StateMachine.m_curState.IsIdle)
                Press(View.m_uiController.GetButton(Command.REBOUND));
            return condition();
        }, 20);
    }

    /// <summary>Runs until the condition, recording the AI states the player goes through.</summary>
    private static HashSet<AIState.Type> AIUntil(Player player, Func<bool> condition, float seconds = 10f)
    {
        // Using a set records each AI state type once, so tests only ask whether a state appeared,
        // not how often or in what order.
        HashSet<AIState.Type> seen = new HashSet<AIState.Type>();
        // The state is sampled on each check, including the last check Until makes after time runs
        // out. A state entered and left between two frames is not recorded. A timeout fails here,
        // so no partial set is returned.
        Assert.True(Until(() =>
        {
            seen.Add(player.m_aiMgr.m_curState.m_eType);
            return condition();
        }, seconds));
        return seen;
    }

    [Fact]
    public void PassingPartnerCatchesTheUsersPassesAndPassesBack()
    {
        // Drill 4 with one NPC (id 2, index 1). The next line checks that he is on the user's home
        // team.
        GameMatch match = Start(Drill(4, (2u, 1u, false)));
        PractiseBehaviourPass drill = Behaviour<PractiseBehaviourPass>(match);
        Player me = P(match, 0), partner = P(match, 1);
        Assert.Same(match.m_homeTeam, partner.m_team);
        Assert.Same(me, match.mCurScene.mBall.m_owner);
        UController controller = View.m_uiController;
        // The buttons' commands are refreshed for the current state, so the second button reads
        // Pass before it is pressed.
        controller.UpdateBtnCmd();
        Assert.Equal(Command.Pass, controller.m_btns[1].cmd);
        Press(controller.m_btns[1]);
        Assert.True(Until(() => partner.m_bWithBall, 3));
        // A catch by the partner counts at once, before he passes back.
        Assert.Equal(1u, drill.num_complete);
        Assert.True(Until(() => me.m_bWithBall, 3));

        // The command is forced through the virtual server instead of a button. Three frames later
        // the user is in Hold, not shooting.
        VirtualGameServer.Instance.ForceExecCmd(Command.Shoot);
        Frames(3);
        Assert.Equal(PlayerState.State.Hold, me.m_StateMachine.m_curState.m_eState);

        // With in_tutorial set, the partner keeps the ball for at least two seconds. He only
        // passes back after the user sends RequireBall.
        drill.in_tutorial = true;
        VirtualGameServer.Instance.ForceExecCmd(Command.Pass);
        Assert.True(Until(() => partner.m_bWithBall, 3));
        Seconds(2);
        Assert.True(partner.m_bWithBall);
        me.m_StateMachine.SetState(PlayerState.State.Idle);
        VirtualGameServer.Instance.ForceExecCmd(Command.RequireBall);
        Assert.True(Until(() => me.m_bWithBall, 3));
        // The tutorial pass counts as well, so two catches give 2.
        Assert.Equal(2u, drill.num_complete);
    }

    [Fact]
    public void ShootingFeederChasesTheLooseBallAndPassesItToTheShooter()
    {
        GameMatch match = Start(Drill(2, (2u, 1u, false)));
        Player me = P(match, 0), feeder = P(match, 1);
        Assert.IsType<AISystem_PractiseShoot>(feeder.m_aiMgr);
        // The feeder must pass through his trace-ball state before he holds the ball, so he goes
        // after the loose ball.
        HashSet<AIState.Type> seen = AIUntil(feeder, () => feeder.m_bWithBall);
        Assert.Contains(AIState.Type._PractiseShoot_TraceBall, seen);
        Assert.True(Until(() => me.m_bWithBall, 3));
        // The ball's m_actor being the feeder shows that the user's catch came from his pass.
        Assert.Same(feeder, me.m_ball.m_actor);
    }

    [Fact]
    public void ReboundShootersWalkToASpotAndMissTheirShotsWhileTheHardDrillsRebounderJumps()
    {
        GameMatch match = Start(Drill(5, (2u, 1u, false)));
        Player me = P(match, 0), shooter = P(match, 1);
        UBasketball ball = match.mCurScene.mBall;
        // Waits until a shot comes off the rim and the ball is in its Rebound state, recording the
        // shooter's states along the way.
        HashSet<AIState.Type> seen = AIUntil(shooter, () => ball.m_ballState == BallState.Rebound);
        Assert.Contains(AIState.Type._PractiseRebound_Positioning, seen);
        Assert.Contains(AIState.Type._PractiseRebound_Shoot, seen);
        Assert.Same(shooter, ball.m_actor);
        Vector3 rim = match.mCurScene.mBasket.m_vShootTarget;
        // The raw fixed-point values are compared. The shooter must be horizontally between the
        // two bounds from the rim, and on the smaller-z side of it.
        Assert.InRange(MatchUtils.HorizonalDistance(shooter.position, rim).raw, new Number(4, 400).raw, new Number(6, 100).raw);
        Assert.True(shooter.position.z < rim.z);
        PractiseBehaviourRebound drill = Behaviour<PractiseBehaviourRebound>(match);
        // Nothing has been pressed yet, so the first attempt ends as a fail. Then ReboundUntil
        // jumps for the next one.
        Assert.True(Until(() => drill.num_complete + drill.num_fail == 1, 5));
        Assert.Equal(1u, drill.num_fail);
        Assert.True(ReboundUntil(me, () => drill.num_complete == 1));

        // A new match starts: drill 1, with a second NPC (id 1, index 2) who plays as the user's
        // NPC teammate.
        match = Start(Drill(1, (2u, 1u, false), (1u, 2u, false)));
        Player rebounder = P(match, 2);
        Assert.Equal(Player.OperMode.NPC_TEAMMATE, rebounder.operMode);
        Assert.Equal(PlayerState.State.KNOCKED, rebounder.m_StateMachine.m_curState.m_eState);
        Assert.Equal(GameSystem.Instance.MatchPointsConfig.GetPoint("ReboundStormNpc").transform.position, rebounder.position);
        bool jumped = false;
        // The |= result is returned, so the wait ends on the first frame the rebounder is in
        // REBOUND.
        seen = AIUntil(rebounder, () => (jumped |= rebounder.m_StateMachine.m_curState.m_eState == PlayerState.State.REBOUND), 20);
        Assert.Contains(AIState.Type._PractiseRebound_Rebound_Hard, seen);
        Assert.True(Behaviour<PractiseBehaviourReboundHard>(match).Attacker.m_aiMgr.m_ignoreDedenfer);
    }

    [Fact]
    public void BlockDrillAttackerDrivesInForTheDunkOfHisOwnSkills()
    {
        GameMatch match = Start(Drill(6, (2u, 1u, false)));
        Player attacker = P(match, 1);
        // The user is moved away before the attacker's first drive, so he cannot block it.
        P(match, 0).position = new Vector3(5, 0, 6);
        attacker.eventHandler.AddListener(this);
        HashSet<AIState.Type> seen = AIUntil(attacker, () => jumps.Count > 0);
        Assert.Contains(AIState.Type.PracticeBlock_Positioning, seen);
        // The first jump's context is a SkillInstance, and its skill id must match the one
        // checked.
        Assert.Equal(101u, ((SkillInstance)jumps[0]).skill.id);
        Assert.Equal(PlayerState.State.Dunk, attacker.m_StateMachine.m_curState.m_eState);
        PractiseBehaviourBlock drill = Behaviour<PractiseBehaviourBlock>(match);
        // With the user away and nothing pressed, the first attempt is a fail.
        Assert.True(Until(() => drill.num_fail == 1, 4));
        Vector3 top = GameSystem.Instance.MatchPointsConfig.ThreePTCenter.transform.position;
        // After a fail the attacker gets the ball back at exactly the three-point center before
        // the next attempt.
        Assert.True(Until(() => attacker.m_bWithBall && attacker.position == top, 2));

        for (int attempt = 1; attempt < 3; attempt++) // a block press timed to his layup or dunk blocks it at the key-matched rate
        {
            // For attempt 1 and then 2, the loop waits for a new jump (jumps.Count above attempt)
            // and presses Block. It then waits until completes plus fails reach attempt + 1, so
            // there is one result per attempt.
            Assert.True(Until(() => jumps.Count > attempt, 10));
            Press(View.m_uiController.GetButton(Command.Block));
            Assert.True(Until(() => drill.num_complete + drill.num_fail == attempt + 1, 3));
        }
        Assert.Equal((1u, 2u), (drill.num_complete, drill.num_fail)); // the match's random numbers: blocked, then scored
    }

    [Fact]
    public void GuideDrillAIsDoWhatTheirStepSays()
    {
        GameMatch match = Start(Drill(8, (2u, 1u, false)));
        Player npc = P(match, 1);
        PractiseBehaviourGuide guide = Behaviour<PractiseBehaviourGuide>(match);
        // GetBehaviour takes a player index: the NPC at 1 has Run2WayPoint, and the user at 0 has
        // None.
        Assert.Equal(PractiseStepBehaviourType.Run2WayPoint, guide.GetBehaviour(1).type);
        Assert.Equal(PractiseStepBehaviourType.None, guide.GetBehaviour(0).type);
        Vector3 wayPoint = new Vector3(3, 0, 8);
        // The NPC must get within ARRIVE_DISTANCE of (3, 0, 8) within 3 seconds (90 frames).
        HashSet<AIState.Type> seen = AIUntil(npc, () => MatchUtils.HorizonalDistance(npc.position, wayPoint) <= MoveHelper.ARRIVE_DISTANCE, 3);
        Assert.Contains(AIState.Type.PracticeGuide_Run2WayPoint, seen);
        // The drill ends by itself with no user input and counts one completion.
        Assert.True(Until(() => match.over, 5));
        Assert.Equal(1u, guide.num_complete);
    }

    [Fact]
    public void BasicSkillDrillDefenderGuardsTheUserAndJumpsAtHisLayup()
    {
        GameMatch match = Start(Drill(9, (2u, 1u, false)));
        Player me = P(match, 0), defender = P(match, 1);
        Assert.IsType<AISystem_PractiseLayupDunk>(defender.m_aiMgr);
        // The press waits for the ball to be live, so the layup is not issued during the start.
        Assert.True(Until(() => match.isBallLive));
        Assert.Same(me, match.mCurScene.mBall.m_owner);
        Press(View.m_uiController.GetButton(Command.Layup));
        // The defender has one second to go from Defense into Block, and his AI must then be in
        // _PractiseLayupDunk_Block.
        HashSet<AIState.Type> seen = AIUntil(defender, () => defender.m_StateMachine.m_curState.m_eState == PlayerState.State.Block, 1);
        Assert.Contains(AIState.Type._PractiseLayupDunk_Defense, seen);
        Assert.Equal(AIState.Type._PractiseLayupDunk_Block, defender.m_aiMgr.m_curState.m_eType);
    }

    [Fact]
    public void ReboundHardCountsCatchesOffTheRimAndStartsEachAttemptAfresh()
    {
        GameMatch match = Start(Drill(1, (2u, 1u, false)));
        PractiseBehaviourReboundHard drill = Behaviour<PractiseBehaviourReboundHard>(match);
        Player me = P(match, 0), attacker = P(match, 1);
        Assert.Same(attacker, drill.Attacker);
        // Neither player can pick up a loose ball on his own. The user's idle state is the simple
        // stand state.
        Assert.True(me.m_alwaysForbiddenPickup && attacker.m_alwaysForbiddenPickup);
        Assert.IsType<PlayerState_Stand_Simple>(me.m_StateMachine.GetState(PlayerState.State.Idle));
        Assert.Same(attacker, match.mCurScene.mBall.m_owner);
        // AdjustShootRate maps a rate of one to zero for the attacker, so his shots are set to
        // miss.
        Assert.Equal(PrecNumber.zero, match.AdjustShootRate(attacker, PrecNumber.one));

        Assert.True(ReboundUntil(me, () => drill.num_complete == 1));
        // Outside the tutorial, a catch neither shows the guide tip nor pauses the client.
        Assert.False(View.guideTip.activeSelf || game.mClient.pause);
        Assert.Same(me, match.mCurScene.mBall.m_owner);
        Assert.True(Until(() => attacker.m_bWithBall, 2));
        // With no presses, the next rebound is lost and num_fail reaches 1.
        Assert.True(Until(() => drill.num_fail == 1, 20));
        game.mClient.pause = true;
        Seconds(1);
        Assert.False(attacker.m_bWithBall); // the next attempt waits half a match second, which a pause stops
        game.mClient.pause = false;
        Assert.True(Until(() => attacker.m_bWithBall, 2));
        // The next catch ends the match with two completions, and the attacker's AI is switched
        // off.
        Assert.True(ReboundUntil(me, () => match.over));
        Assert.Equal(2u, drill.num_complete);
        Assert.False(attacker.m_aiMgr.m_enable);
    }

    [Fact]
    public void ReboundHardTutorialWalksTheUserThroughItsTips()
    {
        GameMatch match = Start(Drill(7, (2u, 1u, false)));
        PractiseBehaviourReboundHard drill = Behaviour<PractiseBehaviourReboundHard>(match);
        Player me = P(match, 0);
        Assert.Equal(PractiseBehaviourReboundHard.Step.Tip0, drill.step);
        Assert.Equal("STR_REBOUND_TIP0", View.tip);
        Assert.True(View.guideTip.activeSelf && View.tipArrow.activeSelf);
        // During Tip0 input is off and REBOUND is refused. Three seconds later the step is
        // unchanged, so only a click on the tip moves it on.
        Assert.False(InputReader.Instance.enabled);
        Assert.False(drill.IsCommandValid(Command.REBOUND));
        Seconds(3);
        Assert.Equal(PractiseBehaviourReboundHard.Step.Tip0, drill.step);

        // Sends OnClick to the tip, as a tap on it would.
        UICamera.Notify(View.guideTip, "OnClick", null);
        Assert.Equal(PractiseBehaviourReboundHard.Step.Shoot, drill.step);
        Assert.False(View.guideTip.activeSelf);
        // After the shot the drill moves to Tip1 and pauses the client. It accepts REBOUND but not
        // Pass.
        Assert.True(Until(() => drill.step == PractiseBehaviourReboundHard.Step.Tip1));
        Assert.True(game.mClient.pause);
        Assert.True(InputReader.Instance.enabled);
        Assert.Equal("STR_REBOUND_TIP1", View.tip);
        Assert.False(View.tipArrow.activeSelf);
        Assert.True(drill.IsCommandValid(Command.REBOUND));
        Assert.False(drill.IsCommandValid(Command.Pass));
        Seconds(1);
        Assert.Equal(PractiseBehaviourReboundHard.Step.Tip1, drill.step);

        // Pressing the first button unpauses the client. The user then catches the rebound, which
        // brings Tip2.
        Press(View.m_uiController.m_btns[0]);
        Assert.False(game.mClient.pause);
        Assert.True(Until(() => drill.step == PractiseBehaviourReboundHard.Step.Tip2, 3));
        Assert.Same(me, match.mCurScene.mBall.m_owner);
        Assert.Equal("STR_REBOUND_TIP2", View.tip);
        // A tutorial catch is not counted until Tip2 is clicked. That click counts it and ends the
        // match.
        Assert.Equal(0u, drill.num_complete);
        UICamera.Notify(View.guideTip, "OnClick", null);
        Assert.Equal(PractiseBehaviourReboundHard.Step.TipEnd, drill.step);
        Assert.True(InputReader.Instance.enabled);
        Assert.Equal(1u, drill.num_complete);
        Assert.True(match.over);
    }

    [Fact]
    public void ShootHardLaysOutBallsByZoneAndKeepsTheShooterInTheZoneHeCaughtIn()
    {
        GameMatch_Practise match = (GameMatch_Practise)Start(Drill(2));
        PractiseBehaviourShootHard drill = Behaviour<PractiseBehaviourShootHard>(match);
        Player me = P(match, 0);
        List<(int zone, int count)> zones = new List<(int, int)>();
        // The handler records every (zone, count) the drill reports. The checks below need
        // ZONE_COUNT reports with count 0 and at least one with count 1.
        match.m_onCatchBall = (zone, count) => zones.Add((zone, count));
        PlayGround ground = match.mCurScene.mGround;
        Assert.False(ground.GetZoneConstrain("ShootHardZone").enabled);
        Assert.True(ground.GetZoneConstrain("Default").enabled);
        // Before any ball appears, the match sits in ShotClockExpire.
        Assert.Equal(MatchState.State.ShotClockExpire, match.m_stateMachine.m_curState.m_eState);
        Assert.True(Until(() => match.mCurScene.balls.Count > 0, 1));
        int laid = zones.FindIndex(z => z.count == 1);
        Assert.True(laid >= 0);
        Assert.Equal(PractiseBehaviourShootHard.ZONE_COUNT, zones.FindAll(z => z.count == 0).Count);
        // ball_create is indexed by the laid zone's id. For example, if zone 2 was laid and
        // ball_create[2] is 2, two balls are in the scene.
        Assert.Equal((int)match.practise.ball_create[(uint)zones[laid].zone], match.mCurScene.balls.Count);

        UBasketball ball = match.mCurScene.balls[0];
        me.position = ball.position;
        Assert.True(Until(() => me.m_bWithBall, 1));
        // A catch swaps the constraints, with ShootHardZone on and Default off. Two frames later
        // the shooter has not moved.
        Assert.True(ground.GetZoneConstrain("ShootHardZone").enabled);
        Assert.False(ground.GetZoneConstrain("Default").enabled);
        Vector3 caught = me.position;
        Frames(2);
        Assert.Equal(caught, me.position);
        // Put by hand outside the zone at (-7, 0, 0), within two frames he is pulled closer to the
        // catch point than where he was put.
        me.position = new Vector3(-7, 0, 0);
        Frames(2);
        Assert.NotEqual(new Vector3(-7, 0, 0), me.position);
        Assert.True(MatchUtils.HorizonalDistance(me.position, caught) < MatchUtils.HorizonalDistance(new Vector3(-7, 0, 0), caught));

        VirtualGameServer.Instance.ForceExecCmd(Command.Shoot);
        Assert.True(Until(() => !me.m_bWithBall, 1));
        // Once the ball leaves his hands, Default is on again.
        Assert.True(ground.GetZoneConstrain("Default").enabled);
        Assert.True(Until(() => drill.num_complete + drill.num_fail == 1, 3));
        // A shot ball can no longer be picked up and is removed from the scene within 3 seconds.
        Assert.False(ball.m_pickable);
        Assert.True(Until(() => !match.mCurScene.balls.Contains(ball), 3));
    }

    [Fact]
    public void ShootDrillLaysOutAZonesBallsTogetherAndEndsAfterItsShots()
    {
        // Becomes true once any start lays two balls at once and the view has made a ball view for
        // each.
        bool together = false;
        for (int start = 0; start < 4 && !together; start++) // the zones are drawn at random: some starts lay no zone of two
        {
            GameMatch_Practise match = (GameMatch_Practise)Start(Drill(2));
            // Each round moves the user onto the first ball, shoots it, and waits until that ball
            // is gone or the match is over.
            while (!match.over)
            {
                Assert.True(Until(() => match.mCurScene.balls.Count > 0, 3));
                together |= match.mCurScene.balls.Count == 2 && match.mCurScene.balls.TrueForAll(b => View.sceneView.GetBallView(b.m_id) != null);
                UBasketball ball = match.mCurScene.balls[0];
                P(match, 0).position = ball.position;
                Assert.True(Until(() => P(match, 0).m_bWithBall, 1));
                VirtualGameServer.Instance.ForceExecCmd(Command.Shoot);
                Assert.True(Until(() => match.over || !match.mCurScene.balls.Contains(ball), 5));
            }
            // Every start ends after three shots, so completes plus fails is 3.
            Assert.Equal(3u, match.practise_behaviour.num_complete + match.practise_behaviour.num_fail);
        }
        Assert.True(together);
    }

    [Fact]
    public void RuleGuideRunsItsStepsAndCountsGoalsByArea()
    {
        GameMatch match = Start(Drill(3, (2u, 1u, false)));
        PractiseBehaviourRuleGuide guide = Behaviour<PractiseBehaviourRuleGuide>(match);
        Player me = P(match, 0), npc = P(match, 1);
        bool over = false;
        guide.onOver += () => over = true;
        // The back button is off for the whole guide.
        Assert.False(((UIMatch)View.m_uiMatch).enableBack);
        Assert.Equal(120u, match.m_config.MatchTime);
        Frames(2); // the loading screen goes at the end of the first, letting the client go on
        // Step 1 shows the scoring tip with the client paused. Clicking the tip moves to step 2
        // and resumes play.
        Assert.Equal(1u, guide.curStep.id);
        Assert.Equal("STR_RULE_SCORE", View.tip);
        Assert.True(game.mClient.pause);

        UICamera.Notify(View.guideTip, "OnClick", null);
        Assert.True(Until(() => guide.curStep.id == 2, 1));
        Assert.False(game.mClient.pause);
        Assert.True(Until(() => match.isBallLive, 2));
        Assert.Same(me, match.mCurScene.mBall.m_owner);
        HashSet<AIState.Type> seen = AIUntil(npc, () => npc.m_moveType == MoveType.Defense, 2);
        Assert.Contains(AIState.Type.PracticeGuide_Defense, seen);
        // The game clock has run below its 120 start once play is live.
        Assert.True(match.m_gameTime.remainingTime < new Number(120));

        // The shot is made by hand with success forced and area OUTSIDE. It counts 3 home points,
        // which ends the match and fires onOver.
        me.position = new Vector3(0, 0, 4);
        UBasketball ball = me.m_ball;
        me.ReleaseBall();
        ball.Shoot(me, match.mCurScene.mBasket, telnorix.proto.msg.core.Area.OUTSIDE, new ShootSolution { success = 1 }, ShootSolution.Type.Shoot);
        Assert.True(Until(() => match.over, 4));
        Assert.Equal(3, match.m_homeScore);
        Assert.True(over);
        Assert.Equal(1u, guide.num_complete);
        // Its match screen is released with its view, so the next match starts.
        game.mClient.CreateNewMatch(Drill(8, (2u, 1u, false)), null);
        Assert.IsType<GameMatch_Practise>(game.mClient.mCurMatch);
    }
}
