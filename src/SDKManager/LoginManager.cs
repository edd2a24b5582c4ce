/*
 * The platform sign-in's client side. Smallest version: whether the login screen takes touches,
 * which a playing start movie turns off until it may be skipped.
 */
namespace SDKManager
{
    public class LoginManager : Singleton<LoginManager>
    {
        public bool touchEnable = true;

        public void SetTouchEnable(bool enable)
        {
            touchEnable = enable;
        }
    }
}
