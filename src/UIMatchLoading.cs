/*
 * Drives the pre-match loading screen: it builds a per-player progress panel (or a simple
 * background with a single bar), runs scene, character and UI loading in order, and starts the
 * match once loading is complete. Refresh fills the panels and queues three LoadingCommands.
 * Update runs those commands one at a time, and each command's coroutine reports progress and sets
 * m_bDone on the current command. Progress reaches the player items locally or, in PVP, through
 * server broadcasts. When the items report 100 percent (or the simple queue drains),
 * OnLoadingComplete starts the match and a coroutine destroys the screen once the match state is
 * valid.
 */
using telnorix.proto.msg; 
using MatchLogic;
using UnityEngine;
using LeagueType = telnorix.proto.msg.core.LeagueType;
using System.Collections;
using System.Collections.Generic;
using System;
using PrireLio;
using LuaInterface;
using telnorix.proto.msg.core;
using MatchProto;
using MatchCommon;
using System.IO;
using telnorix.proto.config;
using telnorix.proto.def;
using telnorix.proto.lobby;
using UDP;

/// <summary>
/// MonoBehaviour on the loading screen prefab; Awake must run before Refresh, because Refresh
/// relies on the child references and the match captured there.
/// </summary>
public class UIMatchLoading: MonoBehaviour
{
    /// <summary>
    /// Wraps the simple-mode bar and percentage label that RefreshSimplePercFunc writes to; it is
    /// bound to BGSimple in Awake.
    /// </summary>
    private readonly UILoadingOld m_simpleLoading = new UILoadingOld();
    private GameObject SingleBaseBg;
    private GameObject Window;
    private UILabel _myTeamName;          //我方队名 
    private UILabel _rivalTeamName;       //对方队名
    private GameObject _myTeamNormal;     //我方普通队标
    private GameObject _myTeamChampion;   //我方冠军队标
    private GameObject _rivalTeamNormal;    //对方普通队标
    private GameObject _rivalTeamChampion;  //对方冠军队标

    private UISprite BG;
    private UISprite BGSimple;          //水波纹的图片
    /// <summary>
    /// True when Refresh was called with bSimple. In that mode no LoadingItems exist, so completion
    /// is triggered from Update instead of OnProgressOver.
    /// </summary>
    private bool m_bSimpleLoading;
    /// <summary>
    /// Guards OnLoadingComplete so that the match-begin sequence runs at most once.
    /// </summary>
    private bool m_bLoadingCompleted;
    /// <summary>
    /// Item index and progress of the call that last completed loading in PVP, kept only to report
    /// a repeated completion.
    /// </summary>
    private KeyValuePair<int, float> m_loadingCompleteCtx;
    private UILabel LblNarrowTip;

    private UIGrid _myTeamRoles;
    private UIGrid _rivalTeamRoles;
    /// <summary>
    /// Item positions in this list must equal LoadingItem.index, because OnProgressOver looks items
    /// up by the index passed back from the widget.
    /// </summary>
    private readonly List<LoadingItem> m_loadingItems = new List<LoadingItem>();
    /// <summary>
    /// FIFO of scene, character and UI steps. Only one runs at a time, tracked by m_curLoadingCmd.
    /// </summary>
    private readonly Queue<LoadingCommand> m_loadingQueue = new Queue<LoadingCommand>();
    private LoadingCommand m_curLoadingCmd;
    /// <summary>
    /// Counts finished items in non-PVP matches; completion fires when it equals
    /// m_loadingItems.Count.
    /// </summary>
    private int m_completedCount;

    private GameObject Middle;
    private GameObject Vs;


    float wait_ui_load;
    float wait_character_load;

    private string scene_name;

    public Action onComplete;

    private LoadingStep m_curLoadingStep;

    GameMatch match;
    MatchView matchView;
    private bool showSpeaker = false;

