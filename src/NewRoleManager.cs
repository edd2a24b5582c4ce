/*
 * Keeps a per-account set of new role ids in PlayerPrefs as a comma-separated string, loaded once
 * when the singleton is constructed and rewritten only when an add or remove actually changes the
 * set. It also counts consecutive losses in rank, arena and tower matches and reports when a
 * strategy hint should show, using two CommonConfig thresholds and the player's level.
 */
using UnityEngine;
using telnorix.proto.msg;
using telnorix.proto.msg.core;
using System.Collections.Generic;
using telnorix.proto.config;
using LeagueType = telnorix.proto.msg.core.LeagueType;

//管理新玩家的类
public class NewRoleManager : Singleton<NewRoleManager>
{
    private int loseTime; //失败得次数
	private HashSet<uint> newRoleIds = new HashSet<uint>();
    /// <summary>
    /// The key is built from MainPlayer's AccountID when the field is initialised, which happens
    /// before the constructor body runs InitNewRoleData, so each account keeps its own saved ids.
    /// </summary>
    private string NEW_ROLE_DATA_KEY = Singleton<MainPlayer>.Instance.AccountID + "_NEW_ROLE_DATA_KEY";

    public NewRoleManager()
    {
        InitNewRoleData();
    }

    //检查前端引导
    public bool CheckShowStrategyEffect(bool win)
    {
        GameMatch match = GameSystem.Instance.mClient.mCurMatch;
        if (match != null)
        {
            if (match.leagueType == LeagueType.LeagueRank ||
                match.leagueType == LeagueType.LeagueArena ||
                match.leagueType == LeagueType.LeagueTower)
            {
                // A win resets the streak; matches of other league types leave the count
                // unchanged.
                loseTime = win ? 0 : loseTime + 1;
                int loseTrigger = (int)GameSystem.Instance.CommonConfig.GetUInt("StrategyLoseTrigger");
                uint levelTrigger = GameSystem.Instance.CommonConfig.GetUInt("StrategyLevelTrigger");
                // With StrategyLoseTrigger 3, the third loss in a row returns true, and so does
                // every further loss until a win, but only while the player's level is below
                // StrategyLevelTrigger.
                if (loseTime >= loseTrigger && !win && Singleton<MainPlayer>.Instance.Level < levelTrigger)
                {
                    return true;
                }
            }
        }

        return false;
    }

	/// <summary>
	/// 初始化新角色数据
	/// </summary>
	private void InitNewRoleData()
	{
		newRoleIds.Clear();
		loseTime = 0;

		string strNewRoleData = PlayerPrefs.GetString(NEW_ROLE_DATA_KEY, string.Empty);
		if(!string.IsNullOrEmpty(strNewRoleData))
		{
			// The trailing comma written by SaveNewRoleData leaves an empty last entry, which
			// TryParse rejects, so it is skipped.
			string[] roleIdArray = strNewRoleData.Split(',');
			for(int index = 0; index < roleIdArray.Length; ++index)
			{
				uint roleId = 0;
				if(uint.TryParse(roleIdArray[index], out roleId))
				{
					newRoleIds.Add(roleId);
				}
			}
		}
	}

    /// <summary>
    /// 添加新角色数据
    /// </summary>
    public void AddNewRoleData(uint player)
    {
        // HashSet.Add returns false for an id already present, so duplicates cause no write.
        bool canAdd = newRoleIds.Add(player);
		if (canAdd)
		{
			SaveNewRoleData();
		}
    }

	/// <summary>
	/// 清除新角色数据
	/// </summary>
	/// <param name="player"></param>
	public bool RemoveRoleData(uint player)
	{
		bool remove = newRoleIds.Remove(player);
		if(remove)
		{
			SaveNewRoleData();
		}
		return remove;
	}

	/// <summary>
	/// 检查新角色数据
	/// </summary>
	public bool CheckRoleData(uint player)
	{
		return newRoleIds.Contains(player);
	}

	/// <summary>
	/// 保存新角色数据
	/// </summary>
	private void SaveNewRoleData()
	{
		// An empty set deletes the key rather than storing an empty string.
		if (newRoleIds.Count > 0)
		{
			System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
			foreach(uint roleId in newRoleIds)
			{
				strBuilder.Append(roleId + ",");
			}

			PlayerPrefs.SetString(NEW_ROLE_DATA_KEY, strBuilder.ToString());
			PlayerPrefs.Save();
		}
		else
		{
			PlayerPrefs.DeleteKey(NEW_ROLE_DATA_KEY);
		}
	}
}
