/*
 * Exposes a generic List of ConditionInfo to Lua under the name "ActiveConditionInfo". Register
 * builds tables of named callbacks and properties and passes them to LuaScriptMgr.RegisterLib; it
 * must run before scripts can call New or any member. Each callback reads the list from stack slot
 * 1 and its arguments from later slots, calls the matching List member, pushes any result and
 * returns how many values it pushed. New and IndexOf choose an overload by argument count, while
 * the other methods demand an exact count through CheckArgsCount.
 */
using System;
using LuaInterface;

public class ActiveConditionInfoWrap
{
	public ActiveConditionInfoWrap()
	{
	}
	
    /// <summary>
    /// The closed List type handed to scripts by GetClassType; RegisterLib is given the same type.
    /// </summary>
    private static Type classType = typeof(System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>);

	public static void Register(IntPtr L)
    {
		// Each entry pairs a script-visible name with its callback; "New" maps to the constructor
		// wrapper and get_Item/set_Item to the list indexer.
		LuaMethod[] regs = new LuaMethod[] {
            new LuaMethod("Add", Add),
            new LuaMethod("Clear", Clear),
            new LuaMethod("Contains", Contains),
            new LuaMethod("GetEnumerator", GetEnumerator),
            new LuaMethod("IndexOf", IndexOf),
            new LuaMethod("Remove", Remove),
            new LuaMethod("RemoveAt", RemoveAt),
            new LuaMethod("get_Item", get_Item),
            new LuaMethod("set_Item", set_Item),
			new LuaMethod("New", _CreateActiveConditionInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[] {
            new LuaField("Capacity", get_Capacity, set_Capacity),
            new LuaField("Count", get_Count, null),
		};

        LuaScriptMgr.RegisterLib(L, "ActiveConditionInfo", typeof(System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateActiveConditionInfo(IntPtr L)
	{
		// lua_gettop gives the number of arguments on the stack, which selects the constructor
		// overload below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo> obj = new System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo> obj = new System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>)))
		{
			System.Collections.Generic.IEnumerable<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo> arg0 = (System.Collections.Generic.IEnumerable<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>));
			System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo> obj = new System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Any other argument count or type reports a Lua error naming this method.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<fogs.proto.msg.OperatingActivityInfo.ConditionInfo>.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the type itself, not an instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Capacity(IntPtr L)
    {
        // Slot 1 holds the object being indexed; a non-null value that is not this List type fails
        // at the cast.
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo> op1 = (System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>)obj;

            if (op1 == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                // When slot 1 is a Lua table the message reports an unknown member; any other null
                // case is reported as indexing nil.
                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name Capacity");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
                }
            }

            LuaScriptMgr.Push(L, op1.Capacity);
            return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Count(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo> op1 = (System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>)obj;

            if (op1 == null)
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

            // Count is the number of elements, not the reserved space: after New(8) and one Add,
            // Count is 1 and Capacity is 8.
            LuaScriptMgr.Push(L, op1.Count);
            return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Capacity(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo> op1 = (System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>)obj;

            if (op1 == null)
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

            // The new value is read from slot 3 and slot 2 is not read; a value below Count makes
            // List throw, and a fractional number is truncated by the int cast.
            op1.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
        // The count includes the list itself, so 2 means the list plus one element.
        LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.OperatingActivityInfo.ConditionInfo>");
		telnorix.proto.msg.OperatingActivityInfo.ConditionInfo arg0 = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.OperatingActivityInfo.ConditionInfo));
		// Appends to the end; duplicates and null elements are accepted.
		obj.Add(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
        LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.OperatingActivityInfo.ConditionInfo>");
		// Count drops to 0 but Capacity stays as it was.
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
        LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.OperatingActivityInfo.ConditionInfo>");
		telnorix.proto.msg.OperatingActivityInfo.ConditionInfo arg0 = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.OperatingActivityInfo.ConditionInfo));
		// Matching uses the default equality comparer for ConditionInfo, so the result depends on
		// that type's Equals.
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
        LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.OperatingActivityInfo.ConditionInfo>");
		System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>.Enumerator o = obj.GetEnumerator();
        // The struct enumerator is boxed into a non-generic IEnumerator, giving the script one
        // object whose position advances with each MoveNext; changing the list during enumeration
        // makes MoveNext throw.
        LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Two arguments search the whole list, three add a start index, four add a start index and
		// a count: IndexOf(x, 2, 3) looks only at indexes 2, 3 and 4.
		if (count == 2)
		{
			System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.OperatingActivityInfo.ConditionInfo>");
			telnorix.proto.msg.OperatingActivityInfo.ConditionInfo arg0 = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.OperatingActivityInfo.ConditionInfo));
			// The result is a zero-based index, or -1 when no match is found, unlike 1-based Lua
			// tables.
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.OperatingActivityInfo.ConditionInfo>");
			telnorix.proto.msg.OperatingActivityInfo.ConditionInfo arg0 = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.OperatingActivityInfo.ConditionInfo));
			// GetNumber returns a double, and the int cast truncates it, so 2.7 becomes 2.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.OperatingActivityInfo.ConditionInfo>");
			telnorix.proto.msg.OperatingActivityInfo.ConditionInfo arg0 = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.OperatingActivityInfo.ConditionInfo));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		// Argument counts outside 2 to 4 report a Lua error naming this method.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<fogs.proto.msg.OperatingActivityInfo.ConditionInfo>.IndexOf");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
        LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.OperatingActivityInfo.ConditionInfo>");
		telnorix.proto.msg.OperatingActivityInfo.ConditionInfo arg0 = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.OperatingActivityInfo.ConditionInfo));
		// Only the first match is removed; the pushed bool is false when nothing matched.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
        LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.OperatingActivityInfo.ConditionInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The index is zero-based; later elements shift down by one, and an index outside 0 to
		// Count-1 makes List throw.
		obj.RemoveAt(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
        LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.OperatingActivityInfo.ConditionInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The first element is index 0, and an index at or past Count makes List throw.
		telnorix.proto.msg.OperatingActivityInfo.ConditionInfo o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
        LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.OperatingActivityInfo.ConditionInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.OperatingActivityInfo.ConditionInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		telnorix.proto.msg.OperatingActivityInfo.ConditionInfo arg1 = (telnorix.proto.msg.OperatingActivityInfo.ConditionInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.OperatingActivityInfo.ConditionInfo));
		// Only replaces an existing slot: an index equal to Count throws rather than appending, so
		// new elements must go through Add.
		obj[arg0] = arg1;
		return 0;
	}
}
