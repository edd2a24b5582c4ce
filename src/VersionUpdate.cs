/*
 * The version update of the start screen: the "VersionUpdate" node that the version check
 * activates. It points VersionUpdateManager at the update list of the setting
 * Assets/StreamingAssets/UpdateServer.txt (the list's URL), starts it (CheckAppData) and each frame
 * carries out the steps it queues with its own methods: the version checks, collecting the changed
 * bundles, their download (on a worker thread, which the manager's locked step list is for), the
 * version label and the tips, shown as popups whose OK tries the update again (a forced update
 * opens the app's download page instead). The manager's callbacks may come from the download
 * thread, so the tips label and the download progress (UIDownloadProgress) take them in the next
 * frame. When the update is over the game starts as the scene after this one would hold it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

public class VersionUpdate : MonoBehaviour
{
    private VersionUpdateManager manager;
    private UILabel tipsLabel;
    private UILabel versionLabel;
    private UIDownloadProgress progress;
    private readonly ThreadSafeQueue<Action> callbacks = new ThreadSafeQueue<Action>();

    void Awake()
    {
        tipsLabel = transform.Find("Tips").GetComponent<UILabel>();
        versionLabel = transform.Find("Version").GetComponent<UILabel>();
        progress = CommonFunction.InstantiateObject("Prefab/GUI/UIDownloadProgress", transform).GetComponent<UIDownloadProgress>();
        progress.gameObject.SetActive(false);
    }

    void Start()
    {
        GlobalConst.Url_Resourcelist = BetterStreamingAssets.ReadAllText("UpdateServer.txt").Trim();
        manager = VersionUpdateManager.Instance;
        manager.OnUpdateCheckingTips = text => callbacks.Enqueue(() => tipsLabel.text = text);
        manager.OnChangeCheckingTipsState = show => callbacks.Enqueue(() => tipsLabel.gameObject.SetActive(show));
        manager.OnChangeProgressBarGoState = show => callbacks.Enqueue(() => progress.gameObject.SetActive(show));
        manager.OnDownLoadPeracent = (current, total) => callbacks.Enqueue(() => progress.DownloadProgress(current, total));
        manager.OnUpdateTips = (tips, param) => callbacks.Enqueue(() => ShowTips(tips, param));
        manager.OnUpdateFinished = () => manager.UpdateStep(UpdateStepType.UpdateVersionFinish);
        manager.CheckAppData();
    }

    void Update()
    {
        Action callback;
        while (callbacks.Dequeue(out callback)) callback();
        List<UpdateStep> steps = manager.GetUpdateStepList();
        if (steps == null) return;
        foreach (UpdateStep step in steps) TakeStep(step);
    }

    private void TakeStep(UpdateStep step)
    {
        switch (step.Step)
        {
            case UpdateStepType.CheckAppResVersionInfo:
                manager.CheckAppResVersion();
                break;
            case UpdateStepType.ChangeVersionLabel:
                versionLabel.text = GlobalConst.AppVersion + "." + step.Parameter;
                break;
            case UpdateStepType.CheckVersionInfo:
                StartCoroutine(manager.CheckUpdateInfo());
                break;
            case UpdateStepType.CollectUpdatableBundles:
                StartCoroutine(manager.CollectUpdatableBundles());
                break;
            case UpdateStepType.CheckNetState:
                if (!manager.IsHaveResNeedLoad()) manager.UpdateStep(UpdateStepType.UpdateVersionFinish);
                else if (ThirdPartManager.Instance.IsWifi()) manager.UpdateStep(UpdateStepType.DownLoad);
                else ShowTips(TipsMessage.NotWifi, new object[] { manager.GetUpdateResSize() });
                break;
            case UpdateStepType.DownLoad:
                new Thread(manager.DownLoadRes) { IsBackground = true }.Start();
                break;
            case UpdateStepType.ShowTipsMessage:
            case UpdateStepType.NetworkRestricted:
                ShowTips((TipsMessage)step.Parameter, null);
                break;
            case UpdateStepType.UpdateVersionFinish:
                progress.DownloadState(true, false, string.Empty);
                manager.UpdateStep(UpdateStepType.LoadStartUpScene);
                break;
            case UpdateStepType.LoadStartUpScene:
                StartGame();
                break;
        }
    }

    /// <summary>A tip's text is its locale string, with the tip's values put in.</summary>
    private void ShowTips(TipsMessage tips, object[] param)
    {
        string text = string.Format(CommonFunction.GetLocaleString(tips.ToString()), param ?? new object[0]);
        if (tips == TipsMessage.VersionUpdateForce)
            CommonFunction.ShowPopupMsg(text, null, go => Application.OpenURL(manager.BIGVersionDonwLoaderUrl));
        else if (tips == TipsMessage.NotWifi)
            CommonFunction.ShowPopupMsg(text, null, go => manager.UpdateStep(UpdateStepType.DownLoad), go => Application.Quit());
        else
            CommonFunction.ShowPopupMsg(text, null, go => manager.CheckAppData());
    }

    /// <summary>
    /// GameSystem is created once; a return to the start keeps the running one, whose Lua state the
    /// start closed, so it gets a new one. Then the login screen opens.
    /// </summary>
    private void StartGame()
    {
        if (GameSystem.Instance == null) new GameObject("GameSystem", typeof(GameSystem));
        else if (LuaScriptMgr.Instance == null) GameSystem.Instance.InitLua();
        if (UILogin.Instance == null) UIManager.Instance.ShowUI("UILogin");
        GameSystemSateManager.GameState = GameSystemSateManager.GameSystemSate.GAME_STATE_LOGIN;
    }
}
