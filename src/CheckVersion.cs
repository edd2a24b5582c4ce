/*
 * Runs the startup scene: it fades a list of splash logos one after another, optionally plays the
 * intro CG, and then shows the version-update panel. Awake sets up the global engine, audio,
 * locale and login systems and finds the child objects. Start subscribes to the CG player's finish
 * callback. On an application restart it goes straight to the version check; otherwise it starts
 * the splash chain. _Play calls itself again through each tween's onFinished event. Every path
 * ends in _CheckVersion, either directly or through the onCGOver callback.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using System;
using System.Threading;
using telnorix.proto.msg;
using System.Linq;
using System.Diagnostics;
using Debug = UnityEngine.Debug;
using com.tencent.pandora;

using SDKManager;

public class CheckVersion : MonoBehaviour
{
    /// <summary>
    /// Delay in seconds before each logo starts fading, so each logo takes this delay plus the 1
    /// second fade, 3 seconds in all.
    /// </summary>
    const float m_AnimateTime = 2;
    /// <summary>
    /// Index of the next entry in m_SplashList that _Play will animate; it only ever grows.
    /// </summary>
    public int m_idx = 0;
    TweenAlpha m_TweenAlpha;
    TweenAlpha m_LastTween;
    System.Action onSplashFinished;
    List<GameObject> m_SplashList = new List<GameObject>();
    CGPlayer _CGPlayer;

    GameObject m_SplashTencentGo;

    GameObject m_SplashQuanofenGo;

    GameObject m_VersionUpdate;
    GameObject m_Splash;
    GameObject m_CGPlayer;
    Transform m_Trans;
    GameObject m_curGo;
    GameObject m_lasGo;

    void Awake()
    {
        Debug.Log("checkversion awake");

        Loader.CDynamicLoader.SimulateAssetBundleInEditor = false;
        BetterStreamingAssets.Initialize();
        // Records the current thread's id as the main thread, because Awake runs on Unity's main
        // thread.
        EngineFramework.mainThreadID = System.Threading.Thread.CurrentThread.ManagedThreadId;
        // Clears any earlier state-change handlers before the state is set to the check state, so
        // none of them remain attached.
        GameSystemSateManager.OnGameSystemSateChange = null;
        GameSystemSateManager.GameState = GameSystemSateManager.GameSystemSate.GAME_STATE_CHECK;
        Locale.Instance.Init();
        // Audio is initialised only once, guarded by m_bInited, because Awake runs again when this
        // scene reloads.
        if (!Singleton<AudioManager>.Instance.m_bInited) Singleton<AudioManager>.Instance.Init();
        LoginManager loginManager = LoginManager.Instance;

        m_Trans = transform;

        m_VersionUpdate = m_Trans.Find("VersionUpdate").gameObject;
        m_Splash = m_Trans.Find("Splash").gameObject;
        m_SplashTencentGo = m_Trans.Find("Splash/SplashTencent").gameObject;
        m_SplashQuanofenGo = m_Trans.Find("Splash/SplashQuanofen").gameObject;
        m_CGPlayer = m_Trans.Find("CGPlayer").gameObject;
        _CGPlayer = GetComponent<CGPlayer>();

        Debug.Log("mxdy find uio object step");
        Debug.Log("dont hide tencent go");
        // This splash object is hidden and is never added to m_SplashList, so it takes no part in
        // the fade sequence.
        m_SplashTencentGo.SetActive(false);
        ThirdPartManager.FRUpdateNetworkState();


    }

    void Start()
    {
        Debug.Log("checkversion start");
        UIManager.AdaptiveUI();
        // Skipping, finishing or failing the CG all raise onCGOver, and each of these leads into
        // the version check.
        _CGPlayer.onCGOver += () =>
        {
            _CheckVersion();
        };
        
        // A restart skips both the splash logos and the CG, and the flag is reset so the next
        // launch plays them again.
        if (EngineFramework.IsApplicationRestart)
        {
            EngineFramework.IsApplicationRestart = false;
            _CheckVersion();
            if (LuaScriptMgr.Instance != null)
                LuaScriptMgr.Instance.Destroy();
        }
        else
        {
            Debug.Log("mxdy splash ani start");
            StartSplash();

            if (LuaScriptMgr.Instance != null)
                LuaScriptMgr.Instance.Destroy();
            StartCoroutine(InitGsdk());
        }
    }
    public void StartSplash(){
        m_Splash.SetActive(true);
        initSplashList();
        _Play();
    }

    IEnumerator InitGsdk()
    {
        yield return null;
        yield return null;
    }

    void initSplashList()
    {
        Transform splashTrans = m_Trans.Find("Splash");
        // Only one entry is added. _Play walks the list by index, so adding more entries here
        // lengthens the sequence without other changes.
        m_SplashList.Add(splashTrans.Find("SplashQuanofen").gameObject);
    }

    /// <summary>
    /// Example with one entry: the first call finds m_idx 0, so there is no previous logo; it
    /// tweens entry 0 and sets m_idx to 1. About 3 seconds later the tween calls back, and entry 0
    /// is hidden and unhooked. Because m_idx now equals Count (1), either the CG plays or the
    /// version check starts.
    /// </summary>
    void _Play()
    {
        if (m_idx - 1 > -1)
        {
            m_lasGo = m_SplashList[m_idx - 1];
            // Unhooks _Play from the tween that just finished, so it cannot fire a second time.
            EventDelegate.Remove(m_LastTween.onFinished, _Play);
            m_lasGo.SetActive(false);
        }
        if (m_idx == m_SplashList.Count)
        {
            if (_CGPlayer.PlayCGEnabled)
            {
                //播放CG动画
                _CGPlayer.PlayCG();
            }
            else
            {
                _CheckVersion();
            }
            return;
        }
        m_curGo = m_SplashList[m_idx];
        if (m_curGo != null)
        {
            // A new TweenAlpha is added for each logo, fading from alpha 1 to 0 once.
            m_TweenAlpha = m_curGo.AddComponent<TweenAlpha>();
            m_TweenAlpha.duration = 1f;
            m_TweenAlpha.delay = m_AnimateTime;
            m_TweenAlpha.from = 1;
            m_TweenAlpha.to = 0;
            m_TweenAlpha.style = UITweener.Style.Once;
            m_TweenAlpha.PlayForward();
            ScreenShotUtil.ClearPictureCachePath();
            
            // m_idx is advanced before the tween is hooked, so the callback always sees the index
            // of the following entry.
            m_idx++;
            EventDelegate.Add(m_TweenAlpha.onFinished, _Play);
            m_LastTween = m_TweenAlpha;
        }
        else
        {
            // A missing logo ends the sequence at once with the version check and does not play
            // the CG.
            Debug.LogErrorFormat("The logo object you want to animate was null !!");
            _CheckVersion();
        }
    }

    /// <summary>
    /// A tag of "true" plays the CG. Any other value ends it through JumpOver, which still raises
    /// onCGOver and so still reaches the version check.
    /// </summary>
    void PlayCG(string tag)
    {
        if (tag == "true")
        {
            //播放CG动画
            _CGPlayer.PlayCG();
        }
        else
        {
            _CGPlayer.JumpOver();
        }
    }

    /// <summary>
    /// Shows the version-update panel and starts the scene music. It can be reached from the
    /// restart path, the end of the splash chain or the CG callback.
    /// </summary>
    void _CheckVersion()
    {
        Debug.Log("mxdy checkversion");
        m_VersionUpdate.SetActive(true);
        MonoSingleton<SceneManager>.Instance.PlayerSceneMusic("CheckVersion");
    }

    void Update()
    {
        AudioManager.Instance.Update();
    }

    /// <summary>
    /// Seconds still left of a 3-second window since launch. Elapsed time is cut down to whole
    /// seconds by integer division, then clamped at 0: 1,500 ms gives 3 - 1 = 2, and 10,000 ms
    /// gives -7, which becomes 0.
    /// </summary>
    float GetTencentNeedShowTime()
    {
        long currentTime = GetUnityLaunchTime();
        long nowTime = GetNowTotalMilliseconds();
        Debug.LogFormat("{0} {1} span {2}", nowTime, currentTime, (nowTime - currentTime) / 1000);
        long result = 3 - (nowTime - currentTime) / 1000;
        if (result <= 0)
            result = 0;
        Debug.Log("Show Time:" + result);
        return result;
    }

    /// <summary>
    /// Asks the current Android activity for its startup timestamp through Java interop. If that
    /// returns 0 the current time is used instead, which makes the elapsed time 0 and the show time
    /// the full 3 seconds.
    /// </summary>
    long GetUnityLaunchTime()
    {
        long result = 0;
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        result = jo.Call<long>("getTimeStampOfStartup");
        if (result == 0)
        {
            result = GetNowTotalMilliseconds();
        }
        return result;
    }
    long GetNowTotalMilliseconds()
    {
        // Milliseconds between the local current time and the Unix epoch as converted by
        // ToLocalTime, on the same scale that GetTencentNeedShowTime compares against.
        DateTime startTime = DateTime.Now;
        DateTime unixStartTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        return (long)(startTime - unixStartTime).TotalMilliseconds;
    }
    void OnDestroy()
    {
    }
}
