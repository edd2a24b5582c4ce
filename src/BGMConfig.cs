/*
 * Builds a name-keyed dictionary of background-music entries, each an immutable BGMData holding
 * ID, name and path. The constructor registers ReadConfig_txt with ConfigBase when
 * CoreConst.IS_READ_TXT_CONFIG is set, and ReadConfig otherwise.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class BGMData
{
    /// <summary>
    /// Values are set only here and the properties have no setters, so an entry cannot change after
    /// it is created.
    /// </summary>
    public BGMData(uint id, string name, string path)
    {
        _id = id;
        _name = name;
        _path = path;
    }

    private uint _id;
    public uint Id
    {
        get { return _id; }
    }
    
    private string _name;
    public string Name
    {
        get { return _name; }
    }

    private string _path;
    public string Path
    {
        get { return _path; }
    }

    public override string ToString()
    {
        return string.Format("Id: {0}, Name: {1}, Path: {2}", _id, _name, _path);
    }
}

public class BGMConfig : ConfigBase
{
    private string name = "UIBgm";

    private Dictionary<string, BGMData> m_bgmDict = new Dictionary<string, BGMData>();

    public BGMConfig()
    {
        //读取配置
        if (CoreConst.IS_READ_TXT_CONFIG == false)
        {
            base.RegisterFile(name, ReadConfig);
        }
        else
        {
            base.RegisterFile(name, ReadConfig_txt);
        }
    }


    private void ReadConfig(string text)
    {

    }

    private void ReadConfig_txt(string text)
    {
        // Rows are split on \r\n only; the first line is the header, and blank lines are skipped.
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);

        if (lines.Length <= 1)
        {
            Debug.LogErrorFormat("配置文件{0}，未读出内容！", name);
            return;
        }
        //读出字段表
        string[] rowContents = lines[0].Split(new string[] { "\t" }, StringSplitOptions.None);
        //逐行累加
        for (int i = 1, length = lines.Length; i < length; ++i)
        {
            if (string.IsNullOrEmpty(lines[i]))
            {
                continue;
            }

            // 以Tab分割
            string[] contents = lines[i].Split(new string[] { "\t" }, StringSplitOptions.None);
            bool isAdd = true;

            // These defaults remain when a column is missing or id fails to parse: id 0, and an
            // empty name and path.
            uint id = 0;
            string BgmName = string.Empty;
            string bgmPath = string.Empty;
            // Cells are matched to header names by position, and unknown columns are ignored.
            for (int j = 0, length2 = Math.Min(contents.Length, rowContents.Length); j < length2; ++j)
            {
                string key = rowContents[j];
                string value = contents[j];
                //检测注释部分
                if (Utils.IsCommented(key, value))
                {
                    isAdd = false;
                    break;
                }

                if (key == "id")
                {
                    uint.TryParse(value, out id);
                }
                else if (key == "name")
                {
                    BgmName = value;
                }
                else if (key == "path")
                {
                    bgmPath = value;
                }
            }

            BGMData data = new BGMData(id, BgmName, bgmPath);
            if (isAdd)
            { // 存储结果
                // Entries are keyed by name, so a later row with the same name replaces the
                // earlier one, whatever its id.
                m_bgmDict[data.Name] = data;
            }
        }
    }
}
