/*
 * Stand-in for the app store's in-app purchase plug-in. The plug-in answers the game object named at
 * purchase through messages: ShowLoading, then PurchaseFinish (a JSON with Receipt, ProductID and
 * transaction_id) or _onPayFailIOS (the reason), then StopLoading. The store takes no payment here,
 * so every purchase is answered unpaid; the answer is a field so that a test can answer otherwise.
 */
using System;
using UnityEngine;

public static class AppStore
{
    public static Action<string, GameObject> answer = AnswerUnpaid;

    public static void Purchase(string productId, string listener)
    {
        GameObject target = GameObject.Find(listener);
        target.SendMessage("ShowLoading");
        answer(productId, target);
        target.SendMessage("StopLoading");
    }

    private static void AnswerUnpaid(string productId, GameObject target)
    {
        target.SendMessage("_onPayFailIOS", "payment not made for " + productId);
    }
}
