/*
 * Stand-ins for the gamepad plug-ins: GameSir pads (reached over Apple's game controller framework,
 * Bluetooth HID or SPP) and the FD pad. No pad is paired with this machine, so a connection attempt
 * finds none: GameSir's state stays NoPad, and the FD pad tells its listeners that the attempt did
 * not connect.
 */
using System;

public static class GameSir
{
    public enum Link { GCM, HID, SPP }

    public const int NoPad = 0;

    public static int State
    {
        get { return NoPad; }
    }

    public static bool IsConnected(Link link)
    {
        return false;
    }

    /// <summary>Looks for a pad over the link and connects the first found; none is found here.</summary>
    public static void AutoConnect(Link link)
    {
    }

    public static void Disconnect(Link link)
    {
    }
}

public static class FDGamepad
{
    /// <summary>Told after each connection attempt whether the pad is connected.</summary>
    public static event Action<bool> OnConnect;

    public static bool IsConnected
    {
        get { return false; }
    }

    public static void Connect()
    {
        if (OnConnect != null) OnConnect(IsConnected);
    }

    public static void Disconnect()
    {
    }
}
