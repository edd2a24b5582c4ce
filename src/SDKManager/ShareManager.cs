/*
 * Shares game content to QQ and Weixin through the WGPlatform SDK and turns textures into PNG
 * files for sharing. Most public send methods first return silently when LoginManager's
 * iOS_Raeview_State is set, then show a localized tip and stop if the target app is not installed.
 * SendToFriendWithUrl subscribes the caller's callback to the shared OnShare delegate,
 * unsubscribes it on each early failure, and leaves it subscribed after a successful send.
 * CopyTextureToPath runs LoadTexture as a coroutine on the engine framework and reports the
 * written file path, or an empty string, through its callback.
 */
using System.Collections;
using UnityEngine;
using Msdk;
using System;
using Tsinghua.Network;
using RO.LitJson;
using Red;
using RO;
namespace SDKManager
{
    public class ShareManager : Singleton<ShareManager>
    {
        /// <summary>
        /// Receives PNG-encoded bytes from the texture loaders, or null when the load fails.
        /// </summary>
        private delegate void LoadFinish(byte[] tex);
        /// <summary>
        /// suc reports success; extInfo carries the share's ext string, or an empty string when the
        /// platform is unsupported.
        /// </summary>
        public delegate void ShareCallBack(bool suc, string extInfo);
        /// <summary>
        /// Instance-level multicast delegate that SendToFriendWithUrl adds callers' callbacks to,
        /// so that a later invocation can deliver the result.
        /// </summary>
        public ShareCallBack OnShare;

		public delegate void ShareGroupInfoCallback(int ret, int error);
		public ShareGroupInfoCallback OnGroupInfo;

		public ShareManager()
		{
		}

        public void Init()
        {

        }

        public static void SendToQQWithPhoto(eQQScene scene, string imgFilePath, ShareCallBack callback = null)
        {
            // While iOS_Raeview_State is set, sharing is skipped without any tip or callback.
            if (Singleton<LoginManager>.Instance.iOS_Raeview_State) { return; }

            if (!WGPlatform.Instance.WGIsPlatformInstalled(ePlatform.ePlatform_QQ))
            {
                CommonFunction.ShowTip(CommonFunction.GetConstString("QQ_NOT_INSTALL"));
                return;
            }

        }

        public static void SendToWeixinWithPhoto(eWechatScene scene, ShareTag tag, string imgPath, string messageExt, ShareAction messageAction, ShareCallBack callback = null)
        {
            if (Singleton<LoginManager>.Instance.iOS_Raeview_State) { return; }

            if (!WGPlatform.Instance.WGIsPlatformInstalled(ePlatform.ePlatform_Weixin))
            {
                CommonFunction.ShowTip(CommonFunction.GetConstString("WX_NOT_INSTALL"));
                return;
            }

        }

        public static void SendToFriendWithUrl(ShareToFriendData share, ShareCallBack callback = null)
        {
            if (Singleton<LoginManager>.Instance.iOS_Raeview_State) { return; }

            // The callback is subscribed before the install check, so every failure branch below
            // removes it again; removing a null delegate leaves OnShare unchanged.
            if (callback != null)
            {
                Singleton<ShareManager>.Instance.OnShare += callback;
            }

            Debug.LogFormat("SendToFriendWithUrl {0}", share.plat);

            switch (share.plat)
            {
                case eSharePlat.QQScene_Session:
                    if (!WGPlatform.Instance.WGIsPlatformInstalled(ePlatform.ePlatform_QQ))
                    {
                        CommonFunction.ShowTip(CommonFunction.GetConstString("QQ_NOT_INSTALL"));
                        Singleton<ShareManager>.Instance.OnShare -= callback;
                        return;
                    }

                    // WGSendToQQGameFriend takes an action and preview flag that the Weixin branch
                    // does not, and the tag is passed as its enum name string.
                    if (!WGPlatform.Instance.WGSendToQQGameFriend(share.act, share.openid, share.title, share.summary, share.url, share.imageUrl, share.preview, share.tag.ToString(), share.ext))
                    {
                        if (callback != null)
                        {
                            callback(false, share.ext);
                            Singleton<ShareManager>.Instance.OnShare -= callback;
                        }
                    }
                    else
                    {
                        // Only a successfully sent ShareEnergy share notifies SDKFriendsManager
                        // with the friend's openid, and the callback stays subscribed on OnShare.
                        if (share.tag == ShareTag.ShareEnergy)
                        {
                            Singleton<SDKFriendsManager>.Instance.OnFriendShare(share.openid);
                        }
                    }
                    break;
                case eSharePlat.WechatScene_Session:
                    if (!WGPlatform.Instance.WGIsPlatformInstalled(ePlatform.ePlatform_Weixin))
                    {
                        CommonFunction.ShowTip(CommonFunction.GetConstString("WX_NOT_INSTALL"));
                        Singleton<ShareManager>.Instance.OnShare -= callback;
                        return;
                    }
                    if (!WGPlatform.Instance.WGSendToWXGameFriend(share.openid, share.title, share.summary, share.url, share.imageUrl, share.tag.ToString(), share.ext))
                    {
                        if (callback != null)
                        {
                            callback(false, share.ext);
                            Singleton<ShareManager>.Instance.OnShare -= callback;
                        }
                    }
                    else
                    {
                        if (share.tag == ShareTag.ShareEnergy)
                        {
                            Singleton<SDKFriendsManager>.Instance.OnFriendShare(share.openid);
                        }
                    }
                    break;
                // QZone has no friend-share path and is handled like any unknown platform:
                // immediate failure with an empty ext string.
                case eSharePlat.QQScene_QZone:
                default:
                    if (callback != null)
                    {
                        callback(false, string.Empty);
                        Singleton<ShareManager>.Instance.OnShare -= callback;
                    }
                    break;
            }
        }


