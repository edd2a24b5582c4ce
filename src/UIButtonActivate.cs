/*
 * Sets a target object active or inactive when the button is clicked.
 */
using UnityEngine;

/// <summary>
/// This script, when added to a button, can activate or deactivate the specified target game object.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Button Activate")]
public class UIButtonActivate : MonoBehaviour
{
	/// <summary>
	/// Target object on which to act.
	/// </summary>

	public GameObject target;

	/// <summary>
	/// The state to set the active object to.
	/// </summary>

	public bool state = true;

	/// <summary>
	/// Every click applies the same state rather than toggling it, and a null target is ignored.
	/// </summary>
	void OnClick () { if (target != null) NGUITools.SetActive(target, state); }
}