    void Awake()
    {
        BuglyAgent.PrintLog(LogSeverity.LogWarning, "UCL.AK", new object[0]);
        // Match and view are read from the client before any lookups, because the Lua speaker
        // checks and scene_name below depend on them.
        match = GameSystem.Instance.mClient.mCurMatch;
        matchView = GameSystem.Instance.mClient.mCurMatchView;

        // Asks Lua whether to show speakers. The result is used only when exactly one value comes
        // back; otherwise showSpeaker keeps its false default.
        object[] tempObj = LuaScriptMgr.Instance.CallLuaFunction("RoomByTypeCtrl.CheckShowSpeaker", match.leagueType, match.matchType);
        if (tempObj != null && tempObj.Length == 1)
        {
            showSpeaker = ((bool)tempObj[0]);
        }
        if (!showSpeaker)
        {
            // Fallback check that also passes the home team's member count.
            tempObj = LuaScriptMgr.Instance.CallLuaFunction("RoomByTypeCtrl.CheckShowNomalSpeaker", match.leagueType, match.matchType, match.m_homeTeam.members.Count);
            if (tempObj != null && tempObj.Length == 1)
            {
                showSpeaker = ((bool)tempObj[0]);
            }
        }
        _myTeamName = transform.FindChild("TopLeft/WeName").GetComponent<UILabel>();
        _rivalTeamName = transform.FindChild("BottomRight/TheyName").GetComponent<UILabel>();
        _myTeamNormal = transform.FindChild("TopLeft/WeName/BGType1").gameObject;
        _myTeamChampion = transform.FindChild("TopLeft/WeName/BGType2").gameObject;
        _rivalTeamNormal = transform.FindChild("BottomRight/TheyName/BGType1").gameObject;
        _rivalTeamChampion = transform.FindChild("BottomRight/TheyName/BGType2").gameObject;
        _myTeamRoles = transform.FindChild("TopLeft/Left/Grid").GetComponent<UIGrid>();
        _rivalTeamRoles = transform.FindChild("BottomRight/Right/Grid").GetComponent<UIGrid>();
        SingleBaseBg = transform.FindChild("Window/Middle/NarrowBase").gameObject;
        LblNarrowTip = SingleBaseBg.transform.FindChild("Tip").GetComponent<UILabel>();
        Window = transform.FindChild("Window").gameObject;
        BG = transform.FindChild("Window/Bg").gameObject.GetComponent<UISprite>();
        BGSimple = transform.FindChild("Window/Bg_Simple").gameObject.GetComponent<UISprite>();
        Middle = transform.FindChild("Window/Middle").gameObject;
        Vs = transform.FindChild("Window/Middle/V").gameObject;

        // Starts from an empty item list so that item indexes generated later begin at 0.
        m_loadingItems.Clear();

        m_curLoadingStep = LoadingStep.eInit;

        m_simpleLoading.Initialize(BGSimple.gameObject);

        // Subscribes to PVP progress broadcasts; OnDestroy removes the same handler.
        _InitGameMsgHandler();

        scene_name = match.sceneInfo.resourceId;

        // Hides the role-selection window if it is still open under the base panel, so it does not
        // show over the loading screen.
        Transform trSlectCharacter = UIManager.Instance.m_uiRootBasePanel.transform.FindChild("UISelectRole(Clone)");
        if(trSlectCharacter != null)
        {
            trSlectCharacter.gameObject.SetActive(false);
        }

    }

    // Use this for initialization
    void Start()
    {

        // Pushes the screen's widget depths up by 5000 so it draws above other panels.
        NGUITools.AdjustDepth(gameObject, 5000);
    }

    /// <summary>
    /// Despite the names, homePlayers holds the local player's team (left side) and awayPlayers the
    /// rival team (right side); Refresh fills both.
    /// </summary>
    List<Player> homePlayers = new List<Player>();
    List<Player> awayPlayers = new List<Player>();

    /// <summary>
    /// Creates one LoadingItem per player on one side and binds it to a fixed grid slot chosen by
    /// the side's player count.
    /// </summary>
    void _GenerateLoadingItem(bool bLeft)
    {
        string sLR = bLeft ? "Left" : "Right";
        string sTB = bLeft ? "TopLeft" : "BottomRight";
        List<Player> players = bLeft ? homePlayers : awayPlayers;
        // Slot numbers per team size, selected by indexes[count - 1][i]. For example, two players
        // on the right use slots 2 and 3, which gives paths ending in
        // "RightItem2/ChallengeRightItem" and "RightItem3/ChallengeRightItem".
        int[][] indexes = new int[][]{
            new[] { 2 },
            bLeft ? new[]{1, 2} : new[]{2, 3},
            new[]{1, 2, 3}
        };

        // In non-PVP CHALLENGE and WORLDMULTIMATCH matches, every item except the local account's
        // is flagged fake.
        bool fake = false;
        if (!match.m_config.isPVP)
        {
            if (match.leagueType == telnorix.proto.msg.core.LeagueType.CHALLENGE || match.leagueType == telnorix.proto.msg.core.LeagueType.WORLDMULTIMATCH)
            {
                fake = true;
            }
        }

        for (int i = 0; i < players.Count; ++i)
        {
            string sGrp =
                string.Format("{0}/{1}/Grid/{2}Item{3}/Challenge{4}Item", sTB, sLR, sLR, indexes[players.Count - 1][i], sLR);
            Transform role = transform.FindChild(sGrp);

            LoadingItem item = new LoadingItem();
            // Takes the current list length, so the right side's indexes continue after the left
            // side's (for example 0–2 left, 3–5 right).
            item.index = m_loadingItems.Count;
            item.item = role.GetComponent<ChallengeLoadingItem>();
            // The widget calls back with its index; OnProgressOver checks whether that item
            // reached 100.
            item.item.onProgressOver = OnProgressOver;
            item.player = players[i];

            item.item.index = item.index;
            if (fake && item.player.m_roleInfo.acc_id != Singleton<MainPlayer>.Instance.AccountID)
            {
                item.item.fake = true;
            }

            m_loadingItems.Add(item);
            Debug.LogFormat("Generate loading item, {0} {1}", item.index, item.player.m_roleInfo.acc_id);

            _RefreshLoadingItem(role, item.player, bLeft);
        }

        // Asks the NGUI grid to lay out its children again now that slots were activated.
        if (bLeft)
            _myTeamRoles.repositionNow = true;
        else
            _rivalTeamRoles.repositionNow = true;
    }

    private void _InitGameMsgHandler()
    {
        NetworkManager networkManager = GameSystem.Instance.mNetworkManager;
        networkManager.m_platMsgHandler.RegisterHandler(telnorix.proto.msg.MsgID.PVPLoadProgressBroadcastID, HandleLoadProgress);
    }

