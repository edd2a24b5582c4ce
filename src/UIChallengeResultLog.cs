/*
 * Writes warning-level markers to the Bugly crash log when the object starts and when it is
 * destroyed.
 */
using UnityEngine;

public class UIChallengeResultLog : MonoBehaviour
{
    // Use this for initialization
    void Start ()
    {
        BuglyAgent.PrintLog(LogSeverity.LogWarning, "UCR.AK");
    }
	
	void OnDestroy()
    {
        BuglyAgent.PrintLog(LogSeverity.LogWarning, "UCR.ODY");
    }
}
