/*
 * Shows the match rule panel in the SHOW_RULE state. Enter creates a UIMatchRule only when
 * SHOW_RULE is actually current; the panel's OK, or a failure to create it, calls End, which sets
 * InputReader.endShowRule. Exit destroys the panel if this view still holds it.
 */
using UnityEngine;

public class MatchStateViewShowRule : MatchView.IMatchStateView {
	private MatchView			_matchView;
	private UIMatchRule			_panel;
	
	public MatchStateViewShowRule() {
	}
	
	MatchView MatchView.IMatchStateView.matchView {
		set {
			_matchView = value;
		}
	}
	
	MatchState.State MatchView.IMatchStateView.state {
		get {
			return MatchState.State.SHOW_RULE;
		}
	}
	
	void MatchView.IMatchStateView.Enter() {
		
		_panel = null;
		if( _matchView.match.m_stateMachine.m_curState.m_eState == MatchState.State.SHOW_RULE ) {
			MatchStateShowRule state = (MatchStateShowRule)_matchView.match.m_stateMachine.m_curState;
			_panel = UIMatchRule.Create( _matchView.match );
			if( _panel != null ) {
				_panel.onOK = End;			
			} else {
				End();
			}
		}
	}

	void MatchView.IMatchStateView.Exit() {
		if( _panel != null )
			GameObject.Destroy( _panel.gameObject );
		_panel = null;
	}

	void MatchView.IMatchStateView.Update(float deltaTime) {
	}
	
	private void End() {
		Singleton<InputReader>.Instance.endShowRule = true;
		// Because the reference is cleared here, Exit does not destroy the panel after End has
		// run.
		_panel = null;
	}		
}
