/*
 * A config table of plain rows keyed by one column ("id" unless the subclass names another): each
 * row is filled by column name (ConfigBase.FillRow) and GetConfig finds it. The tables that no
 * code reads field by field keep their rows as TableRow, the cells by column name.
 */
using System.Collections.Generic;
using UnityEngine;

public class TableRow : Dictionary<string, string>
{
}

public class TableConfig<T> : ConfigBase where T : new()
{
    private readonly string name;
    private readonly string keyColumn;
    public Dictionary<uint, T> configs = new Dictionary<uint, T>();

    public TableConfig(string name) : this(name, "id")
    {
    }

    public TableConfig(string name, string keyColumn)
    {
        this.name = name;
        this.keyColumn = keyColumn;
        RegisterFile(name, ReadConfig_txt);
    }

    private void ReadConfig_txt(string text)
    {
        configs.Clear();
        ReadTable(name, text, cells =>
        {
            string key;
            uint id;
            cells.TryGetValue(keyColumn, out key);
            uint.TryParse(key, out id);
            T row = FillRow<T>(cells);
            OnRow(row, cells);
            configs[id] = row;
        });
    }

    /// <summary>Lets a subclass read the cells that FillRow leaves.</summary>
    protected virtual void OnRow(T row, Dictionary<string, string> cells)
    {
    }

    /// <summary>The row of the id, or null (default) with a warning when there is none.</summary>
    public T GetConfig(uint id)
    {
        CheckState();
        T data;
        if (!configs.TryGetValue(id, out data))
            Debug.LogWarningFormat("配置文件{0}中没有{1}为{2}的数据", name, keyColumn, id);
        return data;
    }
}
