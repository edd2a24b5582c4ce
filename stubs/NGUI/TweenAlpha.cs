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

    /// <summary>The widget's alpha now.</summary>
    public float value
    {
        get
        {
            UIWidget widget = GetComponent<UIWidget>();
            return widget != null ? widget.color.a : 1f;
        }
        set
        {
            UIWidget widget = GetComponent<UIWidget>();
            if (widget == null) return;
            Color c = widget.color;
            c.a = value;
            widget.color = c;
        }
    }
}
