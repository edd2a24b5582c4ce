/*
 * Runs a scripted practice partner that acts out the current step of a guided drill.
 * AISystem_PractiseGuide registers thirteen states. Idle works as a dispatcher: on each update it
 * reads the step behaviour at system.index from PractiseBehaviourGuide and switches to the
 * matching state. The action states return to Idle when their action ends or the step type
 * changes, and Idle then dispatches again. No state here writes index; they only read it. Most
 * action states place a skill in m_toSkillInstance on entry, and most clear it on exit.
 */
using System;
using IM;
using telnorix.proto.msg;
using telnorix.proto.msg.core;
using telnorix.proto.config.core;

//  Practise Guide AI
public class AISystem_PractiseGuide : AISystem
{
    /// <summary>
    /// Position of the active drill step, passed to GetBehaviour by the states.
    /// </summary>
    public int index = 0;
	public AISystem_PractiseGuide(GameMatch match, Player player, AIState.Type initialState = AIState.Type.Idle, UInt32 AIID = 0)
		: base(match, player, initialState, AIID)
		{
		}

	protected override void _BuildAIState()
	{
		m_arStateList[(int)AIState.Type.PracticeGuide_Idle] = new AI_PractiseGuide_Idle(this);
		m_arStateList[(int)AIState.Type.PracticeGuide_Face2Mate] = new AI_PractiseGuide_Face2Mate(this);
		m_arStateList[(int)AIState.Type.PracticeGuide_TraceBall] = new AI_PractiseGuide_TraceBall(this);
		m_arStateList[(int)AIState.Type.PracticeGuide_Positioning] = new AI_PractiseGuide_Positioning(this);
		m_arStateList[(int)AIState.Type.PracticeGuide_Pass] = new AI_PractiseGuide_Pass(this);
		m_arStateList[(int)AIState.Type.PracticeGuide_Block] = new AI_PractiseGuide_Block(this);
		m_arStateList[(int)AIState.Type.PracticeGuide_Layup] = new AI_PractiseGuide_Layup(this);
		m_arStateList[(int)AIState.Type.PracticeGuide_Shoot] = new AI_PractiseGuide_Shoot(this);
		m_arStateList[(int)AIState.Type.PracticeGuide_Defense] = new AI_PractiseGuide_Defense(this);
		m_arStateList[(int)AIState.Type.PracticeGuide_RequireBall] = new AI_PractiseGuide_RequireBall(this);
		m_arStateList[(int)AIState.Type.PracticeGuide_Dunk] = new AI_PractiseGuide_Dunk(this);
		m_arStateList[(int)AIState.Type.PracticeGuide_Run2WayPoint] = new AI_PractiseGuide_Run2WayPoint(this);
        m_arStateList[(int)AIState.Type.PracticeGuide_Rebound] = new AI_PractiseGuide_Rebound(this);
    }
}

/// <summary>
/// Shared base for the guide states. It caches the drill behaviour and the owning system once, at
/// construction, so the match must already be a GameMatch_Practise with a PractiseBehaviourGuide
/// when the states are built.
/// </summary>
public class AI_PractiseGuide_Base :AIState{
	protected PractiseBehaviourGuide behaviour;
	protected AISystem_PractiseGuide system;
	public AI_PractiseGuide_Base(AISystem owner) : base(owner)
	{
		behaviour =(m_match as GameMatch_Practise).practise_behaviour as PractiseBehaviourGuide;
		system = owner as AISystem_PractiseGuide;
	}
}

public class AI_PractiseGuide_Block : AI_PractiseGuide_Base
{
    public AI_PractiseGuide_Block(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type.PracticeGuide_Block;
    }

    /// <summary>
    /// Requests any valid block skill toward the basket; the null filter accepts every candidate.
    /// </summary>
    public override void OnEnter(AIState lastState)
    {
        base.OnEnter(lastState);
        m_player.m_toSkillInstance = m_player.m_skillSystem.GetValidSkillInMatch(Command.Block, Const.DIR_TO_OPPONENT_BASKET, null);
    }

