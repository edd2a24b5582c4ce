/*
 * Holds outfit crafting and breakdown rows in a list and turns their cost fields into Lua tables
 * for the script layer. ParseFileTxt, registered with ConfigBase, clears and refills the list.
 * Every public getter goes through the private GetConfig scan by id, and the pair-list fields then
 * pass through GetLuaTable. Each getter returns an empty table or zero when the id is unknown.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using telnorix.proto.msg;
using telnorix.proto.config;
public class FashionMakerConfig : ConfigBase
{
    #region Field
    private string name = "FashionMaker";
    public List<FashionMakeAndDecomposeConfig> fashionMakeConfig = new List<FashionMakeAndDecomposeConfig>();
    #endregion

    public FashionMakerConfig()
    {
        RegisterFile(name, ParseFileTxt);
    }

    #region config_parse
    [NoToLuaAttribute]
    void ParseFileTxt(string fileText)
    {
        // Clearing first means a second delivery of the file replaces the rows instead of adding
        // to them.
        fashionMakeConfig.Clear();
        string[] lines = fileText.Split(new string[] { "\r\n" }, System.StringSplitOptions.None);
        if (lines.Length < 1)
        {
            Debug.LogError("[fashionMakeConfig] ParseFileTxt出错 -> Null Infomation");
            return;
        }

        string[] split = new string[] { "\t" };
        string[] propertys = lines[0].Split(split, System.StringSplitOptions.None);
        for (int i = 1; i < lines.Length; i++)
        {
            if (lines[i] == string.Empty)
            {
                continue;
            }
            FashionMakeAndDecomposeConfig fmdConfig = new FashionMakeAndDecomposeConfig();
            string contentLine = lines[i];

            string[] contents = contentLine.Split(split, System.StringSplitOptions.None);

            bool isCommented = true;
            // Bounding by both lengths means extra cells beyond the header are ignored, and a
            // short row leaves its later fields at their defaults.
            for (int j = 0; j < contents.Length && j < propertys.Length; j++)
            {
                string _value = contents[j];
                string _property = propertys[j];
                uint value = 0;

                if (Utils.IsCommented(_property, _value))
                {
                    isCommented = false;
                    break;
                }
                if (_property == "id")
                {
                    uint.TryParse(_value, out value);
                    fmdConfig.id = value;
                }
                else if (_property == "make_stuff")
                {
                    fmdConfig.make_stuff = _value;
                }
                else if (_property == "make_consume")
                {
                    fmdConfig.make_consume = _value;
                }
                else if (_property == "decompose_consume")
                {
                    fmdConfig.decompose_consume = _value;
                }
                else if (_property == "decompose_awards")
                {
                    uint.TryParse(_value, out value);
                    fmdConfig.decompose_awards = value;
                }
            }

            if (isCommented)
            {
                // A repeated id is only logged and the row is still added; because GetConfig
                // returns the first match, later duplicates are never reached.
                for (int j = 0; j < fashionMakeConfig.Count; j++)
                {
                    if (fashionMakeConfig[j].id == fmdConfig.id)
                    {
                        Debug.LogErrorFormat("【配置问题】[FashionMake] 配置文件错误 已经存在id {0}", fmdConfig.id);
                    }
                }
                fashionMakeConfig.Add(fmdConfig);
            }
        }
    }
    #endregion

    /// <summary>
    /// This is a linear scan, so each lookup takes time in proportion to the number of rows.
    /// </summary>
    private FashionMakeAndDecomposeConfig GetConfig(uint fashionID)
    {
        if (fashionMakeConfig != null)
        {
            foreach (var item in fashionMakeConfig)
            {
                if (item.id == fashionID)
                {
                    return item;
                }
            }
        }
        return null;
    }


    public LuaTable GetStuffByID(uint fashionID)
    {
        // {{ key = 1064 , value = 1 },...}
        LuaTable table = LuaTool.CreateLuaTable();

        // The empty table created above is what the caller gets when the id is unknown.
        var config = GetConfig(fashionID);
        if (config != null)
        {
            table = GetLuaTable(config.make_stuff);
        }
        return table;
    }

    public LuaTable GetMakeCostByID(uint fashionID)
    {
        // {{ key = 1064 , value = 1 },...}
        LuaTable table = LuaTool.CreateLuaTable();

        var config = GetConfig(fashionID);
        if (config != null)
        {
            table = GetLuaTable(config.make_consume);
        }
        return table;
    }

    public LuaTable GetDecomposeCostByID(uint fashionID)
    {
        // {{ key = 1064 , value = 1 },...}
        LuaTable table = LuaTool.CreateLuaTable();

        var config = GetConfig(fashionID);
        if (config != null)
        {
            table = GetLuaTable(config.decompose_consume);
        }
        return table;
    }

    /// <summary>
    /// Returns 0 for an unknown id, which is also what an empty or non-numeric decompose_awards
    /// cell parses to.
    /// </summary>
    public uint GetDecomposeAwardByID(uint fashionID)
    {
        var config = GetConfig(fashionID);
        if (config != null)
        {
            return config.decompose_awards;
        }
        return 0;
    }

    /// <summary>
    /// Turns "a,b&amp;c,d" into a 1-based table {[1]={key=a,value=b},[2]={key=c,value=d}}. A lone
    /// "1064,1" fills only [1], and a cell without a comma gives an empty table.
    /// </summary>
    private LuaTable GetLuaTable(string data)
    {
        LuaTable table = LuaTool.CreateLuaTable();
        // Every '&' part must hold two unsigned numbers separated by a comma; otherwise uint.Parse
        // or the index into _arr throws.
        string[] arr = data.Split('&');
        if (arr.Length > 1)
        {
            for (int i = 0; i < arr.Length; i++)
            {
                var _arr = arr[i].Split(',');
                LuaTable item = LuaTool.CreateLuaTable();
                item["key"] = uint.Parse(_arr[0]);
                item["value"] = uint.Parse(_arr[1]);
                table[i + 1] = item;
            }
        }
        else
        {
            var _arr = data.Split(',');
            LuaTable item = LuaTool.CreateLuaTable();
            if (_arr.Length > 1)
            {
                item["key"] = uint.Parse(_arr[0]);
                item["value"] = uint.Parse(_arr[1]);
                table[1] = item;
            }
        }
        return table;
    }
}
