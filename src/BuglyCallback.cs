/*
 * Base for log hooks: subclasses override one handler receiving message text, stack trace and
 * LogType.
 */
using UnityEngine;

public abstract class BuglyCallback
{
	// 受け取りたい Bugly コールバックをオーバーライドします。
	public abstract void OnApplicationLogCallbackHandler(string condition,
		string stackTrace, LogType type);
}
