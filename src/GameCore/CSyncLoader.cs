/*
 * Loads assets from asset bundles on disk synchronously, and reads text files, resolving each
 * relative path through CGamePath.MakeFullPath. LoadTexture turns backslashes into forward slashes
 * before loading.
 */
using System.IO;
using UnityEngine;
	
namespace GameCore
{
	/// <summary>
	/// 把异步加载转换成同步加载，移动设备没有多线程关系，所以同步加载暂时使用这个来代替
	/// </summary>
	public class CSyncLoader
	{
		public CSyncLoader()
		{}

		/// <summary>
		/// 加载资源包
		/// </summary>
		public static T Load<T>(string resPath) where T:Object
		{
			string fullpath=CGamePath.MakeFullPath("res/"+resPath);
			AssetBundle bundle=AssetBundle.LoadFromFile(fullpath);
			if(bundle!=null){
				string name=Path.GetFileName(resPath);
				// The asset is looked up by the path's file name, extension included. On success
				// Unload(false) frees the bundle but keeps the loaded asset alive. On failure
				// Unload(true) releases everything, and the cast of null returns null.
				Object res=bundle.LoadAsset(name);
				if(res!=null){
					bundle.Unload(false);
				}
				else{
					bundle.Unload(true);
				}
				return (T)res;
			}
			return null;
		}
        public static string LoadString(string resPath)
        {
            resPath = CCommonPath.GetUnityPath(resPath);
            string fullpath = CGamePath.MakeFullPath(resPath);
            return File.ReadAllText(fullpath);
        }
        /// <summary>
        /// 加载纹理
        /// </summary>
        public static Texture LoadTexture(string resPath)
        {
            resPath = CCommonPath.GetUnityPath(resPath);
            return Load<Texture2D>(resPath);
        }
	}
}
