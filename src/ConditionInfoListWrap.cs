/*
 * Exposes a list of task ConditionInfo records to Lua under the global name ConditionInfoList.
 * Register must run against a Lua state before any script uses that name; it binds each method
 * name and the Capacity and Count properties to the static callbacks below. Each callback gets its
 * arguments on the Lua stack, with the list itself at slot 1 for instance calls. It converts them
 * to .NET values, calls the matching List member, pushes any result back and returns how many
 * values it pushed. The only shared state is the cached list type that GetClassType hands out.
 */
using System;
using LuaInterface;

public class ConditionInfoListWrap
{
    public ConditionInfoListWrap()
    {
    }

    /// <summary>
    /// Set once when the class initializes, so GetClassType always pushes this same Type object.
    /// </summary>
    private static Type classType = typeof(System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo>);

    public static void Register(IntPtr L)
    {
        // These are the method names scripts see; "New" is the constructor, and get_Item/set_Item
        // carry the indexer.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("Add", Add),
            new LuaMethod("Clear", Clear),
            new LuaMethod("Contains", Contains),
            new LuaMethod("GetEnumerator", GetEnumerator),
            new LuaMethod("IndexOf", IndexOf),
            new LuaMethod("Remove", Remove),
            new LuaMethod("RemoveAt", RemoveAt),
            new LuaMethod("get_Item", get_Item),
            new LuaMethod("set_Item", set_Item),
            new LuaMethod("New", _CreateConditionInfoList),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Count is registered with no setter, so scripts can read it but not assign it, while
        // Capacity has both.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("Capacity", get_Capacity, set_Capacity),
            new LuaField("Count", get_Count, null),
        };

