/*
 * Runs callbacks after a delay in game time (or unscaled time) or in frames, once or again every delay, from its own
 * Update. A timer is known by its callback, so RemoveTimer with the same delegate takes it back.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Scheduler : MonoSingleton<Scheduler>
{
    private class Timer
    {
        public float delay;
        public float left;
        public bool repeat;
        public Action callback;
        public bool inFrames;
        public bool unscaled;
    }

    private readonly List<Timer> timers = new List<Timer>();

    public void AddTimer(float delay, bool repeat, Action callback)
    {
        timers.Add(new Timer { delay = delay, left = delay, repeat = repeat, callback = callback });
    }

    public void RemoveTimer(Action callback)
    {
        timers.RemoveAll(t => t.callback == callback);
    }

    /// <summary>A timer on unscaled time: it runs also while the game's time is slowed or stopped.</summary>
    public void AddUnscaleTimer(float delay, bool repeat, Action callback)
    {
        timers.Add(new Timer { delay = delay, left = delay, repeat = repeat, callback = callback, unscaled = true });
    }

    /// <summary>Runs the callback after that many frames, once or again every that many frames.</summary>
    public void AddFrame(int frames, bool repeat, Action callback)
    {
        timers.Add(new Timer { delay = frames, left = frames, repeat = repeat, callback = callback, inFrames = true });
    }

    void Update()
    {
        foreach (Timer timer in timers.ToArray())
        {
            if (!timers.Contains(timer)) continue;
            timer.left -= timer.inFrames ? 1f : timer.unscaled ? Time.unscaledDeltaTime : Time.deltaTime;
            if (timer.left > 0f) continue;
            if (timer.repeat) timer.left += timer.delay;
            else timers.Remove(timer);
            timer.callback();
        }
    }
}
