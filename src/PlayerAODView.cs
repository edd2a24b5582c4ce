/*
 * Keeps a zone-coloured arrow at a player's view. The arrow is visible only in the Play state, and
 * only when that player is on the home team and is the main role's defence target. Once loading
 * completes, the arrow is fetched from the pool, parented to the player view and hidden. OnUpdate
 * then shows or hides it every frame, tints it by zone at half alpha, and points it toward the
 * basket in the horizontal plane.
 */
using System.Collections.Generic;
using UnityEngine;

public class PlayerAODView : ViewBase 
{
    private	AOD _aod;
    private PlayerView _playerView;
    
    /// <summary>
    /// 箭头指标
    /// </summary>
	private	GameObject		mIndicator;

    /// <summary>
    /// 是否可见
    /// </summary>
    private bool visible;

    public PlayerAODView(AOD aod,PlayerView playerView):base(0)
    {
        _aod = aod;
        _playerView = playerView;
    }

    public override string name
    {
        get
        {
            return string.Format("PlayerAODView({0})",_playerView.player);
        }
    }

    protected override void OnLoadingCompleteImpl()
    {
        mIndicator = TryGetObject("prefab/indicator/aod");
        ObjectPoolManager.ResetParent(mIndicator.transform, _playerView.transform, Vector3.zero, Vector3.one);
        // This changes the shared material, so the render queue applies to every object that uses
        // the material.
        mIndicator.GetComponentInChildren<Renderer>().sharedMaterial.renderQueue = 2003;

        if (mIndicator.activeInHierarchy)
            mIndicator.SetActive(false);
    }

    protected override void InitPreloadList(out Dictionary<string, int> list)
    {
        list = new Dictionary<string, int>();
        list.Add("prefab/indicator/aod", 1);
    }

    protected override void OnDestroy()
    {
        ReleaseObject(mIndicator, "prefab/indicator/aod");
    }

    protected override void OnUpdate(float deltaTime)
    {
        // With no owner there is no match to read, so the arrow keeps whatever visibility it last
        // had.
        if( _aod.owner == null)
        {
            return;
        }
        var match = _aod.owner.match;
        var state = match.m_stateMachine.m_curState;
        if(state !=null && state.m_eState == MatchState.State.Play)
        {
            if(_playerView.matchView.mainRole.m_defenseTarget == _aod.owner && _aod.owner.m_team.m_role == GameMatch.MatchRole.HOME)
            {
                visible = true;
            }
            else
            {
                visible = false;
            }
        }
        else
        {
            visible = false;
        }
        
        if(mIndicator == null)
        {
            Debug.LogError("dev--mIndicator is null");
        }
        if(!visible)
        {
            mIndicator.SetActive(false);
            return;
        }
        
        mIndicator.SetActive(true);

        var renderer = mIndicator.GetComponentInChildren<Renderer>();
        if(renderer == null)
        {
            return;
        }

        // Any other zone keeps the previous colour. The next line then sets alpha to 0.5 and keeps
        // the RGB values.
        if(_aod.m_zone == AOD.Zone.Red)
        {
            renderer.sharedMaterial.color = GameUtils.red;
        }
        else if(_aod.m_zone == AOD.Zone.Yellow)
        {
            renderer.sharedMaterial.color = GameUtils.yellow;
        }
        else if(_aod.m_zone == AOD.Zone.Green)
        {
            renderer.sharedMaterial.color = GameUtils.green;
        }
        renderer.sharedMaterial.color = new Color(renderer.sharedMaterial.color.r, renderer.sharedMaterial.color.g, renderer.sharedMaterial.color.b, 0.5f);
        
        var dir = IM.Utils.Convert(_aod.owner.dirToBasket);
        // Flattening drops the vertical part. If the flattened vector is zero, the check keeps the
        // last facing.
        dir.y = 0;
        dir.Normalize();
        if(dir!= Vector3.zero)
        {
            mIndicator.transform.forward = dir;
        }
        // Reset every frame to 0.02 units above the player view's origin.
        mIndicator.transform.localPosition = Vector3.up * 0.02f;
    }
}
