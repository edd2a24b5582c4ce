/*
 * The computer's control of a player: a set of AI states, one current. Each frame the current
 * state looks at the match and may ask for a transition: a plain request (or an immediate one)
 * wins, otherwise one of the weighted offers is drawn with the match's random numbers, so every
 * client makes the same choice. States steer the player only through its fields: the skill to
 * use next, its move target and move type. The base system plays a plain half-court game; the
 * drill systems build their own states.
 */
using System.Collections.Generic;
using IM;

public class AIState
{
    public enum Type
    {
        _Ready = 0,
        Idle,
        Attack,
        Defense,
        Dunk,
        Isolated,
        StealPerson,
        QuickWithOutBall,
        NEW_PRACTISE_DEFENDER_FUCKER,
        _PractiseLayupDunk_Defense,
        _PractiseLayupDunk_Block,
        _PractiseLayupDunk_Positioning,
        _PractisePass_Idle,
        _PractisePass_Positioning,
        _PractisePass_RequireBall,
        _PractisePass_TraceBall,
        _PractisePass_Pass,
        _PractiseRebound_Idle,
        _PractiseRebound_Positioning,
        _PractiseRebound_Shoot,
        _PractiseRebound_Rebound_Hard,
        _PractiseRebound_ShootPositioning_Hard,
        _PractiseRule_Idle,
        _PractiseRule_Positioning,
        _PractiseRule_Shoot,
        _PractiseRule_TraceBall,
        _PractiseShoot_Idle,
        _PractiseShoot_TraceBall,
        _PractiseShoot_Pass,
        PracticeBlock_Idle,
        PracticeBlock_Positioning,
        PracticeBlock_Layup,
        PracticeBlock_Dunk,
        PractiseBlock_Shoot,
        PracticeGuide_Idle,
        PracticeGuide_Face2Mate,
        PracticeGuide_TraceBall,
        PracticeGuide_Positioning,
        PracticeGuide_Pass,
        PracticeGuide_Block,
        PracticeGuide_Layup,
        PracticeGuide_Shoot,
        PracticeGuide_Defense,
        PracticeGuide_RequireBall,
        PracticeGuide_Dunk,
        PracticeGuide_Run2WayPoint,
        PracticeGuide_Rebound,
        Max,
    }

    public Type m_eType;
    protected AISystem m_system;
    protected GameMatch m_match;
    protected Player m_player;
    /// <summary>Where the state last sent the player.</summary>
    public Vector3 m_moveTarget;

    public AIState(AISystem owner)
    {
        m_system = owner;
        m_match = owner.m_match;
        m_player = owner.m_player;
    }

    protected UBasketball m_ball { get { return m_match.mCurScene.mBall; } }

    public virtual void OnEnter(AIState lastState)
    {
    }

    public virtual void Update(Number fDeltaTime)
    {
    }

    public virtual void OnExit()
    {
    }

    /// <summary>The player reached the target the state sent it to.</summary>
    public virtual void ArriveAtMoveTarget()
    {
    }

    public virtual void OnPlayerCollided(Player colPlayer)
    {
    }

    protected void PlayerTryMoveToTarget(Vector3 target)
    {
        target.y = Number.zero;
        m_moveTarget = target;
        m_player.m_dir = -1;
        m_player.m_moveHelper.MoveTo(target);
    }
}

public class AISystem
{
    private const int MAX_TRANSITIONS_PER_FRAME = 8;

    public GameMatch m_match { get; private set; }
    public Player m_player { get; private set; }
    public uint m_AIID;
    public bool m_enable = true;
    /// <summary>Attack without minding the defender (drills whose shooter plays alone).</summary>
    public bool m_ignoreDedenfer;
    public AIState m_curState { get; private set; }
    protected AIState[] m_arStateList = new AIState[(int)AIState.Type.Max];

    private AIState m_request;
    private readonly List<KeyValuePair<AIState, Number>> m_offers = new List<KeyValuePair<AIState, Number>>();

    /// <summary>
    /// Starts in initialState; a system without that state starts in its first one.
    /// </summary>
    public AISystem(GameMatch match, Player player, AIState.Type initialState = AIState.Type._Ready, uint AIID = 0)
    {
        m_match = match;
        m_player = player;
        m_AIID = AIID;
        _BuildAIState();
        AIState first = m_arStateList[(int)initialState];
        for (int i = 0; first == null && i < m_arStateList.Length; i++) first = m_arStateList[i];
        player.m_moveHelper.onMoveToTarget += OnArrive;
        m_curState = first;
        if (first != null) first.OnEnter(first);
        ApplyTransitions();
    }

