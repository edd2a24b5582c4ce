/*
 * Loads translated strings from the LocaleString sheet into a dictionary keyed by each row's Key,
 * and looks them up by that key. SheetReader drives the parse, with LocaleStringData reading each
 * field and addData storing each row.
 */
using System;
using System.Collections.Generic;

public class LocaleStringData : SheetData
{

    /// <summary>
    /// 字符
    /// </summary>
    public string Key { get; private set; }

    /// <summary>
    /// 翻译
    /// </summary>
    public string Value { get; private set; }

    /// <summary>
    /// 根据字段属性，对这条数据的属性进行内部转换
    /// </summary>
    /// <param name="keyName"></param>
    /// <param name="value"></param>
    public bool ParseField(string keyName, string value)
    {
        // Unknown columns fall through and are ignored; the result is always true, so no field
        // value makes a row fail here.
        switch (keyName)
        {
            case "Key":
                Key = value;
                break;
            case "Value":
                // Turns the two characters backslash and n into a real line break, so a cell
                // reading A\nB displays as two lines.
                Value = value.Replace("\\n", "\n");
                break;
            default:
                break;
        }
        return true;
    }

}

/// <summary>
/// 本地化字符串配置
/// </summary>
public class LocaleStringConfig
{

    /// <summary>
    /// 解析后的存储队列
    /// </summary>
    Dictionary<string, LocaleStringData> mDatum;

    /// <summary>
    /// 构造方法,初始化各列表
    /// </summary>
    public LocaleStringConfig()
    {
        mDatum = new Dictionary<string, LocaleStringData>();
    }

    /// <summary>
    /// 通过解析方法解析内容
    /// </summary>
    /// <param name="text"></param>
    /// <returns></returns>
    public bool ParseConfig(string text)
    {
        return SheetReader.ParseSheet<LocaleStringData>("LocaleString", text, addData);
    }

    /// <summary>
    /// 通过key获取字符串数据
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public LocaleStringData GetData(string key)
    {
        LocaleStringData localeStringData;
        if (!mDatum.TryGetValue(key, out localeStringData))
        {
            return null;
        }
        return localeStringData;
    }

    /// <summary>
    /// 存储解析到的数据
    /// </summary>
    /// <param name="data"></param>
    void addData(LocaleStringData data)
    {
        // Add throws on a repeated Key, and a row with no Key column leaves Key null, which the
        // dictionary also rejects.
        mDatum.Add(data.Key, data);
    }

}
