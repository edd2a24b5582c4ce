/*
 * Drives the end-of-match presentation in the OVER state. Enter records the winning and losing
 * teams, clears the MVP crown and hides the rebound-storm shooter. Outside replay mode it starts
 * DelayOver on the engine framework. DelayOver preloads qualifying result assets, waits, then
 * waits again until the ending plays or the server responds. It sends the result if there is no
 * response yet, shows the game-over tip, and places the teams in a randomly chosen ending with its
 * result camera before handing off to TryEnd. TryEnd waits for the camera and starts a timeout,
 * then either returns practice matches to the hall or waits for the exit response before showing
 * results. Exit stops the coroutine and returns the tip to the pool.
 */
using System.Collections;
using UnityEngine;
using telnorix.proto.msg.core;

public class MatchStateViewOver : MatchView.IMatchStateView {
	/// <summary>
	/// m_done is set by TryEnd once the camera wait is over; m_canMoveNext is only read here, in
	/// TryEnd's guide 1-on-1 wait, and is public so it can be set from outside.
	/// </summary>
	public bool m_done;
	public bool m_canMoveNext;

	private GameMatch						_match;
	private MatchView						_matchView;
	private MatchStateOver					_state;
	private string							m_origSessionID;
	private Team							m_winTeam;
	private Team							m_loseTeam;
	private bool							isWin;
	private SceneView.Ending				m_ending;
	private MatchResultCameraControl 		m_matchResultCamCtrl;
	private GameObject						m_GameOverTip;
	/// <summary>
	/// True when the home team has exactly two members; it skips the ending poses, the result
	/// camera and the zoom release.
	/// </summary>
	private bool 							_skip = false;

	private GameUtils.Timer4View _timerTimeOut;
	private IEnumerator coOver;

	/// <summary>
	/// Set by Exit so TryEnd's wait for the exit response stops even though the coroutine has not
	/// finished.
	/// </summary>
	private bool _exited;

	public MatchStateViewOver() {
	}

	MatchView MatchView.IMatchStateView.matchView {
		set {
			_matchView = value;
			// _match is cached when the view is attached, so this setter must run before Enter.
			_match = _matchView.match;
		}
	}

	MatchState.State MatchView.IMatchStateView.state {
		get {
			return MatchState.State.OVER;
		}
	}

	void MatchView.IMatchStateView.Enter() {
		// With two home members, for example, DelayOver builds no MatchResultCameraControl and
		// TryEnd does not wait on one.
		if (_match.m_homeTeam.members.Count == 2) {
			_skip = true;
		}

		_state = (MatchStateOver)_match.m_stateMachine.m_curState;
		if( _matchView.mvpPlayer != null )
			_matchView.GetPlayerView( _matchView.mvpPlayer.index).SetCrownState( false );
		
		m_winTeam = _matchView.GetWinTeam();
		m_loseTeam = _matchView.GetLoseTeam();

		if (_match.matchType == MatchType.MT_REBOUND_STORM) {
			Player shooter = ((GameMatch_ReboundStorm)_match).m_shooter;
			_matchView.GetPlayerView(shooter.index).Hide();
		}

		_exited = false;
		m_done = false;
		m_canMoveNext = false;
		
		// In replay mode no coroutine runs, so m_done stays false and no result UI or sound
		// appears.
		if( Singleton<TurnController>.Instance.playMode == TurnController.PlayMode.Replay )
			return; 
			
		coOver = DelayOver();
		GameSystem.Instance.mEngineFramework.StartCoroutine( coOver );
	}

	void MatchView.IMatchStateView.Exit() {
		_exited = true;
		// The same IEnumerator passed to StartCoroutine is used to stop it.
		if ( coOver != null ) {
			GameSystem.Instance.mEngineFramework.StopCoroutine( coOver );
			coOver = null;
		}
		if ( m_GameOverTip != null ) {
			_matchView.ReleaseObject(m_GameOverTip, "Prefab/GUI/UIGameOver");
			m_GameOverTip = null;
		}
	}

	void MatchView.IMatchStateView.Update(float deltaTime) {
		if (_timerTimeOut != null)
		{
			// The timer exists only after TryEnd started it with no server response, and it is
			// ticked here.
			_timerTimeOut.Update(deltaTime);
		}
	}
	
