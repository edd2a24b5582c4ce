/*
 * Runs a practice-drill opponent that carries the ball to the basket and finishes with a dunk, a
 * layup or a shot. AISystem_PractiseBlock fills the state table, and the states hand control to
 * one another through SetTransaction. Idle waits for ball possession. Positioning walks toward the
 * basket, sometimes through a random detour point and a pause, and then picks Dunk or Layup. Those
 * two states choose a skill on entry and watch the player state machine: they move to Shoot on
 * SAVE, or back to Idle once the move ends. Every state reads the match's PractiseBehaviourBlock,
 * so the match must be a GameMatch_Practise carrying one; its in_tutorial flag limits the AI to
 * basic skills and a direct path.
 */
using System;
using IM;
using telnorix.proto.msg;
using telnorix.proto.msg.core;


public class AISystem_PractiseBlock : AISystem
{
    public AISystem_PractiseBlock(GameMatch match, Player player, AIState.Type initialState = AIState.Type.Idle, UInt32 AIID = 0) 
        : base(match, player, initialState, AIID)
    {
    }

    protected override void _BuildAIState()
    {
        // Each state is stored at the slot given by its own AIState.Type cast to int, so the type
        // passed to SetTransaction has to match the slot filled here.
        m_arStateList[(int)AIState.Type.PracticeBlock_Idle] = new AI_PractiseBlock_Idle(this);
        m_arStateList[(int)AIState.Type.PracticeBlock_Positioning] = new AI_PractiseBlock_Positioning(this);
        m_arStateList[(int)AIState.Type.PracticeBlock_Layup] = new AI_PractiseBlock_Layup(this);
        m_arStateList[(int)AIState.Type.PracticeBlock_Dunk] = new AI_PractiseBlock_Dunk(this);
        m_arStateList[(int) AIState.Type.PractiseBlock_Shoot] = new AI_PractiseBlock_Shoot(this);
    } 
}

public class AI_PractiseBlock_Dunk : AIState
{
    PractiseBehaviourBlock behaviour;
    public AI_PractiseBlock_Dunk(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type.PracticeBlock_Dunk;
    }

    /// <summary>
    /// Chooses the finishing skill. In the tutorial it takes the first basic dunk. Otherwise it
    /// asks for a valid dunk toward the basket that appears in this NPC's config list. If there is
    /// none, it tries a layup from the same list, and if one exists it hands over to the Layup
    /// state, which runs its own selection. If neither is found, it falls back to the first basic
    /// dunk. Example: config.skills = {101, 205}, no listed dunk is valid, layup 205 is valid, so
    /// to_dunk becomes false and control goes to Layup.
    /// </summary>
    public override void OnEnter(AIState lastState)
    {
        bool to_dunk = true;
        behaviour = (m_match as GameMatch_Practise).practise_behaviour as PractiseBehaviourBlock;
        if (behaviour.in_tutorial)
        {
            // Indexing [0] requires the player to own at least one basic Dunk skill.
            m_player.m_toSkillInstance = m_player.m_skillSystem.GetBasicSkillsByCommand(Command.Dunk)[0];
            return;
        }
        var config = GameSystem.Instance.NPCConfigData.GetConfigData(m_player.m_id);
        m_player.m_toSkillInstance = m_player.m_skillSystem
            .GetValidSkillInMatch(Command.Dunk, Const.DIR_TO_OPPONENT_BASKET, 
            skillInstance =>
            {
                // The filter does a linear scan of the NPC's configured skill ids. An empty list
                // rejects every candidate, which leads to the basic-skill fallback.
                for (int i = 0; i < config.skills.Count; i++)
                {
                    if (skillInstance.skill.id == config.skills[i])
                    {
                        return true;
                    }
                }
                return false;
            });
        if (m_player.m_toSkillInstance == null)
        {
            m_player.m_toSkillInstance = m_player.m_skillSystem
            .GetValidSkillInMatch(Command.Layup, Const.DIR_TO_OPPONENT_BASKET,
            skillInstance =>
            {
                for (int i = 0; i < config.skills.Count; i++)
                {
                    if (skillInstance.skill.id == config.skills[i])
                    {
                        return true;
                    }
                }
                return false;
            });
            if (m_player.m_toSkillInstance != null)
            {
                to_dunk = false;
            }
        }
        if (!to_dunk)
        {
            m_system.SetTransaction(AIState.Type.PracticeBlock_Layup);
            return;
        }
        if (m_player.m_toSkillInstance == null)
        {
            m_player.m_toSkillInstance = m_player.m_skillSystem.GetBasicSkillsByCommand(Command.Dunk)[0];
        }
    }

