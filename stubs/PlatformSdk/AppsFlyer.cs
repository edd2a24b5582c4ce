/*
 * Stand-in for the AppsFlyer attribution SDK. No attribution service is reachable, so a tracked
 * event goes to the engine log only.
 */
using UnityEngine;

public static class AppsFlyer
{
    public static void TrackEvent(string eventName, string value)
    {
        Debug.Log("[AppsFlyer] " + eventName + " " + value);
    }
}
