/*
 * Reads the tab-separated GameRemind table into GameRemind records keyed by id, and looks them up
 * by id or by weekday. The reader maps header names to fields. Text columns are stored as they
 * are, while the id and weekday columns are parsed as unsigned numbers. GetGameRemidByDay checks
 * each record's weekday span, including spans that wrap past the end of the week.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// start_time and end_time stay as raw text; only the weekday bounds are numeric.
/// </summary>
public class GameRemind
{
    public UInt32 id;//序号
    public string icon;//活动标志
    public UInt32 start_weekday;
    public UInt32 end_weekday;
    public string start_time;
    public string end_time;
    public string start_des;
    public string end_des;
    public string name;//活动名称
    public string jump;//内部跳转代码
}

public class GameRemindConfig : ConfigBase
{
    private GameRemind gameRemid;
    private Dictionary<UInt32, GameRemind> dicGameRemid = new Dictionary<uint, GameRemind>();
    private List<UInt32> startDayList = new List<uint>();
    private List<UInt32> endtDayList = new List<uint>();
    
    private string name = "GameRemind";
    public GameRemindConfig()
    {
        RegisterFile(name, ReadConfig_txt);
    }
    /// <summary>
    /// 读取配置文件
    /// </summary>
    /// <param name="text"></param>
    public void ReadConfig_txt(string text)
    {
        // Only CRLF separates rows.
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (lines.Length < 1)
        {
            Debug.LogErrorFormat("未读到配置文件{0}的数据！", name);
        }
        // Header names and row cells both keep empty entries so that each cell stays under its
        // column.
        string[] keys = lines[0].Split(new string[] { "\t" }, StringSplitOptions.None);
        for (int i = 1, max1 = lines.Length; i < max1; i++)
        {
            if (string.IsNullOrEmpty(lines[i]))
                continue;
            startDayList.Clear();
            endtDayList.Clear();
            GameRemind cnf = new GameRemind();
            string[] values = lines[i].Split(new string[] { "\t" }, StringSplitOptions.None);
            // Stays true unless Utils.IsCommented flags a cell; a flagged cell stops reading the
            // row.
            bool isCommented = true;
            for (int j = 0, max2 = Math.Min(values.Length, keys.Length); j < max2; j++)
            {
                string value = values[j];
                string key = keys[j];
                
                if (Utils.IsCommented(key, value))
                {
                    isCommented = false;
                    break;
                }
                if (key == "id")
                {
                    // TryParse writes straight into the field and leaves 0 when the cell is not a
                    // number.
                    UInt32.TryParse(value, out cnf.id);
                }
                else if (key == "icon")
                {
                    cnf.icon = value;
                }
                else if (key == "start_weekday")
                {
                    UInt32.TryParse(value, out cnf.start_weekday);
                }
                else if (key == "end_weekday")
                {
                    UInt32.TryParse(value, out cnf.end_weekday);
                }
                else if (key == "start_time")
                {
                    cnf.start_time = value;
                }
                else if (key == "end_time")
                {
                    cnf.end_time = value;
                }
                else if (key == "name")
                {
                    cnf.name = value;
                }
                else if (key == "jump")
                {
                    cnf.jump = value;
                }
                else if (key == "start_des")
                {
                    cnf.start_des = value;
                }
                else if(key=="end_des")
                {
                    cnf.end_des = value;
                }
            }

            // A repeated id replaces the earlier record rather than throwing, as Add would.
            if (isCommented)
            {
                if (dicGameRemid.ContainsKey(cnf.id))
                {
                    dicGameRemid[cnf.id] = cnf;
                }
                else
                {
                    dicGameRemid.Add(cnf.id, cnf);
                }
            }
        }
    }

    /// <summary>
    /// 通过ID提示提示
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public GameRemind GetGameRemidByID(UInt32 id)
    {
        if (dicGameRemid.ContainsKey(id))
        {
            return dicGameRemid[id];
        }
        else return null;
    }

    /// <summary>
    /// 通过日期获得游戏活动提示
    /// </summary>
    /// <param name="day"></param>
    /// <returns></returns>
    public List<GameRemind> GetGameRemidByDay(UInt32 day)
    {
        // Returns an empty list, never null, when nothing matches.
        List<GameRemind> tmpList = new List<GameRemind>();
        foreach (UInt32 i in dicGameRemid.Keys)
        {
            // A normal span matches when start_weekday <= day <= end_weekday, both ends included,
            // so start 2 and end 4 match days 2, 3 and 4.
            if (dicGameRemid[i].start_weekday <= day && dicGameRemid[i].end_weekday >= day)//当天大于等于start小于等于endday
            {
                tmpList.Add(dicGameRemid[i]);
            }
            else if (dicGameRemid[i].end_weekday < dicGameRemid[i].start_weekday)
            {
                // When end_weekday is below start_weekday the span wraps. Start 6 and end 1 match
                // day 6, day 1 and any day above 6 or below 1, but not day 3.
                if (day >= dicGameRemid[i].start_weekday || day <= dicGameRemid[i].end_weekday)
                {
                    tmpList.Add(dicGameRemid[i]);
                }
            }
        }
        return tmpList;
    }
}
