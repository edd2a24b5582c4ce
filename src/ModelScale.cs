/*
 * Component holding an inspector-set scaleSize, default 0.5, with empty Start and Update.
 */
using UnityEngine;

public class ModelScale : MonoBehaviour {

    public float scaleSize = 0.5f;

    void Start() {
    
        
    }
	

	void Update () {
	
        
	}
    
}
