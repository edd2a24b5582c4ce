/*
 * Login constants: platform codes, timeout event values, application identifier strings and two
 * negative internal error codes.
 */
using ProtoBuf;

namespace SDKManager
{    
    public enum LoginPlat
    {
        PlatWX = 1,
        PlatQQ = 2,
        PlatGuest = 3,
        PlatPC = 20,
        PlatGallenex = 100,
        PlatUS = 101
    }
    
    /// <summary>
    /// Values are explicit and sparse (5, 15, 30, 31), so casting any other int gives an unnamed
    /// value, not an error.
    /// </summary>
    public enum LoginTimeOutEvent
    {
        IOSHandle = 5,
        AutoLogin = 15,        
        Login = 30,   
        None = 31
    }

    public static class SDKConst
    {
        public const string QQAppId = "YOUR_QQ_APP_ID";
        public const string QQAppkey = "YOUR_QQ_APP_KEY";
        public const string WXAppId = "YOUR_WX_APP_ID"; 
        public const string WXAppkey = "YOUR_WX_APP_KEY";
        public const string MidasAppId = "YOUR_MIDAS_APP_ID";  
        public const string MSDKKEY = "YOUR_MSDK_KEY";      
    }

    public enum SDKInternalErrorCode
    {
        WX_NOT_INSTALL = -6,
        QQ_NOT_INSTALL = -5,
    }
}
