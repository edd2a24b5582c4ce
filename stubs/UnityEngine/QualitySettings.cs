/*
 * Stand-in for UnityEngine.QualitySettings: nothing is rendered, so the chosen quality level changes nothing.
 */
namespace UnityEngine
{
    public static class QualitySettings
    {
        public static void SetQualityLevel(int index)
        {
        }
    }
}