    /// <summary>
    /// Returns to Idle once the player has left the Block state. A null current state skips the
    /// check for this frame.
    /// </summary>
    public override void Update(Number fDeltaTime)
    {
        PlayerState curState = m_player.m_StateMachine.m_curState;
        if (curState == null) return;
        if (curState.m_eState != PlayerState.State.Block)
        {
            system.SetTransaction(AIState.Type.PracticeGuide_Idle);
        }
    }
    public override void OnExit()
    {
        m_player.m_toSkillInstance = null;
    }
}

public class AI_PractiseGuide_Defense : AI_PractiseGuide_Base
{
	public AI_PractiseGuide_Defense(AISystem owner) : base(owner)
	{
		m_eType = AIState.Type.PracticeGuide_Defense;
	}
	/// <summary>
	/// Keeps the partner guarding. The guard point is two units ahead of the defense target along
	/// its dirToBasket; for a target at (0,0,0) with dirToBasket (0,0,1), that is (0,0,2). The
	/// player runs there while more than Number(0,500) away horizontally, then stops and switches
	/// to the defensive move type. m_defenseTarget must be set while this step is active.
	/// </summary>
	public override void Update(Number fDeltaTime)
	{
		if (behaviour.GetBehaviour(system.index).type != PractiseStepBehaviourType.Defense)
		{
			system.SetTransaction(AIState.Type.PracticeGuide_Idle);
			return;
		}
		Vector3 forward = m_player.m_defenseTarget.dirToBasket;
        Vector3 focusPos = m_player.m_defenseTarget.position + forward * Number.two;
		if (MatchUtils.HorizonalDistance(focusPos, m_player.position) > new Number(0,500))
		{
			PlayerTryMoveToTarget(focusPos);
		}
		else
		{
			m_player.m_moveHelper.StopMove(MoveType.Run);
			m_player.m_moveType = MoveType.Defense;
		}
		// The defense skill is reassigned on every update, so it is requested again each frame the
		// player stays in this state.
		var defense_skills = m_player.m_skillSystem.GetBasicSkillsByCommand(Command.Defense);
		if (defense_skills.Count != 0)
		{
			m_player.m_toSkillInstance = defense_skills[0];
		}
	}
	public override void OnExit(){
		m_player.m_toSkillInstance = null;
	}
}

public class AI_PractiseGuide_Dunk : AI_PractiseGuide_Base
{
	public AI_PractiseGuide_Dunk(AISystem owner) : base(owner)
	{
		m_eType = AIState.Type.PracticeGuide_Dunk;
	}
	public override void OnEnter(AIState lastState)
	{
		base.OnEnter(lastState);
		// Takes the first basic dunk if the player has one. Otherwise the skill request is left as
		// it was.
		var skills = m_player.m_skillSystem.GetBasicSkillsByCommand(Command.Dunk);
		if (skills.Count != 0)
		{
			m_player.m_toSkillInstance = skills[0];
		}
	}
	/// <summary>
	/// Waits until the ball leaves the player's hands, which ends the dunk, and then returns to
	/// Idle.
	/// </summary>
	public override void Update(Number fDeltaTime)
	{
		if (!m_player.m_bWithBall)
		{
			system.SetTransaction(AIState.Type.PracticeGuide_Idle);
			return;
		}
	}
	public override void OnExit()
	{
		m_player.m_toSkillInstance = null;
	}
}

