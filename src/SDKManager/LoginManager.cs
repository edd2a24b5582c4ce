/*
 * The platform sign-in's client side: keeps the account the last sign-in handed over (the login
 * area, open ID and access token) until Logout. Also whether the login screen takes touches, which
 * a playing start movie turns off until it may be skipped, and whether the login server reported
 * the app under store review (sharing is off then).
 */
namespace SDKManager
{
    public class LoginManager : Singleton<LoginManager>
    {
        public bool touchEnable = true;
        public bool iOS_Raeview_State;

        private LoginPlat areaId;
        private string openId = string.Empty;
        private string accessToken = string.Empty;

        public void SetTouchEnable(bool enable)
        {
            touchEnable = enable;
        }

        public void SetAccount(LoginPlat plat, string openid, string token)
        {
            areaId = plat;
            openId = openid;
            accessToken = token;
        }

        public void Logout()
        {
            SetAccount(0, string.Empty, string.Empty);
        }

        public string GetOpenId()
        {
            return openId;
        }

        public string GetAccessToken()
        {
            return accessToken;
        }

        /// <summary>The platform signed in on; 0 before a sign-in.</summary>
        public LoginPlat GetAreaId()
        {
            return areaId;
        }
    }
}
