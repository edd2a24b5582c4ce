/*
 * Stand-in for NGUI's alpha tween: fades the widget on its object from one alpha to another.
 */
using UnityEngine;

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    protected override void Sample(float at)
    {
        UIWidget widget = GetComponent<UIWidget>();
        if (widget == null) return;
        Color c = widget.color;
        c.a = from + (to - from) * at;
        widget.color = c;
    }
}