        public static void ShareToLinePic()
        {
            

        }

        public static void SendToQQWithUrl(eQQScene scene, string url, string title, string desc, string imagePath, ShareCallBack callback = null)
        {
            if (Singleton<LoginManager>.Instance.iOS_Raeview_State) { return; }

            if (!WGPlatform.Instance.WGIsPlatformInstalled(ePlatform.ePlatform_QQ))
            {
                CommonFunction.ShowTip(CommonFunction.GetConstString("QQ_NOT_INSTALL"));
                return;
            }

            
        }

        public static void SendToWXWithUrl(eWechatScene scene, string url, ShareTag tag, string imagePath, string title, string desc, string ext = "", ShareCallBack callback = null)
        {
            if (Singleton<LoginManager>.Instance.iOS_Raeview_State) { return; }

            if (!WGPlatform.Instance.WGIsPlatformInstalled(ePlatform.ePlatform_Weixin))
            {
                CommonFunction.ShowTip(CommonFunction.GetConstString("WX_NOT_INSTALL"));
                return;
            }

        }

        public static void SendToWeiXin(ShareTag tag, string imagePath, string title, string desc, string ext = "", ShareCallBack callback = null)
        {
            if (Singleton<LoginManager>.Instance.iOS_Raeview_State) { return; }

            if (!WGPlatform.Instance.WGIsPlatformInstalled(ePlatform.ePlatform_Weixin))
            {
                CommonFunction.ShowTip(CommonFunction.GetConstString("WX_NOT_INSTALL"));
                return;
            }

        }

        /// <summary>
        /// Unlike the other send methods, this one does not check iOS_Raeview_State.
        /// </summary>
        public static void SendToWXGroup(int type, int subtype, string uuid, string title, string desc, ShareTag tag, string imgUrl, string messageExt, string msdkExtInfo, ShareCallBack callback = null)
        {
            if (!WGPlatform.Instance.WGIsPlatformInstalled(ePlatform.ePlatform_Weixin))
            {
                CommonFunction.ShowTip(CommonFunction.GetConstString("WX_NOT_INSTALL"));
                return;
            }
		}

        /// <summary>
        /// Coroutine that reads a file from disk through WWW and hands its PNG bytes to the
        /// callback. A null callback only logs and ends, while a missing file or a WWW error calls
        /// back with null.
        /// </summary>
        private static IEnumerator LoadFileTexture(string path, LoadFinish callback)
        {
            if (callback == null)
            {
                Debug.LogErrorFormat("LoadTexture with no callback for : {0}", path);
                yield break;
            }

            if(!System.IO.File.Exists(path))
            {
                Debug.LogErrorFormat("LoadTexture with no path for : {0}", path);
                callback(null);
                yield break;
            }

            using (WWW www = new WWW("file:///" + path))
            {
                while (!www.isDone)
                {
                    yield return www;
                }
                if (string.IsNullOrEmpty(www.error))
                {
                    callback(www.texture.EncodeToPNG());
                }
                else
                {
                    Debug.LogError(www.error);
                    callback(null);
                }
            }
        }

        /// <summary>
        /// Coroutine that fetches a Texture2D through ResourceLoadManager and passes its PNG bytes,
        /// or null, to the callback.
        /// </summary>
        private static IEnumerator LoadTexture(string path, LoadFinish callback)
        {
            if (callback == null)
            {
                Debug.LogErrorFormat("LoadTexture with no callback for : {0}", path);
                yield break;
            }

            // Yields one frame before and one frame after the load, so the callback always runs at
            // least two frames after the coroutine starts, never synchronously.
            yield return null;

            Debug.LogFormat("texture path is {0}", path);
            // The as cast yields null for a missing resource or a non-Texture2D asset, and both
            // cases lead to callback(null).
            var tex = Singleton<ResourceLoadManager>.Instance.GetResources(path, false, ResourceTag.ATLAS_TEXTURE) as Texture2D;

            yield return null;

            if (tex != null)
            {
                callback(tex.EncodeToPNG());
            }
            else
            {
                callback(null);
            }
        }

        /// <summary>
        /// Writes the PNG of resource texture into the picture cache under the name file, then
        /// reports the full path. For example, file "share.png" is reported as the cache path
        /// followed by "/share.png".
        /// </summary>
        public static void CopyTextureToPath(string texture, string file, Action<string> callBack)
        {
            // Empty or null input is reported synchronously with an empty string, whereas every
            // other outcome arrives later, from the coroutine.
            if (string.IsNullOrEmpty(texture) || string.IsNullOrEmpty(file))
            {
                Debug.Log("Error Path : texture => " + texture + "\n path => " + file);
				if (callBack != null) callBack(string.Empty);
                return;
            }

			// The coroutine is hosted by GameSystem's engine framework because this static method
			// has no MonoBehaviour of its own to run it.
			GameSystem.Instance.mEngineFramework.StartCoroutine(LoadTexture(texture, tex =>
			{
				if (tex != null)
				{
					string path = string.Format("{0}/{1}", ScreenShotUtil.GetPictureCachePath(true), file);

					if (tex != null)
					{
						// File.WriteAllBytes overwrites any existing file with the same name, and
						// an IO exception here would stop the callback from being reached.
						System.IO.File.WriteAllBytes(path, tex);
					}

                    if (callBack != null)
                    {
                        callBack(path);
                    }
				}
				else
				{
					// A failed texture load is reported as an empty string, which is the same
					// signal the synchronous input check uses.
					if (callBack != null) callBack(string.Empty);
				}
			}));
        }
    }
}
