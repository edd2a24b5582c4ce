/*
 * The overseas release's platform services. Smallest version: opening the game's store page.
 */
using UnityEngine;

public class USSDKManager : MonoSingleton<USSDKManager>
{
    public void GotoGooglePlay(string link)
    {
        Application.OpenURL(link);
    }
}
