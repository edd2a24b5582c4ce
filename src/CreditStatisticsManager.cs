/*
 * Tracks how long the local player holds defend with the down direction during a live match and
 * sends credit events to the platform server. Begin loads the duration and count thresholds and
 * must run before Update, because the checks read them. Update adds time while the hold continues
 * and resets the timer and flags whenever it breaks. It also skips spectating, replays and
 * auto-defend takeover.
 */
using UnityEngine;
using telnorix.proto.msg;

public class CreditStatisticsManager : Singleton<CreditStatisticsManager> {

    /// <summary>
    /// Seconds of the current unbroken hold, measured with scaled delta time.
    /// </summary>
    private float hookLastTime;
    /// <summary>
    /// Holds that passed the multiple-defend duration; Reset leaves it alone, so it keeps counting
    /// across holds.
    /// </summary>
    private int hookTime;
    private bool multFlag;
    private bool longFlag;
    CreditAddData multHook;
    CreditAddData longHook;

	public void Update () {

        GameMatch curGs = GameSystem.Instance.mClient.mCurMatch;
        if (curGs != null && curGs.isWatching)
            return;

        MatchView curMatchView = GameSystem.Instance.mClient.mCurMatchView;
        if (curGs == null || curMatchView == null || curGs.m_stateMachine == null 
            || curGs.m_stateMachine.m_curState == null || 
            curGs.m_stateMachine.m_curState.m_eState != MatchState.State.GAMING)
            return;

        if (Singleton<InputReader>.Instance.CurCmd != Command.CMD_DEF 
            || Singleton<InputReader>.Instance.CurDir != InputDirection.INPUT_DOWN 
            || curMatchView.mainRole.m_inputDispatcher._autoDefTakeOver.InTakeOver
            || Singleton<ReconnectHelper>.Instance.Replaying)
        {
            // Any break in the hold zeroes the timer and re-arms both checks for the next hold.
            Reset();
            return;
        }

        hookLastTime += Time.deltaTime;
        
        if (CheckMultHook()) {
            SendTriggerCredit((uint)CreditEventType.CET_MULTIPLE_DEFEND);
        }
        if (CheckLongHook()) {
            SendTriggerCredit((uint)CreditEventType.CET_LONG_DEFEND);
        }

    }

    private bool CheckMultHook()
    {
        // Counts at most once per hold. With Duration 2 and Times 3, the third separate hold that
        // lasts past 2 seconds returns true and sets the count back to 0.
        if (!multFlag && multHook.Duration < hookLastTime)
        {
            multFlag = true;
            hookTime++;
            if (hookTime >= multHook.Times)
            {
                hookTime = 0;
                return true;
            }
        }
        return false;
    }

    private bool CheckLongHook()
    {
        // Fires once per unbroken hold, the first frame it exceeds Duration; longFlag blocks
        // repeats until Reset.
        if (!longFlag && longHook.Duration < hookLastTime)
        {
            longFlag = true;
            return true;
        }
        return false;
    }

    public void Begin()
    {
        GameMatch curGs = GameSystem.Instance.mClient.mCurMatch;
        if (curGs != null && curGs.isWatching)
            return;

        Reset();
        hookTime = 0;
        // Thresholds are read from CreditConfig only once and then reused by later Begin calls.
        if (multHook == null || longHook == null)
        {
            CreditConfig cfg = GameSystem.Instance.CreditConfig;
            multHook = cfg.GetCreditAddDataByIndex((uint)CreditOpType.COT_MULTIPLE_DEFEND);
            longHook = cfg.GetCreditAddDataByIndex((uint)CreditOpType.COT_LONG_DEFEND);
        }
    }

    public void Reset()
    {
        hookLastTime = 0;
        multFlag = false;
        longFlag = false;
    }

    void SendTriggerCredit(uint eventType)
    {
        // With no platform connection, the event is dropped and not queued.
        if (GameSystem.Instance.mNetworkManager.m_platConn != null)
        {
            TriggerCreditEvent req = new TriggerCreditEvent();
            req.@event = eventType;
            GameSystem.Instance.mNetworkManager.m_platConn.SendPack(0, req, telnorix.proto.msg.MsgID.TriggerCreditEventID, true);
        }
    }
}
