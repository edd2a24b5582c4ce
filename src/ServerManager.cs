/*
 * The login screen's server list. The servers are the areas of the AreaOFC table (each named by
 * its zone); the login reply's zone list gives the player's role in an area and whether that area
 * is open. The server chosen last is kept in PlayerPrefs as "areaID<TAB>zone".
 */
using System.Collections.Generic;
using telnorix.proto.msg;
using UnityEngine;

public class ServerManager : Singleton<ServerManager>
{
    private const string LastLoginAreaKey = "LAST_LOGIN_AREA";

    private BigAreaInfo bigAreaInfo;
    private List<ZoneRoleList> roleList = new List<ZoneRoleList>();

    public AreaInfo CurrentChooseArea;

    public BigAreaInfo CurrentBigAreaInfo
    {
        get
        {
            if (bigAreaInfo == null)
            {
                bigAreaInfo = new BigAreaInfo();
                foreach (AreaData area in GameSystem.Instance.AreaOfCConfig.configs)
                    bigAreaInfo.AreaInfoList.Add(new AreaInfo { AreaID = area.area_id, Zone = area.zone, Name = area.zone });
            }
            return bigAreaInfo;
        }
    }

    /// <summary>The server chosen last (area ID and zone only), or null.</summary>
    public AreaInfo LastLoginArea
    {
        get
        {
            string[] saved = PlayerPrefs.GetString(LastLoginAreaKey, string.Empty).Split('\t');
            uint areaId;
            if (saved.Length != 2 || !uint.TryParse(saved[0], out areaId)) return null;
            return new AreaInfo { AreaID = areaId, Zone = saved[1] };
        }
    }

    public void SetLastLoginArea(AreaInfo area)
    {
        if (area == null) PlayerPrefs.DeleteKey(LastLoginAreaKey);
        else PlayerPrefs.SetString(LastLoginAreaKey, area.AreaID + "\t" + area.Zone);
        PlayerPrefs.Save();
    }

    public AreaInfo GetAreaInfoByAreaIdAndZone(AreaInfo area)
    {
        if (area == null) return null;
        return CurrentBigAreaInfo.AreaInfoList.Find(a => a.AreaID == area.AreaID && a.Zone == area.Zone);
    }

    public void SetServerListRole(List<ZoneRoleList> roles)
    {
        roleList = roles ?? new List<ZoneRoleList>();
        foreach (AreaInfo area in CurrentBigAreaInfo.AreaInfoList)
        {
            area.ListRoleInfo = roleList.Find(r => r.zone_id == area.AreaID);
            if (area.ListRoleInfo != null) area.IsOpen = area.ListRoleInfo.open != 0;
        }
    }

    /// <summary>The level of the player's role in the area; 0 without one.</summary>
    public uint GetRoleState(uint areaId)
    {
        ZoneRoleList role = roleList.Find(r => r.zone_id == areaId);
        return role != null ? role.level : 0;
    }
}
