/*
 * Relays an OnFinish call, for example from an animation event, to onFinish when one is set.
 */
using UnityEngine;

public class UIFinishEvent : MonoBehaviour
{
    public delegate void OnFinishDel();
    public OnFinishDel onFinish;

	public void OnFinish ()
    {
        if (onFinish != null)
            onFinish();
	}
	
}
