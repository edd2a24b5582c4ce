/*
 * Flashes a UILabel when told its text changed. Play scales the label up to 3x while tinting it to
 * the given color over 0.2 s. _Finish1 then scales it back and restores the color captured in
 * Start over another 0.2 s, and _Finish2 clears the flags and runs the callback. SetChanged(true)
 * must be called before each Play.
 */
using System;
using UnityEngine;

public class LabelFlashAnimation : MonoBehaviour 
{
    UILabel targetLabel = null;    //文字
    Color orgColor;                 //原始颜色
    private bool isPlaying = false;
    private Color targetColor;      //变化的目标颜色
    private Action finishCB;        //动画 完成回调
    private bool hasChanged = false;//文本是否有变化

    //缩放变大动画
    TweenScale tween1;
    //缩放变小动画
    TweenScale tween2;
    EventDelegate finish1;
    EventDelegate finish2;

    void Start()
    {
        targetLabel = transform.GetComponent<UILabel>();
        if (targetLabel == null)
        {
            Debug.LogError("此动画只能用于Label");
        }
        orgColor = targetLabel.color;
        finish1 = new EventDelegate(_Finish1);
        finish2 = new EventDelegate(_Finish2);
    }
	
    public void Play(Color color, Action finishCallBack)
    {
        if (!hasChanged)
        {
            return;
        }

        //变化的字体颜色
        targetColor = color;

        //动画播放完 要执行的回调函数
        finishCB = finishCallBack;

        // A call during a flash still replaces the callback, which then runs at the end, but its
        // color is not applied.
        if (isPlaying)
        {
            return;
        }

        isPlaying = true;

        if (targetLabel == null)
        {
            Debug.LogError("此动画只能用于Label");
        }
        tween1 = TweenScale.Begin(gameObject, 0.2f, new Vector3(3, 3, 1));
        tween1.style = UITweener.Style.Once;
        tween1.SetOnFinished(finish1);
        TweenColor.Begin(gameObject, 0.2f, targetColor);

    }

    void _Finish1()
    {
        // TweenScale.Begin reuses the same component for both tweens. The first finish handler is
        // removed so it does not fire again when the shrink ends.
        tween1.RemoveOnFinished(finish1);
        tween1 = null;
        tween2 = TweenScale.Begin(gameObject, 0.2f, new Vector3(1, 1, 1));
        tween2.style = UITweener.Style.Once;
        tween2.SetOnFinished(finish2);

        TweenColor.Begin(gameObject, 0.2f, orgColor);
    }

    void _Finish2()
    {
        tween2.RemoveOnFinished(finish2);
        tween2 = null;
        isPlaying = false;
        hasChanged = false;
        if (finishCB != null)
        {
            finishCB();
        }
    }

    public void SetChanged(bool value)
    {
        hasChanged = value;
    }
}
