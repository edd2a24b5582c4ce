/*
 * Stand-ins for UnityEngine's audio: an AudioClip is a sound of a length (read from a WAV file's
 * header under Resources), an AudioSource plays one clip as state - playing until the clip's length
 * has run out in game time, unless it loops - and AudioListener.volume is the master volume.
 * Nothing is heard.
 */
using System;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length { get; private set; }

        /// <summary>A clip from a WAV file's bytes: its length is the data size over the byte rate.</summary>
        internal static AudioClip FromWav(string name, byte[] wav)
        {
            AudioClip clip = new AudioClip { name = name };
            int byteRate = BitConverter.ToInt32(wav, 28);
            for (int at = 12; at + 8 <= wav.Length; at += 8 + BitConverter.ToInt32(wav, at + 4))
                if (wav[at] == 'd' && wav[at + 1] == 'a' && wav[at + 2] == 't' && wav[at + 3] == 'a')
                    clip.length = byteRate > 0 ? (float)BitConverter.ToInt32(wav, at + 4) / byteRate : 0f;
            return clip;
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public float pitch = 1f;
        public bool loop;
        public bool mute;
        private bool playing;
        private float startTime;

        public bool isPlaying
        {
            get { return playing && clip != null && (loop || Time.time - startTime < clip.length / Mathf.Max(Mathf.Abs(pitch), 0.01f)); }
        }

        public void Play()
        {
            playing = true;
            startTime = Time.time;
        }

        public void Stop()
        {
            playing = false;
        }
    }

    public class AudioListener : Behaviour
    {
        public static float volume = 1f;
    }
}
