/*
 * Lets Lua call a named method on a configuration object by giving a type name, a method name and
 * a table of arguments matched by parameter name. CallConfigFunction checks each step by
 * reflection, gets the config instance from the ConfigManager singleton, converts the arguments
 * and invokes the method. It logs and returns null when a step fails. The typed GetConfigData
 * wrappers then turn that result into an int, a uint or a LuaTable. GenerateuintDict separately
 * copies nested dictionaries with uint keys and values into Lua tables.
 */
using System;
using System.Collections;
using System.Reflection;
using LuaInterface;

public static class LuaConfigMgr
{
    internal static object CallConfigFunction(string typeName, string methodName, LuaTable param)
    {
        // Type.GetType needs a name it can resolve, such as a namespace-qualified name or an
        // assembly-qualified one.
        Type type = Type.GetType(typeName);
        if (type == null)
        {
            UnityEngine.Debug.LogErrorFormat("未找到指定类型{0}，请检查类型名称是否正确！", typeName);
            return null;
        }

        // Only strict subclasses of ConfigBase pass. ConfigBase itself fails this check.
        if (!type.IsSubclassOf(typeof(ConfigBase)))
        {
            UnityEngine.Debug.LogErrorFormat("类型{0}不属于配置类型！", typeName);
            return null;
        }

        MethodInfo methodInfo = type.GetMethod(methodName);
        if (methodInfo == null)
        {
            UnityEngine.Debug.LogErrorFormat("未找到指定方法{0}，请检查方法名称是否正确！", methodName);
            return null;
        }
            
        // The method runs on the shared instance that ConfigManager holds for this type, not on a
        // new object.
        ConfigBase config = Singleton<ConfigManager>.Instance.GetConfigByType(type);

        ArrayList argumentlist = new ArrayList();
        ParameterInfo[] pi = methodInfo.GetParameters();
        try
        {
            // Arguments are looked up by parameter name, not by position. For a method Get(int
            // id), the table entry "id" is converted to int and becomes the only argument.
            for (int i=0; i < pi.Length; i++)
            {
                string parameterName = pi[i].Name;
                Type parameterType = pi[i].ParameterType;

                object param_value = param[parameterName];
                argumentlist.Add(Convert.ChangeType(param_value, parameterType));
            }
        }
        catch (Exception)
        {
            UnityEngine.Debug.LogError("参数列表不匹配！");
            return null;
        }

        object result = methodInfo.Invoke(config, argumentlist.ToArray());
        // A void method or a null return is logged here, but null is still passed on to the
        // caller.
        if (result == null)
        {
            UnityEngine.Debug.LogErrorFormat("方法{0}没有返回值！", methodName);
        }

        return result;
    }

    public static LuaTable GetConfigDataLuaTable(string typeName, string methodName, LuaTable param)
    {
        object result = CallConfigFunction(typeName, methodName, param);
        return LuaTool.ObjectToLuaTable(result);
    }

    public static int GetConfigDataInt32(string typeName, string methodName, LuaTable param)
    {
        object result = CallConfigFunction(typeName, methodName, param);
        // Unboxing needs an exact boxed int. A boxed long or uint would throw here rather than
        // convert.
        return result == null ? 0 : (int)result;
    }

    public static uint GetConfigDataUInt32(string typeName, string methodName, LuaTable param)
    {
        object result = CallConfigFunction(typeName, methodName, param);
        return result == null ? 0u : (uint)result;
    }

    public static LuaTable GetConfigDataIEnumerable(string typeName, string methodName, LuaTable param)
    {
        object result = CallConfigFunction(typeName, methodName, param);
        // A null result casts to null and yields null. A non-null result that is not enumerable
        // throws on the cast.
        IEnumerable list = (IEnumerable)result;
        return list == null ? null : LuaTool.toLuaTable(list);
    }

    public static LuaTable GetConfigDataIList(string typeName, string methodName, LuaTable param)
    {
        object result = CallConfigFunction(typeName, methodName, param);
        IList list = (IList)result;
        return list == null ? null : LuaTool.toLuaTable(list);
    }

    public static LuaTable GetConfigDataIDictionary(string typeName, string methodName, LuaTable param)
    {
        object result = CallConfigFunction(typeName, methodName, param);
        IDictionary dic = (IDictionary)result;
        return dic == null ? null : LuaTool.toLuaTable(dic);
    }

    // 由于lua语言中table不分类型，而C#中分类型且uint无法在lua中进行运算，
    // 用此函数将获取的Dictionary转换为LuaTable
    public static LuaTable GenerateuintDict(IDictionary dic)
    {
        LuaTable lt = LuaTool.CreateLuaTable();
        IDictionaryEnumerator dict_Enum = dic.GetEnumerator();

        while (dict_Enum.MoveNext())
        {
            object key;
            // A key must be a uint or a dictionary. A dictionary key is converted recursively into
            // a nested LuaTable first.
            if(!dict_Enum.Key.GetType().Equals(typeof(uint)))
            {
                if (!(dict_Enum.Key is IDictionary))
                {
                    UnityEngine.Debug.LogErrorFormat("illegal type of key:{0}", dict_Enum.Key.GetType().ToString());
                    // A single bad key or value discards the whole table, so the caller gets null
                    // rather than a partial table.
                    return null;
                }

                key = GenerateuintDict(dict_Enum.Key as IDictionary);
            }
            else
            {
                key = dict_Enum.Key;
            }
            
            object val;
            if(!dict_Enum.Value.GetType().Equals(typeof(uint)))
            {
                if (!(dict_Enum.Value is IDictionary))
                {
                    UnityEngine.Debug.LogErrorFormat("illegal type of key:{0}", dict_Enum.Value.GetType().ToString());
                    return null;
                }

                val = GenerateuintDict(dict_Enum.Value as IDictionary);
            }
            else
            {
                val = dict_Enum.Value;
            }

            // For example, {1u: {2u: 3u}} becomes a table whose key 1 holds a nested table mapping
            // 2 to 3.
            lt[key] = val;
        }

        return lt;
    }
}
