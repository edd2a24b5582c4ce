/*
 * Plays the scorer's goal celebration while the match is in the GOAL state. Enter finds the
 * scoring player's view from the state machine's current state. Each Update builds a list of clip
 * names: it takes them from the first equipped fashion item that has an exclusive config, or else
 * from the player's own goal animations. Once the state reports readyForPlay, it turns the model,
 * plays the first clip and zooms the camera onto the head, then cross-fades to the second clip
 * when the first stops. Exit releases the zoom, stops the animation and clears both step flags.
 */
using UnityEngine;

class MatchStateViewGoal : MatchView.IMatchStateView {
	private MatchView			_matchView;
	private PlayerView			m_goalOwnerViewer;
	private MatchStateGoal		state;
	
	/// <summary>
	/// isPlaying marks that the first clip and the zoom have started, and isPlaying2 marks that the
	/// cross-fade has run; Exit clears both so a later goal replays the sequence.
	/// </summary>
	private bool isPlaying;
    private bool isPlaying2;
	
	public MatchStateViewGoal() {
	}

	MatchView MatchView.IMatchStateView.matchView {
		set {
			_matchView = value;
		}
	}

	MatchState.State MatchView.IMatchStateView.state {
		get {
			return MatchState.State.GOAL;
		}
	}

	void MatchView.IMatchStateView.Enter() {
		// The explicit cast throws InvalidCastException if the current state is some other
		// non-null state type, so this view must only be entered while a MatchStateGoal is
		// current.
		state = (MatchStateGoal)_matchView.match.m_stateMachine.m_curState;
		// Cleared first so a goal without an owner leaves Update doing nothing.
		m_goalOwnerViewer = null;
        if(state!=null && state.m_goalOwner!=null)
		    m_goalOwnerViewer = _matchView.GetPlayerView( state.m_goalOwner.index );
	}

	void MatchView.IMatchStateView.Exit() {
		// Undoes the eGoal zoom set when the first clip started.
		_matchView.m_cam.m_Zoom.ReleaseZoom();
		isPlaying = false;
		isPlaying2 = false;

        if (m_goalOwnerViewer != null)
        {
            m_goalOwnerViewer.animView.animation.Stop();
        }
         

	}

	void MatchView.IMatchStateView.Update(float deltaTime) {

        if (m_goalOwnerViewer != null)
        {
            // Slots are checked in fashion_slot_info order, and the first goods_id with an
            // exclusive config wins; later slots are ignored.
            FashionExclusive exclusiveInfo = null;
            for (int i = 0; i < m_goalOwnerViewer.player.m_roleInfo.fashion_slot_info.Count; i++)
            {
                FashionExclusive exclusive = GameSystem.Instance.fashionExclusiveConfig.GetFashionExclusiveCfg(m_goalOwnerViewer.player.m_roleInfo.fashion_slot_info[i].goods_id);
                if (exclusive != null)
                {
                    exclusiveInfo = exclusive;
                    break;
                }
            }

            // The array length always comes from the player's own goal clip count, so an exclusive
            // list is cut or padded with empty strings to fit: 3 own clips and an exclusive list
            // of 2 gives [a, b, ""].
            string[] goalPos = new string[m_goalOwnerViewer.player.m_goalPos.Length];
            if (exclusiveInfo != null && exclusiveInfo.goalAnimation != null)
            {
                for (int i = 0; i < goalPos.Length; i++)
                {
                    if (i < exclusiveInfo.goalAnimation.Length)
                    {
                        goalPos[i] = exclusiveInfo.goalAnimation[i];
                    }
                    else
                    {
                        goalPos[i] = string.Empty;
                    }
                }
            }
            else
            {
                for (int i = 0; i < goalPos.Length; i++)
                {
                    if (i < m_goalOwnerViewer.player.m_goalPos.Length)
                    {
                        goalPos[i] = m_goalOwnerViewer.player.m_goalPos[i];
                    }
                    else
                    {
                        goalPos[i] = string.Empty;
                    }
                }
            }

            // Waits for the state's readyForPlay, and the isPlaying flag makes this start step run
            // only once per entry.
            if (state.readyForPlay && m_goalOwnerViewer != null && isPlaying == false)
            {
                isPlaying = true;
                Vector3 camPos = _matchView.m_cam.transform.position;
                Vector3 dir = camPos - m_goalOwnerViewer.transform.position;
                dir.y = 0;
                if (dir != Vector3.zero) dir = dir.normalized;
                // The model is turned to face world Vector3.back.
                m_goalOwnerViewer.model.gameObject.transform.forward = Vector3.back;
                Debug.LogWarningFormat("进球秀第一个动作是：{0}", goalPos[0]);
                m_goalOwnerViewer.animView.animation.Play(goalPos[0]);

                // Zooms on the head position with the eGoal zoom type; Exit releases it.
                _matchView.m_cam.m_Zoom.SetZoom(m_goalOwnerViewer.model.head.position , ZoomType.eGoal );
            }

            if(isPlaying && m_goalOwnerViewer != null && isPlaying2 == false)
            {
                // Polled each frame until the first clip is no longer playing; the cross-fade to
                // the second clip then runs once.
                if(!m_goalOwnerViewer.animView.animation.IsPlaying(goalPos[0]))
                {
                    Debug.LogWarningFormat("进球秀第第二个动作是：{0}", goalPos[1]);
                    m_goalOwnerViewer.animView.animation.CrossFade(goalPos[1]);
                    isPlaying2 = true;
                }
                
            }

        }	
	}
}
