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
    /// <summary>The world chat channel's messages, newest last; onNewChatMessage is told of each.</summary>
    public List<telnorix.proto.msg.ChatBroadcast> WorldChatList = new List<telnorix.proto.msg.ChatBroadcast>();
    public Action onNewChatMessage;

    public bool IsGuideCompleted(uint guideID)
    {
        return completedGuides.Contains(guideID);
    }
}
