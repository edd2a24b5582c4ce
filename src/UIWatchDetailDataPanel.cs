/*
 * Shows a box score for both teams of the watched player. Init fills each grid with one pooled row
 * per team member. Refresh writes each member's stats into the row at the same index and
 * highlights the watched player, and Destory returns the panel and all rows to the match view's
 * pool.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIWatchDetailDataPanel : MonoBehaviour
{
    UIGrid _homeTeamGrid;
    UIGrid _awayTeamGrid;

    MatchView _matchView;

    List<WatchDetailItem> _homeItems = new List<WatchDetailItem>();
    List<WatchDetailItem> _awayItems = new List<WatchDetailItem>();

    void Awake()
    {
        UIParse();
    }

    void UIParse()
    {
        _homeTeamGrid = transform.FindChild("Window/We/Grid").GetComponent<UIGrid>();
        _awayTeamGrid = transform.FindChild("Window/They/Grid").GetComponent<UIGrid>();
    }

    /// <summary>
    /// Rows are built once, from the team sizes at this moment; Refresh indexes these lists by
    /// member position, so it needs each team to have no more members than the rows made here.
    /// </summary>
    public void Init(MatchView matchView)
    {
        _matchView = matchView;
        int homeMemberNum = _matchView.mainRole.m_team.members.Count;
        int awayMemberNum = _matchView.mainRole.rivalTeam.members.Count;

        string path = "Prefab/GUI/WatchDetailItem";
        _homeItems.Clear();
        for (int i = 0 ; i < homeMemberNum ; i ++)
        {
            var go = matchView.TryGetObject(path);
            ObjectPoolManager.ResetParent(go.transform, _homeTeamGrid.transform, Vector3.zero, Vector3.one);
            go.SetActive(true);
            _homeItems.Add(go.GetComponent<WatchDetailItem>());
        }
        // Reposition lays out the newly parented rows, which were all placed at Vector3.zero, into
        // the grid's arrangement.
        _homeTeamGrid.Reposition();

        _awayItems.Clear();
        for(int i = 0 ; i < awayMemberNum ; i ++ )
        {
            var go = matchView.TryGetObject(path);
            ObjectPoolManager.ResetParent(go.transform, _awayTeamGrid.transform, Vector3.zero, Vector3.one);
            go.SetActive(true);
            _awayItems.Add(go.GetComponent<WatchDetailItem>());
        }
        _awayTeamGrid.Reposition();
    }

    public void Refresh()
    {
        Player mainRole = _matchView.mainRole;
        int homeMemberNum = mainRole.m_team.members.Count;
        int awayMemberNum = mainRole.rivalTeam.members.Count;

        for(int i = 0 ; i < homeMemberNum ; i ++)
        {
            var item = _homeItems[i];
            var player = mainRole.m_team.members[i];
            // Reference comparison marks the watched player's row, which SetData paints yellow.
            item.SetData(player, (mainRole == player));
        }

        for(int i = 0 ; i < awayMemberNum ; i ++)
        {
            var item = _awayItems[i];
            var player = mainRole.rivalTeam.members[i];
            item.SetData(player, (mainRole == player));
        }
    }

    /// <summary>
    /// Rows are released one by one because each was taken from the pool separately under the row
    /// prefab path.
    /// </summary>
    public void Destory()
    {
        _matchView.ReleaseObject(this.gameObject, "Prefab/GUI/UIWatchDetailPanel");

        for(int i = 0 ; i < _homeItems.Count ; i ++)
        {
            _matchView.ReleaseObject(_homeItems[i].gameObject, "Prefab/GUI/WatchDetailItem");
        }

        for(int i = 0 ; i < _awayItems.Count ; i ++)
        {
            _matchView.ReleaseObject(_awayItems[i].gameObject, "Prefab/GUI/WatchDetailItem");
        }
    }
}
