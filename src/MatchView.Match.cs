/*
 * The pieces of the match views that the match area's files and the loading and watch screens call,
 * so that they build and run before the views are brought in: the match view with its main role
 * (the watched player's when watching), controller, scene view and player views, its loading (the
 * loading screen, and the watch screen after it when watching) and pooled objects, and each mode's
 * view (GameMatchFactoryEx creates one per match type); the match sounds' loading. Their objects
 * are kept across the scene loads of the loading screen. MatchView.cs,
 * SceneView.cs, PlayerView.cs, MatchSoundPlayer.cs and the MatchView_* files hold the full
 * classes; once they build, this piece goes (its members stand there under the same names).
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class MatchView
{
    private GameMatch _match;
    private SceneView _sceneView;
    private readonly Dictionary<uint, PlayerView> _playerViews = new Dictionary<uint, PlayerView>();
    public UIMatch m_uiMatch;
    public UController m_uiController;
    private UIWatch m_uiWatch;
    private int watchingIndex;
    public string watchingAccountID;

    public MatchView(GameMatch match)
    {
        _match = match;
        _sceneView = new SceneView(match.mCurScene, this);
        foreach (Player player in match.playerMgr) _playerViews[player.index] = new PlayerView(player);
        m_uiController = UController.Create(this);
        Object.DontDestroyOnLoad(m_uiController.gameObject);
    }

    public GameMatch match
    {
        get { return _match; }
    }

    public SceneView sceneView
    {
        get { return _sceneView; }
    }

    /// <summary>The player the user controls (or watches).</summary>
    public Player mainRole
    {
        get
        {
            Player t = match.GetMainRole(mainAccID);
            if (t == null)
            {
                foreach (var t2 in match.playerMgr)
                    if (t2.accountInfo.acc_id == mainAccID) return t2;
            }
            return t;
        }
    }

    public string mainAccID
    {
        get
        {
            if (match.isWatching) return watchingAccountID ?? Singleton<WatchManager>.Instance.WatchAccId;
            return Singleton<MainPlayer>.Instance.AccountID;
        }
    }

    /// <summary>Watches the next player.</summary>
    public void ChangeWatchRole()
    {
        if (++watchingIndex >= match.playerMgr.GetPlayerCount())
            watchingIndex = 0;
        watchingAccountID = match.playerMgr.GetPlayerByIndex(watchingIndex).accountInfo.acc_id;
    }

    /// <summary>Opens the match's loading screen (the plain one for a PvP match).</summary>
    public void StartLoading()
    {
        GameSystem.Instance.mClient.curClientState = Client.State.gameLoading;
        GameObject matchLoading = UIManager.Instance.CreateUI("UIChallengeLoading_1", null);
        matchLoading.GetComponent<UIMatchLoading>().Refresh(match.m_config.isPVP);
    }

    /// <summary>The pieces load nothing before the match.</summary>
    public IEnumerator Preload()
    {
        yield break;
    }

    /// <summary>The loading screen is over: a watched match gets the watch screen.</summary>
    public void OnLoadingComplete()
    {
        if (!match.isWatching || m_uiWatch != null) return;
        m_uiWatch = UIManager.Instance.CreateUI("WatchUI").GetComponent<UIWatch>();
        m_uiWatch.Init(match, this);
    }

    public GameObject TryGetObject(string path)
    {
        return ObjectPoolManager.Instance.TryGetObject(path, ObjectPoolManager.PoolLifeTime.GameTime);
    }

    public void ReleaseObject(GameObject go, string path)
    {
        ObjectPoolManager.Instance.Release(go, path, ObjectPoolManager.PoolLifeTime.GameTime);
    }

    public PlayerView GetPlayerView(uint index)
    {
        PlayerView view;
        _playerViews.TryGetValue(index, out view);
        return view;
    }

    /// <summary>Takes the view's objects off the screen when the client leaves the match.</summary>
    public void Destroy()
    {
        OnDestroy();
    }

    protected virtual void OnDestroy()
    {
        _sceneView.Destroy();
        foreach (PlayerView view in _playerViews.Values) Object.Destroy(view.gameObject);
        if (m_uiController != null) Object.Destroy(m_uiController.gameObject);
        if (m_uiMatch != null) Object.Destroy(m_uiMatch.gameObject);
        if (m_uiWatch != null)
        {
            m_uiWatch.Destory();
            Object.Destroy(m_uiWatch.gameObject);
        }
        m_uiController = null;
        m_uiMatch = null;
    }

    public void ShowPlayers(bool isShow)
    {
        for (int i = 0; i < _match.playerMgr.GetPlayerCount(); ++i)
        {
            Player player = _match.playerMgr.GetPlayerByIndex(i);
            if (isShow)
                GetPlayerView(player.index).Show();
            else
                GetPlayerView(player.index).Hide();
        }
    }
}

/// <summary>A player's model on the court (a blank placeholder object here).</summary>
public partial class PlayerView
{
    public GameObject gameObject { get; private set; }

    public PlayerView(Player player)
    {
        gameObject = new GameObject("Player_" + player.index);
        Object.DontDestroyOnLoad(gameObject);
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}

/// <summary>The match sounds (MatchSoundPlayer.cs loads them; the piece has none to load).</summary>
public class MatchSoundPlayer : Singleton<MatchSoundPlayer>
{
    public IEnumerator LoadSound()
    {
        yield break;
    }
}

/// <summary>The court's scene with its audience and the audience's shadows (blank placeholders here).</summary>
public partial class SceneView
{
    private readonly List<GameObject> _audiences = new List<GameObject>();
    private readonly GameObject _audiencesShadow;
    private readonly GameObject root;

    public SceneView(GameScene scene, MatchView matchView)
    {
        root = new GameObject("Scene");
        Object.DontDestroyOnLoad(root);
        GameObject audience = new GameObject("Audiences");
        audience.transform.SetParent(root.transform);
        _audiences.Add(audience);
        _audiencesShadow = new GameObject("AudiencesShadow");
        _audiencesShadow.transform.SetParent(root.transform);
    }

    public void Destroy()
    {
        Object.Destroy(root);
    }

    public void ShowAudiences(bool isShow)
    {
        for (int i = 0; i < _audiences.Count; i++)
        {
            _audiences[i].SetActive(isShow);
        }
    }

    public void ShowAudiencesShadows(bool isShow)
    {
        if (_audiencesShadow != null)
        {
            _audiencesShadow.SetActive(isShow);
        }
    }
}

public partial class MatchView_BlockStorm : MatchView
{
    public MatchView_BlockStorm(GameMatch match) : base(match) { }
}

public partial class MatchView_ReboundStorm : MatchView
{
    public MatchView_ReboundStorm(GameMatch match) : base(match) { }
}

public partial class MatchView_MassBall : MatchView
{
    public MatchView_MassBall(GameMatch match) : base(match) { }
}

public partial class MatchView_GrabZone : MatchView
{
    public MatchView_GrabZone(GameMatch match) : base(match) { }
}

public partial class MatchView_GrabPoint : MatchView
{
    public MatchView_GrabPoint(GameMatch match) : base(match) { }
}

public partial class MatchView_BullFight : MatchView
{
    public MatchView_BullFight(GameMatch match) : base(match) { }
}

public partial class MatchView_FreePractise : MatchView
{
    public MatchView_FreePractise(GameMatch match) : base(match) { }
}

public partial class MatchView_Guide1On1 : MatchView
{
    public MatchView_Guide1On1(GameMatch match) : base(match) { }
}
