/*
 * Drives the match view while the match is in its Begin state. Enter reads the current
 * MatchStateBegin from the match's state machine and may play the screenshot animation. When the
 * match times its start, Enter sets up the countdown UI if none is held, places it under the UI
 * root and restarts its "counter" animation on every entry. Exit hands that object back to the
 * view under the same prefab path and clears the field, so the next Enter fetches and sets it up
 * again.
 */
using UnityEngine;

public class MatchStateViewBegin : MatchView.IMatchStateView
{
    private MatchView _matchView;
    private GameObject m_goBeginUI = null;
    #region IMatchStateView
    MatchView MatchView.IMatchStateView.matchView
    {
        set { _matchView = value; }
    }

    MatchState.State MatchView.IMatchStateView.state
    {
        get { return (MatchState.State.Begin); }
    }

    void MatchView.IMatchStateView.Enter()
    {
        // The cast throws if the current state is not a MatchStateBegin, so Enter must only run
        // while the machine is in Begin.
        MatchStateBegin matchstate = (MatchStateBegin)_matchView.match.m_stateMachine.m_curState;
        if (matchstate.needShowScreenShotAmin && _matchView.enabled)
        {
            // The screenshot animation needs the state's flag, an enabled view and
            // EnableScreenShotAnim returning true.
            if (_matchView.EnableScreenShotAnim())
            {
                Camera cam = _matchView.m_cam.gameObject.GetComponent<Camera>();
                _matchView.ShowScreenShotAmination(cam);
            }
        }
        if (_matchView.match.TimmingOnStarting())
        {
            //开场倒计时
            if (m_goBeginUI == null)
            {
                m_goBeginUI = _matchView.TryGetObject("Prefab/GUI/UIBeginCounter");
                if (m_goBeginUI == null)
                {
                    Debug.LogFormat("Error -- can not find ui resource UIBeginCounter");
                    return;
                }

                Transform tform = m_goBeginUI.transform.FindChild("Counter/Begin");
                tform.GetComponent<UISprite>().spriteName = "gameInterface_tip_a-start2";
                UIWidget uiwidget = tform.GetComponent<UIWidget>();//注：这个值必须动态设置，不然就出bug
                uiwidget.SetDimensions(156, 83);

                m_goBeginUI.SetActive(true);
                ObjectPoolManager.ResetParent(m_goBeginUI.transform, GameSystem.Instance.mClient.mUIManager.m_uiRootBasePanel.transform, Vector3.zero, Vector3.one);

                // Without its own UIPanel the counter's widgets sort by depth, so they are pushed
                // one above the nearest parent widget; a parent at depth 5 gives depth 6.
                if (m_goBeginUI.GetComponent<UIPanel>() == null)
                {
                    UIWidget parentWidget = NGUITools.FindInParents<UIWidget>(m_goBeginUI.transform.parent);
                    if (m_goBeginUI.GetComponentInChildren<UIWidget>() != null && parentWidget != null)
                    {
                        NGUITools.AdjustDepth(m_goBeginUI, parentWidget.depth + 1);
                    }
                }
            }

            if (m_goBeginUI == null)
            {
                Debug.LogFormat("Error -- can not find ui resource UIBeginCounter");
                return;
            }

            var ani = m_goBeginUI.GetComponentInChildren<Animation>();
            // Stopping first makes Play restart the clip from its start even if it was still
            // running.
            ani.Stop();
            ani.Play("counter");
        }
    }

    void MatchView.IMatchStateView.Exit()
    {
        if (m_goBeginUI != null)
        {
            _matchView.ReleaseObject(m_goBeginUI, "Prefab/GUI/UIBeginCounter");
            m_goBeginUI = null;
        }
    }

    void MatchView.IMatchStateView.Update(float deltaTime)
    {
    }
    #endregion

    // 计算本场比赛的MVP
    private Player CalcMvp()
    {
        // Score is total_score + success_block_times × 1.9 + secondary_attack × 2.1 +
        // success_steal_times × 2.5; 20 points, 2 blocks, 3 secondary attacks and 1 steal give 20
        // + 3.8 + 6.3 + 2.5 = 32.6.
        float maxScore = 0;
        Player mvpPlayer = null;

        foreach (var p in _matchView.match.playerMgr)
        {
            float curScore = p.mStatistics.total_score + p.mStatistics.success_block_times * 1.9f + p.mStatistics.secondary_attack * 2.1f + p.mStatistics.success_steal_times * 2.5f;
            // Strict comparison keeps the earlier player on a tie, and null is returned when there
            // are no players or none scores above 0.
            if (curScore > maxScore)
            {
                maxScore = curScore;
                mvpPlayer = p;
            }
        }
        return mvpPlayer;
    }
}
