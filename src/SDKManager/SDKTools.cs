/*
 * Singleton holding small device helpers: OpenUrl logs a warning and returns on a null or empty
 * URL, otherwise hands it to Application.OpenURL, and init only sets a one-time flag.
 */
using UnityEngine;

namespace SDKManager
{
    public class SDKTools : Singleton<SDKTools>
    {
		bool inited;

		public SDKTools()
        {
		    
        }

        public void init()
        {
			if (inited) {
				return;
			}
			inited = true;
        }

        public void OpenUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                Debug.LogWarning("Attempt to open empty url!");
                return;
            }
            Application.OpenURL(url);
            return;
       }

        public  void SetPush(string pushInfo, bool online = false,string time = "")
        {
            // Only the online case is acted on, and only by logging an error; offline calls do
            // nothing.
            if (online)
            {
                Debug.LogErrorFormat("online push is not supported at present info:{0}",pushInfo);
            }

        }

    }
}
