/*
 * Exposes a Dictionary<uint, FriendInviteConfig> to Lua scripts under the Lua name
 * FriendInviteConfigDictionary. Register builds one table of callable methods and one of property
 * getters, then hands both to LuaScriptMgr.RegisterLib. Each callback reads its arguments from the
 * Lua stack, with the dictionary itself in slot 1. It then calls the matching .NET member, pushes
 * any results and returns how many values it pushed. Register has to run before scripts can call
 * New or any other member.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class FriendInviteConfigDictionaryWrap
{
	public FriendInviteConfigDictionaryWrap()
	{
	}
	/// <summary>
	/// Type object that GetClassType hands back to Lua; it is set once, when the class is first
	/// used.
	/// </summary>
	private static Type classType = typeof(Dictionary<uint, FriendInviteConfig>);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("get_Item", get_Item),
			new LuaMethod("set_Item", set_Item),
			new LuaMethod("Add", Add),
			new LuaMethod("ContainsKey", ContainsKey),
			new LuaMethod("Remove", Remove),
			new LuaMethod("TryGetValue", TryGetValue),
			new LuaMethod("GetEnumerator", GetEnumerator),
			new LuaMethod("New", _CreateFriendInviteConfigDictionary),
			new LuaMethod("GetClassType", GetClassType),
		};

		// No property here has a setter, so Count, Comparer, Keys and Values are read-only from
		// Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Count", get_Count, null),
			new LuaField("Comparer", get_Comparer, null),
			new LuaField("Keys", get_Keys, null),
			new LuaField("Values", get_Values, null),
		};

		LuaScriptMgr.RegisterLib(L, "FriendInviteConfigDictionary", typeof(Dictionary<uint, FriendInviteConfig>), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFriendInviteConfigDictionary(IntPtr L)
	{
		// The overload is picked by how many Lua arguments there are, then by their types, tested
		// in the order written. The first branch that matches builds the dictionary, so a number
		// is always taken as a capacity.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Dictionary<uint, FriendInviteConfig> obj = new Dictionary<uint, FriendInviteConfig>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// An integer argument is the initial capacity, so New(16) makes an empty dictionary
			// with room for 16 entries before it grows.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			Dictionary<uint, FriendInviteConfig> obj = new Dictionary<uint, FriendInviteConfig>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(IDictionary<uint, FriendInviteConfig>)))
		{
			// A single dictionary argument is copied, so the new dictionary starts with the same
			// entries, and later changes to one do not reach the other.
			IDictionary<uint, FriendInviteConfig> arg0 = (IDictionary<uint,FriendInviteConfig>)LuaScriptMgr.GetNetObject(L, 1, typeof(IDictionary<uint, FriendInviteConfig>));
			Dictionary<uint, FriendInviteConfig> obj = new Dictionary<uint, FriendInviteConfig>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(IEqualityComparer<uint>)))
		{
			// A single comparer decides which keys count as equal in the new, empty dictionary.
			IEqualityComparer<uint> arg0 = (IEqualityComparer<uint>)LuaScriptMgr.GetNetObject(L, 1, typeof(IEqualityComparer<uint>));
			Dictionary<uint, FriendInviteConfig> obj = new Dictionary<uint, FriendInviteConfig>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(IEqualityComparer<uint>)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			IEqualityComparer<uint> arg1 = (IEqualityComparer<uint>)LuaScriptMgr.GetNetObject(L, 2, typeof(IEqualityComparer<uint>));
			Dictionary<uint, FriendInviteConfig> obj = new Dictionary<uint, FriendInviteConfig>(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(IDictionary<uint, FriendInviteConfig>), typeof(IEqualityComparer<uint>)))
		{
			IDictionary<uint, FriendInviteConfig> arg0 = (IDictionary<uint,FriendInviteConfig>)LuaScriptMgr.GetNetObject(L, 1, typeof(IDictionary<uint, FriendInviteConfig>));
			IEqualityComparer<uint> arg1 = (IEqualityComparer<uint>)LuaScriptMgr.GetNetObject(L, 2, typeof(IEqualityComparer<uint>));
			Dictionary<uint, FriendInviteConfig> obj = new Dictionary<uint, FriendInviteConfig>(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Reached when no branch matched, such as three arguments or a string argument; the
		// failure is raised as a Lua error that names the constructor.
		LuaDLL.luaL_error(L, "invalid arguments to method: Dictionary<uint,FriendInviteConfig>.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		// Property getters fetch slot 1 without a type check, and a null result means there was no
		// .NET object behind it.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Dictionary<uint, FriendInviteConfig> self = (Dictionary<uint,FriendInviteConfig>)obj;
		if (self == null)
		{
			// The error text depends on what Lua passed: a plain table gets the unknown-member
			// message, and anything else, such as nil, gets the nil-index message.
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
	static int get_Comparer(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Dictionary<uint, FriendInviteConfig> self = (Dictionary<uint,FriendInviteConfig>)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Comparer");
			else
				LuaDLL.luaL_error(L, "attempt to index Comparer on a nil value");
		}

		// Comparer is the equality comparer the dictionary was built with, or the default comparer
		// for uint if none was given.
		LuaScriptMgr.PushObject(L, self.Comparer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keys(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Dictionary<uint, FriendInviteConfig> self = (Dictionary<uint,FriendInviteConfig>)obj;
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Keys");
			else
				LuaDLL.luaL_error(L, "attempt to index Keys on a nil value");
		}

		// Keys and Values are live views of the dictionary, so entries added later also show up in
		// them.
		LuaScriptMgr.PushObject(L, self.Keys);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Values(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Dictionary<uint, FriendInviteConfig> self = (Dictionary<uint,FriendInviteConfig>)obj;
		
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Values");
			else
				LuaDLL.luaL_error(L, "attempt to index Values on a nil value");
		}

		LuaScriptMgr.PushObject(L, self.Values);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		// Exactly two arguments are required: the dictionary and the key.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Dictionary<uint,FriendInviteConfig> self = (Dictionary<uint,FriendInviteConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,FriendInviteConfig>");
		// The cast to uint drops any fractional part of the Lua number, so 5.9 looks up key 5.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		// A missing key makes the indexer throw KeyNotFoundException; TryGetValue is the lookup
		// that does not throw.
		FriendInviteConfig o = self[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Dictionary<uint,FriendInviteConfig> self = (Dictionary<uint,FriendInviteConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,FriendInviteConfig>");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		FriendInviteConfig arg1 = (FriendInviteConfig)LuaScriptMgr.GetNetObject(L, 3, typeof(FriendInviteConfig));
		// Assigning through the indexer replaces an existing entry with the same key, where Add
		// would throw.
		self[arg0] = arg1;
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Dictionary<uint,FriendInviteConfig> self = (Dictionary<uint,FriendInviteConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,FriendInviteConfig>");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		FriendInviteConfig arg1 = (FriendInviteConfig)LuaScriptMgr.GetNetObject(L, 3, typeof(FriendInviteConfig));
		// Add throws ArgumentException when the key is already present, for example when key 7 is
		// added twice.
		self.Add(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ContainsKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Dictionary<uint,FriendInviteConfig> self = (Dictionary<uint,FriendInviteConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,FriendInviteConfig>");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		bool o = self.ContainsKey(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Dictionary<uint,FriendInviteConfig> self = (Dictionary<uint,FriendInviteConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,FriendInviteConfig>");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		// Pushes true only when an entry with that key existed and was removed.
		bool o = self.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TryGetValue(IntPtr L)
	{
		// Three arguments are required even though only self and the key are read; the third slot
		// stands for the out parameter and its value is ignored.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Dictionary<uint,FriendInviteConfig> self = (Dictionary<uint,FriendInviteConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,FriendInviteConfig>");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		FriendInviteConfig arg1 = null;
		// On a miss arg1 is set to null, so Lua receives false and nil; on a hit it receives true
		// and the config.
		bool o = self.TryGetValue(arg0, out arg1);
		LuaScriptMgr.Push(L, o);
		LuaScriptMgr.PushObject(L, arg1);
		return 2;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Dictionary<uint,FriendInviteConfig> self = (Dictionary<uint,FriendInviteConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,FriendInviteConfig>");
		// The struct enumerator is boxed into an IEnumerator, so Lua holds and advances that boxed
		// copy.
		Dictionary<uint,FriendInviteConfig>.Enumerator o = self.GetEnumerator();
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}
}
