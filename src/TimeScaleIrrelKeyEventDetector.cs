/*
 * Holds a public key-down delegate that other code can assign; Update does no work.
 */
using UnityEngine;

public class TimeScaleIrrelKeyEventDetector : MonoBehaviour {
	public delegate void OnKeyDown(KeyCode keyDown);
	public OnKeyDown keyDown;

	void Update() {
	}
}