    protected virtual void _BuildAIState()
    {
        m_arStateList[(int)AIState.Type.Idle] = new AI_Idle(this);
        m_arStateList[(int)AIState.Type.Attack] = new AI_Attack(this, false);
        m_arStateList[(int)AIState.Type.Dunk] = new AI_Attack(this, true);
        m_arStateList[(int)AIState.Type.Defense] = new AI_Defense(this);
        m_arStateList[(int)AIState.Type.Isolated] = new AI_TraceBall(this);
        m_arStateList[(int)AIState.Type.StealPerson] = new AI_Steal(this);
    }

    public AIState GetState(AIState.Type type)
    {
        return m_arStateList[(int)type];
    }

    /// <summary>Asks to go to the state after this frame's update; the last request wins.</summary>
    public void SetTransaction(AIState.Type type)
    {
        SetTransaction(GetState(type));
    }

    public void SetTransaction(AIState state)
    {
        if (state != null) m_request = state;
    }

    /// <summary>Offers the state with a weight, or, when immediately, goes there at once.</summary>
    public void SetTransaction(AIState.Type type, Number weight, bool immediately)
    {
        AIState state = GetState(type);
        if (state == null) return;
        if (immediately)
        {
            m_request = state;
            ApplyTransitions();
            return;
        }
        m_offers.Add(new KeyValuePair<AIState, Number>(state, weight));
    }

    public void Update(Number deltaTime)
    {
        if (m_curState != null) m_curState.Update(deltaTime);
        ApplyTransitions();
    }

    private void ApplyTransitions()
    {
        for (int i = 0; i < MAX_TRANSITIONS_PER_FRAME; i++)
        {
            AIState next = m_request;
            if (next == null && m_offers.Count > 0) next = DrawOffer();
            m_request = null;
            m_offers.Clear();
            if (next == null) return;
            AIState last = m_curState;
            if (last != null) last.OnExit();
            m_curState = next;
            next.OnEnter(last ?? next);
        }
    }

    private AIState DrawOffer()
    {
        Number total = Number.zero;
        foreach (var offer in m_offers) total += offer.Value;
        Number draw = m_match.m_random.Range(Number.zero, total);
        foreach (var offer in m_offers)
        {
            if (draw < offer.Value) return offer.Key;
            draw -= offer.Value;
        }
        return m_offers[m_offers.Count - 1].Key;
    }

    private void OnArrive()
    {
        if (m_enable && m_curState != null) m_curState.ArriveAtMoveTarget();
    }

    public void OnPlayerCollided(Player other)
    {
        if (m_enable && m_curState != null) m_curState.OnPlayerCollided(other);
    }
}

/// <summary>Decides what to do: attack with the ball, chase a loose one, or defend.</summary>
public class AI_Idle : AIState
{
    public AI_Idle(AISystem owner) : base(owner)
    {
        m_eType = Type.Idle;
    }

    public override void OnEnter(AIState lastState)
    {
        m_player.m_moveHelper.StopMove(MoveType.Stand);
    }

    public override void Update(Number fDeltaTime)
    {
        UBasketball ball = m_ball;
        if (m_player.m_bWithBall) m_system.SetTransaction(Type.Attack);
        else if (ball != null && ball.m_owner == null && ball.m_ballState != BallState.Shoot && ball.m_ballState != BallState.Pass)
            m_system.SetTransaction(Type.Isolated);
        else if (ball != null && ball.m_owner != null && ball.m_owner.m_team != m_player.m_team)
            m_system.SetTransaction(Type.Defense);
    }
}

/// <summary>
/// Attacks with the ball: first out beyond the arc when the ball must be checked, then to the rim
/// for a layup or dunk, or a shot from mid-range when the defender is not close (or ignored).
/// The dunk variant drives in for a dunk only.
/// </summary>
public class AI_Attack : AIState
{
    private readonly bool m_dunkOnly;

    public AI_Attack(AISystem owner, bool dunkOnly) : base(owner)
    {
        m_dunkOnly = dunkOnly;
        m_eType = dunkOnly ? Type.Dunk : Type.Attack;
    }

    public override void Update(Number fDeltaTime)
    {
        if (!m_player.m_bWithBall)
        {
            if (m_player.m_StateMachine.m_curState.IsIdle) m_system.SetTransaction(Type.Idle);
            return;
        }
        if (!m_player.m_StateMachine.m_curState.IsIdle || !m_match.isBallLive) return;
        Vector3 rim = m_match.mCurScene.mBasket.m_vShootTarget;
        Number toRim = MatchUtils.HorizonalDistance(m_player.position, rim);
        if (m_match.m_ruler.m_toCheckBallTeam == m_player.m_team)
        {
            PlayerTryMoveToTarget(rim - m_player.dirToBasket * (Ruler.THREE_POINT_RADIUS + Number.one));
            return;
        }
        SkillInstance skill = m_player.m_skillSystem.GetValidSkillInMatch(Command.Dunk, Const.DIR_TO_OPPONENT_BASKET);
        if (skill == null && !m_dunkOnly)
        {
            // A player with a dunk of his own drives in for it rather than lay the ball up.
            if (!m_player.m_skillSystem.m_cachedSkillList.ContainsKey(Command.Dunk))
                skill = m_player.m_skillSystem.GetValidSkillInMatch(Command.Layup, Const.DIR_TO_OPPONENT_BASKET);
            Player defender = m_player.m_defenseTarget;
            bool open = m_system.m_ignoreDedenfer || defender == null || m_player.GetDistToOther(defender) > new Number(1, 500);
            if (skill == null && open && toRim <= Ruler.THREE_POINT_RADIUS && toRim > new Number(4, 500))
                skill = m_player.m_skillSystem.GetValidSkillInMatch(Command.Shoot, Const.DIR_TO_OPPONENT_BASKET);
        }
        if (skill != null)
        {
            m_player.m_toSkillInstance = skill;
            return;
        }
        PlayerTryMoveToTarget(rim);
    }

