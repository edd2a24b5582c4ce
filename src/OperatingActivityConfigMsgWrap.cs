/*
 * Wraps a dictionary of promotional event configs, keyed by unsigned numbers, as a Lua library
 * named OperatingActivityConfigMsg. Register builds a table of callable methods and a table of
 * read-only properties, then hands both to the script manager. Every callback follows the Lua
 * C-function convention: it reads its arguments from the Lua stack, calls the matching dictionary
 * member, pushes its results, and returns how many values it pushed. Slot 1 always holds the
 * dictionary itself, and any key or value follows it. Scripts must obtain the dictionary through
 * New or from other code before the instance members can be used.
 */
using LuaInterface;
using stg = System.Collections.Generic;

public class OperatingActivityConfigMsgWrap
{
	public OperatingActivityConfigMsgWrap() { }

	/// <summary>
	/// The Type object that GetClassType returns to scripts, so Lua code can compare it with the
	/// type of another object.
	/// </summary>
	static System.Type classType = typeof(stg::Dictionary<uint, telnorix.proto.msg.OperatingActivityConfig>);

    /// <summary>
    /// Registers nine callable methods and four properties under the script-visible name. Each
    /// property gets a getter and a null setter, so scripts can read Count, Comparer, Keys and
    /// Values but cannot assign them.
    /// </summary>
    public static void Register(System.IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("get_Item", new LuaInterface.LuaCSFunction(get_Item)),
            new LuaMethod("set_Item", new LuaInterface.LuaCSFunction(set_Item)),
            new LuaMethod("Add", new LuaInterface.LuaCSFunction(Add)),
            new LuaMethod("ContainsKey", new LuaInterface.LuaCSFunction(ContainsKey)),
            new LuaMethod("Remove", new LuaInterface.LuaCSFunction(Remove)),
            new LuaMethod("TryGetValue", new LuaInterface.LuaCSFunction(TryGetValue)),
            new LuaMethod("GetEnumerator", new LuaInterface.LuaCSFunction(GetEnumerator)),
            new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateOperatingActivityConfigMsg)),
            new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
        };

        LuaField[] fields = new LuaField[]
        {
            new LuaField("Count", new LuaInterface.LuaCSFunction(get_Count), null),
            new LuaField("Comparer", new LuaInterface.LuaCSFunction(get_Comparer), null),
            new LuaField("Keys", new LuaInterface.LuaCSFunction(get_Keys), null),
            new LuaField("Values", new LuaInterface.LuaCSFunction(get_Values), null),
        };

        LuaScriptMgr.RegisterLib(L, "OperatingActivityConfigMsg", typeof(stg::Dictionary<uint, telnorix.proto.msg.OperatingActivityConfig>), regs, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateOperatingActivityConfigMsg(System.IntPtr L)
	{
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            var obj = new stg::Dictionary<uint, telnorix.proto.msg.OperatingActivityConfig>();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
        {
            // Any fractional part of the number is dropped by the int cast. A negative capacity is
            // rejected by the Dictionary constructor.
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
            var obj = new stg::Dictionary<uint, telnorix.proto.msg.OperatingActivityConfig>(arg0);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(stg::IDictionary<uint, telnorix.proto.msg.OperatingActivityConfig>)))
        {
            // Copies the entries of the given dictionary into a new one. If the source holds a
            // duplicate key under the new comparer, the constructor throws.
            var arg0 = (stg::IDictionary<uint, telnorix.proto.msg.OperatingActivityConfig>)LuaScriptMgr.GetNetObject(L, 1, typeof(stg::IDictionary<uint, telnorix.proto.msg.OperatingActivityConfig>));
            var obj = new stg::Dictionary<uint, telnorix.proto.msg.OperatingActivityConfig>(arg0);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(stg::IEqualityComparer<uint>)))
        {
            var arg0 = (stg::IEqualityComparer<uint>)LuaScriptMgr.GetNetObject(L, 1, typeof(stg::IEqualityComparer<uint>));
            var obj = new stg::Dictionary<uint, telnorix.proto.msg.OperatingActivityConfig>(arg0);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(stg::IEqualityComparer<uint>)))
        {
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
            var arg1 = (stg::IEqualityComparer<uint>)LuaScriptMgr.GetNetObject(L, 2, typeof(stg::IEqualityComparer<uint>));
            var obj = new stg::Dictionary<uint, telnorix.proto.msg.OperatingActivityConfig>(arg0, arg1);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(stg::IDictionary<uint, telnorix.proto.msg.OperatingActivityConfig>), typeof(stg::IEqualityComparer<uint>)))
        {
            var arg0 = (stg::IDictionary<uint, telnorix.proto.msg.OperatingActivityConfig>)LuaScriptMgr.GetNetObject(L, 1, typeof(stg::IDictionary<uint, telnorix.proto.msg.OperatingActivityConfig>));
            var arg1 = (stg::IEqualityComparer<uint>)LuaScriptMgr.GetNetObject(L, 2, typeof(stg::IEqualityComparer<uint>));
            var obj = new stg::Dictionary<uint, telnorix.proto.msg.OperatingActivityConfig>(arg0, arg1);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

		// luaL_error raises a Lua error instead of returning normally, so the return after it only
		// satisfies the compiler.
		LuaDLL.luaL_error(L, "invalid arguments to method: Dictionary<uint,fogs.proto.msg.OperatingActivityConfig>.New");
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetClassType(System.IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Count(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        var obj = (stg::Dictionary<uint, telnorix.proto.msg.OperatingActivityConfig>)o;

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

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Comparer(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        var obj = (stg::Dictionary<uint, telnorix.proto.msg.OperatingActivityConfig>)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name Comparer");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index Comparer on a nil value");
            }
        }

        LuaScriptMgr.PushObject(L, obj.Comparer);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Keys(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        var obj = (stg::Dictionary<uint, telnorix.proto.msg.OperatingActivityConfig>)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name Keys");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index Keys on a nil value");
            }
        }

        // The Keys collection is a live view of the dictionary, so later additions and removals
        // show up in it. Changing the dictionary while a script iterates over the view ends that
        // iteration with an exception.
        LuaScriptMgr.PushObject(L, obj.Keys);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Values(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        var obj = (stg::Dictionary<uint, telnorix.proto.msg.OperatingActivityConfig>)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
				LuaDLL.luaL_error(L, "unknown member name Values");
            }
            else
            {
				LuaDLL.luaL_error(L, "attempt to index Values on a nil value");
            }
        }

        LuaScriptMgr.PushObject(L, obj.Values);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(System.IntPtr L)
    {
        // Requires exactly the dictionary and a key. The indexer throws KeyNotFoundException for
        // an absent key, so scripts that cannot be sure a key exists should call TryGetValue or
        // ContainsKey.
        LuaScriptMgr.CheckArgsCount(L, 2);
		var obj = (stg::Dictionary<uint, telnorix.proto.msg.OperatingActivityConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,fogs.proto.msg.OperatingActivityConfig>");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
        telnorix.proto.msg.OperatingActivityConfig o = obj[arg0];
        LuaScriptMgr.PushObject(L, o);
		return 1;
	}	

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Item(System.IntPtr L)
    {
        // The indexer setter adds the key or overwrites its existing value. Unlike Add, it never
        // fails on a duplicate key.
        LuaScriptMgr.CheckArgsCount(L, 3);
        var obj = (stg::Dictionary<uint, telnorix.proto.msg.OperatingActivityConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,fogs.proto.msg.OperatingActivityConfig>");
        uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
        var arg1 = (telnorix.proto.msg.OperatingActivityConfig)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.OperatingActivityConfig));
		obj[arg0] = arg1;
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Add(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        var obj = (stg::Dictionary<uint, telnorix.proto.msg.OperatingActivityConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,fogs.proto.msg.OperatingActivityConfig>");
        uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
        var arg1 = (telnorix.proto.msg.OperatingActivityConfig)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.OperatingActivityConfig));
        // Dictionary.Add throws ArgumentException when the key is already present. For example,
        // calling Add twice with key 7 fails on the second call.
        obj.Add(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int ContainsKey(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        var obj = (stg::Dictionary<uint, telnorix.proto.msg.OperatingActivityConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,fogs.proto.msg.OperatingActivityConfig>");
        uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
        bool o = obj.ContainsKey(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Remove(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        var obj = (stg::Dictionary<uint, telnorix.proto.msg.OperatingActivityConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,fogs.proto.msg.OperatingActivityConfig>");
        uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
        // Pushes true if the key was found and removed, and false if it was absent.
        bool o = obj.Remove(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int TryGetValue(System.IntPtr L)
    {
        // CheckArgsCount demands three stack values here, the same as set_Item and Add.
        LuaScriptMgr.CheckArgsCount(L, 3);
        var obj = (stg::Dictionary<uint, telnorix.proto.msg.OperatingActivityConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,fogs.proto.msg.OperatingActivityConfig>");
        uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
        telnorix.proto.msg.OperatingActivityConfig arg1 = null;
        // TryGetValue sets arg1 to null when the key is missing. Both results go back to Lua,
        // first the boolean and then the config, which is nil on a miss.
        bool o = obj.TryGetValue(arg0, out arg1);
        LuaScriptMgr.Push(L, o);
        LuaScriptMgr.PushObject(L, arg1);
        // Returning 2 tells Lua that two values were pushed, so a script can receive them as two
        // results.
        return 2;
    }

    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetEnumerator(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        var obj = (stg::Dictionary<uint, telnorix.proto.msg.OperatingActivityConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,fogs.proto.msg.OperatingActivityConfig>");
        stg::Dictionary<uint, telnorix.proto.msg.OperatingActivityConfig>.Enumerator o = obj.GetEnumerator();
        // Dictionary.Enumerator is a struct. The cast boxes it into one heap object, so each
        // MoveNext call from a script advances that single object rather than a copy. Adding or
        // removing entries during the walk makes the next MoveNext throw.
        LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
        return 1;
    }
}
