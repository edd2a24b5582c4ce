/*
 * Stand-ins for NGUI's event delegates and simple controls: a button runs its onClick delegates
 * when clicked, a toggle and a progress bar keep their value, and a popup list keeps its items and
 * selection and runs onChange (with current set to itself) when the selection changes.
 */
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();

    private readonly Callback callback;

    public EventDelegate(Callback call)
    {
        callback = call;
    }

    public static void Add(List<EventDelegate> list, Callback callback)
    {
        list.Add(new EventDelegate(callback));
    }

    public static void Execute(List<EventDelegate> list)
    {
        foreach (EventDelegate d in list.ToArray()) d.callback();
    }

    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        return list.RemoveAll(d => d.callback == callback) > 0;
    }
}

public class UIButton : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();

    void OnClick()
    {
        EventDelegate.Execute(onClick);
    }

    /// <summary>The sprite the button shows when it is neither hovered nor pressed.</summary>
    public string normalSprite;
}

public class UIToggle : MonoBehaviour
{
    public bool value;
}

public class UIProgressBar : MonoBehaviour
{
    private float current;

    public float value
    {
        get { return current; }
        set { current = Mathf.Clamp01(value); }
    }

    /// <summary>The alpha of the bar's widgets.</summary>
    public float alpha = 1f;
}

public class UIPopupList : MonoBehaviour
{
    public static UIPopupList current;

    public List<string> items = new List<string>();
    public List<EventDelegate> onChange = new List<EventDelegate>();
    private string selection;

    public string value
    {
        get { return selection; }
        set
        {
            if (selection == value) return;
            selection = value;
            UIPopupList previous = current;
            current = this;
            EventDelegate.Execute(onChange);
            current = previous;
        }
    }
}
