/*
 * A guided practice: its steps (PractiseStepConfig) run one after the other as coroutines named
 * by each step's routine - Step_Tip shows the tip and waits for its click while the match stands,
 * Step_Play starts a possession and lets it run for the step's time or until its goals are scored,
 * Step_Over completes the guide. During a step each computer player does what the step's
 * behaviour for its index says (its AI reads GetBehaviour).
 */
using System.Collections;
using System.Reflection;
using IM;
using UnityEngine;

public class PractiseBehaviourGuide : PractiseBehaviour
{
    public System.Action onOver;
    public PractiseStep curStep { get; private set; }
    private bool m_tipClicked;
    private int m_goals;
    /// <summary>The match seconds a Play step has run.</summary>
    private Number m_played;

    protected virtual PractiseStep GetFirstStep()
    {
        return Singleton<ConfigManager>.Instance.GetConfig<PractiseStepConfig>().GetFirstStep(practise.step_group);
    }

    protected virtual PractiseStep GetStep(uint ID)
    {
        return Singleton<ConfigManager>.Instance.GetConfig<PractiseStepConfig>().GetStep(ID);
    }

    /// <summary>What the computer player of the index does in the current step (type None when nothing).</summary>
    public PractiseStepBehaviour GetBehaviour(int index)
    {
        PractiseStepBehaviour behaviour;
        if (curStep != null && curStep.behaviourOf.TryGetValue(index, out behaviour)) return behaviour;
        return new PractiseStepBehaviour { type = PractiseStepBehaviourType.None };
    }

    public override AIState.Type GetInitialAIState()
    {
        return AIState.Type.PracticeGuide_Idle;
    }

    protected override void OnMatchSetted()
    {
        matchView.onTipClick = go => m_tipClicked = true;
        match.mCurScene.mBasket.onGoal += (basket, ball) => m_goals++;
    }

    protected override void OnStart()
    {
        base.OnStart();
        foreach (Player player in match.playerMgr)
        {
            AISystem_PractiseGuide system = player.m_aiMgr as AISystem_PractiseGuide;
            if (system != null) system.index = player.index;
        }
        StartCoroutine(RunSteps());
    }

    private IEnumerator RunSteps()
    {
        for (PractiseStep step = GetFirstStep(); step != null && !match.over; step = step.next != 0 ? GetStep(step.next) : null)
        {
            EnterStep(step);
            MethodInfo method = GetType().GetMethod("Step_" + step.func, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
            {
                Debug.LogErrorFormat("Practise step {0} has no routine {1}", step.id, step.func);
                continue;
            }
            yield return StartCoroutine((IEnumerator)method.Invoke(this, null));
        }
    }

    private void EnterStep(PractiseStep step)
    {
        curStep = step;
        foreach (Player player in match.playerMgr)
        {
            AISystem_PractiseGuide system = player.m_aiMgr as AISystem_PractiseGuide;
            PractiseStepBehaviour behaviour = GetBehaviour(player.index);
            if (system == null || behaviour.type != PractiseStepBehaviourType.Run2WayPoint || behaviour.parameters.Count == 0) continue;
            ((AI_PractiseGuide_Run2WayPoint)system.GetState(AIState.Type.PracticeGuide_Run2WayPoint)).targetPos = (IM.Vector3)behaviour.parameters[0];
        }
    }

    protected virtual IEnumerator Step_Tip()
    {
        matchView.tip = curStep.tip;
        matchView.ShowGuideTip();
        matchView.ShowTipArrow();
        m_tipClicked = false;
        // The match stands until the click, also when the loading screen, going, lets the client go on.
        while (!m_tipClicked)
        {
            Pause(true);
            yield return null;
        }
        matchView.HideGuideTip();
        matchView.HideTipArrow();
        Pause(false);
    }

    protected virtual IEnumerator Step_Play()
    {
        m_goals = 0;
        match.m_stateMachine.SetState(MatchState.State.START, true);
        m_played = Number.zero;
        Number time = curStep.time;
        if (curStep.goal == 0 && time <= Number.zero) yield break;
        while (!match.over && (curStep.goal == 0 || m_goals < curStep.goal) && (time <= Number.zero || m_played < time))
            yield return null;
    }

    public override void GameUpdate(Number deltaTime)
    {
        base.GameUpdate(deltaTime);
        m_played += deltaTime;
    }

    protected virtual IEnumerator Step_Over()
    {
        yield return Step_Complete(true);
    }

    protected IEnumerator Step_Complete(bool success)
    {
        FinishObjective(success);
        yield break;
    }
}
