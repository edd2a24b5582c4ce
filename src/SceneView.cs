/*
 * Presents the court of a match: a basket view and one view per ball are held as indexed children,
 * ball views follow the game scene's ball create and destroy events, and ball shadows are switched
 * by match state. Once the active Unity scene matches the match's scene resource, InitObjects
 * parses the end-of-match camera setup, sets the floor's render order and spawns audience prefabs
 * with batched shadows. OnDrawGizmos draws the road-path sectors around the basket and the outline
 * of the playground.
 */
using DG.Tweening;
using telnorix.proto.msg;
using telnorix.proto.msg.core;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Audience = telnorix.proto.msg.core.Audience;

/// <summary>
/// 比赛场景(球场 / 篮圈 / 篮球等)
/// </summary>
public class SceneView : ViewBase, MatchStateMachine.IListener, GameScene.IListener
{
    #region Inner Type
    /// <summary>
    /// 3种结果镜头镜位
    /// </summary>
    public class Ending
    {
        /// <summary>
        /// Camera setup read from an Endings node: look-at targets and tween paths for the win and
        /// lose shots, a duration from UPathTime, and three win and three lose poses, any of which
        /// is null if its node is missing.
        /// </summary>
        public Transform winLookAt;
        public Transform loseLookAt;
        public iTweenPath winPath;
        public iTweenPath losePath;
        public float time;
        public UResultPose[] winPoses = new UResultPose[3];
        public UResultPose[] losePoses = new UResultPose[3];
    }

    /// <summary>
    /// 视图
    /// </summary>
    enum ViewType
    {
        /// <summary>
        /// Child index scheme: basket at 0, each ball at 1 + its id, so Ball is an offset rather
        /// than a single slot.
        /// </summary>
        Basket = 0,
        Ball = 1,
    }
    #endregion

    GameScene _gameScene; // 比赛场景
    MatchView _matchView; // 比赛视图
    GameObject _audiencesShadow; // 观众阴影
    bool mDebugDraw; // 调试绘制
    List<GameObject> _audiences = new List<GameObject>();
    //只是为了方便遍历
    List<BallView> _ballViews = new List<BallView>();

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="gameScene"></param>
    /// <param name="matchView"></param>
    public SceneView(GameScene gameScene, MatchView matchView)
        : base(1 + (int)gameScene.match.m_maxBallCount)
    {
        // The count passed to ViewBase is one for the basket plus m_maxBallCount, matching the 1 +
        // id child indices; with two balls, ids 0 and 1 use indices 1 and 2.
        _gameScene = gameScene;
        _matchView = matchView;
        m_endings = new List<Ending>();
        // OnDrawGizmos checks this flag, so debug drawing is on from construction.
        mDebugDraw = true;
        mSceneInfo = _matchView.match.sceneInfo;
        _ballViews.Clear();
    }

    void GameScene.IListener.OnBallCreated(UBasketball ball)
    {
        CreateBallView(ball);
    }

    void GameScene.IListener.OnBallDestroyed(UBasketball ball)
    {
        // The child index is cleared even when no view was found.
        var ballView = GetBallView(ball.m_id);
        if (ballView != null)
        {
            ballView.Destroy();
            _ballViews.Remove(ballView);
        }
        SetChild((int)ViewType.Ball + (int)ball.m_id, null);
    }

    void MatchStateMachine.IListener.OnEnterState(MatchState lastState, MatchState state)
    {
        switch (state.m_eState)
        {
            case MatchState.State.AfterGoal:
                // Assumes every ball of the scene has a view at 1 + id; a missing one throws when
                // SetShadow is called.
                for (var i = 0; i < _gameScene.balls.Count; i++)
                {
                    UBasketball ball = _gameScene.balls[i];
                    var ballView = this.GetChild<BallView>((int)ViewType.Ball + (int)ball.m_id);
                    ballView.SetShadow(false);
                }
                break;
            // Begin, Render and End turn shadows back on; every other state leaves them as they
            // are.
            case MatchState.State.Begin:
            case MatchState.State.Render:
            case MatchState.State.End:
                for (var i = 0; i < _gameScene.balls.Count; i++)
                {
                    UBasketball ball = _gameScene.balls[i];
                    var ballView = this.GetChild<BallView>((int)ViewType.Ball + (int)ball.m_id);
                    ballView.SetShadow(true);
                }
                break;
        }
    }

