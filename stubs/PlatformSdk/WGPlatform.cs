/*
 * Stand-in for the Msdk bridge's entry point. No QQ or WeChat app and no app-store client is
 * installed on this machine, so sharing through them is refused; the update service knows no newer
 * build and answers the update check through MsdkEvent with nothing to download; the store takes no
 * payment, so a monthly subscription is answered unpaid through MsdkEvent's pay result.
 */
namespace Msdk
{
    public class WGPlatform
    {
        private static readonly WGPlatform instance = new WGPlatform();

        public static WGPlatform Instance
        {
            get { return instance; }
        }

        public bool WGIsPlatformInstalled(ePlatform platform)
        {
            return false;
        }

        /// <summary>0: no app-store client is installed.</summary>
        public int WGCheckYYBInstalled()
        {
            return 0;
        }

        /// <summary>Answers with status 0 (no newer build), no sizes and no download address.</summary>
        public void WGCheckNeedUpdate()
        {
            MsdkEvent.Instance.NotifyCheckUpdate(0, string.Empty, 0, 0, string.Empty, 0);
        }

        /// <summary>There is no newer build, so no download starts.</summary>
        public void WGStartSaveUpdate(bool useYYB)
        {
        }

        public bool WGSendToQQGameFriend(int act, string friendOpenId, string title, string summary, string targetUrl,
            string imageUrl, string previewText, string gameTag, string extMsdkInfo)
        {
            return false;
        }

        public bool WGSendToWXGameFriend(string friendOpenId, string title, string description, string url,
            string mediaId, string messageExt, string msdkExtInfo)
        {
            return false;
        }

        /// <summary>The store takes no payment: nothing is charged and the answer is unpaid.</summary>
        public void PayMonth(string openId, string payToken, string sessionId, string sessionType, uint zoneId,
            string pf, string pfKey, string serviceCode, string productName)
        {
            MsdkEvent.Instance.NotifyPay("payment not made for " + serviceCode);
        }
    }
}
