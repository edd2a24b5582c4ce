/*
 * Keeps this UI object placed over a player's head on screen. Reset stores the match and player
 * views and places the object at once, and Update repeats the placement every frame while both
 * views are set. The head's world position goes through the main camera to viewport space, then
 * through the UI camera back to world space, and finally into the match UI's local space with a
 * fixed offset.
 */
using UnityEngine;

public class UITracePlayer : MonoBehaviour
{
    public MatchView _matchView;
    public PlayerView _playerView;

    public void Reset(MatchView view, PlayerView playerView)
    {
        _matchView = view;
        _playerView = playerView;
        Vector3 mainPos = _playerView.model.head.position;
        transform.localPosition = CalUIPosFromMainPos(mainPos);
    }

    void Awake()
    {

    }

    void Update()
    {
        // Update does nothing until Reset has supplied both views.
        if (_matchView == null || _playerView == null)
            return;

        Vector3 mainPos = _playerView.model.head.position;
        transform.localPosition = CalUIPosFromMainPos(mainPos);
    }

    private Vector3 CalUIPosFromMainPos(Vector3 mainPos)
    {
        Vector3 inMainCameraView = Camera.main.WorldToViewportPoint(mainPos);
        Vector3 inUICameraWorld = UIManager.Instance.m_uiCamera.GetComponent<Camera>().ViewportToWorldPoint(inMainCameraView);
        // z is cleared before the local conversion so that only the screen-plane position carries
        // over.
        inUICameraWorld.z = 0;
        Vector3 localpos = _matchView.m_uiMatch.transform.InverseTransformPoint(inUICameraWorld);
        // The result is set to depth 2 and shifted 100 units up and 30 left in match-UI units, so
        // the object sits beside and above the head.
        localpos.z = 2;
        localpos.y = localpos.y + 100;
        localpos.x = localpos.x - 30;

        return localpos;
    }
}
