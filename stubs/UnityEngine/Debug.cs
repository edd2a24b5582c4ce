/*
 * Stand-in for UnityEngine.Debug: log lines go to the console (errors and exceptions to standard
 * error); Break and DebugBreak, which pause an editor, do nothing here.
 */
using System;

namespace UnityEngine
{
    public enum LogType
    {
        Error,
        Assert,
        Warning,
        Log,
        Exception,
    }

    /// <summary>The engine's default logger, as Debug.logger hands it out.</summary>
    public class Logger
    {
        public bool logEnabled = true;
        public LogType filterLogType = LogType.Log;

        public bool IsLogTypeAllowed(LogType logType)
        {
            return logEnabled && (logType == LogType.Exception || logType <= filterLogType);
        }

        public void Log(LogType logType, object message)
        {
            if (!IsLogTypeAllowed(logType)) return;
            bool bad = logType == LogType.Error || logType == LogType.Exception || logType == LogType.Assert;
            string line = (logType == LogType.Log ? "" : "[" + logType + "] ") + message;
            if (bad) Console.Error.WriteLine(line);
            else Console.WriteLine(line);
            Application.RaiseLog(Convert.ToString(message), logType);
        }
    }

    public static class Debug
    {
        private static readonly Logger defaultLogger = new Logger();

        public static Logger logger
        {
            get { return defaultLogger; }
        }

        public static void Log(object message) { defaultLogger.Log(LogType.Log, message); }
        /// <summary>
        /// The context object is ignored here, while Unity uses it to highlight that object in the
        /// editor when the message is selected.
        /// </summary>
        public static void Log(object message, Object context) { Log(message); }
        public static void LogFormat(string format, params object[] args) { Log(string.Format(format, args)); }
        public static void LogWarning(object message) { defaultLogger.Log(LogType.Warning, message); }
        public static void LogWarning(object message, Object context) { LogWarning(message); }
        public static void LogWarningFormat(string format, params object[] args) { LogWarning(string.Format(format, args)); }
        public static void LogError(object message) { defaultLogger.Log(LogType.Error, message); }
        public static void LogError(object message, Object context) { LogError(message); }
        public static void LogErrorFormat(string format, params object[] args) { LogError(string.Format(format, args)); }
        public static void LogException(Exception exception) { defaultLogger.Log(LogType.Exception, exception); }

        public static void Assert(bool condition)
        {
            if (!condition) defaultLogger.Log(LogType.Assert, "Assertion failed");
        }

        public static void Assert(bool condition, object message)
        {
            if (!condition) defaultLogger.Log(LogType.Assert, message);
        }

        public static void Break() { }
        public static void DebugBreak() { }

        /// <summary>A line in the editor's scene view: counted in Gizmos' lines, none is drawn.</summary>
        public static void DrawLine(Vector3 start, Vector3 end, Color color)
        {
            // The color argument is dropped here, while Unity draws the line in that colour in the
            // editor's scene view.
            Gizmos.DrawLine(start, end);
        }
    }
}