public class AI_PractiseGuide_Face2Mate : AI_PractiseGuide_Base
{
	private Player mate;
	public AI_PractiseGuide_Face2Mate(AISystem owner) : base(owner)
	{
		m_eType = AIState.Type.PracticeGuide_Face2Mate;
	}
	/// <summary>
	/// The mate is the first team member other than this player. With a one-player team it stays
	/// null, or keeps its value from an earlier visit.
	/// </summary>
	public override void OnEnter(AIState lastState)
	{
		base.OnEnter(lastState);
		m_player.m_dir = -1;
		m_player.m_moveType = MoveType.Run;
		for (int i = 0; i < m_player.m_team.members.Count; ++i)
		{
			var mem = m_player.m_team.members[i];
			if (mem != m_player)
			{
				mate = mem;
				break;
			}
		}
	}
	public override void Update(Number fDeltaTime)
	{
		// Turns to face the mate on every update, then leaves once the drill step is no longer
		// Face2Mate.
		m_player.forward = m_player.GetDirToOther(mate);
		if (behaviour.GetBehaviour(system.index).type != PractiseStepBehaviourType.Face2Mate)
		{
			system.SetTransaction(AIState.Type.PracticeGuide_Idle);
		}
	}
}

public class AI_PractiseGuide_Idle : AI_PractiseGuide_Base
{
	public AI_PractiseGuide_Idle(AISystem owner) : base(owner)
	{
		m_eType = AIState.Type.PracticeGuide_Idle;
	}

	public override void OnEnter(AIState lastState)
	{
		base.OnEnter(lastState);
		m_player.m_moveHelper.StopMove(MoveType.Run);
	}

	/// <summary>
	/// Dispatches on the active step. Both pick steps wait until the ball is DEAD before chasing
	/// it. Layup, Dunk, Shoot and Pass wait until the player holds the ball. Face2Mate, Run2Basket,
	/// Run2WayPoint, Defense, RequireBall, Block and Rebound switch at once. Any other step type
	/// leaves the partner idle.
	/// </summary>
	public override void Update(Number fDeltaTime)
	{
		var behaviour = this.behaviour.GetBehaviour(system.index);
		switch (behaviour.type)
		{
			case PractiseStepBehaviourType.Face2Mate:
				system.SetTransaction(AIState.Type.PracticeGuide_Face2Mate);
				break;
			case PractiseStepBehaviourType.PickRun2Target:
			case PractiseStepBehaviourType.PickBall:
				if (m_ball.m_ballState == BallState.DEAD)
				{
					system.SetTransaction(AIState.Type.PracticeGuide_TraceBall);
				}
				break;
			case PractiseStepBehaviourType.Run2Basket:
				system.SetTransaction(AIState.Type.PracticeGuide_Positioning);
				break;
			case PractiseStepBehaviourType.Layup:
				if (m_player.m_bWithBall)
				{
					system.SetTransaction(AIState.Type.PracticeGuide_Layup);
				}
				break;
			case PractiseStepBehaviourType.Dunk:
				if (m_player.m_bWithBall)
				{
					system.SetTransaction(AIState.Type.PracticeGuide_Dunk);
				}
				break;
			case PractiseStepBehaviourType.Shoot:
				if (m_player.m_bWithBall)
				{
					system.SetTransaction(AIState.Type.PracticeGuide_Shoot);
				}
				break;
			case PractiseStepBehaviourType.Run2WayPoint:
				system.SetTransaction(AIState.Type.PracticeGuide_Run2WayPoint);
				break;
			case PractiseStepBehaviourType.Defense:
				system.SetTransaction(AIState.Type.PracticeGuide_Defense);
				break;
			case PractiseStepBehaviourType.RequireBall:
				system.SetTransaction(AIState.Type.PracticeGuide_RequireBall);
				break;
			case PractiseStepBehaviourType.Pass:
				if (m_player.m_bWithBall)
					system.SetTransaction(AIState.Type.PracticeGuide_Pass);
				break;
			case PractiseStepBehaviourType.Block:
				system.SetTransaction(AIState.Type.PracticeGuide_Block);
				break;
			case PractiseStepBehaviourType.Rebound:
                system.SetTransaction(AIState.Type.PracticeGuide_Rebound);
                break;
		}
	}
}

