/*
 * Runs a rebounding drill. The away-side attacker starts with the ball at the three-point center,
 * and its shot rate is forced to zero so every shot misses. The main role stands under the basket
 * and must catch the rebound. Ball events (rebound, grab, hitting the ground) and a per-frame
 * check of the main role's state decide success or failure through FinishObjective, and RestartLater
 * then restores the starting setup. In tutorial mode, Step moves Tip0 → Shoot → Tip1 → Tip2 →
 * TipEnd, driven by tip clicks, the ball entering rebound range, and a successful grab.
 */
using UnityEngine;
using IM;
using System.Collections;

public class PractiseBehaviourReboundHard : PractiseBehaviour
{
    /// <summary>
    /// Current tutorial stage; while in tutorial, commands are accepted only at Tip1.
    /// </summary>
    public Step step;
    Player attacker;

    /// <summary>
    /// True while a rebound attempt is live: set when the attacker's shot comes off the rim,
    /// cleared on a third-party grab, on the ball hitting the ground, or in Reset.
    /// </summary>
    bool ball_rebounding = false;
    /// <summary>
    /// True from the frame the main role enters REBOUND until it leaves it; that falling edge calls
    /// OnPlayerReboundOver.
    /// </summary>
    bool player_rebounding = false;
    /// <summary>
    /// Set when the player's rebound ended without the ball, so a later ground hit or grab does not
    /// report the failure a second time.
    /// </summary>
    bool failed_on_rebound_over = false;

    /// <summary>
    /// Main role's state from the previous GameUpdate, used to detect the transition into REBOUND.
    /// </summary>
    PlayerState.State curr_state;

    public enum Step
    {
        Tip0,
        Shoot,
        Tip1,
        Tip2,
        TipEnd
    }

    public override Team.Side GetNPCSide()
    {
        return Team.Side.VISITOR;
    }

    public Player Attacker
    {
        get { return attacker; }
    }

    public override AIState.Type GetInitialAIState()
    {
        return AIState.Type.NEW_PRACTISE_DEFENDER_FUCKER;
    }

    /// <summary>
    /// Runs once the match exists: sets m_alwaysForbiddenPickup on both the main role and the
    /// attacker, and subscribes the three ball handlers that judge each attempt.
    /// </summary>
    protected override void OnMatchSetted()
    {
        matchView.mainRole.m_StateMachine.ReplaceState(new PlayerState_Stand_Simple(matchView.mainRole.m_StateMachine, match));
        matchView.mainRole.m_alwaysForbiddenPickup = true;

        attacker = match.m_awayTeam.GetMember(0);
        attacker.m_alwaysForbiddenPickup = true;

        match.mCurScene.mBall.onHitGround += OnBallHitGround;
        match.mCurScene.mBall.onRebound += OnRebound;
        match.mCurScene.mBall.onGrab += OnGrab;
    }

    public override bool ResetPlayerPos()
    {
        attacker.position = GameSystem.Instance.MatchPointsConfig.ThreePTCenter.transform.position;
        attacker.forward = IM.Vector3.forward;

        // Shoot target flattened to floor height so players are placed on the ground below the
        // basket.
        IM.Vector3 basket_pos = match.mCurScene.mBasket.m_vShootTarget; basket_pos.y = Number.zero;

        // Main role stands half a unit from the basket when there is no second away member, or one
        // unit when there is.
        Player npc = match.m_awayTeam.GetMember(1);
        if (npc == null)
        {
            matchView.mainRole.position = basket_pos - IM.Vector3.forward * Number.half;
            matchView.mainRole.forward = -IM.Vector3.forward;
        }
        else
        {
            // A second away member stands at the configured ReboundStormPos, knocked and barred
            // from pickup; its knocked state is set by replacing stand then knocked-no-hold
            // states.
            ReboundStormPos pos = Singleton<ConfigManager>.Instance.GetConfig<MatchPointsConfig>().ReboundStormPos;

            matchView.mainRole.position = basket_pos - IM.Vector3.forward * Number.one;
            matchView.mainRole.forward = -IM.Vector3.forward;
            npc.position = pos.npc_transform.position;
            npc.forward = -IM.Vector3.forward;
            npc.m_StateMachine.ReplaceState(new PlayerState_Stand_Simple(npc.m_StateMachine, match));
            npc.m_StateMachine.ReplaceState(new PlayerState_Knocked_NoHold(npc.m_StateMachine, match));
            npc.m_StateMachine.SetState(PlayerState.State.KNOCKED, true);
            npc.m_alwaysForbiddenPickup = true;
            npc.operMode = Player.OperMode.NPC_TEAMMATE;
        }

        // Any current holder drops the ball first, so GrabBall starts from a free ball.
        if (match.mCurScene.mBall.m_owner != null)
        {
            match.mCurScene.mBall.m_owner.DropBall();
        }

        attacker.GrabBall(match.mCurScene.mBall, false);

        return true;
    }

