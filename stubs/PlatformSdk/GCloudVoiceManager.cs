/*
 * Stand-in for the GCloud voice manager. No voice service is reachable, so no room is ever joined
 * and quitting one has nothing to leave.
 */
public static class GCloudVoiceManager
{
    public static void QuitRoom()
    {
    }
}
