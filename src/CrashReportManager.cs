/*
 * On iPhone builds, polls Unity's crash report list each frame, reports every entry to Bugly as an
 * exception and logs it, then clears the list. On any other platform the object destroys itself in
 * Awake.
 */
using UnityEngine;

public class CrashReportManager : MonoBehaviour {
	// Use this for initialization
	void Awake () {
        if (Application.platform != RuntimePlatform.IPhonePlayer)
        {
            Destroy(this.gameObject);
            return ;
        }
        DontDestroyOnLoad(gameObject);
        // Marked persistent across scene loads.
        gameObject.tag = "CrossScene";
	}
	
	// Update is called once per frame
	void Update () {
        if (UnityEngine.CrashReport.reports != null
        && UnityEngine.CrashReport.reports.Length > 0)
        {
            for (int i = 0; i < UnityEngine.CrashReport.reports.Length; i++)
            {
                string report = string.Format("Ios CrashReport reson:{0},time:{1},systeminfo:{2},{3}", UnityEngine.CrashReport.reports[i].text
                , UnityEngine.CrashReport.reports[i].time.ToShortDateString(), UnityEngine.SystemInfo.deviceName, UnityEngine.SystemInfo.deviceModel);
                System.Exception exceptionEx = new System.Exception(report);
                BuglyAgent.ReportException(exceptionEx,string.Empty);
                Debug.LogException(exceptionEx);
            }
            // Removing the reports afterwards keeps each one from being sent again on the next
            // frame.
            UnityEngine.CrashReport.RemoveAll();
        }
	}
}
