/*
 * Exposes a .NET List<EntertainmentConfig> to Lua under the global name EnterainmentConfigList,
 * with constructors, indexing, search, removal and enumeration. Register must run on a Lua state
 * before scripts can call New or any member; it binds each Lua name to one of the static callbacks
 * below. Every callback reads its arguments from the Lua stack, with the list itself in slot 1 for
 * instance calls. It then calls the matching List<T> member, pushes any result and returns how
 * many values it pushed. Lists built here can be passed to EntertainmentCConfig.InitConfig, and
 * lists from its GetAllConfig can be edited through the same calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using telnorix.proto.msg;
using telnorix.proto.config;
public class EnterainmentConfigListWrap
{
	/// <summary>
	/// Created once and pushed by GetClassType, so scripts can get the Type of the wrapped list
	/// without building one.
	/// </summary>
	private static Type classType = typeof(List<EntertainmentConfig>);

	public static void Register(IntPtr L)
	{
		// New and GetClassType are called on the library table, and the rest are called on a list
		// instance.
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
			new LuaMethod("New", new LuaCSFunction(_CreateEnterainmentConfigList)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		// Count has no setter, so Capacity is the only field scripts can assign.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", new LuaCSFunction(get_Capacity), new LuaCSFunction(set_Capacity)),
			new LuaField("Count", new LuaCSFunction(get_Count), null),
		};

		// Scripts must use this exact global name, spelling included, to reach the library.
		LuaScriptMgr.RegisterLib(L, "EnterainmentConfigList", typeof(List<EntertainmentConfig>), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEnterainmentConfigList(IntPtr L)
	{
		// The argument count and type pick the constructor overload, and anything unmatched falls
		// through to the error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			List<EntertainmentConfig> obj = new List<EntertainmentConfig>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// The int check runs before the enumerable check, so a numeric argument sets the
			// starting capacity instead of copying. New(8) gives Count 0 and Capacity 8, and
			// because the cast truncates, 8.9 also gives 8.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			List<EntertainmentConfig> obj = new List<EntertainmentConfig>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(IEnumerable<EntertainmentConfig>)))
		{
			// Any IEnumerable<EntertainmentConfig>, including another wrapped list, is copied into
			// a new list, so later changes to the source do not reach it.
			IEnumerable<EntertainmentConfig> arg0 = (IEnumerable<EntertainmentConfig>)LuaScriptMgr.GetNetObject(L, 1, typeof(IEnumerable<EntertainmentConfig>));
			List<EntertainmentConfig> obj = new List<EntertainmentConfig>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<fogs.proto.msg.EntertainmentConfig>.New");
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
		// Slot 1 holds the wrapped object, and the check below gives a plain Lua table a different
		// message from nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		List<EntertainmentConfig> obj = (List<EntertainmentConfig>)o;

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

		LuaScriptMgr.Push(L, obj.Capacity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		List<EntertainmentConfig> obj = (List<EntertainmentConfig>)o;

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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		List<EntertainmentConfig> obj = (List<EntertainmentConfig>)o;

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

		// A property setter receives the object, the field name and the new value, so the value is
		// read from slot 3. A Capacity below Count throws ArgumentOutOfRangeException from
		// List<T>.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 must be the list itself, so scripts call this with colon syntax, as in
		// list:Add(cfg).
		List<EntertainmentConfig> obj = (List<EntertainmentConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.EntertainmentConfig>");
		// The element is stored by reference, so adding the same object twice leaves two entries
		// pointing to it.
		EntertainmentConfig arg0 = (EntertainmentConfig)LuaScriptMgr.GetNetObject(L, 2, typeof(EntertainmentConfig));
		obj.Add(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<EntertainmentConfig> obj = (List<EntertainmentConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.EntertainmentConfig>");
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<EntertainmentConfig> obj = (List<EntertainmentConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.EntertainmentConfig>");
		EntertainmentConfig arg0 = (EntertainmentConfig)LuaScriptMgr.GetNetObject(L, 2, typeof(EntertainmentConfig));
		// Matching uses the default equality comparer for EntertainmentConfig, the same test that
		// IndexOf and Remove apply.
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<EntertainmentConfig> obj = (List<EntertainmentConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.EntertainmentConfig>");
		List<EntertainmentConfig>.Enumerator o = obj.GetEnumerator();
		// The struct enumerator is boxed once, so Lua holds a single object whose MoveNext
		// advances in place. Changing the list while it is in use makes MoveNext throw
		// InvalidOperationException.
		LuaScriptMgr.Push(L, (IEnumerator)o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		// The argument count selects (item), (item, start) or (item, start, count). Each returns
		// the zero-based index of the match, or -1 when there is none.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<EntertainmentConfig> obj = (List<EntertainmentConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.EntertainmentConfig>");
			EntertainmentConfig arg0 = (EntertainmentConfig)LuaScriptMgr.GetNetObject(L, 2, typeof(EntertainmentConfig));
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<EntertainmentConfig> obj = (List<EntertainmentConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.EntertainmentConfig>");
			EntertainmentConfig arg0 = (EntertainmentConfig)LuaScriptMgr.GetNetObject(L, 2, typeof(EntertainmentConfig));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// The search runs from start to the end, so with five items IndexOf(cfg, 3) checks
			// only indexes 3 and 4.
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<EntertainmentConfig> obj = (List<EntertainmentConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.EntertainmentConfig>");
			EntertainmentConfig arg0 = (EntertainmentConfig)LuaScriptMgr.GetNetObject(L, 2, typeof(EntertainmentConfig));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// The search covers count items from start, so start plus count must not exceed Count.
			// For example, IndexOf(cfg, 1, 2) checks indexes 1 and 2.
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<fogs.proto.msg.EntertainmentConfig>.IndexOf");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<EntertainmentConfig> obj = (List<EntertainmentConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.EntertainmentConfig>");
		EntertainmentConfig arg0 = (EntertainmentConfig)LuaScriptMgr.GetNetObject(L, 2, typeof(EntertainmentConfig));
		// Only the first matching element is removed, and false is pushed when nothing matches.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<EntertainmentConfig> obj = (List<EntertainmentConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.EntertainmentConfig>");
		// Indexes are zero-based as in .NET, not one-based as in Lua tables. RemoveAt(0) removes
		// the first element, and an index outside 0 to Count-1 throws.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveAt(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<EntertainmentConfig> obj = (List<EntertainmentConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.EntertainmentConfig>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The index is zero-based, so get_Item(1) returns the second element, and an index of
		// Count or more throws ArgumentOutOfRangeException.
		EntertainmentConfig o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<EntertainmentConfig> obj = (List<EntertainmentConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.EntertainmentConfig>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		EntertainmentConfig arg1 = (EntertainmentConfig)LuaScriptMgr.GetNetObject(L, 3, typeof(EntertainmentConfig));
		// This only replaces an existing slot and cannot grow the list, so an index equal to Count
		// throws and Add must be used to append.
		obj[arg0] = arg1;
		return 0;
	}
}
