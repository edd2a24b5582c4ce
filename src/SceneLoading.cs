/*
 * Shows a loading screen that survives the scene change, with a random tip and a weighted random
 * background, then loads the next scene while driving the progress bar. Awake wires up the
 * prefab's children. Start runs the load as a coroutine and destroys the object when it finishes.
 * OnDestroy then puts the network manager back into the in-game state. nextScene must be set
 * before Start runs.
 */
using ClientGame;
using Macroses;
using System;
using System.Collections;
using UnityEngine;

public class SceneLoading : MonoBehaviour
{
    [NoToLua]
    public const string UI_NAME = "Prefab/GUI/UISwitchLoading";

    [HideInInspector]
    public string nextScene;
    UIProgressBar progress;
    UILabel lbprogress;
    UILabel tip;
    UISprite uiBg;
    float proc;

    void Awake()
    {
        progress = transform.FindChild("Point/Process").GetComponent<UIProgressBar>();
        lbprogress = transform.FindChild("Point/Num").GetComponent<UILabel>();
        uiBg = transform.FindChild("Bg").GetComponent<UISprite>();
        tip = transform.FindChild("Point/Tip1").GetComponent<UILabel>();
        // If any child is missing, the rest of the setup is skipped, including the tip,
        // DontDestroyOnLoad and the tag.
        if (progress == null || lbprogress == null || tip == null || uiBg == null)
        {
            BuglyAgent.PrintLog(LogSeverity.LogWarning, "SceneLoading Awake parse prefab error!");
            return;
        }
        progress.value = 0;
        lbprogress.text = "0%";
        ProcessBackground();
        // Integer Range excludes its maximum, so the tip key runs from STR_LOADING_TIPS_1 to
        // STR_LOADING_TIPS_26.
        int index = UnityEngine.Random.Range(1, 27);
        string constStringKey = "STR_LOADING_TIPS_" + index;
        tip.text = CommonFunction.GetConstString(constStringKey);

        GameObject.DontDestroyOnLoad(gameObject);
        this.tag = "CrossScene";
    }
    
    private void ProcessBackground()
    {
        // Entries are atlas/sprite:weight separated by '&', and the weights are summed into
        // cumulative keys. For "a/x:3&b/y:0&c/z:1" the list is (3, a/x), (4, c/z).
        string[] strArray = GameSystem.Instance.CommonConfig.GetString("sceneLoadingBg").Split('&');
        int fenzhi = 0;
        System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>> itemList = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>>();
        for (int i = 0; i < strArray.Length; ++i)
        {
            string item = strArray[i];
            string[] keyArray = item.Split(':');
            string atlasNum = keyArray[0];                 
            int proportion = int.Parse(keyArray[1]);
            if (proportion == 0)
            {
                continue;
            }
            fenzhi += proportion;
            itemList.Add(new System.Collections.Generic.KeyValuePair<int, string>(fenzhi, atlasNum));
        }

        // Draws from 1 to the weight total inclusive: in the example, 1 to 3 picks a/x and 4 picks
        // c/z. If every weight is zero the list is empty and the prefab's background stays.
        int random = UnityEngine.Random.Range(1, fenzhi + 1);

        for (int i = 0; i < itemList.Count; ++i)
        {
            if (random <= itemList[i].Key)
            {
                string[] strArr = itemList[i].Value.Split('/');
                UIAtlas temp = Singleton<ResourceLoadManager>.Instance.GetAtlas("Atlas/bg/"+strArr[0]);
                if (null != temp)
                {
                    uiBg.atlas = temp;
                    uiBg.spriteName = strArr[1];
                }
                break;
            }
        }
    }

    IEnumerator Start()
    {
        var curMatch = GameSystem.Instance.mClient.mCurMatch;
        BuglyAgent.PrintLog(LogSeverity.LogWarning, "SL S memory=>{0}", curMatch != null);
        yield return Resources.UnloadUnusedAssets();

        MonoSingleton<SceneManager>.Instance.CurrentSceneState = LoadSceneState.Loading;
        var newOp = MonoSingleton<SceneManager>.Instance.ChangeSceneSimple(nextScene);
        while (!newOp.isDone)
        {
            // The bar starts at 30% and the load fills the remaining 70%, e.g. an operation
            // progress of 0.5 shows 65%.
            proc = newOp.progress * 0.7f + 0.3f;
            progress.value = proc;
            int prog = (int)(proc*100);
            lbprogress.text = string.Format("{0}%", prog);
            yield return null;
        }
        MonoSingleton<SceneManager>.Instance.CurrentSceneState = LoadSceneState.NotLoading;
        BuglyAgent.PrintLog(LogSeverity.LogWarning, "SL toNextScene:{0}", nextScene);
        MonoSingleton<SceneManager>.Instance.PlayerSceneMusic(nextScene);
        Application.targetFrameRate = 30;
        // Destroying the object runs OnDestroy, which sets the network game state.
        GameObject.Destroy(gameObject);
    }

    void OnDestroy()
    {
        BuglyAgent.PrintLog(LogSeverity.LogWarning, "SL.ODY");
        if (GameSystem.Instance.mNetworkManager != null)
        {
            GameSystem.Instance.mNetworkManager.CurrentGameState = GameState.InGame;
        }
    }
}