    void MatchStateMachine.IListener.OnExitState(MatchState state)
    { }

    public override string name
    {
        get { return ("SceneView"); }
    }

    /// <summary>
    /// 比赛视图
    /// </summary>
    public MatchView matchView
    {
        get
        {
            return (_matchView);
        }
    }

    /// <summary>
    /// 篮筐
    /// </summary>
    public BasketView basketView
    {
        get
        {
            return (this.GetChild<BasketView>((int)ViewType.Basket));
        }
    }
    /// <summary>
    /// 3种结果镜头
    /// </summary>
    public List<Ending> m_endings { get; private set; }

    public telnorix.proto.msg.core.Scene mSceneInfo { get; private set; }

    #region UnityDelegate
    protected override void RegisterListeners()
    {
        // UnregisterListeners removes these in reverse order.
        _gameScene.AddListener(this);
        _matchView.match.m_stateMachine.AddListener(this);
    }

    protected override void UnregisterListeners()
    {
        _matchView.match.m_stateMachine.RemoveListener(this);
        _gameScene.RemoveListener(this);
    }

    protected override void OnEnable()
    {
        // Init builds the views; InitObjects returns early if the Unity scene is not active yet,
        // and OnLoadingCompleteImpl calls it again after loading.
        Init();
        InitObjects();
    }
    #endregion

    /// <summary>
    /// 通过球的id查找ballView
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public BallView GetBallView(uint id)
    {
        // Direct index lookup, unlike the owner search below which scans _ballViews.
        return this.GetChild<BallView>((int)ViewType.Ball + (int)id);
    }

    /// <summary>
    /// 通过球的拥有者查找ballView
    /// </summary>
    /// <returns></returns>
    public BallView GetBallViewByOwner(Player player)
    {
        // Linear scan where the first ball whose m_owner is the player wins; null means that
        // player holds no ball.
        for (var i = 0; i < _ballViews.Count; ++i)
        {
            if (_ballViews[i].ball.m_owner == player)
            {
                return _ballViews[i];
            }
        }
        return null;
    }

    #region CreateObjects
    /// <summary>
    /// 初始化视图（球场、篮框、篮球等）
    /// </summary>
    private void Init()
    {
        // 篮圈
        if (!this.HasChild((int)ViewType.Basket))
        {
            this.SetChild((int)ViewType.Basket, new BasketView(_gameScene.mBasket, this));
        }

        // 篮球
        for (int i = 0; i < _gameScene.balls.Count; i++)
        {
            if (!this.HasChild((int)ViewType.Ball + (int)_gameScene.balls[i].m_id))
            {
                CreateBallView(_gameScene.balls[i]);
            }
        }
    }


    /// <summary>
    /// 解析结算节点
    /// </summary>
    /// <returns></returns>
    private Ending ParseEnding(Transform tm)
    {
        Ending e = new Ending();

        e.winPoses[0] = _FindResultPose(tm, "WinPos1");
        e.winPoses[1] = _FindResultPose(tm, "WinPos2");
        e.winPoses[2] = _FindResultPose(tm, "WinPos3");

        e.losePoses[0] = _FindResultPose(tm, "LosePos1");
        e.losePoses[1] = _FindResultPose(tm, "LosePos2");
        e.losePoses[2] = _FindResultPose(tm, "LosePos3");

        // Unlike the poses, the paths are read without a null check, so an Endings node lacking
        // WinPath or LosePath throws here.
        var tm1 = GameUtils.FindChildRecursive(tm, "WinPath");
        e.winPath = tm1.GetComponent<iTweenPath>();
        e.winLookAt = GameUtils.FindChildRecursive(tm, "WinLookAt");

        var tm2 = GameUtils.FindChildRecursive(tm, "LosePath");
        e.losePath = tm2.GetComponent<iTweenPath>();
        e.loseLookAt = GameUtils.FindChildRecursive(tm, "LoseLookAt");
        // Duration comes from the first UPathTime found under the node.
        e.time = tm.GetComponentInChildren<UPathTime>().time;

        return e;
    }

