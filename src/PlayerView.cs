/*
 * Draws one logical Player in the Unity scene and keeps it in step with the simulation. The
 * constructor builds the character model from the player's shape config, loads the animation clips
 * its skills, states and shows may need, and creates the animation, AOD and skill child views.
 * Registered listeners on the player, its action-event handler, its state machine and the match
 * state machine turn game callbacks into show and hide, grey-out, tips, camera zooms and effect
 * spawns. Each LateUpdate eases the transform toward the logic position and rotation unless a Show
 * state has paused that sync, then applies per-state pelvis or root offsets and turns billboards
 * to face the camera. OnDestroy returns pooled indicators under the same path keys they were
 * fetched with and sets model to null, after which the update and sync methods return early.
 */
using System;
using System.Collections.Generic;
using IM;
using UnityEngine;
using telnorix.proto.msg;
using telnorix.proto.msg.core;
using Vector3 = UnityEngine.Vector3;
using Quaternion = UnityEngine.Quaternion;
using LeagueType = telnorix.proto.msg.core.LeagueType;

public class PlayerView : ViewBase, PlayerActionEventHandler.IListener, MatchStateMachine.IListener, PlayerStateMachine.IListener, Player.IListener
{
    /// <summary>
    /// Indices of the child view slots handed to ViewBase. Count sizes the slot array at three, and
    /// the AOD slot stays empty when the match view disables AOD views.
    /// </summary>
    private enum ViewType
    {
        Animation,
        AOD,
        Skill,
        Count,
    }

    /// <summary>
    /// Local offset of the shadow under model.root. It is shared by every PlayerView and re-applied
    /// each LateUpdate so the shadow holds this offset as the root moves.
    /// </summary>
    private static Vector3 shadowAdjust = new Vector3(0f, 0f, 0.02f);
    /// <summary>
    /// Zoom target for two-handed dunks. Because it is static, it is computed from the first such
    /// dunk and then reused by every PlayerView. Vector3.zero marks it as not yet computed.
    /// </summary>
    private static Vector3 lookTarget = Vector3.zero;
    /// <summary>
    /// Camera distance at which ShowBillboard yields a scale of 1 for a player whose height scale
    /// is 1.
    /// </summary>
    private const float m_distToCamera = 12.5f;

    //-----------------------------------------------------------------------
    private Player _player = null;
    private MatchView _matchView = null;
    public PlayerModel model = null;
    private PlayerInfoVisualizer _infoVisualizer;
    private SparkEffect mSparkEffect;
    private GameObject m_goTeamIndicator = null;
    private GameObject m_goBallOwnerIndicator = null;
    private GameObject m_goEffectTired = null;
    private GameObject m_goAlleyoopTip = null;
    /// <summary>
    /// Set when the tired effect starts, so its particle Play runs once per drop below the stamina
    /// threshold instead of every frame.
    /// </summary>
    private bool m_tired = false;
    private GameObject _poseBall = null;
    private GameObject _shadow = null;
    /// <summary>
    /// Pelvis world position captured on entering Rebound. OnLateUpdate scales the pelvis's
    /// vertical travel relative to this baseline.
    /// </summary>
    private Vector3 pelvisInitPos;
    private GameObject m_goTargetCatcherIndicator = null;
    /// <summary>
    /// Written only by SetBallOwner. UpdateBallTargetIndicator only tests it for null.
    /// </summary>
    private Player m_ballOwner = null;
    /// <summary>
    /// Together with hasSetBlue, this records which zone color was last applied to the team
    /// indicator. UpdateIndicatorColor then writes the shared material only when the zone result
    /// changes, not every frame.
    /// </summary>
    private bool hasSetYellow = false;
    private bool hasSetBlue = false;
    /// <summary>
    /// Created in the constructor once the model is initialised. OnUpdate calls its ViewUpdate
    /// every frame.
    /// </summary>
    public SkillEffectSystem m_skillEffectSystem { get; private set; }
    /// <summary>
    /// Builds the model first because the gameObject and transform properties read through it. If
    /// no RoleShape exists for the shape id, it logs and returns before model.Init, so no skill
    /// effect system, animations or child views are created.
    /// </summary>
    public PlayerView(Player player, MatchView matchView)
        : base((int)ViewType.Count)
    {
        _player = player;
        _matchView = matchView;

        Debug.LogFormat("PlayerView.ctor, {0}", player);

        model = new PlayerModel(_player);
        RoleShape roleShape = GameSystem.Instance.RoleShapeConfig.GetConfig(player.m_shapeID);
        if (null == roleShape)
        {
            Debug.LogErrorFormat("No role shape data found for player: {0}", player.m_shapeID);
            return;
        }
        model.Init(roleShape);

        // The model's gameObject may be null. The handler component is added at most once, even if
        // another view already attached it.
        if (gameObject != null && gameObject.GetComponent<PlayerViewActionEventHandler>() == null)
        {
            gameObject.AddComponent<PlayerViewActionEventHandler>();
        }

        // Must follow model.Init: SkillEffectSystem receives this view, and LoadAnimations calls
        // model.CreateAnimation on the initialised model.
        m_skillEffectSystem = new SkillEffectSystem(this);

        LoadAnimations();

        // The animation child wraps the logic player's animMgr. The animView property reads back
        // this slot.
        SetChild((int)ViewType.Animation, new AnimationView(_player.animMgr, this));

        // The AOD child exists only when the match view enables AOD views, so GetChild for that
        // slot can return nothing.
        if (_matchView.EnableAODView())
        {
            SetChild((int)ViewType.AOD, new PlayerAODView(_player.m_AOD, this));
        }
 
        SetChild((int)ViewType.Skill, new SkillView(_player.m_skillSystem, this));
    }

    /// <summary>
    /// Used as the view's display name, for example in log output.
    /// </summary>
    public override string name
    {
        get
        {
            return string.Format("PlayerView({0})", _player);
        }
    }

    //-------------implementation of player interface--------------------
    public Player player
    {
        get { return _player; }
    }

    public MatchView matchView
    {
        get { return _matchView; }
    }

    public AnimationView animView
    {
        get { return GetChild<AnimationView>((int)ViewType.Animation); }
    }

    /// <summary>
    /// Returns null once OnDestroy has cleared model. OnUpdate, OnLateUpdate, ShowIndicator and
    /// ImmSync test this to stop working on a destroyed view.
    /// </summary>
    public GameObject gameObject
    {
        get { return model == null ? null : model.gameObject; }
    }

    public Transform transform
    {
        get { return model == null ? null : model.gameObject.transform; }
    }

    public PlayerInfoVisualizer infoVisualizer
    { 
        get { return _infoVisualizer; } 
    }

