/*
 * Runs the special goal cutscene for the GOAL_SPECIAL state. Enter takes the current state and the
 * scorer's view, then starts LaterPlay. LaterPlay waits for the state's waitUntil flag, hides
 * player info and the ball, and instantiates the camera prefab named by the state's animation id.
 * It passes that prefab to a TrackPlayer2, which Update advances each frame. One second later the
 * view registers as an input listener, so a click can request a skip through
 * InputReader.screenTouched, except in the listed league types. Exit restores the players, ball
 * and info, may show the screenshot animation, destroys the prefab, stops both coroutines and
 * removes the listener one frame later.
 */
using System.Collections;
using UnityEngine;

public class MatchStateViewGoalSpecial : InputManager.IListener, MatchView.IMatchStateView {
	
	private MatchView				_matchView;
	private PlayerView				m_goalOwnerViewer;
	private TrackPlayer2			m_trackPlayer;
	private MatchStateGoalSpecial	state;
	private GameObject					goalShow;
	/// <summary>
	/// Handles kept so Exit can stop LaterPlay and the pending listener registration if the state
	/// ends early.
	/// </summary>
	private Coroutine coroutine;
	private Coroutine registerCoroutine;
	
	public MatchStateViewGoalSpecial() {
	}

	MatchView MatchView.IMatchStateView.matchView {
		set {
			_matchView = value;
		}
	}

	MatchState.State MatchView.IMatchStateView.state {
		get {
			return MatchState.State.GOAL_SPECIAL;
		}
	}

	void MatchView.IMatchStateView.Enter() {
		// A disabled view loads nothing, but Exit still restores the players, the ball and the
		// info displays.
		if ( !_matchView.enabled )
			return;
		
		state = (MatchStateGoalSpecial)_matchView.match.m_stateMachine.m_curState;
		
		m_goalOwnerViewer = _matchView.GetPlayerView( state.m_goalOwner.index );
		// StartCoroutineWithReturn is used so the Coroutine handle is available to StopCoroutine
		// in Exit.
		coroutine = _matchView.StartCoroutineWithReturn(LaterPlay());
	}

	void MatchView.IMatchStateView.Exit() {
		_matchView.ShowPlayers(true);
		_matchView.sceneView.GetBallView(_matchView.match.mCurScene.mBall.m_id).gameObject.SetActive(true);

		if( goalShow != null ) {
			// The UTrack inside the cutscene prefab supplies the camera for the screenshot
			// animation, which is shown only when the view is enabled and EnableScreenShotAnim
			// allows it.
			UTrack ut = goalShow.GetComponentInChildren<UTrack>();
			if( _matchView.enabled && _matchView.EnableScreenShotAnim()) {
				_matchView.ShowScreenShotAmination( ut.ScreenShotCam );
			}
		}
		
		m_trackPlayer = null;
		_matchView.StartCoroutine( UnregisterListenerNextFrame() );
		if( goalShow )
			GameObject.Destroy( goalShow );
		SetPlayerInfoActive(true);

        if (coroutine != null)
        {
            _matchView.StopCoroutine(coroutine);
        }
        if (registerCoroutine != null)
        {
            _matchView.StopCoroutine(registerCoroutine);
            registerCoroutine = null;
        }
		
	}

	void MatchView.IMatchStateView.Update(float deltaTime) {
		if( m_trackPlayer != null ) {
			m_trackPlayer.Update(deltaTime);
		}
	}

	void InputManager.IListener.OnPress( int nTouchID, Vector2 vScreenPt, bool bDown, out bool bPassThrough ) {
		// Pass-through stays true for every callback, so other listeners still receive the input.
		bPassThrough = true;
	}

	void InputManager.IListener.OnClick( int nTouchID, Vector2 vScreenPt, out bool bPassThrough ) {
		bPassThrough = true;

		if( _matchView.match.destroyed )
		{
			Debug.LogErrorFormat("Match Is Destroyed Before It's started!");
			return;
		}
		
		//命名赛及排位赛等不能跳过
		if( _matchView.match.leagueType == telnorix.proto.msg.core.LeagueType.NAMED || _matchView.match.leagueType == telnorix.proto.msg.core.LeagueType.QUALIFYING ||
		    _matchView.match.leagueType == telnorix.proto.msg.core.LeagueType.FRESHMAN || _matchView.match.leagueType == telnorix.proto.msg.core.LeagueType.INCENTIVE )
			return;
		
		// A click that arrives after the state machine has left GOAL_SPECIAL is ignored.
		if( _matchView.match.m_stateMachine.m_curState.m_eState != MatchState.State.GOAL_SPECIAL )
			return;
		
		// The click only raises the shared screenTouched flag; this view does not end the state
		// itself.
		Singleton<InputReader>.Instance.screenTouched = true;
	}

	void InputManager.IListener.OnDrag( int nTouchID, Vector2 vScreenPtCur, Vector2 vScreenPtDelta, out bool bPassThrough ) {
		bPassThrough = true;
	}

	void InputManager.IListener.OnDragEnd( int nTouchID ) {
	}

	private IEnumerator LaterPlay() {
		// Polls once per frame until the state sets waitUntil.
		while( !state.waitUntil ) {
			yield return null;
		}
		SetPlayerInfoActive(false);
		_matchView.sceneView.GetBallView(_matchView.match.mCurScene.mBall.m_id).gameObject.SetActive(false);

		string		gShowID			= state.animationData.id;
		// The prefab path is "Prefab/Camera/" followed by the state's animation id.
		GameObject	gShow			= Singleton<ResourceLoadManager>.Instance.LoadPrefab("Prefab/Camera/" + gShowID, true, ResourceTag.MATCH_RESOURCE );
		goalShow				= GameObject.Instantiate(gShow);

        
		if( goalShow == null ) {
			Debug.LogError("can not find opening prefab.");
		}
		
		m_trackPlayer = new TrackPlayer2( _matchView );
		m_trackPlayer.LoadTrack( goalShow );
		// The track receives the scorer's view, the animation type and both teams' mates from the
		// state.
		m_trackPlayer.PlayGoalShow( m_goalOwnerViewer , state.animationData.type, state.m_teamMates, state.m_defenderTeamMates);
		// Because the listener is added after one second, clicks in the first second of the
		// cutscene are not received.
		registerCoroutine = _matchView.StartCoroutineWithReturn( RegisterListenerLater(1f));
	}

	private IEnumerator RegisterListenerLater(float seconds) {
		yield return new WaitForSeconds(seconds);
		GameSystem.Instance.mClient.mInputManager.AddListener(this);
	}

	private IEnumerator UnregisterListenerNextFrame() {
		yield return null;
		GameSystem.Instance.mClient.mInputManager.RemoveListener(this);
	}

	/// <summary>
	/// Loops over player indices from 0 to the count minus one; hiding also hides every indicator,
	/// while showing restores only the main role's yellow indicator.
	/// </summary>
	private void SetPlayerInfoActive(bool isActive) { 
		for(int i  = 0; i<_matchView.match.playerMgr.GetPlayerCount();i++) {
			_matchView.GetPlayerView(i).infoVisualizer.SetActive(isActive);

			if(!isActive) { 
				_matchView.GetPlayerView(i).HideIndicator();
			} else { 
				if(_matchView.GetPlayerView(i).player == _matchView.mainRole) 
					_matchView.GetPlayerView(i).ShowIndicator(GlobalConst.YELLOW,true);
			} 
		}
	}
}
