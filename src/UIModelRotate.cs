/*
 * Spins this object around its Y axis while the player drags on its parent: 0.5 degrees per unit
 * of horizontal drag, reversed in sign.
 */
using UnityEngine;

public class UIModelRotate : MonoBehaviour
{
    private float speed = 0.5f;

    void Awake()
    {
        UIEventListener.Get(transform.parent.gameObject).onDrag += OnDragResp;
    }

    void OnDestroy()
    {
        UIEventListener.Get(transform.parent.gameObject).onDrag -= OnDragResp;
    }

    private void OnDragResp(GameObject go, Vector2 delta)
    {
        transform.Rotate(0, -delta.x * speed, 0);
    }

}
