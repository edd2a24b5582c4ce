/*
 * Spawns visual effects for a player's skills and buffs from skill effect config.
 * SkillEffectSystem turns an action or a buff into pending SkillEffect records. Each frame,
 * ViewUpdate calls _Generate, which waits until a record's condition holds (a start frame for bone
 * effects, a basket or ball state for the others). It then hands the record to the generator
 * chosen by its tagPointOwner. Generators take a pooled instance through _CreateEffect and
 * register it with the SkillEffect, which tracks it until it finishes and moves player-following
 * ones with their tag point.
 */
using ClientGame;
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// 比赛效果
/// </summary>
public class SkillEffect
{
    /// <summary>
    /// Set once the effect has been created or forced done; _Generate skips spawned records, and
    /// SkillEffect.ViewUpdate only moves spawned ones.
    /// </summary>
    public bool spawned = false;
    public BallView m_ball;
    private MatchView _matchView;
    /// <summary>
    /// Maps each live instance to the transform it is anchored to; an entry is removed when its
    /// instance reports it has finished.
    /// </summary>
    private Dictionary<GameObject, Transform> m_goSkillEffects;
    public SkillEffect(SkillEffectData config, MatchView matchView, BallView bv, Command cmd = Command.COMMAND_CARD_EXTEND_CHECKINFO_MIN)
    {
        data = config;
        m_goSkillEffects = new Dictionary<GameObject, Transform>();
        _matchView = matchView;
        ballView = bv;
        scmd = cmd;
    }

    public SkillEffectData data { get; private set; }
    public BallView ballView { get; private set; }
    public Command scmd { get; private set; }

    public void AddEffect(GameObject goEffect, Transform tagPoint = null)
    {
        // Player-following effects are detached and reset so ViewUpdate can move them in world
        // space each frame. They need a tag point; without one the error is logged and nothing is
        // registered.
        if (data.moveWithTagPoint == (uint)eMoveMode.WithPlayer)
        {
            if (tagPoint == null)
            {
                Debug.LogErrorFormat("No tag point for effect: {0}", goEffect.name);
                return;
            }
            goEffect.transform.SetParent(null);
            goEffect.transform.localScale = Vector3.one;
            goEffect.transform.localRotation = Quaternion.identity;
            goEffect.transform.position = tagPoint.position;
        }
        else
        {
            if (tagPoint != null)
            {
                goEffect.transform.position = tagPoint.position;
            }
        }
        // Dictionary.Add throws if the same instance is registered twice.
        m_goSkillEffects.Add(goEffect, tagPoint);

        var seTool = goEffect.GetComponent<UEffectSelfDestroy>();
        if (seTool != null)
        {
            seTool.onFinish += OnEffectFinish;
        }
    }

    /// <summary>
    /// Unregisters the finished instance and drops the handler, so a reused pooled object does not
    /// call back into this record.
    /// </summary>
    private void OnEffectFinish(GameObject go)
    {
        if (m_goSkillEffects.Remove(go))
        {
            var seTool = go.GetComponent<UEffectSelfDestroy>();
            if (seTool != null)
            {
                seTool.onFinish -= OnEffectFinish;
            }
        }
    }

    /// <summary>
    /// Self-destroy components of every instance created for this record, filled by _CreateEffect
    /// and used by ClearBuffEffects to end buff effects.
    /// </summary>
    public List<UEffectSelfDestroy> destoryTools = new List<UEffectSelfDestroy>();
    /// <summary>
    /// Buff effects skip the start-frame wait in the bone case.
    /// </summary>
    public bool isApplyToBuff = false;
    public void ViewUpdate()
    {
        if (!spawned)
            return;

        // Only WithPlayer effects are moved; an entry whose anchor is null stays where it is.
        if (data.moveWithTagPoint == (uint)eMoveMode.WithPlayer)
        {
            foreach (var pair in m_goSkillEffects)
            {
                if (pair.Value != null)
                {
                    pair.Key.transform.position = pair.Value.position;
                }
            }
        }
    }
}

