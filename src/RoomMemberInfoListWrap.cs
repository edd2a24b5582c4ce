/*
 * Exposes a List of RoomMemberInfo messages to Lua scripts under the name RoomMemberInfoList.
 * Register must run on a Lua state before scripts can reach anything here. It hands
 * LuaScriptMgr.RegisterLib one table that maps Lua method names to the static callbacks below, and
 * another that maps the Capacity and Count fields to getter and setter callbacks. Each callback
 * reads its arguments from the Lua stack by position, with the list itself at slot 1 for instance
 * members. It then calls the matching List member, pushes any result and returns how many values
 * it pushed.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class RoomMemberInfoListWrap
{
	public RoomMemberInfoListWrap()
	{
	}

	/// <summary>
	/// Held once per class so GetClassType can hand Lua the Type object without building it on each
	/// call.
	/// </summary>
	private static Type classType = typeof(List<telnorix.proto.msg.RoomMemberInfo>);

	/// <summary>
	/// Builds the method and field tables and registers them together; a callback left out of regs
	/// or fields cannot be reached from Lua.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" is the Lua-side name of the constructor callback, and GetClassType lets scripts
		// obtain the wrapped Type.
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
			new LuaMethod("New", _CreateRoomMemberInfoList),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Count is given a null setter, so scripts can read it but not assign it; Capacity is
		// readable and writable.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};

		// The last argument makes object the base type the registered library builds on.
		LuaScriptMgr.RegisterLib(L, "RoomMemberInfoList", typeof(List<telnorix.proto.msg.RoomMemberInfo>), regs, fields, typeof(object));
	}

	/// <summary>
	/// Chooses a List constructor from the argument count and type. No arguments gives an empty
	/// list. One number gives an empty list with that initial capacity. One enumerable of
	/// RoomMemberInfo gives a list holding its elements in order. The number test runs before the
	/// enumerable test, so a Lua number always takes the capacity path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRoomMemberInfoList(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			List<telnorix.proto.msg.RoomMemberInfo> obj = new List<telnorix.proto.msg.RoomMemberInfo>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32)))
		{
			// The cast truncates the Lua number, so 4.8 becomes a capacity of 4; a negative value
			// makes the List constructor throw ArgumentOutOfRangeException.
			Int32 arg0 = (Int32)LuaScriptMgr.GetNumber(L, 1);
			List<telnorix.proto.msg.RoomMemberInfo> obj = new List<telnorix.proto.msg.RoomMemberInfo>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(IEnumerable<telnorix.proto.msg.RoomMemberInfo>)))
		{
			IEnumerable<telnorix.proto.msg.RoomMemberInfo> arg0 = (IEnumerable<telnorix.proto.msg.RoomMemberInfo>)LuaScriptMgr.GetNetObject(L, 1, typeof(IEnumerable<telnorix.proto.msg.RoomMemberInfo>));
			List<telnorix.proto.msg.RoomMemberInfo> obj = new List<telnorix.proto.msg.RoomMemberInfo>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Reached for any other shape, such as two arguments or a single string, and raises a Lua
		// error instead of building a list.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<fogs.proto.msg.RoomMemberInfo>.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Reads the list at slot 1 and pushes its Capacity, the number of elements it can hold before
	/// it reallocates.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Capacity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		List<telnorix.proto.msg.RoomMemberInfo> obj = (List<telnorix.proto.msg.RoomMemberInfo>)o;

		// Only a null from GetLuaObject takes this branch; a non-null object of another type fails
		// the cast above instead.
		if (obj == null)
		{
			// A table at slot 1 means the member was looked up on some other Lua table, so the
			// message names an unknown member; anything else is reported as indexing nil.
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

		LuaScriptMgr.Push(L, obj.Capacity);
		return 1;
	}

	/// <summary>
	/// Same lookup and error handling as get_Capacity, but pushes Count, the number of elements
	/// actually stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		List<telnorix.proto.msg.RoomMemberInfo> obj = (List<telnorix.proto.msg.RoomMemberInfo>)o;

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

	/// <summary>
	/// Property setter: the list is at slot 1, slot 2 is not read, and the new value comes from
	/// slot 3, truncated to an int. List throws ArgumentOutOfRangeException when the value is below
	/// the current Count, so a list of 5 members cannot be shrunk to capacity 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Capacity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		List<telnorix.proto.msg.RoomMemberInfo> obj = (List<telnorix.proto.msg.RoomMemberInfo>)o;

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

		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Appends one member to the end of the list; CheckArgsCount demands exactly the list plus the
	/// item.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<telnorix.proto.msg.RoomMemberInfo> obj = (List<telnorix.proto.msg.RoomMemberInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.RoomMemberInfo>");
		telnorix.proto.msg.RoomMemberInfo arg0 = (telnorix.proto.msg.RoomMemberInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.RoomMemberInfo));
		obj.Add(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<telnorix.proto.msg.RoomMemberInfo> obj = (List<telnorix.proto.msg.RoomMemberInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.RoomMemberInfo>");
		obj.Clear();
		return 0;
	}

	/// <summary>
	/// Pushes true when the list holds an element equal to the argument, compared with the element
	/// type's default equality comparer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<telnorix.proto.msg.RoomMemberInfo> obj = (List<telnorix.proto.msg.RoomMemberInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.RoomMemberInfo>");
		telnorix.proto.msg.RoomMemberInfo arg0 = (telnorix.proto.msg.RoomMemberInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.RoomMemberInfo));
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Pushes the List's enumerator for the list at slot 1; nothing is read or advanced here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<telnorix.proto.msg.RoomMemberInfo> obj = (List<telnorix.proto.msg.RoomMemberInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.RoomMemberInfo>");
		List<telnorix.proto.msg.RoomMemberInfo>.Enumerator o = obj.GetEnumerator();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Picks an IndexOf overload from the total argument count, list included. With 2 it searches
	/// the whole list. With 3 it starts at the zero-based index in slot 3. With 4 it also limits
	/// the search to the count in slot 4, so IndexOf(item, 2, 3) examines indices 2, 3 and 4. The
	/// pushed result is the zero-based position of the first match, or -1 when none is found.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<telnorix.proto.msg.RoomMemberInfo> obj = (List<telnorix.proto.msg.RoomMemberInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.RoomMemberInfo>");
			telnorix.proto.msg.RoomMemberInfo arg0 = (telnorix.proto.msg.RoomMemberInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.RoomMemberInfo));
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<telnorix.proto.msg.RoomMemberInfo> obj = (List<telnorix.proto.msg.RoomMemberInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.RoomMemberInfo>");
			telnorix.proto.msg.RoomMemberInfo arg0 = (telnorix.proto.msg.RoomMemberInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.RoomMemberInfo));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<telnorix.proto.msg.RoomMemberInfo> obj = (List<telnorix.proto.msg.RoomMemberInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.RoomMemberInfo>");
			telnorix.proto.msg.RoomMemberInfo arg0 = (telnorix.proto.msg.RoomMemberInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.RoomMemberInfo));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		// Any other argument count ends here with a Lua error.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<fogs.proto.msg.RoomMemberInfo>.IndexOf");
		return 0;
	}

	/// <summary>
	/// Removes only the first element equal to the argument and pushes true, or pushes false and
	/// leaves the list unchanged when none matches.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<telnorix.proto.msg.RoomMemberInfo> obj = (List<telnorix.proto.msg.RoomMemberInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.RoomMemberInfo>");
		telnorix.proto.msg.RoomMemberInfo arg0 = (telnorix.proto.msg.RoomMemberInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.RoomMemberInfo));
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The index is zero-based as in List, so Lua index 1 removes the second element; an index
	/// outside 0 to Count-1 makes List throw ArgumentOutOfRangeException.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<telnorix.proto.msg.RoomMemberInfo> obj = (List<telnorix.proto.msg.RoomMemberInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.RoomMemberInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveAt(arg0);
		return 0;
	}

	/// <summary>
	/// Pushes the element at a zero-based index; with 3 elements, indices 0 to 2 are valid and any
	/// other value throws from the List indexer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<telnorix.proto.msg.RoomMemberInfo> obj = (List<telnorix.proto.msg.RoomMemberInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.RoomMemberInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		telnorix.proto.msg.RoomMemberInfo o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Replaces the element at the zero-based index in slot 2 with the value in slot 3; the index
	/// must already exist, so this cannot append at Count.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<telnorix.proto.msg.RoomMemberInfo> obj = (List<telnorix.proto.msg.RoomMemberInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.RoomMemberInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		telnorix.proto.msg.RoomMemberInfo arg1 = (telnorix.proto.msg.RoomMemberInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.RoomMemberInfo));
		obj[arg0] = arg1;
		return 0;
	}
}
