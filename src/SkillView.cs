/*
 * Connects a player's state machine and buff events to that player's skill effect system: entering
 * a skill state generates effects for the executing skill and its current action, finishing an
 * action or leaving any state clears them, and a buff change generates buff effects. When match
 * player effects are enabled, the constructor also collects the effect prefab paths of the cached
 * and basic matched skills and asks the object pool to instantiate them asynchronously, recording
 * each loaded object's position by path.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;

public class SkillView : ViewBase, PlayerStateMachine.IListener, Player.IListener
{
    SkillSystem _skillSystem = null;
    PlayerView _playerView = null;

    Dictionary<SkillEffect, List<GameObject>> m_skillEffects = new Dictionary<SkillEffect, List<GameObject>>();
    Dictionary<string, Vector3> m_skillEffectsVec = new Dictionary<string, Vector3>();

    List<KeyValuePair<GameObject, string>> m_mapBoneEffect = new List<KeyValuePair<GameObject, string>>();

    StringBuilder builder = new StringBuilder(100);

    public SkillView(SkillSystem skillSystem, PlayerView playerView)
        : base(0)
    {
        _skillSystem = skillSystem;
        _playerView = playerView;

        // 新加 动画特效
        if (LuaHelper.MatchPlayerEffectEnable)
        {
            // Both skill collections feed one dictionary, so a path shared by several skills is
            // requested once.
            m_skillEffectsVec.Clear();
            var paths = new Dictionary<string, int>();
            var enumer = _skillSystem.m_cachedSkillList.GetEnumerator();
            while (enumer.MoveNext())
            {
                var skillList = enumer.Current.Value;
                ExtractEffectPaths(paths, skillList);
            }
            var enumer3 = _skillSystem.m_basicMatchedSkills.GetEnumerator();
            while (enumer3.MoveNext())
            {
                var skillList = enumer3.Current.Value;
                ExtractEffectPaths(paths, skillList);
            }
            // The callback stores each loaded object's position under its path.
            ObjectPoolManager.Instance.Instantiate(paths, GameObjectAsyncCallback);
        }
    }

    #region IListener
    void PlayerStateMachine.IListener.PreEnterState(PlayerState lastState, PlayerState state)
    {
    }

    void PlayerStateMachine.IListener.OnEnterState(PlayerState lastState, PlayerState state)
    {
        var skillState = state as PlayerState_Skill;
        if (skillState != null)
        {
            // Only skill states generate effects here; other states just clear them on exit.
            _playerView.m_skillEffectSystem.GenerateEffects(skillState.m_curExecSkill, state.curAction);
        }
    }

    void PlayerStateMachine.IListener.OnActionDone()
    {
        // Both the end of an action and the exit from any state clear effects with false.
        _playerView.m_skillEffectSystem.ClearEffects(false);
    }

    void PlayerStateMachine.IListener.OnExitState(PlayerState state)
    {
        _playerView.m_skillEffectSystem.ClearEffects(false);
    }

    void PlayerStateMachine.IListener.OnCollided(Player collidedPlayer) { }

    void Player.IListener.OnPositioned() { }

    void Player.IListener.OnRotated() { }

    void Player.IListener.OnScaled() { }

    void Player.IListener.OnStatisticsUpdated(PlayerStatistics.StatType type, PlayerStatistics playerStatistics) { }

    void Player.IListener.OnInsufficientStamina() { }

    void Player.IListener.OnGrabBall(UBasketball ball, bool bCatch) { }

    void Player.IListener.OnDropBall(UBasketball ball) { }

    void Player.IListener.OnBuffStateChanged(SkillBuff buff)
    {
        if (buff != null)
        {
            // A null buff produces no effects.
            _playerView.m_skillEffectSystem.GenerateEffects(buff);
        }
    }

    void Player.IListener.OnEvent(Player.EventType type, Player player) { }
    #endregion

    public override string name
    {
        get { return (string.Format("SkillView({0})", _playerView.player)); }
    }

    #region UnityDelegate
    protected override void RegisterListeners()
    {
        _playerView.player.m_StateMachine.AddListener(this);
        _playerView.player.AddListener(this);
    }

    protected override void UnregisterListeners()
    {
        _playerView.player.m_StateMachine.RemoveListener(this);
        _playerView.player.RemoveListener(this);
    }

    #endregion

    private void ExtractEffectPaths(Dictionary<string, int> vPaths, List<SkillInstance> skills)
    {
        //异步加载技能的时候，需要根据人数预加载相应的技能
        var match = GameSystem.Instance.mClient.mCurMatch;
        // Preload count equals the current match's player count with a floor of 1; four players
        // map each path to 4, an empty roster to 1.
        int playerCount = match.playerMgr.GetPlayerCount();
        if (playerCount <= 0)
            playerCount = 1;

        for (int i = 0; i < skills.Count; ++i)
        {
            SkillInstance skill = skills[i];
            for (int j = 0; j < skill.skill.actions.Count; ++j)
            {
                SkillAction action = skill.skill.actions[j];
                for (int k = 0; k < action.skillEffects.Count; ++k)
                {
                    uint effectCid = action.skillEffects[k];
                    SkillEffectData effectCfg = null;
                    // Effect ids missing from the skill config are logged with the action id and
                    // skipped.
                    if (!GameSystem.Instance.SkillConfig.skillEffectItems.TryGetValue(effectCid, out effectCfg))
                    {
                        Debug.LogErrorFormat("Can not find skill effect: {0} in skill: {1}", effectCid, action.id);
                        continue;
                    }

                    // The builder is cleared and reused for each effect; the first skill to add a
                    // path sets its count and later duplicates are skipped.
                    builder.Remove(0, builder.Length);
                    builder.AppendFormat("prefab/effect/{0}", effectCfg.effectRes);
                    if (vPaths.ContainsKey(builder.ToString()))
                    {
                        continue;
                    }

                    vPaths.Add(builder.ToString(), playerCount);
                }
            }
        }
    }

    private void GameObjectAsyncCallback(string vPath, GameObject go)
    {
        this.m_skillEffectsVec.Add(vPath, go.transform.position);
    }

    ~SkillView()
    {
        // Runs on the finalizer thread and only drops the builder reference; listeners and effects
        // are not released here.
        builder = null;
    }
}