    /// <summary>
    /// Applies another player's reported load progress. Broadcasts about the local account are
    /// ignored because local progress is already applied directly by RefreshUIPercFuncByMatchType.
    /// </summary>
    private void HandleLoadProgress(Pack pack)
    {
        PVPLoadProgressBroadcast msg = pack.Deserialize<PVPLoadProgressBroadcast>();
        if (msg.acc_id != Singleton<MainPlayer>.Instance.AccountID)
        {
            _RefreshUIPercFunc(msg.acc_id, (int)msg.progress);
        }
    }

    /// <summary>
    /// True only when the match, its state machine and its current state all exist and that state
    /// is not None; DestroyOnValidState polls it.
    /// </summary>
    private bool _ValidMatchState()
    {
        if (match == null || match.m_stateMachine == null)
        {
            return false;
        }

        MatchState curState = match.m_stateMachine.m_curState;
        if (curState == null)
        {
            return false;
        }

        return curState.m_eState != MatchState.State.None;
    }

    /// <summary>
    /// Runs the queue one command per frame check. The head command is dequeued only when
    /// CanExecute allows it. A running command is cleared once its coroutine sets m_bDone, and the
    /// next command can start on a later frame.
    /// </summary>
    private void Update()
    {
        if (m_curLoadingCmd == null)
        {
            if (m_loadingQueue.Count > 0)
            {
                LoadingCommand cmd = m_loadingQueue.Peek();
                if (cmd.CanExecute())
                {
                    m_curLoadingCmd = m_loadingQueue.Dequeue();
                    m_curLoadingCmd.Execute();
                }
            }
            else
            {
                // Simple mode has no items to call OnProgressOver, so an empty queue with nothing
                // running counts as completion.
                if (m_bSimpleLoading && !m_bLoadingCompleted)
                {
                    OnLoadingComplete();
                }
            }
        }
        else if (m_curLoadingCmd.m_bDone)
        {
            m_curLoadingCmd = null;
        }
    }

    /// <summary>
    /// Called by a loading item's widget. It acts only when that item's progress is approximately
    /// 100.
    /// </summary>
    private void OnProgressOver(int i)
    {
        LoadingItem item = m_loadingItems[i];
        Player player = item.player;
        float progress = item.item.progress;

        bool isComplete = Mathf.Approximately(progress, 100.0f);

        Debug.LogFormat(
            "OnProgressOver, {0} {1} acc_id:{2} progress:{3} isComplete:{4} ,name:{5},isPvp:{6},myAccId:{7}",
            item.index, player, player.m_roleInfo.acc_id,
            progress, isComplete,player.m_name,match.m_config.isPVP,
            player.m_roleInfo.acc_id == Singleton<MainPlayer>.Instance.AccountID);

        if (isComplete)
        {
            item.isCompleted = true;
            // In PVP only the local view's account can finish loading: completion fires when this
            // item belongs to matchView.mainAccID and no item of the MainPlayer account is still
            // incomplete. Other players' progress never ends the screen.
            if (match.m_config.isPVP)
            {
                if (player.m_roleInfo.acc_id == matchView.mainAccID)
                {
                    bool me_completed = m_loadingItems.Find(it=>it.player.m_roleInfo.acc_id == Singleton<MainPlayer>.Instance.AccountID && !it.isCompleted) == null;
                    if (me_completed)
                    {
                        // A second completion is logged with both the earlier and current
                        // contexts; OnLoadingComplete itself then refuses to run again.
                        if (m_bLoadingCompleted)
                        {
							int _i = m_loadingCompleteCtx.Key;
							float _progress = m_loadingCompleteCtx.Value;
							Debug.LogErrorFormat("OnLoadingComplete is called twice. Last:({0}|{1}|{2}) Cur:({3}|{4}|{5})",
								_i, m_loadingItems[_i].player, _progress, i, player, progress);
                        }
						m_loadingCompleteCtx = new KeyValuePair<int, float>(i, progress);

                        OnLoadingComplete();
                    }
                }
            }
            else
            {
                // Outside PVP the screen completes when every item, both sides included, has
                // reported 100.
                ++m_completedCount;
                if (m_completedCount == m_loadingItems.Count)
                {
                    OnLoadingComplete();
                }
            }
        }
    }

    /// <summary>
    /// Marks loading finished, then switches the client and game state to gaming and begins the
    /// match. The flag is set first, so callbacks triggered below cannot re-enter.
    /// </summary>
    void OnLoadingComplete()
    {
        if (m_bLoadingCompleted)
        {
            Debug.LogError("OnLoadingComplete is called twice.");
            return;
        }

        m_bLoadingCompleted = true;

        Debug.Log("UIChallengeLoading.OnLoadingComplete");

        m_curLoadingStep = LoadingStep.eLoadingComplete;
        BuglyAgent.PrintLog(LogSeverity.LogWarning, "dev-UIChallengeLoading-OnLoadingComplete", new object[0]);
        matchView.OnLoadingComplete();

        if (onComplete != null)
            onComplete();

        GameSystem.Instance.mClient.curClientState = Client.State.gaming;

        GameSystemSateManager.GameState = GameSystemSateManager.GameSystemSate.GAME_STATE_GAME;

        // Watch mode and replays begin locally with an empty GameBeginResp; live play instead asks
        // the server through SendGameBegin.
        if (match.isWatching)
        {
            telnorix.proto.msg.core.GameBeginResp resp = new telnorix.proto.msg.core.GameBeginResp();
            match.Begin(resp);

            // For spectating, requests play frames from frame 0 and, until all processes are
            // loaded, asks once more after three seconds.
            if (!Singleton<WatchManager>.Instance.AllProcessLoaded)
            {
                Singleton<WatchManager>.Instance.RequestWatchPlayFrame(0);
                StartCoroutine(RequesetWatchPlayFrameForSafety());
            }
        }
        else if (Singleton<TurnController>.Instance.playMode == TurnController.PlayMode.Replay)
        {
            telnorix.proto.msg.core.GameBeginResp game_being_resp = new telnorix.proto.msg.core.GameBeginResp();
            match.Begin(game_being_resp);
        }
        else
        {
            GameMsgSender.SendGameBegin();
        }

        // The screen stays up until the match is actually running, so the transition shows no
        // empty frame.
        StartCoroutine(DestroyOnValidState());

    }

