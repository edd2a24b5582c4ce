/*
 * Exposes a single task ConditionInfo record to Lua under the name ConditionInfo, with a
 * no-argument constructor and the read-write fields condition_id, condition_need and
 * condition_cur. Register binds these names to the callbacks below. Each getter reads the record
 * at stack slot 1 and pushes one field, and each setter writes one field from the number at stack
 * slot 3. Records built here can then be stored through the ConditionInfoList methods.
 */
using System;
using LuaInterface;

public class ConditionInfoWrap
{
    public ConditionInfoWrap()
    {
    }

    /// <summary>
    /// GetClassType pushes this record type itself, unlike the list wrapper, which pushes the
    /// generic list type.
    /// </summary>
    private static Type classType = typeof(telnorix.proto.msg.TaskData.ConditionInfo);

    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("New", _CreateConditionInfo),
            new LuaMethod("GetClassType", GetClassType),
        };

        LuaField[] fields = new LuaField[]
        {
            new LuaField("condition_id", get_condition_id, set_condition_id),
            new LuaField("condition_need", get_condition_need, set_condition_need),
            new LuaField("condition_cur", get_condition_cur, set_condition_cur),
        };

        LuaScriptMgr.RegisterLib(L, "ConditionInfo", typeof(telnorix.proto.msg.TaskData.ConditionInfo), regs, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateConditionInfo(IntPtr L)
    {
        // Only the empty constructor is exposed, so fields must be set one at a time after New;
        // passing any argument leads to the error below.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            telnorix.proto.msg.TaskData.ConditionInfo obj = new telnorix.proto.msg.TaskData.ConditionInfo();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: fogs.proto.msg.TaskData.ConditionInfo.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_condition_id(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.TaskData.ConditionInfo obj = (telnorix.proto.msg.TaskData.ConditionInfo)o;

        // If slot 1 does not resolve to a record, the error depends on its Lua type: a plain table
        // is reported as lacking the member, and anything else as indexing nil.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name condition_id");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index condition_id on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.condition_id);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_condition_need(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.TaskData.ConditionInfo obj = (telnorix.proto.msg.TaskData.ConditionInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name condition_need");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index condition_need on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.condition_need);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_condition_cur(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.TaskData.ConditionInfo obj = (telnorix.proto.msg.TaskData.ConditionInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name condition_cur");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index condition_cur on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.condition_cur);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_condition_id(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.TaskData.ConditionInfo obj = (telnorix.proto.msg.TaskData.ConditionInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name condition_id");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index condition_id on a nil value");
            }
        }
        // The Lua number at slot 3 is converted to UInt32 with its fraction dropped, so assigning
        // 12.7 stores 12.
        obj.condition_id = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_condition_need(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.TaskData.ConditionInfo obj = (telnorix.proto.msg.TaskData.ConditionInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name condition_need");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index condition_need on a nil value");
            }
        }
        // Uses the same truncating UInt32 conversion as condition_id.
        obj.condition_need = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_condition_cur(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.TaskData.ConditionInfo obj = (telnorix.proto.msg.TaskData.ConditionInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name condition_cur");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index condition_cur on a nil value");
            }
        }
        // The value is stored as given; nothing here compares it with condition_need or stops it
        // from exceeding that value.
        obj.condition_cur = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }
}
