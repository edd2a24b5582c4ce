/*
 * Stand-in for the Bugly crash-report agent. There is no report server: log lines and reported
 * exceptions go to the engine log, where the crash report of a real device would carry them.
 */
using System;
using UnityEngine;

public enum LogSeverity
{
    LogWarning,
}

public static class BuglyAgent
{
    public static void PrintLog(LogSeverity level, string format, params object[] args)
    {
        string text = args != null && args.Length > 0 ? string.Format(format, args) : format;
        Debug.LogWarning("[Bugly] " + text);
    }

    public static void ReportException(Exception e, string message)
    {
        Debug.LogError("[Bugly] exception reported: " + message + e);
    }
}
