/*
 * Builds the friend-invite award packs, one FriendInviteConfig per row keyed by id, from either an
 * XML table or a tab-separated text table. GlobalConst.IS_READ_TXT_CONFIG decides which reader is
 * used. Both readers skip rows whose switch cell is "#" and fill the type and count lists from
 * comma-separated cells. Callers reach the data through GetFriendInviteAwardByID or GetConfig.
 * GetFriendInviteAwardByID returns null and logs an error when the id is missing. GetConfig copies
 * all packs into a new list. Both call CheckState first.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 表格 FriendInviteAwards 中的数据对象
/// </summary>
public class FriendInviteConfig
{
    // 奖励包id
    public UInt32 id;
    // 邀请人数
    public UInt32 invite_role_count;
    // 描述信息
    public string des;
    // 表格上没有 invite_awards_state
    public UInt32 invite_awards_state;
    // 奖励类型列表 (对应[invite_awards_type1 - invite_awards_type3])
    public List<UInt32> invite_awards_type = new List<UInt32>();
    // 奖励数量列表 (对应[invite_awards1 - invite_awards3])
    public List<UInt32> invite_awards_count = new List<UInt32>();
}

public class FriendInviteAwardsDataConfig : ConfigBase
{
    string name = "FriendInviteAwards";

    /// <summary>
    /// Public and filled in place by the readers; a later row with the same id replaces the earlier
    /// one.
    /// </summary>
    public Dictionary<uint, FriendInviteConfig> awardPackConfig = new Dictionary<uint, FriendInviteConfig>();

    // 构造函数，组建初始化, 加载数据
    public FriendInviteAwardsDataConfig()
    {
        if (!GlobalConst.IS_READ_TXT_CONFIG)
        {
            RegisterFile(name, ReadConfig);
        }
        else
        {
            RegisterFile(name, ReadConfig_txt);
        }
    }

    // 读取 xml 数据
    private void ReadConfig(string text)
    {
        // Cleared first so that a reload does not mix old and new packs.
        awardPackConfig.Clear();
        XmlDocument xml = Utils.LoadXmlConfig("AwardPack", text);
        XmlNodeList list = xml.SelectSingleNode("Data").ChildNodes;
        foreach (XmlElement childNode in list)
        {
            XmlNode switchNode = childNode.SelectSingleNode("switch");
            // A switch cell of "#" marks a disabled row, which is left out entirely.
            if (switchNode != null && switchNode.InnerText == "#")
            {
                continue;
            }
            FriendInviteConfig cnf = new FriendInviteConfig();
            foreach (XmlElement ele in childNode)
            {
                // Empty elements are skipped, so their fields keep default values: 0 for numbers,
                // null for des and empty lists.
                if (ele.InnerText == string.Empty)
                {
                    continue;
                }
                if (ele.Name == "id")
                {
                    UInt32 temId;
                    UInt32.TryParse(ele.InnerText, out temId);
                    cnf.id = temId;
                }
                else if (ele.Name.Contains("invite_awards_type"))
                {
                    string[] types = ele.InnerText.Split(',');
                    foreach (string type in types)
                    {
                        UInt32 temType;
                        if (UInt32.TryParse(type, out temType))
                        {
                            cnf.invite_awards_type.Add(temType);
                        }
                    }
                }
                else if (ele.Name.Contains("invite_count"))
                {
                    UInt32 temCount;
                    UInt32.TryParse(ele.InnerText, out temCount);
                    cnf.invite_role_count = temCount;
                }
                else if (ele.Name.Contains("invite_awards"))
                {
                    string[] counts = ele.InnerText.Split(',');
                    foreach (string count in counts)
                    {
                        UInt32 temCount;
                        if (UInt32.TryParse(count, out temCount))
                        {
                            cnf.invite_awards_count.Add(temCount);
                        }
                    }
                }
                else if (ele.Name.Contains("describe"))
                {
                    cnf.des = ele.InnerText;
                }
            }
            // A pack without an id element is stored under key 0.
            awardPackConfig[cnf.id] = cnf;
        }
    }

    // 读取 txt 数据
    [NoToLua]
    private void ReadConfig_txt(string text)
    {
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        // Needs a header plus at least one data row; a lone line logs an error and returns with
        // the existing packs untouched.
        if (lines.Length <= 1) //头一行是数据类型，不生成数据
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", name);
            return;
        }
        string[] keys = lines[0].Split(new string[] { "\t" }, StringSplitOptions.None);
        for (int i = 1, max1 = lines.Length; i < max1; i++)
        {
            if (string.IsNullOrEmpty(lines[i])) //头一行是数据类型，数据从第二行开始
                continue;
            string[] values = lines[i].Split(new string[] { "\t" }, StringSplitOptions.None);
            // Here the flag means the row is kept. It stays true unless the switch cell is "#",
            // which clears it and stops reading the row.
            bool isCommented = true;
            FriendInviteConfig cnf = new FriendInviteConfig();
            for (int j = 0, max2 = Math.Min(values.Length, keys.Length); j < max2; j++)
            {
                string key = keys[j];
                string value = values[j];
                UInt32 temData = 0;
                if (key == "switch" && value == "#")
                {
                    isCommented = false;
                    break;
                }
                if (key == "id")
                {
                    if (UInt32.TryParse(value, out temData))
                    {
                        cnf.id = temData;
                    }
                }
                else if (key.Contains("invite_awards_type"))
                {
                    // Each type column appends its comma-separated values in column order, so
                    // "3,5" adds 3 then 5, and parts that fail to parse are dropped.
                    string[] types = value.Split(',');
                    foreach (string type in types)
                    {
                        UInt32 temType;
                        if (UInt32.TryParse(type, out temType))
                        {
                            cnf.invite_awards_type.Add(temType);
                        }
                    }
                }
                else if (key.Contains("invite_count"))
                {
                    // A value that fails to parse leaves the previous count, which is 0 by
                    // default.
                    if (UInt32.TryParse(value, out temData))
                    {
                        cnf.invite_role_count = temData;
                    }
                }
                else if (key.Contains("invite_awards"))
                {
                    // The invite_awards_type columns also contain "invite_awards", but the earlier
                    // branch catches them, so only the count columns reach this one. For example,
                    // "10,20" adds 10 and 20 to invite_awards_count.
                    string[] counts = value.Split(',');
                    foreach (string count in counts)
                    {
                        UInt32 temCount;
                        if (UInt32.TryParse(count, out temCount))
                        {
                            cnf.invite_awards_count.Add(temCount);
                        }
                    }
                }
                else if (key.Contains("describe"))
                {
                    cnf.des = value;
                }
            }
            if (isCommented)
            {
                awardPackConfig[cnf.id] = cnf;
            }
        }
    }

    public FriendInviteConfig GetFriendInviteAwardByID(UInt32 award_id)
    {
        CheckState();
        if (awardPackConfig.ContainsKey(award_id))
        {
            return awardPackConfig[award_id];
        }
        else
        {
            Debug.LogErrorFormat("没有找到award_id :{0}对应的数据, from 配置文件[FriendInviteAwards]", award_id);
            return null;
        }
    }

    public List<FriendInviteConfig> GetConfig()
    {
        CheckState();
        // Returns a fresh list in dictionary order, so callers can change the list without
        // touching awardPackConfig, though the packs inside are the same objects.
        List<FriendInviteConfig> tempList = new List<FriendInviteConfig>();
        foreach (var config in awardPackConfig.Values)
        {
            tempList.Add(config);
        }
        // An empty result is still returned, with an error logged.
        if (tempList.Count == 0)
        {
            Debug.LogError("获取到的tempList中没有元素, from 配置文件[FriendInviteAwards]");
        }
        return tempList;
    }
}
