/*
 * Plays the match opening camera show while the match is in the OPENING state. Enter picks the
 * show from the scene's openingShows using the match's openingShowIndex, instantiates its camera
 * prefab and drives it with a TrackPlayer2, which Update advances. After one second the view
 * registers as an input listener, so a click can request a skip through InputReader.screenTouched
 * outside the protected league types. Exit may show the screenshot animation, cancels any pending
 * registration, removes the listener a frame later and destroys the prefab.
 */
using System.Collections;
using UnityEngine;

public class MatchStateViewOpening : InputManager.IListener, MatchView.IMatchStateView {
	private MatchView						_matchView;
	private TrackPlayer2					m_trackPlayer;
	private GameObject						goOpening;
	private Coroutine registerCoroutine;
	
	public MatchStateViewOpening() {
	}

	MatchView MatchView.IMatchStateView.matchView {
		set {
			_matchView = value;
		}
	}

	MatchState.State MatchView.IMatchStateView.state {
		get {
			return MatchState.State.OPENING;
		}
	}

	void MatchView.IMatchStateView.Enter() {
		// With the view disabled, no prefab or track is created.
		if ( !_matchView.enabled )
			return;

	
		// openingShowIndex must be a valid index into the scene's openingShows list.
		string		openingShow		= _matchView.sceneView.mSceneInfo.openingShows[_matchView.match.openingShowIndex].id;
	    GameObject  gom             = Singleton<ResourceLoadManager>.Instance.LoadPrefab("Prefab/Camera/" + openingShow, true, ResourceTag.MATCH_RESOURCE);
		goOpening					= GameObject.Instantiate(gom);
		
		if (goOpening == null) {
			Debug.LogError("can not find opening prefab.");
		}
		m_trackPlayer = new TrackPlayer2( _matchView );
		m_trackPlayer.LoadTrack( goOpening );
		m_trackPlayer.Play();

		// Registration is delayed one second, so clicks during the first second are not received.
		registerCoroutine = _matchView.StartCoroutineWithReturn( RegisterListenerLater(1f) );

     
    }


	void MatchView.IMatchStateView.Exit() {
		if ( goOpening != null ) {
			UTrack ut = goOpening.GetComponentInChildren<UTrack>();
			if( _matchView.enabled && _matchView.EnableScreenShotAnim()) {
				_matchView.ShowScreenShotAmination( ut.ScreenShotCam );
			}
		}
	
		
		m_trackPlayer = null;
		// Stopping the delayed registration first keeps AddListener from running after the removal
		// when the state exits within that first second.
		if (registerCoroutine != null)
			_matchView.StopCoroutine(registerCoroutine);
		_matchView.StartCoroutine( UnregisterListenerNextFrame() );
		if( goOpening )
			GameObject.Destroy( goOpening );
	}

	void MatchView.IMatchStateView.Update(float deltaTime) {
		if( m_trackPlayer != null ) {
			m_trackPlayer.Update(deltaTime);
		}
	}

	void InputManager.IListener.OnPress( int nTouchID, Vector2 vScreenPt, bool bDown, out bool bPassThrough ) {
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
		
		// A click that arrives after the state machine has left OPENING does nothing.
		if( _matchView.match.m_stateMachine.m_curState.m_eState != MatchState.State.OPENING )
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
	
	private IEnumerator RegisterListenerLater(float seconds) {
		yield return new WaitForSeconds(seconds);
		GameSystem.Instance.mClient.mInputManager.AddListener(this);
	}
	
	private IEnumerator UnregisterListenerNextFrame() {
		yield return null;
		GameSystem.Instance.mClient.mInputManager.RemoveListener(this);
	}
}
