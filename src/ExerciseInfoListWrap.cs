/*
 * Exposes a generic list of ExerciseInfo items to Lua as the library "ExerciseInfoList", so
 * scripts can build, query and change such lists. Register binds each static callback below to a
 * Lua name, and also binds Capacity and Count as fields. Each callback reads its arguments from
 * the Lua stack: slot 1 holds the list itself and later slots hold the arguments. It then calls
 * the matching List method and returns how many results it pushed back. Indices are the list's own
 * zero-based positions, not Lua's one-based ones.
 */
using System;
using LuaInterface;

public class ExerciseInfoListWrap
{
	public ExerciseInfoListWrap()
	{
	}

	/// <summary>
	/// Handed to scripts by GetClassType.
	/// </summary>
	private static Type classType = typeof(System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo>);

	/// <summary>
	/// Must run before any script uses ExerciseInfoList. Count gets a null setter, so scripts can
	/// read it but not assign it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[] {
		new LuaMethod("Add", Add),
		new LuaMethod("Clear", Clear),
		new LuaMethod("Contains", Contains),
		new LuaMethod("GetEnumerator", GetEnumerator),
		new LuaMethod("IndexOf", IndexOf),
		new LuaMethod("Remove", Remove),
		new LuaMethod("RemoveAt", RemoveAt),
		new LuaMethod("get_Item", get_Item),
		new LuaMethod("set_Item", set_Item),
		new LuaMethod("New", _CreateExerciseInfoList),
		new LuaMethod("GetClassType", GetClassType),
	};

		LuaField[] fields = new LuaField[]{
		new LuaField("Capacity", get_Capacity, set_Capacity),
		new LuaField("Count", get_Count, null),
	};

		LuaScriptMgr.RegisterLib(L, "ExerciseInfoList", typeof(System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo>), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateExerciseInfoList(IntPtr L)
	{
		// Picks a constructor overload from the argument count and types. The integer test comes
		// before the sequence test, so New(10) makes an empty list with room for 10, while
		// New(otherList) copies otherList's items in order.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo> obj = new System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Int32)))
		{
			// The int cast drops any fraction, so New(2.7) reserves capacity 2.
			Int32 param0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo> obj = new System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo>(param0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<telnorix.proto.msg.ExerciseInfo>)))
		{
			System.Collections.Generic.IEnumerable<telnorix.proto.msg.ExerciseInfo> param0 = (System.Collections.Generic.IEnumerable<telnorix.proto.msg.ExerciseInfo>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<telnorix.proto.msg.ExerciseInfo>));
			System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo> obj = new System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo>(param0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Reached for two or more arguments, or for a single argument that is neither an integer
		// nor a sequence of ExerciseInfo.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<fogs.proto.msg.ExerciseInfo>.New");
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
		// A null result means slot 1 did not hold a list, and the error text depends on why. A
		// table means a script asked for a name the table lacks. Anything else means it indexed
		// nil or a non-object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo> v = (System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo>)o;

		if (v == null)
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

		// Capacity is the allocated slot count and can be larger than Count.
		LuaScriptMgr.Push(L, v.Capacity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo> v = (System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo>)o;

		if (v == null)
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

		// Count is the number of stored items, so the last valid index is Count - 1.
		LuaScriptMgr.Push(L, v.Count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo> v = (System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo>)o;

		if (v == null)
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

		// Reads the value from slot 3 rather than 2, because the field setter is called with the
		// object first. List throws if the value is below Count, so a list of 5 items cannot
		// shrink to 3.
		v.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		// Add takes exactly the list plus one item.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.ExerciseInfo>");
		telnorix.proto.msg.ExerciseInfo arg0 = (telnorix.proto.msg.ExerciseInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.ExerciseInfo));
		// Appends at index Count and grows Capacity when it is full.
		obj.Add(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.ExerciseInfo>");
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.ExerciseInfo>");
		telnorix.proto.msg.ExerciseInfo arg0 = (telnorix.proto.msg.ExerciseInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.ExerciseInfo));
		// Compares items with the element type's Equals.
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.ExerciseInfo>");
		System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo>.Enumerator o = obj.GetEnumerator();
		// The cast to IEnumerator boxes the struct enumerator, so Lua holds one shared reference
		// as it steps through the list. Changing the list during enumeration makes the next
		// MoveNext throw.
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		// Dispatches on the argument count because IndexOf has three overloads.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.ExerciseInfo>");
			telnorix.proto.msg.ExerciseInfo arg0 = (telnorix.proto.msg.ExerciseInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.ExerciseInfo));
			// Returns the first matching index, or -1 if the item is absent.
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.ExerciseInfo>");
			telnorix.proto.msg.ExerciseInfo arg0 = (telnorix.proto.msg.ExerciseInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.ExerciseInfo));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Searches from arg1 to the end of the list.
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.ExerciseInfo>");
			telnorix.proto.msg.ExerciseInfo arg0 = (telnorix.proto.msg.ExerciseInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.ExerciseInfo));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// Searches arg2 items starting at arg1, so IndexOf(x, 2, 3) checks indices 2, 3 and 4.
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		// Any other argument count, including the list alone, ends here.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<fogs.proto.msg.ExerciseInfo>.IndexOf");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.ExerciseInfo>");
		telnorix.proto.msg.ExerciseInfo arg0 = (telnorix.proto.msg.ExerciseInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.ExerciseInfo));
		// Removes only the first equal item and shifts the later items down. Pushes false if
		// nothing matched.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.ExerciseInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Index 0 removes the first item, and every later item moves down by one. An index at or
		// past Count throws.
		obj.RemoveAt(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.ExerciseInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Zero-based, so get_Item(0) returns the first item. An index equal to Count is out of
		// range.
		telnorix.proto.msg.ExerciseInfo o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.ExerciseInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.ExerciseInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		telnorix.proto.msg.ExerciseInfo arg1 = (telnorix.proto.msg.ExerciseInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.ExerciseInfo));
		// Replaces an existing slot only. An index equal to Count throws rather than appending, so
		// scripts must use Add to grow the list.
		obj[arg0] = arg1;
		return 0;
	}
}
