/*
 * Free-practice view with no opening show, no goal UI effect and a hidden score board. The exit
 * button pauses the client and pops a pause dialog. Confirming unpauses and returns to the hall;
 * cancelling only unpauses.
 */
using UnityEngine;

/// <summary>
/// 自由练习 MatchView
/// </summary>
public class MatchView_FreePractise : MatchView
{
    public MatchView_FreePractise(GameMatch match)
        : base(match)
    {
        m_bShowGoalUIEffect = false;
    }

    public override bool EnableOpeningShow()
    {
        return false;
    }

#region GUI
    protected override void CreateCustomGUI()
    {
        base.CreateCustomGUI();

        m_uiMatch.VisibleScoreBoardUI(false);

        GameObject goExit = m_uiMatch.goExit;
		UIEventListener.Get(goExit).onClick = OnExit;
    }
#endregion
    
#region UI Callback
    private void OnExit(GameObject go)
    {
        // The pause is set before the dialog opens. Both dialog callbacks clear it.
        GameSystem.Instance.mClient.pause = true;
        CommonFunction.PopPauseDlg(UIManager.Instance.m_uiRootBasePanel.transform, OnConfirmExit, OnCancelExit);
    }

    protected void OnConfirmExit(GameObject go)
    {
        GameSystem.Instance.mClient.pause = false;
        MatchMsgCenter.BackToHallByMatch(match);
    }

    private void OnCancelExit(GameObject go)
    {
        GameSystem.Instance.mClient.pause = false;
    }
#endregion
}