/// <summary>
/// 比赛效果播放系统
/// </summary>
public class SkillEffectSystem
{
    /// <summary>
    /// Seconds since the current action began, reset by GenerateEffects and advanced in ViewUpdate.
    /// </summary>
    private float m_time;
    private List<SkillEffect> m_skillEffects = new List<SkillEffect>();
    private Dictionary<uint, List<SkillEffect>> m_buffEffects = new Dictionary<uint, List<SkillEffect>>(); 
    /// <summary>
    /// Frames per second of the current action animation, used to turn a start frame into seconds.
    /// </summary>
    private IM.Number m_actionFramerate = 30;

    private PlayerView m_playerView;

    public SkillEffectSystem(PlayerView playerView)
    {
        m_playerView = playerView;
    }

    /// <summary>
    /// Indexed directly by a config's tagPointOwner value in _Generate; slot 0 holds no generator,
    /// slots 1 to 3 the bone, basket and ball generators.
    /// </summary>
    private SkillEffectGenerator[] generators =
    {
        null,
        new SEBoneGenerator(),
        new SEBasketGenerator(),
        new SEBallGenerator(),
    };

    /// <summary>
    /// Collects the prefab path of every effect in every action of the given skills, once per path.
    /// It asks the object pool for two instances of each, using the same path format as
    /// _CreateEffect.
    /// </summary>
    public void Init(ref List<SkillInstance> skills)
    {
        var strBuilder = new StringBuilder(100);
        var allEffects = new Dictionary<string, int>();
        for (int i = 0; i != skills.Count; ++i)
        {
            var instance = skills[i];
            SkillAction action;
            for (int ix = 0; ix < instance.skill.actions.Count; ix++)
            {
                action = instance.skill.actions[ix];
                for (int j = 0; j < action.skillEffects.Count; j++)
                {
                    var id = action.skillEffects[j];
                    SkillEffectData config = null;
                    if (!GameSystem.Instance.SkillConfig.skillEffectItems.TryGetValue(id, out config))
                    {
                        Debug.LogErrorFormat("Can not find skill effect: {0} in skill: {1}", id, action.id);
                        continue;
                    }
                    strBuilder.Remove(0, strBuilder.Length);
                    strBuilder.AppendFormat("prefab/effect/{0}", config.effectRes);
                    if (!allEffects.ContainsKey(strBuilder.ToString()))
                    {
                        allEffects.Add(strBuilder.ToString(), 2);
                    }
                }
            }
        }

        ObjectPoolManager.Instance.Instantiate(allEffects, GameObjectAsyncCallback);
    }

    void GameObjectAsyncCallback(string vPath, GameObject go)
    {

    }

