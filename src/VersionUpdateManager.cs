/*
 * Runs an incremental asset-bundle update. It reconciles the app and resource versions stored on
 * the device, then asks the server for a JSON update description. It finds the changed bundles by
 * comparing remote and local tab-separated version files and a dependency map, then downloads,
 * MD5-checks and installs them along with the new version files. Stages never call each other
 * directly: each one queues an UpdateStep into a locked list that a consumer drains with
 * GetUpdateStepList, and UI feedback goes out through the Action callbacks. CheckUpdateInfo stores
 * the base URL and expected MD5s, CollectUpdatableBundles fills the bundle sets and caches remote
 * files, and DownLoadRes consumes both, so they must run in that order.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using UnityEngine;

using LitJson;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;

using System.IO;
using UnityEngine.Networking;

// for analytics
using Firebase;
using Firebase.Analytics;

/// <summary>
/// 版本更新管理器
/// </summary>
public class VersionUpdateManager:Singleton<VersionUpdateManager>
{
    /// <summary>
    /// Fed by CompletedFileHandler during ExtractZip with the fraction of zip entries written so
    /// far, clamped to at most 1.
    /// </summary>
    public Action<float> OnDecompressionPeracent;
    /// <summary>
    /// Receives the bytes downloaded so far across every bundle of one DownLoadRes run, and the
    /// total taken from GetNeedDownloadSize before the first download.
    /// </summary>
    public Action<long, long> OnDownLoadPeracent;
    public Action OnUpdateFinished;
    /// <summary>
    /// The object array is optional; CollectUpdatableBundles passes a one-string array saying which
    /// remote file failed.
    /// </summary>
    public Action<TipsMessage, object[]> OnUpdateTips;
    public Action<string> OnUpdateCheckingTips;
    public Action<bool> OnChangeCheckingTipsState;
    public Action<bool> OnChangeProgressBarGoState;

    /// <summary>
    /// Filled by CheckResUpdateList from a five-part "Ver" string; for example "1.0.2.0.7" gives
    /// AllVersion "10207", ClientVer 2 and ResVer 7.
    /// </summary>
    class ResVersionInfo
    {
        public int ClientVer;//客户端大版本号
        public int ResVer;//客户端资源版本号 
        public string AllVersion;//完整的带.号 
        public string Url;//该版本的下载地址 
        public long ZipSize;//文件的总大小 
        public string md5Str;
    }

    /// <summary>
    /// Orders by ClientVer first and uses ResVer only to break ties, so (2,5) sorts before (2,7)
    /// and (2,7) before (3,1).
    /// </summary>
    class ResVersionInfoComparer : IComparer<ResVersionInfo>
    {
        /// <summary>
        /// Both arguments are dereferenced directly, so a null entry throws.
        /// </summary>
        public int Compare(ResVersionInfo x, ResVersionInfo y)
        {
            int result = x.ClientVer.CompareTo(y.ClientVer);
            if (result == 0)
            {
                result = x.ResVer.CompareTo(y.ResVer);
            }
            return result;
        }
    }

    /// <summary>
    /// One row of a bundle version file: the bundle name without its ".bundle" suffix, its MD5 text
    /// and its size in bytes.
    /// </summary>
    class BundleVersionInfo
    {
        public string bundleName;
        /// <summary>
        /// Parsed with int.Parse, so a size above int.MaxValue throws instead of being stored.
        /// </summary>
        public int bundleSize;
        public string md5;
    }

    /// <summary>
    /// A node of the dependency graph built from the ancient map: DependingBundles lists the
    /// bundles this one needs, DependedBundles lists the bundles that need this one.
    /// </summary>
    class AncientBundleItem
    {
        public string BundleName;
        public List<string> DependingBundles = new List<string>();
        public List<string> DependedBundles = new List<string>();
    }

    /// <summary>
    /// Read once, when the class is first initialised.
    /// </summary>
    private static readonly string streamingAssetsPath = Application.streamingAssetsPath;

    /// <summary>
    /// 版本格式化
    /// </summary>
    class AppVersionFormat
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="str">string str</param>
        public AppVersionFormat(string str)
        {
            // Only a string with exactly three dot-separated parts becomes valid; for example
            // "1.2.15" gives BigVer "1.2" and LastVer 15. Anything else leaves IsValide false with
            // BigVer null and LastVer 0. A non-numeric third part makes int.Parse throw out of the
            // constructor rather than yield an invalid instance.
            Ver = str;
            IsValide = false;
            if (!string.IsNullOrEmpty(Ver))
            {
                string[] versionVals = str.Split('.');
                if (versionVals.Length == 3)
                {
                    // BigVer is everything before the last dot, so "1.2.15" yields "1.2".
                    int tmppos = Ver.LastIndexOf(".");
                    BigVer = Ver.Substring(0, tmppos);
                    tmppos++;
                    //反回一下最终结果                    
                    LastVer = int.Parse(versionVals[2]);
                    IsValide = true;
                }
            }
        }

        /// <summary>
        /// The exact input string, kept even when it does not parse.
        /// </summary>
        public string Ver { get; private set; }

        public string BigVer { get; private set; }

        public int LastVer { get; private set; }

        public bool IsValide { get; private set; }
    }

    /// <summary>
    /// This and the other Call* helpers invoke their callback only when a subscriber is attached,
    /// so every stage can run with no UI listening.
    /// </summary>
    private void CallDecompressionPeracent(float v)
    {
        if (null != OnDecompressionPeracent)
            OnDecompressionPeracent(v);
    }

    private void CallDownLoadPeracent(long currentSize, long totalSize)
    {
        if (null != OnDownLoadPeracent)
            OnDownLoadPeracent(currentSize, totalSize);
    }

    private void CallUpdateFinished()
    {   
        if (null != OnUpdateFinished)
            OnUpdateFinished();
        
    }

    private void CallUpdateTips(TipsMessage tipsMessage, object[] param = null)
    {
        if (null != OnUpdateTips)
            OnUpdateTips(tipsMessage, param);
    }

    private void CallUpdateCheckingTips(string checkingTips)
    {
        if (null != OnUpdateCheckingTips)
            OnUpdateCheckingTips(checkingTips);
    }

    private void CallChangeCheckingTipsState(bool isShow)
    {
        if (null != OnChangeCheckingTipsState)
            OnChangeCheckingTipsState(isShow);
    }

    /// <summary>
    /// Shows or hides the progress-bar object; DownLoadRes turns it on only once downloading
    /// actually starts.
    /// </summary>
    private void CallChangeProgressBarGoStat(bool isShow)
    {
        if (null != OnChangeProgressBarGoState)
            OnChangeProgressBarGoState(isShow);
    }

    #region 变量属性

    /// <summary>
    /// zip中是否包含dll
    /// </summary>
    public bool ZipContainDLL
    {
        get { return m_ZipContainDLL; }
        private set { m_ZipContainDLL = value; }
    }
    /// <summary>
    /// Pending steps shared between the stage methods that produce them and the consumer that
    /// drains them; every access locks on the list itself.
    /// </summary>
    private List<UpdateStep> UpdateStepList = new List<UpdateStep>();
    /// <summary>
    /// Set by ExtractZip when any extracted entry name contains Assembly-CSharp.dll, and reset at
    /// the start of each extraction.
    /// </summary>
    private bool m_ZipContainDLL = false;
    /// <summary>
    /// Total entry count of the zip being extracted; it is the denominator of the extraction
    /// progress.
    /// </summary>
    private long m_ZipIncludFileCount = 0;
    private int m_ZIPExtractfileCount = 0;
    private string m_PersistentDataPath = Application.persistentDataPath;
    /// <summary>
    /// Filled only by CheckResUpdateList and cleared at the start of CheckUpdateInfo.
    /// </summary>
    private List<ResVersionInfo> m_NeedLoadResVerList = new List<ResVersionInfo>();
    /// <summary>
    /// Folder that holds installed bundles and their version and map files; CheckAppData empties it
    /// when the app version changes.
    /// </summary>
    private string mBundleDataPath = string.Format("{0}/{1}", Application.persistentDataPath, GlobalConst.AssetBundlePath);
    /// <summary>
    /// Taken from "UpdateUrl" in the server JSON; CollectUpdatableBundles refuses to run while it
    /// is null or empty.
    /// </summary>
    private string mUpdateBaseURL; // save the base url of game update
    private string mRemoteVersionMD5; // save the md5 sum of asset bundle version file
    private string mRemoteMapFileMD5; // save the md5 sum of asset bundle map file
    /// <summary>
    /// Stored by checkBundleUpdatable and written to GlobalConst.ResVersion by SaveResVerision once
    /// a download succeeds.
    /// </summary>
    private int mRemoteResVersion; // save the remote res version
    /// <summary>
    /// When true, remote file URLs drop the ".md5" suffix and Downloader is handed the MD5 instead;
    /// once set, it is never reset to false here.
    /// </summary>
    private bool mDisableDownloadPostfix = false; // download asset bundle file without post fix
    /// <summary>
    /// Keyed by bundle name without ".bundle". Filled from both the ancient and the main version
    /// files in CollectUpdatableBundles, then downloaded by DownLoadRes.
    /// </summary>
    private Dictionary<string, BundleVersionInfo> mUpdatableBundles = new Dictionary<string, BundleVersionInfo>(); // save all updatable asset bundle file
    /// <summary>
    /// Unchanged bundles that share a dependency tree with a changed one and whose local copy is
    /// missing or has a different MD5; DownLoadRes downloads these first.
    /// </summary>
    private List<BundleVersionInfo> mDependedBundles = new List<BundleVersionInfo>(); // save the depended asset bundle file

    /// <summary>
    /// Raw remote main version file, kept in memory until DownLoadRes writes it to disk after every
    /// bundle has installed.
    /// </summary>
    private byte[] mAssetBundleVersionFileContent;

    private string mAssetBundleMapFileText;

    private string mRemoteAncientVersionMD5;
    private string mRemoteAncientMapFileMD5;
    /// <summary>
    /// Remote ancient map text, parsed into mAncientBundleItems and later written to
    /// bundlemap.map.txt.
    /// </summary>
    private string mAncientMapFileText;
    private byte[] mAncientMD5FileContent;
    /// <summary>
    /// Dependency graph keyed by bundle name; it is rebuilt on each parse and read by the root and
    /// collect walks.
    /// </summary>
    private Dictionary<string, AncientBundleItem> mAncientBundleItems = new Dictionary<string, AncientBundleItem>();

    /// <summary>
    /// Staging folder for downloads. Finished files are copied out of it, and DownLoadRes deletes
    /// it after a full success.
    /// </summary>
    private string m_UpdateRootDirectory = string.Format("{0}/update/", Application.persistentDataPath);
    /// <summary>
    /// Byte total expected for this run; mDownloadedSize is the running sum added up by
    /// OnDownloadPercentChanged.
    /// </summary>
    private long mNeedDownloadSize;
    private long mDownloadedSize;

    public string BIGVersionDonwLoaderUrl = "www.baidu.com";
    #endregion 变量属性

    #region public
    /// <summary>
    /// Copies and clears the queue inside one lock, so a step queued concurrently is neither lost
    /// nor returned twice. Returns null rather than an empty list when nothing is pending.
    /// </summary>
    public List<UpdateStep> GetUpdateStepList()
    {
        List<UpdateStep> _getUpdateStepList = null;
        lock (UpdateStepList)
        {
            if (UpdateStepList.Count > 0)
            {
                _getUpdateStepList = new List<UpdateStep>();
                _getUpdateStepList.AddRange(UpdateStepList);
                UpdateStepList.Clear();
            }
        }
        return _getUpdateStepList;
    }

    /// <summary>
    /// The parameter's type depends on the step, for example a TipsMessage for ShowTipsMessage or
    /// an int version for ChangeVersionLabel.
    /// </summary>
    public void UpdateStep(UpdateStepType updateStepType, object parameters = null)
    {
        UpdateStep _updateStep = new UpdateStep();
        _updateStep.Step = updateStepType;
        _updateStep.Parameter = parameters;
        lock (UpdateStepList)
        {
            UpdateStepList.Add(_updateStep);
        }
    }

    /// <summary>
    /// 检查app 进行非法数据处理
    /// </summary>
    public void CheckAppData()
    {
        // The progress bar stays hidden while versions are only being checked.
        CallChangeProgressBarGoStat(false);
        CallUpdateCheckingTips(CommonFunction.GetLocaleString("CHECK_VERSOIN_TIPS"));
        string tmp_ClientVersionKey = GlobalConst.AppVersion;
        string tmp_LocalVersionKey = PlayerPrefs.GetString(GlobalConst.APP_VERSION_KEY);
        // On a version mismatch, every file and subfolder under the bundle folder and under
        // MovieSamples is deleted, but the two folders themselves stay. The stored version is
        // rewritten only in CheckAppResVersion, so the wipe repeats on each launch until that
        // stage runs.
        if (tmp_ClientVersionKey != tmp_LocalVersionKey)
        {
            if (Directory.Exists(mBundleDataPath))
            {
                string[] tmp_Dirs = Directory.GetDirectories(mBundleDataPath);
                for (int i = 0, count = tmp_Dirs.Length; i < count; i++)
                {
                    Directory.Delete(tmp_Dirs[i], true);
                }
                string[] tmp_Files = Directory.GetFiles(mBundleDataPath);
                for (int i = 0, count = tmp_Files.Length; i < count; i++)
                {
                    File.Delete(tmp_Files[i]);
                }
            }

            var tmp_MoviePath = string.Format("{0}/{1}", m_PersistentDataPath, "MovieSamples");
            if (Directory.Exists(tmp_MoviePath))
            {
                string[] tmp_Dirs = Directory.GetDirectories(tmp_MoviePath);
                for (int i = 0, count = tmp_Dirs.Length; i < count; i++)
                {
                    Directory.Delete(tmp_Dirs[i], true);
                }
                string[] tmp_Files = Directory.GetFiles(tmp_MoviePath);
                for (int i = 0, count = tmp_Files.Length; i < count; i++)
                {
                    File.Delete(tmp_Files[i]);
                }
            }
        }
        
        // Queued whether or not anything was deleted.
        UpdateStep(UpdateStepType.CheckAppResVersionInfo);
        
    }

    /// <summary>
    /// Returns -1 when StreamingAssets has no version file, and 0 when the file exists but is not
    /// an integer, since TryParse leaves the out value at 0.
    /// </summary>
    private int getPackageResVersion()
    {
        string resVersionFilePath = string.Format("{0}/{1}", GlobalConst.AssetBundlePath, GlobalConst.ResVersionFileName);
        if (!BetterStreamingAssets.FileExists(resVersionFilePath))
        {
            Debug.LogWarning("[VersionUpdate] StreamingAssets folder has no version file.");
            return -1;
        }

        int version = 0;
        if (!int.TryParse(BetterStreamingAssets.ReadAllText(resVersionFilePath), out version))
        {
            Debug.LogWarning("[VersionUpdate] Failed to parse version from version file in Streaming Assets folder.");
        }

        return version;
    }

    /// <summary>
    /// Returns 0 when no downloaded version file exists and also when its content is not an
    /// integer, so both cases lose to any package version above 0.
    /// </summary>
    private int getUpdatedResVersion()
    {
        string filePath = Path.Combine(mBundleDataPath, GlobalConst.ResVersionFileName);
        if (!File.Exists(filePath))
        {
            return 0;
        }

        var resVersion = 0;
        if (!int.TryParse(File.ReadAllText(filePath), out resVersion))
        {
            Debug.LogErrorFormat("[VersionUpdate] PersistentDataPath version.txt Config is error!!!must be int");
        }

        return resVersion;
    }

    /// <summary>
    /// 检查当前APP的版本
    /// </summary>
	public void CheckAppResVersion()
    {
        // Recording the running app version here is what stops CheckAppData from wiping downloads
        // on the next launch.
        PlayerPrefs.SetString(GlobalConst.APP_VERSION_KEY, GlobalConst.AppVersion);
        PlayerPrefs.Save();

        CallChangeProgressBarGoStat(false);
		CallUpdateCheckingTips(CommonFunction.GetLocaleString( "CHECK_VERSOIN_TIPS1" ));
        bool tmp_ZipState = false;

        // Only a missing package version file makes this stage fail; an unparsable one counts as
        // version 0.
        var packageResVersion = getPackageResVersion();
        if (packageResVersion != -1)
        {
            var updatedResVersion = getUpdatedResVersion();
            // The higher version wins. For example, package 12 and downloaded 9 give 12, as after
            // installing a newer build over old downloads, while package 5 and downloaded 9 give
            // 9.
            if (packageResVersion > updatedResVersion)
            {
                GlobalConst.ResVersion = packageResVersion;
            }
            else
            {
                GlobalConst.ResVersion = updatedResVersion;
            }

            // The chosen version is persisted and shown at once, before any network check.
            CommonFunction.SaveResVersion();
            UpdateStep(UpdateStepType.ChangeVersionLabel, GlobalConst.ResVersion);
            tmp_ZipState = true;
        }
        else
        {
            tmp_ZipState = false;
        }

        if (tmp_ZipState)
        {
            this.UpdateStep(UpdateStepType.CheckVersionInfo);
        }
        else
        {
            this.UpdateStep(UpdateStepType.ShowTipsMessage, TipsMessage.CheckAppResVersionError);
        }
    }

    /// <summary>
    /// 检查服务器的版本高于本地版本 并进行相应的操作
    /// </summary>
    public IEnumerator CheckUpdateInfo()
    {
        // Runs as a coroutine: the request is polled once per frame until it completes, and every
        // outcome is reported by queuing a step.
        CallChangeProgressBarGoStat(false);
        CallUpdateCheckingTips(CommonFunction.GetLocaleString("CHECK_UPDATE_INFOR_TIPS"));
        m_NeedLoadResVerList.Clear();

        string url = GlobalConst.Url_Resourcelist;
        HttpHelper httpHelper = new HttpHelper(null);
        var asyncOp = httpHelper.GetResponseAsync(url);
        while (!asyncOp.IsCompleted)
        {
            yield return null;
        }

        if (string.IsNullOrEmpty(asyncOp.Error))
        {
            // A JSON object or array with no entries counts as a configuration error.
            JsonData jd = JsonMapper.ToObject(asyncOp.Content);
            if (jd.Count == 0)
            {
                UpdateStep(UpdateStepType.ShowTipsMessage, TipsMessage.VersionUpdateFaildConfigError);
                yield break;
            }

            // Read before "Ret" is checked, so a forced-update tip can use it.
            BIGVersionDonwLoaderUrl = jd["Url"].ToString();//获取强更的Url;

            // A "Ret" of 0 means a forced update; any other value continues with the version
            // comparison.
            int versionCheck = int.Parse(jd["Ret"].ToString());
            if (versionCheck != 0)
            {
                string allowLowDataVer = jd["AllowLowVer"].ToString();
                string currentVer = jd["CurrentVer"].ToString();

                AppVersionFormat serverLow = new AppVersionFormat(allowLowDataVer);
                AppVersionFormat serverCurrent = new AppVersionFormat(currentVer);
                AppVersionFormat clientApp = new AppVersionFormat(GlobalConst.AppVersion.Substring(0, GlobalConst.AppVersion.LastIndexOf(".")));

                // All three strings must parse. Only LastVer values are compared below;
                // serverCurrent is checked for validity only.
                if (serverCurrent.IsValide && clientApp.IsValide && serverLow.IsValide)
                {
                    Debug.Log("clientApp.LastVer---" + clientApp.LastVer);
                    Debug.Log("serverLow.LastVer---" + serverLow.LastVer);

                    // For example, client 14 with a lowest allowed version of 15 forces an update,
                    // while 15 or higher continues.
                    if (clientApp.LastVer < serverLow.LastVer)
                    {
                        UpdateStep(UpdateStepType.ShowTipsMessage, TipsMessage.VersionUpdateForce);
                        yield break;
                    }


                    // Old bundle sets and cached files are cleared before checkBundleUpdatable
                    // reads local version files.
                    ClearUpdateData();

                    // A result of -1 means the config is bad and 0 means the resource version
                    // already matches; every positive result gets the same handling, capturing
                    // URLs and MD5s for CollectUpdatableBundles.
                    var _updateMethodn = checkBundleUpdatable(jd);
                    if (_updateMethodn == 0)
                    {
                        UpdateStep(UpdateStepType.CheckNetState);//检查网络走断线重连流程
                    }
                    else if (_updateMethodn > 0)
                    {
                        mUpdateBaseURL = jd["UpdateUrl"].ToString();
                        mRemoteVersionMD5 = jd["BundleMD5"].ToString();
                        mRemoteMapFileMD5 = jd["MapMD5"].ToString();
                        mRemoteAncientVersionMD5 = jd["AncientMD5"].ToString();
                        mRemoteAncientMapFileMD5 = jd["AncientMapMD5"].ToString();

                        // DisablePostfix is optional; only a value that parses as an integer above
                        // 0 switches postfix-free URLs on.
                        var resVerKeys = jd.Keys;
                        if (resVerKeys.Contains("DisablePostfix"))
                        {
                            int disablePostfix = 0;
                            var postfixVal = jd["DisablePostfix"];
                            if (null != postfixVal && int.TryParse(postfixVal.ToString(), out disablePostfix) && disablePostfix > 0)
                            {
                                mDisableDownloadPostfix = true;
                            }
                        }

                        UpdateStep(UpdateStepType.CollectUpdatableBundles);
                    }
                    else
                    {
                        UpdateStep(UpdateStepType.ShowTipsMessage, TipsMessage.VersionUpdateFaildConfigError);
                    }
                }
                else
                {
                    UpdateStep(UpdateStepType.ShowTipsMessage, TipsMessage.VersionUpdateFaildConfigError);
                }
            }
            else
            {
                UpdateStep(UpdateStepType.ShowTipsMessage, TipsMessage.VersionUpdateForce);
            }
        }
        else
        {
            Debug.LogErrorFormat("[VersionUpdate] {0} is error; {1}", url, asyncOp.Error);
            // A network-restricted state gets its own step type, so the consumer can handle it
            // apart from ordinary network errors.
            if (ThirdPartManager.IsNetworkRestricted())
            {
                UpdateStep(UpdateStepType.NetworkRestricted, TipsMessage.NetworkRestricted);
            }
            else
            {
                UpdateStep(UpdateStepType.ShowTipsMessage, TipsMessage.VersionUpdateFaildNetWorkError);
            }
        }
    }

    /// <summary>
    /// Returns -1 for a missing, unparsable or negative "ResVersion" and 0 when it equals the
    /// current version. Otherwise it returns 1 if the main version file MD5 differs, 2 if only the
    /// ancient one differs, and 3 if both match but the number differs.
    /// </summary>
    private int checkBundleUpdatable(JsonData jsonData)
    {
        int tResVer = -1;

        if (!int.TryParse(jsonData["ResVersion"].ToString(), out tResVer) || tResVer < 0)
        {
            return -1;
        }

        // Stored before the equality test, so SaveResVerision has a target even on the up-to-date
        // path.
        mRemoteResVersion = tResVer;
        if (tResVer == GlobalConst.ResVersion)
        {
            return 0;
        }

        // getVersionFileMd5Sum hashes the local file's text, the persistent copy first and then
        // StreamingAssets, for comparison with the server's value.
        string md5Sum = getVersionFileMd5Sum(PackUtils.ASSETBUNDLES_VERSION_FILE);
        if (md5Sum != jsonData["BundleMD5"].ToString())
        {
            return 1;
        }

        md5Sum = getVersionFileMd5Sum("bundlemapmd5.txt");
        if (md5Sum != jsonData["AncientMD5"].ToString())
        {
            return 2;
        }

        return 3;
    }

    /// <summary>
    /// Returns true on error. One malformed entry stops the loop and clears the list, so the list
    /// is either complete or empty.
    /// </summary>
    private bool CheckResUpdateList(JsonData resVersionJsonDatas)
    {
        m_NeedLoadResVerList.Clear();
        bool tmp_IsCodeErr = false;
        for (int i = 0, count = resVersionJsonDatas.Count; i < count; i++)
        {
            JsonData tmp_ResJsonData = resVersionJsonDatas[i];
            ResVersionInfo tmp_Info = new ResVersionInfo();
            string tmp_Ver = tmp_ResJsonData["Ver"].ToString();
            tmp_Info.AllVersion = tmp_Ver.Replace(".", string.Empty);
            string[] tmp_VersionStr = tmp_Ver.Split('.');
            // Exactly five dot-separated parts are required; only the third and fifth are read as
            // numbers, and "Size" must parse as a long.
            if (tmp_VersionStr.Length != 5 ||
                !int.TryParse(tmp_VersionStr[2], out tmp_Info.ClientVer) ||
                !int.TryParse(tmp_VersionStr[4], out tmp_Info.ResVer) ||
                !long.TryParse(tmp_ResJsonData["Size"].ToString(), out tmp_Info.ZipSize))
            {
                tmp_IsCodeErr = true;
                break;
            }
            tmp_Info.Url = tmp_ResJsonData["Url"].ToString();
            // "md5" is optional; entries without it leave md5Str null.
            if (IsJsonHasKey(tmp_ResJsonData, "md5") && tmp_ResJsonData["md5"] != null)
            {
                tmp_Info.md5Str = tmp_ResJsonData["md5"].ToString();
            }
            m_NeedLoadResVerList.Add(tmp_Info);
        }
        if (tmp_IsCodeErr)
        {
            m_NeedLoadResVerList.Clear();
        }

        return tmp_IsCodeErr;
    }

    public void SaveResVerision()
    {
        // Persists only when the value changes; DownLoadRes calls this only after every bundle and
        // version file is written.
        if (GlobalConst.ResVersion != mRemoteResVersion)
        {
            GlobalConst.ResVersion = mRemoteResVersion;
            CommonFunction.SaveResVersion();
        }
    }

    #endregion public

    #region private

    /// <returns>是否成功</returns>
    private bool downloadBundleFile(BundleVersionInfo bundleInfo)
    {
        // With postfix on, the URL looks like "{base}/hero.bundle.{md5}"; with it off, it is
        // "{base}/hero.bundle" and the MD5 goes to Downloader instead.
        string _downloadUrlPattern = !mDisableDownloadPostfix ? "{0}/{1}.bundle.{2}" : "{0}/{1}.bundle";
        var _downloadUrl = string.Format(_downloadUrlPattern, mUpdateBaseURL, bundleInfo.bundleName, bundleInfo.md5);
        var _downloadFileName = string.Format("{0}.bundle", bundleInfo.bundleName);
        var _finalFilePath = Path.Combine(mBundleDataPath, _downloadFileName);
        // Bundle names come from remote files, so a name that resolves outside the bundle folder,
        // such as one containing "../", is rejected before anything is written.
        if (!IsPathUnderDirectory(_finalFilePath, mBundleDataPath))
        {
            Debug.LogErrorFormat("[VersionUpdate] Bundle {0} resolves outside the bundle folder.", _downloadFileName);
            UpdateStep(UpdateStepType.ShowTipsMessage, TipsMessage.VersionUpdateFaildConfigError);
            return false;
        }
        Downloader _downloader = null;
        bool _isDownloadDone = false;
        try
        {
            // Downloads into the staging folder. Any exception, including one from the
            // constructor, is treated the same as Download returning false.
            _downloader = new Downloader(_downloadUrl, m_UpdateRootDirectory, !mDisableDownloadPostfix ? null : bundleInfo.md5);
            _downloader.onDownloadPercent = OnDownloadPercentChanged;
            _isDownloadDone = _downloader.Download();
        }
        catch (System.Exception)
        {
            _isDownloadDone = false;
        }
        
        // A failure queues a network-error tip and returns false; DownLoadRes then stops without
        // touching the version files.
        if(!_isDownloadDone)
        {
            Debug.LogErrorFormat("[VersionUpdate] Failed to download bundle {0}.", _downloadFileName);
            UpdateStep(UpdateStepType.ShowTipsMessage, TipsMessage.VersionUpdateFaildNetWorkError);
            return false;
        }

        Debug.LogFormat("[VersionUpdate] Download bundle {0}, done.", _downloadFileName);
        // A bundle whose MD5 is empty passes unchecked, because CheckMd5 accepts it. On a mismatch
        // the staged file is deleted so a later attempt starts clean.
        if (!CheckMd5(_downloader.FilePath, bundleInfo.md5))
        {
            if (File.Exists(_downloader.FilePath))
            {
                File.Delete(_downloader.FilePath);
            }
            Debug.LogErrorFormat("[VersionUpdate] Failed to check the md5sum of downloaded bundle {0}.", _downloadFileName);
            UpdateStep(UpdateStepType.ShowTipsMessage, TipsMessage.VersionUpdateFaildCheckCRCError);
            return false;
        }
        Directory.CreateDirectory(Path.GetDirectoryName(_finalFilePath));
        // The copy overwrites any existing bundle of the same name, and only then is the staged
        // file removed.
        File.Copy(_downloader.FilePath, _finalFilePath, true);
        File.Delete(_downloader.FilePath);

        return true;
    }

    /// <summary>
    /// 下载资源 
    /// </summary>
    public void DownLoadRes()
    {
        // Runs synchronously on the calling thread. Depended bundles go first, then changed ones,
        // and it stops at the first failure. Bundles already copied stay in place, but the version
        // files and ResVersion stay old, so the next collection lists those bundles again.
        CallChangeProgressBarGoStat(false);
        CallUpdateCheckingTips("正在检查资源更新信息...");
        if (!Directory.Exists(m_UpdateRootDirectory))
        {
            Directory.CreateDirectory(m_UpdateRootDirectory);
        }
        //打开进度条，等待资源下载
        CallChangeProgressBarGoStat(true);
        CallChangeCheckingTipsState(false);

        // The total is fixed before any download, and every progress callback reports against it.
        mNeedDownloadSize = GetNeedDownloadSize();
        mDownloadedSize = 0;

        // 下载依赖的 bundle
        foreach(var v in mDependedBundles)
        {
            if(!downloadBundleFile(v))
            {
                return;
            }

            // Pauses the calling thread for about a millisecond between bundles.
            System.Threading.Thread.Sleep(1);
        }

        // 下载变更的 bundle
        foreach (var v in mUpdatableBundles)
        {
            if(!downloadBundleFile(v.Value))
            {
                return;
            }

            System.Threading.Thread.Sleep(1);
        }

        // 更新 bundle 版本文件
        var _bundleVersionFilePath = Path.Combine(mBundleDataPath, PackUtils.ASSETBUNDLES_VERSION_FILE);
        // Version and map files are written only after every bundle is installed, using content
        // cached by CollectUpdatableBundles in this same manager.
        File.WriteAllBytes(_bundleVersionFilePath, mAssetBundleVersionFileContent);
        var _bundleMapFilePath = Path.Combine(mBundleDataPath, PackUtils.ASSETBUNDLES_MAP_FILE);
        File.WriteAllText(_bundleMapFilePath, mAssetBundleMapFileText);

        var _ancientMD5FilePath = Path.Combine(mBundleDataPath, "bundlemapmd5.txt");
        File.WriteAllBytes(_ancientMD5FilePath, mAncientMD5FileContent);
        var _ancientMapFilePath = Path.Combine(mBundleDataPath, "bundlemap.map.txt");
        File.WriteAllText(_ancientMapFilePath, mAncientMapFileText);
        
        // The remote version number is persisted only after the files are on disk.
        SaveResVerision();
        //直接改变版本号并记录
        UpdateStep(UpdateStepType.ChangeVersionLabel, GlobalConst.ResVersion);

        // remove temporary folder
        Directory.Delete(m_UpdateRootDirectory, true);

        // Fired only on full success; every failure path returns earlier and reports through a
        // queued tip instead.
        CallUpdateFinished();
    }

    /// <summary>
    /// 校验下载下来的文件
    /// </summary>
    /// <param name="filePaht">文件路径</param>
    /// <param name="md5Str">得到的md5字符串</param>
    private static bool IsPathUnderDirectory(string path, string directory)
    {
        // Both paths are made absolute with forward slashes, and the directory gets exactly one
        // trailing slash. This way "/data/bundles2/x" is not taken as inside "/data/bundles".
        var _fullDirectory = Path.GetFullPath(directory).Replace('\\', '/').TrimEnd('/') + "/";
        var _fullPath = Path.GetFullPath(path).Replace('\\', '/');
        return _fullPath.StartsWith(_fullDirectory, StringComparison.Ordinal);
    }

    private static bool CheckMd5(string filePaht, string md5Str)
    {
        // A null or empty expected MD5 counts as a match, so the file is not even opened.
        if(string.IsNullOrEmpty(md5Str))
        {
            return true;
        }

        FileStream file = new FileStream(filePaht, FileMode.Open, FileAccess.Read, FileShare.Read);
        string calMd5Str = PackUtils.GetMD5Str(file);
        file.Close();
        file.Dispose();

        // An exact, case-sensitive string comparison, so both sides must use the same hex letter
        // case that PackUtils.GetMD5Str produces.
        if(md5Str == calMd5Str)
        {
            return true;
        }

        return false;
    }

    private void OnDownloadPercentChanged(long size, long currentSize, long totalSize)
    {
        // The first argument is a size increment. Adding it to one field shared by all bundles
        // makes progress run continuously across the whole batch instead of restarting per file.
        mDownloadedSize += size;
        CallDownLoadPeracent(mDownloadedSize, mNeedDownloadSize);
    }
    /// <summary>
    /// 删除不需要的文件
    /// </summary>
    private void DelUnUseFile()
    {
        // Reads "dell_list.txt" from the bundle folder path and treats each line as a file path
        // appended to that folder string. It deletes the files that exist and logs the ones that
        // do not. Errors are logged, not rethrown.
        try
        {
            string dir = mBundleDataPath;
            string dir_filepath = string.Format("{0}dell_list.txt", dir);
            Debug.LogFormat("version path=>{0}", dir_filepath);
            if (!File.Exists(dir_filepath))
            {
                Debug.Log("没有需要删除的文件!!! dell_list.txt为空！");
                return;
            }
            var read = new StreamReader(dir_filepath);
            string line;
            try
            {
                while ((line = read.ReadLine()) != null)
                {
                    dir_filepath = dir + line;
                    dir_filepath = dir_filepath.Replace('\\', '/');
                    Debug.LogFormat("dell file{0}", dir_filepath);
                    if (File.Exists(dir_filepath))
                    {
                        File.Delete(dir_filepath);
                        continue;
                    }
                    Debug.LogWarningFormat("file is not exists:{0}", dir_filepath);
                }
            }
            catch (Exception ex)
            {
                Debug.LogError(ex.StackTrace);
            }
            finally
            {
                // The reader is closed even when a delete throws partway through the list.
                read.Close();
            }
        }
        catch (Exception ex)
        {
            Debug.LogError(ex.StackTrace);
        }
    }

    private void CompletedFileHandler()
    {
        m_ZIPExtractfileCount++;
        // For example, 3 of 4 entries gives 0.75. With a count of zero, 1/0 gives positive
        // infinity, which the clamp below turns into 1.
        var tmp_v = (float)m_ZIPExtractfileCount / m_ZipIncludFileCount;
        if (tmp_v > 1)
        {
            tmp_v = 1;
        }
        this.CallDecompressionPeracent(tmp_v);
    }
    /// <summary>
    /// 解压zip 并进据相应的回调处理
    /// </summary>
    private bool ExtractZip(string zipFilePath, string targetDirectory)
    {
        // The counters and the DLL flag are reset so each extraction reports its own progress and
        // result.
        m_ZIPExtractfileCount = 0;
        ZipContainDLL = false;
        if (!File.Exists(zipFilePath))
        {
            Debug.LogError("zip file is not exists!!!");
            return false;
        }
        // 解压到私有目录
        if (!Directory.Exists(targetDirectory))
        {
            Directory.CreateDirectory(targetDirectory);
        }

        ZipInputStream curZipInputStream = null;
        ZipEntry curZipEntry = null;
        string fileNamePath;
        FileStream newFile = null;
        ICSharpCode.SharpZipLib.Zip.ZipFile fileHandle = null;
        FileStream zipFs = null;
        try
        {
            // 注意释放资源的问题!!
            zipFs = File.OpenRead(zipFilePath);
            // The zip is opened twice: ZipFile only to count entries for progress, and
            // ZipInputStream to read them in order.
            fileHandle = new ICSharpCode.SharpZipLib.Zip.ZipFile(zipFs);
            m_ZipIncludFileCount = fileHandle.Count;//获取zip的文件数量
            curZipInputStream = new ZipInputStream(File.OpenRead(zipFilePath));
            int bufferSize = 2048;
            byte[] data = new byte[bufferSize];
            // Entries are read one after another; each file is streamed through a 2048-byte
            // buffer.
            while ((curZipEntry = curZipInputStream.GetNextEntry()) != null)
            {
                if (curZipEntry.Name != string.Empty)
                {
                    fileNamePath = Path.Combine(targetDirectory, curZipEntry.Name);//解压位置 + 文件名--单个文件路径
                    fileNamePath = fileNamePath.Replace("\\", "/");
                    // An entry that resolves outside the target folder aborts the whole extraction
                    // with false, and files extracted before it stay on disk.
                    if (!IsPathUnderDirectory(fileNamePath, targetDirectory))
                    {
                        Debug.LogErrorFormat("zip entry {0} resolves outside the target directory.", curZipEntry.Name);
                        return false;
                    }
                    // Entry names ending in "/" are directory records and only create a folder.
                    if (fileNamePath.EndsWith("/"))//如果是文件夹名字
                    {
                        if (!Directory.Exists(fileNamePath))
                        {
                            Directory.CreateDirectory(fileNamePath);
                        }
                    }
                    else
                    {
                        // Matches by substring, so any entry path containing that DLL name sets
                        // the flag.
                        if (curZipEntry.Name.Contains("Assembly-CSharp.dll"))
                        {
                            ZipContainDLL = true;
                        }
                        //得到该文件所属的文件夹名字，若不存在则创建
                        string path = Path.GetDirectoryName(fileNamePath);
                        if (!Directory.Exists(path))
                        {
                            Directory.CreateDirectory(path);
                        }
                        //删除已经存在的File
                        if (File.Exists(fileNamePath))
                        {
                            // Existing files are deleted first so the new content fully replaces
                            // them.
                            File.Delete(fileNamePath);
                        }
                        newFile = File.Create(fileNamePath);

                        int readsize;
                        while (true)
                        {
                            readsize = curZipInputStream.Read(data, 0, data.Length);    //读取压缩文件中的文件并把读取到的大小赋值给readsize
                            if (readsize > 0)
                            {
                                newFile.Write(data, 0, readsize);
                            }
                            else
                            {
                                break;
                            }
                        }
                        // Each completed file bumps the progress counter.
                        newFile.Close();
                        CompletedFileHandler();
                    }
                }
            }
            return true;
        }
        catch (System.Exception ex)
        {
            Debug.LogErrorFormat("error:{0}", ex.ToString());
            return false;
        }
        finally
        {
            // Runs on success, failure and the early return alike, releasing whichever streams
            // were opened.
            if (null != newFile)
            {
                newFile.Close();
                newFile = null;
            }
            if (null != curZipEntry)
            {
                curZipEntry = null;
            }
            if (null != curZipInputStream)
            {
                curZipInputStream.Close();
                curZipInputStream = null;
            }
            if (null != zipFs)
            {
                zipFs.Close();
                zipFs.Dispose();
            }

            //强制释放内存
            GC.Collect();
            GC.Collect(1);
        }
    }

    private bool IsJsonHasKey(JsonData jd, string keyCheck)
    {
        // Treats the JsonData as a dictionary and scans its keys linearly with a case-sensitive
        // comparison.
        System.Collections.IDictionary tmptabel = jd;
        foreach (string key in tmptabel.Keys)
        {
            if (key == keyCheck)
            {
                return true;
            }
        }

        return false;
    }
    #endregion private

    #region 更新流程相关接口
    private void ClearUpdateData()
    {
        // Resets only the per-run bundle sets and cached files. URL and MD5 fields and the
        // dependency graph are left alone; the parser clears the graph itself.
        mUpdatableBundles.Clear();
        mDependedBundles.Clear();

        mAncientMapFileText = null;
        mAncientMD5FileContent = null;
        mAssetBundleMapFileText = null;
        mAssetBundleVersionFileContent = null;
    }

    /// <summary>
    /// Opening the reader is deferred to the callee, which owns and disposes it with a using block.
    /// </summary>
    private delegate StreamReader BundleVersionTextLoader();

    /// <summary>
    /// The persistent copy takes precedence over the StreamingAssets one, and the file's text is
    /// hashed. If neither exists, the fixed "InvalidMd5Sum" text is returned, which makes
    /// checkBundleUpdatable treat the file as changed.
    /// </summary>
    public string getVersionFileMd5Sum(string filename)
    {
        string relativeFilePath = string.Format("{0}/{1}", GlobalConst.AssetBundlePath, filename);
        string persistentFilePath = Path.Combine(mBundleDataPath, filename);

        if (File.Exists(persistentFilePath))
        {
            return PackUtils.GetMD5Str(File.ReadAllText(persistentFilePath));
        }
        else if (BetterStreamingAssets.FileExists(relativeFilePath))
        {
            return PackUtils.GetMD5Str(BetterStreamingAssets.ReadAllText(relativeFilePath));
        }
        return "InvalidMd5Sum";
    }

    /// <summary>
    /// Works in two passes: climb from each changed bundle to the roots that nothing depends on,
    /// then walk down from each root to everything it needs, keeping the unchanged bundles. For
    /// example, A needs B and B needs C; if C changed, the climb finds root A and the walk down
    /// yields A and B.
    /// </summary>
    private List<string> refreshDependedAncientBundles()
    {
        var _rootBundles = new List<string>();

        foreach(var v in mUpdatableBundles)
        {
            AncientBundleItem _ancientBundle = null;
            // Changed bundles that are missing from the ancient graph have no tree and are
            // skipped.
            if(!mAncientBundleItems.TryGetValue(v.Value.bundleName, out _ancientBundle))
            {
                continue;
            }

            catchAncientRootBundle(_rootBundles, _ancientBundle);
        }

        var _dependedAncientBundles = new List<string>();
        for (var i = 0; i < _rootBundles.Count; ++i)
        {
            AncientBundleItem _ancientBundle = null;
            if (!mAncientBundleItems.TryGetValue(_rootBundles[i], out _ancientBundle))
            {
                continue;
            }

            collectAncientBundles(_dependedAncientBundles, _ancientBundle);
        }

        return _dependedAncientBundles;
    }

    /// <summary>
    /// A bundle with no dependents is a root and is added once. Otherwise the method recurses into
    /// each bundle that depends on it, logging the names the graph lacks.
    /// </summary>
    private void catchAncientRootBundle(List<string> rootBundles, AncientBundleItem item)
    {
        var _dependedBundleCount = item.DependedBundles.Count;
        if(_dependedBundleCount == 0)
        {
            if(!rootBundles.Contains(item.BundleName))
            {
                rootBundles.Add(item.BundleName);
            }
            
            return;
        }

        for(var i = 0; i < _dependedBundleCount; ++i)
        {
            AncientBundleItem _dependedBundleItem = null;
            if(mAncientBundleItems.TryGetValue(item.DependedBundles[i], out _dependedBundleItem))
            {
                catchAncientRootBundle(rootBundles, _dependedBundleItem);
            }
            else
            {
                Debug.LogErrorFormat("[VersionUpdate] cant find ancient bundle item {0} catch root bundles.", item.DependedBundles[i]);
            }
        }
    }

    private void collectAncientBundles(List<string> dependList, AncientBundleItem item)
    {
        // Bundles that already changed are not listed, because they are downloaded from
        // mUpdatableBundles; the descent still continues through them.
        if(!dependList.Contains(item.BundleName) && !mUpdatableBundles.ContainsKey(item.BundleName))
        {
            dependList.Add(item.BundleName);
        }

        for(var i = 0; i < item.DependingBundles.Count; ++i)
        {
            AncientBundleItem _dependedBundleItem = null;
            if(mAncientBundleItems.TryGetValue(item.DependingBundles[i], out _dependedBundleItem))
            {
                collectAncientBundles(dependList, _dependedBundleItem);
            }
            else
            {
                Debug.LogErrorFormat("[VersionUpdate] cant find ancient bundle item {0} when collect depend bundles.", item.DependingBundles[i]);
            }
            
        }
    }

    private bool ParseAncientBundleDependTree(string text)
    {
        mAncientBundleItems.Clear();
        // Layout is "BundleCount:N", then for each bundle its name, "Asset:K" with K asset lines,
        // and "Dep:M" with M dependency lines. Only a bad count header returns false; other
        // malformed input throws from int.Parse or the array index.
        string[] _lines = text.Split('\n');
        int _index = 0;
        int _count = 0;
        string _symbol;

        _symbol = _lines[_index++];
        if (!int.TryParse(_symbol.Replace("BundleCount:", string.Empty), out _count))
        {
            return false;
        }

        // 记录bundlefile depend in/depend out关系
        for (int i = 0; i < _count; i++)
        {
            string bundleName = _lines[_index++];
            AncientBundleItem bundle;
            // The bundle may already exist because an earlier bundle listed it as a dependency;
            // reusing it keeps its DependedBundles entries.
            if (!mAncientBundleItems.TryGetValue(bundleName, out bundle))
            {
                bundle = new AncientBundleItem();
                bundle.BundleName = bundleName;
                mAncientBundleItems.Add(bundleName, bundle);
            }

            _symbol = _lines[_index++];
            int assetCount  = int.Parse(_symbol.Replace("Asset:", string.Empty));
            for (int j = 0; j < assetCount; j++)
            {
                // Asset lines are skipped; only the bundle-level dependencies matter here.
                _symbol = _lines[_index++];
            }

            _symbol = _lines[_index++];
            int dependCount = int.Parse(_symbol.Replace("Dep:", string.Empty));

            for (int j = 0; j < dependCount; j++)
            {
                // "*"是依赖的意思. 有*号的是我依赖的
                _symbol = _lines[_index++];
                // Drops the one-character marker in front of each dependency name.
                _symbol = _symbol.Substring(1);

                bundle.DependingBundles.Add(_symbol);

                AncientBundleItem _dependedBundle = null;
                // A dependency not yet seen gets a placeholder node, which its own header fills in
                // later through the reuse above.
                if (!mAncientBundleItems.TryGetValue(_symbol, out _dependedBundle))
                {
                    _dependedBundle = new AncientBundleItem();
                    _dependedBundle.BundleName = _symbol;
                    mAncientBundleItems.Add(_dependedBundle.BundleName, _dependedBundle);
                }

                // Records the reverse edge, which the climb to root bundles relies on.
                _dependedBundle.DependedBundles.Add(bundleName);
            }
        }

        return true;
    }

    /// <summary>
    /// 从文本中读取版本信息
    /// </summary>
    /// <param name="bundlesInfo"></param>
    private void loadBundleVersionInfo(Dictionary<string, BundleVersionInfo> bundlesInfo, BundleVersionTextLoader loader)
    {
        // Each line must hold name, MD5 and size separated by tabs, for example "hero.bundle", an
        // MD5 and "20480", which gives key "hero" and size 20480. Any line without exactly three
        // fields, including a blank line, throws.
        using (StreamReader reader = loader())
        {
            while (!reader.EndOfStream)
            {
                var versionList = reader.ReadLine();
                var allFieldArray = versionList.Split('\t');

                if (allFieldArray.Length != 3)
                {
                    throw new Exception("[VersionUpdate] The version file has some lines which field count isn't 3 in streaming asset folder.");
                }

                BundleVersionInfo bundleInfo = null;
                if(!bundlesInfo.TryGetValue(allFieldArray[0], out bundleInfo))
                {
                    bundleInfo = new BundleVersionInfo();
                    // The ".bundle" suffix is removed for the key, matching the names the
                    // dependency graph and downloadBundleFile use.
                    bundleInfo.bundleName = allFieldArray[0].Replace(".bundle", string.Empty);
                    bundlesInfo.Add(bundleInfo.bundleName, bundleInfo);
                }

                // When a key repeats, the later line's MD5 and size replace the earlier ones.
                bundleInfo.md5 = allFieldArray[1];
                bundleInfo.bundleSize = int.Parse(allFieldArray[2]);
            }
        }
    }

    private Dictionary<string, BundleVersionInfo> loadRemoteBundleVersionInfo(byte[] bytes)
    {
        var _bundlesInfo = new Dictionary<string, BundleVersionInfo>();
        loadBundleVersionInfo(_bundlesInfo, () =>
        {
            // Wraps the cached download bytes, so the remote file is parsed without touching disk.
            var _stream = new MemoryStream(bytes);
            return new StreamReader(_stream);
        });

        return _bundlesInfo;
    }

    private Dictionary<string, BundleVersionInfo> loadLocalBundleVersionInfo(string filename)
    {
        var _bundlesInfo = new Dictionary<string, BundleVersionInfo>();

        var _fileInStreaming = string.Format("{0}/{1}", GlobalConst.AssetBundlePath, filename);
        var _fileInPersistent = Path.Combine(mBundleDataPath, filename);
        // The persistent copy wins over the StreamingAssets one. If neither exists, the result is
        // empty, so every remote bundle counts as changed.
        if (File.Exists(_fileInPersistent))
        {
            loadBundleVersionInfo(_bundlesInfo,()=>{ return File.OpenText(_fileInPersistent); });
        }
        else if(BetterStreamingAssets.FileExists(_fileInStreaming))
        {
            loadBundleVersionInfo(_bundlesInfo, () => { return BetterStreamingAssets.OpenText(_fileInStreaming); });
        }

        return _bundlesInfo;
    }

    /// <summary>
    /// 收集需要更新Bundles
    /// </summary>
    public IEnumerator CollectUpdatableBundles()
    {
        ClearUpdateData();

        if(string.IsNullOrEmpty(mUpdateBaseURL))
        {
            CallUpdateTips(TipsMessage.VersionUpdateFaildConfigError);
            yield break;
        }

        string _remoteURLPattern = !mDisableDownloadPostfix ? "{0}/{1}.{2}" : "{0}/{1}";
        // With postfix on, the file's expected MD5 from the server JSON is appended, for example
        // "{base}/bundlemap.map.txt.{AncientMapMD5}".
        var _fileURL = string.Format(_remoteURLPattern, mUpdateBaseURL, "bundlemap.map.txt", mRemoteAncientMapFileMD5);
        HttpHelper _httpHelper = new HttpHelper(null);
        {
            HttpHelper.AsyncOp _requestOp = _httpHelper.GetResponseAsync(_fileURL);
            while (!_requestOp.IsCompleted)
            {
                yield return null;
            }

            if (!string.IsNullOrEmpty(_requestOp.Error))
            {
                CallUpdateTips(TipsMessage.CollectUpdatableBundleError, new string[] { "not get ancient map file" });
                yield break;
            }
            mAncientMapFileText = _requestOp.Content;
            if(!ParseAncientBundleDependTree(mAncientMapFileText))
            {
                CallUpdateTips(TipsMessage.CollectUpdatableBundleError, new string[] { "failed to parse ancient map" });
                yield break;
            }

            _fileURL = string.Format(_remoteURLPattern, mUpdateBaseURL, "bundlemapmd5.txt", mRemoteAncientVersionMD5);
            // The buffer variant is used because this content is later parsed from bytes and
            // written back with WriteAllBytes.
            _requestOp = _httpHelper.GetResponseBufferAsync(_fileURL);
            while (!_requestOp.IsCompleted)
            {
                yield return null;
            }

            if (!string.IsNullOrEmpty(_requestOp.Error))
            {
                CallUpdateTips(TipsMessage.CollectUpdatableBundleError, new string[] { "not get ancient md5 file" });
                yield break;
            }
            mAncientMD5FileContent = _requestOp.Buffer;
        }
        
        var _localBundles = loadLocalBundleVersionInfo("bundlemapmd5.txt");
        {
            var _remoteBundles = loadRemoteBundleVersionInfo(mAncientMD5FileContent);
            foreach(var v in _remoteBundles)
            {
                BundleVersionInfo _localBundle = null;
                // A remote bundle counts as changed when the local list lacks it or its MD5
                // differs.
                if(!_localBundles.TryGetValue(v.Key, out _localBundle) || v.Value.md5 != _localBundle.md5)
                {
                    mUpdatableBundles.Add(v.Key, v.Value);
                }
            }

            // The dependency walk runs here, so it starts only from bundles changed in the ancient
            // list; the main version file is compared afterwards.
            mDependedBundles.Clear();
            var _dependedAncientBundleNames = refreshDependedAncientBundles();
            for(var i = 0;i < _dependedAncientBundleNames.Count; ++i)
            {
                BundleVersionInfo _remoteBundleInfo = null;
                // Names in the graph that have no row in the ancient MD5 list are logged and
                // skipped.
                if (!_remoteBundles.TryGetValue(_dependedAncientBundleNames[i], out _remoteBundleInfo))
                {
                    Debug.LogErrorFormat("[VersionUpdate] cant find BundleVersionInfo {0} from remoteBundles.", _dependedAncientBundleNames[i]);
                    continue;
                }

                var _localdFilePath = Path.Combine(mBundleDataPath, string.Format("{0}.bundle", _remoteBundleInfo.bundleName));
                if(File.Exists(_localdFilePath))
                {
                    string _fileMD5Sum;
                    // An existing local copy is hashed, and it is queued only when that hash
                    // differs from the remote MD5.
                    using (var fileStream = new FileStream(_localdFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        _fileMD5Sum = PackUtils.GetMD5Str(fileStream);
                    }
                    if(_fileMD5Sum != _remoteBundleInfo.md5)
                    {
                        mDependedBundles.Add(_remoteBundleInfo);
                        Debug.LogWarningFormat("[VersionUpdate] The depended bundle {0} has different md5 sum with CDN.",
                            _remoteBundleInfo.bundleName);
                    }
                }
                else
                {
                    mDependedBundles.Add(_remoteBundleInfo);
                }
            }
        }

        _fileURL = string.Format(_remoteURLPattern, mUpdateBaseURL, PackUtils.ASSETBUNDLES_MAP_FILE, mRemoteMapFileMD5);
        HttpHelper _httpHelper2 = new HttpHelper(null);
        {
            HttpHelper.AsyncOp _requestOp = _httpHelper2.GetResponseAsync(_fileURL);
            while (!_requestOp.IsCompleted)
            {
                yield return null;
            }

            if (!string.IsNullOrEmpty(_requestOp.Error))
            {
                CallUpdateTips(TipsMessage.CollectUpdatableBundleError, new string[] { "not get map file" });
                yield break;
            }
            mAssetBundleMapFileText = _requestOp.Content;

            _fileURL = string.Format(_remoteURLPattern, mUpdateBaseURL, PackUtils.ASSETBUNDLES_VERSION_FILE, mRemoteVersionMD5);
            _requestOp = _httpHelper2.GetResponseBufferAsync(_fileURL);
            while (!_requestOp.IsCompleted)
            {
                yield return null;
            }

            if (!string.IsNullOrEmpty(_requestOp.Error))
            {
                CallUpdateTips(TipsMessage.CollectUpdatableBundleError, new string[] { "not get md5 file" });
                yield break;
            }
            // Cached for DownLoadRes to write once every bundle has installed.
            mAssetBundleVersionFileContent = _requestOp.Buffer;
        }

        {
            var _localBundles2 = loadLocalBundleVersionInfo(PackUtils.ASSETBUNDLES_VERSION_FILE);
            var _remoteBundles = loadRemoteBundleVersionInfo(mAssetBundleVersionFileContent);
            // Changes found in the main version file join the same set as those from the ancient
            // list.
            foreach (var remoteBundleInfo in _remoteBundles)
            {
                BundleVersionInfo _localBundle = null;
                if (!_localBundles2.TryGetValue(remoteBundleInfo.Key, out _localBundle) || remoteBundleInfo.Value.md5 != _localBundle.md5)
                {
                    mUpdatableBundles.Add(remoteBundleInfo.Key, remoteBundleInfo.Value);
                }
            }
        }

        // Reached only when all four files were fetched and parsed.
        UpdateStep(UpdateStepType.CheckNetState);
        
    }

    /// <summary>
    /// 检查是否有资源需要更新
    /// </summary>
    public bool IsHaveResNeedLoad()
    {
        // Only changed bundles are counted; depended bundles are found by walking from changed
        // ones, so none exist when this is false.
        return mUpdatableBundles.Count > 0;
    }

    public float GetUpdateResSize()
    {
        // Converts bytes to MiB; for example, 5,242,880 bytes gives 5.0.
        var _size = GetNeedDownloadSize() / 1024f / 1024f;
        return _size;
    }

    public long GetNeedDownloadSize()
    {
        // Sums both sets as long, so many int-sized bundles cannot overflow the total; it is zero
        // when nothing changed.
        long _size = 0;
        if (IsHaveResNeedLoad())
        {
            foreach(var v in mUpdatableBundles)
            {
                _size += v.Value.bundleSize;
            }

            foreach(var v in mDependedBundles)
            {
                _size += v.bundleSize;
            }
        }

        return _size;
    }
    #endregion 更新流程相关接口
}
