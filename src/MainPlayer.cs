/*
 * The signed-in player's state, shared through Singleton<MainPlayer>.
 */
using System;

public class MainPlayer
{
    public Action onCheckUpdate;
    public string AccountID;
}
