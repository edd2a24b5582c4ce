/*
 * Stand-in for UnityEngine.CrashReport: the native crashes the engine recorded in earlier runs.
 * No native crash is recorded on this machine, so the list starts empty; RemoveAll clears it.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class CrashReport
    {
        private static readonly List<CrashReport> recorded = new List<CrashReport>();

        public DateTime time { get; private set; }
        public string text { get; private set; }

        public static CrashReport[] reports
        {
            get { return recorded.ToArray(); }
        }

        public static void RemoveAll()
        {
            recorded.Clear();
        }
    }
}
