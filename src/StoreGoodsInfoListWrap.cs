/*
 * Exposes a generic List of StoreGoodsInfo messages to Lua scripts under the name
 * StoreGoodsInfoList. Register builds one table of method callbacks and one of property accessors
 * and passes both to LuaScriptMgr.RegisterLib, with object as the base type. Each callback reads
 * its arguments from the Lua stack, where slot 1 holds the list itself, calls the matching List
 * member, pushes any result and returns how many values it pushed. Indexes pass through unchanged,
 * so Lua code works with the zero-based positions of the .NET list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;

public class StoreGoodsInfoListWrap
{
	public StoreGoodsInfoListWrap()
	{
	}

	/// <summary>
	/// Type object handed back to Lua by GetClassType; it is set once when the class loads.
	/// </summary>
	private static Type classType = typeof(List<telnorix.proto.msg.StoreGoodsInfo>);

	public static void Register(IntPtr L)
	{
		// The names here are the names Lua code calls; New and GetClassType do not read a list
		// from slot 1, while every other entry expects one there.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Add", new LuaCSFunction(Add)),
			new LuaMethod("Clear", new LuaCSFunction(Clear)),
			new LuaMethod("Contains", new LuaCSFunction(Contains)),
			new LuaMethod("GetEnumerator", new LuaCSFunction(GetEnumerator)),
			new LuaMethod("IndexOf", new LuaCSFunction(IndexOf)),
			new LuaMethod("Remove", new LuaCSFunction(Remove)),
			new LuaMethod("RemoveAt", new LuaCSFunction(RemoveAt)),
			new LuaMethod("get_Item", new LuaCSFunction(get_Item)),
			new LuaMethod("set_Item", new LuaCSFunction(set_Item)),
			new LuaMethod("New", new LuaCSFunction(_CreateStoreGoodsInfoList)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType))
		};

		// Capacity gets both a getter and a setter, but Count is given a null setter, so Count is
		// read-only from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", new LuaCSFunction(get_Capacity), new LuaCSFunction(set_Capacity)),
			new LuaField("Count", new LuaCSFunction(get_Count), null)
		};

		LuaScriptMgr.RegisterLib(L, "StoreGoodsInfoList", typeof(List<telnorix.proto.msg.StoreGoodsInfo>), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateStoreGoodsInfoList(IntPtr L)
	{
		// The constructor overload is chosen from the argument count and, for a single argument,
		// from that argument's type.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			List<telnorix.proto.msg.StoreGoodsInfo> obj = new List<telnorix.proto.msg.StoreGoodsInfo>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// The numeric case is tested before the sequence case and becomes the initial
			// capacity; New(16) yields an empty list with room for 16 items, and a negative number
			// makes the List constructor throw ArgumentOutOfRangeException.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			List<telnorix.proto.msg.StoreGoodsInfo> obj = new List<telnorix.proto.msg.StoreGoodsInfo>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(IEnumerable<telnorix.proto.msg.StoreGoodsInfo>)))
		{
			// The elements of the given sequence are copied in order into a new list, so later
			// changes to the source do not show up in the result.
			IEnumerable<telnorix.proto.msg.StoreGoodsInfo> arg0 = (IEnumerable<telnorix.proto.msg.StoreGoodsInfo>)LuaScriptMgr.GetNetObject(L, 1, typeof(IEnumerable<telnorix.proto.msg.StoreGoodsInfo>));
			List<telnorix.proto.msg.StoreGoodsInfo> obj = new List<telnorix.proto.msg.StoreGoodsInfo>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Reached for two or more arguments, or for a single argument that is neither a number nor
		// a matching sequence.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<fogs.proto.msg.StoreGoodsInfo>.New");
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
		// The receiver is fetched and cast directly, so a null result is reported here by kind: a
		// Lua table in slot 1 gives an unknown-member error, any other value a nil-receiver error.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		List<telnorix.proto.msg.StoreGoodsInfo> self = (List<telnorix.proto.msg.StoreGoodsInfo>)obj;

		if (self == null)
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

		// Capacity is the allocated size and can be larger than Count.
		LuaScriptMgr.Push(L, self.Capacity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		List<telnorix.proto.msg.StoreGoodsInfo> self = (List<telnorix.proto.msg.StoreGoodsInfo>)obj;

		if (self == null)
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

		LuaScriptMgr.Push(L, self.Count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		List<telnorix.proto.msg.StoreGoodsInfo> self = (List<telnorix.proto.msg.StoreGoodsInfo>)obj;

		if (self == null)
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

		// The new value is read from slot 3 and slot 2 is not read; the cast drops any fractional
		// part, and a value below Count makes List throw ArgumentOutOfRangeException.
		self.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		// Exactly two stack values are expected, the list and the item; the item is appended at
		// the end, so Count grows by one.
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<telnorix.proto.msg.StoreGoodsInfo> self = (List<telnorix.proto.msg.StoreGoodsInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.StoreGoodsInfo>");
		telnorix.proto.msg.StoreGoodsInfo arg0 = (telnorix.proto.msg.StoreGoodsInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.StoreGoodsInfo));
		self.Add(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<telnorix.proto.msg.StoreGoodsInfo> self = (List<telnorix.proto.msg.StoreGoodsInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.StoreGoodsInfo>");
		// Count becomes 0 while the allocated Capacity is kept.
		self.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<telnorix.proto.msg.StoreGoodsInfo> self = (List<telnorix.proto.msg.StoreGoodsInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.StoreGoodsInfo>");
		telnorix.proto.msg.StoreGoodsInfo arg0 = (telnorix.proto.msg.StoreGoodsInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.StoreGoodsInfo));
		// Matching uses the default equality comparer for StoreGoodsInfo, so the result depends on
		// how that type defines Equals.
		bool o = self.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<telnorix.proto.msg.StoreGoodsInfo> self = (List<telnorix.proto.msg.StoreGoodsInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.StoreGoodsInfo>");
		List<telnorix.proto.msg.StoreGoodsInfo>.Enumerator o = self.GetEnumerator();
		// Casting the struct enumerator to IEnumerator boxes it, so Lua holds a single object
		// whose position advances with each MoveNext.
		LuaScriptMgr.Push(L, (IEnumerator)o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		// The count includes the list in slot 1: 2 searches the whole list, 3 starts at index
		// arg1, and 4 also limits the search to arg2 elements; a miss pushes -1.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<telnorix.proto.msg.StoreGoodsInfo> self = (List<telnorix.proto.msg.StoreGoodsInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.StoreGoodsInfo>");
			telnorix.proto.msg.StoreGoodsInfo arg0 = (telnorix.proto.msg.StoreGoodsInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.StoreGoodsInfo));
			int o = self.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<telnorix.proto.msg.StoreGoodsInfo> self = (List<telnorix.proto.msg.StoreGoodsInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.StoreGoodsInfo>");
			telnorix.proto.msg.StoreGoodsInfo arg0 = (telnorix.proto.msg.StoreGoodsInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.StoreGoodsInfo));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = self.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<telnorix.proto.msg.StoreGoodsInfo> self = (List<telnorix.proto.msg.StoreGoodsInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.StoreGoodsInfo>");
			telnorix.proto.msg.StoreGoodsInfo arg0 = (telnorix.proto.msg.StoreGoodsInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.StoreGoodsInfo));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = self.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<fogs.proto.msg.StoreGoodsInfo>.IndexOf");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<telnorix.proto.msg.StoreGoodsInfo> self = (List<telnorix.proto.msg.StoreGoodsInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.StoreGoodsInfo>");
		telnorix.proto.msg.StoreGoodsInfo arg0 = (telnorix.proto.msg.StoreGoodsInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.StoreGoodsInfo));
		// Only the first equal element is removed and true is pushed; false is pushed when nothing
		// matched.
		bool o = self.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<telnorix.proto.msg.StoreGoodsInfo> self = (List<telnorix.proto.msg.StoreGoodsInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.StoreGoodsInfo>");
		// The index is zero-based: RemoveAt(0) removes the first element and shifts the rest down,
		// and an index outside 0 to Count-1 throws ArgumentOutOfRangeException.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		self.RemoveAt(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<telnorix.proto.msg.StoreGoodsInfo> self = (List<telnorix.proto.msg.StoreGoodsInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.StoreGoodsInfo>");
		// The Lua number is truncated toward zero and used as is, so get_Item(0) returns the first
		// element and 1.9 reads index 1.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		telnorix.proto.msg.StoreGoodsInfo o = self[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<telnorix.proto.msg.StoreGoodsInfo> self = (List<telnorix.proto.msg.StoreGoodsInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.StoreGoodsInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		telnorix.proto.msg.StoreGoodsInfo arg1 = (telnorix.proto.msg.StoreGoodsInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.StoreGoodsInfo));
		// Only an existing slot can be replaced; an index equal to Count throws instead of
		// appending, so Add is the way to grow the list.
		self[arg0] = arg1;
		return 0;
	}
}
