/*
 * Locks login after repeated counted failures and shows the remaining wait to the player. Failures
 * feed AddLoginFailCount, which sets an end time on the Time.time clock. CheckIsFailCountOut
 * refuses a login while that time lies ahead and captures the popup's message label, which
 * OnUpdate rewrites every frame as a countdown. Time.time restarts with the app, so the lock is
 * saved at quit as a wall-clock timestamp and restored by Init.
 */
using telnorix.proto.msg;
using UnityEngine;

public class LimitLogin : Singleton<LimitLogin>
{
    /// <summary>
    /// Only MakeZeroCount resets this, so the count keeps rising across lock periods.
    /// </summary>
    private int m_LoginFailCount;
    private int m_LoginFailGroupCount;
    /// <summary>
    /// Zero means no lock; otherwise this is an end time in Time.time seconds.
    /// </summary>
    private float m_LimitLoginEndTime;
    private UILabel m_CountDownTipsLal;
    private readonly int ALLOW_LOGIN_FAIL_FIRST_MAX_COUNT = 3;
    private readonly int LITMIT_LOGIN_FAIL_THREE_TIMES_WAIT_TIME = 10;
    private readonly int LITMIT_LOGIN_FAIL_FOUR_TIMES_WAIT_TIME = 5 * 60;
    private readonly string LIMIT_LOGIN_END_TIME_KEY = "LIMIT_LOGIN_END_TIME_KEY";
    private readonly string LIMIT_LOGIN_FAIL_TIMES_KEY = "LIMIT_LOGIN_FAIL_TIMES_KEY";

    public void Init()
    {
        GetLimitLoginEndTime();
    }

    public void OnLoginSuccess()
    {
    }

    public void OnLoginFail(ErrorID errorId)
    {
        // Only these error IDs count as failures; any other ID is ignored.
        switch (errorId)
        {
            case ErrorID.LOGIN_SERVER_REPEAT:
            case ErrorID.LOGIN_EMPTY_CDKEY:
            case ErrorID.LOGIN_LOADING:
            case ErrorID.LOGIN_SERVER_BUSY:
            case ErrorID.ACCOUNT_FROZEN:
                AddLoginFailCount();
                break;
        }
    }

    public void OnUpdate()
    {
        UpdateLimitLoginCountDown();
    }

    public void OnApplicationQuit()
    {
        SaveLimitLoginEndTime();
    }

    public bool DisplayState
    { 
        get
        {
            // True while a label was captured and its Unity object is not destroyed, through
            // Unity's bool conversion.
            return m_CountDownTipsLal;
        }
    }
    private void RegisterLimitLoginTimer()
    {
        // Fires after the seconds left until the end time and clears the lock.
        Scheduler.Instance.AddTimer(m_LimitLoginEndTime - Time.time, false, Timer_LimitLogin);
    }

    private void UnRegisterLimitLoginTimer()
    {
        Scheduler.Instance.RemoveTimer(Timer_LimitLogin);
    }

    private void Timer_LimitLogin()
    {
        MakeZeroLimitLoginTime();
    }

    private void MakeZeroLimitLoginTime()
    {
        m_LimitLoginEndTime = 0;
        UnRegisterLimitLoginTimer();
    }

    private void MakeZeroLoginFailCount()
    {
        m_LoginFailCount = 0;
    }

    private void UpdateLimitLoginCountDown()
    {
        // When the end time passes, the lock is cleared and the login-again text shown. The
        // negative countdown that follows leaves that text in place.
        if (m_CountDownTipsLal)
        {
            if (m_LimitLoginEndTime != 0 && m_LimitLoginEndTime <= Time.time)
            {
                MakeZeroLimitLoginTime();
                m_CountDownTipsLal.text = CommonFunction.GetConstString("ACCOUNT_LOGIN_AGIN");
            }

            var countDown = m_LimitLoginEndTime - Time.time;
            if (countDown > 0)
            {
                m_CountDownTipsLal.text = GetTimeTipStr((int)countDown);
            }

        }
    }