    /// <summary>
    /// Subscribes to the player, its optional action-event handler and state machine, and the match
    /// state machine. UnregisterListeners removes them in reverse order with the same null checks.
    /// </summary>
    protected override void RegisterListeners()
    {
        _player.AddListener(this);
        if (_player.eventHandler != null)
        {
            _player.eventHandler.AddListener(this);
        }
        if (_player.m_StateMachine != null)
        {
            _player.m_StateMachine.AddListener(this);
        }
        _matchView.match.m_stateMachine.AddListener(this);
    }

    protected override void UnregisterListeners()
    {
        _matchView.match.m_stateMachine.RemoveListener(this);
        if (_player.m_StateMachine != null)
        {
            _player.m_StateMachine.RemoveListener(this);
        }
        if (_player.eventHandler != null)
        {
            _player.eventHandler.RemoveListener(this);
        }
        _player.RemoveListener(this);
    }

    /// <summary>
    /// Visibility follows the match: with no current match state, or in Finish, the player is
    /// hidden; otherwise it is shown.
    /// </summary>
    protected override void OnEnable()
    {
        MatchState cur = _matchView.match.m_stateMachine.m_curState;
        if (cur == null || cur.m_eState == MatchState.State.Finish)
        {
            Debug.LogFormat("PlayerView.OnEnable, hide player {0}", player);
            Hide();
        }
        else
        {
            Debug.LogFormat("PlayerView.OnEnable, show player {0}", player);
            Show();
        }

        // Greys out any player not on the main role's team. This is skipped while mainRole is
        // unset.
        if (model != null && matchView.mainRole != null)
        {
            model.EnableGrey(_player.m_team != matchView.mainRole.m_team);
        }

        // Snaps the view onto the logic position and facing, so the MoveTowards smoothing in
        // OnLateUpdate does not start from a stale place.
        transform.position = Utils.Convert(_player.position);
        transform.forward = Utils.Convert(_player.forward);
    }
    protected override void OnDisable()
    {
        Hide();
    }

    /// <summary>
    /// Show and Hide toggle both the GameObject and the model. The info visualizer exists only
    /// after loading completes, hence its null check.
    /// </summary>
    public void Show()
    {
        gameObject.SetActive(true);
        model.Show(true);
        if (_infoVisualizer != null)
        {
            _infoVisualizer.SetActive(true);
        }
    }

    public void Hide()
    {
        gameObject.SetActive(false);
        model.Show(false);
        if (_infoVisualizer != null)
       	{
            _infoVisualizer.SetActive(false);  
        }
    }

    /// <summary>
    /// Each prefab path is preloaded once. TryGetObject later draws the tired effect and the
    /// circle, alley-oop, rebound and pass-mark indicators by these exact keys. OnDestroy releases
    /// them with the same strings, so a key changed here must change everywhere.
    /// </summary>
    protected override void InitPreloadList(out Dictionary<string, int> list)
    {
        list = new Dictionary<string, int>();

        list.Add("Prefab/Effect/Tired", 1);
        list.Add("Prefab/Indicator/Circle", 1);
        list.Add("prefab/indicator/playerInfo", 1);
        list.Add("prefab/indicator/3SecCounter", 1);
        list.Add("Prefab/GUI/StrengthBar", 1);
        list.Add("Prefab/Indicator/AlleyoopTip", 1);
        list.Add("Prefab/Indicator/RebPlacement", 1);
        list.Add("Prefab/Indicator/PassBallMark", 1);
    }

    /// <summary>
    /// Runs once the preload list is ready. InitEffect needs the pooled tired effect, and the
    /// indicator is hidden before anything shows it.
    /// </summary>
    protected override void OnLoadingCompleteImpl()
    {
        InitEffect(model);

        HideIndicator();
        _infoVisualizer = new PlayerInfoVisualizer(player, this);
        // The visualizer's visibility starts from whether the model is active in the hierarchy. A
        // player hidden by OnEnable therefore starts with its info hidden too.
        _infoVisualizer.SetActive(gameObject.activeInHierarchy);
        
        //添加阴影
        if (_matchView.m_shadowEffect != null)
        {
            // The shadow is instantiated rather than pooled, so OnDestroy destroys it outright.
            // Parenting to model.root makes it follow the root's logic-driven local position.
            _shadow = UnityEngine.Object.Instantiate(_matchView.m_shadowEffect) as GameObject;
            _shadow.transform.parent = model.root;
            _shadow.transform.localPosition = shadowAdjust;
        }
    }

    /// <summary>
    /// Shows the ground circle only for the player whose account id matches the match view's main
    /// account. The circle is fetched from the pool on first use and then kept.
    /// </summary>
    public void ShowIndicator(Color color, bool enableAnim)
    {
        if (gameObject == null)
        {
            return;
        }
        if (_player.m_roleInfo.acc_id != _matchView.mainAccID)
        {
            return;
        }
        if (m_goTeamIndicator == null)
        {
            m_goTeamIndicator = TryGetObject("Prefab/Indicator/Circle");
            ObjectPoolManager.ResetParent(m_goTeamIndicator.transform, transform, new Vector3(0f, 0.03f, 0f), Vector3.one);
        }
        m_goTeamIndicator.SetActive(true);
        Animator anim = m_goTeamIndicator.GetComponent<Animator>();
        if (anim != null)
        {
            anim.enabled = enableAnim;
        }
        Renderer findRenderer = m_goTeamIndicator.GetComponentInChildren<Renderer>();
        if (findRenderer != null)
        {
            // The passed color is used only when the player's ground position is inside
            // In3PointRange. Otherwise the same fixed color UpdateIndicatorColor uses outside that
            // range is applied. Writing sharedMaterial changes every renderer that shares that
            // material.
            if (GameSystem.Instance.mClient.mCurMatch.mCurScene.mGround.In3PointRange(_player.position.xz))
            {
                findRenderer.sharedMaterial.color = color;
            }
            else
            {
                Color mycolor = new Color(10f / 255f, 228f / 255f, 1f, 1f);
                findRenderer.sharedMaterial.color = mycolor;
            }
        }
    }

    public void HideIndicator()
    {
        if (m_goTeamIndicator != null)
        {
            m_goTeamIndicator.SetActive(false);
        }
    }

    /// <summary>
    /// Recolors only an existing, active circle. An inactive or unfetched circle is left as is.
    /// </summary>
    private void UpdateIndicator(Color color)
    {
        if (m_goTeamIndicator != null && m_goTeamIndicator.activeSelf)
        {
            var findRenderer = m_goTeamIndicator.GetComponentInChildren<Renderer>();
            if (findRenderer != null)
            {
                findRenderer.sharedMaterial.color = color;
            }
        }
    }

    /// <summary>
    /// Required by the listener interface; no work is done before an animation event.
    /// </summary>
    void PlayerActionEventHandler.IListener.PreEvent(PlayerActionEventHandler.AnimEvent animEvent, Player sender, System.Object context)
    {
    }

