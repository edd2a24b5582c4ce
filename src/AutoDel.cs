/*
 * Counts m_fDelDelay down by frame time and destroys its own GameObject once the value drops below
 * zero.
 */
using UnityEngine;

public class AutoDel : MonoBehaviour {

    public float m_fDelDelay = 1.0f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        m_fDelDelay -= Time.deltaTime;
        if (m_fDelDelay < 0)
            Destroy(gameObject);
	}
}
