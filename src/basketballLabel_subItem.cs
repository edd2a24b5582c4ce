/*
 * Slides its object left by one local unit each frame, so the scroll speed depends on the frame
 * rate.
 */
using UnityEngine;

public class basketballLabel_subItem : MonoBehaviour {
    private Transform _transform;
    private float _speed = 1.0f;
	void Awake () {
        _transform = transform;
	}
	
	void Start () {
	
	}

	
	void Update () {
        Vector3 moveTo = new Vector3(_speed, 0, 0);
        _transform.localPosition -= moveTo;
	}


    private void setPosition(float x, float y)
    {
        Vector3 pos = new Vector3(x, y, 0);
        _transform.localPosition = pos;
    }
}
