/*
 * Exposes the ConditionInfo message class to Lua scripts under the name ActiveCondition. Register
 * gives the script manager two static functions and one getter/setter pair per field. Each
 * accessor is a static callback that reads the target object from Lua stack slot 1 and raises a
 * Lua error if there is none. A getter then pushes a field value; a setter writes one taken from
 * slot 3. The callbacks share no state beyond the cached class type, and Register must run on a
 * Lua state before scripts can call New or touch these fields.
 */
using LuaInterface;

public class ActiveConditionWrap
{
    /// <summary>
    /// Every other member is static, and this constructor does nothing; no code in this class needs
    /// an instance of the wrapper.
    /// </summary>
    public ActiveConditionWrap()
    {
    }
    /// <summary>
    /// Shared by GetClassType, which pushes this same Type object on each call.
    /// </summary>
    static System.Type classType = typeof(telnorix.proto.msg.OperatingActivityInfo.ConditionInfo);

    /// <summary>
    /// Binds the Lua name ActiveCondition to the message type, with System.Object given as its base
    /// type, so it must be called on each Lua state that will use ActiveCondition.
    /// </summary>
    public static void Register(System.IntPtr L)
    {
        // These functions are called on the library table itself: New builds an instance and
        // GetClassType returns the bound System.Type.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("New", _CreateActiveCondition),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each entry pairs a Lua-visible field name with its getter and setter; every name matches
        // the C# member that its pair reads or writes.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("condition_id", get_condition_id, set_condition_id),
            new LuaField("condition_need", get_condition_need, set_condition_need),
            new LuaField("condition_cur", get_condition_cur, set_condition_cur),
            new LuaField("state", get_state, set_state),
            new LuaField("times", get_times, set_times),
            new LuaField("awards_times", get_awards_times, set_awards_times),
            new LuaField("condition_cur_mult", get_condition_cur_mult, null),
            new LuaField("is_supplement", get_is_supplement, set_is_supplement),
            new LuaField("start_supplement", get_start_supplement, set_start_supplement),
            new LuaField("end_supplement", get_end_supplement, set_end_supplement),
        };

