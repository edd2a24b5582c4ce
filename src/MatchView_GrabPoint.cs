/*
 * Shows a grab-point match. Each point the match creates gets a scene marker with a position
 * indicator, and a grab destroys that marker. Grabs and resets update two three-slot signals
 * placed under the top-left and top-right of the match UI. homePointSignal shows the main role's
 * count and clientPointSignal shows the other count, so a team's count lands in either signal
 * depending on the main role. If CreateSpecialGUI has not run, both signals are null and
 * UpdateSignal does nothing.
 */
using UnityEngine;

/// <summary>
/// 抢点模式
/// </summary>
public class MatchView_GrabPoint : MatchView, GameMatch_GrabPoint.IListener
{
    private GameMatch_GrabPoint _match;

    GameObject homePointSignal;
    GameObject clientPointSignal;

    public GameObject curPoint = null;

    public MatchView_GrabPoint(GameMatch match)
        : base(match)
    {
        _match = ((GameMatch_GrabPoint)match);
    }

    #region GameMatch_GrabPoint.IListener
    void GameMatch_GrabPoint.IListener.OnCreatePoint(IM.Vector3 position)
    {
        // The marker is a bare GameObject at the converted match position.
        GameObject go = new GameObject("Point");
        go.transform.localPosition = IM.Utils.Convert(position);

        GameObject indicator = GameObject.Instantiate(Singleton<ResourceLoadManager>.Instance.LoadPrefab("Prefab/Indicator/Position", true, ResourceTag.MATCH_RES));
        indicator.transform.parent = go.transform;
        // The indicator sits 0.01 above the marker origin.
        indicator.transform.localPosition = new Vector3(0.0f, 0.01f, 0.0f);
        curPoint = go;

        // 球点指示
        curPoint.SetActive(true);
    }

    void GameMatch_GrabPoint.IListener.OnGrabPoint(GameMatch_GrabPoint.ROLE_TYPE roleType)
    {
        // 点数指示
        if (roleType == GameMatch_GrabPoint.ROLE_TYPE.kHome)
        {
            // Example: if the main role is on HOME, the home count goes to homePointSignal.
            // Otherwise it goes to clientPointSignal.
            UpdateSignal((mainRole.m_team.m_side != Team.Side.HOME) ? clientPointSignal : homePointSignal, _match.homeNum);
        }
        else if (roleType == GameMatch_GrabPoint.ROLE_TYPE.kAway)
        {
            UpdateSignal((mainRole.m_team.m_side != Team.Side.AWAY) ? clientPointSignal : homePointSignal, _match.awayNum);
        }

        // 球点指示
        GameObject.Destroy(curPoint);
        // The reference is cleared so the next OnCreatePoint starts a fresh marker.
        curPoint = null;
    }

    void GameMatch_GrabPoint.IListener.OnResetPoint(GameMatch_GrabPoint.ROLE_TYPE roleType)
    {
        if (roleType == GameMatch_GrabPoint.ROLE_TYPE.kHome)
        {
            // Resets pick the signal by comparing the main role with the match's players, where
            // grabs compare team sides.
            UpdateSignal((mainRole != _match.homePlayer) ? clientPointSignal : homePointSignal, _match.homeNum);
        }
        else if (roleType == GameMatch_GrabPoint.ROLE_TYPE.kAway)
        {
            UpdateSignal((mainRole != _match.awayPlayer) ? clientPointSignal : homePointSignal, _match.awayNum);
        }
    }
    #endregion

    protected override void RegisterListeners()
    {
        base.RegisterListeners();
        // Listener removal goes through match cast to GameMatch_GrabPoint, the same object as
        // _match.
        _match.AddListener(this, 0);
    }

    protected override void UnregisterListeners()
    {
        (match as GameMatch_GrabPoint).RemoveListener(this);
        base.UnregisterListeners();
    }

    protected override void CreateCustomGUI()
    {
        base.CreateCustomGUI();
        CreateSpecialGUI();
    }

    void CreateSpecialGUI()
    {
        GameObject go = Singleton<ResourceLoadManager>.Instance.LoadPrefab("Prefab/GUI/PointSignal", true, ResourceTag.MATCH_RES);
        // Both signals come from one loaded prefab, instantiated under two named children of the
        // match UI.
        homePointSignal = CommonFunction.InstantiateObject(go, m_uiMatch.transform.FindChild("Top/LeftSpeed").transform);
        clientPointSignal = CommonFunction.InstantiateObject(go, m_uiMatch.transform.FindChild("Top/RightSpeed").transform);
    }


    #region MatchView Impl
    public override bool EnablePlayerTips()
    {
        return false;
    }

    public override bool EnableAssistTips()
    {
        return false;
    }
    #endregion

    void UpdateSignal(GameObject go, uint pointNum)
    {
        if (go != null)
        {
            // Example: with pointNum 2, slots 0 and 1 get the lit sprite and slot 2 gets the gray
            // one. A count of 3 or more lights all three, and 0 leaves all three gray.
            for (int i = 0; i < 3; ++i)
            {
                go.transform.GetChild(0).GetChild(i).GetComponent<UISprite>().spriteName = (i < pointNum) ? "gameInterface_ozd_ball-g" : "gameInterface_ozd_ball-gray";
            }
        }
    }

    public override bool EnableScreenShotAnim()
    {
        return false;
    }
}
