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
}