public class AI_PractiseGuide_Layup : AI_PractiseGuide_Base
{
	public AI_PractiseGuide_Layup(AISystem owner) : base(owner)
	{
		m_eType = AIState.Type.PracticeGuide_Layup;
	}
	/// <summary>
	/// Same pattern as the Dunk state: take the first basic layup, then return to Idle once the
	/// ball is released.
	/// </summary>
	public override void OnEnter(AIState lastState)
	{
		base.OnEnter(lastState);
		var layup_skills = m_player.m_skillSystem.GetBasicSkillsByCommand(Command.Layup);
		if (layup_skills.Count != 0)
		{
			m_player.m_toSkillInstance = layup_skills[0];
		}
	}
	public override void Update(Number fDeltaTime)
	{
		if (!m_player.m_bWithBall)
		{
			system.SetTransaction(AIState.Type.PracticeGuide_Idle);
			return;
		}
	}
	public override void OnExit()
	{
		m_player.m_toSkillInstance = null;
	}
}

public class AI_PractiseGuide_Pass : AI_PractiseGuide_Base
{
	public AI_PractiseGuide_Pass(AISystem owner) : base(owner)
	{
		m_eType = AIState.Type.PracticeGuide_Pass;
	}
	/// <summary>
	/// Passes to the first teammate other than this player. InputDispatcher turns the angle between
	/// the player's facing and the direction to the receiver into an EDirection, and the pass skill
	/// is chosen for that direction. An error is logged only when no skill is found even though the
	/// current player state accepts Pass.
	/// </summary>
	public override void OnEnter(AIState lastState)
	{
		base.OnEnter(lastState);
		Player pickTarget = null;
		for (int i = 0; i < m_player.m_team.members.Count; ++i)
		{
			Player temp = m_player.m_team.members[i];
			if (temp != m_player)
			{
				pickTarget = temp;
				break;
			}
		}
		m_player.m_passTarget = pickTarget;
		EDirection dir = InputDispatcher.GetMoveDirection(m_player.forward, m_player.GetDirToOther(m_player.m_passTarget));
		m_player.m_toSkillInstance = m_player.m_skillSystem.GetValidSkillInMatch(Command.Pass, dir);
		if (m_player.m_toSkillInstance == null && m_player.m_StateMachine.m_curState.IsCommandValid(Command.Pass))
		{
			UnityEngine.Debug.LogErrorFormat("No valid pass skill. {0} dir:{1} dist:{2}", m_player,
			dir, m_player.GetDistToOther(pickTarget));
		}
	}
	
	/// <summary>
	/// Leaves on its first update. OnExit then clears m_toSkillInstance, so the pass request exists
	/// only between entry and the next update.
	/// </summary>
	public override void Update(Number fDeltaTime)
	{
		system.SetTransaction(AIState.Type.PracticeGuide_Idle);
	}

	public override void OnExit()
	{
		m_player.m_toSkillInstance = null;
	}
}

public class AI_PractiseGuide_Positioning : AI_PractiseGuide_Base
{
	private Vector3 shootTarget;
	public AI_PractiseGuide_Positioning(AISystem owner) : base(owner)
	{
		m_eType = AIState.Type.PracticeGuide_Positioning;
	}
	public override void OnEnter(AIState lastState)
	{
		base.OnEnter(lastState);
		// Unlike the block opponent, the basket target here keeps its height.
		shootTarget = m_match.mCurScene.mBasket.m_vShootTarget;
	}
	public override void Update(Number fDeltaTime)
	{
		if (behaviour.GetBehaviour(system.index).type == PractiseStepBehaviourType.Run2Basket)
		{
			PlayerTryMoveToTarget(shootTarget);
		}
		else
		{
			system.SetTransaction(AIState.Type.PracticeGuide_Idle);
		}
	}

	/// <summary>
	/// On arrival the state returns to Idle. If the step is still Run2Basket, Idle sends control
	/// straight back here.
	/// </summary>
	public override void ArriveAtMoveTarget()
	{
		base.ArriveAtMoveTarget();
		system.SetTransaction(AIState.Type.PracticeGuide_Idle);
	}
}

