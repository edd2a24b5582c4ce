/*
 * Parses tab-separated tables for avatar icons, challenge icons and timed reward boxes into
 * dictionaries keyed by ID, and turns the icon entries into Lua tables for the scripting layer.
 * Each parser takes the first line as the column header and matches each later line's cells to it
 * by position. A row is dropped when Utils.IsCommented reports one of its cells. The constructors
 * hand the parsers to RegisterFile with their table names, and the getters read whatever the
 * parsers last stored, so they find nothing before parsing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using telnorix.proto.config;    //后台协议

/// <summary>
/// One avatar row; each field holds its column's number, and any column that is absent, not parsed
/// or not a valid number stays 0.
/// </summary>
public class HeadIconData
{
    public uint ID;
    public uint Weight;
    public uint GoodsID;
    public uint Type;               // 1: goodsAttr表controlID对应头像,2:飞机,3:头像, 4：舰船
    public uint ShowCondition;      //显示的服务器编号的ID
    public uint OpenAppraisal;      //是否开启送审
    public uint canused;            //是否需要遮罩

    //判断是否显示(主要是判断是送审服并且送审配置表没有开启,显示对应区服)
    public bool IsShow
    {
        // Visible when both hold: the server is not an appraisal server or the row has
        // OpenAppraisal 1, and ShowCondition is 0 or equals the current area ID. Example: on an
        // appraisal server a row with OpenAppraisal 0 is hidden whatever its ShowCondition;
        // elsewhere a row with ShowCondition 5 shows only in area 5, and one with ShowCondition 0
        // shows in every area.
        get
        {
            if (((OpenAppraisal == 1 && CoreConst.IsAppraisalServer) || !CoreConst.IsAppraisalServer) && ((ShowCondition == 0 || ShowCondition == SDKStaticManager.GetAreaId() || ShowCondition == SDKStaticManager.GetAreaId())))
            {
                return true;
            }

            return false;
        }
    }
}

/// <summary>
/// Challenge icon row with the same columns as HeadIconData but no visibility test, so
/// GetChallengeIconConfig hands every stored row to Lua.
/// </summary>
public class ChallengeIconDate
{
    public uint ID;
    public uint Weight;
    public uint GoodsID;
    public uint Type;
    public uint ShowCondition;      //显示的服务器编号的ID
    public uint OpenAppraisal;      //是否开启送审
    public uint canused;            //是否需要遮罩
}
 
public class HeadIconConfig : ConfigBase
{
    /// <summary>
    /// Keyed by ID; a row whose ID cell is empty or not a number is stored under 0, and rows
    /// sharing an ID keep only the last one read.
    /// </summary>
    public Dictionary<uint, HeadIconData> HeadIconDatas = new Dictionary<uint, HeadIconData>();
    public Dictionary<uint, ChallengeIconDate> ChallengeIconDates = new Dictionary<uint, ChallengeIconDate>();

	public HeadIconConfig()
	{
		// With the flag off nothing is registered, so both dictionaries stay empty and both list
		// getters log and return null.
		if (CoreConst.IS_READ_TXT_CONFIG)
		{
			RegisterFile("HeadIcon", ParseHeadIconConfigTxt); 		//  头像配置  文字
			RegisterFile("ChallengeIcon", ParseChallengeIconConfigTxt); 		//  挑战配置  文字
		}
		else
        {
            Debug.LogError("NO XML PARSER");
        }
	}

    /// <summary>
    /// 解析文字配置文件
    /// </summary>
    private void ParseHeadIconConfigTxt(string text)
    {
        // Clearing first makes a second parse replace the table instead of merging into it.
        HeadIconDatas.Clear();

        // Rows must be separated by CRLF; text using bare LF stays a single line, which is read as
        // the header, leaving no data rows.
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);               //按换行将数据拆分成行

        if (lines.Length < 1)
        {
            Debug.LogError("[CareerConfig]  ParseChapterConfigTxt出错 -> Null Infomation");
            return;
        }

        string[] key = { "\t" };
        // Empty header cells are kept here as value rows keep theirs, so a blank header column
        // leaves every later header over its own values.
        string[] keyRow = lines[0].Split(key, StringSplitOptions.None);                  // 解析出 key 行

        // Row 0 is the header, so data starts at 1; blank lines, such as the one left after a
        // trailing CRLF, are skipped.
        for (int k = 1; k < lines.Length; k++)
        {
            if (lines[k] == string.Empty) continue;

            HeadIconData HeadIconData = new HeadIconData();
            string[] part = lines[k].Split(key, StringSplitOptions.None);                   // 解析出 value 行
            // Stays true unless a cell is commented; only rows still true after the cell loop are
            // stored.
            bool IsCommentedOut = true;

            // Stops at the shorter of the row and the header, so extra cells are ignored and
            // missing trailing cells leave their fields at 0.
            for (int i = 0; i < part.Length && i < keyRow.Length; i++)
            {
                string val = part[i];                                                       // value 行
                string keyCell = keyRow[i];                                                 // key 行

                // One commented cell drops the whole row, along with any fields already set on it.
                if (Utils.IsCommented(keyCell, val))
                {
                    IsCommentedOut = false;
                    break;
                }

                uint v;
                if (keyCell == "ID")
                {
                    // TryParse sets v to 0 on failure, so an empty or non-numeric cell stores 0
                    // instead of throwing.
                    uint.TryParse(val, out v);
                    HeadIconData.ID = v;
                }
                else if (keyCell == "Weight")
                {
                    uint.TryParse(val, out v);
                    HeadIconData.Weight = v;
                }
                else if (keyCell == "GoodsID")
                {
                    uint.TryParse(val, out v);
                    HeadIconData.GoodsID = v;
                }
                else if (keyCell == "Type")
                {
                    uint.TryParse(val, out v);
                    HeadIconData.Type = v;
                }
                else if (keyCell == "ShowCondition")
                {
                    uint.TryParse(val, out v);
                    HeadIconData.ShowCondition = v;
                }
                else if (keyCell == "OpenAppraisal")
                {
                    uint.TryParse(val, out v);
                    HeadIconData.OpenAppraisal = v;
                }
            }

            if (IsCommentedOut == true)
            {
                // Indexer assignment rather than Add, so a repeated ID overwrites the earlier row
                // instead of throwing.
                HeadIconDatas[HeadIconData.ID] = HeadIconData;
            }
        }
    }    
    
    /// <summary>
    /// 解析文字配置文件
    /// </summary>
    private void ParseChallengeIconConfigTxt(string text)
    {
        // Same steps as ParseHeadIconConfigTxt, filling ChallengeIconDates instead.
        ChallengeIconDates.Clear();

        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);               //按换行将数据拆分成行

        if (lines.Length < 1)
        {
            Debug.LogError("[CareerConfig]  ParseChapterConfigTxt出错 -> Null Infomation");
            return;
        }

        string[] key = { "\t" };
        string[] keyRow = lines[0].Split(key, StringSplitOptions.None);                  // 解析出 key 行

        for (int k = 1; k < lines.Length; k++)
        {
            if (lines[k] == string.Empty) continue;

            ChallengeIconDate ChallengeIconDate = new ChallengeIconDate();
            string[] part = lines[k].Split(key, StringSplitOptions.None);                   // 解析出 value 行
            bool IsCommentedOut = true;

            for (int i = 0; i < part.Length && i < keyRow.Length; i++)
            {
                string val = part[i];                                                       // value 行
                string keyCell = keyRow[i];                                                 // key 行

                if (Utils.IsCommented(keyCell, val))
                {
                    IsCommentedOut = false;
                    break;
                }

                uint v;
                if (keyCell == "ID")
                {
                    uint.TryParse(val, out v);
                    ChallengeIconDate.ID = v;
                }
                else if (keyCell == "Weight")
                {
                    uint.TryParse(val, out v);
                    ChallengeIconDate.Weight = v;
                }
                else if (keyCell == "GoodsID")
                {
                    uint.TryParse(val, out v);
                    ChallengeIconDate.GoodsID = v;
                }
                else if (keyCell == "Type")
                {
                    uint.TryParse(val, out v);
                    ChallengeIconDate.Type = v;
                }
                else if (keyCell == "ShowCondition")
                {
                    uint.TryParse(val, out v);
                    ChallengeIconDate.ShowCondition = v;
                }
                else if (keyCell == "OpenAppraisal")
                {
                    uint.TryParse(val, out v);
                    ChallengeIconDate.OpenAppraisal = v;
                }
            }

            if (IsCommentedOut == true)
            {
                ChallengeIconDates[ChallengeIconDate.ID] = ChallengeIconDate;
            }
        }
    }


    /// <summary>
    /// 获取精灵头像配置信息
    /// </summary>
    /// <returns></returns>
    public LuaTable GetHeadIconConfig()
    {
        // Only rows passing IsShow are converted, so a non-empty dictionary can still yield an
        // empty Lua list; the list order follows dictionary enumeration.
        Dictionary<uint, HeadIconData> dictconfig = HeadIconDatas;
        if (dictconfig.Count > 0)                                    // 如果字典有数据返回表
        {
            List<LuaTable> tbl = new List<LuaTable>();
            foreach (var item in dictconfig)
            {
                HeadIconData headData = item.Value;
                if (headData.IsShow)
                {
                    tbl.Add(headData.GetLuaTable<HeadIconData>());
                }
            }

            return tbl.toLuaTable();
        }
        else
        {
            // An empty dictionary, whether from no parse, no data rows or every row commented out,
            // gives null, so callers must handle null as well as an empty list.
            Debug.LogError("【配置问题】配置文件[GoodsAttr]错误或读取错误");
            return null;
        }
    }

    /// <summary>
    /// 获取挑战图标配置信息
    /// </summary>
    /// <returns></returns>
    public LuaTable GetChallengeIconConfig()
    {
        // Unlike the avatar getter, every row is passed to Lua with no IsShow filter.
        Dictionary<uint, ChallengeIconDate> dictconfig = ChallengeIconDates;
        if (dictconfig.Count > 0)                                    // 如果字典有数据返回表
        {
            List<LuaTable> tbl = new List<LuaTable>();
            foreach (var item in dictconfig)
            {
                ChallengeIconDate ChallengeData = item.Value;
                tbl.Add(ChallengeData.GetLuaTable<ChallengeIconDate>());
            }

            return tbl.toLuaTable();
        }
        else
        {
            Debug.LogError("【配置问题】配置文件[GoodsAttr]错误或读取错误");
            return null;
        }
    }

    /// <summary>
    /// 通过id获取挑战图标配置数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public ChallengeIconDate GetGetChallengeIconByID(uint id)
    {
        // After CheckState, returns the row for id, or logs and returns null when no row has that
        // ID.
        CheckState();
        if (ChallengeIconDates.ContainsKey(id))
        {
            return ChallengeIconDates[id];
        }
        Debug.LogErrorFormat("没有找到taskID: {0}对应的数据, from 配置文件[ChallengeIcon]", id);
        return null;
    }

}

public class LadderLevel
{
    public uint level;
    public string name;
    public uint score_start;
    public uint score_end;
    public string icon;
    public string iconSmall;
}

public class LadderSeason
{
    public uint season;
    public uint startYear;
    public uint startMonth;
    public uint startDay;
    public uint endYear;
    public uint endMonth;
    public uint endDay;
}

public class LadderReward
{
    public uint win_times;
    public uint extra_score;
    public Dictionary<uint, uint> rewards = new Dictionary<uint, uint>();
}
/// <summary>
/// One timed reward box row; string columns keep the cell text unchanged, and numeric ones stay 0
/// when the cell fails to parse.
/// </summary>
public class LboxInfo
{
    public uint id;
    public string role_bg;
    public string title;
    public uint key_id;
}

/// <summary>
/// Parses the LimitTimeBox table into boxInfo keyed by id; unlike HeadIconConfig it registers its
/// parser without checking IS_READ_TXT_CONFIG.
/// </summary>
public class LimitTimeBoxConfig : ConfigBase
{
    string name = "LimitTimeBox";
    public Dictionary<uint, LboxInfo> boxInfo = new Dictionary<uint, LboxInfo>();
    public LimitTimeBoxConfig()
    {
        RegisterFile(name, ReadConfig);
    }

    void ReadConfig(string text)
    {
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        // Needs a header plus at least one more line; text that splits into a single line is
        // logged and skipped.
        if (lines.Length <= 1)
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", name);
            return;
        }

        string[] key = { "\t" };
        string[] keyRow = lines[0].Split(key, StringSplitOptions.None);

        for (int k = 1, lineMax = lines.Length; k < lineMax; k++)
        {
            if (string.IsNullOrEmpty(lines[k])) continue;
            string[] part = lines[k].Split(key, StringSplitOptions.None);
            bool IsCommentedOut = true;
            LboxInfo _boxinfo = new LboxInfo();
            for (int i = 0, partLength = part.Length; i < partLength && i < keyRow.Length; i++)
            {
                uint v = 0;
                string keyCell = keyRow[i];
                string val = part[i];
                if (Utils.IsCommented(keyCell, val))
                {
                    IsCommentedOut = false;
                    break;
                }
                if (keyCell == "id")
                {
                    // The field is set only when parsing succeeds, so a bad cell leaves the
                    // default 0.
                    if (uint.TryParse(val, out v))
                        _boxinfo.id = v;
                }
                else if (keyCell == "role_bg")
                    _boxinfo.role_bg = val;
                else if (keyCell == "title")
                    _boxinfo.title = val;
                else if (keyCell == "key_id")
                {
                    if (uint.TryParse(val, out v))
                        _boxinfo.key_id = v;
                }
            }
            // Add throws ArgumentException when an id repeats, including several rows whose id
            // fails to parse and falls to 0, and the exception ends the read at that row.
            if (IsCommentedOut == true)
                boxInfo.Add(_boxinfo.id, _boxinfo);
        }
        Debug.Log(" FirstBoxWin 配置读取完成");
    }

}
