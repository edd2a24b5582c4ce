/*
 * Second panel of the looping loading background. It starts at x 1280, one panel width right of
 * DBG_0, moves at the same rate and wraps at the same edge, so the two always stay 1280 apart.
 */
using UnityEngine;

public class DBG_1 : MonoBehaviour
{
	float speed = 1;
	private float posx = 1280;
	// Use this for initialization
	void Start () {
		Vector3 vec = this.transform.localPosition;
		vec.x = 1280;
		this.transform.localPosition = vec;
	}
	public void set_y(uint y){
		Vector3 vec = this.transform.localPosition;
		vec.y = y;
		this.transform.localPosition = vec;
	}
	// Update is called once per frame
	void Update () {
		Vector3 vec = this.transform.localPosition;
		vec.x = vec.x-speed;
		if(vec.x <= -1280){
			vec.x = 1280;
		}
		this.transform.localPosition = vec;
	}
}
