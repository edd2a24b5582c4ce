/*
 * Stand-in for UnityEngine.SystemInfo: the name and model of the machine the program runs on.
 */
using System;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public static class SystemInfo
    {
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
