/*
 * Stand-ins for NGUI's tweens: a tweener runs from its start to its end value over duration seconds
 * of unscaled time while enabled, then disables itself and runs its onFinished delegates; Begin
 * starts an object's tween anew; a position tween moves its object's local position.
 */
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    private float factor;

    public void SetOnFinished(EventDelegate.Callback del)
    {
        onFinished.Clear();
        EventDelegate.Add(onFinished, del);
    }

    public void PlayForward()
    {
        enabled = true;
    }

    public void ResetToBeginning()
    {
        factor = 0f;
        Sample(0f);
    }

    protected abstract void Sample(float at);

    void Update()
    {
        if (waited < delay)
        {
            waited += Time.unscaledDeltaTime;
            return;
        }
        factor = duration > 0f ? Mathf.Clamp01(factor + Time.unscaledDeltaTime / duration) : 1f;
        Sample(factor);
        if (factor < 1f) return;
        enabled = false;
        EventDelegate.Execute(onFinished);
    }

    /// <summary>Seconds to wait after enabling before the tween starts to run.</summary>
    public float delay;
    private float waited;

    public enum Style
    {
        Once,
    }

    public Style style = Style.Once;

    public void SetOnFinished(EventDelegate del)
    {
        onFinished.Clear();
        onFinished.Add(del);
    }

    public void RemoveOnFinished(EventDelegate del)
    {
        onFinished.Remove(del);
    }

    /// <summary>Gets (or adds) the tween of type T on the object and starts it anew over duration seconds.</summary>
    public static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T comp = NGUITools.AddMissingComponent<T>(go);
        comp.duration = duration;
        comp.factor = 0f;
        comp.waited = 0f;
        comp.style = Style.Once;
        comp.enabled = true;
        return comp;
    }

    /// <summary>How the tween eases from its start to its end.</summary>
    public enum Method
    {
        Linear,
        EaseIn,
        EaseOut,
        EaseInOut,
    }

    public Method method = Method.Linear;

    /// <summary>The tween's factor eased by its method.</summary>
    protected float Eased(float at)
    {
        switch (method)
        {
            case Method.EaseIn: return at * at;
            case Method.EaseOut: return 1f - (1f - at) * (1f - at);
            case Method.EaseInOut: return at < 0.5f ? 2f * at * at : 1f - 2f * (1f - at) * (1f - at);
            default: return at;
        }
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void Sample(float at)
    {
        transform.localPosition = from + (to - from) * at;
    }

    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
    {
        TweenPosition comp = UITweener.Begin<TweenPosition>(go, duration);
        comp.from = go.transform.localPosition;
        comp.to = pos;
        return comp;
    }
}