public class AI_PractiseGuide_Rebound : AI_PractiseGuide_Base
{
    public AI_PractiseGuide_Rebound(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type.PracticeGuide_Rebound;
    }

    /// <summary>
    /// Requests the first basic rebound skill and sets the Rebound player state's m_forceToLose
    /// flag. That state object is assumed to be a PlayerState_Rebound. Nothing here resets the
    /// flag.
    /// </summary>
    public override void OnEnter(AIState lastState)
    {
        base.OnEnter(lastState);
        var skills = m_player.m_skillSystem.GetBasicSkillsByCommand(Command.Rebound);
        if (skills.Count != 0)
        {
            m_player.m_toSkillInstance = skills[0];
            PlayerState_Rebound state = m_player.m_StateMachine.GetState(PlayerState.State.Rebound) as PlayerState_Rebound;
            state.m_forceToLose = true;
        }
    }

    /// <summary>
    /// Returns to Idle as soon as the player is not in the Rebound state.
    /// </summary>
    public override void Update(Number fDeltaTime)
    {
        base.Update(fDeltaTime);
        if (m_player.m_StateMachine.m_curState.m_eState != PlayerState.State.Rebound)
        {
            system.SetTransaction(AIState.Type.PracticeGuide_Idle);
        }
    }
}

public class AI_PractiseGuide_RequireBall : AI_PractiseGuide_Base
{
	private Vector3 playerOrigPos;
	/// <summary>
	/// Not cleared between visits. If a later visit finds no RequireBall skill, the one from the
	/// earlier visit is still used.
	/// </summary>
	SkillInstance toRequireBallSkill = null;
	MatchUtils.Timer timer;
    public AI_PractiseGuide_RequireBall(AISystem owner) : base(owner)
    {
        m_eType = AIState.Type.PracticeGuide_RequireBall;

    }

    /// <summary>
    /// Records the starting position and starts a timer with a one-unit interval. Each time the
    /// timer fires, the RequireBall skill is placed in m_toSkillInstance again.
    /// </summary>
    public override void OnEnter(AIState lastState)
    {
        base.OnEnter(lastState);
        var requireBallSkills = m_player.m_skillSystem.GetBasicSkillsByCommand(Command.RequireBall);
        if (requireBallSkills.Count != 0)
        {
            toRequireBallSkill = requireBallSkills[0];
        }

        playerOrigPos = m_player.position;
        timer = new MatchUtils.Timer(Number.one, _OnTimer, -1);
        timer.stop = false;
    }

	private void _OnTimer()
	{
		m_player.m_toSkillInstance = toRequireBallSkill;
    }

	private void _OnMoveToTarget()
	{
		// Sends the player to playerOrigPos offset on x and z by two draws of m_random.value.
		m_player.m_moveHelper.MoveTo(new Vector3(m_match.m_random.value, 0, m_match.m_random.value) + playerOrigPos);
	}

	/// <summary>
	/// The timer advances only inside this Update, so requests fire only while this state is
	/// active. Once the player holds the ball, control returns to Idle.
	/// </summary>
	public override void Update(IM.Number fDeltaTime)
	{
		base.Update(fDeltaTime);
        timer.Update(fDeltaTime);

        if (m_player.m_bWithBall)
        {
			system.SetTransaction(AIState.Type.PracticeGuide_Idle);
			return;
		}
	}

	public override void OnExit()
	{
		m_player.m_toSkillInstance = null;
		m_player.m_moveHelper.onMoveToTarget -= _OnMoveToTarget;
	}
}

