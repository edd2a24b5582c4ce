/*
 * A practice drill (and the trial and pose practices): a match played offline against or with
 * computer partners, whose rules come from the drill's behaviour - a component named by the
 * Practise row of the match's game mode. The behaviour picks the partners' side, AI and first AI
 * state, places the players, may change shot rates and solutions and which commands count, and
 * decides when the drill moves on; the match's own point and shot-clock endings are left to it.
 */
using System;
using IM;
using telnorix.proto.msg.core;
using UnityEngine;

public class GameMatch_Practise : GameMatch
{
    public PractiseData practise;
    public PractiseBehaviour practise_behaviour;
    /// <summary>Tells the view how many balls lie in a zone of the court (zone, count).</summary>
    public Action<int, int> m_onCatchBall = delegate { };

    public GameMatch_Practise(Config config) : base(config)
    {
        practise = GameSystem.Instance.PractiseConfig.GetConfig(config.matchData.game_mode_id);
        if (practise == null)
        {
            Debug.LogErrorFormat("No practise {0}", config.matchData.game_mode_id);
            practise = new PractiseData();
        }
        Type type = string.IsNullOrEmpty(practise.behaviour) ? null : Type.GetType(practise.behaviour);
        GameObject go = new GameObject("PractiseBehaviour");
        UnityEngine.Object.DontDestroyOnLoad(go);
        practise_behaviour = (PractiseBehaviour)go.AddComponent(type ?? typeof(PractiseBehaviour));
        Team npcTeam = practise_behaviour.GetNPCSide() == Team.Side.HOST ? m_homeTeam : m_awayTeam;
        foreach (Player player in playerMgr.ToArray())
            if (player.isNPC) MoveToTeam(player, npcTeam);
        AssumeDefenseTarget();
        if (mCurScene.mBall == null) mCurScene.CreateBall(false);
        // The drill lays out a zone's balls together.
        foreach (uint count in practise.ball_create.Values) m_maxBallCount = System.Math.Max(m_maxBallCount, count);
    }

    /// <summary>
    /// The drill starts with the match, its players in their places; the clocks stand unless the
    /// match has a length.
    /// </summary>
    protected override void OnGameBegin(GameBeginResp resp)
    {
        m_gameTime.remainingTime = (int)m_config.MatchTime;
        m_gameTime.ResetCount24Time();
        ResetPlayerPos();
        practise_behaviour.Begin();
    }

    protected override AISystem CreateAISystem(Player player, AIState.Type initialState)
    {
        Type type = string.IsNullOrEmpty(practise.ai_system) ? null : Type.GetType(practise.ai_system);
        if (type == null) return base.CreateAISystem(player, initialState);
        return (AISystem)Activator.CreateInstance(type, this, player, initialState, 0u);
    }

    protected override AIState.Type GetInitialAIState(Player player)
    {
        return practise_behaviour.GetInitialAIState();
    }

    public override void GameUpdate(Number deltaTime)
    {
        base.GameUpdate(deltaTime);
        if (running) practise_behaviour.GameUpdate(deltaTime);
    }

    public override bool IsCommandValid(Command command)
    {
        return practise_behaviour.IsCommandValid(command) && base.IsCommandValid(command);
    }

    public override PrecNumber AdjustShootRate(Player shooter, PrecNumber rate)
    {
        return practise_behaviour.AdjustShootRate(shooter, base.AdjustShootRate(shooter, rate));
    }

    public override ShootSolution GetShootSolution(UBasket basket, Area area, Player shooter, PrecNumber rate, ShootSolution.Type type)
    {
        return practise_behaviour.GetShootSolution(basket, area, shooter, rate) ?? base.GetShootSolution(basket, area, shooter, rate, type);
    }

    public override void ResetPlayerPos()
    {
        if (!practise_behaviour.ResetPlayerPos()) base.ResetPlayerPos();
    }

    public override bool EnableGoalState()
    {
        return practise_behaviour.EnableGoalState();
    }

    public override void OnPointOver()
    {
    }

    public override void OnShotClockExpired()
    {
    }

    public override void Destroy()
    {
        base.Destroy();
        if (practise_behaviour != null) UnityEngine.Object.Destroy(practise_behaviour.gameObject);
    }
}
