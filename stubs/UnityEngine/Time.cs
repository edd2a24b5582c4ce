/*
 * Stand-in for UnityEngine.Time: EngineLoop advances it once a frame; timeScale scales game time.
 */
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        private static readonly Stopwatch clock = Stopwatch.StartNew();
        /// <summary>
        /// These timing values are writable fields in this stub, while Unity exposes them as
        /// read-only properties.
        /// </summary>
        public static float time;
        public static float deltaTime;
        public static float unscaledTime;
        public static float unscaledDeltaTime;
        public static float timeScale = 1f;
        public static int frameCount;
        public static float fixedDeltaTime = 0.02f;

        public static float realtimeSinceStartup
        {
            get { return (float)clock.Elapsed.TotalSeconds; }
        }

        internal static void BeginFrame(float realDelta)
        {
            frameCount++;
            unscaledDeltaTime = realDelta;
            unscaledTime += realDelta;
            deltaTime = realDelta * timeScale;
            time += deltaTime;
        }

        internal static void Reset()
        {
            time = deltaTime = unscaledTime = unscaledDeltaTime = 0f;
            timeScale = 1f;
            frameCount = 0;
        }
    }
}
