/*
 * Stand-in for the engine's particle system: it keeps whether it plays, whether it loops and its
 * time. No particle is drawn.
 */
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public bool loop = true;
        public float time;
        public float duration = 1f;
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            time = 0f;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }
}
