/*
 * Stand-in for the GCloud voice manager. No voice service is reachable: the engine starts for the
 * player named at Init, but joining a room answers ServiceUnreachable, so no room is ever joined
 * and quitting one has nothing to leave.
 */
public static class GCloudVoiceManager
{
    /// <summary>The answer to a join while no voice service can be reached.</summary>
    public const int ServiceUnreachable = 1;

    public static string OpenId { get; private set; }

    public static void QuitRoom()
    {
    }

    public static void Init(string openId)
    {
        OpenId = openId;
    }

    /// <summary>0 when the room is joined, else the error.</summary>
    public static int JoinRoom(string roomName)
    {
        return ServiceUnreachable;
    }
}
