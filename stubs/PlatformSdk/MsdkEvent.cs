/*
 * Stand-in for the Msdk bridge's event hub: the managers subscribe to its events, and the bridge
 * raises them when the SDK answers. Only the update check and the monthly subscription's payment
 * are ever answered here (see WGPlatform).
 */
namespace Msdk
{
    public class MsdkEvent
    {
        private static readonly MsdkEvent instance = new MsdkEvent();

        public static MsdkEvent Instance
        {
            get { return instance; }
        }

        public event RelationDelegate RelationEvent;
        public event CheckUpdateDelegate CheckUpdateEvent;
        public event DownloadAppProgressDelegate DownloadAppProgressEvent;
        public event DownloadAppStateDelegate DownloadAppStateEvent;
        public event DownloadYYBProgressDelegate DownloadYYBProgressEvent;
        public event DownloadYYBStateDelegate DownloadYYBStateEvent;
        public event PayResult PayEvent;

        internal void NotifyCheckUpdate(long newApkSize, string newFeature, long patchSize, int status,
            string updateDownloadUrl, int updateMethod)
        {
            if (CheckUpdateEvent != null)
                CheckUpdateEvent(newApkSize, newFeature, patchSize, status, updateDownloadUrl, updateMethod);
        }

        internal void NotifyPay(string ret)
        {
            if (PayEvent != null) PayEvent(ret);
        }
    }
}
