/*
 * Stand-in for UnityEngine.QualitySettings: it keeps the chosen quality level.
 */
namespace UnityEngine
{
    public static class QualitySettings
    {
        private static int level;

        public static void SetQualityLevel(int index)
        {
            level = index;
        }

        public static int GetQualityLevel()
        {
            return level;
        }
    }
}
