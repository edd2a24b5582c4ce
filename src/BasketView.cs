/*
 * Drives the basket stand's visible reactions to basket events. It listens to the basket and to
 * the current scene, and on goal, no-goal and rim-collision callbacks it plays the stand's
 * Animation clips, fires queued state effects and shakes the gamepad. Clip names come from the
 * shooting skill's current action when that action names one, otherwise from the constants at the
 * bottom. Effects queued through SetEffect are consumed by the next _UpdateEffect call, which
 * either returns them to the object pool or attaches them under the "ballRoot" transform, then
 * empties the queue.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using IM;
using telnorix.proto.msg;

/// <summary>
/// 篮筐表现
/// </summary>
public class BasketView : ViewBase, UBasket.IListener, GameScene.IListener
{
    /// <summary>
    /// Caches the scene view's match view, which RegisterListeners later uses to reach the current
    /// scene.
    /// </summary>
    public BasketView(UBasket basket, SceneView sceneView) : base(0)
    {
        this._basket = basket;
        this._sceneView = sceneView;
        this._matchView = sceneView.matchView;
    }

    //UBasket.IListener
    void UBasket.IListener.OnGoal(UBasket basket, UBasketball ball)
    {
        // Dunk goals use a skill-driven clip and shake the gamepad, while ordinary goals fall
        // through to the fixed goal clip with no shake.
        if (ball.m_isDunk)
        {
            string animName = kBasketAnimNameDunkGoal;

            // Skill lookup order: first the ball's recorded skill, then the skill the shooter's
            // current state is executing, and if the action names no clip the "grabDunk" default
            // is kept.
            SkillInstance castedSkill = ball.m_castedSkill;

            // 兼容临时方案, 投篮释放完毕后castedSkill为null
            if (null == castedSkill && null != ball.m_actor)
            {
                // Reads the skill that the shooter's current state is executing.
                PlayerState_Skill srcState_Skill = (PlayerState_Skill)ball.m_actor.m_StateMachine.m_curState;
                castedSkill = srcState_Skill.m_curExecSkill;
            }

            if (null != castedSkill)
            {
                string actionAnimName = castedSkill.curAction.basketAnimGoal;
                if (!string.IsNullOrEmpty(actionAnimName))
                {
                    animName = actionAnimName;
                }
            }
            if (!string.IsNullOrEmpty(animName))
            {
                // Setting time to 0 right after Play restarts the clip from its start, even if the
                // same clip was already playing.
                this.basketAnim.Play(animName);
                // 方便测试
                this.basketAnim[animName].time = 0f;
            }
            // Handles effects queued for the basket's new state, then returns so the ordinary goal
            // clip below is not also played.
            _UpdateEffect();
            GameSystem.Instance.mClient.mInputManager.SetGamepadShake();
            return;
        }

        // A non-dunk goal does no skill lookup and always plays the fixed goal clip.
        this.basketAnim.Play(kBasketAnimNameGoal);
        _UpdateEffect();
    }

    //UBasket.IListener
    void UBasket.IListener.OnNoGoal(UBasket basket, UBasketball ball)
    {
        // A miss plays no clip; only queued effects and the gamepad shake respond.
        _UpdateEffect();
        GameSystem.Instance.mClient.mInputManager.SetGamepadShake();
    }

    //UBasket.IListener
    void UBasket.IListener.OnRimCollision(UBasket basket, UBasketball ball)
    {
        // 动画空则播放默认
        string animName = kBasketAnimNameNoDunk;  // 落筐动画名称

        // Follows the same lookup as OnGoal, but uses the action's no-goal clip and the
        // "shootNoGoal" default.
        SkillInstance castedSkill = ball.m_castedSkill;

        // 兼容临时方案, 投篮释放完毕后castedSkill为null
        if (null == castedSkill && null != ball.m_actor)
        {
            // The as cast yields null when the shooter is not in a skill state, so castedSkill
            // stays null and the default clip is played.
            PlayerState_Skill srcState_Skill = ball.m_actor.m_StateMachine.m_curState as PlayerState_Skill;
            if (null != srcState_Skill)
                castedSkill = srcState_Skill.m_curExecSkill;
        }

        if (null != castedSkill)
        {
            string actionAnimName = castedSkill.curAction.basketAnimNoGoal;
            if (!string.IsNullOrEmpty(actionAnimName))
            {
                animName = actionAnimName;
            }  
        }
        if (!string.IsNullOrEmpty(animName))
        {
            this.basketAnim.Play(animName);
            // 方便测试
            this.basketAnim[animName].time = 0f;
        }
        GameSystem.Instance.mClient.mInputManager.SetGamepadShake();
        // Runs after the clip and shake, placing the spark on the rim edge nearest the ball.
        ShowCollisionSpark(ball);
    }
    //GameScene.IListener
    void GameScene.IListener.OnBallCreated(UBasketball ball)
    {
    }
    //GameScene.IListener
    void GameScene.IListener.OnBallDestroyed(UBasketball ball)
    {

    }
    public override string name { get { return "BasketView"; } }
    public UBasket basket { get { return _basket; } }
    public SceneView sceneView { get { return _sceneView; } }

    /// <summary>
    /// Registration reaches the scene through _matchView.match.mCurScene, so a current scene must
    /// exist at this point; UnregisterListeners removes the listeners in reverse order.
    /// </summary>
    protected override void RegisterListeners()
    {
        _basket.AddListener(this);
        _matchView.match.mCurScene.AddListener(this);
    }

    protected override void UnregisterListeners()
    {
        _matchView.match.mCurScene.RemoveListener(this);
        _basket.RemoveListener(this);
    }

    /// <summary>
    /// 临时方案
    /// 开始显示的时候，表现需要刷新
    /// </summary>
    protected override void OnEnable()
    {
        // Finds the stand lazily when loading completion has not run yet or found nothing at that
        // time.
        if (null == this.gameObject || null == this.basketAnim)
        {
            this.InitGameObject();
        }
    }

    protected override void InitPreloadList(out Dictionary<string, int> list)
    {
        list = new Dictionary<string, int>();
        // Preloads one instance of the spark prefab, which ShowCollisionSpark later takes from the
        // pool by the same path.
        list.Add("Prefab/Effect/E_Spark1", 1);
    }

    public void SetEffect(BasketState state, GameObject resEffect, string vPath)
    {
        // The queued effect waits for the next _UpdateEffect, which shows it only if the basket
        // state then matches and drops it either way.
        m_stateEffects.Add(new BasketStateEffect(state, resEffect, vPath));
    }

    /// <summary>
    /// Matches the queued effects against the basket's current state. Example: with effects queued
    /// for states A and B and the basket in A, only A's effect is taken from the pool and shown,
    /// and both entries are then removed.
    /// </summary>
    private void _UpdateEffect()
    {
        if (m_stateEffects.Count == 0)
        {
            return;
        }

        // 处理重置状态

        if (_basket.state == BasketState.Dormant || _basket.state == BasketState.Waiting)
        {
            // In Dormant or Waiting the basket is resetting, so every live effect goes back to the
            // pool under its path and nothing is shown.
            for (int i = 0; i < m_stateEffects.Count; ++i)
            {
                BasketStateEffect curEffect = m_stateEffects[i];
                if (null != curEffect.m_goEffect)
                {
					ObjectPoolManager.Instance.Release(curEffect.m_goEffect, curEffect.m_strEffect, ObjectPoolManager.PoolLifeTime.Free);
                    curEffect.m_goEffect = null;
                }
            }
            m_stateEffects.Clear();
            return;
        }

        for (int i = 0; i < m_stateEffects.Count; ++i)
        {
            BasketStateEffect curEffect = m_stateEffects[i];
            if (_basket.state == curEffect.targetState)
            {
                GameObject goTarget = null;
                // Reuses an instance already fetched for this entry; otherwise asks the pool by
                // path, and a null result skips the entry.
                if (null == curEffect.m_goEffect)
                {
					goTarget = ObjectPoolManager.Instance.TryGetObject(curEffect.m_strEffect, ObjectPoolManager.PoolLifeTime.Free);
                    curEffect.m_goEffect = goTarget;
                }
				else
				{
					goTarget = curEffect.m_goEffect;
				}
                if (null == goTarget)
                    continue;


                goTarget.name = curEffect.m_strEffect;

                // Makes sure the instance carries UEffectSelfDestroy, adding the component if the
                // pooled object lacks it.
                UEffectSelfDestroy autoDestroy = goTarget.GetComponent<UEffectSelfDestroy>();
                if(autoDestroy == null)
                    autoDestroy = goTarget.AddComponent<UEffectSelfDestroy>();

                // The "ballRoot" child is searched once and cached; if it is not found, root stays
                // null and the search repeats on the next call.
                if (root == null)
                {
                    root = GameUtils.FindChildRecursive(gameObject.transform, "ballRoot");
                }

                // 把特效挂接到篮筐模型上，清零位置与旋转方向
                ObjectPoolManager.ResetParent(goTarget.transform, root, UnityEngine.Vector3.zero, UnityEngine.Vector3.one);
                // The rotation is zeroed only when the effect actually has a root to hang under.
                if (null != root)
                {
                    // 归位篮筐 挂接方向
                    goTarget.transform.localRotation = UnityEngine.Quaternion.identity;
                }
                //特效不循环
                if (null != goTarget.GetComponent<ParticleSystem>())
                {
                    // Particle effects are forced to play once rather than loop.
                    goTarget.GetComponent<ParticleSystem>().loop = false;
                }

                goTarget.SetActive(true);
            }
        }

        // 每次执行回调后清空所有状态
        m_stateEffects.Clear();
    }

    // 命中反馈
    private void ShowCollisionSpark(UBasketball ball)
    {
        // The spark is taken from the pool and parented to the stand once, then reused for every
        // later rim hit.
        if (null == m_collisionSpark)
        {
            GameObject colSpark = TryGetObject(BasketView.kDefaultCollisionSpark);
            // If the pool yields nothing, this hit shows no spark and the next hit tries again.
            if (colSpark == null)
            {
                return;
            }
            ObjectPoolManager.ResetParent(colSpark.transform, this.gameObject.transform, UnityEngine.Vector3.zero, UnityEngine.Vector3.one);
            colSpark.SetActive(true);
            m_collisionSpark = colSpark.GetComponent<ParticleSystem>();

            // 转正
            m_collisionSpark.transform.localRotation = UnityEngine.Quaternion.identity;
            colSpark.name = BasketView.kDefaultCollisionSpark;
        }

        // Takes the horizontal direction from the rim centre to the ball and scales it to the rim
        // radius. Example: centre (0,3,0), radius 0.25 and ball (1,3.2,0) give direction (1,0,0),
        // which places the spark at (0.25,3,0).
        IM.Vector3 vInAnchor = ball.position - _basket.m_rim.center;
        vInAnchor.y = Number.zero;
        vInAnchor.Normalize();
        IM.Vector3 vInPos = _basket.m_rim.center + vInAnchor * _basket.m_rim.radius;
        m_collisionSpark.transform.position = IM.Utils.Convert(vInPos);
        // Resetting time after Play restarts the burst on every hit, even while it is still
        // playing.
        m_collisionSpark.Play();
        m_collisionSpark.time = 0f;
    }

    protected override void OnDestroy()
    {
        if (null != m_collisionSpark)
        {
            // Returns the reused spark to the pool under its prefab path.
            ReleaseObject(m_collisionSpark.gameObject, BasketView.kDefaultCollisionSpark);
        }
    }

    protected override void OnLoadingCompleteImpl()
    {
        InitGameObject();
    }

    private void InitGameObject()
    {
        // If no object carries the tag, gameObject and basketAnim stay null and OnEnable will
        // retry.
        this.gameObject = GameObject.FindGameObjectWithTag("basketStand");
        if (null != this.gameObject)
        {
            // 读动画组件
            this.basketAnim = this.gameObject.GetComponent<Animation>();
        }
    }

    private UBasket _basket;
    private SceneView _sceneView;
    private const string kBasketAnimNameGoal = "shootGoal";
    private const string kBasketAnimNameDunkGoal = "grabDunk";
    private const string kBasketAnimNameNoDunk = "shootNoGoal";  // 落筐的表现
    private const string kDefaultCollisionSpark = "Prefab/Effect/E_Spark1";  // 落筐的表现attention 相对路径


    public GameObject gameObject = null;
    private Transform root = null;

    private Animation basketAnim = null;  // 篮筐动画组件

    private MatchView _matchView = null;

    // 临时方案 特效句柄
    private ParticleSystem m_collisionSpark = null;
    /// <summary>
    /// Effects waiting for the next basket event; each entry lives only until the following
    /// _UpdateEffect.
    /// </summary>
    private List<BasketStateEffect> m_stateEffects = new List<BasketStateEffect>();
}
