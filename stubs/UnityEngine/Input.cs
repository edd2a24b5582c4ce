/*
 * Stand-in for UnityEngine.Input's keyboard, mouse buttons and touch screen: there are none, so
 * the host or a test presses a key with PressKey (the stand-in's own driver, no such member in the
 * engine) and GetKeyDown is true for that key during the next frame only, as the engine reports a
 * key going down; SetTouches (also the stand-in's own) puts fingers on the screen and
 * HoldMouseButton holds a mouse button.
 */
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        private static readonly Dictionary<KeyCode, int> downFrame = new Dictionary<KeyCode, int>();

        /// <summary>Presses key so that it goes down in the next frame.</summary>
        public static void PressKey(KeyCode key)
        {
            downFrame[key] = Time.frameCount + 1;
        }

        public static bool GetKeyDown(KeyCode key)
        {
            int frame;
            return downFrame.TryGetValue(key, out frame) && frame == Time.frameCount;
        }

        private static readonly HashSet<int> heldButtons = new HashSet<int>();

        /// <summary>Holds or lets go of a mouse button (the stand-in's own driver).</summary>
        public static void HoldMouseButton(int button, bool held)
        {
            if (held) heldButtons.Add(button);
            else heldButtons.Remove(button);
        }

        public static bool GetMouseButton(int button)
        {
            return heldButtons.Contains(button);
        }

        private static Touch[] touches = new Touch[0];

        /// <summary>Puts fingers on the screen (the stand-in's own driver): they stay until set again.</summary>
        public static void SetTouches(params Touch[] fingers)
        {
            touches = fingers;
        }

        public static int touchCount
        {
            get { return touches.Length; }
        }

        public static Touch GetTouch(int index)
        {
            return touches[index];
        }
    }

    public struct Touch
    {
        public float pressure;
        public TouchPhase phase;
        public Vector2 position;
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled,
    }
}
