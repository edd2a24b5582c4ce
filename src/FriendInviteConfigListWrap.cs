/*
 * Exposes List<FriendInviteConfig> to Lua under the name FriendInviteConfigList. Register pairs
 * the callable methods with a Capacity field that Lua can read and write and a Count field it can
 * only read. Each callback takes the list from stack slot 1, reads the remaining arguments, calls
 * the List<T> member and returns the number of values it pushed. Indexes from Lua are passed on
 * unchanged, so they are zero-based as in .NET, not one-based as in Lua tables.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class FriendInviteConfigListWrap
{
	public FriendInviteConfigListWrap()
	{
	}
	/// <summary>
	/// Type object that GetClassType hands back to Lua.
	/// </summary>
	private static Type classType = typeof(List<FriendInviteConfig>);

	public static void Register(IntPtr L)
	{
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
			new LuaMethod("New", _CreateFriendInviteConfigList),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};

		LuaScriptMgr.RegisterLib(L, "FriendInviteConfigList", typeof(List<FriendInviteConfig>), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFriendInviteConfigList(IntPtr L)
	{
		// The overload is picked by argument count, then by type, tested in order, so a single
		// number always means a capacity.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			List<FriendInviteConfig> obj = new List<FriendInviteConfig>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// New(10) makes an empty list whose storage holds 10 items before it grows; a negative
			// number makes the constructor throw.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			List<FriendInviteConfig> obj = new List<FriendInviteConfig>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(IEnumerable<FriendInviteConfig>)))
		{
			// Items are copied out of the enumerable into the new list when it is built.
			IEnumerable<FriendInviteConfig> arg0 = (IEnumerable<FriendInviteConfig>)LuaScriptMgr.GetNetObject(L, 1, typeof(IEnumerable<FriendInviteConfig>));
			List<FriendInviteConfig> obj = new List<FriendInviteConfig>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<FriendInviteConfig>.New");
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
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		List<FriendInviteConfig> self = (List<FriendInviteConfig>)obj;

		if (self == null)
		{
			// This is the same error choice as the other getters: a table with no .NET object gets
			// the unknown-member message, and anything else gets the nil-index message.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			else
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
		}

		LuaScriptMgr.Push(L, self.Capacity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		List<FriendInviteConfig> self = (List<FriendInviteConfig>)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Count");
			else
				LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
		}

		LuaScriptMgr.Push(L, self.Count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		List<FriendInviteConfig> self = (List<FriendInviteConfig>)obj;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			else
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
		}

		// The new value is read from stack slot 3, not slot 2. Setting Capacity below Count throws
		// ArgumentOutOfRangeException.
		self.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<FriendInviteConfig> obj = (List<FriendInviteConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FriendInviteConfig>");
		FriendInviteConfig arg0 = (FriendInviteConfig)LuaScriptMgr.GetNetObject(L, 2, typeof(FriendInviteConfig));
		// Add appends at the end and also accepts null.
		obj.Add(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<FriendInviteConfig> obj = (List<FriendInviteConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FriendInviteConfig>");
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<FriendInviteConfig> obj = (List<FriendInviteConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FriendInviteConfig>");
		FriendInviteConfig arg0 = (FriendInviteConfig)LuaScriptMgr.GetNetObject(L, 2, typeof(FriendInviteConfig));
		// Contains, IndexOf and Remove compare items with the default equality for
		// FriendInviteConfig, which is reference equality unless that type overrides Equals.
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<FriendInviteConfig> obj = (List<FriendInviteConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FriendInviteConfig>");
		List<FriendInviteConfig>.Enumerator o = obj.GetEnumerator();
		// As with the dictionary, the struct enumerator is boxed, and Lua advances the boxed copy.
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		// The overload follows the argument count. Two arguments search the whole list, three
		// start at a given index, and four also limit how many items are searched.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<FriendInviteConfig> obj = (List<FriendInviteConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FriendInviteConfig>");
			FriendInviteConfig arg0 = (FriendInviteConfig)LuaScriptMgr.GetNetObject(L, 2, typeof(FriendInviteConfig));
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<FriendInviteConfig> obj = (List<FriendInviteConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FriendInviteConfig>");
			FriendInviteConfig arg0 = (FriendInviteConfig)LuaScriptMgr.GetNetObject(L, 2, typeof(FriendInviteConfig));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<FriendInviteConfig> obj = (List<FriendInviteConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FriendInviteConfig>");
			FriendInviteConfig arg0 = (FriendInviteConfig)LuaScriptMgr.GetNetObject(L, 2, typeof(FriendInviteConfig));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// For a list of 5 items, IndexOf(x, 2, 2) looks only at indexes 2 and 3, and pushes -1
			// if x is not found there.
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<FriendInviteConfig>.IndexOf");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<FriendInviteConfig> obj = (List<FriendInviteConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FriendInviteConfig>");
		FriendInviteConfig arg0 = (FriendInviteConfig)LuaScriptMgr.GetNetObject(L, 2, typeof(FriendInviteConfig));
		// Only the first matching item is removed, and the pushed bool tells whether one was
		// found.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<FriendInviteConfig> obj = (List<FriendInviteConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FriendInviteConfig>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The index must be below Count, or RemoveAt throws ArgumentOutOfRangeException; the items
		// after it shift down by one.
		obj.RemoveAt(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<FriendInviteConfig> obj = (List<FriendInviteConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FriendInviteConfig>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Index 0 reads the first item, and an index of Count or higher throws.
		FriendInviteConfig o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<FriendInviteConfig> obj = (List<FriendInviteConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FriendInviteConfig>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		FriendInviteConfig arg1 = (FriendInviteConfig)LuaScriptMgr.GetNetObject(L, 3, typeof(FriendInviteConfig));
		// Assigning through an index only replaces an existing item and cannot grow the list, so
		// index Count throws.
		obj[arg0] = arg1;
		return 0;
	}
}
