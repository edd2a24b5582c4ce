/*
 * Turns match, player, ball and basket events into sound playback. When enabled, the view attaches
 * itself as a listener to the match, its state machine, the scene, the basket, each player already
 * built and each ball already in the scene. Balls created later are attached through the scene
 * callbacks. Most callbacks map an event to a MatchSoundEvent played by the MatchSoundPlayer
 * singleton. A few load a clip by path, cache it in MatchSoundPlayer and play it through
 * AudioManager. Skill configuration can replace the default sound. Score and unlock announcements
 * share one three-second whistle throttle.
 */
using System.Collections;
using System.Collections.Generic;
using telnorix.proto.config;
using telnorix.proto.msg;
using telnorix.proto.msg.core;
using IM;
using UnityEngine;
using Area = telnorix.proto.msg.core.Area;

// 比赛声音处理
public class MatchSoundView : ViewBase,
PlayerActionEventHandler.IListener,
MatchStateMachine.IListener,
PlayerStateMachine.IListener,
UBasketball.IListener,
UBasket.IListener,
GameScene.IListener,
GameMatch.IListener,
Player.IListener
{
    /// <summary>
    /// Match whose listeners, scores, clock and state machine this view reads; captured once from
    /// the MatchView at construction.
    /// </summary>
    private GameMatch _match;

    /// <summary>
    /// Owning view; supplies mainRole, whose team sets the point of view for team-relative sounds,
    /// plus the EnableEventTip and EnableNPCGoalSound toggles.
    /// </summary>
    private MatchView _matchView;

    /// <summary>
    /// Time.time of the last sound PlayWhistle let through. It starts at 0, so a whistle requested
    /// while Time.time is still 3 or less is dropped.
    /// </summary>
    private float lastWhistleTime;

    /// <summary>
    /// Only stores references; nothing is attached until OnEnable, which dereferences the match's
    /// scene and basket, so those must exist by then.
    /// </summary>
    public MatchSoundView(MatchView matchView)
        : base(0)
    {
        _matchView = matchView;
        _match = matchView.match;
    }

    #region IListener inplement

    void GameMatch.IListener.OnBegin()
    {

    }

    void GameMatch.IListener.OnSkillFailed(Player player, Command cmd, SkillFailReason reason)
    {
    }

    void GameMatch.IListener.OnCheckBall()
    {
    }

    /// <summary>
    /// A critical shot that ends the match plays Critical; any other critical shot plays
    /// BuzzerBeater.
    /// </summary>
    void GameMatch.IListener.OnCriticalShoot(bool isMatchOver)
    {
        if (isMatchOver)
        {
            Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Critical);
        }
        else
        {
            Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.BuzzerBeater);
        }
    }

    void GameMatch.IListener.OnEndCheckBall()
    {
    }

    void GameMatch.IListener.OnMainRoleChanged(string acc_id, Player prevMainRole, Player curMainRole)
    {
    }

    void GameMatch.IListener.OnPlayerBuilt(Player player)
    {
    }

    /// <summary>
    /// Announces ties and narrow lead changes from the main role's point of view, throttled through
    /// PlayWhistle.
    /// </summary>
    void GameMatch.IListener.OnScoreChanged(bool isHome, int delta)
    {
        if (delta == 0)
        {
            return;
        }
        // mine and other are the current totals. The lead-change test below subtracts delta from
        // mine, so these totals are treated as already including the points just scored.
        var mine = _matchView.mainRole.m_team == _match.m_homeTeam ? _match.m_homeScore : _match.m_awayScore;
        var other = _matchView.mainRole.m_team == _match.m_homeTeam ? _match.m_awayScore : _match.m_homeScore;
        // True when the scoring side matches the main role's side. Example: main role at home and
        // isHome true gives true; main role at home and isHome false gives false.
        var scoreFromMine = isHome == (_matchView.mainRole.m_team == _match.m_homeTeam);

        var diff = other - mine;
        // Nothing is announced while both totals are 3 or less. A 3–2 score returns here, while
        // 4–2 goes on.
        if (mine <= 3 && other <= 3)
        {
            // 总体分数太低不报
            return;
        }
        // A tie is announced only when the main role's team made the equalising score, not when
        // the opponents did.
        if (diff == 0)
        {
            // 分平
            if (scoreFromMine)
            {
                PlayWhistle(MatchSoundEvent.Equal);
            }
        }
        else if (diff < 0 && diff > -3)
        {
            // diff of -1 or -2 means the main team leads by one or two. Example: at 10–11 the main
            // team scores 2, giving 12–11 and diff -1; 12 - 2 = 10 < 11, so TakeOver plays. From
            // 11–11 with 1 point, 11 < 11 fails, so nothing plays. Leads of three or more never
            // reach this branch.
            if (scoreFromMine && mine - delta < other)
            {
                // 反超，但分差不能超出太多
                PlayWhistle(MatchSoundEvent.TakeOver);
            }
        }
    }

    void GameMatch.IListener.OnSwitchRole()
    {

    }

    void GameMatch.IListener.OnGhostTrigger(Player player, bool param, Number time)
    {
    }

    void GameMatch.IListener.OnAssumeDefendTarget()
    {
    }

    /// <summary>
    /// Plays the sound tied to each match phase as it is entered; states not listed here are
    /// silent.
    /// </summary>
    void MatchStateMachine.IListener.OnEnterState(MatchState lastState, MatchState state)
    {
        switch (state.m_eState)
        {
            case MatchState.State.BEGIN:
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Openning);
                }
                break;
            case MatchState.State.READY:
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.BeginCounting);
                }
                break;
            case MatchState.State.MATCHOVER:
                {
                    // The end-of-match sounds are delayed, so OnOver runs as a coroutine started
                    // on GameSystem's engine framework.
                    GameSystem.Instance.mEngineFramework.StartCoroutine(OnOver());
                }
                break;
            case MatchState.State.FIVESECOND:
                {
                    // The overtime music starts only when the five-second phase is entered while
                    // the clock is in overtime.
                    if (_match.m_gameTime.m_bOverTime)
                    {
                        Singleton<AudioManager>.Instance.PlayerOverTimeBGM();
                    }
                }
                break;
            case MatchState.State.OVERTIME:
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.MatchOverTime);
                }
                break;
        }
    }

    void MatchStateMachine.IListener.OnExitState(MatchState state)
    {
        switch (state.m_eState)
        {
            // Leaving READY plays GameBegin. Entering READY already played BeginCounting, so the
            // two sounds bracket the countdown.
            case MatchState.State.READY: Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.GameBegin); break;
        }
    }

    // Scene load
    void GameScene.IListener.OnBallCreated(UBasketball ball)
    {
        // Balls created after RegisterListeners ran are attached here, so their ground-hit
        // callbacks still produce sounds.
        ball.AddListener(this);
    }

    void GameScene.IListener.OnBallDestroyed(UBasketball ball)
    {
        // Detaches destroyed balls so they stop calling back into this view.
        ball.RemoveListener(this);
    }

    void Player.IListener.OnBuffStateChanged(SkillBuff buff)
    {
    }

    void Player.IListener.OnDropBall(UBasketball ball)
    {

    }

    void Player.IListener.OnEvent(Player.EventType type, Player player)
    {
        // When the view disables event tips, every player event below is silent, including unlock
        // whistles.
        if (!_matchView.EnableEventTip())
        {
            return;
        }
        switch (type)
        {
            case Player.EventType.CONVERSE:
                {
                    // Conversions and blocks sound only for players on the main role's side. The
                    // two magic events below play for either side.
                    if (player.m_team.m_side == _matchView.mainRole.m_team.m_side)
                    {
                        Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Converse);
                    }
                }
                break;
            // MAGIC_PASS plays KillOver and MAGIC_SKILL plays MagicPass; the mapping is kept as
            // written.
            case Player.EventType.MAGIC_PASS:
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.KillOver);
                }
                break;
            case Player.EventType.MAGIC_SKILL:
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.MagicPass);
                }
                break;
            case Player.EventType.SUCCESS_BLOCK:
                {
                    if (player.m_team.m_side == _matchView.mainRole.m_team.m_side)
                    {
                        Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.GoodBlocked);
                    }
                }
                break;
            // The three unlock events share PlayWhistle's throttle with the score announcements.
            // An unlock within three seconds of a tie or lead-change sound is dropped.
            case Player.EventType.UNLOCKED_BALLSTYLE:
            case Player.EventType.UNLOCKED_BALLMODEL:
            case Player.EventType.UNLOCKED_BALLEFFECT:
                {
                    PlayWhistle(MatchSoundEvent.AchieveMent);
                }
                break;
            default:
                break;
        }
    }

    void Player.IListener.OnGrabBall(UBasketball ball, bool bCatch)
    {

    }

    void Player.IListener.OnInsufficientStamina()
    {
    }

    void Player.IListener.OnPositioned()
    {
    }

    void Player.IListener.OnRotated()
    {
    }

    void Player.IListener.OnScaled()
    {
    }

    void Player.IListener.OnStatisticsUpdated(PlayerStatistics.StatType type, PlayerStatistics playerStatistics)
    {
    }

    void PlayerActionEventHandler.IListener.PreEvent(PlayerActionEventHandler.AnimEvent animEvent, Player sender, object context)
    {
    }

    /// <summary>
    /// Routes animation events to sounds. A sound configured on the running skill for this event
    /// wins; otherwise the event type picks a default.
    /// </summary>
    void PlayerActionEventHandler.IListener.OnEvent(PlayerActionEventHandler.AnimEvent animEvent, Player sender, object context)
    {
        // 如果技能声音动画事件配置了声音，则按照配置来一下
        var skill_state = sender.m_StateMachine.m_curState as PlayerState_Skill;
        // When the current skill maps this event in sound_evts, only that sound plays and the
        // default switch is skipped. For example, a configured ON_LAND sound replaces OnGround.
        if (skill_state != null)
        {
            var skill = skill_state.m_curExecSkill;
            int sndid;
            if (skill != null && skill.skill.sound_evts.TryGetValue(animEvent, out sndid))
            {
                Singleton<MatchSoundPlayer>.Instance.PlaySound(sndid);
                return;
            }
        }

        switch (animEvent)
        {
            case PlayerActionEventHandler.AnimEvent.ON_GRAB:
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.GrabBall, false);
                }
                break;
            case PlayerActionEventHandler.AnimEvent.ON_BLOCK_BALL:
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.BlockBall, false);
                }
                break;
            case PlayerActionEventHandler.AnimEvent.ON_GUARD:
                {
                }
                break;
            case PlayerActionEventHandler.AnimEvent.ON_GUARD_SUCC:
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.InterceptSuc, false);
                }
                break;
            case PlayerActionEventHandler.AnimEvent.ON_ADD:
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.StealSuc, false);
                }
                break;
            case PlayerActionEventHandler.AnimEvent.ON_READY_TO_CATCH_BALL:
                {

                }
                break;
            case PlayerActionEventHandler.AnimEvent.ON_LAND:
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.OnGround, false);
                }
                break;
            case PlayerActionEventHandler.AnimEvent.ON_TAKE_OFF:
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.LeaveGround, false);
                }
                break;
            case PlayerActionEventHandler.AnimEvent.ON_THREEPTR_SHOOT:
                {
                    // This event is expected only while the player is in PlayerState_Layup; any
                    // other current state makes the cast throw. Only a shot that has left the
                    // hands (m_bShootOut) plays the clip.
                    var state = (PlayerState_Layup)sender.m_StateMachine.m_curState;
                    if (state.m_bShootOut)
                    {
                        // Muted audio returns before any clip is loaded. Otherwise the clip cache
                        // is checked first, and a missed clip is loaded from AudioManager and
                        // handed to MatchSoundPlayer so later throws skip the load.
                        if (Singleton<AudioManager>.Instance.mute) return;
                        var path = "Misc/3point_01";
                        AudioClip clip;
                        if (!Singleton<MatchSoundPlayer>.Instance.TryGetClip(path, out clip))
                        {
                            clip = Singleton<AudioManager>.Instance.GetClip(path);
                            Singleton<MatchSoundPlayer>.Instance.ManageSoundClip(path, clip);
                        }
                        if (clip != null)
                            Singleton<AudioManager>.Instance.PlaySound(clip);
                    }
                }
                break;
            case PlayerActionEventHandler.AnimEvent.ON_THROW_BALL:
                {
                    // The current state must be PlayerState_Skill. Its m_skillArea chooses between
                    // the three-point and two-point call, and the generic Shoot sound always
                    // follows.
                    var skill = (sender.m_StateMachine.m_curState as PlayerState_Skill).m_curExecSkill;
                    var area = ((PlayerState_Skill)sender.m_StateMachine.m_curState).m_skillArea;
                    if (area == Area.THREEPOINT)
                    {
                        Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Shot3Pt);
                    }
                    else
                    {
                        Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Shot2Pt);
                    }
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Shoot, false);
                }
                break;
            case PlayerActionEventHandler.AnimEvent.ON_CATCH_BALL:
                {
                    var ball = _match.mCurScene.mBall;
                    // context carries the passer. A catch from a known passer during live play
                    // adds Rebound, and GrabBall plays on every catch.
                    Player passer = (Player)context;
                    if (passer != null)
                    {
                        MatchState.State curState = _match.m_stateMachine.m_curState.m_eState;
                        if (curState == MatchState.State.PLAY)
                        {
                            Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Rebound, false);
                        }
                    }
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.GrabBall, false);
                }
                break;
            case PlayerActionEventHandler.AnimEvent.ON_FOOT_STEEP:
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.FootStep);
                }
                break;
            case PlayerActionEventHandler.AnimEvent.ON_REQUIRE_ALLEYOOP:
                {
                    // Only teammates of the main role trigger the alley-oop request voice; see
                    // _PlayRequireAlleyOopSound.
                    _PlayRequireAlleyOopSound(sender);
                }
                break;
            case PlayerActionEventHandler.AnimEvent.ON_REQUIRE_ALLEYOOP_END:
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Alleyoop);
                }
                break;
        }
    }

    void PlayerStateMachine.IListener.PreEnterState(PlayerState lastState, PlayerState state)
    {

    }

    /// <summary>
    /// Plays a sound when a player enters a new state. A skill's sound_evts entry under
    /// AnimEvent.NONE acts as its on-enter sound and, when present, replaces the state switch
    /// entirely.
    /// </summary>
    void PlayerStateMachine.IListener.OnEnterState(PlayerState lastState, PlayerState state)
    {
        var skill_state = state as PlayerState_Skill;
        if (skill_state != null)
        {
            var skill = skill_state.m_curExecSkill;
            int sndid;
            if (skill != null && skill.skill.sound_evts.TryGetValue(PlayerActionEventHandler.AnimEvent.NONE, out sndid))
            {
                Singleton<MatchSoundPlayer>.Instance.PlaySound(sndid);
                return;
            }
        }
        switch (state.m_eState)
        {
            case PlayerState.State.PASS:
                {
                    // Same muted check and load-once clip cache as the three-point clip, keyed by
                    // the pass clip path.
                    if (Singleton<AudioManager>.Instance.mute) return;
                    var path = "Misc/Pass_01";
                    AudioClip clip;
                    if (!Singleton<MatchSoundPlayer>.Instance.TryGetClip(path, out clip))
                    {
                        clip = Singleton<AudioManager>.Instance.GetClip(path);
                        Singleton<MatchSoundPlayer>.Instance.ManageSoundClip(path, clip);
                    }
                    if (clip != null)
                        Singleton<AudioManager>.Instance.PlaySound(clip);
                }
                break;
            case PlayerState.State.STEAL:
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Steal);
                }
                break;
            case PlayerState.State.LAYUP:
                {
                    // RunToShoot plays only if the player is running at the moment the layup state
                    // is entered.
                    if (state.m_player.m_StateMachine.IsRunning())
                    {
                        Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.RunToShoot);
                    }
                }
                break;
            case PlayerState.State.JUMP_SHOOT_SKILL:
                {
                    // A jump shot entered straight from LAYUP skips RunToShoot, so a layup turning
                    // into a jump shot does not sound it twice. A null lastState counts as any
                    // other prior state.
                    if (lastState == null || lastState.m_eState != PlayerState.State.LAYUP)
                    {
                        if (state.m_player.m_StateMachine.IsRunning())
                        {
                            Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.RunToShoot);
                        }
                    }
                }
                break;
            case PlayerState.State.DUNK:
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.EnterDunk);
                }
                break;
            case PlayerState.State.CATCH_AIR:
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.BodyThrowCatch);
                }
                break;
            // Both stopping states share the FallGround sound.
            case PlayerState.State.STOP_FALL:
            case PlayerState.State.STOP:
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.FallGround);
                }
                break;
            case PlayerState.State.COLLIDE_RECOVER:
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Crossed);
                }
                break;
            case PlayerState.State.PASS_MAGIC:
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.PassBallSuc);
                }
                break;
        }
    }

    void PlayerStateMachine.IListener.OnActionDone()
    {

    }

    void PlayerStateMachine.IListener.OnExitState(PlayerState state)
    {
    }

    void PlayerStateMachine.IListener.OnCollided(Player collidedPlayer)
    {
    }

    // ball
    void UBasketball.IListener.OnOwnerChanged(Player prevOwner, Player curOwner, bool bCatchBall)
    {

    }

    void UBasketball.IListener.OnShootSolutionAssigned()
    {

    }

    void UBasketball.IListener.OnPositioned()
    {

    }

    void UBasketball.IListener.OnTipoff()
    {

    }

    void UBasketball.IListener.OnShoot()
    {

    }

    void UBasketball.IListener.OnDunk()
    {

    }

    void UBasketball.IListener.OnRebound()
    {

    }

    void UBasketball.IListener.OnBlock(Player blocker)
    {

    }

    void UBasketball.IListener.OnPass()
    {
    }

    void UBasketball.IListener.OnCatch()
    {
    }

    void UBasketball.IListener.OnGrab()
    {

    }

    void UBasketball.IListener.OnDrop()
    {

    }

    /// <summary>
    /// Chooses the bounce clip by count: bounceCount 1 loads "Misc/Bound_04", 2 loads
    /// "Misc/Bound_03", and 0 or 3 and above load "Misc/Bound_02". Each path is cached after its
    /// first load.
    /// </summary>
    void UBasketball.IListener.OnHitGround(int bounceCount)
    {
        if (!Singleton<AudioManager>.Instance.mute)
        {
            var bound = "02";
            if (bounceCount == 1)
            {
                bound = "04";
            }
            else if (bounceCount == 2)
            {
                bound = "03";
            }
            AudioClip clip;
            var path = "Misc/Bound_" + bound;
            if (!Singleton<MatchSoundPlayer>.Instance.TryGetClip(path, out clip))
            {
                clip = Singleton<AudioManager>.Instance.GetClip(path);
                Singleton<MatchSoundPlayer>.Instance.ManageSoundClip(path, clip);
            }
            if (clip != null)
                Singleton<AudioManager>.Instance.PlaySound(clip);
        }
    }

    void UBasketball.IListener.OnLoseBall()
    {
    }

    void UBasketball.IListener.OnLoseBallStop()
    {

    }

    void UBasketball.IListener.OnRimCollision(IM.Vector3 vecDelta)
    {

    }

    void UBasketball.IListener.OnBackboardCollision(IM.Vector3 vecDelta)
    {

    }

    void UBasketball.IListener.OnRimCircle(IM.Vector3 vecDelta, ShootSolution.CurveType circleType)
    {

    }

    void UBasketball.IListener.OnReset()
    {

    }

    // basket
    void UBasket.IListener.OnGoal(UBasket basket, UBasketball ball)
    {
        // Goals count for sound only during live play or a dead ball. In any other match state the
        // basket is silent, including the net Goal sound at the end.
        if (_match.m_stateMachine.m_curState.m_eState != MatchState.State.PLAY &&
            _match.m_stateMachine.m_curState.m_eState != MatchState.State.BALL_DEAD)
        {
            return;
        }
        // For each point value, overtime plays Critical no matter who scored. Otherwise the
        // shooter must be the main role, or NPC goal sounds must be on. Then an assisted goal
        // plays AssistGoal and an unassisted one plays the type sound. Point values other than
        // PT_3 and PT_2 play none of these.
        if (ball.m_pt == CoreConst.PT_3)
        {
            if (_match.m_gameTime.m_bOverTime)
            {
                Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Critical);
            }
            else if (ball.m_actor == _matchView.mainRole || _matchView.EnableNPCGoalSound())
            {
                if (_match.m_ruler.m_assistor == null)
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.FarShoot);
                }
                else
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.AssistGoal);
                }
            }
        }
        else if (ball.m_pt == CoreConst.PT_2)
        {
            if (ball.m_isDunk)
            {
                if (_match.m_gameTime.m_bOverTime)
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Critical);
                }
                else if (ball.m_actor == _matchView.mainRole || _matchView.EnableNPCGoalSound())
                {
                    if (_match.m_ruler.m_assistor == null)
                    {
                        Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Dunk);
                    }
                    else
                    {
                        Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.AssistGoal);
                    }
                }
            }
            else
            {
                if (_match.m_gameTime.m_bOverTime)
                {
                    Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Critical);
                }
                else if (ball.m_actor == _matchView.mainRole || _matchView.EnableNPCGoalSound())
                {
                    if (_match.m_ruler.m_assistor == null)
                    {
                        Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.NormalShoot);
                    }
                    else
                    {
                        Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.AssistGoal);
                    }
                }
            }
        }

        // The net Goal sound plays for every non-dunk goal that passed the state gate, on top of
        // any call above and even when the shooter check failed.
        if (!ball.m_isDunk)
        {
            Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Goal);
        }
    }

    /// <summary>
    /// Unlike OnGoal, a miss has no match-state or shooter check: every miss reported by the basket
    /// plays a sound.
    /// </summary>
    void UBasket.IListener.OnNoGoal(UBasket basket, UBasketball ball)
    {
        if (ball.m_isDunk)
        {
            Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.DunkNoGoal);
        }
        else
        {
            Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.ShootNoGoal);
        }
    }

    void UBasket.IListener.OnRimCollision(UBasket basket, UBasketball ball)
    {
        // Rim hits use the same muted check and load-once clip cache as the other path-based
        // sounds.
        if (!Singleton<AudioManager>.Instance.mute)
        {
            var path = "Misc/Rim_01";
            AudioClip clip;
            if (!Singleton<MatchSoundPlayer>.Instance.TryGetClip(path, out clip))
            {
                clip = Singleton<AudioManager>.Instance.GetClip(path);
                Singleton<MatchSoundPlayer>.Instance.ManageSoundClip(path, clip);
            }
            if (clip != null)
                Singleton<AudioManager>.Instance.PlaySound(clip);
        }
    }

    void UBasketball.IListener.OnMissCatch()
    {
    }

    void UBasketball.IListener.OnInterception()
    {
    }

    void UBasketball.IListener.OnReboundingBall()
    {
    }
    #endregion

    public override string name
    {
        get { return "MatchSoundView"; }
    }

    /// <summary>
    /// The _listenersRegistered flag makes enable and disable idempotent. A second OnEnable will
    /// not attach this view twice, and OnDisable detaches only what was attached.
    /// </summary>
    protected override void OnEnable()
    {
        if (!_listenersRegistered)
        {
            RegisterListeners();
            _listenersRegistered = true;
        }
    }

    protected override void OnDisable()
    {
        if (_listenersRegistered)
        {
            UnregisterListeners();
            _listenersRegistered = false;
        }
    }

    /// <summary>
    /// Attaches this view to every event source it handles. Players are attached only if isBuilt at
    /// this moment, and balls only if already in the scene; later balls come through OnBallCreated.
    /// </summary>
    protected override void RegisterListeners()
    {
        _match.AddListener(this);
        _match.m_stateMachine.AddListener(this);
        _match.mCurScene.AddListener(this);
        _match.mCurScene.mBasket.AddListener(this);
        foreach (Player player in _match.playerMgr)
        {
            if (player.isBuilt)
            {
                player.eventHandler.AddListener(this);
                player.m_StateMachine.AddListener(this);
                player.AddListener(this);
            }
        }
        foreach (UBasketball ball in _match.mCurScene.balls)
        {
            ball.AddListener(this);
        }
    }

    /// <summary>
    /// Mirrors RegisterListeners source for source, using the same isBuilt filter and the scene's
    /// current ball list.
    /// </summary>
    protected override void UnregisterListeners()
    {
        _match.RemoveListener(this);
        _match.m_stateMachine.RemoveListener(this);
        _match.mCurScene.RemoveListener(this);
        _match.mCurScene.mBasket.RemoveListener(this);
        foreach (Player player in _match.playerMgr)
        {
            if (player.isBuilt)
            {
                player.eventHandler.RemoveListener(this);
                player.m_StateMachine.RemoveListener(this);
                player.RemoveListener(this);
            }
        }
        foreach (UBasketball ball in _match.mCurScene.balls)
        {
            ball.RemoveListener(this);
        }
    }

    /// <summary>
    /// Waits a tenth of a second past the match-over state's own delay, then plays the end pose and
    /// game-over sounds and stops the background music.
    /// </summary>
    private IEnumerator OnOver()
    {
        yield return new UnityEngine.WaitForSeconds(MatchStateOver.DELAY_TIME + 0.1f);
        Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.MatchOverPose, true, true);
        Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.GameOver, false);
        Singleton<AudioManager>.Instance.m_bgmPlayer.Stop();
    }

    /// <summary>
    /// Plays a match message's voice clip from "MatchMsg/" plus its audio_src, using the load-once
    /// cache. When muted nothing loads; a clip that cannot be found logs a warning naming the
    /// source.
    /// </summary>
    public void OnBroadcast(MatchCustomMsg msg, uint char_id)
    {
        if (Singleton<AudioManager>.Instance.mute) return;
        AudioClip clip;
        string path = "MatchMsg/" + msg.audio_src;
        if (!Singleton<MatchSoundPlayer>.Instance.TryGetClip(path, out clip))
        {
            clip = Singleton<AudioManager>.Instance.GetClip(path);
            Singleton<MatchSoundPlayer>.Instance.ManageSoundClip(path, clip);
        }
        if (clip != null)
        {
            Singleton<AudioManager>.Instance.PlaySound(clip);
        }
        else
        {
            Debug.LogWarningFormat("Sound file {0} not found", msg.audio_src);
        }
    }

    /// <summary>
    /// Skips players outside the main role's team. It looks up the player's role config by role id,
    /// asks AudioManager for the matching match message and plays it through the owning view; a
    /// missing config or message plays nothing.
    /// </summary>
    public void _PlayRequireAlleyOopSound(Player player)
    {
        if (player.m_team != _matchView.mainRole.m_team)
        {
            return;
        }
        RoleBaseData roleData = GameSystem.Instance.RoleBaseConfigData2.GetConfigData(player.m_roleInfo.id);
        if (roleData != null)
        {
            MatchCustomMsg msg = Singleton<AudioManager>.Instance.GetMatchMsgBySkillType(14u, roleData, player);
            if (msg != null)
            {
                _matchView.PlayMsgSound(msg);
            }
        }
    }

    /// <summary>
    /// Drops any request within three seconds of the last one let through. Example: one plays at
    /// 10.0; 12.5 and exactly 13.0 are dropped because the test is strict; 13.1 plays. Dropped
    /// requests do not move the timestamp.
    /// </summary>
    private void PlayWhistle(MatchSoundEvent evt)
    {
        if (Time.time - lastWhistleTime > 3)
        {
            Singleton<MatchSoundPlayer>.Instance.PlaySound(evt, false);
            lastWhistleTime = Time.time;
        }
    }
}
