/*
 * Exposes a List<FightRole> from the telnorix.proto.msg namespace to Lua scripts as the library
 * "FightRoleList". Register builds one table of callable methods and one of properties, and passes
 * both with the wrapped type to LuaScriptMgr.RegisterLib. Each callback reads its arguments from
 * the Lua stack L, with the list at index 1, forwards the call to the matching List<T> member,
 * pushes any result and returns how many values it pushed. Methods fetch the list through
 * GetNetObjectSelf after an argument-count check. Property accessors use GetLuaObject instead and
 * raise their own errors when no object is found.
 */
using LuaInterface;

public class FightRoleListWrap
{
    public FightRoleListWrap(){}

    /// <summary>
    /// GetClassType pushes this so scripts can obtain the System.Type of the wrapped list.
    /// </summary>
    private static System.Type classType = typeof(System.Collections.Generic.List<telnorix.proto.msg.FightRole>);

	public static void Register(System.IntPtr L)
	{
		// Each entry binds a Lua-visible name to a static callback below; "New" maps to the
		// constructor dispatcher, and get_Item/set_Item stand in for the C# indexer.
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
			new LuaMethod("New", _CreateFightRoleList),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Capacity gets both accessors; Count is given a null setter, so only reading it is wired
		// up.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};

		// System.Object is passed as the base type argument of the registration.
		LuaScriptMgr.RegisterLib(L, "FightRoleList", typeof(System.Collections.Generic.List<telnorix.proto.msg.FightRole>), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateFightRoleList(System.IntPtr L)
	{
		// The number of values on the stack decides which List constructor is called.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			System.Collections.Generic.List<telnorix.proto.msg.FightRole> obj = new System.Collections.Generic.List<telnorix.proto.msg.FightRole>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<telnorix.proto.msg.FightRole> obj = new System.Collections.Generic.List<telnorix.proto.msg.FightRole>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<telnorix.proto.msg.FightRole>)))
		{
			System.Collections.Generic.IEnumerable<telnorix.proto.msg.FightRole> arg0 = (System.Collections.Generic.IEnumerable<telnorix.proto.msg.FightRole>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<telnorix.proto.msg.FightRole>));
			System.Collections.Generic.List<telnorix.proto.msg.FightRole> obj = new System.Collections.Generic.List<telnorix.proto.msg.FightRole>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Reached with two or more arguments, or with one argument that passes neither type check;
		// luaL_error raises a Lua error instead of returning normally.
		return LuaDLL.luaL_error(L, "invalid arguments to method: List<fogs.proto.msg.FightRole>.New");
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(System.IntPtr L)
    {
		LuaScriptMgr.Push(L, classType);
		return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Capacity(System.IntPtr L)
    {
		// Getters read only stack index 1, the object whose property is being read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<telnorix.proto.msg.FightRole> obj = (System.Collections.Generic.List<telnorix.proto.msg.FightRole>)o;

		// A null result is reported as an unknown member when index 1 is a plain Lua table, and as
		// indexing nil for anything else.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Capacity");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Capacity);
		return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Count(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<telnorix.proto.msg.FightRole> obj = (System.Collections.Generic.List<telnorix.proto.msg.FightRole>)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Count");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Count);
		return 1;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Capacity(System.IntPtr L)
    {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<telnorix.proto.msg.FightRole> obj = (System.Collections.Generic.List<telnorix.proto.msg.FightRole>)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Capacity");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
			}
		}

		// The new value is read from index 3, and index 2 is not used. List<T> throws
		// ArgumentOutOfRangeException when Capacity is set below Count, for example 2 on a list
		// that holds 5 roles.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Add(System.IntPtr L)
    {
        // Exactly two stack values are expected: the list and the role to append.
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.Generic.List<telnorix.proto.msg.FightRole> obj = (System.Collections.Generic.List<telnorix.proto.msg.FightRole>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.FightRole>");
        telnorix.proto.msg.FightRole arg0 = (telnorix.proto.msg.FightRole)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.FightRole));
        obj.Add(arg0);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Clear(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        System.Collections.Generic.List<telnorix.proto.msg.FightRole> obj = (System.Collections.Generic.List<telnorix.proto.msg.FightRole>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.FightRole>");
        obj.Clear();
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Contains(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.Generic.List<telnorix.proto.msg.FightRole> obj = (System.Collections.Generic.List<telnorix.proto.msg.FightRole>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.FightRole>");
        telnorix.proto.msg.FightRole arg0 = (telnorix.proto.msg.FightRole)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.FightRole));
        // The result follows List<T>.Contains, which uses the default equality for FightRole.
        bool o = obj.Contains(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetEnumerator(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        System.Collections.Generic.List<telnorix.proto.msg.FightRole> obj = (System.Collections.Generic.List<telnorix.proto.msg.FightRole>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.FightRole>");
        // Adding or removing elements after this call invalidates the enumerator, and its next
        // MoveNext throws InvalidOperationException.
        System.Collections.Generic.List<telnorix.proto.msg.FightRole>.Enumerator o = obj.GetEnumerator();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IndexOf(System.IntPtr L)
    {
        // The argument count picks the overload. With 2 the whole list is searched; with 3 the
        // search starts at a zero-based index; with 4 it also limits how many elements are
        // checked. For example, IndexOf(role, 2, 3) looks only at positions 2, 3 and 4 and pushes
        // -1 when the role is not among them.
        int count = LuaDLL.lua_gettop(L);

        if (count == 2)
        {
            System.Collections.Generic.List<telnorix.proto.msg.FightRole> obj = (System.Collections.Generic.List<telnorix.proto.msg.FightRole>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.FightRole>");
            telnorix.proto.msg.FightRole arg0 = (telnorix.proto.msg.FightRole)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.FightRole));
            int o = obj.IndexOf(arg0);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 3)
        {
            System.Collections.Generic.List<telnorix.proto.msg.FightRole> obj = (System.Collections.Generic.List<telnorix.proto.msg.FightRole>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.FightRole>");
            telnorix.proto.msg.FightRole arg0 = (telnorix.proto.msg.FightRole)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.FightRole));
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            int o = obj.IndexOf(arg0, arg1);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 4)
        {
            System.Collections.Generic.List<telnorix.proto.msg.FightRole> obj = (System.Collections.Generic.List<telnorix.proto.msg.FightRole>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.FightRole>");
            telnorix.proto.msg.FightRole arg0 = (telnorix.proto.msg.FightRole)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.FightRole));
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
            int o = obj.IndexOf(arg0, arg1, arg2);
            LuaScriptMgr.Push(L, o);
            return 1;
        }

        // Any other count, including a call with only the list, ends in a Lua error.
        return LuaDLL.luaL_error(L, "invalid arguments to method: List<fogs.proto.msg.FightRole>.IndexOf");
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Remove(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.Generic.List<telnorix.proto.msg.FightRole> obj = (System.Collections.Generic.List<telnorix.proto.msg.FightRole>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.FightRole>");
        telnorix.proto.msg.FightRole arg0 = (telnorix.proto.msg.FightRole)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.FightRole));
        // Pushes whether an element was removed; only the first matching occurrence is taken out.
        bool o = obj.Remove(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int RemoveAt(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.Generic.List<telnorix.proto.msg.FightRole> obj = (System.Collections.Generic.List<telnorix.proto.msg.FightRole>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.FightRole>");
        // The index goes straight to List.RemoveAt, so it is zero-based, not Lua's one-based. An
        // index outside 0..Count-1 throws ArgumentOutOfRangeException.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        obj.RemoveAt(arg0);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Item(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.Generic.List<telnorix.proto.msg.FightRole> obj = (System.Collections.Generic.List<telnorix.proto.msg.FightRole>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.FightRole>");
        // Zero-based like RemoveAt: index 0 is the first role, and an index equal to Count is
        // already out of range.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        telnorix.proto.msg.FightRole o = obj[arg0];
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Item(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        System.Collections.Generic.List<telnorix.proto.msg.FightRole> obj = (System.Collections.Generic.List<telnorix.proto.msg.FightRole>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.FightRole>");
        // The index at 2 and the value at 3 act like list[i] = role. The slot must already exist,
        // because the indexer cannot append.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        telnorix.proto.msg.FightRole arg1 = (telnorix.proto.msg.FightRole)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.FightRole));
        obj[arg0] = arg1;
        return 0;
    }
}
