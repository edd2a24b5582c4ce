/*
 * The logging interface of the game's core code; LoggerCoreAdapter sends it to the engine's Debug.
 */
using System;

public interface ILogger
{
    bool enabled { get; }
    void Assert(bool condition);
    void Assert(bool condition, object message);
    void AssertFormat(bool condition, string format, params object[] args);
    void Break();
    void DebugBreak();
    void Log(object message);
    void LogError(object message);
    void LogErrorFormat(string format, params object[] args);
    void LogException(Exception exception);
    void LogFormat(string format, params object[] args);
    void LogWarning(object message);
    void LogWarningFormat(string format, params object[] args);
}
