/*
 * The signed-in player's state, shared through Singleton<MainPlayer>.
 */
using System;
using System.Collections.Generic;

public class MainPlayer
{
    public Action onCheckUpdate;
    public string AccountID;
    public List<uint> loginPushPopList = new List<uint>();
    public uint Level;
    /// <summary>The world chat channel's messages, newest last; onNewChatMessage is told of each.</summary>
    public List<telnorix.proto.msg.ChatBroadcast> WorldChatList = new List<telnorix.proto.msg.ChatBroadcast>();
    public Action onNewChatMessage;
}
