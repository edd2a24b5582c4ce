/*
 * The match's screen input. Each frame the first finger (or the left mouse button) going down,
 * held and lifted becomes press, drag, drag-end and click events for the listeners, the last added
 * first; one that does not pass an event through keeps it from the others. It holds the on-screen
 * joystick and asks a gamepad (here the device) to shake.
 */
using System.Collections.Generic;
using UnityEngine;

public class InputManager
{
    public interface IListener
    {
        void OnPress(int nTouchID, Vector2 vScreenPt, bool bDown, out bool bPassThrough);
        void OnClick(int nTouchID, Vector2 vScreenPt, out bool bPassThrough);
        void OnDrag(int nTouchID, Vector2 vScreenPtCur, Vector2 vScreenPtDelta, out bool bPassThrough);
        void OnDragEnd(int nTouchID);
    }

    private readonly List<IListener> m_listeners = new List<IListener>();
    private bool m_down;
    private bool m_dragged;
    public UIJoystick UiJoystick;

    public void AddListener(IListener listener)
    {
        if (!m_listeners.Contains(listener)) m_listeners.Add(listener);
    }

    public void RemoveListener(IListener listener)
    {
        m_listeners.Remove(listener);
    }

    public void SetGamepadShake()
    {
        Handheld.Vibrate();
    }

    /// <summary>The screen has no positions here: events come at its origin.</summary>
    public void Update()
    {
        bool down = Input.touchCount > 0 || Input.GetMouseButton(0);
        Vector2 pt = Vector2.zero;
        IListener[] listeners = m_listeners.ToArray();
        System.Array.Reverse(listeners);
        bool pass = true;
        if (down && !m_down)
        {
            m_dragged = false;
            foreach (IListener l in listeners) { l.OnPress(0, pt, true, out pass); if (!pass) break; }
        }
        else if (down)
        {
            m_dragged = true;
            foreach (IListener l in listeners) { l.OnDrag(0, pt, Vector2.zero, out pass); if (!pass) break; }
        }
        else if (m_down)
        {
            foreach (IListener l in listeners) { l.OnPress(0, pt, false, out pass); if (!pass) break; }
            if (m_dragged) foreach (IListener l in listeners) l.OnDragEnd(0);
            else foreach (IListener l in listeners) { l.OnClick(0, pt, out pass); if (!pass) break; }
        }
        m_down = down;
    }
}

/// <summary>
/// The on-screen joystick: the way the user pushes it (degrees on the court, up the screen 0, -1
/// for none). Pressed, the stick starts from its centre; dragged, it points the way it was pushed.
/// </summary>
public class UIJoystick : MonoBehaviour
{
    public int direction = -1;
    private Vector2 m_push;

    void OnPress(bool pressed)
    {
        m_push = Vector2.zero;
        if (!pressed) direction = -1;
    }

    void OnDrag(Vector2 delta)
    {
        m_push += delta;
        direction = ((int)Mathf.Round(Mathf.Atan2(m_push.x, m_push.y) * Mathf.Rad2Deg) + 360) % 360;
    }
}
