/*
 * The camera tracks of the match's shows (opening, goal show, overtime): a track prefab carries a
 * UTrack - its camera and its length - and a player plays it for that long while the players
 * take part: in the opening each plays a clip of the scene's opening show, in a goal show the
 * scorer (with the team-mates in a team show) poses alone on the court.
 */
using System.Collections.Generic;
using UnityEngine;

public class UTrack : MonoBehaviour
{
    public Camera ScreenShotCam;
    public float length = 3f;
}

/// <summary>Plays a track for its length; m_play until it is over.</summary>
public class TrackPlayer
{
    protected readonly MatchView m_matchView;
    protected UTrack m_track;
    protected float m_time;
    public bool m_play { get; protected set; }
    /// <summary>The side (0 home, 1 away) the track shows.</summary>
    public int side { get; private set; }

    public TrackPlayer(MatchView matchView)
    {
        m_matchView = matchView;
    }

    public void LoadTrack(GameObject go)
    {
        m_track = go != null ? go.GetComponentInChildren<UTrack>() : null;
    }

    public void Play(int side)
    {
        this.side = side;
        Start();
    }

    protected void Start()
    {
        m_time = 0f;
        m_play = m_track != null;
    }

    public void Update(float deltaTime)
    {
        if (!m_play) return;
        m_time += deltaTime;
        if (m_time >= m_track.length) m_play = false;
    }
}

/// <summary>Plays the opening and goal shows, with the players taking part.</summary>
public class TrackPlayer2 : TrackPlayer
{
    public TrackPlayer2(MatchView matchView) : base(matchView)
    {
    }

    /// <summary>The opening show: every player plays a clip of the scene's show, in turn.</summary>
    public void Play()
    {
        Start();
        List<string> anims;
        m_matchView.GetOpeningShowAnims(out anims);
        if (anims == null || anims.Count == 0) return;
        GameMatch match = m_matchView.match;
        for (int i = 0; i < match.playerMgr.GetPlayerCount(); i++)
        {
            PlayerView view = m_matchView.GetPlayerView(match.playerMgr.GetPlayerByIndex(i).index);
            if (view != null) view.animView.animation.Play(anims[i % anims.Count]);
        }
    }

    /// <summary>A goal show: the scorer (type 1: with the team-mates) poses; the others leave the court.</summary>
    public void PlayGoalShow(PlayerView scorer, uint type, List<Player> mates, List<Player> defenders)
    {
        Start();
        m_matchView.ShowPlayers(false);
        scorer.Show();
        scorer.animView.animation.Play("posTeam1");
        if (type != 1) return;
        for (int i = 0; i < mates.Count; i++)
        {
            PlayerView view = m_matchView.GetPlayerView(mates[i].index);
            view.Show();
            view.animView.animation.Play(string.Format("posTeam{0}", 2 + i % 2));
        }
    }
}