    /// <summary>
    /// The state lasts only while the player state machine is in Dunk. SAVE hands control to Shoot,
    /// and any other state ends the attempt and returns to Idle.
    /// </summary>
    public override void Update(Number fDeltaTime)
    {
        if (m_player.m_StateMachine.m_curState.m_eState == PlayerState.State.SAVE)
        {
            m_system.SetTransaction(AIState.Type.PractiseBlock_Shoot);
        }
        else if (m_player.m_StateMachine.m_curState.m_eState != PlayerState.State.Dunk)
        {
            m_system.SetTransaction(AIState.Type.PracticeBlock_Idle);
        }
    }

    /// <summary>
    /// Clears the pending skill so a later state does not start from a leftover dunk request.
    /// </summary>
    public override void OnExit()
    {
        m_player.m_toSkillInstance = null;
    }
}

public class AI_PractiseBlock_Idle : AIState
{
    PractiseBehaviourBlock behaviour;
    public AI_PractiseBlock_Idle(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type.PracticeBlock_Idle;
    }

    public override void OnEnter(AIState lastState)
    {
        behaviour = (m_match as GameMatch_Practise).practise_behaviour as PractiseBehaviourBlock;
        m_player.m_dir = -1;
        m_player.m_moveType = MoveType.Run;
    }

    /// <summary>
    /// In the tutorial, a drive starts only once the tutorial reaches Step.Run and the player holds
    /// the ball. Outside the tutorial, holding the ball is enough.
    /// </summary>
    public override void Update(Number fDeltaTime)
    {
        if (behaviour.in_tutorial)
        {
            if (behaviour.step == PractiseBehaviourBlock.Step.Run)
            {
                if (m_player.m_bWithBall)
                {
                    m_system.SetTransaction(AIState.Type.PracticeBlock_Positioning);
                }
            }
        }
        else
        {
            if (m_player.m_bWithBall)
            {
                m_system.SetTransaction(AIState.Type.PracticeBlock_Positioning);
            }
        }
    }
}

public class AI_PractiseBlock_Layup : AIState
{
    public AI_PractiseBlock_Layup(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type.PracticeBlock_Layup;
    }
    PractiseBehaviourBlock behaviour;
    /// <summary>
    /// Mirrors the Dunk state's OnEnter with the roles swapped. It prefers a configured layup,
    /// moves to Dunk when only a configured dunk is valid, and otherwise falls back to the first
    /// basic layup.
    /// </summary>
    public override void OnEnter(AIState lastState)
    {
        bool to_dunk = true;
        behaviour = (m_match as GameMatch_Practise).practise_behaviour as PractiseBehaviourBlock;
        if (behaviour.in_tutorial)
        {
            m_player.m_toSkillInstance = m_player.m_skillSystem.GetBasicSkillsByCommand(Command.Layup)[0];
            return;
        }
        var config = GameSystem.Instance.NPCConfigData.GetConfigData(m_player.m_id);
        m_player.m_toSkillInstance = m_player.m_skillSystem
         .GetValidSkillInMatch(Command.Layup, Const.DIR_TO_OPPONENT_BASKET,
         skillInstance =>
         {
             for (int i = 0; i < config.skills.Count; i++)
             {
                 if (skillInstance.skill.id == config.skills[i])
                 {
                     return true;
                 }
             }
             return false;
         });
        if (m_player.m_toSkillInstance == null)
        {
            m_player.m_toSkillInstance = m_player.m_skillSystem
            .GetValidSkillInMatch(Command.Dunk, Const.DIR_TO_OPPONENT_BASKET,
            skillInstance =>
            {
                for (int i = 0; i < config.skills.Count; i++)
                {
                    if (skillInstance.skill.id == config.skills[i])
                    {
                        return true;
                    }
                }
                return false;
            });
            if (m_player.m_toSkillInstance != null)
            {
                to_dunk = false;
            }
        }
        if (!to_dunk)
        {
            m_system.SetTransaction(AIState.Type.PracticeBlock_Dunk);
            return;
        }
        if (m_player.m_toSkillInstance == null)
        {
            m_player.m_toSkillInstance = m_player.m_skillSystem.GetBasicSkillsByCommand(Command.Layup)[0];
        }
    }
    /// <summary>
    /// The state persists only while the player is in Layup. SAVE moves to Shoot, and any other
    /// state returns to Idle.
    /// </summary>
    public override void Update(Number fDeltaTime)
    {
        if (m_player.m_StateMachine.m_curState.m_eState == PlayerState.State.SAVE)
        {
            m_system.SetTransaction(AIState.Type.PractiseBlock_Shoot);
        }
        else if(m_player.m_StateMachine.m_curState.m_eState != PlayerState.State.Layup)
        {
            m_system.SetTransaction(AIState.Type.PracticeBlock_Idle);
        }
    }

