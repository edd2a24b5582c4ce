/*
 * The game's scene manager. ChangeSceneSimple loads a scene by name (the engine loads it over the
 * next frame) and raises OnSceneLoad once it is in, so that caches of the last scene are dropped;
 * LoadSceneAsync does the same for the match loading screen, which follows its progress;
 * ChangeScene goes to another of the game's scenes through the scene-change screen (SceneLoading);
 * CurrentSceneState tells the loaders, the audio manager and the object pool whether a scene is
 * loading. PlayerSceneMusic starts the scene's background music, the track named after the scene
 * under UIBgm. The manager is kept across scene loads.
 */
using System;
using System.Collections;
using UnityEngine;

public class SceneManager : MonoSingleton<SceneManager>
{
    public Action OnSceneLoad;
    public LoadSceneState CurrentSceneState = LoadSceneState.NotLoading;

    /// <summary>The manager outlives the scenes it loads.</summary>
    public override void Init()
    {
        DontDestroyOnLoad(gameObject);
    }

    private string nowSceneName;

    /// <summary>The name of the scene that is in, unless the game names it otherwise until the next load.</summary>
    public string _NowSceneName
    {
        get { return nowSceneName ?? UnityEngine.SceneManagement.SceneManager.GetActiveScene().name; }
        set { nowSceneName = value; }
    }

    public AsyncOperation ChangeSceneSimple(string sceneName)
    {
        nowSceneName = null;
        AsyncOperation op = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(sceneName);
        StartCoroutine(RaiseWhenLoaded(op));
        return op;
    }

    private IEnumerator RaiseWhenLoaded(AsyncOperation op)
    {
        yield return op;
        if (OnSceneLoad != null) OnSceneLoad();
    }

    /// <summary>The scene that is in.</summary>
    public static UnityEngine.SceneManagement.Scene GetActiveScene()
    {
        return UnityEngine.SceneManagement.SceneManager.GetActiveScene();
    }

    /// <summary>Opens the scene-change screen (SceneLoading), which loads the scene, and calls back once the scene is in and the screen is gone; the flags ask to keep the UI and to clear the object pool, which the load does anyway.</summary>
    public void ChangeScene(string sceneName, bool keepUI, bool clearPool, Action onLoaded)
    {
        CurrentSceneState = LoadSceneState.Loading;
        SceneLoading loading = CommonFunction.InstantiateObject(SceneLoading.UI_NAME, null).GetComponent<SceneLoading>();
        loading.nextScene = sceneName;
        StartCoroutine(ChangeWhenLoaded(loading, onLoaded));
    }

    private IEnumerator ChangeWhenLoaded(SceneLoading loading, Action onLoaded)
    {
        while (loading) yield return null;
        if (onLoaded != null) onLoaded();
    }

    public void PlayerSceneMusic(string sceneName)
    {
        AudioManager audio = Singleton<AudioManager>.Instance;
        audio.m_bgmPlayer = new BGMPlayer(BGMPlayer.PlaySequence.eNormal);
        audio.m_bgmPlayer.m_tracks.Add(new BGMPlayer.Track { name = "UIBgm/" + sceneName });
        audio.m_bgmPlayer.Play(BGMPlayer.PlaySequence.eNormal);
    }

    /// <summary>A scene load under way.</summary>
    public class AsyncOp
    {
        internal AsyncOperation operation;

        public bool isDone
        {
            get { return operation.isDone; }
        }

        public float progress
        {
            get { return operation.progress; }
        }
    }

    /// <summary>Loads a scene as ChangeSceneSimple does; the state is Loading until it is in, then LoadingFinish.</summary>
    public AsyncOp LoadSceneAsync(string sceneName)
    {
        CurrentSceneState = LoadSceneState.Loading;
        AsyncOp op = new AsyncOp { operation = ChangeSceneSimple(sceneName) };
        StartCoroutine(FinishWhenLoaded(op));
        return op;
    }

    private IEnumerator FinishWhenLoaded(AsyncOp op)
    {
        yield return op.operation;
        CurrentSceneState = LoadSceneState.LoadingFinish;
    }
}