    /// <summary>
    /// 创建观众
    /// </summary>
    private void _CreateAudiences()
    {
        GameObject goShadows = new GameObject("audiencesShadow");

        // Audience spawn points are the children of the scene object named "Points".
        GameObject points = GameObject.Find("Points");
        if (points == null)
        {
            return;
        }

        _audiences.Clear();
        for (int i = 0; i < points.transform.childCount; ++i)
        {
            Transform tPoint = points.transform.GetChild(i);

            if (!tPoint.gameObject.activeSelf) continue;

            // Point names must parse as unsigned integers or uint.Parse throws; the number is
            // matched against pointId in the scene info.
            uint pointId = uint.Parse(tPoint.name);

            Audience scenePointInfo =
                mSceneInfo.audiences.Find(aud => aud.pointId == pointId);

            // Points with no audience entry or whose prefab fails to load get nothing; the prefab
            // path ends with the audience id.
            if (scenePointInfo == null) continue;
            GameObject goRes = Singleton<ResourceLoadManager>.Instance.LoadPrefab("Prefab/DynObject/Audience/" + scenePointInfo.id, true);
            if (goRes == null) continue;

            GameObject goAudience = UnityEngine.Object.Instantiate(goRes);//特殊处理观众
            GameUtils.RepalceToonShader(goAudience, false, false);//关掉观众描边
            GameUtils.AdjustAnimationCullingType(goAudience);

            for (int j = 0; j < goAudience.transform.childCount; j++)
            {
                // Only direct children of the audience are moved to the "points" layer.
                goAudience.transform.GetChild(j).gameObject.layer = LayerMask.NameToLayer("points");
            }

            //阴影
            GameObject goShadow = UnityEngine.Object.Instantiate(Singleton<ResourceLoadManager>.Instance.LoadPrefab("prefab/effect/shadow", true));
            Vector3 fixVector = tPoint.transform.position;
            // The shadow sits 0.04 units above the point.
            fixVector.y += 0.04f;
            goShadow.transform.position = fixVector;
            // Passing true keeps the world position just set instead of reinterpreting it as
            // local.
            goShadow.transform.SetParent(goShadows.transform, true);

            goAudience.transform.parent = tPoint;
            goAudience.transform.localPosition = Vector3.zero;
            goAudience.transform.localRotation = Quaternion.identity;
            _audiences.Add(goAudience);
        }
        // Runs after every shadow is placed, since static batching combines them at their current
        // positions.
        StaticBatchingUtility.Combine(goShadows);

        // Kept so ShowAudiencesShadows can toggle every shadow through one object.
        _audiencesShadow = goShadows;
    }

    /// <summary>
    /// 查找结果位置
    /// </summary>
    UResultPose _FindResultPose(Transform root, string tag)
    {
        var result = GameUtils.FindChildRecursive(root, tag);
        if (result == null)
            return null;
        return result.GetComponent<UResultPose>();
    }
    #endregion

    #region ShowOrHide
    /// <summary>
    /// 显示或隐藏
    /// </summary>
    public void ShowAudiences(bool isShow)
    {
        // Affects only audiences created by _CreateAudiences.
        for (int i = 0; i < _audiences.Count; i++)
        {
            _audiences[i].SetActive(isShow);
        }
    }

    /// <summary>
    /// 显示或隐藏观众阴影
    /// </summary>
    /// <param name="isShow"></param>
    public void ShowAudiencesShadows(bool isShow)
    {
        if (_audiencesShadow != null)
        {
            _audiencesShadow.SetActive(isShow);
        }
    }
    #endregion

    protected override void OnDrawGizmos()
    {
        if (mDebugDraw)
        {
            if (_gameScene.mBasket != null)
            {
                // The road path's angle and distance lists are converted to float for
                // GameUtils.DrawSectors, which draws them in blue around the shoot target.
                List<float> anglelist = new List<float>();
                for (int i = 0; i < matchView.match.m_RoadPathManager.m_AngleList.Count; i++)
                {
                    anglelist.Add((float)matchView.match.m_RoadPathManager.m_AngleList[i]);
                }

                List<float> distlist = new List<float>();
                for (int i = 0; i < matchView.match.m_RoadPathManager.m_DistanceList.Count; i++)
                {
                    distlist.Add((float)matchView.match.m_RoadPathManager.m_DistanceList[i]);
                }

                GameUtils.DrawSectors(IM.Utils.Convert(_gameScene.mBasket.m_vShootTarget), anglelist, distlist, 2, Color.blue);
            }

            // 画跑道图
            DrawGizmosRoadPath();
            // 画场地
            DrawGizmosGround();
        }
    }