    private void AddLoginFailCount()
    {
        Debug.Log("AddLoginFailCount:" + m_LoginFailCount);
        m_LoginFailCount++;

        // The group count is the fail count divided by three, rounded up. A lock starts only on a
        // multiple of three: 3 gives group 1 and a 10 second wait, while 6 or 9 give 300 seconds.
        // Counts of 4 or 5 set no new lock.
        m_LoginFailGroupCount = m_LoginFailCount / ALLOW_LOGIN_FAIL_FIRST_MAX_COUNT;
        if (m_LoginFailCount % ALLOW_LOGIN_FAIL_FIRST_MAX_COUNT > 0)
        {
            m_LoginFailGroupCount++;
        }

        if (m_LoginFailCount >= ALLOW_LOGIN_FAIL_FIRST_MAX_COUNT && m_LoginFailCount % ALLOW_LOGIN_FAIL_FIRST_MAX_COUNT == 0)
        {
            if (m_LoginFailGroupCount > 1)
            {
                m_LimitLoginEndTime = Time.time + LITMIT_LOGIN_FAIL_FOUR_TIMES_WAIT_TIME;
            }
            else
            {
                m_LimitLoginEndTime = Time.time + LITMIT_LOGIN_FAIL_THREE_TIMES_WAIT_TIME;
            }

            RegisterLimitLoginTimer();
        }
    }

    public bool CheckIsFailCountOut()
    {
        Debug.Log("CheckIsFailCountOut " + m_LoginFailCount);
        bool isFailCountOut = false;
        if (m_LimitLoginEndTime > Time.time)
        {
            string txt = CommonFunction.GetConstString("LIMIT_LOGIN_COUNT_DOWN");

            LuaComponent luaComp = CommonFunction.ShowPopupMsg(string.Format(txt, (int)(m_LimitLoginEndTime - Time.time)));
            if (luaComp && luaComp.transform)
            {
                Transform messageTran = luaComp.transform.FindChild("Window/Message");
                if (messageTran)
                {
                    m_CountDownTipsLal = messageTran.GetComponent<UILabel>();
                }
            }
            isFailCountOut = true;
        }
        return isFailCountOut;
    }

    public void MakeZeroCount()
    {
        MakeZeroLimitLoginTime();
        MakeZeroLoginFailCount();
        
        SaveLimitLoginEndTime(true);
    }

    void SaveLimitLoginEndTime(bool isMakeZero = false)
    {
        if (isMakeZero)
        {
            PlayerPrefs.SetInt(LIMIT_LOGIN_FAIL_TIMES_KEY, 0);
            PlayerPrefs.SetInt(LIMIT_LOGIN_END_TIME_KEY, 0);
        }
        else
        {
            PlayerPrefs.SetInt(LIMIT_LOGIN_FAIL_TIMES_KEY, m_LoginFailCount);

            // The remaining seconds are truncated and added to the system clock. A cleared end
            // time of 0 gives a negative remainder and saves 0.
            int saveTime = (int)(m_LimitLoginEndTime - Time.time);
            if (saveTime >= 0)
            {
                int endSaveTimeInt = CommonFunction.ConvertDateTimeInt(System.DateTime.Now.AddSeconds(saveTime));
                PlayerPrefs.SetInt(LIMIT_LOGIN_END_TIME_KEY, endSaveTimeInt);
            }
            else
            {
                PlayerPrefs.SetInt(LIMIT_LOGIN_END_TIME_KEY, 0);
            }

        }
    }

    public void GetLimitLoginEndTime()
    {
        int loginEndTimeInt = PlayerPrefs.GetInt(LIMIT_LOGIN_END_TIME_KEY, 0);
        int nowTimeInt = CommonFunction.ConvertDateTimeInt(System.DateTime.Now);

        m_LoginFailCount = PlayerPrefs.GetInt(LIMIT_LOGIN_FAIL_TIMES_KEY, 0);
        // The saved timestamp minus the current one is added to Time.time, so a lock saved 120
        // seconds ahead becomes Time.time + 120. An end at or before now clears the lock.
        m_LimitLoginEndTime = Time.time + (loginEndTimeInt - nowTimeInt);
        if (m_LimitLoginEndTime <= Time.time)
        {
            MakeZeroLimitLoginTime();
        }
    }

    private string GetTimeTipStr(int value)
    {
        // 125 gives 2 minutes and 5 seconds in the minute text, 45 gives the seconds text, and 0
        // or less gives the login-again text.
        int minutes = value / 60;
        int seconds = value % 60;

        if (minutes != 0)
        {
            return string.Format(CommonFunction.GetConstString("LIMIT_LOGIN_COUNTDOWN_MINUTE"), minutes, seconds);
        }
        if (seconds > 0)
        {
            return string.Format(CommonFunction.GetConstString("LIMIT_LOGIN_COUNTDOWN_SCONDE"), seconds);
        }
        return CommonFunction.GetConstString("ACCOUNT_LOGIN_AGIN");
    }
}
