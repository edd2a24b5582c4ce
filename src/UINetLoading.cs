/*
 * The reconnect screen that UIManager keeps beside the wait overlay. ReconnectToPS shows it (play
 * is true while it shows) until the platform server's connection is up again, then hides it.
 */
using UnityEngine;

public class UINetLoading : MonoBehaviour
{
    public bool play;

    public void ReconnectToPS()
    {
        play = true;
        gameObject.SetActive(true);
    }

    void Update()
    {
        if (!play || !GameSystem.Instance.mNetworkManager.connPlat) return;
        play = false;
        gameObject.SetActive(false);
    }
}
