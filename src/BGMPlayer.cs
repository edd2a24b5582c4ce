/*
 * Plays background music on the audio manager's BGM channel: a list of tracks (clips under
 * Audio/) taken in order or at random. Each track plays once; when it has ended and its interval
 * has passed, Update starts the next one. Stop ends the music.
 */
using System.Collections.Generic;
using UnityEngine;

public class BGMPlayer
{
    public enum PlaySequence
    {
        eNormal,
        eRandom,
    }

    public class Track
    {
        public string name;
        /// <summary>Seconds of silence after the track before the next one starts.</summary>
        public float interval;
    }

    public List<Track> m_tracks = new List<Track>();
    public bool m_playing;
    private PlaySequence m_sequence;
    private int m_index = -1;
    private float m_wait;

    public BGMPlayer(PlaySequence sequence)
    {
        m_sequence = sequence;
    }

    public void Play(PlaySequence sequence)
    {
        m_sequence = sequence;
        m_playing = true;
        m_index = -1;
        PlayNext();
    }

    public void Stop()
    {
        m_playing = false;
        Singleton<AudioManager>.Instance.StopSound((uint)AudioChannelIndex.Bgm);
    }

    public void Update()
    {
        if (!m_playing || m_tracks.Count == 0) return;
        foreach (AudioSource src in Singleton<AudioManager>.Instance.m_BgmChannel.sources)
            if (src.isPlaying) return;
        m_wait -= Time.unscaledDeltaTime;
        if (m_wait <= 0f) PlayNext();
    }

    private void PlayNext()
    {
        if (m_tracks.Count == 0) return;
        m_index = m_sequence == PlaySequence.eRandom ? Random.Range(0, m_tracks.Count) : (m_index + 1) % m_tracks.Count;
        Track track = m_tracks[m_index];
        m_wait = track.interval;
        AudioClip clip = Singleton<AudioManager>.Instance.GetClip(track.name);
        Singleton<AudioManager>.Instance.PlaySound(clip, (uint)AudioChannelIndex.Bgm, true);
    }
}
