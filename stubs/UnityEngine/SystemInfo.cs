/*
 * Stand-in for UnityEngine.SystemInfo: the name and model of the machine the program runs on.
 */
using System;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public static class SystemInfo
    {
        /// <summary>Memory in megabytes: what this machine has. The graphics device is none, unless a host
        /// or test names one (the stand-in's own setting).</summary>
        public static int systemMemorySize = (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024));
        public static string graphicsDeviceName = "None";
        public static int graphicsMemorySize;

        public static string deviceName
        {
            get { return Environment.MachineName; }
        }

        public static string deviceModel
        {
            get { return RuntimeInformation.OSDescription; }
        }
    }
}
