/*
 * Stand-ins for UnityEngine.SystemInfo, which reports the device, and QualitySettings, which keeps
 * the chosen quality level. This machine reports its own memory; the graphics device and model
 * are fields a host or test sets (the stand-in's own), as no graphics device is used.
 */
using System;

namespace UnityEngine
{
    public static class SystemInfo
    {
        public static int systemMemorySize = (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024));
        public static string graphicsDeviceName = "None";
        public static int graphicsMemorySize;
        public static string deviceModel = Environment.MachineName;
    }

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
