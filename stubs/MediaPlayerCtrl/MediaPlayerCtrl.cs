/*
 * Stand-in for the movie-texture player plug-in: it plays a movie file as state and shows nothing.
 * Load opens the file ("file://" + a full path, or a name under StreamingAssets) and reads its
 * length from the MP4 movie header; a missing or unreadable file reports an error. On the next
 * update the movie is ready (OnReady, then it plays if m_bAutoPlay); a playing movie ends after its
 * length (OnEnd) and starts over when it loops.
 */
using System;
using System.IO;
using UnityEngine;

public class MediaPlayerCtrl : MonoBehaviour
{
    private enum MEDIAPLAYER_STATE
    {
        NOT_READY,
        READY,
        END,
        PLAYING,
        PAUSED,
        STOPPED,
        ERROR,
    }

    public enum MEDIAPLAYER_ERROR
    {
        MEDIA_ERROR_IO = -1004,
        MEDIA_ERROR_MALFORMED = -1007,
    }

    public delegate void VideoReady();
    public delegate void VideoEnd();
    public delegate void VideoError(MEDIAPLAYER_ERROR errorCode, MEDIAPLAYER_ERROR errorCodeExtra);

    public string m_strFileName;
    public bool m_bLoop;
    public bool m_bAutoPlay = true;
    public VideoReady OnReady;
    public VideoEnd OnEnd;
    public VideoError OnVideoError;

    private MEDIAPLAYER_STATE state = MEDIAPLAYER_STATE.NOT_READY;
    private bool pendingReady;
    private float length;
    private float position;

    public void Load(string strFileName)
    {
        m_strFileName = strFileName;
        string path = strFileName.StartsWith("file://") ? strFileName.Substring(7) : Path.Combine(Application.streamingAssetsPath, strFileName);
        length = File.Exists(path) ? MovieLength(File.ReadAllBytes(path)) : -1f;
        position = 0f;
        if (length < 0f)
        {
            state = MEDIAPLAYER_STATE.ERROR;
            if (OnVideoError != null) OnVideoError(File.Exists(path) ? MEDIAPLAYER_ERROR.MEDIA_ERROR_MALFORMED : MEDIAPLAYER_ERROR.MEDIA_ERROR_IO, 0);
            return;
        }
        state = MEDIAPLAYER_STATE.NOT_READY;
        pendingReady = true;
    }

    public void Play()
    {
        if (state == MEDIAPLAYER_STATE.ERROR || state == MEDIAPLAYER_STATE.NOT_READY) return;
        if (state == MEDIAPLAYER_STATE.END) position = 0f;
        state = MEDIAPLAYER_STATE.PLAYING;
    }

    public void Pause()
    {
        if (state == MEDIAPLAYER_STATE.PLAYING) state = MEDIAPLAYER_STATE.PAUSED;
    }

    /// <summary>Shows the first frame of a ready movie without playing it.</summary>
    public void ShowFirstFrame()
    {
        position = 0f;
    }

    void Update()
    {
        if (pendingReady)
        {
            pendingReady = false;
            state = MEDIAPLAYER_STATE.READY;
            if (OnReady != null) OnReady();
            if (m_bAutoPlay) Play();
            return;
        }
        if (state != MEDIAPLAYER_STATE.PLAYING) return;
        position += Time.deltaTime;
        if (position < length) return;
        position = 0f;
        if (!m_bLoop) state = MEDIAPLAYER_STATE.END;
        if (OnEnd != null) OnEnd();
    }

    /// <summary>The length in seconds from the "mvhd" box of an MP4 file, or -1 without one.</summary>
    private static float MovieLength(byte[] movie)
    {
        for (int at = 0; at + 32 <= movie.Length; at++)
        {
            if (movie[at] != 'm' || movie[at + 1] != 'v' || movie[at + 2] != 'h' || movie[at + 3] != 'd') continue;
            bool wide = movie[at + 4] == 1;
            ulong scale = BigEndian(movie, at + (wide ? 24 : 16), 4);
            ulong duration = BigEndian(movie, at + (wide ? 28 : 20), wide ? 8 : 4);
            return scale > 0 ? (float)duration / scale : -1f;
        }
        return -1f;
    }

    private static ulong BigEndian(byte[] data, int at, int count)
    {
        ulong value = 0;
        for (int i = 0; i < count; i++) value = value << 8 | data[at + i];
        return value;
    }
}
