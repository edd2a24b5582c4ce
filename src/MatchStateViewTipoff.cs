/*
 * Shows the start countdown for the TIP_OFF state. Enter subscribes to the tip-off state's
 * onCounterDone, takes the UIBeginCounter UI from the pool if it is not already held, parents it
 * under the root UI panel and plays its counter animation. When the counter finishes, the camera
 * is repositioned if the main role's team allows switching. Exit unsubscribes and returns the UI
 * to the pool.
 */
using UnityEngine;

public class MatchStateViewTipoff : MatchView.IMatchStateView {
	private MatchStateTipOff _state;
	private MatchView			_matchView;
	private float				_prevCountdownTime;
	private GameObject					m_goBeginUI;
	
	public MatchStateViewTipoff() {
	}

	MatchView MatchView.IMatchStateView.matchView {
		set {
			_matchView = value;
		}
	}

	MatchState.State MatchView.IMatchStateView.state {
		get {
			return MatchState.State.TIP_OFF;
		}
	}

	void MatchView.IMatchStateView.Enter() {
		_state = (MatchStateTipOff)_matchView.match.m_stateMachine.GetState(MatchState.State.TIP_OFF);
		// Each Enter adds a handler that Exit removes, so Enter and Exit must stay paired or
		// OnCounterDone would run more than once.
		_state.onCounterDone += OnCounterDone;

		_prevCountdownTime = _state.countDownTime;
		
		if (m_goBeginUI == null) {
			m_goBeginUI = _matchView.TryGetObject("Prefab/GUI/UIBeginCounter");
			m_goBeginUI.SetActive(true);
			ObjectPoolManager.ResetParent(m_goBeginUI.transform, GameSystem.Instance.mClient.mUIManager.m_uiRootBasePanel.transform,Vector3.zero,Vector3.one);
			// Without its own UIPanel, the counter is drawn one depth above the nearest parent
			// widget: a parent widget at depth 5 puts it at 6.
			if (m_goBeginUI.GetComponent<UIPanel>() == null) {
				UIWidget nearestWidget = NGUITools.FindInParents<UIWidget>(m_goBeginUI.transform.parent);
				if (m_goBeginUI.GetComponentInChildren<UIWidget>() != null && nearestWidget != null) {
					NGUITools.AdjustDepth(m_goBeginUI, nearestWidget.depth + 1);
				}
			}
		}
		
		Animation anim = m_goBeginUI.GetComponentInChildren<Animation>();
		anim.Stop();
		anim.Play("counter");
	}

	void MatchView.IMatchStateView.Exit() {
		_state.onCounterDone -= OnCounterDone;

		if (m_goBeginUI != null) {
			_matchView.ReleaseObject(m_goBeginUI, "Prefab/GUI/UIBeginCounter");
			m_goBeginUI = null;
		}
	}

	void MatchView.IMatchStateView.Update(float deltaTime) {
	}

	private void OnCounterDone() {
		if (_matchView.mainRole.m_team.isEnableSwitch()) {
			_matchView.m_cam.Positioning( true );
		}
	}
	


}
