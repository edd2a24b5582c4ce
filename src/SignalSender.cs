/*
 * Starts each receiver's delayed send as a coroutine on the sender; with onlyOnce set, every call
 * after the first does nothing.
 */
using UnityEngine;
using System;

[Serializable]
public class SignalSender {
    public bool onlyOnce;
    public ReceiverItem[] receivers;

    bool hasFired = false;

    public void SendSignals(MonoBehaviour sender) {
        if(!hasFired || !onlyOnce) {
            foreach(ReceiverItem receiver in receivers) {
                sender.StartCoroutine(receiver.SendWithDelay(sender));
            }
            hasFired = true;
        }
    }
}
