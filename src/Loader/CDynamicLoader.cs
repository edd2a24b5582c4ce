/*
 * Loads assets from AssetBundles listed in bundle map files, so callers can fetch a resource by
 * its Resources-style path when a bundle holds it. Building the instance subscribes to scene loads
 * and parses the maps into an asset-key-to-bundle lookup and a record of each bundle's assets and
 * dependencies. Loading a bundle also loads its direct dependencies. It prefers the
 * persistent-data copy over the streaming-assets copy, and it decrypts bundles flagged as
 * encrypted. Bundles and assets are cached with touch times. OnUpdate must be called regularly to
 * unload non-dependency bundles idle longer than ReleaseInterval, and each scene load empties the
 * asset cache.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Loader
{
    /// <summary>
    /// One bundle's record from the map: its name, the asset paths it lists, and the names of the
    /// bundles it depends on.
    /// </summary>
    public class DynamicBundleItem
    {
        public string bundleName;
        public List<string> allAssets = new List<string>();
        public List<string> allDep = new List<string>();
    }

    public class CDynamicLoader : Singleton<CDynamicLoader>
    {
        /// <summary>
        /// touchTime holds Time.realtimeSinceStartup at the last access. isDependency marks bundles
        /// loaded by EnsureBundleDepency, which the timed release in FixUnloadBundle skips.
        /// </summary>
        private struct BundleAccessInfo
        {
            public float touchTime;
            public AssetBundle bundle;
            public bool isDependency;
        }

        private struct BundleAsset
        {
            public float touchTime;
            public UnityEngine.Object asset;
        }

        /// <summary>
        /// Scratch value used only while FixUnloadBundle unloads bundles.
        /// </summary>
        BundleAccessInfo bundleInfo;
        /// <summary>
        /// Idle time in seconds before a non-dependency bundle is unloaded. For example, a bundle
        /// last touched at 100s is released on the first OnUpdate after 115s, because the
        /// comparison is strictly greater.
        /// </summary>
        public float ReleaseInterval = 15f;
        /// <summary>
        /// Maps a lowercase key (the asset path without "assets/resources/" and without its
        /// extension) to the bundle that holds it. When several bundles list the same key, the
        /// first one parsed wins.
        /// </summary>
        private Dictionary<string, string> dynamicAssetMap = new Dictionary<string, string>();
        private Dictionary<string, DynamicBundleItem> allBundleInfoMap = new Dictionary<string, DynamicBundleItem>();
        /// <summary>
        /// Distinct file extensions of the mapped assets, collected across every parsed map.
        /// </summary>
        private List<string> allPossibleExtension = new List<string>();

        /// <summary>
        /// Because the constructor runs Init, the first read of Instance subscribes to SceneManager
        /// and reads the map files.
        /// </summary>
        public CDynamicLoader()
        {
            Init();
        }
        /// <summary>
        /// Entries cached by SyncGetAsset use the lowercase resource key. Entries cached from
        /// dependency bundles use the full asset path from the map.
        /// </summary>
        private Dictionary<string, BundleAsset> cachedAssetDic = new Dictionary<string, BundleAsset>();
        private Dictionary<string, BundleAccessInfo> cachedBundleDic = new Dictionary<string, BundleAccessInfo>();
        /// <summary>
        /// Reused buffer, so FixUnloadBundle never removes from cachedBundleDic while enumerating
        /// it.
        /// </summary>
        private List<string> needUnloadAssetBundle = new List<string>();

        public static bool SimulateAssetBundleInEditor = true;

        public void Init()
        {
            // Removing the handler before adding it keeps a repeated Init from subscribing
            // OnLeaveScene twice.
            MonoSingleton<SceneManager>.Instance.OnSceneLoad -= OnLeaveScene;
            MonoSingleton<SceneManager>.Instance.OnSceneLoad += OnLeaveScene;
            GetBundleMap();
        }
        private void GetBundleMap()
        {
            // Everything is cleared and reparsed, so calling Init again rebuilds the lookups from
            // the files currently on disk.
            allBundleInfoMap.Clear();
            dynamicAssetMap.Clear();
            allPossibleExtension.Clear();
            // An optional extra map in persistent data is parsed first. Existing keys are never
            // replaced, so its asset keys take precedence over the main map's.
            var bundleMap = string.Format("{0}/{1}/{2}", Application.persistentDataPath, GlobalConst.AssetBundlePath, "bundlemap.map.txt");
            if (File.Exists(bundleMap))
            {
                using (StreamReader sr = new StreamReader(bundleMap))
                {
                    ParseBundleMap((sr.ReadToEnd()));
                }
            }
            // The main map comes from the downloaded copy when one exists; otherwise the packaged
            // copy is read through BetterStreamingAssets, with a path relative to streaming
            // assets.
            bundleMap = string.Format("{0}/{1}/{2}", Application.persistentDataPath, GlobalConst.AssetBundlePath, PackUtils.ASSETBUNDLES_MAP_FILE);
            if (File.Exists(bundleMap))
            {
                using (StreamReader sr = new StreamReader(bundleMap))
                {
                    ParseBundleMap((sr.ReadToEnd()));
                }
            }
            else
            {
                bundleMap = string.Format("{0}/{1}", GlobalConst.AssetBundlePath, PackUtils.ASSETBUNDLES_MAP_FILE);
                ParseBundleMap(BetterStreamingAssets.ReadAllText(bundleMap));
            }
        }

        /// <summary>
        /// Expected layout: a "BundleCount:N" line, then for each bundle a name line, an "Asset:M"
        /// line followed by M asset lines, and a "Dep:K" line followed by K dependency lines. The
        /// first character of every asset and dependency line is dropped. Lines are split on '\n'
        /// only. Short input or a non-numeric count throws.
        /// </summary>
        void ParseBundleMap(string text)
        {
            var extensionSet = new HashSet<string>();
            string[] tmpStrings = text.Split('\n');
            int idx = 0;
            int bundleCount = 0;
            int assetCount = 0;
            int depCount = 0;
            var line = tmpStrings[idx++];
            bundleCount = int.Parse(line.Replace("BundleCount:", string.Empty));//bundle个数
            for (int i = 0; i < bundleCount; ++i)
            {
                DynamicBundleItem bundleItem = new DynamicBundleItem();
                bundleItem.bundleName = tmpStrings[idx++];
                line = tmpStrings[idx++];
                assetCount = int.Parse(line.Replace("Asset:", string.Empty));
                for (int j = 0; j < assetCount; ++j)
                {
                    line = tmpStrings[idx++];
                    line = line.Substring(1);
                    bundleItem.allAssets.Add(line);

                    // Example: an asset line that reads "assets/resources/ui/icon.png" after its
                    // first character is removed gives the key "ui/icon" and the extension ".png".
                    // An asset path with no '.' makes Substring throw.
                    var key = line.Replace("assets/resources/", string.Empty);
                    key = key.Substring(0, key.LastIndexOf('.'));

                    if (!dynamicAssetMap.ContainsKey(key))
                    {
                        dynamicAssetMap.Add(key, bundleItem.bundleName);
                        //bundle可能包含多种格式的资源
                        extensionSet.Add(Path.GetExtension(line));
                    }
                }
                line = tmpStrings[idx++];
                depCount = int.Parse(line.Replace("Dep:", string.Empty));
                for (int j = 0; j < depCount; ++j)
                {
                    line = tmpStrings[idx++];
                    line = line.Substring(1);
                    bundleItem.allDep.Add(line);
                }
                // Add throws if a bundle name appears twice across the parsed maps.
                allBundleInfoMap.Add(bundleItem.bundleName, bundleItem);
            }
            foreach (var extension in extensionSet)
            {
                if (!allPossibleExtension.Contains(extension))
                {
                    allPossibleExtension.Add(extension);
                }
            }
        }

        /// <summary>
        /// Returns true only when the lowercased name maps to a bundle and that bundle's file
        /// exists in persistent data. A bundle present only in the package returns false, so
        /// callers fall back to Resources.
        /// </summary>
        public bool IsDynamicRes<T>(string name) where T : UnityEngine.Object
        {
            string ownerBundle = string.Empty;
            // The name is lowercased before lookup, so map keys only match in lowercase.
            name = name.ToLower();

            dynamicAssetMap.TryGetValue(name, out ownerBundle);

            if (string.IsNullOrEmpty(ownerBundle))
            {
                return false;
            }

            var assetPath = string.Format("{0}/{1}/{2}.bundle", Application.persistentDataPath, GlobalConst.AssetBundlePath, ownerBundle);
            if (!File.Exists(assetPath))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns a cached asset if there is one. Otherwise it loads the owning bundle and its
        /// dependencies, then loads the asset by its last path segment. Whatever LoadAsset returns
        /// is cached, including null, so a failed load keeps returning null until the cache is
        /// cleared.
        /// </summary>
        public T SyncGetAsset<T>(string name) where T : UnityEngine.Object
        {
            string ownerBundle = string.Empty;
            name = name.ToLower();
            dynamicAssetMap.TryGetValue(name, out ownerBundle);            

            if (string.IsNullOrEmpty(ownerBundle))
            {
                return null;
            }
            BundleAsset bundleAsset;
            if (cachedAssetDic.ContainsKey(name))
            {
                bundleAsset = cachedAssetDic[name];
                bundleAsset.touchTime = Time.realtimeSinceStartup;
                return bundleAsset.asset as T;
            }
            var assetBundle = loadAssetBundle(ownerBundle);
            if (assetBundle != null)
            {
                // For the key "ui/icon" the bundle is asked for "icon".
                var asset = assetBundle.LoadAsset(name.Substring(name.LastIndexOf('/') + 1));
                CacheAsset(name, asset);
                return asset as T;
            }
            return null;
        }


        /// <summary>
        /// The first object cached under a name is kept; later calls with the same name do not
        /// replace it.
        /// </summary>
        void CacheAsset(string name, UnityEngine.Object obj)
        {
            if (cachedAssetDic.ContainsKey(name))
            {
                return;
            }
            BundleAsset bundleAsset;
            bundleAsset = new BundleAsset();
            bundleAsset.touchTime = Time.realtimeSinceStartup;
            bundleAsset.asset = obj;
            cachedAssetDic.Add(name, bundleAsset);
        }

        /// <summary>
        /// Loads each direct dependency that is not cached yet, marks it isDependency, and loads
        /// every asset it lists into the asset cache under the full asset path. Dependencies of
        /// dependencies are not followed here. Bundles missing from the map are ignored, but a
        /// dependency missing from the map makes the allBundleInfoMap lookup throw.
        /// </summary>
        void EnsureBundleDepency(string bName)
        {
            if (allBundleInfoMap.ContainsKey(bName))
            {
                var bundleItem = allBundleInfoMap[bName];
                var path = string.Empty;
                string key = string.Empty;
                for (int i = 0; i < bundleItem.allDep.Count; ++i)
                {
                    key = bundleItem.allDep[i];
                    if (!cachedBundleDic.ContainsKey(key))
                    {
                        BundleAccessInfo bundleData;
                        // Uses the same lookup order as loadAssetBundle: persistent data first,
                        // then streaming assets.
                        path = getUpdatedPath(key);
                        if (!File.Exists(path))
                        {
                            path = getInPackagePath(key);
                        }
                        if (PackUtils.IsEncryptedBundle(key))
                        {
                            bundleData.bundle = AssetBundle.LoadFromMemory(CryptographyHelper.DES.DESDecrypt(readAllBytes(path)));
                        }
                        else
                        {
                            bundleData.bundle = AssetBundle.LoadFromFile(path);
                        }
                        bundleData.touchTime = Time.realtimeSinceStartup;
                        bundleData.isDependency = true;
                        cachedBundleDic.Add(key, bundleData);
                        var tmpDepItem = allBundleInfoMap[key];
                        for (int j = 0; j < tmpDepItem.allAssets.Count; ++j)
                        {
                            var asset = bundleData.bundle.LoadAsset(tmpDepItem.allAssets[j]);
                            CacheAsset(tmpDepItem.allAssets[j], asset);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the touch time and then re-checks dependencies, so a dependency removed
        /// through UnloadAssetBundle is reloaded on the next access to a bundle that needs it.
        /// </summary>
        AssetBundle getCachedAssetBundle(string bundleName)
        {
            BundleAccessInfo bundleData;
            if (!cachedBundleDic.TryGetValue(bundleName, out bundleData))
            {
                return null;
            }
            bundleData.touchTime = Time.realtimeSinceStartup;
            // BundleAccessInfo is a struct, so the changed copy must be stored back for the new
            // touch time to count.
            cachedBundleDic[bundleName] = bundleData;
            EnsureBundleDepency(bundleName);
            return bundleData.bundle;
        }

        void cacheAssetBundle(string bundleName, AssetBundle bundle, bool isDependency)
        {
            // An existing entry is kept; a second bundle passed under the same name is then not
            // tracked.
            if (cachedBundleDic.ContainsKey(bundleName)) { return; }
            BundleAccessInfo bundleData;
            bundleData = new BundleAccessInfo();
            bundleData.touchTime = Time.realtimeSinceStartup;
            bundleData.bundle = bundle;
            bundleData.isDependency = isDependency;
            cachedBundleDic.Add(bundleName, bundleData);
        }

        /// <summary>
        /// Only drops the cache entry and returns the bundle; unloading it is left to the caller.
        /// </summary>
        AssetBundle removeCachedAssetBundle(string bundleName)
        {
            BundleAccessInfo bundleData;
            if (!cachedBundleDic.TryGetValue(bundleName, out bundleData))
            {
                return null;
            }
            cachedBundleDic.Remove(bundleName);
            return bundleData.bundle;
        }

        private string getBundleName(string bundleName)
        {
            return bundleName;
        }

        private string getUpdatedPath(string bundleName)
        {
            return Path.Combine(Application.persistentDataPath, string.Format("{0}/{1}.bundle", GlobalConst.AssetBundlePath, bundleName));
        }

        private string getInPackagePath(string bundleName)
        {
            return Path.Combine(Application.streamingAssetsPath, string.Format("{0}/{1}.bundle", GlobalConst.AssetBundlePath, bundleName));
        }

        /// <summary>
        /// Order of steps: cached bundle, then the downloaded file or the packaged file, then
        /// decryption if the bundle is flagged, then dependencies, then caching as a
        /// non-dependency.
        /// </summary>
        AssetBundle loadAssetBundle(string bundleName)
        {
            bundleName = getBundleName(bundleName);
            var bundle = getCachedAssetBundle(bundleName);
            if (null != bundle)
            {
                return bundle;
            }
            string path = getUpdatedPath(bundleName);
            if (!File.Exists(path))
            {
                path = getInPackagePath(bundleName);
            }
            if(PackUtils.IsEncryptedBundle(bundleName))
            {
                byte[] cryptoByteData = readAllBytes(path);
                bundle = AssetBundle.LoadFromMemory(CryptographyHelper.DES.DESDecrypt(cryptoByteData));
            }
            else
            {
                bundle = AssetBundle.LoadFromFile(path);
            }

            // A failed load is logged and returns null without caching anything, so the next call
            // tries again.
            if (null == bundle)
            {
                Debug.LogErrorFormat("[AssetBundle] Failed to load bundle {0}|{1}.", bundleName, path);
                return null;
            }
            EnsureBundleDepency(bundleName);
            cacheAssetBundle(bundleName, bundle, false);

            return bundle;
        }

        byte[] readAllBytes(string path)
        {
            if(path.Contains("file://"))
            {
                using (WWW www = new WWW(path))
                {
                    while(!www.isDone) { }
                    return www.bytes;
                }
            }
            else
            {
                return File.ReadAllBytes(path);
            }
        }

        /// <summary>
        /// Names that are not cached are ignored. With the default true, objects already loaded
        /// from the bundle are destroyed too.
        /// </summary>
        public void UnloadAssetBundle(string bundleName, bool unloadAllLoadedObjects = true)
        {
            AssetBundle bundle = removeCachedAssetBundle(bundleName);
            if (null == bundle) { return; }
            bundle.Unload(unloadAllLoadedObjects);
        }

        /// <summary>
        /// Loads from an explicitly named bundle. The asset itself is not put into the asset cache.
        /// </summary>
        public T LoadAsset<T>(string bundleName, string assetName) where T : UnityEngine.Object
        {
            AssetBundle bundle = loadAssetBundle(bundleName);
            if (null == bundle) { return null; }
            return bundle.LoadAsset<T>(assetName);
        }

        /// <summary>
        /// Nothing calls this inside the class; the owner must tick it for idle bundles to be
        /// released.
        /// </summary>
        public void OnUpdate()
        {
            FixUnloadBundle();
        }

        public void OnLeaveScene()
        {
            ClearCache();
        }

        /// <summary>
        /// Keys are copied first because removing entries inside the foreach would throw.
        /// Afterwards Resources.UnloadUnusedAssets frees assets nothing else references. Cached
        /// bundles stay loaded.
        /// </summary>
        void ClearCache()
        {
            List<string> cachedAssetList = new List<string>();
            foreach (var pair in cachedAssetDic)
            {
                cachedAssetList.Add(pair.Key);
            }
            for (int i = 0; i < cachedAssetList.Count; ++i)
            {
                var tmpAsset = cachedAssetDic[cachedAssetList[i]];
                tmpAsset.asset = null;
                cachedAssetDic.Remove(cachedAssetList[i]);
            }
            Resources.UnloadUnusedAssets();
        }


        /// <summary>
        /// Only non-dependency bundles are aged out. Unload(false) keeps objects already loaded
        /// from a bundle alive while freeing the bundle itself.
        /// </summary>
        void FixUnloadBundle()
        {
            foreach (var pair in cachedBundleDic)
            {
                var bundleItem = pair.Value;
                if (!bundleItem.isDependency)
                {
                    if (Time.realtimeSinceStartup - pair.Value.touchTime > ReleaseInterval)
                    {
                        needUnloadAssetBundle.Add(pair.Key);
                    }
                }
            }
            for (int i = 0; i < needUnloadAssetBundle.Count; ++i)
            {
                bundleInfo = cachedBundleDic[needUnloadAssetBundle[i]];
                bundleInfo.bundle.Unload(false);
                bundleInfo.bundle = null;
                cachedBundleDic.Remove(needUnloadAssetBundle[i]);
            }

            needUnloadAssetBundle.Clear();
        }
    }
}
