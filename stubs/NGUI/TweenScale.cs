/*
 * Stand-ins for NGUI's scale tween (its object's local scale, eased by the tween's method) and
 * anchor (which keeps a widget at a side of the screen; placing is not done here).
 */
using UnityEngine;

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    protected override void Sample(float at)
    {
        transform.localScale = from + (to - from) * Eased(at);
    }

    /// <summary>Tweens the object's scale from where it is to the scale over the duration.</summary>
    public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
    {
        TweenScale tween = NGUITools.AddMissingComponent<TweenScale>(go);
        tween.from = go.transform.localScale;
        tween.to = scale;
        tween.duration = duration;
        tween.ResetToBeginning();
        tween.enabled = true;
        return tween;
    }
}

public class UIAnchor : MonoBehaviour
{
}