        // The type is passed here directly; it is the same type cached in classType.
        LuaScriptMgr.RegisterLib(L, "ActiveCondition", typeof(telnorix.proto.msg.OperatingActivityInfo.ConditionInfo), regs, fields, typeof(System.Object));
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateActiveCondition(System.IntPtr L)
    {
        // lua_gettop returns how many arguments the script passed, so New() gives 0 and New(x)
        // gives 1.
        int count = LuaDLL.lua_gettop(L);

        // Only the no-argument form is supported; any other argument count reaches the error
        // branch.
        if (count == 0)
        {
            telnorix.proto.msg.OperatingActivityInfo.ConditionInfo obj = new telnorix.proto.msg.OperatingActivityInfo.ConditionInfo();
            // Returning 1 tells Lua that one result, the new object, is on the stack.
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            // luaL_error raises a Lua error that unwinds out of this callback, so the script gets
            // the message instead of a result.
            LuaDLL.luaL_error(L, "invalid arguments to method: fogs.proto.msg.OperatingActivityInfo.ConditionInfo.New");
        }

        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(System.IntPtr L)
    {
        // The cached Type is the single result.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_condition_id(System.IntPtr L)
    {
        // Stack slot 1 holds the receiver of the field read; slot 2 holds the key.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        // A null reference casts to null without error, but a non-null object of another type
        // throws InvalidCastException here.
        telnorix.proto.msg.OperatingActivityInfo.ConditionInfo obj = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)o;

        // obj is null when slot 1 did not resolve to a managed object, and the error text then
        // depends on what the script actually indexed.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // A plain Lua table in slot 1 is reported as an unknown member; anything else, nil
            // included, gets the nil-index message.
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name condition_id");
            else
                LuaDLL.luaL_error(L, "attempt to index condition_id on a nil value");
        }

        // Because luaL_error does not return, this line only runs with a non-null obj, and it
        // pushes one value.
        LuaScriptMgr.Push(L, obj.condition_id);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_condition_need(System.IntPtr L)
    {
        // Follows the same lookup and error pattern as get_condition_id; only the field name and
        // the message text change.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.OperatingActivityInfo.ConditionInfo obj = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name condition_need");
            else
                LuaDLL.luaL_error(L, "attempt to index condition_need on a nil value");
        }

        // set_condition_need stores this field from a Lua string, so the value pushed here is
        // whatever string the object holds.
        LuaScriptMgr.Push(L, obj.condition_need);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_condition_cur(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.OperatingActivityInfo.ConditionInfo obj = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name condition_cur");
            else
                LuaDLL.luaL_error(L, "attempt to index condition_cur on a nil value");
        }

        // This value is stored by set_condition_cur as a truncated number.
        LuaScriptMgr.Push(L, obj.condition_cur);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_state(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.OperatingActivityInfo.ConditionInfo obj = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name state");
            else
                LuaDLL.luaL_error(L, "attempt to index state on a nil value");
        }

        // Pushes the numeric state as set by set_state or by whatever filled the message.
        LuaScriptMgr.Push(L, obj.state);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_times(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.OperatingActivityInfo.ConditionInfo obj = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name times");
            else
                LuaDLL.luaL_error(L, "attempt to index times on a nil value");
        }

        // The getters for times and awards_times differ only in the field they read.
        LuaScriptMgr.Push(L, obj.times);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_awards_times(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.OperatingActivityInfo.ConditionInfo obj = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name awards_times");
            else
                LuaDLL.luaL_error(L, "attempt to index awards_times on a nil value");
        }

        // One result is pushed, as in every getter in this class.
        LuaScriptMgr.Push(L, obj.awards_times);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_condition_cur_mult(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.OperatingActivityInfo.ConditionInfo obj = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name condition_cur_mult");
            else
                LuaDLL.luaL_error(L, "attempt to index condition_cur_mult on a nil value");
        }

        // PushObject is used here instead of Push, so the value reaches Lua as a wrapped managed
        // object, and the missing setter means scripts cannot assign this field through the
        // binding.
        LuaScriptMgr.PushObject(L, obj.condition_cur_mult);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_is_supplement(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.OperatingActivityInfo.ConditionInfo obj = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name is_supplement");
            else
                LuaDLL.luaL_error(L, "attempt to index is_supplement on a nil value");
        }

        // set_is_supplement writes this field with GetString, so the value pushed here is whatever
        // string the object holds.
        LuaScriptMgr.Push(L, obj.is_supplement);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_start_supplement(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.OperatingActivityInfo.ConditionInfo obj = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name start_supplement");
            else
                LuaDLL.luaL_error(L, "attempt to index start_supplement on a nil value");
        }

        // The start_supplement and end_supplement getters both push a uint field that their
        // setters fill from a Lua number.
        LuaScriptMgr.Push(L, obj.start_supplement);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_end_supplement(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.OperatingActivityInfo.ConditionInfo obj = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name end_supplement");
            else
                LuaDLL.luaL_error(L, "attempt to index end_supplement on a nil value");
        }

        // This is the last getter; all of them return 1 after one push.
        LuaScriptMgr.Push(L, obj.end_supplement);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_condition_id(System.IntPtr L)
    {
        // For an assignment, the stack holds the receiver in slot 1, the field name in slot 2 and
        // the new value in slot 3.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.OperatingActivityInfo.ConditionInfo obj = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)o;

        // The null check works as in the getters, so writing to a table that is not a wrapped
        // object fails with the unknown-member message.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name condition_id");
            else
                LuaDLL.luaL_error(L, "attempt to index condition_id on a nil value");
        }

        // GetNumber returns a double, and the cast to uint drops any fraction, so assigning 5.9
        // stores 5.
        obj.condition_id = (uint)LuaScriptMgr.GetNumber(L, 3);
        // An assignment returns nothing to Lua, so 0 results are reported.
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_condition_need(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.OperatingActivityInfo.ConditionInfo obj = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name condition_need");
            else
                LuaDLL.luaL_error(L, "attempt to index condition_need on a nil value");
        }

        // Unlike the numeric fields, this one is read with GetString and stored without a cast.
        obj.condition_need = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_condition_cur(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.OperatingActivityInfo.ConditionInfo obj = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name condition_cur");
            else
                LuaDLL.luaL_error(L, "attempt to index condition_cur on a nil value");
        }

        // The same double-to-uint cast applies, so 12.5 becomes 12.
        obj.condition_cur = (uint)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_state(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.OperatingActivityInfo.ConditionInfo obj = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name state");
            else
                LuaDLL.luaL_error(L, "attempt to index state on a nil value");
        }

        // state is written with the same numeric cast as condition_cur.
        obj.state = (uint)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_times(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.OperatingActivityInfo.ConditionInfo obj = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name times");
            else
                LuaDLL.luaL_error(L, "attempt to index times on a nil value");
        }

        // times takes the value from slot 3, cast to uint.
        obj.times = (uint)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_awards_times(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.OperatingActivityInfo.ConditionInfo obj = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name awards_times");
            else
                LuaDLL.luaL_error(L, "attempt to index awards_times on a nil value");
        }

        // awards_times follows the same path as times.
        obj.awards_times = (uint)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_is_supplement(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.OperatingActivityInfo.ConditionInfo obj = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name is_supplement");
            else
                LuaDLL.luaL_error(L, "attempt to index is_supplement on a nil value");
        }

        // This field is also taken with GetString, like condition_need, not with GetNumber.
        obj.is_supplement = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_start_supplement(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.OperatingActivityInfo.ConditionInfo obj = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name start_supplement");
            else
                LuaDLL.luaL_error(L, "attempt to index start_supplement on a nil value");
        }

        // The fraction of the assigned number is dropped by the uint cast.
        obj.start_supplement = (uint)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_end_supplement(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        telnorix.proto.msg.OperatingActivityInfo.ConditionInfo obj = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name end_supplement");
            else
                LuaDLL.luaL_error(L, "attempt to index end_supplement on a nil value");
        }

        // This is the last setter; like every setter here, it writes one field and reports no
        // results.
        obj.end_supplement = (uint)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }
}