    private void DrawGizmosRoadPath()
    {
        RoadPathManager roadPathMgr = _matchView.match.m_RoadPathManager;

        // Taken sectors are drawn red, looked up by id in m_Sectors, then every entry of
        // m_drawSectors is drawn white.
        if (roadPathMgr.m_takenSectors.Count != 0)
        {
            foreach (int areaId in roadPathMgr.m_takenSectors)
            {
                var area = roadPathMgr.m_Sectors[areaId];
                _DrawSector(area, Color.red);
            }
        }

        foreach (var kp in roadPathMgr.m_drawSectors)
        {
            _DrawSector(kp.Value, Color.white);
        }
    }

    private void _DrawSector(RoadPathManager.Sector sector, Color color)
    {
        RoadPathManager roadPathMgr = _matchView.match.m_RoadPathManager;
        // Sectors are measured from the rim centre: a point at angle a and distance d is the right
        // vector rotated a degrees about up, scaled by d; a 0 and d 3 is 3 units along right from
        // the centre.
        var shootTarget = _gameScene.mBasket.m_rim.center;
        Gizmos.color = color;
        if (sector.nonArc)
        {
            // nonArc sectors are quadrilaterals: the edge at range.x spans distance.x to
            // distance.y, the edge at range.y spans distance1.x to distance1.y, and two lines join
            // their ends.
            IM.Vector3 startPointBottomLine = shootTarget + IM.Quaternion.AngleAxis(sector.range.x, IM.Vector3.up) * (IM.Vector3.right * sector.distance.x);
            IM.Vector3 endPointBottomLine = shootTarget + IM.Quaternion.AngleAxis(sector.range.x, IM.Vector3.up) * (IM.Vector3.right * sector.distance.y);
            Gizmos.DrawLine(IM.Utils.Convert(startPointBottomLine), IM.Utils.Convert(endPointBottomLine));

            IM.Vector3 startPointTopLine = shootTarget + IM.Quaternion.AngleAxis(sector.range.y, IM.Vector3.up) * (IM.Vector3.right * sector.distance1.x);
            IM.Vector3 endPointTopLine = shootTarget + IM.Quaternion.AngleAxis(sector.range.y, IM.Vector3.up) * (IM.Vector3.right * sector.distance1.y);
            Gizmos.DrawLine(IM.Utils.Convert(startPointTopLine), IM.Utils.Convert(endPointTopLine));

            Gizmos.DrawLine(IM.Utils.Convert(startPointBottomLine), IM.Utils.Convert(startPointTopLine));
            Gizmos.DrawLine(IM.Utils.Convert(endPointBottomLine), IM.Utils.Convert(endPointTopLine));
        }
        else
        {
            // Arc sectors draw two arcs of radius distance.x and distance.y, each spanning m_angle
            // degrees from the range.x direction, then the radial edges at range.x and range.y.
            GameUtils.DrawWireArc(
            IM.Utils.Convert(shootTarget), Vector3.up, Quaternion.AngleAxis((float)sector.range.x, Vector3.up) * Vector3.right, (float)roadPathMgr.m_angle,
            (float)sector.distance.x, color);
            GameUtils.DrawWireArc(
            IM.Utils.Convert(shootTarget), Vector3.up, Quaternion.AngleAxis((float)sector.range.x, Vector3.up) * Vector3.right, (float)roadPathMgr.m_angle,
            (float)sector.distance.y, color);

            IM.Vector3 startPointBottomLine = shootTarget + IM.Quaternion.AngleAxis(sector.range.x, IM.Vector3.up) * (IM.Vector3.right * sector.distance.x);
            IM.Vector3 endPointBottomLine = shootTarget + IM.Quaternion.AngleAxis(sector.range.x, IM.Vector3.up) * (IM.Vector3.right * sector.distance.y);
            Gizmos.DrawLine(IM.Utils.Convert(startPointBottomLine), IM.Utils.Convert(endPointBottomLine));

            startPointBottomLine = shootTarget + IM.Quaternion.AngleAxis(sector.range.y, IM.Vector3.up) * (IM.Vector3.right * sector.distance.x);
            endPointBottomLine = shootTarget + IM.Quaternion.AngleAxis(sector.range.y, IM.Vector3.up) * (IM.Vector3.right * sector.distance.y);
            Gizmos.DrawLine(IM.Utils.Convert(startPointBottomLine), IM.Utils.Convert(endPointBottomLine));
        }
    }