    private void _Generate(SkillEffect se)
    {
        var config = se.data;
        Transform tr = null;

        if (se.spawned)
            return;

        var generator = generators[config.tagPointOwner];
        if (config.tagPointOwner == (uint)eEffectTagPointOwner.Bone)
        {
            // Every tag point is tried in the same call, so a bone effect with several tag points
            // creates one instance per point; spawned is set if any succeeds.
            for (int i = 0; i != config.tagPoints.Count; ++i)
            {
                // E.g. start frame 15 at 30 frames per second gives 0.5 s, so the effect appears
                // on the first frame where m_time exceeds 0.5.
                var curTime = (float)config.startFrame / (float)m_actionFramerate;
                if (this.m_time > curTime || se.isApplyToBuff)
                {
                    tr = m_playerView.transform.FindChildRecursive(config.tagPoints[i]);
                    if (generator.Generate(this.m_playerView, tr, se))
                    {
                        se.spawned = true;
                    }
                }
            }
        }
        else if (config.tagPointOwner == (uint)eEffectTagPointOwner.Basket)
        {
            var basketView = m_playerView.matchView.sceneView.basketView;
            tr = basketView.gameObject.transform;
            // tagPoints[0] holds, as a number, the basket state at which the effect appears.
            if ((uint)basketView.basket.m_state == uint.Parse(config.tagPoints[0]))
            {
                se.spawned = generator.Generate(this.m_playerView, tr, se);
            }
            //如果结束同时没有生成则强制生成
            if (basketView.basket.m_state == BasketState.BS_SHOOTBACK && se.scmd != Command.COMMAND_PLAYER_ATTACH_BALLING)
            {
                // Marks the record done without creating anything once the basket is in the
                // shoot-back state, unless the command is attach-balling, so it stops being
                // retried.
                se.spawned = true;
            }
        }
        else if (config.tagPointOwner == (uint)eEffectTagPointOwner.Ball)
        {
            BallView ballView = se.ballView;
            // A ball effect with no ball view stays pending and is retried next frame.
            if (ballView == null)
                return;
            tr = ballView.gameObject.transform;
            // As for the basket, tagPoints[0] holds the ball state at which the effect appears.
            if ((uint)ballView.ball.m_ballState == uint.Parse(config.tagPoints[0]))
            {
                se.spawned = generator.Generate(this.m_playerView, tr, se);
                se.m_ball = ballView;
            }
        }
    }

    /// <summary>
    /// 动画播放进度改变, Unity Update
    /// </summary>
    public void ViewUpdate()
    {
        m_time += UnityEngine.Time.deltaTime;
        if (m_skillEffects.Count > 0)
        {
            var it = m_skillEffects.GetEnumerator();
            while (it.MoveNext())
            {
                SkillEffect se = it.Current;

                this._Generate(se);
                // Only bone-anchored effects are moved after spawning; basket and ball effects
                // keep their initial placement.
                if (se.data.tagPointOwner == ((uint)eEffectTagPointOwner.Bone))
                {
                    se.ViewUpdate();
                }
            }
            it.Dispose();
        }

        if (m_buffEffects.Count > 0)
        {
            var itbf = m_buffEffects.GetEnumerator();
            while (itbf.MoveNext())
            {
                var skillIt = itbf.Current.Value.GetEnumerator();
                while (skillIt.MoveNext())
                {
                    SkillEffect se = skillIt.Current;
                    _Generate(se);
                    if (se.data.tagPointOwner == ((uint)eEffectTagPointOwner.Bone))
                    {
                        se.ViewUpdate();
                    }
                }
                skillIt.Dispose();
            }
            itbf.Dispose();
        }
    }

    /// <summary>
    /// Starts a new skill action: the frame rate and clock are reset for strAction, old records are
    /// cleared, and one pending record is queued per effect of the current action. Nothing happens
    /// if effects are disabled, the skill is null or the action name is empty.
    /// </summary>
    public void GenerateEffects(SkillInstance skill, string strAction)
    {
        if (skill == null || !LuaHelper.MatchPlayerEffectEnable)
            return;

        if (string.IsNullOrEmpty(strAction))
            return;

        m_actionFramerate = this.m_playerView.player.animMgr.GetFrameRate(strAction);
        m_time = 0.0f;

        Command sCmd = (Command)skill.skill.action_type;

        bool clearAll = false;        
        // These three commands clear every record, including the basket effects that a normal
        // clear keeps.
        if (sCmd == Command.MSG_EXTEND_CHECKINFO || sCmd == Command.MSG_EXTEND_EQUIPINFO || sCmd == Command.COMMAND_CARD_EXTEND_CHECKINFO_MAX)
        {
            clearAll = true;
        }
		
        this.ClearEffects(clearAll);
        for (int i = 0; i < skill.curAction.skillEffects.Count; i++)
        {
            var effectID = skill.curAction.skillEffects[i];
            SkillEffectData config = null;
            if (!GameSystem.Instance.SkillConfig.skillEffectItems.TryGetValue(effectID, out config))
            {
                Debug.LogErrorFormat("Can not find skill effect: {0} in skill: {1}", effectID, skill.curAction.id);
                continue;
            }

            // Each record is bound to the ball view owned by this player and to the skill's
            // command, which the basket case checks.
            m_skillEffects.Add(new SkillEffect(config, m_playerView.matchView, m_playerView.matchView.sceneView.GetBallViewByOwner(m_playerView.player), sCmd));
        }
    }

