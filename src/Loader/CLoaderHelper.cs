/*
 * Front end over CDynamicLoader and Unity's Resources. A path-based load goes to a downloaded
 * bundle when the dynamic loader has one for that path, and to Resources otherwise. It also
 * reloads config bundles, loads textures from local files through WWW, and triggers the release of
 * unreferenced assets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ResourceArgs = System.Collections.Generic.Dictionary<string, object>;

namespace Loader
{
	public class CLoaderHelper : Singleton<CLoaderHelper>
	{
        /// <summary>
        /// Reading CDynamicLoader.Instance here creates the loader on first use, which parses the
        /// bundle maps.
        /// </summary>
        CDynamicLoader DynamicLoader; 
        public CLoaderHelper()
        {
            DynamicLoader = CDynamicLoader.Instance;
        }
        /// <summary>
        /// ClearConfigCache also unloads the lowercase form of this value as a bundle name.
        /// </summary>
        public string ConfigPath = "Config";
        
        public T LoadAsset<T>(string bundleName, string assetName) where T : UnityEngine.Object
        {              
            return DynamicLoader.LoadAsset<T>(bundleName, assetName);
        }
        // 根据路径获取全部资源
        public T[] LoadAllAssets<T>(string resPath,ResourceTag tag) where T :UnityEngine.Object
        {
            // Reads from Resources only; downloaded bundles are not consulted.
            return UnityEngine.Resources.LoadAll<T>(resPath);
        }
        public T LoadAsset<T>(string resPath, ResourceTag tag) where T : UnityEngine.Object
        {
            // The bundle route is taken only when the owning bundle file exists in persistent
            // data.
            if (DynamicLoader.IsDynamicRes<T>(resPath))
            {
                return DynamicLoader.SyncGetAsset<T>(resPath);
            }
            return UnityEngine.Resources.Load<T>(resPath);
        }

		//加载objNames<T>[0-N]
		public T[] LoadAssets<T>(string resPath, string[] objNames, ResourceTag tag,bool isCacheAb = false) where T : UnityEngine.Object
		{
			// Null or empty names give null rather than an empty array.
			if(objNames == null || objNames.Length == 0)
			{
				return null ;
			}

			var ret = new List<T>();
			for(int i = 0, imax = objNames.Length; i < imax; i ++)
			{
				// Each name is joined to resPath with '/'. Missing assets are logged and skipped,
				// so the result can be shorter than objNames and its indexes may not line up with
				// it.
				var obj = LoadAsset<T>(string.Format("{0}/{1}",resPath, objNames[i]), tag );
				if(obj)
					ret.Add(obj);
				else
					Debug.LogErrorFormat("[Loader] CLoaderHelper::LoadAssets not found res!!! ab path is {0}/{1} type is {2}",resPath,objNames[i], typeof(T));
			}
			return ret.ToArray();
		}

        public void UnloadAssetBundle(string bundleName, bool unloadAllLoadedObjects = true)
        {
            DynamicLoader.UnloadAssetBundle(bundleName, unloadAllLoadedObjects);
        }

        public void LoadAbConfig()
        {
            // The config bundles are unloaded first, so later loads reopen them from disk before
            // the Common group is reset, loaded and parsed synchronously.
            ClearConfigCache();
            Debug.Log("[Loader] 当前读取配置路径为：" + ConfigPath);
            ConfigManager.Instance.ResetState(EnumConfigGroup.Common);
            ConfigManager.Instance.LoadGroup(EnumConfigGroup.Common);
            ConfigManager.Instance.ParseGroupSync(EnumConfigGroup.Common);
        }

        public void ClearConfigCache()
        {
            DynamicLoader.UnloadAssetBundle("config", true);
            DynamicLoader.UnloadAssetBundle(ConfigPath.ToLower(), true);
        }

        public void LoadTextureByWWW(string path, MonoBehaviour component, Action<Texture> onFinish)
        {
            string fullPath = string.Format("file:///{0}", path);
            component.StartCoroutine(WWWLoadTexture(fullPath, onFinish));
        }

        /// <summary>
        /// Runs on the given component's coroutine. A null callback or a WWW error logs an error
        /// instead of delivering the texture.
        /// </summary>
        private IEnumerator WWWLoadTexture(string path, Action<Texture> onFinish)
        {
            using (WWW www = new WWW(path))
            {
                while (!www.isDone)
                {
                    yield return www;
                }
                if (onFinish != null && www != null && string.IsNullOrEmpty(www.error))
                {
                    onFinish(www.texture);
                }
                else
                {
                    Debug.LogError("[Loader] 加载截图出错！" + www.error);
                }
            }
        }

		//释放引用为空的资源
		public void ReleaseUnusedAssets(bool _isUnloadResources = false, bool _isAsync = false)
		{
			// Nothing happens unless _isUnloadResources is true. The async branch waits on an
			// EngineFramework coroutine without a callback. The other branch starts
			// Resources.UnloadUnusedAssets and does not wait for it.
			if (_isUnloadResources)
			{
				if (_isAsync)
				{
					this.UnloadUnusedAssets();
				}
				else
				{
					Resources.UnloadUnusedAssets();
				}
			}
		}

		private void UnloadUnusedAssets(Action _callback = null)
		{
			EngineFramework.Instance.StartCoroutine(this.OnAsyncUnloadUnusedAssets(_callback));
		}

		/// <summary>
		/// Polls once per frame until the unload finishes, then logs and invokes the callback if
		/// one was given.
		/// </summary>
		private IEnumerator OnAsyncUnloadUnusedAssets(Action _callback = null)
		{
			Debug.Log("[Loader] Start to unload unused assets...");
			AsyncOperation ao = Resources.UnloadUnusedAssets();
			while (!ao.isDone)
			{
				yield return null;
			}
			Debug.Log("[Loader] Finished unload unused assets");

			if (_callback != null)
			{
				_callback();
			}
		}
	}
}