    IEnumerator RequesetWatchPlayFrameForSafety()
    {
        yield return new WaitForSeconds(3.0f);
        Singleton<WatchManager>.Instance.RequestWatchPlayFrame(0);
    }

    /// <summary>
    /// Waits until the match is running or has entered a non-None state, then keeps waiting while a
    /// fast replay is playing, and only then destroys the screen.
    /// </summary>
    IEnumerator DestroyOnValidState()
    {
        while (!match.running && !_ValidMatchState())
        {
            yield return null;
        }
        while (Singleton<TurnController>.Instance.playMode == TurnController.PlayMode.FastReplay)
        {
            yield return null;
        }

        Debug.Log("To destroy UIChallengeLoading.");
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Mirrors Awake: it unregisters the progress handler, unpauses the client and hides the mask.
    /// It also frees memory, unloading unused assets only when the ClearTranslatorCrossScene config
    /// equals 1.
    /// </summary>
    void OnDestroy()
    {
        Debug.Log("UIChallengeLoading.OnDestroy.");

        NetworkManager networkManager = GameSystem.Instance.mNetworkManager;
        if (networkManager != null)
        {
            networkManager.m_platMsgHandler.UnregisterHandler(telnorix.proto.msg.MsgID.PVPLoadProgressBroadcastID, HandleLoadProgress);
        }

        m_loadingItems.Clear();
        GameSystem.Instance.mClient.pause = false;
        GameSystem.Instance.mClient.mUIManager.ShowMask(false);

        if (GameSystem.Instance.CommonConfig.GetUInt("ClearTranslatorCrossScene") == (long)1)
        {
            Resources.UnloadUnusedAssets();
        }

        GC.Collect();
    }

    /// <summary>
    /// Expects a path of the form "atlasName/spriteName": the first part is appended to "Atlas/bg/"
    /// to find the atlas, and the second becomes the sprite name.
    /// </summary>
    private void _BuildSimpleLoadingUI(string path)
    {
        string[] strs = path.Split('/');
        BGSimple.gameObject.SetActive(true);
        var atlas = Singleton<ResourceLoadManager>.Instance.GetAtlas("Atlas/bg/" + strs[0]);
        if (atlas != null)
        {
            BGSimple.atlas = atlas;
            BGSimple.spriteName = strs[1];
        }
        else
        {
            Debug.LogWarningFormat("Cant find UIAtlas at path :Atlas/{0}", path);
        }
    }

    /// <summary>
    /// Picks the simple-mode background. Practice matches always use practiceLoadingBg. Otherwise
    /// sceneLoadingBg is read as "key:weight" pairs joined by '&amp;', and one key is chosen at
    /// random in proportion to its weight.
    /// </summary>
    string _FetchSimpleBG()
    {
        // 练习赛现在只有一张固定大图作为loading背景 
        if (match != null && match.matchType == telnorix.proto.msg.core.MatchType.PRACTICE)
        {
            return GameSystem.Instance.CommonConfig.GetString("practiceLoadingBg");
        }

        string str = GameSystem.Instance.CommonConfig.GetString("sceneLoadingBg");
        string[] strs = str.Split('&');
        int num = 0;
        Dictionary<int, string> dictionary = new Dictionary<int, string>();
        List<int> list = new List<int>();
        // Builds cumulative weights, skipping zero weights. For example, "a:3&b:0&c:2" gives 3→a
        // and 5→c, so a roll from 1 to 3 picks a and a roll of 4 or 5 picks c.
        for (int i = 0; i != strs.Length; i++)
        {
            var str1 = strs[i];
            string[] tmp = str1.Split(':');
            string key = tmp[0];
            int value = int.Parse(tmp[1]);
            if (value == 0)
            {
                continue;
            }
            num += value;
            dictionary.Add(num, key);
            list.Add(num);
        }
        // Integer Random.Range excludes the upper bound, so the roll falls in 1..num inclusive.
        int key2 = UnityEngine.Random.Range(1, num + 1);
        int index = -1;
        for (int i = 0; i < list.Count; i++)
        {
            if (key2 <= list[i])
            {
                index = list[i];
                break;
            }
        }

        return dictionary[index];
    }

    /// <summary>
    /// Fills the screen for the current match and queues the loading steps. Call it once after
    /// Awake; it appends to the player lists, so a second call would add the members again.
    /// </summary>
    public void Refresh(bool bSimple)
    {
        Singleton<AudioManager>.Instance.m_bgmPlayer.Stop();

        int tipCount = 28;
        // Picks one of 28 tip string keys; integer Range makes the range 1..28 inclusive.
        int tipId = UnityEngine.Random.Range(1, tipCount + 1);
        string tipKey = "STR_LOADING_TIPS_" + tipId;
        LblNarrowTip.text = CommonFunction.GetConstString(tipKey);

        // The tip is set even without a match; everything after this needs one.
        if (match == null)
        {
            return;
        }

        m_bSimpleLoading = bSimple;

        // The local view's account decides which team is "mine", so the local player always
        // appears on the left.
        var myTeam = match.m_homeTeam.InTeam(matchView.mainAccID) ? match.m_homeTeam : match.m_awayTeam;
        var rivalTeam = myTeam != match.m_homeTeam ? match.m_homeTeam : match.m_awayTeam;

        homePlayers.AddRange(myTeam.members);
        awayPlayers.AddRange(rivalTeam.members);

        //冠军赛双方队伍信息 
        if (match.leagueType == LeagueType.CHAMPIONSHIP)
        {
            _myTeamNormal.SetActive(false);
            _rivalTeamNormal.SetActive(false);
            _myTeamChampion.SetActive(true);
            _rivalTeamChampion.SetActive(true);

            UILabel myTeamName = _myTeamChampion.transform.FindChild("Name").GetComponent<UILabel>();
            UILabel myCorpsName = _myTeamChampion.transform.FindChild("Name1").GetComponent<UILabel>();
            UILabel rivalTeamName = _rivalTeamChampion.transform.FindChild("Name").GetComponent<UILabel>();
            UILabel rivalCorpsName = _rivalTeamChampion.transform.FindChild("Name1").GetComponent<UILabel>();
            LuaTable myCorpsIcon = _myTeamChampion.transform.FindChild("CorpsIconItem").GetComponent<LuaComponent>().table;
            LuaTable rivalCorpsIcon = _rivalTeamChampion.transform.FindChild("CorpsIconItem").GetComponent<LuaComponent>().table;

            telnorix.proto.msg.core.MatchDetailData data = match.m_config.matchData;

            //设置我方 
            myTeamName.text = data.home_corps_name;
            myCorpsName.text = data.home_team_name;

            // The Lua SetCorpsIcon is called with its table as self, the icon id and a
            // championship count. Icon ids 13, 14 and 15 take the gold, silver and bronze counts,
            // and any other id passes 0. The function reference is released after the call.
            LuaFunction luaHomeCorpsIcon = myCorpsIcon["SetCorpsIcon"] as LuaFunction;
            if (luaHomeCorpsIcon != null)
            {
                // uint.Parse throws on a non-numeric icon string, and nothing here catches it.
                uint homeCorpsIcon = uint.Parse(data.home_corps_icon);
                uint homeChampionTimes = 0;
                switch (homeCorpsIcon)
                {
                    case 13:
                        homeChampionTimes = data.home_champion_gold;
                        break;
                    case 14:
                        homeChampionTimes = data.home_champion_silver;
                        break;
                    case 15:
                        homeChampionTimes = data.home_champion_bronze;
                        break;
                }
                luaHomeCorpsIcon.Call(myCorpsIcon, homeCorpsIcon, homeChampionTimes);

                luaHomeCorpsIcon.Release();
                luaHomeCorpsIcon = null;
            }


            //设置对方
            rivalTeamName.text = data.away_corps_name;
            rivalCorpsName.text = data.away_team_name;

            LuaFunction luaAwayCorpsIcon = rivalCorpsIcon["SetCorpsIcon"] as LuaFunction;
            if (luaAwayCorpsIcon != null)
            {
                uint aWayCorpsIcon = uint.Parse(data.away_corps_icon);
                uint awayChampionTimes = 0;
                switch (aWayCorpsIcon)
                {
                    case 13:
                        awayChampionTimes = data.away_champion_gold;
                        break;
                    case 14:
                        awayChampionTimes = data.away_champion_silver;
                        break;
                    case 15:
                        awayChampionTimes = data.away_champion_bronze;
                        break;
                }
                luaAwayCorpsIcon.Call(rivalCorpsIcon, aWayCorpsIcon, awayChampionTimes);

                luaAwayCorpsIcon.Release();
                luaAwayCorpsIcon = null;
            }

        }
        else //非冠军赛 显示普通队名 
        {
            _myTeamNormal.SetActive(true);
            _rivalTeamNormal.SetActive(true);
            _myTeamChampion.SetActive(false);
            _rivalTeamChampion.SetActive(false);
        }
        //单人赛只放两个人
        if (match.matchType == telnorix.proto.msg.core.MatchType.ONE2ONE)
        {
            //删掉第一个playerIndex不为0的player
            if (homePlayers.Count == 2)
            {
                // Keeps the player with the lower index and removes the other. For example,
                // indexes 0 and 3 give loc 1, so the player with index 3 is dropped; equal indexes
                // drop the second player.
                int index_h0 = homePlayers[0].index;
                int index_h1 = homePlayers[1].index;
                int loc = index_h0 > index_h1 ? 0 : 1;
                homePlayers.RemoveAt(loc);
            }
            else
            {
                // Used when the home list does not have exactly two players; it assumes the away
                // list then has two.
                int index_a0 = awayPlayers[0].index;
                int index_a1 = awayPlayers[1].index;
                int loc = index_a0 > index_a1 ? 0 : 1;
                awayPlayers.RemoveAt(loc);
            }

        }


        if (bSimple)
        {
            NGUITools.SetActive(_myTeamName.gameObject, false);
            NGUITools.SetActive(_rivalTeamName.gameObject, false);
            // Simple mode hides the team names and the Window's children, then shows only the
            // chosen background.
            NGUITools.SetActiveChildren(Window, false);
            string path = _FetchSimpleBG();
            _BuildSimpleLoadingUI(path);
        }
        else
        {
            // The list is cleared before both sides are generated so that item indexes match list
            // positions.
            m_loadingItems.Clear();

            _GenerateLoadingItem(true);
            _GenerateLoadingItem(false);
            Debug.LogFormat("Refresh team is pvp:{0}", match.m_config.isPVP);
            RefreshScore();
        }

        matchView = GameSystem.Instance.mClient.mCurMatchView;

        // Queue order sets the progress ranges: scene 0–50, characters 50–80, UI up to 100.
        _LoadScene();
        _LoadCharacter(match.playerMgr, match);
        _LoadUI();

        // When joining a PVP match already in progress, other players' items show 100, while the
        // local player and robots restart from 0.
        if (Singleton<MainPlayer>.Instance.inPvpJoining)
        {
            RefreshAllUIPercFunc(100f);
            RefreshUIPercFuncForMeAndRobot(0f);
        }

        // These league types show the narrow tip panel and hide the VS mark.
        if (match.leagueType == LeagueType.PRACTICE || match.leagueType == LeagueType.BILATERALMATCH || match.leagueType == LeagueType.REGULAR || match.leagueType == LeagueType.FRIENDSHIP)
        {
            NGUITools.SetActive(Middle, true);
            NGUITools.SetActive(SingleBaseBg, true);
            NGUITools.SetActive(Vs, false);
        }
    }

    private void _LoadScene()
    {
        // The command's action runs only when Update dequeues it; the coroutine then marks the
        // command done.
        m_loadingQueue.Enqueue(new LoadingCommand(() =>
        {
            BuglyAgent.PrintLog(LogSeverity.LogWarning, "dev-UIChallengeLoading-_LoadScene", new object[0]);
            Debug.Log("Loading scene");
            m_curLoadingStep = LoadingStep.eLoadingScene;
            StartCoroutine(_LoadSceneImp());
        }));
    }

    private void _LoadCharacter(PlayerManager pm, GameMatch match)
    {
        m_loadingQueue.Enqueue(new LoadingCommand(() =>
        {
            BuglyAgent.PrintLog(LogSeverity.LogWarning, "dev-UIChallengeLoading-_LoadCharacter", new object[0]);
            Debug.Log("Loading character");
            m_curLoadingStep = LoadingStep.eLoadingPlayers;
            StartCoroutine(_LoadCharacters(pm, match));
        }));
    }

    private void _LoadUI()
    {
        m_loadingQueue.Enqueue(new LoadingCommand(() =>
        {
            BuglyAgent.PrintLog(LogSeverity.LogWarning, "dev-UIChallengeLoading-_LoadUI", new object[0]);
            Debug.Log("Loading ui");
            m_curLoadingStep = LoadingStep.eLoadingUI;
            StartCoroutine(_LoadUi());
        }, true));
    }

    /// <summary>
    /// Announces each built player to the match and moves progress evenly from 50 to 80. With 4
    /// players it reports 57.5, 65, 72.5 and 80, yielding one frame after each player.
    /// </summary>
    IEnumerator _LoadCharacters(PlayerManager pm, GameMatch match)
    {
        yield return new WaitForSeconds(wait_character_load);

        int count = pm.GetPlayerCount();
        for (int i = 0; i < count; ++i)
        {
            match.NotifyOnPlayerBuilt(pm.GetPlayerByIndex(i));

            RefreshUIPercFuncByMatchType(50.0f + 30f / count * (i + 1));
            yield return null;
        }
        RefreshUIPercFuncByMatchType(80f);
        yield return null;

        m_curLoadingStep = LoadingStep.eLoadedPlayers;
        // Sets m_bDone on the current command, which Update started and has not cleared yet.
        m_curLoadingCmd.m_bDone = true;
        Debug.Log("Load character.");
    }

    /// <summary>
    /// Waits for the match view's Preload before reporting 100; that report is what lets items
    /// complete.
    /// </summary>
    IEnumerator _LoadUi()
    {
        yield return new WaitForSeconds(wait_ui_load);

        if (matchView != null)
        {
            yield return matchView.Preload();
        }

        RefreshUIPercFuncByMatchType(100f);
        yield return null;

        m_curLoadingStep = LoadingStep.eLoadedUI;
        m_curLoadingCmd.m_bDone = true;
    }

    /// <summary>
    /// The percentage is truncated to a uint before it reaches the widget, so 37.5 becomes 37.
    /// </summary>
    private void _SetPrecValueAndTime(LoadingItem loadingItem, float percent)
    {
        loadingItem.percentage = (uint)percent;
        loadingItem.item.progress = loadingItem.percentage;
    }

    /// <summary>
    /// Routes progress to the right display. The simple bar is also updated in simple mode. In live
    /// PVP the value is sent to the server and applied only to the local player and robots, whose
    /// progress nobody else broadcasts. Otherwise every item gets the value.
    /// </summary>
    private void RefreshUIPercFuncByMatchType(float percent)
    {
        if (m_bSimpleLoading)
        {
            RefreshSimplePercFunc(percent);
        }

        if (match.m_config.isPVP && !match.isWatching)
        {
            GameMsgSender.SendPVPLoadProgress((uint)percent);
            RefreshUIPercFuncForMeAndRobot(percent);
        }
        else
        {
            RefreshAllUIPercFunc(percent);
        }
    }

    /// <summary>
    /// 这是简洁加载界面
    /// </summary>
    /// <param name="percent"></param>
    private void RefreshSimplePercFunc(float percent)
    {
        // Converts the 0–100 scale to the bar's 0–1 range: 37.5 gives 0.375 on the bar and "37%"
        // on the label.
        m_simpleLoading._loadingBar.value = percent * 0.01f;
        m_simpleLoading._barValue.text = (int)percent + "%";
    }

    private void RefreshUIPercFuncForMeAndRobot(float percent)
    {
        for (int i = 0; i < m_loadingItems.Count; ++i)
        {
            LoadingItem item = m_loadingItems[i];
            // NPC items share the local player's progress, because no broadcast arrives for them.
            if (item.player.m_roleInfo.acc_id == matchView.mainAccID || item.player.isNPC)
            {
                _SetPrecValueAndTime(item, percent);
            }
        }
    }

    private void RefreshAllUIPercFunc(float percent)
    {
        for (int i = 0; i < m_loadingItems.Count; ++i)
        {
            LoadingItem item = m_loadingItems[i];

            _SetPrecValueAndTime(item, percent);
        }
    }

    private void _RefreshUIPercFunc(string id, float percent)
    {
        // Updates every item of that account. Accounts with no item are ignored.
        List<LoadingItem> items = m_loadingItems.FindAll(item => item.player.m_roleInfo.acc_id == id);
        foreach (LoadingItem item in items)
        {
            _SetPrecValueAndTime(item, percent);
        }
    }

    /// <summary>
    /// Loads the match scene and covers progress 5 to 50. After this it clears cached resources for
    /// the listed tags and loads match sounds.
    /// </summary>
    IEnumerator _LoadSceneImp()
    {
        uint uuscene_name = 0;
        // A numeric scene name is treated as a SceneConfig id and replaced by its resourceId; a
        // non-numeric name is loaded as is.
        if (UInt32.TryParse(scene_name, out uuscene_name))
        {
            var scene = GameSystem.Instance.SceneConfig.GetConfig(uuscene_name);
            if (scene == null)
            {
                Debug.LogErrorFormat("Can not find scene info: {0}", uuscene_name);
            }
            else
            {
                scene_name = scene.resourceId;
            }
        }

        Singleton<AudioManager>.Instance.StoppAllSound();
        RefreshUIPercFuncByMatchType(5);
        yield return null;

        // 卸载无用内存
        yield return Resources.UnloadUnusedAssets();

        SceneManager.AsyncOp asyncOP = MonoSingleton<SceneManager>.Instance.LoadSceneAsync(scene_name);
        while (asyncOP != null && !asyncOP.isDone)
        {
            // Maps async progress 0..1 onto 5..35. For example, progress 0.5 gives 50 × (0.1 +
            // 0.3) = 20.
            RefreshUIPercFuncByMatchType(50f * (0.1f + 0.6f * asyncOP.progress));
            yield return null;
        }
        // The async operation can finish before the scene manager leaves its Loading state, so
        // this waits for the state too.
        while (MonoSingleton<SceneManager>.Instance.CurrentSceneState == LoadSceneState.Loading)
        {
            yield return null;
        }

        RefreshUIPercFuncByMatchType(35);
        yield return null;

        RefreshUIPercFuncByMatchType(37.5f);
        MonoSingleton<SceneManager>.Instance.CurrentSceneState = LoadSceneState.LoadingFinish;
        yield return null;

        Singleton<SceneDynamicADLoadManager>.Instance.LoadAD(scene_name);
        Singleton<SceneDynamicADLoadManager>.Instance.InitSceneEffect(scene_name);

        UnityEngine.SceneManagement.Scene curScene = UnityEngine.SceneManagement.SceneManager.GetActiveScene();
        string curSceneName = curScene.name;

        // If another scene became active, the screen destroys itself and stops here, without
        // marking the command done.
        if (curSceneName != scene_name)
        {
            BuglyAgent.PrintLog(LogSeverity.LogWarning, string.Format("UIChallengeLoading OnSceneLoadOver EndError"));
            Debug.LogErrorFormat("UIChallengeLoading. Enter unexpected scene:{0} expected:{1}", curSceneName, scene_name);
            Destroy(gameObject);
            yield break;
        }

        List<ResourceTag> tags = new List<ResourceTag>
        {
            ResourceTag.CHARACTER,
            ResourceTag.ANIMATION_OTHER,
            ResourceTag.EFFECT_COMMON,
            ResourceTag.SOUND_COMMON,
            ResourceTag.SCENE_PUBLIC,
            ResourceTag.SCENE_PRIVATE,
            ResourceTag.SPECIAL_SOUND,
            ResourceTag.MATCH_COMMON
        };

        // Unloads resources under these tags before the match loads its own sounds and characters.
        Singleton<ResourceLoadManager>.Instance.UnLoadResource(tags, true);

        RefreshUIPercFuncByMatchType(40f);
        yield return null;

        yield return Singleton<MatchSoundPlayer>.Instance.LoadSound();

        RefreshUIPercFuncByMatchType(45f);
        yield return null;

        BuglyAgent.PrintLog(LogSeverity.LogWarning, string.Format("UIChallengeLoading OnSceneLoadOver bgin"));
        RefreshUIPercFuncByMatchType(50f);
        yield return null;

        m_curLoadingStep = LoadingStep.eLoadedScene;
        m_curLoadingCmd.m_bDone = true;
        Debug.Log("Loaded scene");
        BuglyAgent.PrintLog(LogSeverity.LogWarning, string.Format("UIChallengeLoading OnSceneLoadOver End"));
        // Leaves the scene manager in its in-game state with no load pending.
        MonoSingleton<SceneManager>.Instance._NowSceneName = "Game";
        MonoSingleton<SceneManager>.Instance.CurrentSceneState = LoadSceneState.NotLoading;
    }

    /// <summary>
    /// Fills one slot widget from a player. Any exception is logged rather than thrown, so one bad
    /// slot does not stop the other items from being generated.
    /// </summary>
    private void _RefreshLoadingItem(Transform role, Player ri, bool bMySide = true)
    {
        try
        {
            role.gameObject.SetActive(true);
            // In simple mode the slot's parent stays hidden even though the slot itself is
            // activated.
            role.parent.gameObject.SetActive(!m_bSimpleLoading);

            ChallengeLoadingItem loadingItem = role.GetComponent<ChallengeLoadingItem>();
            loadingItem.grade = ri.m_roleInfo.grade;
            loadingItem.RoleInfo = ri.m_roleInfo;
            loadingItem.progress = 0f;
            //如果是本玩家，特殊显示 
            if (ri.m_name == Singleton<MainPlayer>.Instance.Name)
            {
                // NGUI colour markup highlights the entry whose name matches the main player's
                // name.
                loadingItem.name = "[FFDC38]" + ri.m_name + "[-]";
            }
            else
            {
                loadingItem.name = ri.m_name;
            }
            loadingItem.power = ri.m_fightingCapacity.floor;
            loadingItem.Vip = ri.m_vip;
            loadingItem.BackGround(bMySide);

            int staffIndex = -1;

            // Always passes -1, so no speaker index is set from here.
            loadingItem.SetSpeaker(staffIndex);
            Debug.LogFormat("<===JordanLee Fix FightCapacity===>Player Name:{0} id:{1} fightCapacity is {2}", ri.m_name, ri.m_id, ri.m_fightingCapacity);
        }
        catch (Exception ex)
        {
            Debug.LogException(ex);
        }
    }

    #region RefreshScore

    //显示积分
    private void RefreshScore()
    {
        Debug.LogFormat("SetTeamMateScore curMatch.leagueType ={0}", match.leagueType);
        if (match == null || match.leagueType != telnorix.proto.msg.core.LeagueType.CHALLENGE)
            return;
        var myTeam = match.m_homeTeam.InTeam(matchView.mainAccID) ? match.m_homeTeam : match.m_awayTeam;
        var qualifyingNewerConfig = GameSystem.Instance.qualifyingNewerConfig;
        if (match.m_config.isPVP)
        {
            foreach (var item in m_loadingItems)
            {
                var player = item.player;
                item.item.ShowDanEffect(myTeam == player.m_team, player.accountInfo.score, player.accountInfo.is_star);
            }
        }
        else
        {
            var selfConfig = qualifyingNewerConfig.GetGrade(Singleton<MainPlayer>.Instance.QualifyingNewerScore);
            // While the local player is in section 1, every item shows the local player's own
            // score with no star.
            if (selfConfig.section == 1)//本人处于新手阶段
            {
                foreach (var item in m_loadingItems)
                {
                    var player = item.player;
                    item.item.ShowDanEffect(myTeam == player.m_team, Singleton<MainPlayer>.Instance.QualifyingNewerScore, 0);
                }
            }
            else
            {
                foreach (var item in m_loadingItems)
                {
                    var player = item.player;
                    if (player.accountInfo.acc_id == Singleton<MainPlayer>.Instance.AccountID)
                    {
                        item.item.ShowDanEffect(true, Singleton<MainPlayer>.Instance.QualifyingNewerScore, player.accountInfo.is_star);
                    }
                    else
                    {
                        // Rivals and teammates get the local sub-section shifted by -4..4 (integer
                        // Range excludes 5), clamped to MinSubSection+1..MaxSubSection and
                        // converted to a score. For example, sub-section 10 with a roll of -3
                        // looks up sub-section 7.
                        int dynamicScore = (int)selfConfig.sub_section;
                        dynamicScore += UnityEngine.Random.Range(-4, 5);

                        dynamicScore = Mathf.Clamp(dynamicScore, (int)qualifyingNewerConfig.MinSubSection + 1, (int)qualifyingNewerConfig.MaxSubSection);
                        uint newScore;
                        newScore = qualifyingNewerConfig.GetGradeBySubSection((uint)dynamicScore).score;
                  

                        item.item.ShowDanEffect(myTeam == player.m_team, newScore, 0);
                    }
                }
            }
        }
    }

    #endregion
}
