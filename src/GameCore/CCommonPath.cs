/*
 * Builds the paths and URLs used to find and load game resources on each platform. A static
 * constructor picks the platform resource directory once, and GetResPath puts it in front of
 * resource names by type. GetFullPath turns a relative resource path into an absolute file path
 * under the editor data folder, streaming assets or persistent data. GetLocalUrl adds the scheme
 * from PathPrefix to that full path, and CreateWww and CreateCacheWww open WWW requests on the
 * result. Exists checks the same full path on disk, so a path tested with Exists points to the
 * same place as the URL built for it.
 */
using System;
using UnityEngine;


namespace GameCore
{
    /// <summary>
    /// 游戏路径管理
    /// </summary>
    public static class CCommonPath
    {
        /// <summary>
        /// 游戏版本配置路径
        /// </summary>
        public static readonly string FILEINFO_PATH = "fileinfo.xml";

        private static readonly string DIR_RES = "res";
        private static readonly string DIR_RES_IOS = "res_ios";
        /// <summary>
        /// Set once by the static constructor: res_ios for the iPhone player and the macOS editor,
        /// res for Android and the Windows editor. On any other platform it stays empty, so
        /// GetResPath returns paths such as "/model/x".
        /// </summary>
        private static readonly string CURRENT_RESDIR = string.Empty;

        static CCommonPath()
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXEditor)
            {
                CURRENT_RESDIR = DIR_RES_IOS;
            }
            else if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.WindowsEditor)
            {
                CURRENT_RESDIR = DIR_RES;
            }
        }
        #region 子资源 每民微端-下的目录
        /// <summary>
        /// 子资源路径
        /// </summary>
        public static string GetSubResPath(string path)
        {
            // Keeps everything from the first "/mobile/" marker on, dropping its leading slash:
            // "a/b/mobile/ui/x.png" gives "mobile/ui/x.png". When the marker is absent IndexOf
            // returns -1, the start becomes 0 and the whole path is returned.
            return path.Substring(path.IndexOf("/mobile/") + 1);
        }
        #endregion

        #region 资源包路径
        /// <summary>
        /// Unity下的路径
        /// </summary>
        /// <param name="resPath"></param>
        /// <returns></returns>
        public static string GetAssetPath(string resPath)
        {
            return string.Format("Assets/gameres/{0}", resPath);
        }
        /// <summary>
        /// 获取文件名
        /// </summary>
        /// <param name="resPath"></param>
        /// <returns></returns>
        public static string GetResName(string resPath)
        {
            resPath = GetUnityPath(resPath);
            // The name lies between the last slash and the last dot. For example,
            // "res\model\hero.ab" becomes "res/model/hero.ab", begin 10, end 14, result "hero".
            // The input needs a dot after its last slash, or the length comes out negative.
            int begini = resPath.LastIndexOf('/') + 1;
            int endi = resPath.LastIndexOf('.');
            return resPath.Substring(begini, endi - begini);
        }
        /// <summary>
        /// 将路径的斜杠改成unity的风格
        /// </summary>
        /// <returns>路径</returns>
        public static string GetUnityPath(string path)
        {
            return path.Replace('\\', '/');
        }
        /// <summary>
        /// 获取资源根目录
        /// </summary>
        public static string GetResPath(EResType rt, string resName)
        {
            switch (rt)
            {
                case EResType.Model:
                    return string.Format("{0}/model/{1}", CURRENT_RESDIR, resName);
                case EResType.Effect:
                    return string.Format("{0}/effect/{1}", CURRENT_RESDIR, resName);
                case EResType.Character:
                    return string.Format("{0}/character/{1}", CURRENT_RESDIR, resName);
                case EResType.Audio:
                    return string.Format("{0}/sound/{1}", CURRENT_RESDIR, resName);
                case EResType.Scene:
                    // Scene paths are built as scenes/<name> and carry no platform directory, e.g.
                    // "scenes/court".
                    return string.Format("scenes/{1}", CURRENT_RESDIR, resName);
                case EResType.Map:
                    return string.Format("{0}/map/{1}", CURRENT_RESDIR, resName);
                case EResType.Material:
                    return string.Format("{0}/material/{1}", CURRENT_RESDIR, resName);
                // Unknown resource types yield an empty path rather than throwing.
                default:
                    return string.Empty;
            }

        }

        #endregion
        #region IO路径
        /// <summary>
        /// 获取资源路径
        /// </summary>
        public static string GetFullPath(EResPos rp, string resPath)
        {
            string fullPath = string.Empty;

            if (rp == EResPos.Auto)
            {
                // Auto resolves to the editor's gameres folder when running in the editor and to
                // the bundled streaming assets otherwise.
                rp = Application.isEditor ? EResPos.Local : EResPos.Streaming;
            }

            switch (rp)
            {
                case EResPos.Local:
                    fullPath = string.Format("{0}/gameres/{1}", Application.dataPath, resPath);
                    break;
                case EResPos.Streaming:
                    fullPath = string.Format("{0}/gamebundle/{1}", Application.streamingAssetsPath, resPath);
                    break;
                case EResPos.Persistent:
                    // Path.Combine is used here, so a resPath that is already absolute replaces
                    // the persistent folder rather than being appended to it.
                    fullPath = System.IO.Path.Combine(Application.persistentDataPath + "/gamebundle", resPath);
                    break;
                // An unrecognised position leaves the path empty; File.Exists reports an empty
                // path as missing, and the URL builders then return the scheme prefix alone.
                default:
                    break;
            }

            return fullPath;
        }
        /// <summary>
        /// 检查是否已经存在
        /// </summary>
        public static bool Exists(EResPos rp, string resPath)
        {
            return System.IO.File.Exists(GetFullPath(rp, resPath));
        }
        /// <summary>
        /// 获取本地加载url
        /// </summary>
        /// <param name="resPath"></param>
        /// <returns></returns>
        public static string GetLocalUrl(EResPos rp, string resPath)
        {
            return string.Format("{0}{1}", PathPrefix(rp), GetFullPath(rp, resPath));
        }
        /// <summary>
        /// 获取远程加载url
        /// </summary>
        /// <param name="resPath"></param>
        /// <returns></returns>
        public static string GetRemoteUrl(string resPath)
        {
            return string.Empty;
        }
        #endregion


        #region member
        /// <summary>
        /// 创建www对象
        /// </summary>
        public static WWW CreateWww(EResPos rp, string resPath)
        {
            string url = GetLocalUrl(rp, resPath);
            return new WWW(url);
        }
        public static WWW CreateCacheWww(EResPos rp, string resPath, int version)
        {
            string url = GetLocalUrl(rp, resPath);
            // The version number keys Unity's cache: a cached bundle with the same URL and version
            // is reused instead of being read again.
            return WWW.LoadFromCacheOrDownload(url, version);
        }


        #endregion

        #region private utility
        /// <summary>
        /// 网页加载路径前缀
        /// </summary>
        public static string PathPrefix(EResPos rp)
        {
            if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsWebPlayer || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return "file:///";
            }

            if (rp == EResPos.Streaming)
            {
                return string.Empty;
            }

            return "file:///";
        }
        #endregion
    }
}
