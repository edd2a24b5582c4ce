/*
 * Stand-in for UnityEngine.Random: uniform random numbers; the int range excludes its upper bound.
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
    }
}
