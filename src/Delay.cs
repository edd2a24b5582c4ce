/*
 * Hides this object and its children on Start, then shows them again after delayTime seconds.
 */
using UnityEngine;

public class Delay : MonoBehaviour
{
    public float delayTime=1f;
    // Use this for initialization
    void Start () {
        gameObject.SetActiveRecursively(false);
        Invoke("DelayFunc", delayTime);
    }

    private void DelayFunc()
    {
        gameObject.SetActiveRecursively(true);
    }
    
}
