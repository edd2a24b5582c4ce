/*
 * Drives the spectator overlay. Init takes the match view and pulls the play bar from that view's
 * object pool. It hands the match to the WatchManager singleton, wires the bar's speed and play
 * events to it, then fills the watched player's board. The hide button toggles the whole
 * CanHideArea, the role button switches the watched player, and holding the detail button shows a
 * pooled per-team stats panel that UpdateGameData keeps refreshed while it is open. A platform
 * watch-exception message leads to a popup whose OK sends the watch-exit request, and Destory
 * returns pooled objects and removes the subscriptions made in Init and Awake.
 */
using System;
using UnityEngine;
using System.Collections;
using telnorix.proto.msg;
using System.Collections.Generic;
using telnorix.proto.config;

public class UIWatch : MonoBehaviour {

    Transform _canHideArea;

    UIButton _hideToggleBtn;
    UISprite _hideBtnSpr;

    UIButton _exchangeWatchRoleBtn;

    UILabel _watchRoleNameLabel;
    UISprite _watchRolePosIcon;

    Transform _detailBtn;
    Transform _backNode;
    /// <summary>
    /// Exposes the back button node to other code; it lives under CanHideArea, so it hides together
    /// with that area.
    /// </summary>
    public Transform ButtonBackNode { get { return _backNode; } }
    Transform _barNode;

    UILabel _scoreLabel;
    UILabel _assistLabel;
    UILabel _reboundLabel;
    UILabel _blockLabel;

    /// <summary>
    /// Tracks whether CanHideArea is visible; it starts true, so the first click of the hide button
    /// hides the area.
    /// </summary>
    bool _isShowing = true;
    /// <summary>
    /// Set by OnDetailPress; UpdateGameData refreshes the detail panel only while this is true.
    /// </summary>
    bool _isDetalPanelOpen = false;

    MatchView _matchView;

    /// <summary>
    /// Children are looked up before listeners are attached, because AddEvent uses the buttons that
    /// UIParse finds.
    /// </summary>
    void Awake() {
        UIParse();
        AddEvent();
        RegisterPlatHanlder();
    }

    void RegisterPlatHanlder()
    {
        // Destory unregisters this same handler with the same message id.
        GameSystem.Instance.mNetworkManager.m_platMsgHandler.RegisterHandler(MsgID.NotifyWatchExceptionID, WatchExceptionHanlder);
    }

    public void WatchExceptionHanlder(Pack pack)
    {
        NotifyWatchException msg = pack.Deserialize<NotifyWatchException>();

        Debug.LogFormat("比赛异常结束:{0}", msg.reason);

        // The popup is not shown at once; the coroutine first waits on WatchManager's playback
        // state.
        StartCoroutine(WaitForLeftFramePlayComplete(msg.reason));
    }

    /// <summary>
    /// Polls once per frame until WatchManager reports HasMoreDataForPlay, then picks the text for
    /// the reason: 1 and 2 each map to a const string, and any other value leaves the message
    /// empty.
    /// </summary>
    IEnumerator WaitForLeftFramePlayComplete(uint reason)
    {
        while(!Singleton<WatchManager>.Instance.HasMoreDataForPlay)
        {
            yield return null;
        }

        string msg = string.Empty;
      

        if (reason == 1)
        {
            msg = CommonFunction.GetConstString("STR_WATCH_OVER_FOR_ALL_PLAYER_DISCONNECT");
        }
        else if(reason == 2)
        {
            msg = CommonFunction.GetConstString("STR_WATCH_OVER_FOR_GAME_TIME_OVER");
        }
        
        // Only an OK button is offered, and confirming it sends the watch-exit request through
        // onOKClick.
        CommonFunction.ShowPopupMsg(msg, null, onOKClick, null, CommonFunction.GetConstString("BUTTON_OK"), string.Empty);
    }

    void onOKClick(GameObject go)
    {
        MatchMsgCenter.SendWatchGameExit();
    }

    void UIParse() {

        // Paths are tied to the prefab's hierarchy; if a child is renamed there, Find returns null
        // and the GetComponent calls below throw.
        _barNode = transform.FindChild("CanHideArea/Buttom/BarNode");

        _canHideArea = transform.Find("CanHideArea");

        _hideToggleBtn = transform.Find("ButtomLeft/Hide").GetComponent<UIButton>();
        _hideBtnSpr = _hideToggleBtn.GetComponent<UISprite>();

        _exchangeWatchRoleBtn = transform.Find("ButtomLeft/RoleBtn").GetComponent<UIButton>();

        _detailBtn = transform.Find("CanHideArea/TopRight/Node/Detail");

        _backNode = transform.Find("CanHideArea/TopLeft/ButtonBack");

        _watchRoleNameLabel = _canHideArea.transform.Find("TopRight/Node/Board/PlayerInfo/Name").GetComponent<UILabel>();
        _watchRolePosIcon = _canHideArea.transform.Find("TopRight/Node/Board/PlayerInfo/Icon").GetComponent<UISprite>();


        _scoreLabel = _canHideArea.transform.Find("TopRight/Node/Board/DataDetail/Info/Score/Num").GetComponent<UILabel>();
        _assistLabel = _canHideArea.transform.Find("TopRight/Node/Board/DataDetail/Info/Assist/Num").GetComponent<UILabel>();
        _reboundLabel = _canHideArea.transform.Find("TopRight/Node/Board/DataDetail/Info/Rebound/Num").GetComponent<UILabel>();
        _blockLabel = _canHideArea.transform.Find("TopRight/Node/Board/DataDetail/Info/Block/Num").GetComponent<UILabel>();
    }

