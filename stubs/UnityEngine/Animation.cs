/*
 * Stand-in for UnityEngine's legacy Animation component: it keeps which clip plays and each
 * clip's state (its normalised time). Nothing moves.
 */
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animation : Behaviour
    {
        private readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        private AnimationState playing;

        /// <summary>The state of the clip of that name.</summary>
        public AnimationState this[string name]
        {
            get
            {
                AnimationState state;
                if (!states.TryGetValue(name, out state)) states[name] = state = new AnimationState { name = name };
                return state;
            }
        }

        /// <summary>Plays the clip from its start.</summary>
        public bool Play(string animation)
        {
            playing = this[animation];
            playing.normalizedTime = 0f;
            return true;
        }

        public bool IsPlaying(string name)
        {
            return playing != null && playing.name == name;
        }

        public void Stop()
        {
            playing = null;
        }
    }

    public class AnimationState
    {
        public string name;
        public float normalizedTime;
    }
}