    public override void OnExit()
    {
        m_player.m_toSkillInstance = null;
    }
}

public class AI_PractiseBlock_Positioning : AIState
{
    /// <summary>
    /// Horizontal distance from the basket at which a finish is chosen. Outside the tutorial and
    /// difficulty 1, OnEnter replaces it with a random value.
    /// </summary>
    Number distance = new Number(1, 800);
    Vector3 basketCenter;
    /// <summary>
    /// If exactly one home-team player is within this distance, a finish is chosen even away from
    /// the basket.
    /// </summary>
    readonly Number m_collideThreshold = new Number(0, 800);

    PractiseBehaviourBlock behaviour;
    /// <summary>
    /// Created only on the detour path and left unchanged on the direct path. While it runs, Update
    /// skips the finish checks.
    /// </summary>
    MatchUtils.Timer timer;
    /// <summary>
    /// Makes sure only the first arrival, at the detour point, starts the pause timer.
    /// </summary>
    bool atMoveTarget;
    /// <summary>
    /// Player state seen on the previous Update. It is not reset on entry, so it carries over from
    /// the last visit.
    /// </summary>
    PlayerState.State lastState = PlayerState.State.Idle;

    public AI_PractiseBlock_Positioning(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type.PracticeBlock_Positioning;
    }

    /// <summary>
    /// The basket target is flattened to y = 0 so that every later distance check is horizontal. On
    /// harder practice outside the tutorial, the player first runs to a random detour point with
    /// the timer stopped. Otherwise the player heads straight for the basket.
    /// </summary>
    public override void OnEnter(AIState lastState)
    {
        basketCenter = m_match.mCurScene.mBasket.m_vShootTarget;
        basketCenter.y = Number.zero;
        var temp = m_match as GameMatch_Practise;
        if (temp != null)
        {
            behaviour = temp.practise_behaviour as PractiseBehaviourBlock;
        }
        if (behaviour.practise.diffcult != 1 && !behaviour.in_tutorial)
        {
            var rndDist = m_match.m_random.Range(1, 5);
            distance = new Number(rndDist, 800);
            timer = new MatchUtils.Timer(new Number(0, 100), OnTimer, -1);
            timer.stop = true;
            PlayerTryMoveToTarget(SeekPositioningTarget());
            atMoveTarget = false;
        }
        else
        {
            PlayerTryMoveToTarget(basketCenter);
        }
    }
    public override void Update(Number fDeltaTime)
    {
        base.Update(fDeltaTime);
        // SAVE or Save_Action must be seen on two consecutive updates before switching to Shoot.
        // Example: on frame 1 SAVE is seen while lastState is Idle, so nothing happens; on frame 2
        // SAVE matches and Shoot starts.
        if (lastState == m_player.m_StateMachine.m_curState.m_eState)
        {
            if (m_player.m_StateMachine.m_curState.m_eState == PlayerState.State.SAVE || m_player.m_StateMachine.m_curState.m_eState == PlayerState.State.Save_Action)
            {
                m_system.SetTransaction(AIState.Type.PractiseBlock_Shoot);
                return;
            }
        }
        lastState = m_player.m_StateMachine.m_curState.m_eState;
        if (timer != null)
        {
            // The timer is ticked on every update. While it runs (from arrival at the detour point
            // until OnTimer) the method returns early, so no finish is chosen during the pause.
            timer.Update(fDeltaTime);
            if (!timer.stop)
            {
                return;
            }
        }

        if (MatchUtils.HorizonalDistance(m_player.position, basketCenter) <= distance)
        {
            int rnd = m_match.m_random.Range(0, 10);
            // A roll above 4 picks Dunk, anything else picks Layup. The tutorial always picks
            // Layup.
            if (rnd > 4 && !behaviour.in_tutorial)
            {
                m_system.SetTransaction(AIState.Type.PracticeBlock_Dunk);
            }
            else
            {
                m_system.SetTransaction(AIState.Type.PracticeBlock_Layup);
            }
        }
        else if (m_match.m_homeTeam.GetMemberCount() == 1 && !behaviour.in_tutorial)
        {
            Number dist = m_player.GetDistToOther(m_match.m_homeTeam.GetMember(0));
            if (dist <= m_collideThreshold)
            {
                int rnd = m_match.m_random.Range(0, 10);
                if (rnd > 4 && !behaviour.in_tutorial)
                {
                    m_system.SetTransaction(AIState.Type.PracticeBlock_Dunk);
                }
                else
                {
                    m_system.SetTransaction(AIState.Type.PracticeBlock_Layup);
                }
            }
        }
    }