    void AddEvent() {
        UIEventListener.Get(_hideToggleBtn.gameObject).onClick = OnHideToggleClick;
        UIEventListener.Get(_exchangeWatchRoleBtn.gameObject).onClick = OnChangeWatchRole;
        // Uses onPress, not onClick, so the panel shows while the button is held and hides on
        // release.
        UIEventListener.Get(_detailBtn.gameObject).onPress = OnDetailPress;
    }

    UIWatchDetailDataPanel _detailPanelScript;
    /// <summary>
    /// On the first press the panel prefab is taken from the match view's pool, detached to the
    /// scene root and bound to the view once; later presses reuse it. A press shows and refreshes
    /// it, and a release hides it.
    /// </summary>
    void OnDetailPress(GameObject go,bool state) {
        if(_detailPanelScript == null)
        {
            string path = "Prefab/GUI/UIWatchDetailPanel";
            var panelGo = _matchView.TryGetObject(path);
            ObjectPoolManager.ResetParent(panelGo.transform, null, Vector3.zero, Vector3.one);
            _detailPanelScript = panelGo.GetComponent<UIWatchDetailDataPanel>();
            _detailPanelScript.Init(_matchView);
        }

        NGUITools.SetActive(_detailPanelScript.gameObject, state);
        if(state)
        {
            _detailPanelScript.Refresh();
        }
        
        _isDetalPanelOpen = state;
    }

    void OnHideToggleClick(GameObject go) {
        // Both spriteName and normalSprite change, because NGUI's UIButton puts normalSprite back
        // after hover or press and would otherwise undo the new icon.
        _isShowing = !_isShowing;
        NGUITools.SetActive(_canHideArea.gameObject, _isShowing);

        _hideBtnSpr.spriteName = _isShowing ? "watch_button1" : "watch_button2";
        _hideToggleBtn.normalSprite = _isShowing ? "watch_button1" : "watch_button2";
    }

    /// <summary>
    /// Asks the view to switch the watched player, then rebuilds the board from the view's new
    /// mainRole.
    /// </summary>
    void OnChangeWatchRole(GameObject go) {
        if (_matchView != null) {
            _matchView.ChangeWatchRole();
        }

        SetWatchRole(_matchView.mainRole);
    }

    /// <summary>
    /// The position enum's name is split at underscores and its second part picks the icon, so a
    /// value named A_B shows sprite Skilled_B; a name with no underscore makes temp[1] throw.
    /// </summary>
    public void SetWatchRole(Player player) {

        if (player == null) {
            Debug.LogErrorFormat("The player is null !");
            return;
        }

        string name = player.m_name;
        _watchRoleNameLabel.text = name;

        string pos = player.m_position.ToString();
        string[] temp = pos.Split('_');
        string iconName = "Skilled_" + temp[1];
        _watchRolePosIcon.spriteName = iconName;

        UpdateGameData();
    }

    public void UpdateGameData() {
        // Reads the stats of whoever is mainRole now rather than a cached player, so the board
        // matches the current watched player after a role change.
        Player player = _matchView.mainRole;
        PlayerStatistics info = player.mStatistics;
        uint score = info.total_score;
        uint rebound = info.success_rebound_times;
        uint assist = info.secondary_attack;
        uint block = info.success_block_times;

        UpdateBoardData(score, rebound, assist, block);

        if(_isDetalPanelOpen)
        {
            _detailPanelScript.Refresh();
        }
    }

    void UpdateBoardData(uint score, uint rebound, uint assist, uint block) {
        _scoreLabel.text = score.ToString();
        _reboundLabel.text = rebound.ToString();
        _assistLabel.text = assist.ToString();
        _blockLabel.text = block.ToString();
    }

    UIWatchPlayBar _watchBarScript;
    /// <summary>
    /// _matchView must be set first, since both the pool lookup and SetWatchRole go through it.
    /// WatchManager is initialised before its handlers are attached to the bar.
    /// </summary>
    public void Init(GameMatch match,MatchView view) {
        _matchView = view;

        string path = "Prefab/GUI/WatchPlaybar";
        var go = _matchView.TryGetObject(path);
        ObjectPoolManager.ResetParent(go.transform,_barNode.transform, Vector3.zero, Vector3.one);

        go.SetActive(true);
        _watchBarScript = go.transform.GetComponent<UIWatchPlayBar>();

        Singleton<WatchManager>.Instance.Init(match, view);

        _watchBarScript.OnChangeSpeed += Singleton<WatchManager>.Instance.PlaySpeedChanged;
        _watchBarScript.OnPlayChange += Singleton<WatchManager>.Instance.PlayStatusChanged;

        SetWatchRole(_matchView.mainRole);
    }

    /// <summary>
    /// Undoes Init. The bar goes back to the pool under the same path it came from, its handlers
    /// are detached, and _matchView is cleared. If the detail panel was ever created, it releases
    /// itself and its rows through its own view reference.
    /// </summary>
    public void Destory()
    {
        _matchView.ReleaseObject(_watchBarScript.gameObject, "Prefab/GUI/WatchPlaybar");

        _watchBarScript.OnChangeSpeed -= Singleton<WatchManager>.Instance.PlaySpeedChanged;
        _watchBarScript.OnPlayChange -= Singleton<WatchManager>.Instance.PlayStatusChanged;

        _watchBarScript.Destory();
        _watchBarScript = null;
        _matchView = null;

        if(_detailPanelScript != null)
        {
            _detailPanelScript.Destory();
        }

        GameSystem.Instance.mNetworkManager.m_platMsgHandler.UnregisterHandler(MsgID.NotifyWatchExceptionID, WatchExceptionHanlder);
        
    }
}
