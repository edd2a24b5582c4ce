/*
 * Implements ILogger by forwarding each call to UnityEngine.Debug, so code written against ILogger
 * logs to Unity's console. The members are explicit implementations, reachable only through an
 * ILogger reference.
 */
using System;
using UnityEngine;

public class LoggerCoreAdapter : ILogger
{
    /// <summary>
    /// Reports the enabled state of Unity's default logger.
    /// </summary>
    bool ILogger.enabled => UnityEngine.Debug.logger.logEnabled;
    /// <summary>
    /// The three assert members do nothing: the condition is ignored and nothing is logged.
    /// </summary>
    void ILogger.Assert(bool condition) { }
    void ILogger.Assert(bool condition, object message) { }
    void ILogger.AssertFormat(bool condition, string format, params object[] args) { }
    void ILogger.Break() => UnityEngine.Debug.Break();
    void ILogger.DebugBreak() => UnityEngine.Debug.DebugBreak();
    void ILogger.Log(object message) => UnityEngine.Debug.Log(message);
    void ILogger.LogError(object message) => UnityEngine.Debug.LogError(message);
    void ILogger.LogErrorFormat(string format, params object[] args) => UnityEngine.Debug.LogErrorFormat(format, args);
    void ILogger.LogException(Exception exception) => UnityEngine.Debug.LogException(exception);
    void ILogger.LogFormat(string format, params object[] args) => UnityEngine.Debug.LogFormat(format, args);
    void ILogger.LogWarning(object message) => UnityEngine.Debug.LogWarning(message);
    void ILogger.LogWarningFormat(string format, params object[] args) => UnityEngine.Debug.LogWarningFormat(format, args);
}
