/*
 * Stand-in for UnityEngine.ParticleSystem: it keeps whether it plays. Nothing is emitted.
 */
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }
}
