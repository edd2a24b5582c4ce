/*
 * The signed-in player's state, shared through Singleton<MainPlayer>.
 */
using System;
using System.Collections.Generic;

public class MainPlayer : Singleton<MainPlayer>
{
    public Action onCheckUpdate;
    public string AccountID;
    public string Name;
    /// <summary>The guides the player has finished.</summary>
    public HashSet<uint> completedGuides = new HashSet<uint>();
    public HaulBackCtrl haulBackCtrl = new HaulBackCtrl();
    public List<uint> loginPushPopList = new List<uint>();
    public uint Level;
    /// <summary>The user is joining a match against people (and so plays no skill camera or short message yet).</summary>
    public bool inPvpJoining;
    /// <summary>The practice matches against the computer that the user has completed, by id.</summary>
    public HashSet<uint> completedPractisePve = new HashSet<uint>();
    /// <summary>The world chat channel's messages, newest last; onNewChatMessage is told of each.</summary>
    public List<telnorix.proto.msg.ChatBroadcast> WorldChatList = new List<telnorix.proto.msg.ChatBroadcast>();
    public Action onNewChatMessage;
    public telnorix.proto.msg.VipInfo VipInfo = new telnorix.proto.msg.VipInfo();
    /// <summary>The recharge offers open to the player now.</summary>
    public List<telnorix.proto.msg.RechargeActivity> RechargeLimitedList = new List<telnorix.proto.msg.RechargeActivity>();
    /// <summary>The platform privileges the server lists, and the login and VIP privilege taken from them.</summary>
    public telnorix.proto.msg.PlatformPrivilege PlatformPrivilege;
    public uint LoginPrivilege;
    public uint PlatformVipPrivilege;

    /// <summary>Buys a product of the app store, which answers the iOS payment manager.</summary>
    public void Pay(string productId)
    {
        AppStore.Purchase(productId, MonoSingleton<IOSPaymentManager>.Instance.gameObject.name);
    }

    public bool IsGuideCompleted(uint guideID)
    {
        return completedGuides.Contains(guideID);
    }

    public bool IsPractisePveCompleted(uint id)
    {
        return completedPractisePve.Contains(id);
    }

    /// <summary>The player's roles by role id.</summary>
    public Dictionary<uint, telnorix.proto.msg.RoleInfo> RoleInfos = new Dictionary<uint, telnorix.proto.msg.RoleInfo>();

    /// <summary>The player's role, or null when the player has no such role.</summary>
    public telnorix.proto.msg.RoleInfo GetRoleInfo(uint roleId)
    {
        telnorix.proto.msg.RoleInfo role;
        RoleInfos.TryGetValue(roleId, out role);
        return role;
    }

    /// <summary>The stats of the season just closed, until the new season's screen has shown them.</summary>
    public telnorix.proto.msg.QualifyingStatsInfo NewSeasonStatsInfo;

    /// <summary>
    /// The newer qualifying: the score before and after the last match (without and with the
    /// scream score's stars), the scream score before and after it with its parts, the player's
    /// standing, the legend marks and whether the last result screen showed the star grade.
    /// </summary>
    public uint QualifyingNewerScore;
    public uint QualifyingNewerPreScore;
    public uint QualifyingNewerScoreAfterScream;
    public uint QualifyingNewerScreamScore;
    public uint QualifyingNewerPreScreamScore;
    public telnorix.proto.msg.ScreamScoreInfo QualifyingNewerScreamInfo;
    public telnorix.proto.msg.QualifyingNewerInfo QualifyingNewerInfo;
    public uint LegendCount;
    public uint isPreRMT;
}
