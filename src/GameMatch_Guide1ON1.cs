/*
 * Runs the guided one-on-one match as a numbered sequence of steps. The step moves forward on
 * match state changes, player state exits, animation events, ball grabs and per-frame checks, and
 * each of these acts only when the current step matches. Every change of step notifies
 * onStepForward and reports a progress id to the server. While the guide is on, the Adjust
 * overrides fix outcomes: home cross-overs always succeed, blocks and steals always fail, and
 * shots are forced at chosen steps. OnGameBegin must run before OnReady, because it registers the
 * match-state listener that turns the GameReady state set in OnReady into step 1.
 */
using telnorix.proto.msg.core;
using telnorix.proto.msg;
using IM;
using UnityEngine;
using GameBeginResp = telnorix.proto.msg.core.GameBeginResp;

public class GameMatch_Guide1ON1 : GameMatch ,
  PlayerActionEventHandler.IListener, MatchStateMachine.IListener,
  PlayerStateMachine.IListener
  {
    /// <summary>
    /// This is the last real step: totalStep + 1 (10) marks the guide as done, and game end sets
    /// 11.
    /// </summary>
    public const uint totalStep = 9;
    /// <summary>
    /// These are progress ids sent to the server, indexed directly by the step. The eleven entries
    /// cover steps 0 to 10, and 10 is the highest value the setter clamps to.
    /// </summary>
    private static uint[] sub_id = new uint[]{
      100190,
      100191,
      100192,
      100193,
      100194,
      100195,
      100199,
      100196,
      100197,
      100200,
      100198,

    };
    public System.Action<uint> onStepForward;

    /// <summary>
    /// This is set outside this class, and step 3 waits for it before moving to step 4.
    /// </summary>
    public bool waitingStep4;

    /// <summary>
    /// It is true from construction and is recomputed in OnGameBegin from the player's completion
    /// record for guide 10019.
    /// </summary>
    public bool enableGuide { get; private set; }

    uint _guideStep = 0;
    public uint mGuideStep {
      get { return _guideStep; }
      // Setting the current value again does nothing. Listeners get the raw value before clamping,
      // so step 11 reaches onStepForward as 11 but is stored as 10 and sends sub_id[10]. Step 10
      // itself sends nothing.
      set {
        if (value == _guideStep) {
          return;
        }
        _guideStep = value;
        Debug.LogFormat("Set guide step to {0}", _guideStep);
        if (onStepForward != null) {
          onStepForward(_guideStep);
        }
        if (_guideStep == totalStep + 1) {
          return;
        }
        if (_guideStep > totalStep + 1) {
          _guideStep = totalStep + 1;
        }
        // 教学赛引导完成不发送报文
        FirstFightGuideModuleReq reqMsg = new FirstFightGuideModuleReq();
        reqMsg.sub_id = sub_id[_guideStep];
        // Without a platform connection the step still changes, but nothing is sent.
        if (GameSystem.Instance.mNetworkManager.m_platConn != null)
        {
          GameSystem.Instance.mNetworkManager.m_platConn
            .SendPack<telnorix.proto.msg.FirstFightGuideModuleReq>(
                0
                , reqMsg
                , MsgID.FirstFightGuideModuleReqID
                , true);
        }
      }
    }
    public Player homePlayer {
      get {
        return m_homeTeam.GetMember(0);
      }
    }
    public Player awayPlayer {
      get {
        return m_awayTeam.GetMember(0);
      }
    }

    public GameMatch_Guide1ON1(Config config) : base(config) {
      enableGuide = true;
    }

    // 1 展示挡拆或者单独使用技能出手
    // 2 玩家接到球
    // 3 AI 拦截 玩家出手被拦截 跳后立即摇杆向右 设置蓝条
    // 3.2 等待配置时间
    // 4 切换AI为轻防守 设置玩家为摇杆向右急刹
    // 5 玩家看到有人防守 RT挡拆
    // 6 玩家挡拆到篮筐底侧 摇杆向左 设置AI为重防守
    // 7 玩家投篮瞄框失败 设置完美击球时间
    // 8 这次投篮一定中
    // 9 教学赛结束

    void MatchStateMachine.IListener.OnEnterState(MatchState lastState, MatchState state) {
      // The first GameReady starts step 1 (each possession after it is set up in GameReady too). A
      // point ending moves 4 to 5 and 9 to 10, chasing the ball moves 5 to 6, and game end forces 11
      // from any step.
      if (enableGuide) {
        if (state.m_eState == MatchState.State.GameReady && mGuideStep == 0) {
          mGuideStep = 1;
        }
        else if (state.m_eState == MatchState.State.PointEnd) {
          if (mGuideStep == 4) {
            mGuideStep = 5;
          }
          else if (mGuideStep == 9) {
            mGuideStep = 10;
          }
        }
        else if (state.m_eState == MatchState.State.ChaseBall) {
          if (mGuideStep == 5) {
            mGuideStep = 6;
          }
        }
        else if (state.m_eState == MatchState.State.GameEnd) {
          if (mGuideStep != 11) {
            mGuideStep = 11;
          }
        }
      }
    }
    void MatchStateMachine.IListener.OnExitState(MatchState state) {
    }
    void PlayerStateMachine.IListener.PreEnterState(PlayerState lastState, PlayerState state) {
    }
    void PlayerStateMachine.IListener.OnEnterState(PlayerState lastState, PlayerState state) {
    }
    void PlayerStateMachine.IListener.OnActionDone() {
    }
    void PlayerStateMachine.IListener.OnExitState(PlayerState state) {
      // Step 6 ends when the away player leaves the defensive dunk state. At step 9, the end of
      // the home player's jump shot releases the clocks that GameUpdate froze.
      if (mGuideStep == 6 && state.m_player == awayPlayer && state.m_eState == PlayerState.State.DefenseDunk) {
        mGuideStep = 7;
      }
      else if (mGuideStep == 9 && state.m_player == homePlayer && state.m_eState == PlayerState.State.JumpShoot) {
        m_gameTime.m_count24TimeStop = false;
        m_gameTime.m_gameMatchCountStop = false;
      }
    }
    void PlayerStateMachine.IListener.OnCollided(Player collidedPlayer) {
    }

    protected override void OnGameBegin(GameBeginResp resp) {
      base.OnGameBegin(resp);

      // Players who already finished this guide play the match with no steps and with unmodified
      // rates.
      enableGuide = !Singleton<MainPlayer>.Instance.IsGuideCompleted(10019);
      if (enableGuide) {
        Singleton<TurnController>.Instance.forceNormalSpeed = false;
      }

      base.mCurScene.CreateBall(false);

      AssumeDefenseTarget();
      // Unless the debugger flag allows it, the away player can neither act nor move.
      if (!DebuggerEx.Instance.m_bEnableDefenderAction) {
        awayPlayer.m_enableAction = false;
        awayPlayer.m_enableMovement = false;
      }

      homePlayer.m_team.m_role = MatchRole.MatchCoach;
      homePlayer.eventHandler.AddListener(this, 0);

      if (awayPlayer != null) {
        awayPlayer.m_team.m_role = MatchRole.MatchReferee;
        awayPlayer.eventHandler.AddListener(this, 0);
      }

      m_stateMachine.AddListener(this, 0);

      // Ball grabs drive step 2 to step 3 only in guided mode.
      if (enableGuide) {
        mCurScene.mBall.onGrab += _OnRebound;
      }

      // begin guide 1on1
      m_stateMachine.SetState(MatchState.State.Opening);
    }

    /// <summary>
    /// This fires on every ball grab but acts only at step 2. It turns on the AI of the home
    /// player's defense target, which GameUpdate holds off during step 1.
    /// </summary>
    private void _OnRebound(UBasketball ball) {
      if (mGuideStep != 2)
        return;
      homePlayer.m_defenseTarget.m_aiMgr.m_enable = true;
      mGuideStep = 3;
    }

    /// <summary>
    /// The away AI is tuned so the isolated state cannot body-catch and the steal state is
    /// bypassed, and the home player's cross always collides without falling. Setting GameReady at
    /// the end yields step 1 through the match-state listener.
    /// </summary>
    public override void OnReady() {
      var isolated = awayPlayer.m_aiMgr.GetState(AIState.Type.Isolated)
        as AI_TraceBall;
      isolated.disableBodyThrowCatch = true;
    
      var steal = awayPlayer.m_aiMgr.GetState(AIState.Type.StealPerson)
        as AI_Steal;
      steal.bypass = true;

      var mustCross = homePlayer.m_StateMachine.GetState(PlayerState.State.Cross)
        as PlayerState_DefenseCross;
      mustCross.mustCollide = true;
      mustCross.dontFall = true;

      homePlayer.m_StateMachine.AddListener(this, 0);
      awayPlayer.m_StateMachine.AddListener(this, 0);
      m_stateMachine.SetState(MatchState.State.GameReady);
    }

    public void OnEvent(PlayerActionEventHandler.AnimEvent animEvent, Player sender, object context) {
      switch (animEvent)
      {
        // At step 7, the home player's next jump or grab animation event advances to step 8.
        case PlayerActionEventHandler.AnimEvent.Jump:
        case PlayerActionEventHandler.AnimEvent.Grab:
          if (sender == homePlayer && mGuideStep == 7)
          {
            mGuideStep = 8;
          }
          break;
      }
    }

    public void PreEvent(PlayerActionEventHandler.AnimEvent animEvent, Player sender, object context) {
    }

    public override void GameUpdate(IM.Number deltaTime) {
      base.GameUpdate(deltaTime);
      if (!enableGuide)
        return;
      // Step 1 keeps home input and the opponent AI off until the home player is within rebound
      // range, then gives control back at step 2.
      if (mGuideStep == 1) {
        homePlayer.m_inputDispatcher.m_enable = false;
        homePlayer.m_defenseTarget.m_aiMgr.m_enable = false;
        if (ReboundHelper.InReboundRange(homePlayer, null, PlayerState.State.ReboundLand)) {
          mGuideStep = 2;
          homePlayer.m_inputDispatcher.m_enable = true;
        }
      }
      else if (mGuideStep == 3) {
        if (homePlayer.m_bOnGround && waitingStep4) {
            mGuideStep = 4;
        }
      }
      else if (mGuideStep == 4) {
        // Both clocks freeze once fewer than 4 shot-clock seconds remain; for example, at 3.9 they
        // stop, so time cannot run out while the player performs the step.
        if (m_gameTime.m_count24Time < (Number)4) {
          m_gameTime.m_count24TimeStop = true;
          m_gameTime.m_gameMatchCountStop = true;
        }
      }
      else if (mGuideStep == 6) {
        // This is the same clock freeze as in step 4.
        if (m_gameTime.m_count24Time < (Number)4) {
          m_gameTime.m_count24TimeStop = true;
          m_gameTime.m_gameMatchCountStop = true;
        }
      }
      else if (mGuideStep == 7) {
        if (m_gameTime.m_count24Time < (Number)4) {
          m_gameTime.m_count24TimeStop = true;
          m_gameTime.m_gameMatchCountStop = true;
        }
      }
      else if (mGuideStep == 8) {
        // Step 8 becomes 9 once the ruler has no team left to check the ball, which also releases
        // the clocks; until then the freeze holds.
        if (m_ruler.m_toCheckBallTeam == null) {
          m_gameTime.m_count24TimeStop = false;
          m_gameTime.m_gameMatchCountStop = false;
          mGuideStep = 9;
        }
        else {
          if (m_gameTime.m_count24Time < (Number)4) {
            m_gameTime.m_count24TimeStop = true;
            m_gameTime.m_gameMatchCountStop = true;
          }
        }
      }
      else if (mGuideStep == 9) {
        // The freeze holds until the home jump shot ends and OnExitState releases it.
        if (m_gameTime.m_count24Time < (Number)4) {
          m_gameTime.m_count24TimeStop = true;
          m_gameTime.m_gameMatchCountStop = true;
        }
      }
    }

    public override bool IsCommandValid(Command command) {
      if (command == Command.OffenseTakeOver) {
        // Offense takeover stays blocked until the step reaches 10.
        if (mGuideStep < totalStep + 1 && enableGuide) {
          return false;
        }
      }
      return base.IsCommandValid(command);
    }

    public override Number AdjustCrossRate(Player crosser, Player defender, Number rate) {
      if (enableGuide) {
        // The home player's cross-overs always succeed, and the opponent's never do.
        return crosser == homePlayer ? (Number)1 : (Number)0;
      }
      return base.AdjustCrossRate(crosser, defender, rate);
    }
    public override Number AdjustBlockRate(Player shooter, Player blocker, Number rate) {
      if (enableGuide) {
        return (Number)0;
      }
      return base.AdjustBlockRate(shooter, blocker, rate);
    }
    public override PrecNumber AdjustShootRate(Player shooter, PrecNumber rate) {
      // The home player makes every shot at steps 4 and 9, and the away player always misses while
      // the guide is on. The shot shown at step 1 misses, so that step 2 can take its rebound.
      if (enableGuide && mGuideStep == 4 && shooter == homePlayer) {
        return (PrecNumber)1;
      }
      if (enableGuide && mGuideStep == 1 && shooter == homePlayer) {
        return (PrecNumber)0;
      }
      if (enableGuide && shooter == awayPlayer) {
        return (PrecNumber)0;
      }
      if (enableGuide && mGuideStep == 9 && shooter == homePlayer) {
        return (PrecNumber)1;
      }
      return base.AdjustShootRate(shooter, rate);
    }
    public override Number AdjustStealRate(Player stealer, Player target, Number rate) {
      if (enableGuide) {
        return (Number)0;
      }
      return base.AdjustStealRate(stealer, target, rate);
    }

    /// <summary>
    /// This replaces the base rebound handling with only a shot-clock reset.
    /// </summary>
    public override void OnRebound(UBasketball ball) {
      m_gameTime.ResetCount24Time();
    }
    public override bool EnableTakeOver() {
      return false;
    }

    /// <summary>
    /// Running out of match time ends the game directly.
    /// </summary>
    public override void MatchTimeUp() {
      GameOver();
    }

    /// <summary>
    /// The ball is first taken from any current owner and reset, so the offense always starts from
    /// a fresh hold.
    /// </summary>
    public override void InitBallHolder() {
      UBasketball ball = base.mCurScene.mBall;
      if (ball != null && ball.m_owner != null) {
        ball.m_owner.DropBall();
      }
      if (ball != null) {
        ball.Reset();
      }

      // With an empty offense team, the reset ball stays unowned.
      if (m_offenseTeam.GetMemberCount() == 0) {
        return;
      }
      Player player = m_offenseTeam.GetMember(0);
      player.GrabBall(ball, false);
      player.m_StateMachine.SetState(PlayerState.State.Hold);
    }

    public override ShootSolution GetShootSolution(UBasket basket, telnorix.proto.msg.core.Area area, Player shooter, PrecNumber rate, ShootSolution.Type type) {
      // At step 7, shots by the home player's defense target use a fixed solution from the manager
      // instead of one chosen from area and rate.
      if (enableGuide && shooter == homePlayer.m_defenseTarget && mGuideStep == 7) {
        return GameSystem.Instance.shootSolutionManager.GetShootSolution(33, false, 3);
      }
      return base.GetShootSolution(basket, area, shooter, rate, type);
    }
}
