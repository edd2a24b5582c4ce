/*
 * Stand-in for the engine's legacy animation: an Animation plays named clips as state. The clips
 * are art the project lacks, so a clip named for the first time is a blank placeholder of one
 * second; a clip plays for its length over game time (longer at a lower speed) unless it loops,
 * and cross-fades start the new clip at once. Nothing moves.
 */
using System.Collections.Generic;

namespace UnityEngine
{
    public class AnimationClip : Object
    {
        public float length = 1f;
        public WrapMode wrapMode = WrapMode.Default;
    }

    public enum AnimationBlendMode
    {
        Blend,
        Additive,
    }

    public enum AnimationCullingType
    {
        AlwaysAnimate,
        BasedOnRenderers,
    }

    public class AnimationState
    {
        private float startTime;
        public string name { get; internal set; }
        public AnimationClip clip { get; internal set; }
        public float speed = 1f;
        public int layer;
        public float weight = 1f;
        public bool enabled;
        public AnimationBlendMode blendMode;
        public readonly List<Transform> mixingTransforms = new List<Transform>();

        public float length
        {
            get { return clip.length; }
        }

        /// <summary>How far into the clip, as a fraction of its length.</summary>
        public float normalizedTime
        {
            get { return time / length; }
            set { time = value * length; }
        }

        /// <summary>Seconds into the clip (at its speed since it was started or set).</summary>
        public float time
        {
            get { return (Time.time - startTime) * speed; }
            set { startTime = Time.time - (speed != 0f ? value / speed : 0f); }
        }

        public void AddMixingTransform(Transform mix)
        {
            mixingTransforms.Add(mix);
        }
    }

    public class Animation : Behaviour
    {
        private readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        public AnimationClip clip;
        public WrapMode wrapMode = WrapMode.Default;
        public AnimationCullingType cullingType;
        private AnimationState playing;

        public AnimationState this[string name]
        {
            get { return State(name); }
        }

        private AnimationState State(string name)
        {
            AnimationState state;
            if (!states.TryGetValue(name, out state))
            {
                AnimationClip placeholder = new AnimationClip { name = name };
                states[name] = state = new AnimationState { name = name, clip = placeholder };
            }
            return state;
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            states[newName] = new AnimationState { name = newName, clip = clip };
        }

        public bool Play()
        {
            return clip != null && Play(clip.name);
        }

        public bool Play(string animation)
        {
            if (playing != null) playing.enabled = false;
            playing = State(animation);
            playing.enabled = true;
            playing.time = 0f;
            return true;
        }

        public void CrossFade(string animation)
        {
            Play(animation);
        }

        public void CrossFade(string animation, float fadeLength)
        {
            Play(animation);
        }

        public void Stop()
        {
            if (playing != null) playing.enabled = false;
            playing = null;
        }

        public bool isPlaying
        {
            get { return playing != null && IsPlaying(playing.name); }
        }

        public bool IsPlaying(string name)
        {
            if (playing == null || playing.name != name) return false;
            WrapMode mode = playing.clip.wrapMode != WrapMode.Default ? playing.clip.wrapMode : wrapMode;
            return mode == WrapMode.Loop || playing.time < playing.length;
        }

        /// <summary>Applies the clips' current poses (there is no pose to apply).</summary>
        public void Sample()
        {
        }
    }
}