    /// <summary>
    /// Builds records for a buff's talent effects when the buff is added, and removes them for any
    /// other buff state. A buff already present is ignored, so each buff name has at most one list.
    /// </summary>
    public void GenerateEffects(SkillBuff buff)
    {
        if (!LuaHelper.MatchPlayerEffectEnable)
            return;

        if (buff.m_state != SkillBuff.BState.BS_ADDED)
        {
            ClearBuffEffects(buff);
            return;
        }
        if (m_buffEffects.ContainsKey((uint)buff.m_name))
        {
            return;
        }

        uint talent = (uint)buff.m_name;
        var talentConfig = Singleton<ConfigManager>.Instance.GetConfig<TalentConfig>().GetConfigData(talent);
        if (null == talentConfig)
            return;

        var list = new List<SkillEffect>();
        for (int i = 0; i < talentConfig.effects_id.Count; i++)
        {
            var effectID = talentConfig.effects_id[i];
            SkillEffectData config = null;
            if (!Singleton<ConfigManager>.Instance.GetConfig<SkillConfig>().skillEffectItems.TryGetValue(effectID, out config))
            {
                Debug.LogErrorFormat("Can not find buff effect: {0} in buff: {1}", effectID, buff.m_name.ToString());
                continue;
            }

            var effectItem = new SkillEffect(config, m_playerView.matchView,
                m_playerView.matchView.sceneView.GetBallViewByOwner(m_playerView.player),Command.COMMAND_CARD_EXTEND_CHECKINFO_MIN);
            effectItem.isApplyToBuff = true;                            //特效还附着在buff上，挂载和技能特效一样
            list.Add(effectItem);
        }
        // Stored even if empty, so the buff name stays taken until ClearBuffEffects removes it.
        m_buffEffects.Add((uint)buff.m_name, list);
    }

    /// <summary>
    /// Drops skill records without touching their instances. A normal clear keeps basket effects
    /// whose tagPoints[0] is "1" or "2"; clearAll drops them all.
    /// </summary>
    public void ClearEffects(bool clearAll = false)
    {
        if (clearAll)
        {
            m_skillEffects.Clear();
        }
        else
        {
            for (int i = 0; i < m_skillEffects.Count; i++)
            {
                var se = m_skillEffects[i];

                var config = se.data;
                if (config.tagPointOwner == (uint)eEffectTagPointOwner.Basket && (config.tagPoints[0] == "1" || config.tagPoints[0] == "2"))
                {
                    continue;
                }
                m_skillEffects.Remove(se);
                // Remove shifts later records down, so the index steps back to check the record
                // now at i.
                i--;
            }
        }
    }

    /// <summary>
    /// Ends every instance of the buff's records that is not already destroyed, then forgets the
    /// buff, so a later GenerateEffects for it can build new records.
    /// </summary>
    public void ClearBuffEffects(SkillBuff buff)
    {
        List<SkillEffect> list;
        if(m_buffEffects.TryGetValue((uint)buff.m_name, out list))
        {
            for (int i = 0; i < list.Count;i++ )
            {
                SkillEffect item = list[i];
                for (int j = 0; j < item.destoryTools.Count; j++)
                {
                    if (!item.destoryTools[j].IsDestory)
                    {
                        item.destoryTools[j].DoDestory();
                    }
                }
                item.destoryTools.Clear();
                item = null;
            }
            m_buffEffects.Remove((uint)buff.m_name);
        }
    }
}