    public override void OnExit()
    {
        m_player.m_toSkillInstance = null;
    }
}

/// <summary>Guards the man: between him and the rim, blocking his shots and reaching for his ball.</summary>
public class AI_Defense : AIState
{
    public static readonly Number GUARD_DISTANCE = new Number(1, 200);

    public AI_Defense(AISystem owner) : base(owner)
    {
        m_eType = Type.Defense;
    }

    public override void Update(Number fDeltaTime)
    {
        Player man = m_player.m_defenseTarget;
        UBasketball ball = m_ball;
        if (man == null || ball == null || ball.m_owner == null || ball.m_owner.m_team == m_player.m_team)
        {
            if (ball == null || ball.m_ballState != BallState.Shoot || m_player.m_StateMachine.m_curState.IsIdle)
                m_system.SetTransaction(Type.Idle);
            return;
        }
        Vector3 spot = man.position + man.dirToBasket * GUARD_DISTANCE;
        if (MatchUtils.HorizonalDistance(spot, m_player.position) > new Number(0, 300)) PlayerTryMoveToTarget(spot);
        m_player.m_moveType = MoveType.Defense;
        m_player.forward = -man.dirToBasket;
        if (!m_match.isBallLive) return;
        PlayerState.State manState = man.m_StateMachine.m_curState.m_eState;
        bool shooting = manState == PlayerState.State.Shoot || manState == PlayerState.State.Layup || manState == PlayerState.State.Dunk;
        if (shooting && m_player.GetDistToOther(man) <= new Number(2))
            m_player.m_toSkillInstance = m_player.m_skillSystem.GetValidSkillInMatch(Command.Block, EDirection.Invalid);
        else if (man.m_bWithBall && m_player.GetDistToOther(man) <= new Number(1, 500) && m_match.m_random.value < new Number(0, 20))
            m_system.SetTransaction(Type.StealPerson);
    }

    public override void OnExit()
    {
        m_player.m_toSkillInstance = null;
        m_player.m_moveType = MoveType.Run;
    }
}

/// <summary>
/// Chases a loose ball to its floor position; close to it the player dives for it, unless the
/// body-throw catch is disabled and he must reach it on his feet.
/// </summary>
public class AI_TraceBall : AIState
{
    public static readonly Number DIVE_DISTANCE = new Number(1, 500);
    public bool disableBodyThrowCatch;

    public AI_TraceBall(AISystem owner) : base(owner)
    {
        m_eType = Type.Isolated;
    }

    public override void Update(Number fDeltaTime)
    {
        UBasketball ball = m_ball;
        if (ball == null || ball.m_owner != null)
        {
            m_system.SetTransaction(Type.Idle);
            return;
        }
        bool loose = ball.m_ballState == BallState.Rebound || ball.m_ballState == BallState.Idle;
        Number distance = MatchUtils.HorizonalDistance(ball.position, m_player.position);
        if (!disableBodyThrowCatch && loose && distance <= DIVE_DISTANCE && ball.position.y < new Number(2) && !m_player.m_alwaysForbiddenPickup)
        {
            m_player.GrabBall(ball, true);
            return;
        }
        Vector3 target = ball.position;
        PlayerTryMoveToTarget(target);
    }
}

/// <summary>Reaches for the man's ball; when bypassed the player goes straight back to defending.</summary>
public class AI_Steal : AIState
{
    public bool bypass;

    public AI_Steal(AISystem owner) : base(owner)
    {
        m_eType = Type.StealPerson;
    }

    public override void OnEnter(AIState lastState)
    {
        if (bypass)
        {
            m_system.SetTransaction(Type.Defense);
            return;
        }
        m_player.m_toSkillInstance = m_player.m_skillSystem.GetValidSkillInMatch(Command.Steal, EDirection.Invalid);
    }

    public override void Update(Number fDeltaTime)
    {
        if (m_player.m_StateMachine.m_curState.m_eState != PlayerState.State.Steal)
            m_system.SetTransaction(Type.Defense);
    }

    public override void OnExit()
    {
        m_player.m_toSkillInstance = null;
    }
}