	private IEnumerator TryEnd() {
		if (!_skip) {
			// Waits each frame for the result camera to finish before releasing the zoom.
			while (!m_matchResultCamCtrl.m_finished) {
				yield return null;
			}
			_matchView.m_cam.m_Zoom.ReleaseZoom();
		}
		if (!MatchMsgCenter.serverResponsed) {
			// A 10-second Timer4View that calls OnTimeOut, armed only when the server has not
			// responded yet.
			_timerTimeOut = new GameUtils.Timer4View(10f, OnTimeOut, 1);
		}

		m_done = true;

		// Practice matches other than the capsule-shoot and guide 1-on-1 types play the win or
		// lose sound and return to the hall at once, without waiting for an exit response.
		if (_match.m_config.leagueType == LeagueType.PRACTISE
            && _match.m_config.matchType != MatchType.MT_NIUDAN_SHOOT) {
			if (_match.m_config.matchType != MatchType.MT_GUIDE_1ON1) {
				Over();
				MatchMsgCenter.BackToHallByMatch(_match);
				yield break;
			} else {
			    var guide1on1 = _match as GameMatch_Guide1ON1;
                // A guide 1-on-1 match with the guide enabled waits for m_canMoveNext, then falls
                // through to the same exit-response wait as other matches.
                if (guide1on1.enableGuide) {
                    while (!m_canMoveNext) {
                        yield return null;
                    }
                }
			}
		}

		// Polls each frame until an exit response arrives or Exit has run.
		while (MatchMsgCenter.exitGameResp == null && !_exited) {
			yield return null;
		}

		if (_exited) {
			yield break;
		}

		// Dropping the timer once the response arrives stops OnTimeOut from firing.
		_timerTimeOut = null;

		if (_match.m_config.leagueType == LeagueType.PRACTISE && _match.m_config.matchType == MatchType.MT_NIUDAN_SHOOT) {
			MatchMsgCenter.ShowPractiseResult();
		} else {
			MatchMsgCenter.ShowGameResult();
		}
		Over();
	}

	void OnTimeOut()
	{
        Debug.LogWarning("MatchStateViewOver.OnTimeOut");
		// If the net-loading display is playing or one of these popups or the challenge result
		// panel is already present, the timeout does nothing; otherwise it shows an offline
		// message whose callback returns to login.
		if (UIManager.Instance.m_uiNetLoading.play
            || UIManager.Instance.m_uiRootBasePanel.transform.FindChild("PopupMessage1") != null
            || UIManager.Instance.m_uiRootBasePanel.transform.FindChild("PopupMessage") != null
			|| UIManager.Instance.m_uiRootBasePanel.transform.FindChild("UIChallengeResult(Clone)") != null) {
			return;
		}
		
		MatchMsgCenter.ShowOffLine(string.Empty,
			() => {
				GameSystem.Instance.mNetworkManager.ReturnToLogin( null );
			}
		);
	}
	
	private IEnumerator TrySendMatchResult() {
		Debug.LogFormat("MatchStateOver.TrySendMatchResult");
		if (_match == null || _match.destroyed) {
			yield break;
		}
		
		// The result is sent for every non-practice match and for the guide 1-on-1 practice match;
		// other practice matches send nothing.
		if (_match.m_config.leagueType != LeagueType.PRACTISE 
            || _match.m_config.matchType == MatchType.MT_GUIDE_1ON1) {
			MatchMsgCenter.SendMatchResult();
		}
	}
	
	private void Over() {
		if (isWin) { 
			Singleton<MatchSoundPlayer>.Instance.PlaySound( MatchSoundEvent.MatchWin, false, false );
		}		
		else {
			Singleton<MatchSoundPlayer>.Instance.PlaySound( MatchSoundEvent.MatchLose, false, false );
		}
	}