/// <summary>
/// 载入效果
/// </summary>
public class SkillEffectGenerator
{
    /// <summary>
    /// The base generator returns false, meaning nothing was created and the record stays pending.
    /// </summary>
    public virtual bool Generate(PlayerView playerView, Transform tr, SkillEffect effect)
    {
        return false;
    }

    /// <summary>
    /// Takes an instance from the pool under the path format Init preloads and names it with that
    /// path. It ensures a UEffectSelfDestroy that returns to the pool and is flagged as buff or
    /// not, and adds that tool to the record's destoryTools. Returns null when the pool has no
    /// object.
    /// </summary>
    protected GameObject _CreateEffect(SkillEffect effect)
    {
        var strKey = string.Format("prefab/effect/{0}", effect.data.effectRes);
        var goEffect = ObjectPoolManager.Instance.TryGetObject(strKey, ObjectPoolManager.PoolLifeTime.Free);
        if (goEffect == null)
        {
            Debug.LogErrorFormat("can't find effect in {0}", strKey);
            return null;
        }

        goEffect.name = strKey;

        var tool = goEffect.GetComponent<UEffectSelfDestroy>();
        if (tool == null)
        {
            tool = goEffect.AddComponent<UEffectSelfDestroy>();
        }
        tool.isApplyToBuff = effect.isApplyToBuff;
        tool.ReleaseToPool = true;
        effect.destoryTools.Add(tool);

        return goEffect;
    }
}

/// <summary>
/// 骨骼挂点节点效果
/// </summary>
public class SEBoneGenerator : SkillEffectGenerator
{
    /// <summary>
    /// Effects that do not follow the player are placed once at the bone, facing the basket;
    /// player-following ones are positioned by AddEffect and ViewUpdate.
    /// </summary>
    public override bool Generate(PlayerView playerView, Transform tr, SkillEffect effect)
    {
		var goEffect = _CreateEffect(effect);
        if (goEffect == null)
            return false;
        
        if(effect.data.moveWithTagPoint != (uint)eMoveMode.WithPlayer)
        {
            goEffect.transform.position = tr.position;
            goEffect.transform.forward = playerView.player.dirToBasket.Convert();
        }
		
        if (!goEffect.activeInHierarchy)
        {
            goEffect.SetActive(true);
        }
		
        effect.AddEffect(goEffect, tr);

        return true;
    }
}

/// <summary>
/// 篮筐挂点节点效果
/// </summary>
public class SEBasketGenerator : SkillEffectGenerator
{
    public override bool Generate(PlayerView playerView, Transform tr, SkillEffect effect)
    {
        Transform rootTransform = tr.FindChildRecursive("ballRoot");
        var goEffect = _CreateEffect(effect);
        if (goEffect == null)
            return false;

        // Fixed effects take the basket's rotation, and AddEffect places them at the basket.
        if (effect.data.moveWithTagPoint != (uint)eMoveMode.WithPlayer)
        {
            goEffect.transform.rotation = tr.rotation;
        }
        if (!goEffect.activeInHierarchy)
        {
            goEffect.SetActive(true);
        }

        effect.AddEffect(goEffect, tr);

        return true;
    }
}

/// <summary>
/// 篮球挂点节点效果
/// </summary>
public class SEBallGenerator : SkillEffectGenerator
{
    public override bool Generate(PlayerView playerView, Transform tr, SkillEffect effect)
    {
        var goEffect = _CreateEffect(effect);
        if (goEffect == null)
            return false;
        // Placed at the ball. The tool then gets the scene ball and this record; GetComponent
        // finds it because _CreateEffect ensured it exists.
        goEffect.transform.position = tr.position;
        if (!goEffect.activeInHierarchy)
        {
            goEffect.SetActive(true);
        }
 
        var tool = goEffect.GetComponent<UEffectSelfDestroy>();
        tool.m_ballDetecting = GameSystem.Instance.mClient.mCurMatch.mCurScene.mBall;
        tool.skillEffect = effect;

        effect.AddEffect(goEffect, tr);
        return true;
    }
}
