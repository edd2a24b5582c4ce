/*
 * Shows the overtime intro for the OVERTIME state. Enter clears the MVP crown and, when the view
 * is enabled, shows the draw-game message and plays the OverTime camera track for the main role's
 * side. Update advances that track, and once no track is playing, _ShowRule replaces the draw
 * message with the overtime rule UI taken from the pool. Exit returns the rule UI to the pool and
 * destroys the message.
 */
using UnityEngine;

public class MatchStateViewOverTime : MatchView.IMatchStateView {
	private MatchView						_matchView;
	private GameObject						m_goDrawGameMsg;
	private TrackPlayer						m_trackPlayer;
	private  GameObject				m_uiOverTime;	
	/// <summary>
	/// Set after _ShowRule runs, so the rule UI is created only once.
	/// </summary>
	private bool							m_bPlayOverTime;

	public MatchStateViewOverTime() {
	}

	MatchView MatchView.IMatchStateView.matchView {
		set {
			_matchView = value;
		}
	}

	MatchState.State MatchView.IMatchStateView.state {
		get {
			return MatchState.State.OVERTIME; 
		}
	}

	void MatchView.IMatchStateView.Enter() {
		if( _matchView.mvpPlayer != null )
			_matchView.GetPlayerView( _matchView.mvpPlayer.index).SetCrownState( false );

		if ( _matchView.enabled ) {

			//倒计时前的演出
			m_goDrawGameMsg = UIManager.Instance.CreateUI("msg/Msg_DrawGame", null, ResourceTag.MATCH_RESOURCE);
			// The message's Sprite child starts at alpha 0 before the Msg_Draw animation plays.
			m_goDrawGameMsg.transform.FindChild("Sprite").GetComponent<UISprite>().alpha = 0;
			m_goDrawGameMsg.SetActive(true);
			Animation anim = m_goDrawGameMsg.GetComponent<Animation>();
			anim.Stop ();
			anim.Play ("Msg_Draw");
			NGUITools.BringForward( m_goDrawGameMsg );

			//镜头
			GameObject goOverTime = _matchView.TryGetObject("Prefab/Camera/OverTime");
			ObjectPoolManager.ResetParent(goOverTime.transform, null);
			if (goOverTime == null) {
				Debug.LogError("can not find goOverTime prefab.");
			}
			
			goOverTime.SetActive(true);
			
			m_trackPlayer = new TrackPlayer( _matchView );
			m_trackPlayer.LoadTrack( goOverTime );
			// Track index 0 is used when the main role's team is on the home side, and 1
			// otherwise.
			m_trackPlayer.Play(_matchView.mainRole.m_team.m_side == Team.Side.HOME?0:1);

			_matchView.ReleaseObject(goOverTime, "Prefab/Camera/OverTime");
		}
		
		// Any overtime UI still held is returned to the pool on entry.
		if( m_uiOverTime != null ) {
			_matchView.ReleaseObject(m_uiOverTime, "Prefab/GUI/UIOvertime");
			m_uiOverTime = null;
		}
	}

	void MatchView.IMatchStateView.Exit() {
		if( m_uiOverTime != null ) {
			_matchView.ReleaseObject(m_uiOverTime, "Prefab/GUI/UIOvertime");
			m_uiOverTime = null;
		}
		
		m_trackPlayer = null;
		if ( m_goDrawGameMsg != null ) {
			GameObject.Destroy ( m_goDrawGameMsg );
		}
	}

	void MatchView.IMatchStateView.Update(float deltaTime) {
		if( m_trackPlayer != null ) {
			m_trackPlayer.Update(deltaTime);
			// While the camera track is still playing, the rule UI waits.
			if (m_trackPlayer.m_play) {
				return;
			}
		}
		
		// With the view disabled there is no track, so the rule UI appears on the first Update.
		if( !m_bPlayOverTime ) {
			_ShowRule();
			m_bPlayOverTime = true;
		}
	}
	
	private void _ShowRule() {
		GameObject.Destroy ( m_goDrawGameMsg );
		
		m_uiOverTime = _matchView.TryGetObject("Prefab/GUI/UIOvertime");
		ObjectPoolManager.ResetParent(m_uiOverTime.transform, GameSystem.Instance.mClient.mUIManager.m_uiRootBasePanel.transform,Vector3.zero,Vector3.one);
		m_uiOverTime.SetActive(true);
		NGUITools.BringForward( m_uiOverTime );
	}
}
