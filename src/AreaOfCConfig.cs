/*
 * Reads the AreaOFC table into a list of AreaData, each tying an area ID and zone to a country
 * list and a client config path. The parser is registered with ConfigBase only when
 * GlobalConst.IS_READ_TXT_CONFIG is true; otherwise configs stays empty and every lookup misses.
 * GetConfigName builds on GetListByKey, turning a matched row into its config path.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AreaData
{
    public uint area_id;
    public string zone;
    public string config_path;
    public List<string> countries = new List<string>();
}

public class AreaOfCConfig : ConfigBase
{
    //字段信息  
    uint count;
    public List<AreaData> configs; // 列表
    private string name = "AreaOFC";
    public AreaOfCConfig()
    {
        configs = new List<AreaData>();
        //读取配置
        if (GlobalConst.IS_READ_TXT_CONFIG == true)
        {
            base.RegisterFile(name, RegisterFileTxt);
        }
    }
    private void RegisterFileTxt(string text)
    {
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);

        // Text with at most one \r\n-separated line, meaning a header alone, is treated as having
        // no content.
        if (lines.Length <= 1)
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", name);
            return;
        }
        //读出字段表
        string[] rowContents = lines[0].Split(new string[] { "\t" }, StringSplitOptions.None);
        for (int i = 1, length = lines.Length; i < length; ++i)
        {
            if (string.IsNullOrEmpty(lines[i]))
            {
                continue;
            }

            // 以Tab分割
            string[] contents = lines[i].Split(new string[] { "\t" }, StringSplitOptions.None);
            bool isAdd = true;

            AreaData area_data = new AreaData();
            for (int j = 0, length2 = Math.Min(contents.Length, rowContents.Length); j < length2; ++j)
            {
                string key = rowContents[j];
                string value = contents[j];
                //检测注释部分
                if (key == "switch" && value == "#")
                {
                    isAdd = false;
                    break;
                }

                if (key == "AreaId")
                {
                    uint.TryParse(value, out area_data.area_id);
                }
                else if (key == "Countries")
                {
                    // Countries are ';'-separated and kept as written, so "CN;HK" adds two
                    // entries.
                    string[] strArray = value.Split(new char[] { ';' });
                    for (int r = 0; r < strArray.Length; r++)
                    {
                        area_data.countries.Add(strArray[r]);
                    }
                }
                else if (key == "Zone")
                {
                    area_data.zone = value;
                }
                else if (key == "ConfigPath")
                {
                    area_data.config_path = value;
                }
            }

            // A row needs a positive AreaId and at least one country. Because Split always yields
            // at least one element, an empty Countries cell still counts as one country.
            if (area_data.area_id > 0 && area_data.countries.Count > 0)
            { // 存储结果
                configs.Add(area_data);
            }
        }
   
    }
    
    //通过小区号和地区码得到所在那个地区的配置
    public AreaData GetListByKey(uint area_id, string zone)
    {
        //根据小区号和地区找到对应配置
       AreaData areaData = null;
        // Linear scan in which the first row matching both area ID and zone wins, so any later row
        // with the same pair is never returned.
        foreach (var item in configs)
        {
            if (item.area_id == area_id && item.zone == zone)
            {
               return item;
            }
        }

        if (areaData == null) 
        {
            Debug.LogWarning("配置里面缺少当前地区国家信息" + area_id);
        }
        return null;
    }

    //通过小区号和地区码得到该地区的客户端配置资源路径
    public string GetConfigName(uint area_id, string zone)
    {
        //根据小区号和地区找到对应配置
        AreaData areadata = GetListByKey(area_id,zone);

        // With no matching row, this returns string.Empty. A matched row with no path logs an
        // error but still returns that null or empty path.
        if (areadata == null)
        { 
            Debug.LogError("服务器下发的小区和地区号和本地不匹配,小区为："+ area_id+ "地区为：" + zone);
            return string.Empty; 
        }
        var config_zone = areadata.config_path;
        if (string.IsNullOrEmpty(config_zone))
        {
            Debug.LogError("没有配置地区客户端配置资源路径,小区为：" + area_id + "地区为：" + zone);
        }
        return config_zone;
    }
}
