/*
 * Counts a UILabel's number up toward a target on each physics step, keeping a fixed prefix and
 * suffix around it, and fires onFinish when done. Setting targetValue starts the count from the
 * value that Start parsed out of the label.
 */
using UnityEngine;
using System.Collections.Generic;
//数字变化的Tween
[RequireComponent(typeof(UILabel))]
public class TweenNumber : MonoBehaviour {

    public enum Mode
    {
        EaseIn,
        Linear,
        Instantly,
    }

    public Mode mode;

    public string prefix = string.Empty;
    public string suffix = string.Empty;

    public float updatePerc = 0.1f;

    public List<EventDelegate> onFinish = new List<EventDelegate>();

    public int targetValue
    {
        set
        {
            _targetValue = value;
            _playing = true;
        }
    }

    private int _targetValue;

    private bool _playing;

    private float curValue;

    private UILabel label;

    void Start()
    {
        label = gameObject.GetComponent<UILabel>();
        string text = label.text;
        if (text.StartsWith(prefix))
        {
            text = text.Substring(prefix.Length);
        }
        if (text.EndsWith(suffix))
        {
            text = text.Substring(0, text.Length - suffix.Length);
        }
        // If the remaining text isn't a number, counting starts from 0.
        float.TryParse(text, out curValue);
    }

    void FixedUpdate()
    {
        if (!_playing)
            return;

        if (curValue < _targetValue)
        {
            if (mode == Mode.EaseIn)
            {
                // Example with updatePerc 0.1 counting from 0 to 100: the first step adds 11, the
                // next adds 9 (reaching 20), and steps keep shrinking but never drop below 1.
                curValue += 1 + (int)((_targetValue - curValue) * updatePerc);
            }
            else if (mode == Mode.Linear)
            {
                curValue += updatePerc * 5;
            }
            else if(mode == Mode.Instantly)
            {
                curValue = _targetValue;
            }

            if (curValue > _targetValue)
                curValue = _targetValue;

            label.text = prefix + (int)curValue + suffix;
        }
        else
        {
            // This branch also runs at once when the target is at or below the current value: the
            // label jumps to the target while curValue keeps its old value.
            EventDelegate.Execute(onFinish);
            label.text = prefix + _targetValue + suffix;
            _playing = false;
        }
    }
}
