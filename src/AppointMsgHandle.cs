/*
 * Turns appointment notifications about other players into popup messages, and maps league types
 * to display labels. AppointorTips handles a single player accepting or refusing.
 * AppointorOverMatchTips joins a whole batch of players into one notice. Both take their text
 * templates from CommonFunction.GetConstString, keyed by the operation name, and wrap each player
 * name in double quotes before formatting it in. The public queues and callbacks are only declared
 * here and are filled and read elsewhere.
 */
using telnorix.proto.msg;
using System.Collections.Generic;
using System;

public class AppointMsgHandle : Singleton<AppointMsgHandle>
{
    /// <summary>
    /// Per-invite record that pairs the inviting player with the match type and league type of the
    /// appointment.
    /// </summary>
    public class AppointMsgData
    {
        public telnorix.proto.msg.UserInfo userInfo;
        public telnorix.proto.msg.MatchType matchType;
        public telnorix.proto.msg.LeagueType leagueType;
        uint state;
    }

    //大型比赛通知，多人同时被如时约战
    public System.Action onMatchUiMsgResq;
    public Action<AppointMsgData, bool> onAppointedOver;
    public Action<uint> onAppointedBan;
    public System.Collections.Generic.Queue<AppointMsgData> appointorQueue = new System.Collections.Generic.Queue<AppointMsgData>();
    /// <summary>
    /// Each inner queue is one batch of players in the shape AppointorOverMatchTips takes, so one
    /// inner queue yields one popup.
    /// </summary>
    public Queue<Queue<telnorix.proto.msg.UserInfo>> overMatchMsgQueue = new Queue<Queue<telnorix.proto.msg.UserInfo>>();

    /// <summary>
    /// A null info shows nothing. An operation type other than accept or refuse leaves the message
    /// empty before it reaches the popup.
    /// </summary>
    public void AppointorTips(telnorix.proto.msg.UserInfo info, telnorix.proto.msg.AppointmentOperationType type)
    {
        if (info != null)
        {
            string msg = string.Empty;
            if (type == telnorix.proto.msg.AppointmentOperationType.AOT_NOTIFY_ACCEPT_APPOINTMENT)
            {
                msg = string.Format(CommonFunction.GetConstString("AOT_NOTIFY_ACCEPT_APPOINTMENT"), "\"" + info.name + "\"");
            }
            else if (type == telnorix.proto.msg.AppointmentOperationType.AOT_NOTIFY_REFURE_APPOINTMENT)
            {
                msg = string.Format(CommonFunction.GetConstString("AOT_NOTIFY_REFURE_APPOINTMENT"), "\"" + info.name + "\"");
            }
            CommonFunction.ShowPopupMsg(CommonFunction.GetConstString(msg));
        }
    }

    /// <summary>
    /// A null or empty queue shows nothing. For a type other than the two over-appointment kinds
    /// the template stays empty, so the formatted names end up in an empty string.
    /// </summary>
    public void AppointorOverMatchTips(Queue<telnorix.proto.msg.UserInfo> infoQ, telnorix.proto.msg.AppointmentOperationType type)
    {
        if (infoQ != null && infoQ.Count > 0)
        {
            string msg = string.Empty;
            string tipsText = string.Empty;
            if (type == telnorix.proto.msg.AppointmentOperationType.AOT_NOTIFY_OVER_APPOINTMENT)
            {
                tipsText = CommonFunction.GetConstString("AOT_NOTIFY_OVER_APPOINTMENT");
            }
            else if (type == telnorix.proto.msg.AppointmentOperationType.AOT_OVER_APPOINTMENT)
            {
                tipsText = CommonFunction.GetConstString("AOT_OVER_APPOINTMENT");
            }
            // i counts the items already visited so the last one can be told apart. For names A, B
            // and C the loop builds "A","B","C", with commas only between entries.
            uint i = 0;
            foreach (var item in infoQ)
            {
                i++;
                if (infoQ.Count == i)
                {
                    msg += "\"" + item.name + "\"";
                }
                else
                {
                    msg += "\"" + item.name + "\",";
                }
            }
            tipsText = string.Format(tipsText, msg);
            var comp = CommonFunction.ShowPopupMsg(CommonFunction.GetConstString(tipsText), null, null, null);
            // The popup object gets a fixed name instead of its default instantiated name.
            comp.gameObject.name = "AppointDlg";
        }
    }

    public string GetMatchText(MatchType type)
    {
        string ret = string.Empty;
        switch (type)
        {
            case MatchType.MT_NONE:
                break;
            case MatchType.MT_NORMAL:
                break;
            case MatchType.MT_NEWPLAYER:
                break;
            case MatchType.MT_REBOUND_STORM:
                break;
            case MatchType.MT_BLOCK_STORM:
                break;
            case MatchType.MT_ULTIMATE21:
                break;
            case MatchType.MT_MASSBALL:
                break;
            case MatchType.MT_GRABZONE:
                break;
            case MatchType.MT_GRABPOINT:
                break;
            case MatchType.MT_BULLFIGHT:
                break;
            case MatchType.MT_GAMEGUIDE1ON1:
                break;
            case MatchType.MT_FREEPRACTICE:
                break;
            case MatchType.MT_SPECALTRIN:
                break;
            case MatchType.MT_SKILLGUIDE:
                break;
            case MatchType.MT_1V1PLUS:
                break;
            case MatchType.MT_MAX:
                break;
            default:
                break;
        }
        return ret;
    }
    /// <summary>
    /// Returns a fixed Chinese label for each type from LT_REGULAR through LT_MONTHMATCH. LT_NONE,
    /// LT_PRACTISE, LT_CAREER, LT_MAX and any other value give an empty string.
    /// </summary>
    public string GetLeagueText(LeagueType type)
    {
        string ret = string.Empty;
        switch (type)
        {
            case LeagueType.LT_NONE:
                break;
            case LeagueType.LT_PRACTISE:
                break;
            case LeagueType.LT_CAREER:
                break;
            case LeagueType.LT_REGULAR:
                ret = "常规赛";
                break;
            case LeagueType.LT_CHALLENGE:
                ret = "挑战赛";
                break;
            case LeagueType.LT_QUALIFYING:
                ret = "排位赛";
                break;
            case LeagueType.LT_ENTERTAINMENT:
                ret = "街头娱乐";
                break;
            case LeagueType.LT_ROOM:
                ret = "开房间";
                break;
            case LeagueType.LT_CLONEFIGHT:
                ret = "克隆赛";
                break;
            case LeagueType.LT_WEEKMATCH:
                ret = "周赛";
                break;
            case LeagueType.LT_TEMPMATCH:
                ret = "临时赛事";
                break;
            case LeagueType.LT_MONTHMATCH:
                ret = "月赛";
                break;
            case LeagueType.LT_MAX:
                break;
            default:
                break;
        }
        return ret;
    }


}
