/*
 * Presents a running GameMatch: it listens to match, state-machine, basket and player events and
 * turns them into camera moves, HUD updates, tips, indicators and sounds. The constructor links
 * the per-state views and creates the tip children, StartLoading moves to the loading scene, and
 * OnLoadingCompleteImpl runs once to build panels, audio, the match and ghost cameras, and pooled
 * scene objects. Once the client is gaming, OnEnable builds the GUI and replays the current state.
 * After that, state transitions go both to the IMatchStateView registered for that state and to
 * switch-based extras in OnEnterState and OnExitState, while OnUpdate drives the current state
 * view, the score board and the rebound tip each frame. Child views sit in numbered slots from
 * ViewType, with player views at Player0 plus the player index, and OnDestroy exits the active
 * state view and returns pooled objects.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Linq;
using telnorix.proto.msg;
using telnorix.proto.msg.core;
using MatchType = telnorix.proto.msg.core.MatchType;
using LeagueType = telnorix.proto.msg.core.LeagueType;
using SecMatchStart = telnorix.proto.msg.SecMatchStart;


/// <summary>
/// Acts as listener for the match, its state machine, the scene basket and every built player.
/// RegisterListeners hooks up the first three, and OnPlayerBuilt hooks up each player.
/// </summary>
public class MatchView : ViewBase, MatchStateMachine.IListener, UBasket.IListener, GameMatch.IListener, Player.IListener
{
	/// <summary>
	/// The match being shown. It is set once in the constructor, and almost every member reads
	/// scores, state, scene or players through it.
	/// </summary>
	private GameMatch _match;

	/// <summary>
	/// A view tied to one match state. InitMatchStateViews injects matchView. Enter and Exit run on
	/// transitions into and out of that state, and Update runs every frame from OnUpdate while that
	/// state is current.
	/// </summary>
	public interface IMatchStateView {
		MatchView matchView { set; }
		MatchState.State state { get; }

		void Enter();
		void Update(float deltaTime);
		void Exit();
	}

	// in game hud/ui
	public IMatchUI m_uiMatch;
	/// <summary>
	/// Created only by CreateUIController, which CreateGUI skips while watching, so this stays null
	/// for spectators.
	/// </summary>
	public UController m_uiController;
	/// <summary>
	/// Pool path used both to fetch and to release the match HUD. OnDestroy passes it to
	/// ReleaseObject, so an override of CreateCustomGUI must set it to the path it fetched from.
	/// </summary>
	protected string m_uiMatchResName;

	// 3d scene objects
	public UnityEngine.Object m_shadowEffect;
	/// <summary>
	/// Pooled exchange-ball message. The animation-end callback set up in OnLoadingCompleteImpl
	/// releases it and nulls this field, so OnSwitchRole fetches a fresh one on the next use.
	/// </summary>
	private GameObject m_goExchangeBall;
	/// <summary>
	/// Three-point check-ball indicator. It is fetched lazily by _ShowCheckBallIndicator and
	/// released, then nulled, when the kPlaying state exits.
	/// </summary>
	private GameObject mGoIndicator;
	private Animation mIndicatorAnim;
	/// <summary>
	/// Ground marker for where a rebound will land. UpdateRebPlacement moves it and toggles it each
	/// frame during kPlaying.
	/// </summary>
	private GameObject m_goRebPlacementTip;
	
	/// <summary>
	/// Keyed by each view's own state property, so adding a state view only needs a new entry here.
	/// Two views reporting the same state would make ToDictionary throw when the class is
	/// constructed. States with no entry get only the switch handling in OnEnterState and
	/// OnExitState.
	/// </summary>
	public Dictionary<MatchState.State, IMatchStateView> matchStateView = new List<IMatchStateView>() {
		new MatchStateViewShowRule(),
		new MatchStateViewOpening(),
		new MatchStateViewTipoff(),
		new MatchStateViewBegin(),
		new MatchStateViewOver(),
		new MatchStateViewOverTime(),
		new MatchStateViewGoal(),
		new MatchStateViewGoalSpecial()}
		.ToDictionary<IMatchStateView, MatchState.State>(view => view.state);

	/// <summary>
	/// Becomes true once the main role's side leads in OnScoreChanged. After that, retaking the
	/// lead shows a prompt tip instead of the centre overtake tip.
	/// </summary>
	private bool m_outscored = false;
	/// <summary>
	/// Child slot indices passed to SetChild and GetChild. Player views use Player0 plus the player
	/// index, so indices 0 to 5 fill slots 5 to 10, just below Scene, and Count is the total slot
	/// count given to the base constructor.
	/// </summary>
	protected enum ViewType : int
	{
		GameTime = 0,
		Statistics,
		Tip,
		AssistTip,
		Sound,
		Player0,

		Scene = 11, // View loading must be last.
		Count = 12,
	}

	/// <summary>
	/// Gates the score-board goal effect in OnGoal. It is protected so derived views can switch
	/// that effect off.
	/// </summary>
	protected bool m_bShowGoalUIEffect = true;
	/// <summary>
	/// While true, OnUpdate waits for the camera to report it is staying, then turns off the
	/// camera's switch speed and clears this flag.
	/// </summary>
	private bool restoreCamSpeed = false;

    //ghost shoot
    GameObject ghostShootCam;
    /// <summary>
    /// Added to the match camera in OnLoadingCompleteImpl and driven by OnGhostTrigger.
    /// </summary>
    UGhostCamCtrl ghostCtrl;

    /// <summary>
    /// If set by the time kGameOver is entered, that player's view is given the crown.
    /// </summary>
    public Player mvpPlayer;
    /// <summary>
    /// Makes OnLoadingCompleteImpl run its setup only once, even if loading completes more than
    /// once.
    /// </summary>
    private bool initializedOnLoadingComplete;
    /// <summary>
    /// Loading screen created in the StartLoading scene-change callback and destroyed in OnDestroy.
    /// </summary>
    private GameObject matchLoading;

    #region member

	/// <summary>
	/// Per player, the achievement level already shown for each stat type. It is used to avoid
	/// repeating the same level's tip.
	/// </summary>
	private Dictionary<Player, Dictionary<PlayerStatistics.StatType, uint>> completedAchievement = new Dictionary<Player, Dictionary<PlayerStatistics.StatType, uint>>();
	/// <summary>
	/// Per stat type, the highest value reached by any player. It is shared across players, so a
	/// stat only triggers when it beats everyone's best so far.
	/// </summary>
	private Dictionary<PlayerStatistics.StatType, uint> highestAchievement = new Dictionary<PlayerStatistics.StatType, uint>();

    public UCamCtrl_MatchNew m_cam { get; protected set; }
    public UCamCtrl_FollowPath m_camFollowPath{ get; protected set; }
    #endregion

    #region Public property
    /// <summary>
    /// Asks the match for the role bound to mainAccID, then falls back to scanning all players for
    /// that account id. It returns null if neither finds one.
    /// </summary>
    public Player mainRole
    {
        get
        {
            Player t = match.GetMainRole(mainAccID);
            if (t == null)
            {
                foreach (var t2 in match.playerMgr)
                    if (t2.accountInfo.acc_id == mainAccID) return t2;
            }
            return t;
        }
    }
    /// <summary>
    /// Get main account index in the match _accIDList copy
    /// </summary>
    public int mainAccIndex
    {
        // Compares against the local account id, not mainAccID, so while watching this usually
        // gives -1 unless the local account is in the list.
        get
        {
            for(int i = 0; i < match._accIDList.Length; ++i)
            {
                if (match._accIDList[i] == Singleton<MainPlayer>.Instance.AccountID)
                    return i;
            }

            return -1;
        }
    }
    /// <summary>
    /// While watching, an explicit choice from ChangeWatchRole wins over WatchManager's account.
    /// Otherwise it is always the local player's account.
    /// </summary>
    public string mainAccID
    {
        get
        {
            if (match.isWatching) return watchingAccountID ?? Singleton<WatchManager>.Instance.WatchAccId;

            return Singleton<MainPlayer>.Instance.AccountID;
        }
    }
    public MatchTipView tipView
    {
        get { return GetChild<MatchTipView>((uint)ViewType.Tip); }
    }
    public AssistTipView assistTipView
    {
        get { return GetChild<AssistTipView>((uint)ViewType.AssistTip); }
    }

    public UIPanel m_uiInGamePanel { get; private set; }
    public GameObject m_screenNode { get; private set; }
    public GameObject m_screenPanel { get; private set; } //for screen shot animation
    #endregion

    #region Constructions
    /// <summary>
    /// State views are linked and the tip children exist before any listener call can arrive, so
    /// tipView and assistTipView are usable from the first event. The assist-tip level threshold is
    /// read once here from config.
    /// </summary>
    public MatchView(GameMatch match) : base((uint)ViewType.Count)
    {
        _match = match;

        InitMatchStateViews();

        SetChild((uint)ViewType.Tip, new MatchTipView(this));
		SetChild((uint)ViewType.AssistTip, new AssistTipView(this));

		assistTipLevel = Singleton<ConfigManager>.Instance.GetConfig<CommonConfig>().GetUInt("gAssistTipLevel");
    }

	/// <summary>
	/// Not sent for spectators or demo leagues. The client time uses month and day without leading
	/// zeros and 24-hour time, and nothing is sent if the platform connection is absent.
	/// </summary>
	void GameMatch.IListener.OnBegin ()
	{
		if (match.isWatching || match.leagueType == LeagueType.kDEMO) return;

		SecMatchStart msg = new SecMatchStart ();
		msg.client_time = System.DateTime.Now.ToString("yyyy-M-d HH:mm:ss");
		if (GameSystem.Instance.mNetworkManager.m_platConn != null)
			GameSystem.Instance.mNetworkManager.m_platConn.SendPack(0, msg, MsgID.SecMatchStartID, true);
	}

	/// <summary>
	/// Marks the client as loading, enables the view, and adds the scene and sound children before
	/// switching to the Loading scene. The callback below runs only after that scene change.
	/// </summary>
	public void StartLoading()
	{
		GameSystem.Instance.mClient.curClientState = Client.State.gameLoading;
		GameSystemSateManager.GameState = GameSystemSateManager.GameSystemSate.GAME_STATE_LOAD_MATCH;
		enabled = true;
		SetChild((uint)ViewType.Scene, new SceneView(_match.mCurScene, this));
		SetChild((uint)ViewType.Sound, new MatchSoundView(this));
		MonoSingleton<SceneManager>.Instance.ChangeScene("Loading", true, true, delegate
		{
			// The match can be gone by the time the scene change finishes. In that case the
			// loading UI is not created.
			if (_match == null)
			{
				Debug.LogErrorFormat("MatchView.Build, Match is null on scene changed. Cur Scene:{0}",
					UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
				return;
			}

			matchLoading = UIManager.Instance.CreateUI("UIChallengeLoading_1", null);
			var matchLoadingUI = matchLoading.GetComponent<UIMatchLoading>();
			// PVP, dense matrix, friendly and challenge-PVP matches pass true to the loading UI.
			// Every other match type passes false.
			if(_match.matchType == MatchType.kMatchPVP || _match.matchType == MatchType.kMatchDenseMatrix
			|| _match.matchType == MatchType.kMatchFriendly || _match.matchType == MatchType.kMatchChanllengePVP)
			{
				matchLoadingUI.Refresh(true);
			}
			else
			{
				matchLoadingUI.Refresh(false);
			}
		});
	} 

    #endregion

    #region Event handler
    void GameMatch.IListener.OnPlayerBuilt(Player player)
    {
        OnPlayerBuilt(player);
    }

    /// <summary>
    /// A true param plays the ghost effect on the given player's view for the given time. A false
    /// param stops it after that time. Calls are ignored while the view is disabled or the player
    /// is null.
    /// </summary>
    void GameMatch.IListener.OnGhostTrigger(Player player, bool param, IM.Number time)
    {
        if (null == player || !enabled) return;
        if (param)
        {
            PlayerView playerView = GetPlayerView(player.index);
            ghostCtrl.TargetPlayer = playerView.gameObject;
            ghostCtrl.GhostPlay((float)time);
        }
        else
        {
            ghostCtrl.GhostStop((float)time);
        }
    }

    /// <summary>
    /// Hides the previous role's indicator for any account. Input, camera, indicator and stamina or
    /// strength bars move to the new role only when the change is for the account this view
    /// follows, unlike ChangeMainRole, which always switches.
    /// </summary>
    void GameMatch.IListener.OnMainRoleChanged(string acc_id, Player prevMainRole, Player curMainRole)
    {
        
        if (prevMainRole != null)
        {
            GetPlayerView(prevMainRole.index).HideIndicator();
        }

        if (acc_id == mainAccID)
        {
            PlayerView playerView = GetPlayerView(curMainRole.index);
            playerView.ShowIndicator(GlobalConst.YELLOW, true);

            Singleton<InputReader>.Instance.player = curMainRole;

            _UpdateCamera(curMainRole);

            PlayerInfoVisualizer viz;
            if (prevMainRole != null)
            {
                viz = GetPlayerView(prevMainRole.index).infoVisualizer;
                viz.ShowStaminaBar(false);
                viz.ShowStrengthBar(false);
            }

            viz = GetPlayerView(curMainRole.index).infoVisualizer;
            viz.ShowStaminaBar(true);
            viz.ShowStrengthBar(true);
        }
    }

	/// <summary>
	/// Scores are taken from the main role's side, and a change of zero shows nothing. Example:
	/// main 5, opponent 9 gives dif 4, so the trailing prompt shows with -4. Main 8, opponent 9
	/// gives dif 1, and the prompt key depends on whether at least 30 seconds remain.
	/// </summary>
	void GameMatch.IListener.OnScoreChanged (bool isHome, int delta)
	{
		if (delta == 0)
			return;

        // 非比赛进行中不进行提示
        if (_match.m_stateMachine.m_curState == null || 
            _match.m_stateMachine.m_curState.m_eState == MatchState.State.kWarm) return;
        
        int mScore = mainRole.m_team == _match.m_homeTeam ? _match.m_homeScore : _match.m_awayScore;
		int oScore = mainRole.m_team == _match.m_homeTeam ? _match.m_awayScore : _match.m_homeScore;
		// True when the side that just scored is the main role's team, whichever of home or away
		// that is.
		bool mIsHome = isHome == (mainRole.m_team == _match.m_homeTeam);

		// Nothing is shown while both sides have 3 or fewer points, for example at 3 to 2.
		if (mScore <= 3 && oScore <= 3)
			return;

		int dif = oScore - mScore;
		if (dif >= 3)
		{
			tipView.ShowMatchPromptTip (true, string.Empty, mScore - oScore);
		}
		else if (dif > 0)
		{
			if (_match.m_gameTime.remainingTime >= 30)
				tipView.ShowMatchPromptTip (false, "STR_FIELD_PROMPT78", 0);
			else
				tipView.ShowMatchPromptTip (false, "STR_FIELD_PROMPT77", 0);
		}
		else if (dif == 0)
		{
			// A tie shows the equalizer tip only when the main role's side made the tying score.
			if (mIsHome)
				tipView.ShowCenterTip ("gameInterface_tip_equalizer");
		}
		else if (dif > -3)
		{
			// Main role's side scored and was behind before this basket. Example: main 7, opponent
			// 6, delta 2 gives 7 - 2 = 5 < 6, so this counts as taking the lead.
			if (mIsHome && mScore - delta < oScore)
			{
				if (m_outscored)
					tipView.ShowMatchPromptTip (false, "STR_FIELD_PROMPT82", 0);
				else
					tipView.ShowCenterTip ("gameInterface_tip_overtake");
			}
			m_outscored = true;
		}
		else
		{
			// A lead of 3 or more always marks m_outscored, but the prompt shows only if the main
			// role's side made the score.
			m_outscored = true;
			if (mIsHome)
				tipView.ShowMatchPromptTip (true, string.Empty, mScore - oScore);
		}
	}

    void GameMatch.IListener.OnCriticalShoot(bool isMatchOver)
    {
        if (isMatchOver)
            tipView.ShowFinalGoalTip();
    }

	/// <summary>
	/// The exchange message appears only while playing, when the away team is passive and the view
	/// allows it. If the previous message was already released at its animation end, a new one is
	/// fetched from the pool.
	/// </summary>
	void GameMatch.IListener.OnSwitchRole ()
	{
		if(_match.m_awayTeam.m_role == GameMatch.MatchRole.Passive
		   && _match.m_stateMachine.m_curState.m_eState == MatchState.State.kPlaying
			&& EnableShowChangeBallMsg())
		{
			if (m_goExchangeBall == null)
				m_goExchangeBall = TryGetObject("Prefab/GUI/msg/Msg_ExchangeBall");

            // Pooled objects can come back under another parent, so the message is placed under
            // the UI root base panel at the origin with unit scale.
            ObjectPoolManager.ResetParent(m_goExchangeBall.transform, GameSystem.Instance.mClient.mUIManager.m_uiRootBasePanel.transform, Vector3.zero, Vector3.one);
            m_goExchangeBall.SetActive(true);
			NGUITools.BringForward(m_goExchangeBall);
			Animation animation = m_goExchangeBall.GetComponent<Animation>();
			// Stopping first restarts the animation from its first frame even if it was still
			// running.
			animation.Stop();
			animation.Play("Msg_Exchangeball");
        }
	}

	void GameMatch.IListener.OnCheckBall ()
	{
		// When the main role's side must check the ball, the indicator shows only if the ball
		// holder stands inside the three-point range with zero margin. When the other side must
		// check the ball, the indicator is hidden.
		if(_match.m_ruler.m_toCheckBallTeam.m_side == mainRole.m_team.m_side)
		{
			if(_match.mCurScene.mBall == null || _match.mCurScene.mBall.m_owner == null)
			{
				Debug.LogErrorFormat("dbg--mBall is null {0}--", _match.mCurScene.mBall == null);
				return;
			}

			IM.Vector3 pos = _match.mCurScene.mBall.m_owner.position;
			if(_match.mCurScene.mGround.In3PointRange(pos.xz, IM.Number.zero ))
			{
				_ShowCheckBallIndicator(true);
			}
		}
		else
		{
			_ShowCheckBallIndicator(false);
		}
	}

	void GameMatch.IListener.OnEndCheckBall ()
	{
		_ShowCheckBallIndicator(false);
	}

	private uint assistTipLevel = 0;

	/// <summary>
	/// Assist tips are shown only for the main role and only while the local player's level is
	/// below the configured threshold. For example, level 5 with a threshold of 10 shows the tip.
	/// </summary>
	void GameMatch.IListener.OnSkillFailed (Player player, Command cmd, SkillFailReason reason)
	{
		if (!enabled)
			return;

		if (player != mainRole || Singleton<MainPlayer>.Instance.Level >= assistTipLevel)
			return;

		assistTipView.ShowTip (cmd, reason);
	}

	void GameMatch.IListener.OnAssumeDefendTarget () { }

    #region IMatchStateView.IListener
    void MatchStateMachine.IListener.OnEnterState(MatchState lastState, MatchState state)
    {
        OnEnterState(state);
    }

    /// <summary>
    /// The registered state view's Exit runs before the per-state cleanup below, so a state view
    /// can still rely on the objects released here.
    /// </summary>
    void MatchStateMachine.IListener.OnExitState(MatchState state)
    {
        IMatchStateView iStateView;
        if (matchStateView.TryGetValue(state.m_eState, out iStateView))
        {
            iStateView.Exit();
        }

        switch (state.m_eState)
        {
            case MatchState.State.kOpening:
                // The opening path camera hands control back to the match camera.
                m_camFollowPath.Stop();
                m_camFollowPath.enabled = false;
                m_cam.enabled = true;
                break;
            case MatchState.State.kCheckBall:
                tipView.HideAnimTip("gameInterface_text_DetermineBall");
                break;
            case MatchState.State.kPlaying:
				// Leaving play hides the check-ball indicator and rebound tip. The indicator is
				// also returned to the pool and nulled, so _ShowCheckBallIndicator fetches a fresh
				// one next time.
				_ShowCheckBallIndicator(false);
                if (m_goRebPlacementTip != null)
                    m_goRebPlacementTip.SetActive(false);
                if (mGoIndicator != null)
                {
                    ReleaseObject(mGoIndicator, "Prefab/indicator/pre_3pt");
                    mGoIndicator = null;
                }
                break;
            case MatchState.State.kReplay:
                if (m_camFollowPath != null)
                    m_camFollowPath.Stop();
                if (m_goRebPlacementTip != null)
                {
                    // The rebound tip is returned to the pool and nulled. From then on
                    // UpdateRebPlacement skips its work because the field is null.
                    ReleaseObject(m_goRebPlacementTip, "Prefab/Indicator/RebPlacement");
                    m_goRebPlacementTip = null;
                }
                break;
            case MatchState.State.kFreeThrowA:
                if (m_camFollowPath != null)
                {
                    m_camFollowPath.Stop();
                    m_camFollowPath.enabled = false;
                    m_cam.enabled = true;
                }
                break;
            case MatchState.State.kFoul:
                if (m_uiMatch != null)
                    m_uiMatch.ShowMsg(UIMatch.MSGType.eFoul_24, false);
                break;
            case MatchState.State.kGameOver:
                break;
        }

    }
    #endregion

    /// <summary>
    /// The watch UI is refreshed for every stat update. Achievement tips then require a practise,
    /// plot or world-tour match.
    /// </summary>
    void Player.IListener.OnStatisticsUpdated(PlayerStatistics.StatType type, PlayerStatistics playerStatistics)
	{
		if (m_uiWatch != null)
			m_uiWatch.UpdateGameData();
		if (!EnableMatchAchievement())
			return;

		// Stat types numbered 6 or higher count only for the main role, and only in friendly
		// leagues.
		if ((uint)type >= 6)
		{
			if (playerStatistics.player != mainRole)
				return;

            if (match.leagueType != LeagueType.kFRIENDLY)
                return;
		}
			
		Dictionary<PlayerStatistics.StatType, uint> playerAchievement = null;
		// The first stat seen for a player creates that player's level map.
		completedAchievement.TryGetValue (playerStatistics.player,out playerAchievement);

		if (playerAchievement == null) {
			playerAchievement = new Dictionary<PlayerStatistics.StatType, uint>();
			completedAchievement.Add(playerStatistics.player, playerAchievement);
		}

		uint completedLvl = 0;
		playerAchievement.TryGetValue (type, out completedLvl);

		uint curVal = playerStatistics.GetStatValue(type);
		uint lastVal = 0;
		highestAchievement.TryGetValue (type, out lastVal);
		// Only a new all-player high for this stat can trigger a tip. For example, if player A
		// already reached 4, player B reaching 4 does nothing.
		if (curVal <= lastVal)
			return;

		highestAchievement[type] = curVal;

		MatchAchievementConfig achievementConfig = Singleton<ConfigManager>.Instance.GetConfig<MatchAchievementConfig>();
		// A null result means the value maps to no configured achievement, so nothing is recorded.
		MatchAchievement matchAchievement = achievementConfig.GetMatchAchievement (type, curVal);
		if (matchAchievement == null)
			return;

		const uint kFinalAchievement = 3;
		// A level already shown for this player is skipped, except the final level 3, which shows
		// again on every new high that maps to it.
		if (matchAchievement.level <= completedLvl && matchAchievement.level != kFinalAchievement)
			return;

		playerAchievement [type] = matchAchievement.level;

		tipView.ShowMatchAchievement (playerStatistics.player, matchAchievement);
    }

	void Player.IListener.OnInsufficientStamina () { }

	void Player.IListener.OnGrabBall (UBasketball ball, bool bCatch) { }
	
	void Player.IListener.OnDropBall (UBasketball ball) { }
	
	void Player.IListener.OnPositioned () { }
	
	void Player.IListener.OnRotated () { }
	
	void Player.IListener.OnScaled () { }

    void UBasket.IListener.OnNoGoal(UBasket basket, UBasketball ball) { }

    void UBasket.IListener.OnRimCollision(UBasket basket, UBasketball ball) { }

	/// <summary>
	/// Two tips can appear for one goal: an assist tip when the scorer is the recorded assistee,
	/// and a three-point tip when the ball was worth three points.
	/// </summary>
	void UBasket.IListener.OnGoal (UBasket basket, UBasketball ball)
	{
		// 助攻者
		if (_match.m_ruler.m_assistor != null && ball.m_actor == _match.m_ruler.m_assistee)
			tipView.ShowPlayerTip (_match.m_ruler.m_assistor, "gameInterface_tip_assist");

		// 三分球
		if (ball.m_pt == CoreConst.PT_3)
			tipView.ShowBasketTip (ball.m_actor, "gameInterface_tip_3point");

		if (m_uiMatch != null && m_bShowGoalUIEffect == true)
			m_uiMatch.ShowScoreGoal(ball);
	}

    void Player.IListener.OnBuffStateChanged(SkillBuff buff) { }

    void Player.IListener.OnEvent(Player.EventType type, Player player) { }

    #endregion

    public SceneView sceneView
    {
        get { return GetChild<SceneView>((uint)ViewType.Scene); }
    }

    public override string name
    {
        get { return "MatchView"; }
    }

    public GameMatch match
    {
        get { return _match; }
    }

    /// <summary>
    /// Work is done only once the client is in the gaming state. The camera, GUI, timer, input
    /// binding and stamina bars are restored, then the current state is replayed through
    /// OnEnterState so a view enabled mid-state catches up.
    /// </summary>
    protected override void OnEnable()
    {
        Debug.LogFormat("MatchView.OnEnable, ClientState:{0}", GameSystem.Instance.mClient.curClientState);
        if (GameSystem.Instance.mClient.curClientState != Client.State.gaming)
            return;

        m_cam.enabled = true;
        m_cam.Positioning(true);
        CreateGUI();
        m_uiMatch.UpdateGameTime((float)_match.m_gameTime.remainingTime);

        Player p = mainRole;
        if (p != null)
        {
            Singleton<InputReader>.Instance.player = p;

            PlayerView pv = GetPlayerView(p.index);
            if (pv != null)
            {
                PlayerInfoVisualizer vis = pv.infoVisualizer;
                vis.ShowStaminaBar(true);
                vis.ShowStrengthBar(true);
            }
        }

        MatchState state = _match.m_stateMachine.m_curState;
        if (state != null)
        {
            OnEnterState(state);
        }
    }

    protected override void OnDisable()
    {
        Debug.Log("MatchView.OnDisable");
        
    }

    /// <summary>
    /// Returns null for a player whose view has not been built yet, which OnPlayerBuilt relies on
    /// to avoid duplicates.
    /// </summary>
    public PlayerView GetPlayerView(int index)
    {
        return GetChild<PlayerView>((uint)ViewType.Player0 + (uint)index);
    }

    /// <summary>
    /// Gives every state view a back reference before any Enter or Update can reach it.
    /// </summary>
    void InitMatchStateViews()
    {
        foreach (var pair in matchStateView)
        {
            pair.Value.matchView = this;
        }
    }

    /// <summary>
    /// Builds the in-match scene setup after the loading screen, at most once per view. This
    /// includes the game-time child, shadow prefab, screenshot and in-game panels, background
    /// music, match and ghost cameras, pooled markers and, for spectators, the watch UI.
    /// </summary>
    protected override void OnLoadingCompleteImpl()
    {
        if (initializedOnLoadingComplete) return;

        Debug.Log("MatchView.OnLoadingComplete");

        SetChild((uint)MatchView.ViewType.GameTime, new GameTimeView(_match.m_gameTime, this));

        m_shadowEffect = Singleton<ResourceLoadManager>.Instance.LoadPrefab("prefab/effect/shadow", true);

        m_screenPanel = new GameObject("screenPanel");
        // Depth 10 panel under the UI root that hosts the screenshot texture used by
        // ShowScreenShotAmination.
        m_screenPanel.AddComponent<UIPanel>().depth = 10;
        m_screenPanel.transform.parent = UIManager.Instance.m_uiRootBasePanel.transform;
        m_screenPanel.transform.localPosition = Vector3.zero;
        m_screenPanel.transform.localScale = Vector3.one;
        GameUtils.SetLayerRecursive(m_screenPanel.transform, LayerMask.NameToLayer("GUI"));

        m_screenNode = new GameObject("screenNode");
        m_screenNode.transform.parent = m_screenPanel.transform;
        m_screenNode.transform.localPosition = Vector3.zero;
        m_screenNode.transform.localScale = Vector3.one;

        GameObject inGameInfoPanelNode = new GameObject("inGameInfoPanel");
        m_uiInGamePanel = inGameInfoPanelNode.AddComponent<UIPanel>();
        inGameInfoPanelNode.AddComponent<UIManagedPanel>();
        m_uiInGamePanel.transform.parent = UIManager.Instance.m_uiRootBasePanel.transform;
        m_uiInGamePanel.transform.localPosition = Vector3.zero;
        m_uiInGamePanel.transform.localScale = Vector3.one;
        GameUtils.SetLayerRecursive(inGameInfoPanelNode.transform, LayerMask.NameToLayer("GUI"));

        Singleton<AudioManager>.Instance.m_bgmPlayer = new BGMPlayer(BGMPlayer.PlaySequence.eRandom);
        // Each scene background track becomes a BGM track with the scene's interval. A name
        // without "Bg" is prefixed, so "Crowd" becomes "Bg/Crowd" while "Bg/Crowd" is left as it
        // is.
        foreach (var sound in sceneView.mSceneInfo.bgSound.trackSrc)
        {
            BGMPlayer.Track track = new BGMPlayer.Track();
            if (sound.Contains("Bg"))
                track.name = sound;
            else
                track.name = "Bg/" + sound;
            track.interval = (float)sceneView.mSceneInfo.bgSound.interval;

            Singleton<AudioManager>.Instance.m_bgmPlayer.m_tracks.Add(track);
        }

        Singleton<AudioManager>.Instance.m_BgmChannel.volume = (float)GameSystem.Instance.CommonConfig.GetFloat("gMatchBGMVolume");
        Singleton<AudioManager>.Instance.m_matchEffectChannel.volume = (float)GameSystem.Instance.CommonConfig.GetFloat("gMatchEffectVolume");
        Singleton<AudioManager>.Instance.m_narratorChannel.volume = (float)GameSystem.Instance.CommonConfig.GetFloat("gNarrateVolume");

        BGMPlayer bgmPlayer = Singleton<AudioManager>.Instance.m_bgmPlayer;
        if (bgmPlayer != null)
        {
            if (!bgmPlayer.m_playing)
            {
                bgmPlayer.Play(BGMPlayer.PlaySequence.eRandom);
            }
        }
        
        // Reuses a camera already in the scene under that name, or instantiates the prefab. Any
        // GUILayer on it is removed.
        GameObject camera = GameObject.Find("MatchCamera");
        if (camera == null)
        {
            GameObject cameraTemplate = Singleton<ResourceLoadManager>.Instance.LoadPrefab(@"Prefab/Camera/MatchCamera", true);
            camera = GameObject.Instantiate<GameObject>(cameraTemplate);
        }
        GUILayer layer = camera.GetComponent<GUILayer>();
        if (layer != null)
        {
            GameObject.Destroy(layer);
        }

        ////////// ghost shoot ///////////////
        ghostShootCam = GameObject.Instantiate<GameObject>(camera);
        // The ghost camera is an inactive clone parented to the match camera, and its own GUILayer
        // is removed as well.
        ghostShootCam.transform.parent = camera.transform;
        ghostShootCam.SetActive(false);
        GUILayer _layer = ghostShootCam.GetComponent<GUILayer>();
        if (_layer != null)
        {
            GameObject.Destroy(_layer);
        }
        /////////////////////////////////////

        m_cam = NGUITools.AddMissingComponent<UCamCtrl_MatchNew>(camera);
        // The look target is set now only if a main role already exists. Otherwise ChangeMainRole
        // or OnMainRoleChanged sets it later.
        if (mainRole != null)
        {
            _UpdateCamera(mainRole);
        }

        m_camFollowPath = NGUITools.AddMissingComponent<UCamCtrl_FollowPath>(camera);
        // A disabled view keeps the match camera off until OnEnable turns it back on.
        if (!enabled)
        {
            m_cam.enabled = false;
        }

        //////// ghost shoot /////////////////
        ghostCtrl = NGUITools.AddMissingComponent<UGhostCamCtrl>(m_cam.gameObject);
        // A solid clear background with a transparent color lets the ghost camera's image blend
        // over the main view.
        ghostCtrl.GhostShootCam = ghostShootCam.GetComponent<Camera>();
        ghostCtrl.GhostShootCam.clearFlags = CameraClearFlags.SolidColor;
        ghostCtrl.GhostShootCam.backgroundColor = Color.clear;
        ghostCtrl.enabled = false;
        //////////////////////////////////////

        m_goRebPlacementTip = TryGetObject("Prefab/Indicator/RebPlacement");
        // The rebound tip starts hidden, unparented and at half scale, and UpdateRebPlacement
        // positions it during play.
        GameUtils.SetRenderQueue(m_goRebPlacementTip, 2002);
        m_goRebPlacementTip.SetActive(false);
        ObjectPoolManager.ResetParent(m_goRebPlacementTip.transform, null, Vector3.zero, Vector3.one / 2f);

        m_goExchangeBall = TryGetObject("Prefab/GUI/msg/Msg_ExchangeBall");
        AnimationResp resp = m_goExchangeBall.GetComponent<AnimationResp>();
        // When the exchange animation ends, the object goes back to the pool and the field is
        // cleared so it is never reused after release.
        resp.SetResp(()=>
        {
            OnAnimEnd(m_goExchangeBall, "Prefab/GUI/msg/Msg_ExchangeBall");
            m_goExchangeBall = null;
        }, m_goExchangeBall);

        // Spectators get the watch UI under the UI root, initialised with this match and view.
        if (match.isWatching)
        {
            m_uiWatch = TryGetObject(@"Prefab/GUI/WatchUI").GetComponent<UIWatch>();
            ObjectPoolManager.ResetParent(m_uiWatch.transform, UIManager.Instance.m_uiRootBasePanel.transform, Vector3.zero, Vector3.one);
            m_uiWatch.Init(match, this);
        }

        initializedOnLoadingComplete = true;
    }

    /// <summary>
    /// Idempotent for a player index: the view is created and the player listener registered only
    /// the first time that player is built.
    /// </summary>
    protected virtual void OnPlayerBuilt(Player player)
    {
        if (GetPlayerView(player.index) == null)
        {
            SetChild((uint)ViewType.Player0 + (uint)player.index, new PlayerView(player, this));
            Debug.LogFormat("Create PlayerView for {0}", player);
            player.AddListener(this);
        }
    }

    /// <summary>
    /// Moves the indicator, input, camera target and stamina or strength bars from the previous
    /// role to the new one unconditionally. ChangeWatchRole relies on this.
    /// </summary>
    void ChangeMainRole(Player prevMainRole, Player curMainRole)
    {
        if (prevMainRole != null)
        {
            GetPlayerView(prevMainRole.index).HideIndicator();
        }

        PlayerView playerView = GetPlayerView(curMainRole.index);
        playerView.ShowIndicator(GlobalConst.YELLOW, true);

        Singleton<InputReader>.Instance.player = curMainRole;

        _UpdateCamera(curMainRole);

        PlayerInfoVisualizer viz;
        if (prevMainRole != null)
        {
            viz = GetPlayerView(prevMainRole.index).infoVisualizer;
            viz.ShowStaminaBar(false);
            viz.ShowStrengthBar(false);
        }

        viz = GetPlayerView(curMainRole.index).infoVisualizer;
        viz.ShowStaminaBar(true);
        viz.ShowStrengthBar(true);
    }

    /// <summary>
    /// The active state view is exited first. Then every pooled UI and scene object still held is
    /// released to its own path, and references are dropped so later callbacks find nulls.
    /// </summary>
    protected override void OnDestroy()
    {   
        IMatchStateView iStateView;
        if (_match.m_stateMachine.m_curState != null
            && matchStateView.TryGetValue(_match.m_stateMachine.m_curState.m_eState, out iStateView))
        {
            Debug.LogFormat("Exit MatchStateView {0}", _match.m_stateMachine.m_curState.m_eState);
            iStateView.Exit();
        }

        if (m_uiMatch != null)
        {
            m_uiMatch.Destroy();
            ReleaseObject(m_uiMatch.gameObject, m_uiMatchResName);
        }
        
        if (m_uiController != null)
        {
            ReleaseObject(m_uiController.gameObject, @"Prefab/GUI/UIController");
        }
        if (m_uiWatch != null)
        {
            m_uiWatch.Destory();
            ReleaseObject(m_uiWatch.gameObject, @"Prefab/GUI/WatchUI");
        }
		if(m_goExchangeBall != null)
		{
			ReleaseObject(m_goExchangeBall, @"Prefab/GUI/msg/Msg_ExchangeBall");
		}
		if(m_goRebPlacementTip != null)
		{
			ReleaseObject(m_goRebPlacementTip, @"Prefab/Indicator/RebPlacement");
		}

		if(mGoIndicator != null)
		{
			ReleaseObject(mGoIndicator, @"Prefab/indicator/pre_3pt");
		}

        m_shadowEffect = null;
        m_uiInGamePanel = null;


        m_cam = null;
        m_camFollowPath = null; 
        m_uiController = null;
        m_uiMatch = null;
        mvpPlayer = null;
		completedAchievement = null;
		highestAchievement = null;

		if (matchLoading)
			GameObject.Destroy (matchLoading);
    }

    /// <summary>
    /// A state view's Enter runs only if the state is still the machine's current one, so a stale
    /// enter notification does not start a view.
    /// </summary>
    protected void OnEnterState(MatchState state)
    {
        IMatchStateView iStateView;
        if (state.m_eState == _match.m_stateMachine.m_curState.m_eState
            && matchStateView.TryGetValue(state.m_eState, out iStateView))
        {
            Debug.LogFormat("Enter MatchStateView {0}", state.m_eState);
            iStateView.Enter();
        }

        switch (state.m_eState)
        {
            // Game over brings the GUI back, eases the camera into a close-up of the main role's
            // head and hides the counter after overtime. It also crowns the MVP if one is set.
            case MatchState.State.kGameOver:
                CreateGUI();
                m_cam.enabled = true;

                m_cam.Positioning(true);

                m_cam.m_PositionImmediately = false;

                m_cam.m_moveSpeed = m_cam.m_CloseUpRestoreSpeed;

                m_cam.m_Zoom.SetZoom(GetPlayerView(mainRole.index).model.head.position, ZoomType.ePlayerCloseUp);
                if (_match.m_gameTime.m_bOverTime)
                {
                    m_uiMatch.ShowGameCounterUI(false);
                }

                if (mvpPlayer != null)
                {
                    GetPlayerView(mvpPlayer.index).SetCrownState(true);
                }

                break;
            case MatchState.State.kCheckBall:
                tipView.ShowAnimTip("gameInterface_text_DetermineBall");
                break;
            case MatchState.State.kPause:
                CreateGUI();
                break;
            // Warm-up snaps the camera into position immediately and disables the path camera.
            // kPlaying later turns immediate positioning off again.
            case MatchState.State.kWarm:
                CreateGUI();
                m_cam.enabled = true;

                m_cam.m_PositionImmediately = true;

                m_cam.Positioning(true);

                if (m_camFollowPath != null)
                    m_camFollowPath.enabled = false;
                break;
            case MatchState.State.kPlaying:
                m_cam.m_PositionImmediately = false;
                break;
            case MatchState.State.kFoul:
                if (m_uiMatch != null)
                    m_uiMatch.ShowMsg(UIMatch.MSGType.eFoul_24, true);
                break;
            // Replay hides all tips, the HUD and the controller. Nothing in this switch shows them
            // again; CreateGUI does that.
            case MatchState.State.kReplay:
				tipView.HideAllTip();
                if (m_uiMatch != null)
                    m_uiMatch.gameObject.SetActive(false);
                if (m_uiController != null)
                    m_uiController.visible = false;
                break;
        }
    }

    /// <summary>
    /// The basket is subscribed only if the scene and basket exist when this runs. Players
    /// subscribe one by one in OnPlayerBuilt.
    /// </summary>
    protected override void RegisterListeners()
    {
        _match.AddListener(this);
        _match.m_stateMachine.AddListener(this);
        if (_match.mCurScene != null)
        {
            if (_match.mCurScene.mBasket != null)
                _match.mCurScene.mBasket.AddListener(this);
        }
    }

    /// <summary>
    /// Removes this listener from every player slot, skipping empty ones, then from the basket,
    /// state machine and match.
    /// </summary>
    protected override void UnregisterListeners()
    {
        for (int i = 0; i < _match.playerMgr.GetPlayerCount(); ++i)
        {
            var player = _match.playerMgr.GetPlayerByIndex(i);
            if (player == null) continue;
            player.RemoveListener(this);
        }

        if (_match.mCurScene != null)
        {
            if (_match.mCurScene.mBasket != null)
                _match.mCurScene.mBasket.RemoveListener(this);
        }
        _match.m_stateMachine.RemoveListener(this);
        _match.RemoveListener(this);
    }

    private int watchingIndex = 0;
    public string watchingAccountID;
    private UIWatch m_uiWatch;

    /// <summary>
    /// Cycles the watched player by index, wrapping to 0. With 6 players, index 5 goes to 0, and
    /// the first call moves from index 0 to 1. Setting watchingAccountID changes what mainRole
    /// returns.
    /// </summary>
    public void ChangeWatchRole()
    {
        Player prevRole = mainRole;

        if (++watchingIndex >= match.playerMgr.GetPlayerCount())
            watchingIndex = 0;

        watchingAccountID = match.playerMgr.GetPlayerByIndex(watchingIndex).accountInfo.acc_id;
        Player curRole = mainRole;
        ChangeMainRole(prevRole, curRole);
    }

    /// <summary>
    /// Does nothing until the match has a scene. A missing camera or main role is logged but does
    /// not stop the rest of the update.
    /// </summary>
    protected override void OnUpdate(float deltaTime)
    {
        if (_match.mCurScene == null) return;

        if (m_cam == null)
        {
            Debug.LogError("MatchView.OnUpdate, m_cam is null.");
        }

        if (restoreCamSpeed && m_cam != null && m_cam.m_Staying)
        {
            m_cam.m_UseSwitchSpeed = false;
            restoreCamSpeed = false;
        }

        if (m_uiMatch != null)
        {
            Player mainRole = this.mainRole;
            if (mainRole != null)
            {
                // The left score always belongs to the main role's side. For example, an away main
                // role sees the away score on the left.
                m_uiMatch.leftScore  = mainRole.m_team.m_side == Team.Side.kHome ? match.m_homeScore : match.m_awayScore;
                m_uiMatch.rightScore = mainRole.m_team.m_side == Team.Side.kHome ? match.m_awayScore : match.m_homeScore;
            }
            else
            {
                Debug.LogError("MatchView.OnUpdate, mainRole is null.");
            }
        }

        if (_match.m_stateMachine != null)
        {
            MatchState curState = _match.m_stateMachine.m_curState;
            if (curState != null)
            {
                IMatchStateView iStateView;
                if (matchStateView.TryGetValue(curState.m_eState, out iStateView))
                {
                    iStateView.Update(deltaTime);
                }

                // Runs only while the state machine has a current state, because
                // UpdateRebPlacement reads that state without checking it.
                UpdateRebPlacement();
            }
        }
        else
        {
            Debug.LogError("MatchView.OnUpdate, m_statemachine is null.");
        }
    }

    /// <summary>
    /// During play, the rebound tip follows the ball's predicted rebound spot, lifted 0.04 units to
    /// sit above the floor. It shows only while the ball is rebounding or has just gone in, and is
    /// hidden when there is no ball.
    /// </summary>
    private void UpdateRebPlacement()
    {
        ProfileTool.Begin("MatchStatePlaying.Update.rebplace");
        if (_match.m_stateMachine.m_curState.m_eState == MatchState.State.kPlaying
            && m_goRebPlacementTip != null)
        {
            UBasketball ball = _match.mCurScene.mBall;
            if (ball != null)
            {
                if (ball.m_ballState == BallState.Rebounding || ball.m_bGoal)
                {
                    if (!m_goRebPlacementTip.activeInHierarchy)
                        m_goRebPlacementTip.SetActive(true);
                    m_goRebPlacementTip.transform.position = IM.Utils.Convert(ball.m_reboundPlacement) + Vector3.up * 0.04f;
                }
                else
                {
                    if (m_goRebPlacementTip.activeInHierarchy)
                        m_goRebPlacementTip.SetActive(false);
                }
            }
            else
            {
                m_goRebPlacementTip.SetActive(false);
            }
        }
        ProfileTool.End();
    }

    /// <summary>
    /// With no main role the camera looks at the basket. A main role without a built view leaves
    /// the target as it was.
    /// </summary>
    public void _UpdateCamera(Player mainRole)
    {
        if (m_cam == null) return;

        if (mainRole != null)
        {
            var playerView = GetPlayerView(mainRole.index);
            if (playerView != null)
                m_cam.m_trLook = playerView.transform;
        }
        else
        {
            m_cam.m_trLook = sceneView.basketView.gameObject.transform;
        }
    }

    /// <summary>
    /// Reactivates the existing HUD or builds it. In server-PVP, terrace server-PVP and PVP
    /// leagues, a newly built HUD has its back button disabled. The controller is shown or created
    /// only for players, not spectators.
    /// </summary>
    public void CreateGUI()
    {
        if (m_uiMatch != null)
        {
			m_uiMatch.gameObject.SetActive(true);
        }
        else
		{
			CreateCustomGUI ();

            if (_match.leagueType == LeagueType.kServerPVP || _match.leagueType == LeagueType.kTerraceServerPVP || _match.leagueType == LeagueType.kPVP)
                m_uiMatch.enableBack = false;
        }

        if (m_uiController != null)
        {
            m_uiController.visible = true;
        }
        else if (!match.isWatching)
        {
			CreateUIController ();
        }

    }

    #region CreateGUI
	/// <summary>
	/// Fetches the pooled match HUD, then sets up its timer, two-digit score boards and friend
	/// chat, and creates the statistics child if missing. The back button ends up enabled only in
	/// equal-challenge or challenge leagues with no guide module running.
	/// </summary>
	protected virtual void CreateCustomGUI()
    {
		if (m_uiMatch != null)
			return;

		m_uiMatchResName = @"Prefab/GUI/UIMatch";
		GameObject uiMatchObj = TryGetObject(m_uiMatchResName);
        ObjectPoolManager.ResetParent(uiMatchObj.transform, null, Vector3.zero, Vector3.one);
        uiMatchObj.SetActive(true);
		if (uiMatchObj != null)
        {
            m_uiMatch = uiMatchObj.GetComponentInChildren<UIMatch>();
			m_uiMatch.matchView = this;
			m_uiMatch.timerBoard.isChronograph = true;
			m_uiMatch.UpdateGameTime((float)_match.m_gameTime.matchTime);
            m_uiMatch.spritePrefix = "gameInterface_figure_black";
            m_uiMatch.digitCount = 2;
			m_uiMatch.leftScoreBoard.gap = 8;
			m_uiMatch.rightScoreBoard.gap = 8;
			m_uiMatch.leftScoreBoard.Initialize();
			m_uiMatch.rightScoreBoard.Initialize();
            m_uiMatch.enableBack = true;
            ((UIMatch)m_uiMatch).InitFriendChatMsg();
			// An unlimited or fake-infinite clock hides the game counter.
			if (_match.m_gameTime.remainingTime == IM.Number.max || _match.m_gameTime.m_fakeInfiniteMode)
			{
				m_uiMatch.ShowGameCounterUI(false);
			}

			if (!HasChild((uint)ViewType.Statistics))
	            SetChild((uint)ViewType.Statistics, new StatisticsView(this));

			m_uiMatch.enableBack = false;

			if (_match.leagueType == LeagueType.kEQUAL_CHALLENGE || 
				_match.leagueType == LeagueType.kCHALLENGE) {
				m_uiMatch.enableBack = true;
				if (Singleton<GuideSystem>.Instance.curModule != null) {
					m_uiMatch.enableBack = false;
				}
			}
        }
        else
        {
            Debug.LogError("create match UI failed.");
        }
    }

	/// <summary>
	/// Fetches the pooled controller and hands its joystick to the input manager before storing the
	/// controller itself.
	/// </summary>
	protected virtual void CreateUIController()
    {
		GameObject controllerObj = TryGetObject(@"Prefab/GUI/UIController");
        ObjectPoolManager.ResetParent(controllerObj.transform, null, Vector3.zero, Vector3.one);
        controllerObj.SetActive(true);
        if (controllerObj != null)
        {
			GameSystem.Instance.mClient.mInputManager.UiJoystick = controllerObj.GetComponentInChildren<UIJoystick>();
		}
		else
        {
            Debug.Log("Error -- create UI controller failed.");
        }
		m_uiController = controllerObj.GetComponentInChildren<UController>();
	}
    #endregion

    #region CustomUI elements
    /// <summary>
    /// Overridable switches that derived match views use to turn individual presentation features
    /// on or off. The base view returns fixed values here.
    /// </summary>
    public virtual bool EnableCheckBallTip()
    {
        return true;
    }

	public virtual bool EnablePlayerTips()
	{
		return true;
	}
	
	public virtual bool EnableMatchTips()
	{
		return false;
	}

	public virtual bool EnableAssistTips()
	{
		return true;
	}

	/// <summary>
	/// Achievement and event tips are limited to practise, plot and world-tour matches.
	/// </summary>
	public bool EnableMatchAchievement()
	{
		if (match.matchType == MatchType.kMatchPractise || match.matchType == MatchType.kMatchPlot ||
			match.matchType == MatchType.kMatchWorldTour)
			return true;

		return false;
	}
	
	public bool EnableEventTip()
	{
		if (match.matchType == MatchType.kMatchPractise || match.matchType == MatchType.kMatchPlot ||
		    match.matchType == MatchType.kMatchWorldTour)
			return true;

		return false;
	}
	
	public bool EnableMatchTop()
	{
		return false;
	}

	public virtual bool EnableNPCGoalSound()
	{
		return true;	
	}

	public virtual bool EnableScreenShotAnim()
	{
		return true;	
	}

	public virtual bool EnableOpeningShow()
	{
		return true;	
	}

	public virtual bool EnableGoalShow()
	{
		return true;	
	}

	public virtual bool EnableAODView()
	{
		return true;	
	}

	/// <summary>
	/// Picks the opening show named by the match's opening-show index from the scene info.
	/// </summary>
	public virtual void GetOpeningShowAnims(out List<string> anims)
	{
        anims = sceneView.mSceneInfo.openingShows[match.openingShowIndex].Anims;
	}

	/// <summary>
	/// Collects the animations of every player's goal shows into one list, keeping first-seen order
	/// and skipping names already added.
	/// </summary>
	public void GetGShowAnims(out List<string> anims)
	{
		anims = new List<string>();

		for (int i = 0; i < _match.playerMgr.GetPlayerCount(); ++i) 
		{
			Player player = _match.playerMgr.GetPlayerByIndex(i);

			for (int j = 0; j < player.gShowList.Count; ++j)
			{
				uint gShowId = player.gShowList[j];

				GShowAnimData data = GameSystem.Instance.goalShowConfig.GetAnimDataByID(gShowId);

				for (int t = 0; t < data.anims.Count; ++t)
				{
					if (!anims.Contains(data.anims[t]))
					{
						anims.Add(data.anims[t]);
					}
				}
			}
		}
	}

	/// <summary>
	/// Shows or hides every player's view, so each player must already have a built view.
	/// </summary>
	public void ShowPlayers(bool isShow)
	{
		for (int i = 0; i < _match.playerMgr.GetPlayerCount(); ++i) 
		{
			Player player = _match.playerMgr.GetPlayerByIndex(i);

			if(isShow)
				GetPlayerView(player.index).Show();
			else
				GetPlayerView(player.index).Hide();
		}
	}

    #endregion

    #region MatchMsgBlob
    /// <summary>
    /// char_id is used as the player index. The message is tagged with it, added to the home or
    /// away blob list by the player's side, and passed to the sound view. An unknown message is
    /// logged and dropped.
    /// </summary>
    public void OnBroadcast(uint msg_id, uint char_id)
    {
        Player player = _match.playerMgr.GetPlayerByIndex((int)char_id);

        Debug.Log("player.m_id = " + player.m_id);
        MatchCustomMsg msg = Singleton<AudioManager>.Instance.GetMatchMsg(msg_id, player.m_id, player);

        if (msg == null)
        {
            Debug.LogError("Unable to find msg.");
            return;
        }

        msg.playerId = char_id;
        if (m_uiMatch != null)
        {
            if (player.m_team.m_side == Team.Side.kHome)
            {
                m_uiMatch.m_msgHomeBlobs.AddNewBlob(msg, true);
            }
            else
            {
                m_uiMatch.m_msgAwayBlobs.AddNewBlob(msg, false);
            }
        }

        GetChild<MatchSoundView>((uint)ViewType.Sound).OnBroadcast(msg, char_id);
    }

    /// <summary>
    /// Plays a message through the sound view with character id 0.
    /// </summary>
    public void PlayMsgSound(MatchCustomMsg msg)
    {
        GetChild<MatchSoundView>((uint)ViewType.Sound).OnBroadcast(msg, 0);
    }
    #endregion

    #region Private indicator
    void _ShowCheckBallIndicator(bool bShow)
    {
        // The indicator is fetched and placed 0.01 units above the floor on first use. Showing it
        // restarts its animation and raises the HUD check-ball message, and hiding it clears that
        // message.
        ProfileTool.Begin("_ShowCheckBallIndicator");
        if (mGoIndicator == null)
        {
			mGoIndicator = TryGetObject(@"Prefab/indicator/pre_3pt");

			ObjectPoolManager.ResetParent(mGoIndicator.transform, null, Vector3.up * 0.01f, Vector3.one);
			GameUtils.SetRenderQueue(mGoIndicator, 2003);

			mIndicatorAnim = mGoIndicator.GetComponentInChildren<Animation>();
        }

        if (bShow)
        {
            if(mGoIndicator.activeInHierarchy == false)
                mGoIndicator.SetActive(true);
            mIndicatorAnim.Play();
            if(m_uiMatch !=null)
                m_uiMatch.ShowMsg(UIMatch.MSGType.eCheckBall, true);
        }
        else
        {
            if (mGoIndicator.activeInHierarchy == true)
                mGoIndicator.SetActive(false);
            if (m_uiMatch != null)
                m_uiMatch.ShowMsg(UIMatch.MSGType.eCheckBall, false);
        }
        ProfileTool.End();
    }
    #endregion

    /// <summary>
    /// Maps each prefab path to the number of instances to preload. Spectators also preload the
    /// watch UI, playbar, detail panel and six detail items.
    /// </summary>
    protected override void InitPreloadList(out Dictionary<string, int> list)
    {
        list = new Dictionary<string, int>();
        list.Add(@"Prefab/Indicator/RebPlacement", 1);
        list.Add(@"Prefab/Effect/E_Spark1", 2);
        list.Add(@"Prefab/GUI/UIBeginCounter", 1);
        list.Add(@"Prefab/indicator/pre_3pt", 1);
        list.Add(@"Prefab/Camera/OverTime", 1);
        list.Add(@"Prefab/GUI/UIOvertime", 1);
        list.Add(@"prefab/effect/E_Scoretoboard", 3);
        list.Add(@"prefab/effect/E_Scoretoboard2", 3);
        list.Add(@"Prefab/GUI/ButtonTalk3", 2);
        list.Add(@"Prefab/GUI/UIGameOver", 1);
        list.Add(@"Prefab/GUI/msg/Msg_ExchangeBall", 1);
        list.Add(@"Prefab/GUI/msg/Msg_double_text_lock", 1);
        list.Add(@"Prefab/GUI/UIController", 1);
        list.Add(@"Prefab/GUI/UIMatch", 1);
        list.Add(@"prefab/effect/Hit_1", 1);
        list.Add(@"Prefab/Effect/LeaveGround", 3);
        list.Add(@"prefab/effect/GroundDown", 2);
        list.Add(@"Prefab/DynObject/MatchPoints/Crown", 1);
        list.Add(@"Prefab/GUI/TimerBoard", 1);
        list.Add(@"Prefab/GUI/ScoreBoard", 2);
        list.Add(@"Prefab/GUI/msg/Foul_24", 1);
        list.Add(@"Prefab/GUI/msg/Msg_CheckBall", 1);
        list.Add(@"Prefab/GUI/ButtonPause", 1);
		if (match.isWatching)
        {
            list.Add(@"Prefab/GUI/WatchUI", 1);
            list.Add(@"Prefab/GUI/WatchPlaybar", 1);
            list.Add(@"Prefab/GUI/UIWatchDetailPanel", 1);
            list.Add(@"Prefab/GUI/WatchDetailItem", 6);
        }
    }

    private Texture2D textrue2D;
    private UITexture screenShotTexture;
    /// <summary>
    /// Runs only when opening shows are enabled, the screenshot panels exist and no screenshot is
    /// in progress. It shows a capture of the camera and shrinks it to 0.1 scale over 0.7 seconds
    /// with ease-in, then TweenFinished frees it.
    /// </summary>
    public void ShowScreenShotAmination(Camera camera)
    {
        if(!EnableOpeningShow())
            return;
        if (textrue2D != null)
            return;
        if (m_screenPanel == null || m_screenNode == null)
            return;
        if (camera != null)
        {
            textrue2D = ScreenShotUtil.Screenshot(camera);

            screenShotTexture = m_screenNode.AddComponent<UITexture>();
            screenShotTexture.width = textrue2D.width;
            screenShotTexture.height = textrue2D.height;
            screenShotTexture.mainTexture = textrue2D;
            m_screenNode.transform.localScale = Vector3.one;
            TweenScale tweenScale = TweenScale.Begin(m_screenNode, 0.7f, new Vector3(0.1f, 0.1f, 1f));
            tweenScale.SetOnFinished(TweenFinished);
            tweenScale.method = UITweener.Method.EaseIn;
        }
    }

    /// <summary>
    /// Clearing textrue2D here is what lets the next screenshot animation start.
    /// </summary>
    void TweenFinished()
    {
        Texture2D.Destroy(screenShotTexture);
        Singleton<RenderCache>.Instance.FreeTexture(textrue2D);
        textrue2D = null;
        screenShotTexture = null;
    }

    /// <summary>
    /// Coroutines run on the engine framework object and not on this view.
    /// </summary>
    public void StartCoroutine(IEnumerator coroutine)
    {
        GameSystem.Instance.mEngineFramework.StartCoroutine(coroutine);
    }

    public Coroutine StartCoroutineWithReturn(IEnumerator coroutine)
    {
        return GameSystem.Instance.mEngineFramework.StartCoroutine(coroutine);
    }

    public void StopCoroutine(Coroutine coroutine)
    {
        if (coroutine != null)
            GameSystem.Instance.mEngineFramework.StopCoroutine(coroutine);
    }
	
	/// <summary>
	/// The higher score wins. On a tie, ladder matches give the main role's rival team, and PVP
	/// configs give the main role's team. Otherwise, a home main role outside practise loses, and
	/// practise before the first PVE practise is complete favours the main role's team. Any other
	/// tie goes to the main role's opponents, so a tied non-PVP league with an away main role
	/// returns home.
	/// </summary>
	public virtual Team GetWinTeam()
    {
        if (match.m_homeScore > match.m_awayScore)
            return match.m_homeTeam;
        else if (match.m_awayScore > match.m_homeScore)
            return match.m_awayTeam;

        if (match.matchType == MatchType.kMatchLadder)
            return mainRole.rivalTeam;

        if (match.m_config.isPVP)
            return mainRole.m_team;

        if (mainRole.m_team == match.m_homeTeam && match.leagueType != LeagueType.kMatchPractise)
            return match.m_awayTeam;

        if (match.leagueType == LeagueType.kMatchPractise && !Singleton<MainPlayer>.Instance.IsPractisePveCompleted(1))
        {
            if(mainRole.m_team == match.m_homeTeam)
                return match.m_homeTeam;
            else
                return match.m_awayTeam;
        }

        if(mainRole.m_team == match.m_homeTeam)
            return match.m_awayTeam;

        return match.m_homeTeam;
    }

    /// <summary>
    /// Always the team opposite GetWinTeam, which is evaluated again on each call.
    /// </summary>
    public Team GetLoseTeam()
    {
        if (GetWinTeam() == match.m_homeTeam)
            return match.m_awayTeam;
        else
            return match.m_homeTeam;
    }

	/// <summary>
	/// Needs the statistics child, which CreateCustomGUI creates.
	/// </summary>
	public void InitStatisticsView()
	{
		GetChild<StatisticsView>((uint)ViewType.Statistics).InitAllStatisticsData();
	}

	public void UpdateStatisticsView()
	{
		GetChild<StatisticsView>((uint)ViewType.Statistics).UpdateStatistics(false);
	}

	public virtual bool EnableShowChangeBallMsg()
	{
		return true;
	}

	/// <summary>
	/// Returns the finished animation object to the pool under the path it was fetched from.
	/// </summary>
	private void OnAnimEnd(GameObject go, string path)
	{
		ReleaseObject(go, path);
	}

}
