/*
 * Stand-in for UnityEngine.SceneManagement: scenes are not written, so loading one by name gives an
 * empty scene - or the blank placeholders of its layout file, when the project has one (see
 * SceneLayout). A Single load destroys every root object not kept with DontDestroyOnLoad, then
 * sceneLoaded is raised; an asynchronous load does the same on the next frame.
 */
using System;
using System.Collections;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single,
        Additive,
    }

    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        private static Scene activeScene;

        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene()
        {
            return activeScene;
        }

        public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            if (mode == LoadSceneMode.Single)
            {
                foreach (GameObject root in EngineLoop.Roots())
                    if (!root.keptOnLoad) root.OnDestroyObject();
                activeScene = new Scene { name = sceneName };
            }
            SceneLayout.Build(sceneName);
            if (sceneLoaded != null) sceneLoaded(new Scene { name = sceneName }, mode);
        }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            AsyncOperation op = new AsyncOperation();
            EngineLoop.StartCoroutine(null, Load(op, sceneName, mode));
            return op;
        }

        private static IEnumerator Load(AsyncOperation op, string sceneName, LoadSceneMode mode)
        {
            yield return null;
            LoadScene(sceneName, mode);
            op.progress = 1f;
            op.isDone = true;
        }
    }
}
