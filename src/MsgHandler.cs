/*
 * Message dispatch by message ID. Handlers are registered per ID (several may share one ID and
 * run in registration order) and HandleMsg runs those of the pack's ID. m_strId names the handler
 * set in logs ("ls" login, "ps" platform, "gs" game).
 */
using System.Collections.Generic;
using telnorix.proto.msg;
using UnityEngine;

public class MsgHandler<T>
{
    public delegate void Handle(T pack);

    protected string m_strId = string.Empty;
    protected Dictionary<uint, Handle> m_handlers = new Dictionary<uint, Handle>();

    public void RegisterHandler(uint msgID, Handle handle)
    {
        Handle existing;
        m_handlers.TryGetValue(msgID, out existing);
        m_handlers[msgID] = existing + handle;
    }

    public void RegisterHandler(MsgID msgID, Handle handle)
    {
        RegisterHandler((uint)msgID, handle);
    }

    public void UnregisterHandler(uint msgID, Handle handle)
    {
        Handle existing;
        if (!m_handlers.TryGetValue(msgID, out existing)) return;
        existing -= handle;
        if (existing == null) m_handlers.Remove(msgID);
        else m_handlers[msgID] = existing;
    }

    public void UnregisterHandler(MsgID msgID, Handle handle)
    {
        UnregisterHandler((uint)msgID, handle);
    }
}

public class MsgHandler : MsgHandler<Pack>
{
    /// <summary>Runs the handlers of the pack's message ID; false when it has none.</summary>
    public virtual bool HandleMsg(Pack pack)
    {
        Handle handle;
        if (!m_handlers.TryGetValue(pack.MessageID, out handle))
        {
            Debug.LogWarningFormat("[{0}] no handler for message {1}", m_strId, (MsgID)pack.MessageID);
            return false;
        }
        handle(pack);
        return true;
    }
}

/// <summary>Handlers of the platform server's messages; features register theirs at run time.
/// The match's notices (its start, its end, a watched match's end...) go to MatchMsgCenter.
/// Appointment notices and answers go to AppointMsgHandle: invitations queue for the lobby's
/// appointment box, the other player's answer and the end of appointments become popups. The recall
/// notices go to the player's HaulBackCtrl. Announcements go to AnnouncementManager, which shows them
/// on the banner.</summary>
public class PlatMsgHandler : MsgHandler
{
    public PlatMsgHandler()
    {
        m_strId = "ps";
        RegisterHandler(MsgID.AppointmentOperationRespID, HandleAppointmentOperation);
        RegisterHandler(MsgID.NotifyAppointmentOverID, HandleAppointmentOver);
        RegisterHandler(MsgID.NoticeToClientID, pack => Singleton<AnnouncementManager>.Instance.AnnouncementHandler(pack.Deserialize<NoticeToClient>()));
        // The match's notices wait in MatchMsgCenter's queue until the client is in the game and no match is loading.
        foreach (MsgID id in new[] { MsgID.NotifyGameStartID, MsgID.MatchInfoNotifyID, MsgID.SelectFightRoleNotifyID, MsgID.NotifyEntryPrepareRespID,
            MsgID.NotifyRoomDestroyID, MsgID.MatchOverNotifyID, MsgID.ExitGameRespID })
            RegisterHandler(id, MatchMsgCenter.AddProcessPack);
        RegisterHandler(MsgID.ExitWatchGameRespID, MatchMsgCenter.ExitWatchGameRespHanlder);
        RegisterHandler(MsgID.NotifyFserGodID, MatchMsgCenter.NotifyFserGodHanlder);
        RegisterHandler(MsgID.SetPreSelectRoleRespID, MatchMsgCenter.HandleSetPreSelectRoleRespID);
        // The recall notices go to the player's recall state, which hands them on to Lua.
        RegisterHandler(MsgID.NotifyBindCodeID, pack => MainPlayer.Instance.haulBackCtrl.InviteBindCodeHandler(pack.Deserialize<NotifyBindCode>()));
        RegisterHandler(MsgID.BindInviteListNotifyID, pack => MainPlayer.Instance.haulBackCtrl.OnBindInviteListNotify(pack.Deserialize<BindInviteListNotify>()));
        RegisterHandler(MsgID.UpdateInviteTaskInfoID, pack => MainPlayer.Instance.haulBackCtrl.OnUpdateInviteTaskInfo(pack.Deserialize<UpdateInviteTaskInfo>()));
        RegisterHandler(MsgID.UnbindCodeExpiredNotifyID, pack => MainPlayer.Instance.haulBackCtrl.OnUnbindCodeExpiredNotify(pack.Deserialize<UnbindCodeExpiredNotify>()));
    }

    private void HandleAppointmentOperation(Pack pack)
    {
        AppointmentOperationResp resp = pack.Deserialize<AppointmentOperationResp>();
        AppointMsgHandle appoint = Singleton<AppointMsgHandle>.Instance;
        switch (resp.type)
        {
            case AppointmentOperationType.AOT_NOTIFY_APPOINTMENT:
                appoint.appointorQueue.Enqueue(new AppointMsgHandle.AppointMsgData { userInfo = resp.user_info, matchType = resp.match_type, leagueType = resp.league_type });
                if (appoint.onMatchUiMsgResq != null) appoint.onMatchUiMsgResq();
                break;
            case AppointmentOperationType.AOT_NOTIFY_ACCEPT_APPOINTMENT:
            case AppointmentOperationType.AOT_NOTIFY_REFURE_APPOINTMENT:
                appoint.AppointorTips(resp.user_info, resp.type);
                break;
            case AppointmentOperationType.AOT_ACCEPT_APPOINTMENT:
            case AppointmentOperationType.AOT_REFURE_APPOINTMENT:
                if (resp.result != 0 || appoint.appointorQueue.Count == 0) break;
                AppointMsgHandle.AppointMsgData answered = appoint.appointorQueue.Dequeue();
                if (appoint.onAppointedOver != null) appoint.onAppointedOver(answered, resp.type == AppointmentOperationType.AOT_ACCEPT_APPOINTMENT);
                break;
            case AppointmentOperationType.AOT_SET_APPOINTMENT:
            case AppointmentOperationType.AOT_QUERY_APPOINTMENT:
                if (appoint.onAppointedBan != null) appoint.onAppointedBan(resp.state);
                break;
        }
    }

    private void HandleAppointmentOver(Pack pack)
    {
        NotifyAppointmentOver notice = pack.Deserialize<NotifyAppointmentOver>();
        Singleton<AppointMsgHandle>.Instance.AppointorOverMatchTips(new Queue<UserInfo>(notice.user_info), notice.type);
    }

    /// <summary>Invitations that came while the player could not answer them (a loading screen), oldest first.</summary>
    public readonly Queue<string> m_invitePool = new Queue<string>();

    public bool InvitePoolNotEmpty()
    {
        return m_invitePool.Count > 0;
    }

    /// <summary>Shows the oldest waiting invitation in a message box.</summary>
    public void PopupNextInviteMsg()
    {
        if (m_invitePool.Count > 0) CommonFunction.ShowPopupMsg(m_invitePool.Dequeue());
    }
}
