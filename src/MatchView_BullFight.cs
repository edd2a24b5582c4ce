/*
 * Presents a bull-fight match with a score board set to the win score and two-digit counts. The
 * 24-second counter UI is hidden on entering the shoot-counter and field-goal-made states, and
 * shown again on inbound. Match positioning events are subscribed in RegisterListeners and removed
 * in UnregisterListeners. They hide and show the counter together with the change-ball animated
 * tip. A far-shot basket tip is raised for three-pointers by the main role when the state is not
 * field-goal-made.
 */
using UnityEngine;

/// <summary>
/// 24秒单世代
/// </summary>
public class MatchView_BullFight : MatchView, MatchStateMachine.IListener, UBasket.IListener
{
    private GameMatch_BullFight _match;
    public SlotMachine slotMachine;

    /// <summary>
    /// This flag is true only for the duration of the ShowBasketTip call in OnGoal. While it is
    /// set, EnablePlayerTips returns true even for a made three-pointer.
    /// </summary>
    bool m_showShootFarTip = false;

    public MatchView_BullFight(GameMatch match)
        : base(match)
    {
        _match = (GameMatch_BullFight)match;
    }

    #region UBasket.IListener
    void UBasket.IListener.OnGoal(UBasket basket, UBasketball ball)
    {
        // The tip requires all three conditions: the state is not field-goal-made, the ball is
        // worth three points, and the shooter is the main role.
        if ((match.m_stateMachine.m_curState.m_eState != MatchState.State.kFieldGoalMade)
            && (ball.m_pt == CoreConst.PT_3) && (ball.m_actor == mainRole))
        {

            m_showShootFarTip = true;
            // 远射投篮特殊提示
            tipView.ShowBasketTip(ball.m_actor, "gameInterface_tip_2point");
            m_showShootFarTip = false;
        }
    }
    #endregion

    #region MatchStateMachine.IListener
    void MatchStateMachine.IListener.OnEnterState(MatchState lastState, MatchState state)
    {
        // The base state handling runs before the counter UI is toggled.
        OnEnterState(state);

        if (state.m_eState == MatchState.State.kShootCounter)
        {
            m_uiMatch.Show24CounterUI(false);
        }
        else if (state.m_eState == MatchState.State.kFieldGoalMade)
        {
            // Only this branch checks the UI for null before hiding the counter.
            if (m_uiMatch != null)
            {
                m_uiMatch.Show24CounterUI(false);
            }
        }
        else if (state.m_eState == MatchState.State.kTakeInbound)
        {
            m_uiMatch.Show24CounterUI(true);
        }
    }
    #endregion

    protected override void RegisterListeners()
    {
        base.RegisterListeners();
        _match.onStartPositioning += OnStartPositioning;
        _match.onEndPositioning += OnEndPositioning;
    }

    protected override void UnregisterListeners()
    {
        _match.onStartPositioning -= OnStartPositioning;
        _match.onEndPositioning -= OnEndPositioning;
        base.UnregisterListeners();
    }

    protected override void CreateCustomGUI()
    {
        base.CreateCustomGUI();

        // The scoreboard gaps are zeroed and the digit count is set to 2 for this mode's scores.
        m_uiMatch.winScore = _match.WIN_SCORE;
        m_uiMatch.timerBoard.isChronograph = false;
        m_uiMatch.leftScoreBoard.gap = 0;
        m_uiMatch.rightScoreBoard.gap = 0;

        m_uiMatch.digitCount = 2;
    }

    private void CreateSlotMachine()
    {
        // The slot machine prefab is instantiated under the UI root base panel, set to 4 items,
        // and left inactive.
        var slotMachineRes = Singleton<ResourceLoadManager>.Instance.LoadPrefab("Prefab/GUI/SlotMachine", true, ResourceTag.MATCH_RES);

        GameObject go = CommonFunction.InstantiateObject(slotMachineRes, GameSystem.Instance.mClient.mUIManager.m_uiRootBasePanel.transform);

        slotMachine = go.GetComponent<SlotMachine>();
        slotMachine.itemCount = 4;

        NGUITools.SetActive(go, false);
    }

    public override bool EnablePlayerTips()
    {
        // Examples: a missed shot returns true, and a made two-pointer returns true. A made
        // three-pointer returns false unless the far-shot flag is set.
        return !match.mCurScene.mBall.m_bGoal || (match.mCurScene.mBall.m_pt != CoreConst.PT_3) || m_showShootFarTip;
    }

    public override bool EnableScreenShotAnim()
    {
        return true;
    }

    public override bool EnableAssistTips()
    {
        return false;
    }

    /// <summary>
    /// 开始定点铲球
    /// </summary>
    void OnStartPositioning()
    {
        // Positioning hides the 24-second counter and shows the change-ball tip. OnEndPositioning
        // reverses both.
        m_uiMatch.Show24CounterUI(false);
        tipView.ShowAnimTip("gameInterface_text_ChangeBall");
    }

    /// <summary>
    /// 结束定点铲球
    /// </summary>
    void OnEndPositioning()
    {
        m_uiMatch.Show24CounterUI(true);
        tipView.HideAnimTip("gameInterface_text_ChangeBall");
    }

    public override bool EnableShowChangeBallMsg()
    {
        return false;
    }
}
