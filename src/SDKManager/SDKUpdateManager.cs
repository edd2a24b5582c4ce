/*
 * Relays MSDK update-check and download events to listeners in this game. Init subscribes private
 * handlers to Msdk.MsdkEvent, and each handler re-raises its arguments through the matching public
 * event field. Any of those fields with no subscriber silently drops the event. CheckUpdate and
 * StartUpdate start the SDK work whose results arrive later through those handlers. Init should
 * run once before CheckUpdate, because every extra call adds another subscription and each event
 * is then forwarded again.
 */
using UnityEngine;

namespace SDKManager
{
    public class SDKUpdateManager : Singleton<SDKUpdateManager>
    {
        public delegate void OnCheckUpdateDelegate(
            long newApkSize, string newFeature,
            long patchSize, int status, string updateDownloadUrl, int updateMethod);

        #region Events

        public OnCheckUpdateDelegate OnCheckUpdateEvent;
        public System.Action<long, long> OnDownloadAppProgressEvent;
        public System.Action<int, int, string> OnDownloadAppStateEvent;
        public System.Action<string, long, long> OnDownloadYYBProgressEvent;
        public System.Action<string, int, int, string> OnDownloadYYBStateEvent;
       
        #endregion
       
        public bool UseYYB { get; private set; }

        public void Init()
        {
            Msdk.MsdkEvent.Instance.CheckUpdateEvent += CheckUpdateEvent;
            Msdk.MsdkEvent.Instance.DownloadAppProgressEvent += DownloadAppProgressEvent;
            Msdk.MsdkEvent.Instance.DownloadAppStateEvent += DownloadAppStateEvent;
            Msdk.MsdkEvent.Instance.DownloadYYBProgressEvent += DownloadYYBProgressEvent;
            Msdk.MsdkEvent.Instance.DownloadYYBStateEvent += DownloadYYBStateEvent;
        }

        public int CheckYYBInstalled()
        {
            return Msdk.WGPlatform.Instance.WGCheckYYBInstalled();
        }

        public void CheckUpdate()
        {
            Msdk.WGPlatform.Instance.WGCheckNeedUpdate();
        }

        public void StartUpdate(bool isUseYYB)
        {
            // The choice is stored before the SDK call, so readers of UseYYB see it even while the
            // download is still reporting progress.
            UseYYB = isUseYYB;
            Msdk.WGPlatform.Instance.WGStartSaveUpdate(isUseYYB);
           
        }
        
        private void CheckUpdateEvent(
            long newApkSize, string newFeature, long patchSize,
            int status, string updateDownloadUrl, int updateMethod)
        {
            // Ends the wait state before listeners run, so it also ends when nobody is subscribed
            // to OnCheckUpdateEvent.
            CommonFunction.StopWait();
            if (OnCheckUpdateEvent != null) OnCheckUpdateEvent(newApkSize, newFeature, patchSize, status, updateDownloadUrl, updateMethod);
            
        }

        private void DownloadAppProgressEvent(long receiveDataLen, long totalDataLen)
        {
            if (OnDownloadAppProgressEvent != null) OnDownloadAppProgressEvent(receiveDataLen, totalDataLen);
        }

        private void DownloadAppStateEvent(int state, int errorCode, string errorMsg)
        {
            if (OnDownloadAppStateEvent != null) OnDownloadAppStateEvent(state, errorCode, errorMsg);
        }

        private void DownloadYYBProgressEvent(string url, long receiveDataLen, long totalDataLen)
        {
            if (OnDownloadYYBProgressEvent != null) OnDownloadYYBProgressEvent(url, receiveDataLen, totalDataLen);
        }

        private void DownloadYYBStateEvent(string url, int state, int errorCode, string errorMsg)
        {
            if (OnDownloadYYBStateEvent != null) OnDownloadYYBStateEvent(url, state, errorCode, errorMsg);
        }
        
    }
}
