/*
 * Loads the RoleShop table of role offers into a dictionary keyed by role id, and answers lookups
 * for a single offer, its recruit output and the full list. The constructor registers ReadConfig
 * with ConfigBase; ReadConfig fills configs and the getters only read it. Time columns are
 * converted by CommonFunction.ConvertStrTimeInt, while the price and consume strings are stored
 * unparsed.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;


public class RoleShopData
{
    public uint role_id;
    public long start_time;
    public long discount_start;
    public long discount_end;
    public string discount_price;
    public string recruit_consume;
    public string recruit_output;
    public uint create_deadline;
    public string discount_price2;
    /// <summary>
    /// recruit_output_id and recruit_output_value are split out of recruit_output, and both stay 0
    /// when it is not a two-part id:count string.
    /// </summary>
    public uint recruit_output_id;
    public uint recruit_output_value;
    public List<uint> corps_ranking_unlock = new List<uint>(); // 列表解锁需要的军团名望值
}

public class RoleShopConfig : ConfigBase
{
    private string name = "RoleShop";
    private Dictionary<uint, RoleShopData> configs = new Dictionary<uint, RoleShopData>();

    public RoleShopConfig() {
        //规避loadtxt,方便以后放入ab包里
        this.RegisterFile(name, ReadConfig);
    }

    #region --- ReadConfig
    private void ReadConfig(string text) 
    {
        string[] tLines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (tLines.Length <= 1) {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", name);
            return;
        }

        string[] tTitles = tLines[0].Split(new string[] { "\t" }, StringSplitOptions.None);

        for (int i = 1, imax = tLines.Length; i < imax; i++) {

            if (string.IsNullOrEmpty(tLines[i])) {
                continue;
            }

            string[] tValues = tLines[i].Split(new string[] { "\t" }, StringSplitOptions.None);
            bool isComment = true;
            RoleShopData data = new RoleShopData();
            // Cells pair with titles by position, and cells past the titles are ignored; the ID
            // column fills role_id.
            for (int j = 0, jmax = Math.Min(tValues.Length, tTitles.Length); j < jmax; j++) 
            {
                uint tempInt = 0;
                string title = tTitles[j];
                string value = tValues[j];

                if (Utils.IsCommented(title, value)) 
                {
                    isComment = false;
                    break;
                }
                if (title == "ID") 
                {
                    if (uint.TryParse(value, out tempInt)) {
                        data.role_id = tempInt;
                    }
                }
                else if (title == "start_time") 
                {
                    data.start_time = CommonFunction.ConvertStrTimeInt(value);
                }
                else if (title == "discount_start") 
                {
                    data.discount_start = CommonFunction.ConvertStrTimeInt(value);
                }
                else if (title == "discount_end") 
                {
                    data.discount_end = CommonFunction.ConvertStrTimeInt(value);
                } 
                else if (title == "discount_price") 
                {
                    data.discount_price = value;
                } 
                else if (title == "recruit_consume") 
                {
                    data.recruit_consume = value;
                }
                else if (title == "recruit_output") {
                    data.recruit_output = value;
                    // "2001:1" yields recruit_output_id 2001 and recruit_output_value 1. Any other
                    // number of colon-separated parts leaves both at 0, and a part that fails to
                    // parse becomes 0.
                    string[] temp = value.Split(new char[] { ':' });
                    if (temp.Length == 2) {
                        uint id = 0;
                        uint.TryParse(temp[0], out id);
                        uint count = 0;
                        uint.TryParse(temp[1], out count);

                        data.recruit_output_id = id;
                        data.recruit_output_value = count;
                    }

                }
                else if (title == "create_deadline") 
                {
                    uint.TryParse(value, out data.create_deadline);
                }
                else if (title == "discount_price2") 
                {
                    data.discount_price2 = value; // discount_price2
                }
                else if (title == "corps_ranking_unlock" && Utils.IsValidID(value)) {
                    string[] tAgainstTable = value.Split(new char[] { ',' });
                    uint temp;
                    foreach (string s in tAgainstTable) {
                        if (uint.TryParse(s, out temp)) {
                            data.corps_ranking_unlock.Add(temp);
                        }
                    }
                }
            }

            if(isComment)
                configs.Add(data.role_id, data);
        }
    }
    #endregion

    #region ---- GetConfig
    /// <summary>
    /// Returns null when the role has no row.
    /// </summary>
    public RoleShopData GetConfig(uint role_id) 
    {
        RoleShopData data;
        configs.TryGetValue(role_id, out data);
        if (data == null) 
        {
        }
        return data;
    }

    // NOTE 获取角色的招募Id
    public uint GetRecruitIdByID(uint roleID)
    {
        // A missing role logs an error and returns 0, which callers cannot tell apart from a row
        // whose recruit id is 0.
        if (configs.ContainsKey(roleID))
            return configs[roleID].recruit_output_id;
        else
            Debug.LogErrorFormat("不存在ID：{0}对应的角色, from 配置文件[RoleShop]", roleID);
        return 0;
    }

    public uint GetRecruitValueByID(uint roleID)
    {
        if (configs.ContainsKey(roleID)) {
            return configs[roleID].recruit_output_value;
        } else {
            Debug.LogErrorFormat("不存在ID：{0}对应的角色,  from 配置文件[RoleShop]", roleID);
        }
        return 0;
    }
    #endregion

    #region ---- GetRoleShopConfig
    /// <summary>
    /// Copies the dictionary values into a new list, so adding or removing items leaves configs
    /// unchanged, though the RoleShopData objects are shared. The order follows the dictionary's
    /// enumeration, and an empty result is logged as an error but still returned.
    /// </summary>
    public List<RoleShopData> GetRoleShopConfig() 
    {
        base.CheckState(); // enter this function will initial current config, for adapt to lua load properly!

        List<RoleShopData> tTempList = new List<RoleShopData>();

        foreach (RoleShopData data in configs.Values)
        {
            tTempList.Add(data);
        }

        if (tTempList.Count == 0) {
            Debug.LogError("获取到的tempList中没有元素, from 配置文件[RoleShop]");
        }

        return tTempList;
    }
    #endregion
}
