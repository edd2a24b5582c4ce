/*
 * One animation of an animation config file: its name, frame range, wrap mode and the events that
 * fire on key frames, each naming a function with at most one string parameter.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AnimConfigItem
{
    public class AnimEvent
    {
        public int keyFrame;
        public string eventFunctionName;
        public string stringParameter;
        public int paramCnt;
    }

    public string name;
    public int startFrame;
    public int endFrame;
    public WrapMode wrapMode;
    public List<AnimEvent> animEvents = new List<AnimEvent>();

    /// <summary>A wrap mode by its name, in any case ("loop", "Once"...); Default otherwise.</summary>
    public static WrapMode Parse(string text)
    {
        WrapMode mode;
        return Enum.TryParse(text.Trim(), true, out mode) ? mode : WrapMode.Default;
    }
}
