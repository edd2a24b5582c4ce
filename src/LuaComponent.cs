/*
 * The component of a UI object that a Lua table drives (popup boxes, panels). Smallest version:
 * it marks the object that CommonFunction.ShowPopupMsg hands back.
 */
using UnityEngine;

public class LuaComponent : MonoBehaviour
{
}