    void PlayerActionEventHandler.IListener.OnEvent(PlayerActionEventHandler.AnimEvent animEvent, Player sender, System.Object context)
    {
        // The player's current state is read once. LeaveGround chooses its branch from it.
        var state = _player.m_StateMachine.m_curState.m_eState;
        switch (animEvent)
        {
            case PlayerActionEventHandler.AnimEvent.GroundDown:
                {
                    // The effect comes from the match view's pool and is placed in world space
                    // with no parent at the player's position. A UEffectSelfDestroy is added if
                    // missing and given the match view.
                    GameObject eft = _matchView.TryGetObject("prefab/effect/GroundDown");
                    if (eft != null)
                    {
                        eft.SetActive(true);
                        ObjectPoolManager.ResetParent(eft.transform, null, Utils.Convert(_player.position), Vector3.one);
                        eft.name = "prefab/effect/GroundDown";
                        eft.GetComponent<ParticleSystem>().Play();
                        UEffectSelfDestroy comp = eft.GetComponent<UEffectSelfDestroy>();
                        if (comp == null)
                        {
                            comp = eft.AddComponent<UEffectSelfDestroy>();
                        }
                        comp.matchView = _matchView;
                    }
                }
                break;
            case PlayerActionEventHandler.AnimEvent.LeaveGround:
                {
                    // On leaving the ground during a dunk, only the two-hand dunk subtype zooms
                    // the camera. The cast assumes the Dunk state is a PlayerState_Dunk with a
                    // current skill.
                    if (state == PlayerState.State.Dunk)
                    {
                        PlayerState_Dunk dunk = sender.m_StateMachine.GetState(PlayerState.State.Dunk) as PlayerState_Dunk;
                        if (dunk.m_curExecSkill.skill.subtype == SkillSubType.TwoHandsDunk)
                        {
                            UCamCtrl_MatchNew cam = Camera.main.GetComponent<UCamCtrl_MatchNew>();
                            if (cam == null)
                            {
                                // Without the match camera controller, the handler returns before
                                // any zoom.
                                return;
                            }
                            if (lookTarget == Vector3.zero)
                            {
                                Vector3 target = Utils.Convert(matchView.match.mCurScene.mBasket.m_vShootTarget);
                                // The zoom looks at half the height of the basket's shoot target.
                                // For example, a target of (1, 3, 12) gives a look target of (1,
                                // 1.5, 12).
                                lookTarget = new Vector3(target.x, target.y / 2, target.z);
                            }
                            cam.m_Zoom.SetZoom(lookTarget, ZoomType.eMatch);
                        }
                    }
                    else if (state == PlayerState.State.Layup_Shoot)
                    {
                        // On leaving the ground in Layup_Shoot, a leave-ground effect is spawned
                        // at the player's position, the same way as GroundDown.
                        GameObject eft = _matchView.TryGetObject("Prefab/Effect/LeaveGround");
                        ObjectPoolManager.ResetParent(eft.transform, null, Utils.Convert(_player.position), Vector3.one);
                        eft.SetActive(true);
                        eft.name = "Prefab/Effect/LeaveGround";
                        UEffectSelfDestroy comp = eft.GetComponent<UEffectSelfDestroy>();
                        if (comp == null)
                        {
                            comp = eft.AddComponent<UEffectSelfDestroy>();
                        }
                        comp.matchView = _matchView;
                    }
                }
                break;
            // Show and Hide events need no view work here.
            case PlayerActionEventHandler.AnimEvent.Show:
                break;
            case PlayerActionEventHandler.AnimEvent.Hide:
                break;
            case PlayerActionEventHandler.AnimEvent.CrossFadeLowPriorityAnim:
                {
                    // The context must be the animation name as a string, or the cast throws.
                    string animName = (string)context;
                    animView.animation.CrossFade(animName);
                }
                break;
            case PlayerActionEventHandler.AnimEvent.IntimidateMsg:
                {
                    // The player's shoot tip icon is always shown first. A List<bool> context
                    // whose element 0 is true adds the shots tip over the sender. A null list
                    // skips it.
                    _matchView.tipView.ShowPlayerTip(player, player.shootStrength.GetShootTipsIcon());
                    List<bool> iterrorList = (List<bool>)context;
                    if (iterrorList != null)
                    {
                        bool isNextBlockShot = iterrorList[0];
                        if (isNextBlockShot)
                        {
                            _matchView.tipView.ShowPlayerTip(sender, "gameInterface_tip_shots");
                        }
                    }
                }
                break;
            case PlayerActionEventHandler.AnimEvent.RemoveBlob:
                {
                    // The sender's current blob is removed from the home or away message list that
                    // matches the sender's team side.
                    if (sender.m_team.m_side == Team.Side.Home)
                    {
                        matchView.m_uiMatch.m_msgHomeBlobs.RemoveCurrnetBlob(sender);
                    }
                    else
                    {
                        matchView.m_uiMatch.m_msgAwayBlobs.RemoveCurrnetBlob(sender);
                    }
                }
                break;
            case PlayerActionEventHandler.AnimEvent.PerfectDefense:
                {
                    if (sender.m_defenseTarget != null)
                    {
                        // A perfect-defense tip appears one unit above the defended player's head.
                        // It is skipped when the sender has no defense target or its AOD zone is
                        // Distance.
                        if (sender.m_AOD.m_zone != AOD.Zone.Distance)
                        {
                            _matchView.tipView.ShowTips(_matchView.GetPlayerView(sender.m_defenseTarget.index).model.head.position + Vector3.up, CommonFunction.GetConstString("MATCH_TIPS_PERFECT_DEFFENSE"), new Color32(0, 108, 0, 255), false);
                        }
                    }
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Captures the pelvis before the Rebound state's animation moves it, giving OnLateUpdate its
    /// baseline for height scaling.
    /// </summary>
    void PlayerStateMachine.IListener.PreEnterState(PlayerState lastState, PlayerState state)
    {
        switch (state.m_eState)
        {
            case PlayerState.State.Rebound:
                {
                    pelvisInitPos = this.model.pelvis.position;
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Loads clips in four batches: skill actions, state animations, misc poses and shows, then
    /// goal poses. A failed batch logs and stops, so later batches are not loaded.
    /// </summary>
    private void LoadAnimations()
    {
        List<string> animNames = new List<string>();
        // For every action of every cached skill instance, ParseActionByConfig appends that
        // action's clip names into animNames by ref.
        foreach (var skill in _player.m_skillSystem.m_cachedSkillList)
        {
            List<SkillInstance> skillList = skill.Value;
            for (int i = 0; i != skillList.Count; ++i)
            {
                SkillInstance instance = skillList[i];
                List<SkillAction> actionList = instance.skill.actions;
                for (int j = 0; j != actionList.Count; ++j)
                {
                    SkillSystem.ParseActionByConfig(actionList[j].action_id, ref animNames);
                }
            }
        }

        if (!model.CreateAnimation(animNames.ToArray()))
        {
            Debug.LogError("load skill animation clips failed.");
            return;
        }

        animNames.Clear();
        // Collects every animation name mapped by each non-null state in the player's state
        // machine.
        for (int j = 0; j != _player.m_StateMachine.m_arStateList.Length; ++j)
        {
            PlayerState state = _player.m_StateMachine.m_arStateList[j];
            if (state == null)
            {
                continue;
            }
            foreach (var entry in state.m_mapAnimType)
            {
                animNames.Add(entry.Value);
            }
        }
        if (!model.CreateAnimation(animNames.ToArray()))
        {
            Debug.LogError("load base animation clips failed.");
            return;
        }

        animNames.Clear();
        // The misc batch: win poses, optional opening-show and goal-show clips from the match
        // view, then the numbered lose, team and away-opening poses.
        animNames.Add("Winpos1");
        animNames.Add("Winpos2");
        if (_matchView.EnableOpeningShow())
        {
            List<string> openningShowAnims;
            matchView.GetOpeningShowAnims(out openningShowAnims);
            animNames.AddRange(openningShowAnims);
        }
        if (_matchView.EnableGoalShow())
        {
            List<string> gShowAnims;
            matchView.GetGShowAnims(out gShowAnims);
            animNames.AddRange(gShowAnims);
        }
        // j runs 1, 2, 3, adding nine names: Losepos1 to Losepos3, posTeam1 to posTeam3 and
        // AwayopeningPos1 to AwayopeningPos3.
        for (int j = 1; j != 4; j++)
        {
            animNames.Add(string.Format("Losepos{0}", j));
            animNames.Add(string.Format("posTeam{0}", j));
            animNames.Add(string.Format("AwayopeningPos{0}", j));
        }
        if (!model.CreateAnimation(animNames.ToArray()))
        {
            Debug.LogError("load misc animation clips failed.");
            return;
        }

        animNames.Clear();

        // A player without goal poses loads no goal batch and only logs a warning.
        if(player.m_goalPos.Length <= 0)
        {
            Debug.LogWarningFormat("the Player has't any Goal_Pos config! The id of Shape is:{0}.,check it please!",player.m_shapeID);
            return;
        }

        FashionExclusive fashionEx = null;
        // The first fashion slot whose goods id has an exclusive config wins. Later slots are not
        // checked.
        for (int i = 0; i < player.m_roleInfo.fashion_slot_info.Count; i++)
        {
            FashionExclusive cfg = GameSystem.Instance.fashionExclusiveConfig.GetFashionExclusiveCfg(
                player.m_roleInfo.fashion_slot_info[i].goods_id);
            if (cfg != null)
            {
                fashionEx = cfg;
                break;
            }
        }
        // The array length is fixed by m_goalPos. Fashion clips fill it in order, and missing
        // entries become empty strings. For example, three goal poses and two fashion clips give
        // [fashion0, fashion1, ""], and a fourth fashion clip would be dropped.
        string[] goalAnims = new string[player.m_goalPos.Length];

        if (fashionEx != null && fashionEx.goalAnimation != null)
        {
            for (int i = 0; i < goalAnims.Length; ++i)
            {
                if (i < fashionEx.goalAnimation.Length)
                {
                    goalAnims[i] = fashionEx.goalAnimation[i];
                }
                else
                {
                    goalAnims[i] = string.Empty;
                }
            }
        }
        else
        {
            for (int i = 0; i < goalAnims.Length; ++i)
            {
                if (i < player.m_goalPos.Length)
                {
                    goalAnims[i] = player.m_goalPos[i];
                }
                else
                {
                    goalAnims[i] = string.Empty;
                }
            }
        }        

        animNames.AddRange(goalAnims);
        if (!model.CreateAnimation(animNames.ToArray()))
        {
            Debug.LogError("load rolebase goal pose clips failed.,check it please!");
            return;
        }
    }

    /// <summary>
    /// Opening fetches a crown from the match view's pool and parents it under model.root at local
    /// (0, 0, 2) with 1.5 scale. Closing returns it to the pool under the same path.
    /// </summary>
    public void SetCrownState(bool isOpen)
    {
        if (isOpen)
        {
            GameObject crown = _matchView.TryGetObject("Prefab/DynObject/MatchPoints/Crown");
            crown.SetActive(true);
            Vector3 localpos = crown.transform.localPosition;
            localpos.x = 0;
            localpos.y = 0;
            localpos.z = 2f;
            crown.transform.localPosition = localpos;
            Quaternion localRot = crown.transform.localRotation;
            localRot.x =0;
            localRot.y =0;
            localRot.z = 0;

            ObjectPoolManager.ResetParent(crown.transform, model.root, localpos ,Vector3.one*1.5f);
            crown.transform.localRotation = localRot;

            // Only when the crown is not its own UIPanel and has child widgets, its NGUI depth is
            // set one above the nearest UIWidget found from model.root upward.
            if (crown.GetComponent<UIPanel>() == null)
            {
                UIWidget uiWidget = NGUITools.FindInParents<UIWidget>(model.root);
                UIWidget[] childWidgets = crown.GetComponentsInChildren<UIWidget>(true);
                if (childWidgets != null && childWidgets.Length > 0)
                {
                    if (uiWidget != null)
                        NGUITools.AdjustDepth(crown, uiWidget.depth + 1);
                }
            }
        }
        else
        {
            if (model != null && model.root != null)
            {
                // Finding the crown relies on it keeping Unity's default clone name. Only the
                // first matching child is released.
                Transform t = model.root.FindChild("Crown(Clone)");
                if (t != null)
                {
                    _matchView.ReleaseObject(t.gameObject, "Prefab/DynObject/MatchPoints/Crown");
                }
            }  
        }
    }

    public void SetBallOwner(Player player)
    {
        m_ballOwner = player;
    }

    /// <summary>
    /// Attaches the pooled tired effect to the head bone at zero offset. It then builds a separate
    /// outline material for the spark effect that reuses the model's main texture.
    /// </summary>
    private void InitEffect(PlayerModel model)
    {
        //体力耗尽
        m_goEffectTired = TryGetObject("Prefab/Effect/Tired");
        if (m_goEffectTired != null)
        {
            ObjectPoolManager.ResetParent(m_goEffectTired.transform, model.head, Vector3.zero, Vector3.one);
            m_goEffectTired.transform.localRotation = Quaternion.identity;
        }
        // In Unity, reading Renderer.material gives this renderer its own material instance.
        // OnDestroy destroys that instance and its main texture.
        Material material2 = model.gameObject.GetComponent<Renderer>().material;
        Shader shader2 = Shader.Find("Toon/Advanced Outline");
        Material materialspark = new Material(shader2);
        materialspark.SetFloat("_Grey", 1);
        materialspark.SetColor("_ColorFactor", new Color(1, 0.4f, 0.4f, 1));
        materialspark.SetTexture("_MainTex", material2.GetTexture("_MainTex"));
        materialspark.SetFloat("_Outline", 0.03f);
        mSparkEffect = new SparkEffect(materialspark, model);
    }

    /// <summary>
    /// Per-frame order: spark, info visualizer, skill effects, tired effect, then indicator color
    /// and pass-target indicator. All of it stops once the model is gone.
    /// </summary>
    protected override void OnUpdate(float deltaTime)
    {
        if (gameObject == null)
        {
            return;
        }
        if (mSparkEffect != null)
        {
            mSparkEffect.Update(deltaTime);
        }
        if (_infoVisualizer != null)
        {
            _infoVisualizer.Update();
        }

        m_skillEffectSystem.ViewUpdate();

        if (_player.m_stamina != null && m_goEffectTired != null)
        {
            // Tiredness compares the stamina ratio with Stamina.fInsufficientValue. For example,
            // 20 of 100 stamina gives 0.2. The effect starts once on dropping below the threshold
            // and stops only when the ratio rises strictly above it, so a ratio exactly equal
            // changes nothing.
            if ((_player.m_stamina.m_curStamina / _player.m_stamina.m_maxStamina) < Stamina.fInsufficientValue && !m_tired)
            {
                m_tired = true;
                if (!m_goEffectTired.activeInHierarchy)
                {
                    m_goEffectTired.SetActive(true);
                }
                m_goEffectTired.GetComponent<ParticleSystem>().Play();
            }
            if (_player.m_stamina.m_curStamina / _player.m_stamina.m_maxStamina > Stamina.fInsufficientValue)
            {
                m_tired = false;
                m_goEffectTired.GetComponent<ParticleSystem>().Stop();
                if (m_goEffectTired.activeInHierarchy)
                {
                    m_goEffectTired.SetActive(false);
                }
            }
        }

        UpdateIndicatorColor();
        UpdateBallTargetIndicator();
    }

    /// <summary>
    /// Called every frame from OnUpdate. mainRole is dereferenced only once SetBallOwner has stored
    /// a non-null owner.
    /// </summary>
    private void UpdateBallTargetIndicator()
    {
        if (m_ballOwner != null && _player.m_team == matchView.mainRole.m_team)
        {
            ShowBallTargetIndicator(false);
        }
        else
        {
            ShowBallTargetIndicator(false);
        }
    }

    /// <summary>
    /// Cleared while the player is in the Show state so animation can move the model freely. It is
    /// set again when that state exits.
    /// </summary>
    private bool m_applyLogicPostion = true;
    protected override void OnLateUpdate(float deltaTime)
    {
        if (gameObject == null)
        {
            return;
        }

        if (m_applyLogicPostion)
        {
            // sync the root's local transform to the logic
            model.root.localPosition = Utils.Convert(_player.rootLocalPos);
            model.root.localRotation = Utils.Convert(_player.rootLocalRotation);

            //总根节点的位置朝logic重叠的方向移动
            Vector3 vDest = Utils.Convert(_player.position);
            Vector3 vCur = transform.position;
            // The world position moves at most velocity × deltaTime per frame toward the logic
            // position. For example, velocity 5 at 0.02 s moves up to 0.1 units. At zero velocity
            // the view holds still until OnPositioned or ImmSync snaps it.
            float d = (float)_player.velocity * Time.deltaTime;
            transform.position = Vector3.MoveTowards(vCur, vDest, d);

            //总根节点的角度朝logic重叠的方向旋转
            Quaternion qRotNow = Utils.Convert(_player.rotation);
            Quaternion qRotLocal = transform.rotation;
            // turningSpeed is in radians per second. Multiplying by 57.29578 (180/π) gives the
            // degrees RotateTowards expects. For example, 3.14 rad/s at 0.02 s allows about 3.6
            // degrees per frame.
            transform.rotation = Quaternion.RotateTowards(qRotLocal, qRotNow, (float)_player.turningSpeed * 57.29578f * Time.deltaTime);
        }

        switch (_player.m_StateMachine.m_curState.m_eState)
        {
            case PlayerState.State.Rebound:
                {
                    // During Rebound, the pelvis's rise above pelvisInitPos is scaled by heiScale.
                    // For example, a baseline y of 1.0, a current y of 1.6 and heiScale 1.5 give
                    // 0.9, putting the pelvis at 1.9.
                    PlayerState_Rebound state = (PlayerState_Rebound)_player.m_StateMachine.m_curState;
                    if (state.heiScale != Number.one)
                    {
                        float diffY = (this.model.pelvis.position.y - this.pelvisInitPos.y) * (float)state.heiScale;
                        this.model.pelvis.position = new Vector3(this.model.pelvis.position.x, this.pelvisInitPos.y + diffY, this.model.pelvis.position.z);
                    }
                }
                break;
            case PlayerState.State.Dunk:
            case PlayerState.State.Alleyoop_Dunk:
            case PlayerState.State.Putback_Dunk:
                {
                    // While airborne in a dunk state after m_readyDownTime, the root is raised by
                    // the pelvis-to-root height times (1 − scale.y), eased in over m_easingTime.
                    // For example, scale.y 0.9 and a 1.0 gap give 0.1. Halfway through the easing
                    // time, the raise is 0.05.
                    IStateDunk state = (IStateDunk)_player.m_StateMachine.m_curState;
                    if (!_player.m_bOnGround)
                    {
                        if (state.m_readyDownTime)
                        {
                            state.m_costEasingTime += Time.deltaTime;
                            float scaleDiffY = (float)((Number.one - _player.scale.y) / Number.one);
                            float diff = (this.model.pelvis.position.y - this.model.root.position.y) * scaleDiffY;
                            float percent = state.m_costEasingTime / (float)state.m_easingTime;
                            percent = percent > 1 ? 1 : percent;
                            float newDiff = diff * percent;
                            this.model.root.position += Vector3.up * newDiff;
                        }
                    }
                }
                break;
            default:
                break;
        }

        // Re-applies the shadow offset after the root moves, keeping it at shadowAdjust under the
        // root.
        if (_shadow != null)
        {
            _shadow.transform.localPosition = shadowAdjust;
        }
        if (_infoVisualizer != null)
        {
            _infoVisualizer.LateUpdate();
            // The player info and countdown objects are turned to face the camera each frame after
            // the visualizer's own LateUpdate.
            ShowBillboard(_infoVisualizer.goPlayerInfo);
            ShowBillboard(_infoVisualizer.goCountDown);
        }
        if (m_goAlleyoopTip != null)
        {
            ShowBillboard(m_goAlleyoopTip);
        }
    }

    /// <summary>
    /// Destroys the renderer's material instance and its texture before the GameObject, then
    /// releases pooled objects under their preload keys. Clearing model makes gameObject and
    /// transform return null afterwards.
    /// </summary>
    protected override void OnDestroy()
    {
        base.OnDestroy();

        Renderer renderer = gameObject != null ? gameObject.GetComponent<Renderer>() : null;
        if (renderer != null && renderer.material != null)
        {
            UnityEngine.Object.Destroy(renderer.sharedMaterial.mainTexture);
            UnityEngine.Object.Destroy(renderer.material);
        }
        if (gameObject != null)
        {
            UnityEngine.Object.Destroy(gameObject);
        }

        if (mSparkEffect != null)
        {
            mSparkEffect.OnDestroy();
            mSparkEffect = null;
        }

        if (_shadow != null)
        {
            UnityEngine.Object.Destroy(_shadow);
            _shadow = null;
        }
        if (_infoVisualizer != null)
        {
            _infoVisualizer.Destroy();
            _infoVisualizer = null;
        }
        if (m_goBallOwnerIndicator != null)
        {
            ReleaseObject(m_goBallOwnerIndicator, "Prefab/Indicator/RebPlacement");
        }
        m_goBallOwnerIndicator = null;
        if (m_goEffectTired != null)
        {
            ReleaseObject(m_goEffectTired, "Prefab/Effect/Tired");
        }
        m_goEffectTired = null;
        if (m_goTeamIndicator != null)
        {
            ReleaseObject(m_goTeamIndicator, "Prefab/Indicator/Circle");
        }
        if (m_goAlleyoopTip != null)
        {
            ReleaseObject(m_goAlleyoopTip, "Prefab/Indicator/AlleyoopTip");
        }
        if (m_goTargetCatcherIndicator != null)
        {
            ReleaseObject(m_goTargetCatcherIndicator, "Prefab/Indicator/PassBallMark");
        }
        m_goTargetCatcherIndicator = null;
        m_goTeamIndicator = null;
        model = null;      
    }

    //-------------implementation of match state machine interface--------------------
    void MatchStateMachine.IListener.OnEnterState(MatchState lastState, MatchState state)
    {
        // Ignores a notification whose state is no longer the match's current state, for example
        // when the state changed again before this listener ran.
        if (state.m_eState != _matchView.match.m_stateMachine.m_curState.m_eState)
        {
            return;
        }
        switch (state.m_eState)
        {
            // At tip-off the player is shown and greyed unless on the main role's team. Indicator
            // colors are refreshed, and the main role gets the animated indicator.
            case MatchState.State.TipOff:
                {
                    Show();

                    if (model != null)
                    {
                        model.EnableGrey(_player.m_team != matchView.mainRole.m_team);
                    }
                    UpdateIndicatorColor();

                    if (_player == matchView.mainRole)
                    {
                        ShowIndicator(GlobalConst.YELLOW, true);
                    }
                    break;
                }
            case MatchState.State.InboundPassing:
            case MatchState.State.FreeThrow:
                {
                    Show();
                }
                break;
            // Goal show and photo states show the player in full color and hide every indicator
            // and the info display.
            case MatchState.State.GoalShow:
            case MatchState.State.WaitingPhoto:
                {
                    Show();
                    model.EnableGrey(false);
                    HideIndicator();
                    ShowBallOwnerIndicator(false);
                    _infoVisualizer.SetActive(false);
                    ShowBallTargetIndicator(false);
                }
                break;
            // Opening show hides indicators and info but leaves the model's visibility to other
            // code.
            case MatchState.State.OpeningShow:
                {
                    HideIndicator();
                    ShowBallOwnerIndicator(false);
                    _infoVisualizer.SetActive(false);
                    ShowBallTargetIndicator(false);
                }
                break;
            case MatchState.State.Finish:
                {
                    Hide();
                }
                break;
            // Any other match state turns the info display back on.
            default:
                _infoVisualizer.SetActive(true);
                break;
        }
    }
    /// <summary>
    /// Ends the result pose and removes its ball when leaving any state that plays poses.
    /// </summary>
    void MatchStateMachine.IListener.OnExitState(MatchState state)
    {
        switch (state.m_eState)
        {
            case MatchState.State.GoalShow:
            case MatchState.State.PlayerCloseUp:
            case MatchState.State.OpeningShow:
            case MatchState.State.WaitingPhoto:
                {
                    StopPose();
                }
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Reacts only to buffs on players of the main role's team. An alley-oop buff shows its tip
    /// unless its state is KeepingSkip, which hides the tip.
    /// </summary>
    void Player.IListener.OnBuffStateChanged(SkillBuff buff)
    {
        if (matchView.mainRole == null || buff.m_player.m_team != matchView.mainRole.m_team)
        {
            return;
        }
        switch (buff.m_name)
        {
            case SkillBuff.BName.Alleyoop:
                if (buff.m_state != SkillBuff.BState.KeepingSkip)
                {
                    ShowAlleyoopTipView(true, buff);
                }
                else
                {
                    ShowAlleyoopTipView(false, null);
                }
                break;
        }
    }

    /// <summary>
    /// The _player parameter hides the field, so the Coordination and WellDone side checks use the
    /// event's player. The tips are still drawn over this view.
    /// </summary>
    void Player.IListener.OnEvent(Player.EventType type, Player _player)
    {
        switch (type)
        {
            case Player.EventType.CleverPass:
                matchView.tipView.ShowHeadTip(this, "CleverPass");
                break;
            case Player.EventType.Coordination:
                if (_player.m_team.m_side == _matchView.mainRole.m_team.m_side)
                {
                    matchView.tipView.ShowHeadTip(this, "Coordination");
                }
                break;
            case Player.EventType.WellDone:
                if (_player.m_team.m_side == _matchView.mainRole.m_team.m_side)
                {
                    matchView.tipView.ShowHeadTip(this, "WellDone");
                }
                break;
            case Player.EventType.Combo2:
                matchView.tipView.ShowHeadTip(this, "two");
                break;
            case Player.EventType.Combo3:
                matchView.tipView.ShowHeadTip(this, "three");
                break;
            case Player.EventType.Combo4:
                matchView.tipView.ShowHeadTip(this, "four");
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// The tip is fetched and styled once, from the position of the buff's player at that time.
    /// Later calls reuse that sprite and only toggle visibility.
    /// </summary>
    private void ShowAlleyoopTipView(bool show, SkillBuff buff)
    {
        if (show)
        {
            var id = buff.m_player.m_position;
            if (m_goAlleyoopTip == null)
            {
                m_goAlleyoopTip = TryGetObject("Prefab/Indicator/AlleyoopTip");
                UISprite sprite = m_goAlleyoopTip.transform.FindChild("Tip/Icon").GetComponent<UISprite>();
                if (id == telnorix.proto.msg.core.PositionType.SmallForward || id == telnorix.proto.msg.core.PositionType.Center)
                {
                    sprite.spriteName = "pass3";
                }
                else if (id == telnorix.proto.msg.core.PositionType.PowerForward)
                {
                    sprite.spriteName = "pass1";
                    m_goAlleyoopTip.transform.FindChild("Tip/Bg").gameObject.SetActive(false);
                }
                sprite.MakePixelPerfect();
                // The tip is placed 1.8 units above the player scaled by its height scale, at half
                // size, with render queue 2002.
                ObjectPoolManager.ResetParent(m_goAlleyoopTip.transform, transform, new Vector3(0f, 1.8f * (float)player.scale.y, 0f), Vector3.one / 2);
                GameUtils.SetRenderQueue(m_goAlleyoopTip, 2002);
            }
            if (!m_goAlleyoopTip.activeInHierarchy)
            {
                m_goAlleyoopTip.SetActive(true);
            }

            // For a power-forward buff, the icon color is set on every call, depending on whether
            // the buff state is Done.
            if (id == telnorix.proto.msg.core.PositionType.PowerForward)
            {
                var tipWidget = m_goAlleyoopTip.transform.FindChild("Tip/Icon").GetComponent<UIWidget>();
                if (buff.m_state != SkillBuff.BState.Done)
                {
                    tipWidget.color = new Color(0f, 0f, 0f);
                }
                else
                {
                    tipWidget.color = new Color(255f, 255f, 255f);
                }
            }
        }
        else
        {
            if (m_goAlleyoopTip != null && m_goAlleyoopTip.activeInHierarchy)
            {
                m_goAlleyoopTip.SetActive(false);
            }
        }
    }

    /// <summary>
    /// The pick-and-roll look tints the model with a red main color and drops the grey-out.
    /// HidePickAndRoll restores the material and reapplies the team-based grey.
    /// </summary>
    private void ShowPickAndRoll()
    {
        model.SetMainColor(Color.red);
        model.EnableGrey(false);
    }

    private void HidePickAndRoll()
    {
        model.RestoreMaterial();
        model.EnableGrey(_player.m_team != matchView.mainRole.m_team);
    }

    /// <summary>
    /// For skill states with a camera animation, the skill camera plays for the main role's team
    /// unless a PvP join is in progress. The main role also sends a skill short message when the
    /// skill type and state allow it.
    /// </summary>
    void PlayerStateMachine.IListener.OnEnterState(PlayerState lastState, PlayerState state)
    {
        if (state is PlayerState_Skill)
        {
            SkillInstance skill = (state as PlayerState_Skill).m_curExecSkill;
            if (skill != null)
            {
                if (!String.IsNullOrEmpty(skill.curAction.camera_animation))
                {
                    if (_player.m_team == _matchView.mainRole.m_team && !Singleton<MainPlayer>.Instance.inPvpJoining)
                    {
                        UCamCtrl_SkillAction.Play(_player, skill.curAction.camera_animation,
                            _matchView.m_cam);
                    }
                }
                if (_player == matchView.mainRole)
                {
                    if (skill.skill.action_type != (uint)SkillActionType.None && (state as PlayerState_Skill).EnableSendShortMsg())
                    {
                        RoleBaseData roleConfig = GameSystem.Instance.RoleBaseConfigData2.GetConfigData(_player.m_roleInfo.id);
                        if (roleConfig != null)
                        {
                            MatchCustomMsg msg = Singleton<AudioManager>.Instance.GetMatchMsgBySkillType(skill.skill.action_type, roleConfig, _player);
                            if (msg != null)
                            {
                                GameMsgSender.SendGameShortMsg(_player, msg.id, (uint)msg.recvType);
                            }
                        }
                    }
                }
            }
        }

        switch (state.m_eState)
        {
            // Entering Show stops the logic transform sync in OnLateUpdate. OnExitState re-enables
            // it.
            case PlayerState.State.Show:
                m_applyLogicPostion = false;
                break;
            case PlayerState.State.Rebound:
                break;
            case PlayerState.State.PnR:
                {
                    ShowPickAndRoll();
                }
                break;
            case PlayerState.State.Stunned:
                // The lock tip appears only for the main role, and only when it is stunned while
                // holding the ball after moving with it.
                if (_player.m_bWithBall && _player.m_bMovedWithBall && _player == _matchView.mainRole)
                {
                    _matchView.tipView.ShowAnimTip("gameInterface_text_lock");
                }
                break;
            default:
                break;
        }
    }

    void PlayerStateMachine.IListener.OnActionDone()
    { 
    }

    /// <summary>
    /// Undoes what OnEnterState set for Show, PnR and Stunned.
    /// </summary>
    void PlayerStateMachine.IListener.OnExitState(PlayerState state)
    {
        switch (state.m_eState)
        {
            case PlayerState.State.Show:
                m_applyLogicPostion = true;
                break;
            case PlayerState.State.PnR:
                {
                    HidePickAndRoll();
                }
                break;
            case PlayerState.State.Stunned:
                if (_player == _matchView.mainRole)
                {
                    _matchView.tipView.HideAnimTip("gameInterface_text_lock");
                }
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// A collision during PnR drops the pick-and-roll look at once. OnExitState for PnR calls
    /// HidePickAndRoll again when the state ends.
    /// </summary>
    void PlayerStateMachine.IListener.OnCollided(Player collidedPlayer)
    {
        if (_player.m_StateMachine.m_curState.m_eState == PlayerState.State.PnR)
        {
            HidePickAndRoll();
        }
    }

    /// <summary>
    /// These logic notifications snap the transform directly, bypassing the smoothing in
    /// OnLateUpdate.
    /// </summary>
    void Player.IListener.OnPositioned()
    {
        transform.position = Utils.Convert(_player.position);
    }
    void Player.IListener.OnRotated()
    {
        transform.rotation = Utils.Convert(_player.rotation);
    }
    void Player.IListener.OnScaled()
    {
        transform.localScale = Utils.Convert(_player.scale);
    }
    void Player.IListener.OnDropBall(UBasketball ball)
    { 
    }
    /// <summary>
    /// On each grab, the spark is enabled only in FreeThrow or DirectionalAttack and disabled in
    /// any other match state.
    /// </summary>
    void Player.IListener.OnGrabBall(UBasketball ball, bool bCatch)
    {
        if (mSparkEffect != null)
        {
            GameMatch match = GameSystem.Instance.mClient.mCurMatch;
            if (match != null)
            {
                MatchState matchState = match.m_stateMachine.m_curState;
                if (matchState != null)
                {
                    MatchState.State state = matchState.m_eState;
                    bool show = (state == MatchState.State.FreeThrow || state == MatchState.State.DirectionalAttack);
                    mSparkEffect.EnableSpark(show);
                }
            }
        }
    }
    /// <summary>
    /// Only the main role gets the insufficient-stamina tip, shown one unit above its object.
    /// </summary>
    void Player.IListener.OnInsufficientStamina()
    {
        if (_matchView.mainRole == _player)
        {
            _matchView.tipView.ShowTips(gameObject.transform.position + Vector3.up,
                CommonFunction.GetConstString("MATCH_TIPS_NOT_ENOUGH_STAMINA"), GlobalConst.MATCH_TIP_COLOR_RED, false);
        }
    }

    void Player.IListener.OnStatisticsUpdated(PlayerStatistics.StatType type, PlayerStatistics playerStatistics)
    {
    }

    /// <summary>
    /// Points the object along the camera's forward vector and scales it by its distance to the
    /// camera. For example, 25 units away at height scale 1 gives 25 / 12.5 = 2. The z scale stays
    /// 1.
    /// </summary>
    public void ShowBillboard(GameObject targetGO)
    {
        Camera camera = Camera.main;
        if (camera == null || targetGO == null)
        {
            return;
        }
        Vector3 cameraForward = camera.transform.forward;
        targetGO.transform.forward = cameraForward;

        //设置屏幕恒定大小
        Vector3 dist = (targetGO.transform.position - camera.transform.position);
        float scale = dist.magnitude / (m_distToCamera * transform.localScale.y);
        targetGO.transform.localScale = new Vector3(scale, scale, 1);
    }

    /// <summary>
    /// Only the main role's circle follows the zone test, and the material is written only when the
    /// zone result changes between calls.
    /// </summary>
    public void UpdateIndicatorColor()
    {
        if (matchView.mainRole == _player)
        {
            if (_player.match.mCurScene.mGround.In3PointRange(_player.position.xz))
            {
                if (hasSetYellow)
                {
                    return;
                }
                Color color = new Color(255f / 255f, 252f / 255f, 10 / 255f, 1f);
                UpdateIndicator(color);
                hasSetYellow = true;
                hasSetBlue = false;
            }
            else
            {
                if (hasSetBlue)
                {
                    return;
                }
                Color color = new Color(10f / 255f, 228f / 255f, 1f, 1f);
                UpdateIndicator(color);
                hasSetBlue = true;
                hasSetYellow = false;
            }
        }
    }

    /// <summary>
    /// Created from the pool on first show, at 0.04 units above the feet with render queue 2002.
    /// Hiding does nothing before it exists.
    /// </summary>
    public void ShowBallTargetIndicator(bool show=true )
    {
        if(show)
        {
            if (m_goTargetCatcherIndicator == null)
            {
                m_goTargetCatcherIndicator = TryGetObject("Prefab/Indicator/PassBallMark");
                ObjectPoolManager.ResetParent(m_goTargetCatcherIndicator.transform, transform, new Vector3(0f, 0.04f, 0f), Vector3.one);
                GameUtils.SetRenderQueue(m_goTargetCatcherIndicator, 2002);
            }
            if (!m_goTargetCatcherIndicator.activeInHierarchy)
            {
                m_goTargetCatcherIndicator.SetActive(true);
            }
        }
        else
        {
            if (m_goTargetCatcherIndicator != null && m_goTargetCatcherIndicator.activeInHierarchy)
            {
                m_goTargetCatcherIndicator.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Same lazy pattern as the pass mark, but at half size.
    /// </summary>
    public void ShowBallOwnerIndicator(bool show = true)
    {
        if (show)
        {
            if (m_goBallOwnerIndicator == null)
            {
                m_goBallOwnerIndicator = TryGetObject("Prefab/Indicator/RebPlacement");
                ObjectPoolManager.ResetParent(m_goBallOwnerIndicator.transform, transform,new Vector3(0f, 0.04f, 0f) ,Vector3.one / 2);
                GameUtils.SetRenderQueue(m_goBallOwnerIndicator, 2002);
            }
            if (!m_goBallOwnerIndicator.activeInHierarchy)
            {
                m_goBallOwnerIndicator.SetActive(true);
            }
        }
        else
        {
            if (m_goBallOwnerIndicator != null && m_goBallOwnerIndicator.activeInHierarchy)
            {
                m_goBallOwnerIndicator.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Moves the view onto the pose transform and recreates the pose ball when the pose needs one.
    /// The pose clip restarts from time 0 at normal speed.
    /// </summary>
    public void PlayPose(UResultPose poseInfo)
    {
        Debug.LogFormat("PlayerView.PlayPose {0} {1}",_player,poseInfo.pose);

        // change self
        if (this.gameObject != null && this.transform != null)
        {
            this.gameObject.SetActive(true);
            this.transform.position = poseInfo.transform.position;
            this.transform.rotation = poseInfo.transform.rotation;
        }
        else
        {
            Debug.LogError("PlayPose error");
        }
        // create and change basketball
        if (_poseBall != null)
        {
            UnityEngine.Object.Destroy(_poseBall);
            _poseBall = null;
        }
        // The ball is a fresh instance under the model's ball bone with its shadow child hidden.
        // StopPose or the next PlayPose destroys it.
        if (poseInfo.withBall == true)
        {
            _poseBall = UnityEngine.Object.Instantiate(Singleton<ResourceLoadManager>.Instance.LoadPrefab("Prefab/DynObject/basketBall"));
            _poseBall.transform.parent = model.ball;
            _poseBall.transform.localPosition = Vector3.zero;
            _poseBall.transform.localScale = Vector3.one;
            Transform shadow = _poseBall.transform.FindChild("Shadow");
            if (shadow)
            {   //隐藏阴影
                shadow.gameObject.SetActive(false);
            }
        }
        animView.animation[poseInfo.pose].time = 0f;
        animView.animation[poseInfo.pose].speed = 1f;        
        animView.animation.Play(poseInfo.pose);
    }
    /// <summary>
    /// Stops every clip on the animation component, not only the pose, and destroys the pose ball.
    /// </summary>
    public void StopPose()
    {
        Debug.LogFormat("PlayerView.StopPose {0}",_player);

        animView.animation.Stop();
        // destroy basketball
        if (_poseBall != null)
        {
            UnityEngine.Object.Destroy(_poseBall);
            _poseBall = null;
        }
    }

    /// <summary>
    /// Returns true only for the listed league types and only while the Lua-side all-name flag is
    /// set.
    /// </summary>
    public bool EnableAllName()
    {
        if (matchView.match.leagueType == LeagueType.Worldwide
            || matchView.match.leagueType == LeagueType.ProQualifying
            || matchView.match.leagueType == LeagueType.WorldwideQualifying
            || matchView.match.leagueType == LeagueType.Axf
            || matchView.match.leagueType == LeagueType.Champion
            || matchView.match.leagueType == LeagueType.SkillSpecializedMatch
            || matchView.match.leagueType == LeagueType.Arcade)
        {
            if (LuaHelper.MatchAllNameEnable)
            {
                return true;
            }
        }
        return false;
    }
    
    /// <summary>
    /// Snaps both the root's local transform and the world transform to the logic at once.
    /// OnLateUpdate instead moves the world transform gradually.
    /// </summary>
    public void ImmSync()
    {
        if (gameObject == null)
        {
            return;
        }
        model.root.localPosition = Utils.Convert(_player.rootLocalPos);
        model.root.localRotation = Utils.Convert(_player.rootLocalRotation);
        transform.position = Utils.Convert(_player.position);
        transform.rotation = Utils.Convert(_player.rotation);
    }
}
