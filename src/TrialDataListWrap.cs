/*
 * Exposes the generic list of TrialData to Lua scripts. Register hands a table of callbacks and
 * property accessors to LuaScriptMgr.RegisterLib under the name TrialDataList, and each callback
 * then works on the Lua stack of L. In that stack, slot 1 holds the list and later slots hold the
 * arguments. A callback calls the matching List member, pushes any result and returns how many
 * values it pushed. New and IndexOf choose an overload from the argument count, while the other
 * methods demand an exact count through CheckArgsCount.
 */
using System;
using LuaInterface;

public class TrialDataListWrap
{
	/// <summary>
	/// Pushed unchanged by GetClassType, so scripts can get the Type of the wrapped list.
	/// </summary>
	private static Type classType = typeof(System.Collections.Generic.List<TrialData>);

	public static void Register(IntPtr L)
	{
		// Each entry pairs the name scripts use with its callback, and New maps to
		// _CreateTrialDataList.
		LuaMethod[] methods = new LuaMethod[]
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
			new LuaMethod("New", _CreateTrialDataList),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Count has a null setter, so Capacity is the only writable property.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};

		LuaScriptMgr.RegisterLib(L, "TrialDataList", typeof(System.Collections.Generic.List<TrialData>), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTrialDataList(IntPtr L)
	{
		// The overload is chosen by argument count and then by argument type. The integer check
		// comes before the enumerable check, so New(8) makes an empty list with Capacity 8 and
		// Count 0.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			System.Collections.Generic.List<TrialData> obj = new System.Collections.Generic.List<TrialData>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<TrialData> obj = new System.Collections.Generic.List<TrialData>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<TrialData>)))
		{
			// This branch copies the elements of any TrialData sequence into a new, independent
			// list.
			System.Collections.Generic.IEnumerable<TrialData> arg0 = (System.Collections.Generic.IEnumerable<TrialData>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<TrialData>));
			System.Collections.Generic.List<TrialData> obj = new System.Collections.Generic.List<TrialData>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Any other call shape, such as two arguments or a string, becomes a Lua error.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<TrialData>.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capacity(IntPtr L)
	{
		// Properties fetch the list with GetLuaObject rather than GetNetObjectSelf, so a missing
		// object is reported with its own message: an unknown member on a table, or indexing a nil
		// value.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<TrialData> obj = (System.Collections.Generic.List<TrialData>)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			else
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
		}

		// luaL_error does not return, so obj is non-null by the time it reaches this line.
		LuaScriptMgr.Push(L, obj.Capacity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<TrialData> obj = (System.Collections.Generic.List<TrialData>)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Count");
			else
				LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<TrialData> obj = (System.Collections.Generic.List<TrialData>)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			else
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
		}

		// The new value is read from stack slot 3, not slot 2. The int cast truncates, so 10.7
		// becomes 10. List throws if the value is less than Count.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The string names the expected type for the error raised when slot 1 is not a list. The
		// item goes on the end, and Count grows by one.
		System.Collections.Generic.List<TrialData> obj = (System.Collections.Generic.List<TrialData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TrialData>");
		TrialData arg0 = (TrialData)LuaScriptMgr.GetNetObject(L, 2, typeof(TrialData));
		obj.Add(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<TrialData> obj = (System.Collections.Generic.List<TrialData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TrialData>");
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<TrialData> obj = (System.Collections.Generic.List<TrialData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TrialData>");
		TrialData arg0 = (TrialData)LuaScriptMgr.GetNetObject(L, 2, typeof(TrialData));
		// The match uses the default equality comparer for TrialData.
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<TrialData> obj = (System.Collections.Generic.List<TrialData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TrialData>");
		System.Collections.Generic.List<TrialData>.Enumerator o = obj.GetEnumerator();
		// List's Enumerator is a struct, and casting it to IEnumerator boxes it. The script
		// therefore holds one enumerator whose position advances with each MoveNext. Changing the
		// list invalidates it.
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		// With two arguments the whole list is searched. A third argument sets a zero-based start
		// index, and a fourth sets how many elements to scan. For a list [a, b, a], IndexOf(a, 1)
		// returns 2, and the result is -1 when nothing matches.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<TrialData> obj = (System.Collections.Generic.List<TrialData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TrialData>");
			TrialData arg0 = (TrialData)LuaScriptMgr.GetNetObject(L, 2, typeof(TrialData));
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<TrialData> obj = (System.Collections.Generic.List<TrialData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TrialData>");
			TrialData arg0 = (TrialData)LuaScriptMgr.GetNetObject(L, 2, typeof(TrialData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<TrialData> obj = (System.Collections.Generic.List<TrialData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TrialData>");
			TrialData arg0 = (TrialData)LuaScriptMgr.GetNetObject(L, 2, typeof(TrialData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<TrialData>.IndexOf");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<TrialData> obj = (System.Collections.Generic.List<TrialData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TrialData>");
		TrialData arg0 = (TrialData)LuaScriptMgr.GetNetObject(L, 2, typeof(TrialData));
		// Only the first match is removed, and the call returns false if the item is absent.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<TrialData> obj = (System.Collections.Generic.List<TrialData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TrialData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Indices are zero-based, unlike Lua's usual 1-based tables. Later elements shift down by
		// one, and an index outside 0..Count-1 throws.
		obj.RemoveAt(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<TrialData> obj = (System.Collections.Generic.List<TrialData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TrialData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The read is zero-based and bounds-checked by List, so get_Item(Count) throws rather than
		// returning nil.
		TrialData o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<TrialData> obj = (System.Collections.Generic.List<TrialData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TrialData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		TrialData arg1 = (TrialData)LuaScriptMgr.GetNetObject(L, 3, typeof(TrialData));
		// This replaces an existing slot and cannot grow the list, so the index must be below
		// Count. Use Add to append.
		obj[arg0] = arg1;
		return 0;
	}
}
