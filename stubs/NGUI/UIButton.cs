/*
 * Stand-in for NGUI's button: a component on the object that gets the button's input events.
 */
using UnityEngine;

public class UIButton : MonoBehaviour
{
    public bool isEnabled = true;
}
