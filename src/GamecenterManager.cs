/*
 * Signs in to Game Center through Unity's Social API for two uses. Login records the player's name
 * and ID in USSDKConst and then calls onLoginUs. bind sends the Game Center ID with the current
 * open ID as an account-binding request. Both go through Authenticate, and only a success while
 * localUser is authenticated has any effect beyond logging.
 */
using System;
using UnityEngine;
using proto.gamecenter;
using UnityEngine.SocialPlatforms;

internal class GamecenterManager : Singleton<GamecenterManager>
{
    public delegate void OnLoginUS();

    /// <summary>
    /// Called once after a successful login, after USSDKConst holds the new identity; a null value
    /// is skipped.
    /// </summary>
    public OnLoginUS onLoginUs;

    public void Login()
    {
        Social.localUser.Authenticate(HandleAuthenticated);
    }

    public void bind()
    {
        Social.localUser.Authenticate(HandleBind);
    }

    private void HandleAuthenticated(bool success)
    {
        Debug.Log("game center error info:" + Social.localUser);
        Debug.Log("GameCenter login handle info --- " + success + Social.localUser.authenticated);
		if (success && Social.localUser.authenticated)
        {
            USSDKManager.Instance.loginTypeUs = LOGIN_TYPE_US.GC;

            string str = "UserName:" + Social.localUser.userName
                                     + " UserId:" + Social.localUser.id
                                     + " IsUnderage:" + Social.localUser.underage;
            Debug.Log(str);
            USSDKConst.userName = Social.localUser.userName;
            // Game Center supplies no photo, so any photo URL left by an earlier login is cleared.
            USSDKConst.photoUrl = string.Empty;
            USSDKConst.userId = Social.localUser.id;

            if (onLoginUs != null)
                onLoginUs();
        }
    }

    private void HandleBind(bool success)
    {
        Debug.Log("success -- " + success);
        Debug.Log("authenticated -- " + Social.localUser.authenticated);

        if (success && Social.localUser.authenticated)
        {
            // Binds the current SDK open ID to this Game Center ID under the GAMECENTER account
            // type.
            UIBind.instance.BindAccountReq(SDKManager.LoginManager.Instance.GetOpenId(), Social.localUser.id, (uint)ThirdPartyAccountType.GAMECENTER);
        }
    }
}
