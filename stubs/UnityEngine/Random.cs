/*
 * Stand-in for UnityEngine.Random: uniform random numbers; the int range excludes its upper bound, the float range includes it.
 */
namespace UnityEngine
{
    public static class Random
    {
        private static readonly System.Random random = new System.Random();

        public static int Range(int min, int max)
        {
            return max <= min ? min : random.Next(min, max);
        }

        /// <summary>A float from min to max, both included.</summary>
        public static float Range(float min, float max)
        {
            return min + (max - min) * value;
        }

        /// <summary>A float from 0 to 1, both included.</summary>
        public static float value
        {
            get { return (float)(random.Next(int.MaxValue) / (double)(int.MaxValue - 1)); }
        }
    }
}