	private IEnumerator DelayOver() {
        Debug.LogWarningFormat("_state.endingPlaying : {0}  MatchMsgCenter.serverResponsed : {1}", _state.endingPlaying, MatchMsgCenter.serverResponsed);

		//请求结算界面资源
		LoadResultPreResource();
		yield return new WaitForSeconds(MatchStateOver.DELAY_TIME);

		// Waits until either the ending has started playing or the server has responded.
		while (!_state.endingPlaying && !MatchMsgCenter.serverResponsed) {
			yield return null;
		}

		// After the server response the state's Over is called; without a response the result is
		// sent instead, as a nested coroutine.
		if (MatchMsgCenter.serverResponsed) {
			_state.Over();
		}

		if (!MatchMsgCenter.serverResponsed) {
			yield return TrySendMatchResult();
		}

		Player mainRole = _matchView.mainRole;
        Debugger.Instance.Steamer.AppendMessage(
			"Main role {0} statistics: \n rebound:{1} \n block:{2}\n steal:{3}\n assist:{4}\n skill:{5}\n shoot near:{6}\n shoot middle:{7}\n shoot far:{8} ",
            mainRole.m_name,
            mainRole.mStatistics.success_rebound_times,
            mainRole.mStatistics.success_block_times,
            mainRole.mStatistics.success_steal_times,
            mainRole.mStatistics.secondary_attack,
            mainRole.mStatistics.skill,
            mainRole.mStatistics.near_score,
            mainRole.mStatistics.mid_score,
            mainRole.mStatistics.far_score);

        Debug.LogFormat("MatchStateViewOver.DelayOver");

		m_GameOverTip = _matchView.TryGetObject("Prefab/GUI/UIGameOver");
		ObjectPoolManager.ResetParent(m_GameOverTip.transform, GameSystem.Instance.mClient.mUIManager.m_uiRootBasePanel.transform,Vector3.zero,Vector3.one);
		m_GameOverTip.SetActive(true);

		NGUITools.BringForward( m_GameOverTip );
		Animation anim = m_GameOverTip.GetComponent<Animation>();
		anim.Stop();
		anim.Play("UIGameOver");

		// isWin is set here, before TryEnd runs, so Over plays the matching win or lose sound.
		isWin = _matchView.mainRole.m_team == m_winTeam;
		if (!_skip) {
			var endings = _matchView.sceneView.m_endings;
			// Random.Range with integer arguments excludes the upper bound, so any ending from 0
			// to Count minus 1 can be chosen.
			m_ending = endings[Random.Range(0, endings.Count)];
			m_matchResultCamCtrl = new MatchResultCameraControl(_matchView, m_ending, isWin);

			TeamEnding(m_winTeam, true, m_ending);
			TeamEnding(m_loseTeam, false, m_ending);
		}
		yield return TryEnd();
	}

	/// <summary>
	/// Places each team member on the next win or lose pose of the ending. endIdx advances only
	/// when a pose is used, so a null pose skips that member without advancing: with poses [P0,
	/// null] and three members, the first gets P0 and the other two both hit the null slot.
	/// </summary>
	private void TeamEnding(Team team, bool isWin, SceneView.Ending ending) {
		int endIdx = 0;
		
		UResultPose[] poses = isWin ? ending.winPoses : ending.losePoses;
		for(int i=0; i<team.GetMemberCount(); i++) {
			Player player = team.GetMember(i);

			PlayerView playerView = _matchView.GetPlayerView(player.index);
			playerView.HideIndicator();

			// Poses are consumed in member order, so the pose array needs at least as many slots
			// as the team has members.
			UResultPose targetPose = poses[endIdx];
			if (targetPose == null) {
				continue;
			}
			playerView.transform.position = targetPose.transform.position;
			playerView.transform.forward = targetPose.transform.forward;

			var pose = targetPose.pose;
			playerView.PlayPose(targetPose);
			++endIdx;
		}
	}

	/// <summary>
	/// Only qualifying matches preload the star and rank sounds and the result panel prefabs.
	/// </summary>
	private void LoadResultPreResource() {
		if (_match.leagueType == LeagueType.QUALIFYING) {
			Singleton<AudioManager>.Instance.GetClip("UI/moveStar", ResourceTag.AUDIO);
			Singleton<AudioManager>.Instance.GetClip("UI/getStar", ResourceTag.AUDIO);
			Singleton<AudioManager>.Instance.GetClip("UI/lostStar", ResourceTag.AUDIO);
			Singleton<AudioManager>.Instance.GetClip("UI/getDan", ResourceTag.AUDIO);
			Singleton<AudioManager>.Instance.GetClip("UI/lostDan", ResourceTag.AUDIO);
			Singleton<ResourceLoadManager>.Instance.LoadPrefab("Prefab/Effect/UiUse/ui_xingxing", true, ResourceTag.LOBBY_UI);
            Singleton<ResourceLoadManager>.Instance.LoadPrefab("Prefab/GUI/UIQualifyingNewerResultPanel", true, ResourceTag.LOBBY_UI);

		}
	}	
}
