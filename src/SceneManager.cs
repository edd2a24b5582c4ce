/*
 * The game's scene manager. ChangeSceneSimple loads a scene by name (the engine loads it over the
 * next frame) and raises OnSceneLoad once it is in, so that caches of the last scene are dropped;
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

    /// <summary>The name of the scene that is in.</summary>
    public string _NowSceneName
    {
        get { return UnityEngine.SceneManagement.SceneManager.GetActiveScene().name; }
    }

    public AsyncOperation ChangeSceneSimple(string sceneName)
    {
        AsyncOperation op = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(sceneName);
        StartCoroutine(RaiseWhenLoaded(op));
        return op;
    }

    private IEnumerator RaiseWhenLoaded(AsyncOperation op)
    {
        yield return op;
        if (OnSceneLoad != null) OnSceneLoad();
    }

    public void PlayerSceneMusic(string sceneName)
    {
        AudioManager audio = Singleton<AudioManager>.Instance;
        audio.m_bgmPlayer = new BGMPlayer(BGMPlayer.PlaySequence.eNormal);
        audio.m_bgmPlayer.m_tracks.Add(new BGMPlayer.Track { name = "UIBgm/" + sceneName });
        audio.m_bgmPlayer.Play(BGMPlayer.PlaySequence.eNormal);
    }
}
