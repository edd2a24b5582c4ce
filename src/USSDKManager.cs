/*
 * The overseas release's platform services: how the player signed in (a guest keeps one guest ID
 * on the device, which is also the token the login server checks), the Google sign-in that gets
 * the account to bind, sharing a picture to LINE, the game's store page, and handing an app-store
 * receipt to the platform server to check.
 */
using Com.Ixvavo.LinePlugin;
using UnityEngine;

public class USSDKManager : MonoSingleton<USSDKManager>
{
    private const string GuestIdKey = "US_GUEST_ID";

    public LOGIN_TYPE_US loginTypeUs = LOGIN_TYPE_US.NONE;

    /// <summary>Set while a Google sign-in only fetches the account to bind (UIBind).</summary>
    public bool google_info_get_only;

    public void GotoGooglePlay(string link)
    {
        Application.OpenURL(link);
    }

    public void GuestLogin()
    {
        string guestId = PlayerPrefs.GetString(GuestIdKey, string.Empty);
        if (string.IsNullOrEmpty(guestId))
        {
            guestId = System.Guid.NewGuid().ToString("N");
            PlayerPrefs.SetString(GuestIdKey, guestId);
            PlayerPrefs.Save();
        }
        loginTypeUs = LOGIN_TYPE_US.GUEST;
        USSDKConst.userName = string.Empty;
        USSDKConst.photoUrl = string.Empty;
        USSDKConst.userId = guestId;
        USSDKConst.tokenId = guestId;
        SDKManager.LoginManager.Instance.SetAccount(SDKManager.LoginPlat.PlatUS, guestId, guestId);
    }

    public void GoogleSignIn()
    {
        global::GoogleSignIn.SignIn(OnGoogleSignedIn, error =>
        {
            google_info_get_only = false;
            Debug.Log("google sign-in failed: " + error);
        });
    }

    private void OnGoogleSignedIn(string info)
    {
        if (google_info_get_only)
        {
            google_info_get_only = false;
            UIBind.instance.GoogleGetInfoCallback(info);
        }
    }

    public void LineSharePic(string path)
    {
        if (!LineShare.SharePicture(path)) Debug.Log("LINE share failed: " + path);
    }

    /// <summary>Asks the platform server to check an app-store purchase by its receipt; without a
    /// platform connection nothing is sent.</summary>
    public void SendPurchaseReq(string transactionId, string receipt, string productId, string payload)
    {
        if (GameSystem.Instance.mNetworkManager.m_platConn == null)
        {
            Debug.LogWarning("Network Not Connect Return");
            return;
        }
        telnorix.proto.msg.ValidatePurchase req = new telnorix.proto.msg.ValidatePurchase();
        req.acc_id = Singleton<MainPlayer>.Instance.AccountID;
        req.order_id = transactionId;
        req.parm1 = receipt;
        req.product_id = productId;
        req.playload = payload;
        GameSystem.Instance.mNetworkManager.m_platConn.SendPack(0, req, telnorix.proto.msg.MsgID.ValidatePurchaseReqID, true);
    }
}