    /// <summary>
    /// A zero rate for the attacker guarantees a miss, which is what creates a rebound each round.
    /// </summary>
    public override PrecNumber AdjustShootRate(Player shooter, PrecNumber rate)
    {
        if (shooter == attacker)
            return (PrecNumber)Number.zero;

        return rate;
    }

    /// <summary>
    /// Only shoot, rebound and grab pass, and in tutorial only at Tip1; e.g. REBOUND at Tip0 is
    /// valid in free play but not in tutorial.
    /// </summary>
    public override bool IsCommandValid(Command command)
    {
        return (!in_tutorial || step == Step.Tip1) && ((command == Command.SHOOT) || (command == Command.REBOUND) || (command == Command.GRAB));
    }

    public override ShootSolution GetShootSolution(UBasket basket, telnorix.proto.msg.core.Area area, Player shooter, PrecNumber rate)
    {
        // Tutorial shots use one fixed solution from the manager; outside tutorial this returns
        // null.
        if (in_tutorial)
            return GameSystem.Instance.shootSolutionManager.GetShootSolution(22, false, 3);

        return null;
    }

    protected override void OnFirstStart()
    {
        base.OnFirstStart();

        // Hooked once on first start; the handler acts only at Tip1 of the tutorial.
        UIEventListener.Get(matchView.m_uiController.m_btns[0].btn.gameObject).onPress += OnReboundPress;
    }

    protected override void OnStart()
    {
        base.OnStart();

        Reset();

        if (!_free_mode)
        {
            matchView.onTipClick = OnTipClick;

            Tip0();
        }
    }

    public override void ViewUpdate(float deltaTime)
    {
        base.ViewUpdate(deltaTime);
    }

    public override void GameUpdate(Number deltaTime)
    {
        base.GameUpdate(deltaTime);

        // The main role cannot move at any point in the tutorial.
        matchView.mainRole.m_enableMovement = !in_tutorial;

        // Edge detection: the flag turns on only on entering REBOUND (previous frame's state
        // differs), and leaving REBOUND with the flag set fires OnPlayerReboundOver once.
        if (matchView.mainRole.m_StateMachine.m_curState.m_eState == PlayerState.State.REBOUND)
        {
            if (curr_state != PlayerState.State.REBOUND)
                player_rebounding = true;
        }
        else
        {
            if (player_rebounding)
                OnPlayerReboundOver();
            player_rebounding = false;
        }

        curr_state = matchView.mainRole.m_StateMachine.m_curState.m_eState;

        // The first frame the ball is flying with the main role in rebound range moves to Tip1,
        // which pauses the game for the button press.
        if (step == Step.Shoot && match.mCurScene.mBall.m_ballState == BallState.FLYING && ReboundHelper.InReboundRange(matchView.mainRole, null, PlayerState.State.REBOUND))
        {
            Tip1();
        }

        matchView.HighlightButton(Command.REBOUND, in_tutorial && IsCommandValid(Command.REBOUND), string.Empty);
    }

    /// <summary>
    /// At Tip1 the button forces the rebound command and unpauses the match.
    /// </summary>
    void OnReboundPress(GameObject go, bool pressed)
    {
        if (in_tutorial && step == Step.Tip1)
        {
            VirtualGameServer.Instance.ForceExecCmd(Command.REBOUND);
            Pause(false);
        }
    }

    /// <summary>
    /// Only the attacker's misses start an attempt; the button is highlighted except in free mode.
    /// </summary>
    void OnRebound(UBasketball ball)
    {
        if (ball.m_actor == attacker)
        {
            ball_rebounding = true;

            matchView.HighlightButton(Command.REBOUND, !_free_mode, string.Empty);
        }
    }

    /// <summary>
    /// The ball reaching the floor during a live attempt is a failure, unless OnPlayerReboundOver
    /// already reported it or _curr_obj_index is -1.
    /// </summary>
    void OnBallHitGround(UBasketball ball)
    {
        if (!ball_rebounding)
            return;
        ball_rebounding = false;

        matchView.HighlightButton(Command.REBOUND, false, string.Empty);

        if (_curr_obj_index != -1 && !failed_on_rebound_over)
        {
            FinishObjective(false);
        }

        RestartLater(Number.half);
    }

