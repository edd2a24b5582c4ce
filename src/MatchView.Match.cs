/*
 * The pieces of the match views that the match area's files call, so that they build and run
 * before the views are brought in: the match view with its main role, controller, scene view and
 * player views, and each mode's view (GameMatchFactoryEx creates one per match type). MatchView.cs,
 * SceneView.cs, PlayerView.cs and the MatchView_* files hold the full classes; once they build,
 * this piece goes (its members stand there under the same names).
 */
using System.Collections.Generic;
using UnityEngine;

public partial class MatchView
{
    private GameMatch _match;
    private SceneView _sceneView;
    private readonly Dictionary<uint, PlayerView> _playerViews = new Dictionary<uint, PlayerView>();
    public UIMatch m_uiMatch;
    public UController m_uiController;

    public MatchView(GameMatch match)
    {
        _match = match;
        _sceneView = new SceneView(match.mCurScene, this);
        foreach (Player player in match.playerMgr) _playerViews[player.index] = new PlayerView(player);
        m_uiController = UController.Create(this);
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
        get { return match.GetMainRole(Singleton<MainPlayer>.Instance.AccountID); }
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

/// <summary>The court's scene with its audience and the audience's shadows (blank placeholders here).</summary>
public partial class SceneView
{
    private readonly List<GameObject> _audiences = new List<GameObject>();
    private readonly GameObject _audiencesShadow;
    private readonly GameObject root;

    public SceneView(GameScene scene, MatchView matchView)
    {
        root = new GameObject("Scene");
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
