/*
 * Reads two tab-separated tables registered with ConfigBase through RegisterFile: the troop
 * settings table fills one RanksConfigData, and the emblem table fills a dictionary keyed by id.
 * Both readers split the text on CRLF, take column names from the header row and match each cell
 * to a field by its header, ignoring headers they do not know. GetConfig returns the stored
 * settings object, or null before any row is read. GetRanksGoodsConfig looks an emblem up by id
 * and logs when it is absent.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RanksConfigData
{
    /// <summary>
    /// 最大数量
    /// </summary>
    public uint max_num;
    /// <summary>
    /// 创建军队消耗
    /// </summary>
    public string create_cost;
    /// <summary>
    /// 创建军队赠送
    /// </summary>
    public string create_present;
    /// <summary>
    /// 兑换冷却时间
    /// </summary>
    public uint exchange_period;
    /// <summary>
    /// 投票冷却时间
    /// </summary>
    public uint vote_period;
    /// <summary>
    /// 军队改名消耗
    /// </summary>
    public string change_cost;
    /// <summary>
    /// 邀请函邮件
    /// </summary>
    public uint invite_mail;
    /// <summary>
    /// 图标
    /// </summary>
    public string icon;
    /// <summary>
    /// 底图
    /// </summary>
    public string frame;
    /// <summary>
    /// 使用勋章
    /// </summary>
    public int iconID;
    /// <summary>
    /// 兑换还是买，1是兑换，2是购买
    /// </summary>
    public int type;
    /// <summary>
    /// 使用勋章类型
    /// </summary>
    public string iconAtlas;
    /// <summary>
    /// 图标描述
    /// </summary>
    public string des;

    public override string ToString()
    {
        // Returns the same fixed text whatever the field values are.
        return string.Format("RanksData");
    }
}
public class RanksIconConfigData
{
    /// <summary>
    /// 配置id
    /// </summary>
    public uint id;
    /// <summary>
    /// 1是兑换，2是购买
    /// </summary>
    public uint type;
    /// <summary>
    /// 图标
    /// </summary>
    public string icon;
    /// <summary>
    /// id描述
    /// </summary>
    public string des;
}

public class RanksConfig : ConfigBase
{
    /// <summary>
    /// Stays null until ReadConfig stores a row.
    /// </summary>
    private RanksConfigData datas;
    /// <summary>
    /// Table name passed to RegisterFile and shown in the empty-file error log.
    /// </summary>
    private string name = "Troops";
    private string name1 = "TroopsGoods";
    /// <summary>
    /// Filled by ReadIconConfig; an id read twice keeps only the later row.
    /// </summary>
    private Dictionary<uint, RanksIconConfigData> icondata = new Dictionary<uint, RanksIconConfigData>();
    /// <summary>
    /// Keeps this constructor out of the XLua bindings, so it is not exposed to Lua.
    /// </summary>
    [XLua.NoToLua]
    public RanksConfig()
    {
        RegisterFile(name, ReadConfig);
        RegisterFile(name1, ReadIconConfig);
    }

    /// <summary>
    /// 拿军队配置数据
    /// </summary>
    public RanksConfigData GetConfig()
    {
        return datas;
    }
    [XLua.NoToLua]
    private void ReadConfig(string text)
    {
        // Only "\r\n" ends a line, so a file with bare "\n" endings arrives as a single line, hits
        // the Length <= 1 check and logs an error.
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (lines.Length <= 1)
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", name);
            return;
        }
        // Each row cell j is named by head[j]; cells past the header's names are ignored.
        string[] head = lines[0].Split(new string[] { "\t" }, StringSplitOptions.None);
        for (int n = 1; n < lines.Length; n++)
        {
            if (string.IsNullOrEmpty(lines[n]))
                continue;
            var cols = lines[n].Split(new[] { '\t' });
            bool visible = true;
            RanksConfigData info = new RanksConfigData();
            for (int j = 0; j < cols.Length && j < head.Length; j++)
            {
                string colName = head[j];
                string value = cols[j];
                uint l = 0u;
                // A commented cell stops the row at once and marks it hidden, so nothing from that
                // cell onward is stored.
                if (Utils.IsCommented(colName, value))
                {
                    visible = false;
                    break;
                }
                if (colName == "max_num")
                {
                    // A failed parse, such as "abc" or "-1" for a uint, leaves the field at 0.
                    if (uint.TryParse(value, out l))
                    {
                        info.max_num = l;
                    }
                }
                else if (colName == "create_cost")
                {
                    // Cost and reward texts are kept raw and not parsed here.
                    info.create_cost = value;
                }
                else if (colName == "create_present")
                {
                    info.create_present = value;
                }
                else if (colName == "exchange_period")
                {
                    if (uint.TryParse(value, out l))
                    {
                        info.exchange_period = l;
                    }
                }
                else if (colName == "vote_period")
                {
                    if (uint.TryParse(value, out l))
                    {
                        info.vote_period = l;
                    }
                }
                else if (colName == "change_cost")
                {
                    info.change_cost = value;
                }
                else if (colName == "invite_mail")
                {
                    if (uint.TryParse(value, out l))
                    {
                        info.invite_mail = l;
                    }
                }
                else if (colName == "icon")
                {
                    info.icon = value;
                }
                else if (colName == "frame")
                {
                    info.frame = value;
                }
                // This runs once per cell, so datas points at the row after its first uncommented
                // cell, and the last row that gets that far is what GetConfig returns.
                if (visible)
                {
                    datas = info;
                }
            }
        }
    }
    [XLua.NoToLua]
    private void ReadIconConfig(string text)
    {
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (lines.Length <= 1)
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", name1);
            return;
        }
        // The same header rule holds as in ReadConfig.
        string[] head = lines[0].Split(new string[] { "\t" }, StringSplitOptions.None);
        for (int n = 1; n < lines.Length; n++)
        {
            if (string.IsNullOrEmpty(lines[n]))
                continue;
            var cols = lines[n].Split(new[] { '\t' });
            bool visible = true;
            RanksIconConfigData info = new RanksIconConfigData();
            for (int j = 0; j < cols.Length && j < head.Length; j++)
            {
                string colName = head[j];
                string value = cols[j];
                uint l = 0u;
                if (Utils.IsCommented(colName, value))
                {
                    visible = false;
                    break;
                }
                if (colName == "id")
                {
                    if (uint.TryParse(value, out l))
                    {
                        info.id = l;
                    }
                }
                else if (colName == "type")
                {
                    if (uint.TryParse(value, out l))
                    {
                        info.type = l;
                    }
                }
                else if (colName == "icon")
                {
                    info.icon = value;
                }
                else if (colName == "des")
                {
                    info.des = value;
                }
                if (visible)
                {
                    // Runs once per cell and keys the entry by whatever info.id holds then; with
                    // id as the first column it is set before the first store. The indexer
                    // replaces an existing key where Add would throw.
                    if (icondata.ContainsKey(info.id))
                    {
                        icondata[info.id] = info;
                    }
                    else
                    {
                        icondata.Add(info.id,info);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Returns null, with an info-level log rather than an error, when the id was never loaded.
    /// </summary>
    public RanksIconConfigData GetRanksGoodsConfig(uint id)
    {
        RanksIconConfigData config = null;
        icondata.TryGetValue(id, out config);
        if (config == null)
        {
            Debug.LogFormat("配置中没有找到这个id：{0}", id);
            return null;
        }

        return config;
    }
}