    /// <summary>
    /// Called when the main role leaves REBOUND. During a live attempt, not holding the ball then
    /// counts as failure, and a reset is scheduled either way.
    /// </summary>
    void OnPlayerReboundOver()
    {
        if (ball_rebounding)
        {
            if (match.mCurScene.mBall.m_owner != matchView.mainRole && _curr_obj_index != -1)
            {
                FinishObjective(false);
                failed_on_rebound_over = true;
            }

            RestartLater(Number.half);
        }
    }

    protected override void OnStepComplete()
    {
        attacker.m_aiMgr.m_enable = false;
    }

    /// <summary>
    /// Success needs all three: the main role holds the ball, was in a REBOUND jump, and an attempt
    /// is live. A grab by anyone but the main role or attacker, such as the knocked NPC, fails.
    /// </summary>
    void OnGrab(UBasketball ball)
    {
        matchView.HighlightButton(Command.REBOUND, false, string.Empty);

        if (ball.m_owner == matchView.mainRole && player_rebounding && ball_rebounding)
        {
            if (in_tutorial)
                Tip2();
            else
                FinishObjective(true);
        }
        else if (ball.m_owner != matchView.mainRole && ball.m_owner != attacker && !failed_on_rebound_over)
        {
            ball_rebounding = false;

            FinishObjective(false);

            RestartLater(Number.half);
        }
    }

    IEnumerator RefreshOnReboundOver()
    {
        // Waits frame by frame until neither the main role nor away member 1 is in REBOUND; this
        // requires that member to exist.
        while (matchView.mainRole.m_StateMachine.m_curState.m_eState == PlayerState.State.REBOUND ||
            match.m_awayTeam.GetMember(1).m_StateMachine.m_curState.m_eState == PlayerState.State.REBOUND)
        {
            yield return null;
        }

        Refresh();
    }

    /// <summary>
    /// Gives the ball back to the attacker, dropping it from any holder first.
    /// </summary>
    void Refresh()
    {
        if(match.mCurScene.mBall.m_owner != null)
        {
            match.mCurScene.mBall.m_owner.DropBall();
        }
        
        attacker.GrabBall(match.mCurScene.mBall, false);
    }

    // The half-second delay is match time: it does not elapse while the match is paused.
    protected override void Restart()
    {
        Reset();
    }

    void Reset()
    {
        // Cancels any pending restart, so two failure paths in one attempt do not reset twice.
        RestartLater(Number.zero);

        // Home becomes NPC and away MAINROLE before the match state restarts at START.
        match.m_homeTeam.m_role = GameMatch.MatchRole.NPC;
        match.m_awayTeam.m_role = GameMatch.MatchRole.MAINROLE;
        match.m_stateMachine.SetState(MatchState.State.START);

        failed_on_rebound_over = false;
        player_rebounding = false;
        ball_rebounding = false;

        matchView.HighlightButton(Command.REBOUND, false, string.Empty);
    }

    private void Tip0()
    {
        match.m_stateMachine.SetState(MatchState.State.START);

        step = Step.Tip0;
        matchView.tip = practise.tips[0];
        matchView.ShowGuideTip();
        matchView.ShowTipArrow();

        // Input stays off from Tip0 through Shoot; Tip1 is the only step that turns it back on.
        Singleton<InputReader>.Instance.enabled = false;
    }

    private void Shoot()
    {
        step = Step.Shoot;

        matchView.HideGuideTip();

        Singleton<InputReader>.Instance.enabled = false;
    }

    private void Tip1()
    {
        step = Step.Tip1;
        matchView.tip = practise.tips[1];
        matchView.ShowGuideTip();
        matchView.HideTipArrow();

        Pause(true);

        Singleton<InputReader>.Instance.enabled = true;
        // Updated right after enabling so input and button commands refresh while the game is
        // paused.
        Singleton<InputReader>.Instance.Update(match, matchView);

        matchView.m_uiController.UpdateBtnCmd();
    }

    private void Tip2()
    {
        step = Step.Tip2;
        matchView.tip = practise.tips[2];
        matchView.ShowGuideTip();
        matchView.ShowTipArrow();

        Singleton<InputReader>.Instance.enabled = false;
    }

    /// <summary>
    /// Only Tip0 and Tip2 respond to clicks; Tip1 advances by the button and Shoot by the range
    /// check.
    /// </summary>
    private void OnTipClick(GameObject go)
    {
        switch (step)
        {
            case Step.Tip0:
                Shoot();
                break;
            case Step.Tip2:
                step = Step.TipEnd;

                FinishObjective(true);

                matchView.HideGuideTip();
                Singleton<InputReader>.Instance.enabled = true;
                break;
        }
    }
}