public class AI_PractiseGuide_Run2WayPoint : AI_PractiseGuide_Base
{
	/// <summary>
	/// Destination used on entry. It defaults to the origin and is public, so it must be assigned
	/// before the state is entered.
	/// </summary>
	public Vector3 targetPos = Vector3.zero;
	public AI_PractiseGuide_Run2WayPoint(AISystem owner) : base(owner)
	{
		m_eType = AIState.Type.PracticeGuide_Run2WayPoint;
	}
	public override void OnEnter(AIState lastState)
	{
		base.OnEnter(lastState);

		PlayerTryMoveToTarget(targetPos);
    }
	/// <summary>
	/// Returns to Idle on arrival, and Idle dispatches the step again.
	/// </summary>
	public override void ArriveAtMoveTarget()
	{
		base.ArriveAtMoveTarget();
		system.SetTransaction(AIState.Type.PracticeGuide_Idle);
	}
}

public class AI_PractiseGuide_Shoot : AI_PractiseGuide_Base
{
	public AI_PractiseGuide_Shoot(AISystem owner) : base(owner)
	{
		m_eType = AIState.Type.PracticeGuide_Shoot;
	}
	/// <summary>
	/// Picks any valid shot toward the basket and sets m_bForceShoot.
	/// </summary>
	public override void OnEnter(AIState lastState)
	{
		base.OnEnter(lastState);
		m_player.m_toSkillInstance = m_player.m_skillSystem.GetValidSkillInMatch(Command.Shoot, Const.DIR_TO_OPPONENT_BASKET);
		m_player.m_bForceShoot = true;
	}
	/// <summary>
	/// Returns to Idle once the player has left both POST_SHOOT and Shoot.
	/// </summary>
	public override void Update(Number fDeltaTime)
	{
		if (m_player.m_StateMachine.m_curState.m_eState != PlayerState.State.POST_SHOOT && m_player.m_StateMachine.m_curState.m_eState != PlayerState.State.Shoot)
		{
			system.SetTransaction(AIState.Type.PracticeGuide_Idle);
		}
	}
	public override void OnExit()
	{
		m_player.m_toSkillInstance = null;
	}
}

public class AI_PractiseGuide_TraceBall : AI_PractiseGuide_Base
{
	public AI_PractiseGuide_TraceBall(AISystem owner) : base(owner)
	{
		m_eType = AIState.Type.PracticeGuide_TraceBall;
	}
	/// <summary>
	/// Without the ball, the player chases the ball while it is free and goes idle once anyone owns
	/// it. With the ball, a Pass step hands over to Pass. A PickRun2Target step heads for a point
	/// two units beyond the defense target, on the far side of it from the player, and only when a
	/// defense target exists.
	/// </summary>
	public override void Update(Number fDeltaTime)
	{
		if(m_player.m_bWithBall)
		{
			var behaviour = this.behaviour.GetBehaviour(system.index);
			if (behaviour.type == PractiseStepBehaviourType.Pass)
			{
				system.SetTransaction(AIState.Type.PracticeGuide_Pass);
				return;
			}
			else if(behaviour.type == PractiseStepBehaviourType.PickRun2Target)
			{
				if(m_player.m_defenseTarget != null)
				{
					Vector3 forward = MatchUtils.HorizonalNormalized(m_player.position, m_player.m_defenseTarget.position);
					PlayerTryMoveToTarget(m_player.m_defenseTarget.position + forward * 2);
				}
			}
		}
		else if(m_match.mCurScene.mBall.m_owner != null)
		{
			system.SetTransaction(AIState.Type.PracticeGuide_Idle);
		}
		else
		{
			PlayerTryMoveToTarget(m_match.mCurScene.mBall.position);
		}
	}
	
    /// <summary>
    /// During a PickBall step, colliding with any player switches to Positioning. Other steps
    /// ignore collisions.
    /// </summary>
    public override void OnPlayerCollided(Player colPlayer)
	{
		base.OnPlayerCollided(colPlayer);
		switch(behaviour.GetBehaviour(system.index).type)
		{
			case PractiseStepBehaviourType.PickBall:
				m_system.SetTransaction(AIState.Type.PracticeGuide_Positioning);
				break;
			default:
			break;
		}
	}
}
