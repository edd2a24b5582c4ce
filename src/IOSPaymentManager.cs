/*
 * Handles iOS purchase events that arrive as strings. PurchaseFinish reads the receipt, product
 * and transaction from JSON, keeps the receipt and forwards all three for server checking. Other
 * methods show or hide the wait screen or log failures.
 */
using UnityEngine;
using LitJson;
using System;

public class IOSPaymentManager : MonoSingleton<IOSPaymentManager>
{
    public bool isInit = false;
    public string curReceipt;

    public void PurchaseFinish(string info)
    {
		Debug.Log("unity PurchaseFinish--- " + info);

        // The JSON must hold "Receipt", "ProductID" and "transaction_id" as strings, since
        // LitJson's string cast throws on a missing key or another type.
        JsonData jsonData = JsonMapper.ToObject(info);
		String receipt = (String)jsonData["Receipt"];
		String product_id = (String)jsonData["ProductID"];
		String transaction_id = (String)jsonData["transaction_id"];

		Debug.Log("product_id--" + product_id);
		Debug.Log("transaction_id--" + transaction_id);
		Debug.Log("receipt--" + receipt);

		// Kept as the latest receipt; each purchase replaces the previous one.
		curReceipt = receipt;

        USSDKManager.Instance.SendPurchaseReq(transaction_id, receipt, product_id, "");
	}

	public void ShowLoading()
	{
		Debug.Log("IOSPayment -- show loding");

		UIManager.Instance.m_uiWait.ShowWait(timeout: -1);
	}

	public void StopLoading()
	{
		UIManager.Instance.m_uiWait.StopWait();
	}

	public void _onPayFailIOS(string er)
	{
		Debug.Log("pay fail by error code -- " + er);
	}

	public void OnCleanTransation()
	{
	}
}
