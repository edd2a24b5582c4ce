/*
 * Turns C# objects, sequences and dictionaries into Lua tables. Every table starts empty from
 * CreateLuaTable, which needs LuaScriptMgr.Instance ready. Values are stored as they are; only
 * toLuaToTable converts each element into its own table.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Collections.Generic;
using LuaInterface;


/// <summary>
/// C#和Lua交互的工具类
/// </summary>
public static class LuaTool
{


    /// <summary>
    /// c#对象转LuaTable
    /// </summary>
    public static LuaTable GetLuaTable<T>(this T obj)
    {
        return ObjectToLuaTable(obj);
    }




    /// <summary>
    /// obj转luaTable
    /// </summary>
    public static LuaTable ObjectToLuaTable(object obj)
    {
        // Reads all public non-indexed properties, then all public fields, each keyed by its name; a
        // field sharing a property's name overwrites that entry.
        if (obj == null) return null;
        LuaTable params1 = CreateLuaTable();
        Type t = obj.GetType();
        PropertyInfo[] PropertyList = t.GetProperties();
        FieldInfo[] field = t.GetFields();
        for (int i = 0; i < PropertyList.Length; i++)
        {
            if (PropertyList[i].GetIndexParameters().Length > 0) continue;
            params1.Set(PropertyList[i].Name, PropertyList[i].GetValue(obj, null));
        }
        for (int i = 0; i < field.Length; i++)
        {
            params1.Set(field[i].Name, field[i].GetValue(obj));
        }
        return params1;
    }

    /// <summary>
    /// 创建LuaTable
    /// </summary>
    public static LuaTable CreateLuaTable()
    {
        // Runs a Lua chunk that returns a fresh table and takes its first result.
        object[] objs = LuaScriptMgr.Instance.DoString("return {}");
        return (LuaTable)objs[0];
    }


   

    /// <summary>
    /// 集合转luaTable
    /// </summary>
    public static LuaTable CreateLuaTable(IEnumerable objs)
    {
        LuaTable tb2 = CreateLuaTable();
        int i = 0;
        foreach (var obj in objs)
        {
            // Keys are strings from zero, so two items become ["0"] and ["1"], not Lua's [1] and
            // [2].
            tb2[i.ToString()] = obj;
            i++;
        }
        return tb2;
    }
    /// <summary>
    /// list转luaTable
    /// </summary>
    public static LuaTable CreateLuaTable(IList objs)
    {
        LuaTable tb2 = CreateLuaTable();
        // Integer keys from one follow Lua's array convention: two items become [1] and [2]; a
        // List argument binds here, not to the string-keyed overload.
        int i = 1;
        foreach (var obj in objs)
        {
            tb2[i] = obj;
            i++;
        }
        return tb2;
    }

    /// <summary>
    /// 字典转luaTable
    /// </summary>
    public static LuaTable CreateLuaTable(IDictionary objs)
    {
        LuaTable tb2 = CreateLuaTable();
        foreach (var key in objs.Keys)
        {
            // Keys go across unchanged, so integer and string keys stay distinct in Lua.
            tb2[key] = objs[key];
        }
        return tb2;
    }


    #region 拓展方法
    public static LuaTable toLuaTable(this IEnumerable objs)
    {
        return CreateLuaTable(objs);
    }

    public static LuaTable toLuaTable(this IList objs)
    {
        return CreateLuaTable(objs);
    }

    public static LuaTable toLuaTable(this IDictionary objs)
    {
        return CreateLuaTable(objs);
    }

    /// <summary>
    /// Each element becomes a table of its properties and fields; a null element stays null.
    /// </summary>
    public static LuaTable toLuaToTable(this IList objs)
    {
        LuaTable tb2 = CreateLuaTable();
        int i = 1;
        foreach (var obj in objs)
        {
            tb2[i] = ObjectToLuaTable(obj);
            i++;
        }
        return tb2;
    }

    public static LuaTable toLuaToTable(this IDictionary objs)
    {
        LuaTable tb2 = CreateLuaTable();
        foreach (var key in objs.Keys)
        {
            tb2[key] = ObjectToLuaTable(objs[key]);
        }
        return tb2;
    }
    #endregion
}
