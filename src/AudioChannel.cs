/*
 * Groups AudioSources under one id so that volume and mute can be set on all of them at once. Each
 * source's volume is the channel volume scaled by the owning AudioManager's volume.
 */
using System.Collections.Generic;
using UnityEngine;

public class AudioChannel
{
    public uint id = 0;

    public List<AudioSource> sources = new List<AudioSource>();

    private float _volume = 1;
    private bool _mute = false;

    private readonly AudioManager _mgr;

    public AudioChannel(AudioManager mgr)
    {
        _mgr = mgr;
    }

    public float volume
    {
        get { return _volume; }
        set
        {
            sources.ForEach(src =>
            {
                // Example: a channel volume of 0.5 under a manager volume of 0.8 gives each source
                // 0.4.
                src.volume = value * _mgr.volume;
            });
            _volume = value;
        }
    }

    public bool mute
    {
        get { return _mute; }
        set
        {
            sources.ForEach(src =>
            {
                src.mute = value;
            });
            _mute = value;
        }
    }

    public void CleanUnusedAudioSrc()
    {
        int count = sources.Count;

        // Walking backwards lets items be removed without skipping the element that follows a
        // removed one.
        for (int i = count - 1; i >= 0; i--)
        {
            AudioSource src = sources[i];
            if (!src.isPlaying)
            {
                sources.Remove(src);
                // Destroys only the AudioSource component, not the GameObject that carries it.
                Object.Destroy(src);
            }
        }
    }

    public AudioSource GetAudioSource(int idx)
    {
        return sources[idx];
    }
}
