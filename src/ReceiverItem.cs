/*
 * One receiver of a SignalSender: after delay seconds the action message is sent to the receiver
 * object's behaviours; a receiver that is gone is reported and skipped.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ReceiverItem
{
    public GameObject receiver;
    public string action = "OnSignal";
    public float delay;

    public IEnumerator SendWithDelay(MonoBehaviour sender)
    {
        yield return new WaitForSeconds(delay);
        if (receiver != null) receiver.SendMessage(action);
        else Debug.LogWarningFormat("No receiver for signal {0} from {1}", action, sender.name);
    }
}