    private void DrawGizmosGround()
    {
        PlayGround ground = _gameScene.mGround;
        if (ground == null)
        {
            return;
        }
        // x is symmetric about 0; the far edge lies at mCenter.z + mHalfSize.y with half-width
        // mSpecialHalfSize.z, the near edge 2 × mSpecialHalfSize.y closer with half-width
        // mSpecialHalfSize.x. Centre z 0, half size y 7 and special y 2.9 put the edges at z 7 and
        // 1.2.
        IM.Vector3 point1 = new IM.Vector3(-ground.mSpecialHalfSize.z, 0, ground.mCenter.z + ground.mHalfSize.y);
        IM.Vector3 point2 = new IM.Vector3(ground.mSpecialHalfSize.z, 0, ground.mCenter.z + ground.mHalfSize.y);
        IM.Vector3 point3 = new IM.Vector3(-ground.mSpecialHalfSize.x, 0, ground.mCenter.z + ground.mHalfSize.y - 2 * ground.mSpecialHalfSize.y);
        IM.Vector3 point4 = new IM.Vector3(ground.mSpecialHalfSize.x, 0, ground.mCenter.z + ground.mHalfSize.y - 2 * ground.mSpecialHalfSize.y);
        // Drawing 1→2→4→3→1 closes the outline without crossing lines.
        Gizmos.DrawLine(IM.Utils.Convert(point1), IM.Utils.Convert(point2));
        Gizmos.DrawLine(IM.Utils.Convert(point2), IM.Utils.Convert(point4));
        Gizmos.DrawLine(IM.Utils.Convert(point4), IM.Utils.Convert(point3));
        Gizmos.DrawLine(IM.Utils.Convert(point3), IM.Utils.Convert(point1));
    }

    #region Ball
    /// <summary>
    /// 创建一个BallView
    /// </summary>
    /// <param name="ball"></param>
    private void CreateBallView(UBasketball ball)
    {
        var ballview = new BallView(ball, this);
        // Stored both as the child at 1 + id and in _ballViews; OnBallDestroyed removes it from
        // both.
        SetChild((int)ViewType.Ball + (int)ball.m_id, ballview);
        _ballViews.Add(ballview);
    }
    #endregion

    protected override void OnLoadingCompleteImpl()
    {
        // Second chance for InitObjects once loading completes, since the call from OnEnable may
        // have returned early.
        InitObjects();
    }

    /// <summary>
    /// 创建并初始化Unity对象
    /// </summary>
    private void InitObjects()
    {
        // Nothing is created until the active Unity scene's name equals the scene resource id.
        if (SceneManager.GetActiveScene().name != mSceneInfo.resourceId)
        {
            return;
        }

        // Runs until one Ending is parsed; the scene's own Endings object is preferred over
        // instantiating the prefab.
        if (m_endings.Count == 0)
        {
            GameObject goEnding = GameObject.Find("Endings");

            if (goEnding == null)
            {
                var ending = Singleton<ResourceLoadManager>.Instance.LoadPrefab("Prefab/Camera/Endings", true);

                if (ending != null)
                {
                    goEnding = UnityEngine.Object.Instantiate(ending);
                }
            }
            if (goEnding != null)
            {
                m_endings.Add(ParseEnding(goEnding.transform));
            }
        }

        GameObject goPlayground = GameObject.FindGameObjectWithTag("playground");
        // Throws if no object is tagged playground; sharedMaterial changes the material for every
        // renderer that shares it.
        goPlayground.GetComponent<Renderer>().sharedMaterial.renderQueue = 2000; // 底面最先画

        // 画地面辅助线
        GameObject[] go_lines = GameObject.FindGameObjectsWithTag("GroundLine");
        foreach (var go_line in go_lines)
        {
            // .material gives each line renderer its own copy, and 2001 draws the lines right
            // after the floor at 2000.
            go_line.GetComponent<Renderer>().material.renderQueue = 2001;
        }

        // 观众初始化
        if (_audiences.Count == 0)
        {
            _CreateAudiences();
        }
    }
}
