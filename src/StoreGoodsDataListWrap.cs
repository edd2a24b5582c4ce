/// <summary>
/// Exposes a List&lt;StoreGoodsData&gt; to Lua scripts through LuaScriptMgr. Register builds one
/// table of callbacks and one table of property accessors, then registers them under the Lua name
/// "StoreGoodsDataList". Each callback reads its arguments from the Lua stack by position, with the
/// list itself at index 1. It then calls the matching List member, pushes any result and returns
/// how many values it pushed. Overloads are chosen by argument count, and for New also by argument
/// type.
/// </summary>
public class StoreGoodsDataListWrap
{
	public StoreGoodsDataListWrap()
	{
	}

	/// <summary>
	/// Cached Type that GetClassType hands back to Lua; it is the same type passed to RegisterLib.
	/// </summary>
	private static System.Type classType = typeof(System.Collections.Generic.List<StoreGoodsData>);

	public static void Register(nint L)
	{
		// Lua-visible method names paired with their callbacks. The indexer's get_Item and
		// set_Item are registered as ordinary methods, and "New" is bound to the constructor
		// callback.
		var array2 = new LuaMethod[] {
		new LuaMethod("Add", new LuaInterface.LuaCSFunction(Add)), 
		new LuaMethod("Clear", new LuaInterface.LuaCSFunction(Clear)), 
		new LuaMethod("Contains", new LuaInterface.LuaCSFunction(Contains)), 
		new LuaMethod("GetEnumerator", new LuaInterface.LuaCSFunction(GetEnumerator)), 
		new LuaMethod("IndexOf", new LuaInterface.LuaCSFunction(IndexOf)), 
		new LuaMethod("Remove", new LuaInterface.LuaCSFunction(Remove)), 
		new LuaMethod("RemoveAt", new LuaInterface.LuaCSFunction(RemoveAt)), 
		new LuaMethod("get_Item", new LuaInterface.LuaCSFunction(get_Item)), 
		new LuaMethod("set_Item", new LuaInterface.LuaCSFunction(set_Item)), 
		new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateStoreGoodsDataList)), 
		new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)), 
		};
		// Capacity gets both a getter and a setter, while Count has a null setter, so Lua can only
		// read it.
		var array3 = new LuaField[] {
		new LuaField("Capacity", new LuaInterface.LuaCSFunction(get_Capacity), new LuaInterface.LuaCSFunction(set_Capacity)), 
		new LuaField("Count", new LuaInterface.LuaCSFunction(get_Count), null), 
		};
		LuaScriptMgr.RegisterLib(L, "StoreGoodsDataList", typeof(System.Collections.Generic.List<StoreGoodsData>), array2, array3, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateStoreGoodsDataList(nint L)
	{
		// The argument count picks the constructor. With no arguments it builds an empty list,
		// with one int it presets the capacity, and with one enumerable it copies. The int test
		// runs before the enumerable test, so New(10) gives an empty list with capacity 10, not a
		// copy.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			System.Collections.Generic.List<StoreGoodsData> obj = new System.Collections.Generic.List<StoreGoodsData>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<StoreGoodsData> obj = new System.Collections.Generic.List<StoreGoodsData>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<StoreGoodsData>)))
		{
			System.Collections.Generic.IEnumerable<StoreGoodsData> arg0 = (System.Collections.Generic.IEnumerable<StoreGoodsData>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<StoreGoodsData>));
			System.Collections.Generic.List<StoreGoodsData> obj = new System.Collections.Generic.List<StoreGoodsData>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Reached for any other argument count or type; luaL_error raises a Lua error, and the
		// return after it only satisfies the compiler.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<StoreGoodsData>.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(nint L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Capacity(nint L)
	{
		// A null result takes the error path below. A table at index 1 reports an unknown member,
		// and anything else reports indexing a nil value. Because luaL_error raises a Lua error,
		// the Push below is not expected to run with a null list.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<StoreGoodsData> obj = (System.Collections.Generic.List<StoreGoodsData>)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Capacity");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Capacity);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Count(nint L)
	{
		// Same null handling as get_Capacity, with Count in the messages.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<StoreGoodsData> obj = (System.Collections.Generic.List<StoreGoodsData>)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Count");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Capacity(nint L)
	{
		// Same null handling as get_Capacity before the value is written.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<StoreGoodsData> obj = (System.Collections.Generic.List<StoreGoodsData>)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Capacity");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
			}
		}

		// The new value is read from stack index 3, not 2, and cast to int. List throws
		// ArgumentOutOfRangeException if it is smaller than the current Count.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Add(nint L)
	{
		// Exactly two arguments are accepted: the list and the item to append.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf reads the list from index 1; the type name string is passed along with
		// it.
		System.Collections.Generic.List<StoreGoodsData> obj = (System.Collections.Generic.List<StoreGoodsData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<StoreGoodsData>");
		StoreGoodsData arg0 = (StoreGoodsData)LuaScriptMgr.GetNetObject(L, 2, typeof(StoreGoodsData));
		obj.Add(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(nint L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<StoreGoodsData> obj = (System.Collections.Generic.List<StoreGoodsData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<StoreGoodsData>");
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Contains(nint L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<StoreGoodsData> obj = (System.Collections.Generic.List<StoreGoodsData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<StoreGoodsData>");
		StoreGoodsData arg0 = (StoreGoodsData)LuaScriptMgr.GetNetObject(L, 2, typeof(StoreGoodsData));
		// List.Contains compares items with EqualityComparer<StoreGoodsData>.Default.
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEnumerator(nint L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<StoreGoodsData> obj = (System.Collections.Generic.List<StoreGoodsData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<StoreGoodsData>");
		System.Collections.Generic.List<StoreGoodsData>.Enumerator o = obj.GetEnumerator();
		// The struct enumerator is boxed as IEnumerator, so Lua advances that single boxed copy.
		// MoveNext throws InvalidOperationException if the list was modified after this call.
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IndexOf(nint L)
	{
		// Two arguments search the whole list, three add a start index, and four add a start index
		// and an element count. The result is the zero-based position or -1. For example, with [a,
		// b, a], IndexOf(a) returns 0 and IndexOf(a, 1) returns 2.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<StoreGoodsData> obj = (System.Collections.Generic.List<StoreGoodsData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<StoreGoodsData>");
			StoreGoodsData arg0 = (StoreGoodsData)LuaScriptMgr.GetNetObject(L, 2, typeof(StoreGoodsData));
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<StoreGoodsData> obj = (System.Collections.Generic.List<StoreGoodsData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<StoreGoodsData>");
			StoreGoodsData arg0 = (StoreGoodsData)LuaScriptMgr.GetNetObject(L, 2, typeof(StoreGoodsData));
			// The start index must lie within 0..Count, or List throws
			// ArgumentOutOfRangeException.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<StoreGoodsData> obj = (System.Collections.Generic.List<StoreGoodsData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<StoreGoodsData>");
			StoreGoodsData arg0 = (StoreGoodsData)LuaScriptMgr.GetNetObject(L, 2, typeof(StoreGoodsData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// The range from arg1 spanning arg2 elements must fit inside the list, or List throws.
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		// Any count other than 2, 3 or 4 ends here with a Lua error.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<StoreGoodsData>.IndexOf");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Remove(nint L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<StoreGoodsData> obj = (System.Collections.Generic.List<StoreGoodsData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<StoreGoodsData>");
		StoreGoodsData arg0 = (StoreGoodsData)LuaScriptMgr.GetNetObject(L, 2, typeof(StoreGoodsData));
		// Only the first equal item is removed; false is pushed when nothing matched.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAt(nint L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<StoreGoodsData> obj = (System.Collections.Generic.List<StoreGoodsData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<StoreGoodsData>");
		// The index is zero-based, so the first element is 0. An index outside 0..Count-1 throws
		// ArgumentOutOfRangeException.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveAt(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Item(nint L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<StoreGoodsData> obj = (System.Collections.Generic.List<StoreGoodsData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<StoreGoodsData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Zero-based like RemoveAt; asking for index Count throws instead of returning nil.
		StoreGoodsData o = obj[arg0];
		// PushObject rather than Push is used here, as in New, to hand the element object to Lua.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Item(nint L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<StoreGoodsData> obj = (System.Collections.Generic.List<StoreGoodsData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<StoreGoodsData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		StoreGoodsData arg1 = (StoreGoodsData)LuaScriptMgr.GetNetObject(L, 3, typeof(StoreGoodsData));
		// This only replaces an existing slot. Index Count throws rather than appending, so Lua
		// must call Add to grow the list.
		obj[arg0] = arg1;
		return 0;
	}
}
