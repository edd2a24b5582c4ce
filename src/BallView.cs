/*
 * Keeps a Unity GameObject for the basketball in step with the simulated UBasketball and the match
 * state. Ball and match-state callbacks reparent the object to player hand anchors, snapshot
 * launch position and velocity, and set a spin axis and spin speed. OnUpdate spawns state effects,
 * toggles the spark flicker and flies passes toward their catch point. OnLateUpdate then moves a
 * loose ball along a cloned shoot curve or a lose-ball simulation, applies the spin and drops the
 * shadow onto the ground. The fields _time/_prevTime, _initPos/_initVec and
 * _rotateAxis/_angleSpeed are written by the callbacks and read by the two update methods.
 */
using UnityEngine;
using System.Collections.Generic;
using IM;
using telnorix.proto.msg;
using Better_IM;
using System;
using Vector3 = UnityEngine.Vector3;
using Quaternion = UnityEngine.Quaternion;


/// <summary>
/// Implements three listener interfaces, so ball events, match-state changes and spark material
/// swaps all arrive at this one view.
/// </summary>
public class BallView : ViewBase ,
    MatchStateMachine.IListener,
    UBasketball.IListener,
    SparkEffect.ISparkTarget
{
    const float FLY_VIEW_SPEED_SCALE = 0.91f;

    UBasketball _ball;
    MatchView _matchView;
    GameObject _gameObject;
    Transform _shadow;
    /// <summary>
    /// Seconds of the current flight, advanced in OnLateUpdate and converted to fixed-point before
    /// curve sampling; it is held at zero while the ball has an owner.
    /// </summary>
    float _time;
    float _prevTime;
    /// <summary>
    /// Launch velocity snapshot, taken from the simulation by the callbacks and fed to the
    /// lose-ball simulator as its start state.
    /// </summary>
    IM.Vector3 _initVec;
    IM.Vector3 _initPos;
    BallStateEffect _stateEffect;
    /// <summary>
    /// Spin rate; OnLateUpdate turns it into degrees per frame as _angleSpeed * deltaTime * 150.
    /// </summary>
    float _angleSpeed;
    Vector3 _rotateAxis;
    Material m_matOrig;
    SparkEffect m_sparkEffect;
    Material m_matSpark;
    /// <summary>
    /// Set when a shoot solution arrives, so that _DrawShootSolution rebuilds its debug polyline
    /// lazily on the next draw.
    /// </summary>
    bool m_bShootCurveKeysDirty;
    /// <summary>
    /// Vertical velocity and acceleration of the pass flight, integrated by _PassToTarget.
    /// </summary>
    float _vertVel;
    float _gravity;
    /// <summary>
    /// Local clone of the simulation's shoot solution with its start moved to the shooter's hand;
    /// it is cleared whenever the ball has no solution.
    /// </summary>
    ShootSolution m_shootSolution;
    List<Vector3> m_shootCurveKeys = new List<Vector3>();

	public BallView(UBasketball ball, SceneView sceneView)
        : base(0)
	{
        _ball = ball;
        _matchView = sceneView.matchView;
        // Instantiates the ball prefab, hunts for the child named Shadow, keeps the renderer's
        // material as the original and builds an unlit-colour material for the spark effect to
        // swap in.
        _gameObject = GameObject.Instantiate(Singleton<ResourceLoadManager>.Instance.LoadPrefab("Prefab/DynObject/basketBall"));
        _gameObject.SetActive(true);
		_shadow = GameUtils.FindChildRecursive(_gameObject.transform, "Shadow");

        // Reading Renderer.material gives this renderer its own material instance, so OnDestroy
        // destroys it along with the spark material.
        m_matOrig = _gameObject.GetComponent<Renderer>().material;
        Shader shader = Shader.Find("Unlit/Color");
        Material material = new Material(shader);
        m_matSpark = material;

        m_sparkEffect = new SparkEffect(material, this, 0.25f, -1);


        // The goal handler is attached here and detached in UnregisterListeners.
        _matchView.match.mCurScene.mBasket.onGoal += OnGoal;

    }

    public override string name { get { return string.Format("BallView({0})", _ball.m_id); } }

    public UBasketball ball { get { return _ball; } }

    public GameObject gameObject { get { return _gameObject; } }

    protected override void OnEnable()
    {
        // A held ball snaps onto the owner's ball anchor with zero offset, and a loose ball takes
        // the simulated world position.
        if (_ball.m_owner != null)
        {
            Debug.LogFormat("BallView.OnEnable, owner:{0}", _ball.m_owner.m_id);
            gameObject.transform.parent = _matchView.GetPlayerView(_ball.m_owner.index).model.ball;
            gameObject.transform.localPosition = Vector3.zero;
        }
        else
        {
            Debug.Log("BallView.OnEnable, owner:null");
            gameObject.transform.position = Utils.Convert(_ball.position);
        }

    }

    protected override void RegisterListeners()
    {
        _ball.AddListener(this, 0);
        _matchView.match.m_stateMachine.AddListener(this, 0);
    }

    protected override void UnregisterListeners()
    {
        _matchView.match.m_stateMachine.RemoveListener(this);
        _matchView.match.mCurScene.mBasket.onGoal -= OnGoal;
        _ball.RemoveListener(this);
    }

    void SparkEffect.ISparkTarget.RestoreMaterial()
    {
        if (gameObject != null)
        {
            gameObject.GetComponent<Renderer>().material = m_matOrig;
        }
    }

    void SparkEffect.ISparkTarget.SetSparkMaterial(Material mat)
    {
        if (gameObject != null)
        {
            gameObject.GetComponent<Renderer>().material = mat;
        }
    }

    #region UBasketball.IListener

    /// <summary>
    /// Clears the ownership markers of the previous owner's whole team, then marks the new owner
    /// and parents the ball to one of its anchors.
    /// </summary>
    void UBasketball.IListener.OnOwnerChanged(Player prevOwner, Player curOwner, bool bCatchBall)
    {
        if (prevOwner != null)
        {
            _matchView.GetPlayerView(prevOwner.index).ShowBallOwnerIndicator(false);
            // Every member of the previous team, the previous owner included, loses its ball-owner
            // reference.
            foreach (var player in prevOwner.m_team.members)
            {
                _matchView.GetPlayerView(player.index).SetBallOwner(null);
            }
        }

        if (curOwner != null)
        {
            var playerView = _matchView.GetPlayerView(curOwner.index);
            playerView.ShowBallOwnerIndicator(true);
            // 判断当前是不是自己的球员
            if (Singleton<MainPlayer>.Instance.AccountID == curOwner.accountInfo.acc_id)
            {
                foreach (var player in curOwner.m_team.members)
                {
                    if (player == curOwner)
                    {
                        continue;
                    }
                    _matchView.GetPlayerView(player.index).SetBallOwner(curOwner);
                }
            }
            // A catch uses the catchBall anchor and any other gain of possession uses the ball
            // anchor; the scale reset and the zero spin undo any leftover flight state.
            _gameObject.transform.parent = bCatchBall ? playerView.model.catchBall : playerView.model.ball;
            _gameObject.transform.localPosition = Vector3.zero;
            _gameObject.transform.localScale = Vector3.one;
            _angleSpeed = 0;
        }
    }

    void UBasketball.IListener.OnShootSolutionAssigned()
    {
        // Restarting the clock makes OnLateUpdate sample the new curve from its start, and the
        // debug curve is marked for rebuild only when a solution exists.
        _time = 0;
        _prevTime = 0;
        m_bShootCurveKeysDirty = _ball.m_shootSolution != null;
    }

    void UBasketball.IListener.OnPositioned()
    {
        _gameObject.transform.position = Utils.Convert(_ball.position);
    }

    void UBasketball.IListener.OnTipoff()
    {
        _initPos = _ball.initPos;
        _initVec = _ball.initVel;
        _time = 0;
    }

    void UBasketball.IListener.OnShoot()
    {
        // The ball starts from the shooter's hand anchor, not from the simulated position.
        _gameObject.transform.position = _matchView.GetPlayerView(_ball.m_actor.index).model.ball.position;
        if (_ball.m_shootSolution != null)
        {
            // Crossing the direction from the shot start to the rim centre with up gives a
            // horizontal axis across the flight path, and the spin rate equals the launch speed.
            _rotateAxis = Vector3.Cross(Utils.Convert(_matchView.match.mCurScene.mBasket.m_rim.center - _ball.m_shootSolution.m_vStartPos), Vector3.up);
            _angleSpeed = (float)_ball.m_shootSolution.m_vInitVel.magnitude;
        }
    }

    void UBasketball.IListener.OnDunk()
    {
        // A missed dunk spins the ball against its rebound velocity, while a scored dunk only
        // shakes the camera; in both cases the launch state is snapshotted.
        if (!_ball.m_bGoal)
        {
            Debug.LogWarning("OnDunk");
            _rotateAxis = Vector3.Cross(-Utils.Convert(_ball.initVel), Vector3.up);
            _angleSpeed = (float)_ball.initVel.magnitude;
        }
        else
        {
            _matchView.m_cam.Shake();
        }
        _initVec = _ball.initVel;
        _initPos = _ball.initPos;
    }

    void UBasketball.IListener.OnRebound()
    {

    }

    void UBasketball.IListener.OnHitGround(int bounceCount)
    {
        // Halves the spin on a bounce only while the result stays above 1.5, so 8 becomes 4, then
        // 2, and then stays at 2 on later bounces.
        if (_angleSpeed / 2.0f > 1.5f)
            _angleSpeed /= 2.0f;
    }

    void UBasketball.IListener.OnRimCollision(IM.Vector3 vecDelta)
    {
        // The axis comes from the rim contact delta, and the spin is the launch speed, or the
        // delta's length when no solution exists, halved; a launch speed of 9 gives 4.5.
        _rotateAxis = Vector3.Cross(Utils.Convert(vecDelta), Vector3.up);
        if (_ball.m_shootSolution != null)
        {
            _angleSpeed = (float)_ball.m_shootSolution.m_vInitVel.magnitude;
        }
        else
        {
            _angleSpeed = (float)vecDelta.magnitude;
        }
        _angleSpeed /= 2.0f;
    }

    void UBasketball.IListener.OnBackboardCollision(IM.Vector3 vecDelta)
    {
        Debug.LogWarning("OnBackboardCollision");
        // 篮板碰撞比较奇怪，认为是初速度在篮板镜像碰撞后的速度；
        _rotateAxis = Vector3.Cross(Utils.Convert(vecDelta), Vector3.up);
        // Unlike a rim hit, the launch speed is used here without halving.
        _angleSpeed = (float)_ball.m_shootSolution.m_vInitVel.magnitude;
    }

    void UBasketball.IListener.OnRimCircle(IM.Vector3 vecDelta,ShootSolution.CurveType circleType)
    {
        // Circle2 spins about the reversed contact axis at half the normalised rate, Circle3 spins
        // about down and any other curve type spins about up, both at a quarter; every branch
        // divides by the same fixed constant.
        if (circleType == ShootSolution.CurveType.Circle2)
        {
            _rotateAxis = -Vector3.Cross(Utils.Convert(vecDelta), Vector3.up);
            _angleSpeed = (float)(vecDelta.magnitude / new IM.Number(0, 123))/2.0f;

        }
        else if (circleType == ShootSolution.CurveType.Circle3)
        {
            _rotateAxis = Vector3.down;
            _angleSpeed = (float)(vecDelta.magnitude / new IM.Number(0, 123))/4.0f;
        }
        else
        {
            _rotateAxis = Vector3.up;
            _angleSpeed = (float)(vecDelta.magnitude / new IM.Number(0, 123))/4.0f;
        }
    }

    void UBasketball.IListener.OnBlock(Player blocker)
    {
        // Reads the blocker's BLOCK state to decide where the ball sits and where the hit effect
        // spawns.
        PlayerState_Block state = blocker.m_StateMachine.GetState(PlayerState.State.BLOCK) as PlayerState_Block;
        if (!state.BlockAndGrabBall)
        {
            // Without a grab the ball jumps to the recorded block position, and with a grab it
            // keeps a zero offset under its current parent.
            gameObject.transform.position = Utils.Convert(state.ballPosOnBlock);
        }else
        {
            gameObject.transform.localPosition = Vector3.zero;
        }
        if (state.m_success)
        {
            GameSystem.Instance.mClient.mInputManager.SetGamepadShake();
            // Successful blocks shake the gamepad and show a pooled hit effect.
            GameObject fx = _matchView.TryGetObject("prefab/effect/Hit_1");

           
            if (!state.BlockAndGrabBall)
            {
                ObjectPoolManager.ResetParent(fx.transform, null, Utils.Convert(state.ballPosOnBlock), Vector3.one);
            }
            else
            {
                var animPlayInfo =blocker.animMgr.GetPlayInfo(state.curAction);
                // Samples the blocker's ball node one frame before the OnBlock key frame, because
                // one frame lasts 1 / frameRate; a 0.5 s key at 30 fps gives about 0.467 s.
                Number animTime= blocker.GetAnimKeyFrameTime(PlayerState.State.BLOCK, state.curAction, "OnBlock") - Number.one/ blocker.animMgr.GetFrameRate(state.curAction);
                IM.Vector3 hitNode;
                blocker.animMgr.GetWorldNodePos(SampleNode.ball, animPlayInfo, animTime, out hitNode);
                ObjectPoolManager.ResetParent(fx.transform, null, Utils.Convert(hitNode), Vector3.one);
            }
            fx.SetActive(true);
            // The effect's name is set to its pool path, and it gets a self-destroy component
            // bound to the match view, added only when it is missing.
            fx.name = "prefab/effect/Hit_1";

            fx.GetComponentInChildren<ParticleSystem>().Play();

            UEffectSelfDestroy effectDestroy = fx.GetComponent<UEffectSelfDestroy>();
            if (effectDestroy == null)
                effectDestroy = fx.AddComponent<UEffectSelfDestroy>();
            effectDestroy.matchView = _matchView;
        }


        _initPos = ball.initPos;
        _initVec = ball.initVel;
    }

    void UBasketball.IListener.OnPass()
    {
        // Copies the simulation's vertical velocity and gravity, which _PassToTarget then
        // integrates frame by frame.
        _vertVel = (float)_ball.verticalVel;
        _gravity = (float)_ball.gravity;

        Vector3 horiDir = GameUtils.HorizonalNormalized(Utils.Convert(ball.m_catcher.position), Utils.Convert(ball.m_passer.position));
        // Spin axis is the cross of up with the horizontal pass direction, at half the pass speed,
        // so a pass speed of 10 gives 5.
        _rotateAxis = Vector3.Cross(Vector3.up, horiDir);
        _angleSpeed = (float)ball.m_passSpeed*0.5f;
    }

    void UBasketball.IListener.OnCatch()
    {
        _angleSpeed = 0;
        // Dividing by the owner's scale cancels the parent's scale before the 1.2 enlargement, so
        // an owner scale of 1.2 gives a local scale of 1, and a scale of 1 gives 1.2.
        gameObject.transform.localScale = (Utils.Convert((IM.Vector3.one/ _ball.m_owner.scale)))*1.2f;
    }

    void UBasketball.IListener.OnGrab()
    {
        _angleSpeed = 0;
        gameObject.transform.localScale = (Utils.Convert((IM.Vector3.one / _ball.m_owner.scale)))*1.2f;
    }

    void UBasketball.IListener.OnDrop()
    {
        // Setting parent to null keeps the world position, but the zero local position that
        // follows then puts the ball at the world origin, with no rotation, until it is positioned
        // again.
        if (_gameObject.transform.parent != null)
        {
            _gameObject.transform.parent = null;
            _gameObject.transform.localPosition = Vector3.zero;
            _gameObject.transform.localRotation = Quaternion.identity;
        }
    }

    void UBasketball.IListener.OnLoseBallStop()
    {
        _angleSpeed = 0;
    }

    void UBasketball.IListener.OnLoseBall()
    {
        // A knocked-away ball spins about up × its launch direction at twice its launch speed.
        _rotateAxis = Vector3.Cross(Vector3.up, Utils.Convert(ball.initVel.normalized));
        _angleSpeed = (float)ball.initVel.magnitude*2;
        _initPos = _ball.initPos;
        _initVec = _ball.initVel;
    }

    void UBasketball.IListener.OnReset()
    { 
        if (_gameObject.transform.parent != null)
        {
            Debug.Log("BallView.Reset");
            _gameObject.transform.parent = null;
            _gameObject.transform.localPosition = Vector3.zero;
            _gameObject.transform.localRotation = Quaternion.identity;
        }
    }

    void UBasketball.IListener.OnMissCatch()
    {
        _initPos = _ball.initPos;
        _initVec = _ball.initVel;

    }

    void UBasketball.IListener.OnInterception()
    {
        _initPos = _ball.initPos;
        _initVec = _ball.initVel;

    }

    void UBasketball.IListener.OnReboundingBall()
    {
        // Restarts the flight clock and snapshots the rebound launch state for OnLateUpdate.
        _time = 0;
        _prevTime = 0;
        _initPos = _ball.initPos;
        _initVec = _ball.initVel;
    }
    #endregion

    #region MatchStateMachine.IListener
    void MatchStateMachine.IListener.OnEnterState(MatchState lastState, MatchState state)
    {
        // In these dead-ball states a loose ball is hidden, while a held ball stays visible with
        // its owner.
        MatchState.State stateIndex = state.m_eState;
        switch (stateIndex)
        {
            case MatchState.State.JUMP:
            case MatchState.State.BEGIN:
            case MatchState.State.READY:
            case MatchState.State.POST:
            case MatchState.State.GOAL:
                {
                    if (_ball.m_owner == null)
                    {
                        _gameObject.SetActive(false);
                    }
                }
                break;
            default:
                break;
        }
    }

    void MatchStateMachine.IListener.OnExitState(MatchState state)
    {
        // Leaving any of the same states shows the ball again, whether or not it has an owner.
        MatchState.State stateIndex = state.m_eState;
        switch (stateIndex)
        {
            case MatchState.State.JUMP:
            case MatchState.State.BEGIN:
            case MatchState.State.READY:
            case MatchState.State.POST:
            case MatchState.State.GOAL:
                {
                    _gameObject.SetActive(true);
                }
                break;
            default:
                break;
        }
    }

    #endregion

    /// <summary>
    /// Releases the previous effect's pooled object, if any, and stores a pending effect that
    /// OnUpdate spawns once the ball reaches the target state.
    /// </summary>
    public void SetEffect(BallState state, string vpath)
    {
        if (_stateEffect != null)
        {
            if (_stateEffect.goEffect != null)
            {
                ObjectPoolManager.Instance.Release(_stateEffect.goEffect);
            }
            _stateEffect = null;
        }
        _stateEffect = new BallStateEffect(state, vpath);
    }

    void SetRootRotation()
    {
        Transform rootJoin = _matchView.sceneView.basketView.gameObject.transform.FindChild("ballRoot");



        // A zero x component would divide by zero in the atan below, so the rotation is left
        // unchanged.
        if (_ball.m_shootSolution.m_vFinVel.x == 0)
        {
            return;
        }


        // Yaw in degrees is (π/2 − atan(z/x)) / π · 180, so z equal to x gives 45°.
        rootJoin.transform.localRotation = Utils.Convert(IM.Quaternion.AngleAxis(((IM.Math.PI / (Number)2 - IM.Math.Atan(_ball.m_shootSolution.m_vFinVel.z / _ball.m_shootSolution.m_vFinVel.x)) / IM.Math.PI) * (Number)180,IM.Vector3.up));
    }

    float GetAnimationStartTime(string str)
    {
        return 0;
    }

    float GetAnimationSpeed(string str)
    {
        // The logged values do not affect the result, which depends only on the animation name: 2
        // for ballCircle, 0.8 for ballBounce and 1 otherwise.
        if (_ball.m_shootSolution != null)
        {
            Debug.LogFormat("circle init |vec|{0}", _ball.m_shootSolution.m_vFinVel.magnitude);
        }
        Number r = GameSystem.Instance.mClient.mCurMatch.mCurScene.mBasket.m_rim.radius - _ball.m_ballRadius;

        Debug.LogFormat("circle vec{0}", (Number)2 * IM.Math.PI * r * r);
        if (str == "ballCircle")
        {
            return 2f;
        }
        if (str == "ballBounce")
        {
            return 0.8f;
        }
        return 1f;
    }

    /// <summary>
    /// Samples the shoot solution at a fixed step from zero until the solution's time plus the
    /// completed last curve's time is passed, so the sample list covers the tail after the solution
    /// ends.
    /// </summary>
    void _BuildShootCurves()
    {
        ProfileTool.Begin("_BuildShootCurves");
        m_shootCurveKeys.Clear();
        if (_ball.m_shootSolution != null)
        {
            Number time = Number.zero;
            Number step = new IM.Number(0, 10);
            IM.Vector3 curvePos;
            ShootSolution.SShootCurve lastCurve = _ball.CompleteLastCurve();
            while (true)
            {
                // Past the solution's own range, the completed last curve is sampled with time
                // measured from the solution's end.
                if (!_ball.m_shootSolution.GetPosition(time, out curvePos))
                {
                    curvePos = lastCurve.GetPosition(time - _ball.m_shootSolution.m_fTime);
                }

                m_shootCurveKeys.Add(Utils.Convert(curvePos));

                time += step;
                if (time > _ball.m_shootSolution.m_fTime + lastCurve.fTime)
                {
                    break;
                }
            }

            // Keeps the success flag so the debug line colour matches the outcome.
            m_debugSuccess = _ball.m_shootSolution.m_bSuccess;
        }
        ProfileTool.End();
    }

    void _DrawShootSolution()
    {
        // Rebuilds the keys only after a new solution arrives, then draws one segment per adjacent
        // pair, red for a success and green otherwise; zero or one key draws nothing.
        if (m_bShootCurveKeysDirty)
        {
            _BuildShootCurves();
            m_bShootCurveKeysDirty = false;
        }

        int count = m_shootCurveKeys.Count;
        for (int i = 0; i != count; i++)
        {
            if (i+1 >= count)
            {
                break;
            }
            Debug.DrawLine(m_shootCurveKeys[i], m_shootCurveKeys[i + 1], m_debugSuccess ? Color.red : Color.green);


        }
    }

    /// <summary>
    /// Draws the parabolic shoot curve as black segments of one hundredth of its duration each; the
    /// do-while draws at least one segment even when the step is tiny.
    /// </summary>
    void _DrawShootParaCurve()
    {
        // 初始化时间
        Number curTime, stepTime,nextTime;
        // 位置
        IM.Vector3 curpos, endpos;
        // 曲线
        ShootSolution.SShootCurve curve = _ball.m_shootParaCurve;
        // 如果曲线为0，直接返回
        if (curve.Equals(ShootSolution.SShootCurve.m_default))
        {
            return;
        }
        curTime = IM.Number.zero;
        stepTime = _ball.m_shootParaCurve.fTime / 100;
        nextTime = curTime + stepTime;

        do
        {
            curpos = _ball.m_shootParaCurve.GetPosition(curTime);
            endpos = _ball.m_shootParaCurve.GetPosition(nextTime);
            Debug.DrawLine(Utils.Convert(curpos), Utils.Convert(endpos), Color.black);

            curTime = nextTime;
            nextTime = nextTime + stepTime;
        } while (nextTime <= _ball.m_shootParaCurve.fTime);

    }

    private void OnGoal(UBasket basket, UBasketball ball)
    {
        // A goal halves the current spin.
        _angleSpeed /= 2.0f;
    }

    public void SetShadow(bool isOpen)
    {
        _shadow.gameObject.SetActive(isOpen);
    }

    protected override void OnDestroy()
    {
        // Destroys the instantiated object and both material instances, since destroying the
        // object does not free materials created through Renderer.material or new Material.
        if (_gameObject != null)
        {
            UnityEngine.Object.Destroy(_gameObject);
        }
        if (m_matOrig != null)
            UnityEngine.Object.Destroy(m_matOrig);
        if (m_matSpark != null)
            UnityEngine.Object.Destroy(m_matSpark);
    }

    /// <summary>
    /// Colour flag set by _BuildShootCurves and read by _DrawShootSolution.
    /// </summary>
    bool m_debugSuccess;


    protected override void OnUpdate(float deltaTime)
    {
        if (_stateEffect != null)
        {
            // The pending effect object is fetched from the pool once, when the ball first reaches
            // the target state, and its finish callback releases it and clears the pending effect.
            if (_ball.m_ballState == _stateEffect.targetState && _stateEffect.goEffect == null)
            {
                _stateEffect.goEffect = ObjectPoolManager.Instance.TryGetObject(_stateEffect.strEffect, ObjectPoolManager.PoolLifeTime.Free, 1, false);
                UEffectSelfDestroy effect = _stateEffect.goEffect.GetComponent<UEffectSelfDestroy>();
                if (effect == null)
                {
                    effect = _stateEffect.goEffect.AddComponent<UEffectSelfDestroy>();
                }
                effect.onFinish = (go) =>
                {
                    ObjectPoolManager.Instance.Release(_stateEffect.goEffect);
                    _stateEffect  = null;
                };
                _stateEffect.goEffect.SetActive(true);
            }

            if (_stateEffect.goEffect != null)
            {
                // While alive, the effect follows the ball's world position every frame.
                _stateEffect.goEffect.transform.position = _gameObject.transform.position;
            }
        }



        // Frequent sparking runs only while the ball is shot, held or dribbled.
        if (_ball.m_ballState == BallState.SHOOTING || _ball.m_ballState == BallState.HOLDING || _ball.m_ballState == BallState.DRIBBLING)
        {
            m_sparkEffect.EnableFreqSpark(true);

        }else
        {

            m_sparkEffect.EnableFreqSpark(false);

        }
        if (m_sparkEffect != null)
        {
            m_sparkEffect.Update(deltaTime);
        }


      if (_ball.m_special)
        {
            _gameObject.transform.GetComponent<Renderer>().sharedMaterial.color = Color.green;
        }

        // A pass flies toward the interception point when intercepted, otherwise toward the
        // catcher's catch-animation start position.
        if (_ball.m_ballState == BallState.PASSING)
        {
            if (_ball.m_interceptor != null)
            {
                _PassToTarget(Utils.Convert(_ball.m_interceptedPos), deltaTime);
            }
            else
            {
                var passerAnim = _ball.m_catcher.m_StateMachine.GetState(PlayerState.State.CATCH) as PlayerState_Catch;
                var pass2catcher = _ball.m_catcher;
                if (pass2catcher.m_catchHelper.catchAnimType == telnorix.proto.msg.core.AnimType.kAnimTypeNone)
                {
                    // This return also skips the owner clock reset at the end of this method.
                    return;
                }
                var catchActionType = passerAnim.m_mapAnimType[pass2catcher.m_catchHelper.catchAnimType];
                IM.Vector3 targetCatchPos;
                Number targetCatchAnimTriggerTime;
                if (pass2catcher.m_catchHelper.GetCatchAnimBeginPos(catchActionType,
                    out targetCatchPos, out targetCatchAnimTriggerTime))
                {
                    _PassToTarget(Utils.Convert(targetCatchPos), deltaTime);
                }
            }
        }else if(_ball.m_ballState == BallState.ALLEYOOP)
        {
            var pass2catcher = _ball.m_catcher;
            // An alley-oop flies toward the catcher's ball node at the catch key frame of the
            // current dunk action: OnCatchBall on the dunk state when the catch succeeds,
            // otherwise OnCatch on the catch state.
            var dunkAnim = pass2catcher.m_StateMachine.GetState(PlayerState.State.ALLEYOOPDUNK) as PlayerState_AlleyoopDunk;
            var animPlayInfo =pass2catcher.animMgr.GetPlayInfo(dunkAnim.curAction);
            Number animCatchTriggerTime = 0;
            if (dunkAnim.CatchBallSucess)
            {
                animCatchTriggerTime = pass2catcher.GetAnimKeyFrameTime(PlayerState.State.ALLEYOOPDUNK, dunkAnim.curAction, "OnCatchBall");
            }
            else
            {
                animCatchTriggerTime = pass2catcher.GetAnimKeyFrameTime(PlayerState.State.CATCH, dunkAnim.curAction, "OnCatch");
            }
            IM.Vector3 catchTargetPos;
            pass2catcher.animMgr.GetWorldNodePos(SampleNode.ball, animPlayInfo, animCatchTriggerTime, out catchTargetPos);
            _PassToTarget(Utils.Convert(catchTargetPos), deltaTime);
        }

        if (_ball.m_owner != null)
        {
            // Holding the clock at zero makes the next flight start sampling from the beginning.
            _time = 0;           
        }
        
	}

    private void _PassToTarget(UnityEngine.Vector3 target, float deltaTime)
    {
        Vector3 vPos = gameObject.transform.position;
        // Only the horizontal gap steers the pass, and the vertical motion comes from _vertVel and
        // _gravity.
        Vector3 vTarget = target - vPos;
        vTarget.y = 0;
        float distance = vTarget.magnitude;
        if (Mathf.Approximately(distance, 0))
        {
            return;
        }
        var vMoveDir = vTarget / distance;
        // Caps the horizontal speed so the ball does not overshoot: a gap of 0.1 at dt 0.02 gives
        // min(5, passSpeed), and at 5 the ball lands on the target this frame.
        var vMoveDis = Mathf.Min(distance / deltaTime, (float)_ball.m_passSpeed);
        var vMove =
            new Vector3(vMoveDir.x * vMoveDis, _vertVel, vMoveDir.z * vMoveDis);
        // Constant-acceleration step: p += v·dt + ½·g·dt².
        vPos = vPos + vMove * deltaTime
            + 0.5f * new Vector3(0, _gravity, 0) * deltaTime * deltaTime;
        gameObject.transform.position = vPos;
        // Once the ball's bottom is within 0.1 of the ground while falling, the vertical velocity
        // flips, giving a bounce.
        if (vPos.y - (float)_ball.m_ballRadius <= 0.1f && _vertVel <= 0)
        {
            _vertVel = -_vertVel;
        }
        // Lob passes retune gravity while descending and bounce passes while rising, so the arc
        // ends at the target height.
        if (_ball.passType == UBasketball.PassType.LOB
            && _vertVel <= 0)
        {
            _gravity = FineTuneGravity(target);
        }
        else if (_ball.passType == UBasketball.PassType.BOUND
            && _vertVel >= 0)
        {
            _gravity = FineTuneGravity(target);
        }

        // Gravity is clamped to zero or below, so the retune can only pull downward.
        _gravity = Mathf.Min(0, _gravity);
        _vertVel += _gravity * deltaTime;
    }

    /// <summary>
    /// Solves vertDis = v·t + ½·g·t² for g with t = horizontal distance / pass speed; a distance of
    /// 5 at speed 10 gives t = 0.5, and with vertDis −1 and v 2 this yields g = (−1 − 1)·2 / 0.25 =
    /// −16.
    /// </summary>
    private float FineTuneGravity(UnityEngine.Vector3 target)
    {
        var horiDis = GameUtils.HorizonalDistance(target, gameObject.transform.position);
        var timePass = horiDis / (float)_ball.m_passSpeed;
        var t2Sqr = timePass * timePass;
        // When there is almost no horizontal distance left, no time can be solved for and zero is
        // returned.
        if (Mathf.Approximately(t2Sqr, 0))
        {
            return 0;
        }
        var vertDis = target.y - gameObject.transform.position.y;
        var gravity = (vertDis - _vertVel * timePass) * 2 / t2Sqr;
        return gravity;
    }

    protected override void OnLateUpdate(float deltaTime)
    {
        if (_gameObject == null)
        {
            return;
        }

        if(_ball.m_shootSolution == null)
        {
            
            m_shootSolution = null;
        }
        

        // While reshooting or bouncing, a loose ball follows the local clone of the shoot curve.
        if (_ball.m_ballState == BallState.RESHOOTING || _ball.m_ballState == BallState.BOUNCE)
        {
            if (_ball.m_shootSolution != null)
            {
                if (_ball.m_owner == null)
                {
                    if (m_shootSolution == null)
                    {
                        // The clone is made once per solution with its start moved to the
                        // shooter's hand, so the visible ball leaves from the hand, and its final
                        // velocity and position become the launch snapshot.
                        m_shootSolution = _ball.m_shootSolution.Clone();
                        UnityEngine.Vector3 hand = _matchView.GetPlayerView(_ball.m_actor.index).model.ball.position;
                        m_shootSolution.m_vStartPos = Convert(hand);
                        _initVec = m_shootSolution.m_vFinVel;
                        _initPos = (m_shootSolution.m_vFinPos);
                    }


                    _prevTime = _time;
                    _time += deltaTime;
                    // Seconds become raw fixed-point by multiplying by 1024 and truncating, so 0.5
                    // s becomes 512; the curve is sampled at the previous time and the ball moves
                    // only when sampling succeeds.
                    Number prevTime = Number.Raw((int)(_prevTime * 1024f));
                    IM.Vector3 curve_vStartPos;
                    if (m_shootSolution.GetPosition(prevTime, out curve_vStartPos))
                    {
                        _gameObject.transform.position = Utils.Convert(curve_vStartPos);
                    }
                }

            }
        }

        // Covers a loose ball that is not following a reshoot curve, a pass or an alley-oop.
        if ((_ball.m_owner == null) && 
            (_ball.m_ballState != BallState.RESHOOTING || _ball.m_shootSolution == null) &&
            (_ball.m_ballState != BallState.PASSING && _ball.m_ballState != BallState.ALLEYOOP)
            )
        {
            UnityEngine.Vector3 vecPos = _gameObject.transform.position;

            UnityEngine.Vector3 targetPos = Utils.Convert(_ball.position);
            //  有落地速度时才移动
            float magnitude = 10.0f;
            if (_ball.m_ballState == BallState.SHOOTING || _ball.m_ballState == BallState.HOLDING)
            {
                //判断是主动抢断
                if (_ball.m_loseBallSimulator != null)
                {
                    magnitude = (float)_ball.curVel.magnitude;
                }
            }

            //设置非投篮时球的坐标
            if (_ball.m_shootSolution == null && _ball.curVel != IM.Vector3.zero)
            {
                //主动抢断时和经过抛物线计算公式的拍击和断球走下面的逻辑
                if (_ball.m_ballState == BallState.SHOOTING || _ball.m_ballState == BallState.HOLDING)
                {
                    if (_ball.m_loseBallSimulator != null)
                    {
                        // The simulator is stepped from the previous to the current clock time
                        // starting from the launch snapshot.
                        _prevTime = _time;
                        _time += deltaTime;
                        if (_ball.position.y > _ball.m_ballRadius)
                        {
                            Number prevTimeReload = Number.Raw((int)(_prevTime * 1024f));
                            Number curTimeReload = Number.Raw((int)(_time * 1024f));

                            IM.Vector3 reloadResult = _ball.m_loseBallSimulator.DoSimulate(_initPos, _initVec, prevTimeReload, curTimeReload).vecPos;
                            //所谓reload操作，实际只是备份的球的位置会重设，于是先把位置限制在场地内

                            _ball.match.mCurScene.mGround.BoundInZone(ref reloadResult);
                            gameObject.transform.position = Utils.Convert(reloadResult);
                              

                        }
                        else
                        {
                            // At or below one ball radius, the ball eases toward the simulated
                            // position at the ball's current speed.
                            gameObject.transform.position = Vector3.MoveTowards(vecPos, targetPos, magnitude * Time.deltaTime);
                        }
                    }
                }
            }
        }

        //设置球的自转
        if (_ball.curVel != IM.Vector3.zero || _ball.m_ballState != BallState.SHOOTING)
        {
            // Spins about the world axis; at _angleSpeed 4 and deltaTime 0.02 this is 12 degrees
            // this frame, and a shooting ball with zero velocity does not spin.
            _gameObject.transform.Rotate(_rotateAxis, _angleSpeed * deltaTime * 150f, Space.World);
        }

        //找准ground的初始化时间：放在OnLateUpdate：阴影是在球之后赋值

        //设置阴影点位置
        {
            Vector3 colliderPoint = _gameObject.transform.position;
            GameMatch gameMatch = GameSystem.Instance.mClient.mCurMatch;

            if (gameMatch != null && gameMatch.mCurScene.mGround != null)
            {
                // The shadow lies straight below the ball at the ground centre height plus 0.04
                // and faces up.
                _shadow.position = new Vector3(colliderPoint.x,(float)gameMatch.mCurScene.mGround.mCenter.y + 0.04f,colliderPoint.z);
                _shadow.forward = Vector3.up;
            }
        }
    }

    /// <summary>
    /// Converts to fixed-point by rounding each component times 1024, so 1.5 becomes raw 1536.
    /// </summary>
    private static IM.Vector3 Convert(Vector3 vec)
    {
        IM.Vector3 result = default(IM.Vector3);
        result.x.raw = Mathf.RoundToInt(vec.x * 1024f);
        result.y.raw = Mathf.RoundToInt(vec.y * 1024f);
        result.z.raw = Mathf.RoundToInt(vec.z * 1024f);
        return result;
    }
}

/// <summary>
/// Plain holder pairing a basket state with an effect object and its resource path; the constructor
/// stores its arguments unchanged.
/// </summary>
public class BasketStateEffect
{
    public BasketState targetState;
    public GameObject m_goEffect;
    public string m_strEffect;

    public BasketStateEffect(BasketState bs, GameObject resEffect, string vPath)
    {
        targetState = bs;
        m_goEffect = resEffect;
        m_strEffect = vPath;
    }
}