    /// <summary>
    /// Returns a point a random 6.5–8 units from the basket, turned 45° from the player's current
    /// bearing. Vector3.Angle is unsigned (0–180), so currentAngle falls in 90–270. Example: a
    /// player straight along +x gives an angle of 0, so currentAngle is 90; that is below 135, so
    /// the target bearing is 135. Bearings in 135–225 turn a random way.
    /// </summary>
    Vector3 SeekPositioningTarget()
    {
        if (behaviour.in_tutorial)
        {
            return new Vector3(5, Number.zero, 6);
        }
        // first get a angle range.
        Number angleMin = m_match.m_random.Range(new Number(90), new Number(270));
        // This local distance hides the field. It sets only the detour radius, not the finish
        // range.
        Number distance = m_match.m_random.Range(new Number(6, 500), new Number(8));
        Vector3 current = m_player.position - basketCenter;
        current.y = Number.zero;
        Number currentAngle = Vector3.Angle(Vector3.right, current) + new Number(90);
        if (currentAngle < new Number(135))
        {
            angleMin = currentAngle + new Number(45);
        }
        else if (currentAngle > new Number(225))
        {
            angleMin = currentAngle - new Number(45);
        }
        else
        {
            // Left or right
            int rnd = m_match.m_random.Range(0,2);
            if(rnd > 0) {
                angleMin = currentAngle + new Number(45);
            } else {
                angleMin = currentAngle - new Number(45);
            }
        }
        Vector3 dir = Quaternion.AngleAxis(angleMin, Vector3.up) * Vector3.forward;
        Vector3 targetPos = basketCenter + dir * distance;
        return targetPos;
    }

    /// <summary>
    /// Ends the pause: stopping the timer lets Update resume its finish checks, and the player now
    /// heads to the basket.
    /// </summary>
    private void OnTimer()
    {
        timer.stop = true;
        PlayerTryMoveToTarget(basketCenter);
    }

    /// <summary>
    /// The timer is null on the direct-to-basket path, so arrival then does nothing here.
    /// </summary>
    public override void ArriveAtMoveTarget()
    {
        if (!atMoveTarget && timer != null)
        {
            timer.stop = false;
            atMoveTarget = true;
        }
    }
}

public class AI_PractiseBlock_Shoot : AIState {
    public AI_PractiseBlock_Shoot(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type.PractiseBlock_Shoot;
    }
    /// <summary>
    /// Picks any valid shot toward the basket, with no config filter, and sets m_bForceShoot.
    /// </summary>
    public override void OnEnter(AIState lastState)
    {
        m_player.m_toSkillInstance = m_player.m_skillSystem.GetValidSkillInMatch(Command.Shoot, Const.DIR_TO_OPPONENT_BASKET);
        m_player.m_bForceShoot = true;
    }

    /// <summary>
    /// Returns to Idle once the player has left both Shoot and POST_SHOOT.
    /// </summary>
    public override void Update(Number fDeltaTime)
    {
        if (m_player.m_StateMachine.m_curState.m_eState != PlayerState.State.Shoot && m_player.m_StateMachine.m_curState.m_eState != PlayerState.State.POST_SHOOT)
        {
            m_system.SetTransaction(AIState.Type.PracticeBlock_Idle);
        }
    }

    public override void OnExit()
    {
        m_player.m_toSkillInstance = null;
    }
}
