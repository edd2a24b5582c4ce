/*
 * Each frame, this works out where two world-space marker transforms appear to the source camera
 * and sets this camera's normalized viewport rectangle to the area between them, so this camera
 * draws only that part of the screen. The orthographic size is scaled by the same height fraction.
 */
using UnityEngine;

/// <summary>
/// Attaching this script to a camera object and assigning another camera to it lets you control the viewport rectangle of the latter.
/// It's useful for drawing mini-maps and magnifying glasses. Attach it to the camera that you want to copy the screen from and
/// specify the camera object that should receive the image.
/// </summary>

[AddComponentMenu("NGUI/UI/Viewport Camera")]
[RequireComponent(typeof(Camera))]
[ExecuteInEditMode]
public class UIViewport : MonoBehaviour
{
	public Camera sourceCamera;
	public Transform topLeft;
	public Transform bottomRight;
	public float fullSize = 1f;

  Camera mCam;

  void Start ()
	{
		mCam = GetComponent<Camera>();

		// With no source camera assigned, the camera tagged as main is used.
		if (sourceCamera == null)
			sourceCamera = Camera.main;
	}

	void LateUpdate ()
	{
		if (topLeft != null && bottomRight != null)
		{
			Vector3 tl = sourceCamera.WorldToScreenPoint(topLeft.position);
			Vector3 br = sourceCamera.WorldToScreenPoint(bottomRight.position);
			// The origin uses the bottom-right marker's y because screen y grows upward. For
			// example, markers at (100,600) and (300,400) on an 800×800 screen give a rect of
			// (0.125, 0.5, 0.25, 0.25).
			Rect rect = new Rect(tl.x / Screen.width, br.y / Screen.height, (br.x - tl.x) / Screen.width, (tl.y - br.y) / Screen.height);
			// In that example the size is fullSize × 0.25.
			float size = fullSize * rect.height;
			// Each property is assigned only when it differs from the current value.
			if (rect != mCam.rect)
				mCam.rect = rect;
			if (mCam.orthographicSize != size)
				mCam.orthographicSize = size;
		}
	}
}
