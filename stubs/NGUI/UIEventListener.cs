/*
 * Stand-in for NGUI's event listener: a component that hands the input events its object gets
 * (click, press, select and drag) to delegates.
 */
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);

    public VoidDelegate onClick;

    void OnClick()
    {
        if (onClick != null) onClick(gameObject);
    }

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }

    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);

    public BoolDelegate onPress;
    public BoolDelegate onSelect;
    public VectorDelegate onDrag;

    void OnPress(bool isPressed)
    {
        if (onPress != null) onPress(gameObject, isPressed);
    }

    void OnSelect(bool selected)
    {
        if (onSelect != null) onSelect(gameObject, selected);
    }

    void OnDrag(Vector2 delta)
    {
        if (onDrag != null) onDrag(gameObject, delta);
    }
}
