/*
 * Stand-ins for NGUI's scale and colour tweens: one scales its object from one local scale to
 * another, the other tints the widget on its object from one colour to another.
 */
using UnityEngine;

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    protected override void Sample(float at)
    {
        transform.localScale = from + (to - from) * at;
    }

    public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
    {
        TweenScale comp = Begin<TweenScale>(go, duration);
        comp.from = go.transform.localScale;
        comp.to = scale;
        return comp;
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
