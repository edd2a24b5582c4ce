/*
 * Colors owned zones in a grab-zone match. The zone indicator prefab is preloaded and instantiated
 * once loading completes. Its children, named "1" up to ZONE_COUNT, have their renderers cached by
 * zone number and start hidden. The match's ownership event then shows a zone with the self or
 * rival material, or hides it. The handler is attached in RegisterListeners and detached in
 * UnregisterListeners.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 抢分区
/// </summary>
public class MatchView_GrabZone : MatchView
{
    private GameObject zoneIndicator;
    private Material matSelf;
    private Material matRival;

    /// <summary>
    /// The extra slot lets the 1-based zone numbers index the array directly; slot 0 is never
    /// filled.
    /// </summary>
    private MeshRenderer[] zoneRenderer = new MeshRenderer[GameMatch_GrabZone.ZONE_COUNT + 1];

    public MatchView_GrabZone(GameMatch match)
        : base(match)
    {
    }

#region IListener
    protected override void RegisterListeners()
    {
        base.RegisterListeners();

        (match as GameMatch_GrabZone).m_onTakeOwnership += OnTakeOwnership;
    }

    protected override void UnregisterListeners()
    {
        base.UnregisterListeners();

        (match as GameMatch_GrabZone).m_onTakeOwnership -= OnTakeOwnership;
    }
#endregion

#region Load Objects
    protected override void InitPreloadList(out Dictionary<string, int> list)
    {
        base.InitPreloadList(out list);

        // The null guard makes sure the Add below has a dictionary to write to.
        if (list == null)
            list = new Dictionary<string, int>();

        list.Add("Prefab/Indicator/Zone", 1);
    }

    protected override void OnLoadingCompleteImpl()
    {
        base.OnLoadingCompleteImpl();

        CreateZoneIndicator();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        ReleaseObject(zoneIndicator, "Prefab/Indicator/Zone");
    }

    void CreateZoneIndicator()
    {
        zoneIndicator = TryGetObject("Prefab/Indicator/Zone");
        zoneIndicator.SetActive(true);

        // 获取分区Renderer
        for (int i = 1; i <= GameMatch_GrabZone.ZONE_COUNT; ++i)
        {
            MeshRenderer render = zoneIndicator.transform.FindChild(i.ToString()).GetComponent<MeshRenderer>();
            zoneRenderer[i] = render;
            // Each zone is lifted 0.001 above the indicator and its shared material is put in
            // render queue 2005.
            zoneRenderer[i].transform.position += Vector3.up * 0.001f;
            zoneRenderer[i].sharedMaterial.renderQueue = 2005;
            render.gameObject.SetActive(false);
        }

        // 材质
        matSelf = Singleton<ResourceLoadManager>.Instance.GetResources("Prefab/Indicator/Zone_Self", true, ResourceTag.MATCH_RES) as Material;
        // Both owner materials use queue 2004, one below the zones' original shared material.
        matSelf.renderQueue = 2004;
        matRival = Singleton<ResourceLoadManager>.Instance.GetResources("Prefab/Indicator/Zone_Rival", true, ResourceTag.MATCH_RES) as Material;
        matRival.renderQueue = 2004;
    }

    /// <summary>
    /// Owner 0 hides the zone, 1 stands for the home player and 2 for the away player; any other
    /// value leaves the zone unchanged. Example: owner 2 with the main role as the away player
    /// shows matSelf.
    /// </summary>
    void OnTakeOwnership(int zone, int owner)
    {
        MeshRenderer r = zoneRenderer[zone];

        if (owner == 0)
        {
            r.gameObject.SetActive(false);
        }
        else if (owner == 1)
        {
            // Assigning material rather than sharedMaterial gives this renderer its own instance.
            r.material = (match as GameMatch_GrabZone).homePlayer == mainRole ? matSelf : matRival;
            r.gameObject.SetActive(true);
        }
        else if (owner == 2)
        {
            r.material = (match as GameMatch_GrabZone).awayPlayer == mainRole ? matSelf : matRival;
            r.gameObject.SetActive(true);
        }
    }
#endregion

#region MatchView Impl
    public override bool EnableAssistTips()
    {
        return false;
    }

    public override bool EnablePlayerTips()
    {
        return false;
    }
#endregion
}
