/*
 * Scrolls a loading background left by speed units each frame. When it reaches -1280 it jumps to
 * 1280, so together with DBG_1, which starts 1280 further right, the two panels take turns
 * covering the view.
 */
using UnityEngine;

public class DBG_0 : MonoBehaviour
{
	private float posx ;
	private float speed = 1f;
	// Use this for initialization
	void Start () {
		Vector3 vec = this.transform.localPosition;
		vec.x = 0;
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
		vec.x = vec.x - speed;
		if(vec.x <= -1280){
			vec.x = 1280;
		}
		this.transform.localPosition = vec;
	}
}
