/*
 * Stand-ins for NGUI's scale tween (its object's local scale, eased by the tween's method), colour
 * tween (the tint of the widget on its object) and anchor (which keeps a widget at a side of the screen; placing is not done here).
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
        TweenScale tween = Begin<TweenScale>(go, duration);
        tween.from = go.transform.localScale;
        tween.to = scale;
        return tween;
    }
}

public class TweenColor : UITweener
{
    public Color from = Color.white;
    public Color to = Color.white;

    protected override void Sample(float at)
    {
        UIWidget widget = GetComponent<UIWidget>();
        if (widget == null) return;
        widget.color = new Color(from.r + (to.r - from.r) * at, from.g + (to.g - from.g) * at,
            from.b + (to.b - from.b) * at, from.a + (to.a - from.a) * at);
    }

    public static TweenColor Begin(GameObject go, float duration, Color color)
    {
        TweenColor comp = Begin<TweenColor>(go, duration);
        UIWidget widget = go.GetComponent<UIWidget>();
        comp.from = widget != null ? widget.color : Color.white;
        comp.to = color;
        return comp;
    }
}

public class UIAnchor : MonoBehaviour
{
}
