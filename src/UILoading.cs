/*
 * Runs the loading screen in two phases. Reset picks a weighted random background, with an
 * optional effect, from the gLoadingBg config string and records how many config files are
 * pending. Each frame, Update first fills the bar up to ConfigMaxPercent as config files finish
 * loading. It then runs the registered process events one by one and fills the rest of the bar by
 * frame count. When the process is over, Update unloads loading resources once, calls OnLoadEnded
 * once, checks for pending invites and disables the component.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using LitJson;
using telnorix.proto.config;
using telnorix.proto.msg;
using Google.Protobuf;
using TDConfig;

public class UILoading : MonoBehaviour
{
    #region Attributes
    /// <summary>
    /// Share of the bar given to config loading. With 0.75, config files fill 0 to 75% and the
    /// process events fill the rest.
    /// </summary>
    public float ConfigMaxPercent = 0.75f;

    public delegate void LoadEnded();

    /// <summary>
    /// When set, this replaces the random background choice. It must still have the form
    /// "atlas/sprite".
    /// </summary>
    public string staticBgTexture = string.Empty;
    public string staticTip = string.Empty;

    /// <summary>
    /// 加载完成
    /// </summary>
    public LoadEnded OnLoadEnded;
    private UIProgressBar pbProgressBar;
    private UILabel lbTip1;
    private UILabel lbTip2;
    private UILabel lbProcess;

    private GameObject groundEffect;
    #endregion

    /// <summary>
    /// Makes sure the finishing branch in Update runs only once.
    /// </summary>
    private bool runChange = false;
    #region Process相关
    private bool configLoaded = false;

    /// <summary>
    /// totalFrame adds up the frame counts from RegisterEvent. curFrame counts frames across all
    /// events after config loading ends.
    /// </summary>
    private int totalFrame = 0;
    private int curFrame = 0;

    private delegate bool ProcState();

    /// <summary>
    /// Each entry pairs a coroutine with a check that returns true when it is done. Entries are
    /// taken from the end of the list.
    /// </summary>
    private List<KeyValuePair<IEnumerator, ProcState>> ProcessEvents = new List<KeyValuePair<IEnumerator, ProcState>>();
    bool PorcessOver = false;
    ProcState curState = null;
    #endregion

    static Action avm;

    /// <summary>
    /// Number of pending config files at Reset, used as the denominator for config progress.
    /// </summary>
    private int pendingFileCount;

    #region MonoBehaviour
    void Awake()
    {
        BuglyAgent.PrintLog(LogSeverity.LogWarning, "dbg-UILoading-Awake");
        pbProgressBar = transform.FindChild("Point/Process").GetComponent<UIProgressBar>();
        lbTip1 = transform.FindChild("Point/Tip1").GetComponent<UILabel>();
        lbTip2 = transform.FindChild("Point/Tip2").GetComponent<UILabel>();
        lbProcess = transform.FindChild("Point/Num").GetComponent<UILabel>();
        Singleton<ResourceLoadManager>.Instance.UnLoadResource(ResourceTag.ONLY_LOGIN_USE, false);
        Singleton<ResourceLoadManager>.Instance.UnLoadResource(ResourceTag.ONLY_LOGIN_USE_Atlas, false);        
        Reset();
    }

    void Start()
    {
        MonoSingleton<SceneManager>.Instance.CurrentSceneState = LoadSceneState.Loading;
    }

    public void Reset()
    {
        UISprite bg = transform.FindChild("Bg").GetComponent<UISprite>();

        lbProcess.text = "0%";
        //加载背景图
        string bgInit = GameSystem.Instance.CommonConfig.GetString("gLoadingBg");
        // Entries are separated by '&'. Each entry is "file:rate" or "file:effect:rate". Rates add
        // up to cumulative keys, so "a/x:2&b/y:fx:3" gives keys 2 and 5, and a random index of 2
        // picks a/x while 4 picks b/y.
        string[] bgList = bgInit.Split('&');
        int num = 0;
        string bgTexture = staticBgTexture;
        Dictionary<int, string> BgPathList = new Dictionary<int, string>();
        Dictionary<int, string> bgEffectList = new Dictionary<int, string>();
        List<int> bgSearchList = new List<int>();
        if (string.IsNullOrEmpty(staticBgTexture))
        {            
            for (int i = 0; i < bgList.Length; i++)
            {
                string[] loadingInit = bgList[i].Split(':');
                if (loadingInit.Length == 2)
                {
                    string fileName = loadingInit[0];
                    // int.Parse throws on a rate that is not a number.
                    int rate = int.Parse(loadingInit[1]);
                    // Skipping a zero rate also avoids a second Add at the same cumulative key,
                    // which Dictionary.Add would throw on.
                    if (rate == 0)
                        continue;
                    num += rate;
                    BgPathList.Add(num, fileName);
                    bgEffectList.Add(num, string.Empty);
                    bgSearchList.Add(num);
                }
                else if (loadingInit.Length == 3)
                {
                    string fileName = loadingInit[0];
                    string fileNameD = loadingInit[1];
                    int rate = int.Parse(loadingInit[2]);
                    if (rate == 0)
                        continue;
                    num += rate;
                    BgPathList.Add(num, fileName);
                    bgEffectList.Add(num, fileNameD);
                    bgSearchList.Add(num);
                }
            }
            int index = UnityEngine.Random.Range(1, num + 1);
            int Sindex = -1;
            for (int i = 0; i < bgSearchList.Count; i++)
            {
                if (index <= bgSearchList[i])
                {
                    Sindex = bgSearchList[i];
                    break;
                }
            }
            bgTexture = BgPathList[Sindex];
            string fileNameDynamic = bgEffectList[Sindex];
            // The effect is created only once per instance, even if Reset runs again.
            if (null == groundEffect)
            {
                if (!string.IsNullOrEmpty(fileNameDynamic))
                {
                    fileNameDynamic = "Prefab/Effect/UiUse/" + fileNameDynamic;
                    groundEffect = CommonFunction.InstantiateObject(fileNameDynamic, transform);
                }
            }
        }
       
        // The first part is the atlas name under Atlas/bg/ and the second part is the sprite name.
        // Without a '/', bgSplite[1] is out of range.
        string[] bgSplite = bgTexture.Split('/');
        UIAtlas atlas = Singleton<ResourceLoadManager>.Instance.GetAtlas("Atlas/bg/" + bgSplite[0]);
        if (atlas != null)
        {
            bg.atlas = atlas;
            bg.spriteName = bgSplite[1];
        }
        else
        {
            Debug.LogWarningFormat("Cant find UIAtlas at path :Atlas/bg/{0}", bgTexture);

        }

        if (!string.IsNullOrEmpty(staticTip))
        {
            lbTip1.text = staticTip;
        }

        pendingFileCount = ConfigManager.Instance.pendingFileCount;
    }
    void Update()
    {

        

        if (runChange == false && PorcessOver == true)
        {            
            runChange = true;
            Singleton<ResourceLoadManager>.Instance.UnLoadResource(ResourceTag.LOADING_USE, true);
            OnLoadFinish();
        }
        UpdateLoadProcess();
    }
    /// <summary>
    /// 开始场景内部初始化进度条
    /// </summary>
    void UpdateLoadProcess()
    {
        try
        {
            if (!PorcessOver)
            {
                if (!configLoaded)
                {
                    int pendingFileCount = ConfigManager.Instance.pendingFileCount;

                    //配置表加载进度
                    float configProcess = this.pendingFileCount == 0 ? 1f : (float)(this.pendingFileCount - pendingFileCount) / (float)this.pendingFileCount;
                    pbProgressBar.value = ConfigMaxPercent * configProcess;
                    lbProcess.text = (int)(pbProgressBar.value * 100) + "%";
                    // The bar reaches ConfigMaxPercent only when no files are pending. The phase
                    // then changes and the push config coroutine is registered as the only event.
                    if (pbProgressBar.value >= ConfigMaxPercent)
                    {
                        configLoaded = true;
                        ProcessEvents.Clear();
                        RegisterEvent(GameSystem.Instance.pushConfig.SetConfigForPhoneSys(), GameSystem.Instance.pushConfig.ProcessOver, GameSystem.Instance.pushConfig.GetPushConfigFrameCount());                        
                        curFrame = 0;
                        BuglyAgent.PrintLog(LogSeverity.LogWarning, "dbg-UILoading--ConfigOk");
                    }
                    // Returning here means the first event starts on the next frame.
                    return;
                }
                if (curState == null)
                {
                    if (ProcessEvents.Count > 0)
                    {
                        KeyValuePair<IEnumerator, ProcState> procDesc = ProcessEvents[ProcessEvents.Count - 1];
                        IEnumerator proc = procDesc.Key;
                        curState = procDesc.Value;
                        // The coroutine runs on its own, while its check is polled once per frame
                        // in the branch below.
                        StartCoroutine(proc);
                        ProcessEvents.Remove(procDesc);
                        BuglyAgent.PrintLog(LogSeverity.LogWarning, "dbg-UILoading-Event" + pbProgressBar.value);
                    }
                    else
                    {
                        Debug.Log(" process over.");
                        PorcessOver = true;
                        pbProgressBar.value = 1.0f;
                        lbProcess.text = "100%";
                    }
                }
                else
                {
                    curFrame++;
                    if (curState())
                        curState = null;

                    // For example, totalFrame 20 and curFrame 10 give 0.75 + 0.25 × 0.5 = 0.875.
                    // If totalFrame is 0, the division gives infinity and the clamp below sets the
                    // bar to 1.
                    float fProgress = (float)curFrame / totalFrame;
                    if (fProgress < 0) fProgress = 1;

                    pbProgressBar.value = ConfigMaxPercent + (1.0f - ConfigMaxPercent) * fProgress;
                    if (pbProgressBar.value > 1.0f)
                        pbProgressBar.value = 1.0f;
                    lbProcess.text = (int)(pbProgressBar.value * 100) + "%";

                    // Reaching 0.999 ends the process even if the current check has not returned
                    // true, and it drops any events left in the list.
                    if (pbProgressBar.value >= 0.999f)
                    {
                        PorcessOver = true;
                        ProcessEvents.Clear();
                        curState = null;
                    }
                }
            }
        }
        catch (Exception e)
        {
            BuglyAgent.PrintLog(LogSeverity.LogWarning, "dbg-UILoading--Exception"+e.Message);
            Debug.LogError(e.Message);
            return;
        }           
    }

    void RegisterEvent(IEnumerator rotine, ProcState state,int frame)
    {
        ProcessEvents.Add(new KeyValuePair<IEnumerator, ProcState>(rotine, state));
        totalFrame += frame;
    }

    public void RegisterOnLoadEnded(LoadEnded call)
    {
        OnLoadEnded += call;
    }

    /// <summary>
    /// Callbacks are called once and then removed. Setting enabled to false stops Update, so this
    /// cannot run again.
    /// </summary>
    private void OnLoadFinish()
    {
        MonoSingleton<SceneManager>.Instance.CurrentSceneState = LoadSceneState.NotLoading;
        if (OnLoadEnded != null)
        {
            OnLoadEnded();
            OnLoadEnded = null;
        }

        if (GameSystem.Instance.mNetworkManager.m_platMsgHandler != null && GameSystem.Instance.mNetworkManager.m_platMsgHandler.InvitePoolNotEmpty())
        {
            Scheduler.Instance.AddFrame(10, false, () => { GameSystem.Instance.mNetworkManager.m_platMsgHandler.PopupNextInviteMsg(); });
        }
        enabled = false;
        BuglyAgent.PrintLog(LogSeverity.LogWarning, "dbg-UILoading-OnLoadFinish");
    }
    #endregion

    void OnDestroy()
    {
        Debug.Log("LoadingOnDestroy");
        OnLoadEnded = null;
        BuglyAgent.PrintLog(LogSeverity.LogWarning, "ULD.ODY");
    }
}
