/*
 * The debug text streamer: the last lines of debug text, shown on screen while it is enabled
 * (DebuggerEx enables it with the debug output).
 */
using System.Collections.Generic;
using UnityEngine;

public class DebugStreamer : MonoBehaviour, ISteamer
{
    public const int MAX_LINES = 20;
    public readonly List<string> lines = new List<string>();

    public void AppendMessage(string format, params object[] args)
    {
        if (!enabled) return;
        lines.Add(args.Length > 0 ? string.Format(format, args) : format);
        if (lines.Count > MAX_LINES) lines.RemoveAt(0);
    }
}
