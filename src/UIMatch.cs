/*
 * The in-match screen (clock, scores, back button, messages). The match logic pushes its state in;
 * here it keeps what it shows.
 */
using UnityEngine;

public class UIMatch : MonoBehaviour
{
    public enum MSGType
    {
        eNone,
        eShotClockExpire,
        eTimeUp,
    }

    /// <summary>Whether the back button shows.</summary>
    public bool enableBack = true;

    public static UIMatch Create()
    {
        return new GameObject("UIMatch").AddComponent<UIMatch>();
    }
}