        LuaScriptMgr.RegisterLib(L, "ConditionInfoList", typeof(System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo>), regs, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateConditionInfoList(IntPtr L)
    {
        // The stack size and argument type pick the overload. No arguments gives an empty list,
        // one Int32 gives an empty list with that initial capacity, and one enumerable of
        // ConditionInfo copies its items. For example, New(8) takes the second branch and yields
        // Count 0 and Capacity 8.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo> obj = new System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo>();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32)))
        {
            // The number is truncated toward zero, so New(3.9) reserves 3 slots; a negative value
            // makes the List constructor throw ArgumentOutOfRangeException.
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
            System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo> obj = new System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo>(arg0);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<telnorix.proto.msg.TaskData.ConditionInfo>)))
        {
            // The Int32 test runs first, so a numeric argument never reaches this branch. The new
            // list is a separate copy, so later adds or removes on either collection do not affect
            // the other.
            System.Collections.Generic.IEnumerable<telnorix.proto.msg.TaskData.ConditionInfo> arg0 = (System.Collections.Generic.IEnumerable<telnorix.proto.msg.TaskData.ConditionInfo>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<telnorix.proto.msg.TaskData.ConditionInfo>));
            System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo> obj = new System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo>(arg0);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        // Reached for any other argument count or type, such as two arguments or a single string.
        LuaDLL.luaL_error(L, "invalid arguments to method: List<fogs.proto.msg.TaskData.ConditionInfo>.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Pushes the closed generic list type, not the ConditionInfo element type.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Capacity(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo>)o;

        // A null object at slot 1 leads to one of two messages: a plain Lua table gets an
        // unknown-member error, and anything else, typically nil, gets an indexing-on-nil error.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Capacity");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
            }
        }
        // Capacity is the number of allocated slots and is always at least Count.
        LuaScriptMgr.Push(L, obj.Capacity);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Count(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo>)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Count");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.Count);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Capacity(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo>)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Capacity");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
            }
        }
        // The new value is read from slot 3 and slot 2 is left unread. It is truncated to int, and
        // a value below Count makes List throw ArgumentOutOfRangeException, for example Capacity 2
        // on a list of 3 items.
        obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Add(IntPtr L)
    {
        // Expects the list at slot 1 and the item at slot 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.TaskData.ConditionInfo>");
        telnorix.proto.msg.TaskData.ConditionInfo arg0 = (telnorix.proto.msg.TaskData.ConditionInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.TaskData.ConditionInfo));
        // Appends at the end without checking for duplicates, so the same record can appear twice
        // and Count grows by one on each call.
        obj.Add(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Clear(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.TaskData.ConditionInfo>");
        // Sets Count to 0 but leaves Capacity unchanged.
        obj.Clear();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Contains(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.TaskData.ConditionInfo>");
        telnorix.proto.msg.TaskData.ConditionInfo arg0 = (telnorix.proto.msg.TaskData.ConditionInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.TaskData.ConditionInfo));
        // Contains, IndexOf and Remove match with the element type's default equality comparer, so
        // whether a record is found depends on how ConditionInfo defines equality.
        bool o = obj.Contains(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetEnumerator(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.TaskData.ConditionInfo>");
        System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo>.Enumerator o = obj.GetEnumerator();
        // Casting the struct enumerator to IEnumerator boxes it, so the Lua side holds one
        // reference whose position advances across MoveNext calls. If the list changes during
        // enumeration, the next MoveNext throws InvalidOperationException.
        LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int IndexOf(IntPtr L)
    {
        // The argument count selects the IndexOf overload. Two arguments search the whole list,
        // three start at the given index, and four also limit the search to a number of elements.
        // All of them return -1 when nothing matches.
        int count = LuaDLL.lua_gettop(L);

        if (count == 2)
        {
            System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.TaskData.ConditionInfo>");
            telnorix.proto.msg.TaskData.ConditionInfo arg0 = (telnorix.proto.msg.TaskData.ConditionInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.TaskData.ConditionInfo));
            int o = obj.IndexOf(arg0);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 3)
        {
            System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.TaskData.ConditionInfo>");
            telnorix.proto.msg.TaskData.ConditionInfo arg0 = (telnorix.proto.msg.TaskData.ConditionInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.TaskData.ConditionInfo));
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            // For instance, IndexOf(item, 2) on five items checks indexes 2 through 4; a start
            // index past Count throws ArgumentOutOfRangeException.
            int o = obj.IndexOf(arg0, arg1);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 4)
        {
            System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.TaskData.ConditionInfo>");
            telnorix.proto.msg.TaskData.ConditionInfo arg0 = (telnorix.proto.msg.TaskData.ConditionInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.TaskData.ConditionInfo));
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
            // IndexOf(item, 1, 2) checks only indexes 1 and 2; a start plus count that reaches
            // past Count throws.
            int o = obj.IndexOf(arg0, arg1, arg2);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        // Counts below 2 or above 4 end here.
        LuaDLL.luaL_error(L, "invalid arguments to method: List<fogs.proto.msg.TaskData.ConditionInfo>.IndexOf");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Remove(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.TaskData.ConditionInfo>");
        telnorix.proto.msg.TaskData.ConditionInfo arg0 = (telnorix.proto.msg.TaskData.ConditionInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.TaskData.ConditionInfo));
        // Removes only the first match and pushes true if one was found, false otherwise.
        bool o = obj.Remove(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RemoveAt(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.TaskData.ConditionInfo>");
        // The index is zero-based as in C#, not one-based as in Lua tables: RemoveAt(0) removes
        // the first record and shifts the rest down by one.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        obj.RemoveAt(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Item(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.TaskData.ConditionInfo>");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        // The same zero-based rule applies: on a list of three, indexes 0 to 2 are valid and 3
        // throws ArgumentOutOfRangeException.
        telnorix.proto.msg.TaskData.ConditionInfo o = obj[arg0];
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Item(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.TaskData.ConditionInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.TaskData.ConditionInfo>");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        telnorix.proto.msg.TaskData.ConditionInfo arg1 = (telnorix.proto.msg.TaskData.ConditionInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.TaskData.ConditionInfo));
        // Replaces an existing slot only. An index equal to Count throws rather than appending, so
        // growing the list needs Add.
        obj[arg0] = arg1;
        return 0;
    }
}
