/*
 * Calls a callback when a collider enters this trigger, optionally only once, and destroys its own
 * object on the next Update if the callback returns true.
 */
using UnityEngine;

[RequireComponent(typeof(Collider))]
public class SceneTrigger : MonoBehaviour
{
    public delegate bool TriggerCallBack( GameObject source, Collider collider );

    public bool oneShot = false;
    bool triggered = false;
    bool destroyed = false;
    public TriggerCallBack onTrigger;

    void OnTriggerEnter( Collider collider )
    {
        if(null != onTrigger)
        {
            if(!oneShot || !triggered)
            {
                if (!destroyed)
                {
                    if (onTrigger(this.gameObject, collider))
                    {
                        destroyed = true;
                    }
                    // Set even when the callback returns false, so a one-shot trigger calls back
                    // only once whatever the result.
                    triggered = true;
                }
            }
        }
    }

    void Update()
    {
        if (destroyed)
            Destroy(this.gameObject);
    }
}
