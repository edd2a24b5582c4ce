/*
 * Exposes List<KeyValueData> to Lua as the library KeyValueDataList and forwards each script call
 * to the matching List member. Every callback reads its arguments from the Lua stack, with the
 * list itself at index 1, and returns the number of results it pushed back. Register must run
 * before scripts use the type: New builds lists, Capacity and Count are fields, and the rest are
 * methods. Indices go straight to List and are therefore zero-based, so list:get_Item(0) returns
 * the first record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;

using telnorix.proto.msg;

public class KeyValueDataListWrap
{
    public KeyValueDataListWrap()
    {
    }

	/// <summary>
	/// Cached type that GetClassType hands to scripts.
	/// </summary>
	private static Type classType = typeof(List<KeyValueData>);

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
			new LuaMethod("New", _CreateKeyValueDataList),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};

		LuaScriptMgr.RegisterLib(L, "KeyValueDataList", typeof(List<KeyValueData>), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateKeyValueDataList(IntPtr L)
	{
		// The overload is chosen from the argument count and types, tried in order. No arguments
		// gives an empty list; one number gives an empty list with that capacity; one enumerable
		// of KeyValueData copies its records. For example, New(16) yields Count 0 and Capacity 16.
		// Any other argument shape ends in the error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			List<KeyValueData> obj = new List<KeyValueData>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// A fractional number truncates, so New(2.5) reserves room for 2. A negative number
			// makes the List constructor throw.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			List<KeyValueData> obj = new List<KeyValueData>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(IEnumerable<KeyValueData>)))
		{
			// The new list keeps its own sequence of record references, so later adds or removals
			// on the source leave it unchanged.
			IEnumerable<KeyValueData> arg0 = (IEnumerable<KeyValueData>)LuaScriptMgr.GetNetObject(L, 1, typeof(IEnumerable<KeyValueData>));
			List<KeyValueData> obj = new List<KeyValueData>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<fogs.proto.msg.KeyValueData>.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Capacity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		List<KeyValueData> obj = (List<KeyValueData>)o;

		if (((List<KeyValueData>)(obj) == null))
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if ((types == LuaTypes.LUA_TTABLE))
			{
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
			}
		}

		LuaScriptMgr.Push(L, (int)obj.Capacity);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Count(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		List<KeyValueData> obj = (List<KeyValueData>)o;

		if (((List<KeyValueData>)(obj) == null))
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if ((types == LuaTypes.LUA_TTABLE))
			{
				LuaDLL.luaL_error(L, "unknown member name Count");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
			}
		}

		LuaScriptMgr.Push(L, (int)obj.Count);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Capacity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		List<KeyValueData> obj = (List<KeyValueData>)o;

		if (((List<KeyValueData>)(obj) == null))
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if ((types == LuaTypes.LUA_TTABLE))
			{
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
			}
		}

		// As in any field setter, the value comes from index 3 and truncates toward zero. A value
		// below Count makes List throw ArgumentOutOfRangeException.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Add(IntPtr L)
	{
		// Both the list and the record must be on the stack, so scripts call this with colon
		// syntax, as list:Add(record).
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<KeyValueData> obj = (List<KeyValueData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.KeyValueData>");
		telnorix.proto.msg.KeyValueData arg0 = (telnorix.proto.msg.KeyValueData)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.KeyValueData));
		obj.Add(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<KeyValueData> obj = (List<KeyValueData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.KeyValueData>");
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<KeyValueData> obj = (List<KeyValueData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.KeyValueData>");
		telnorix.proto.msg.KeyValueData arg0 = (telnorix.proto.msg.KeyValueData)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.KeyValueData));
		// List compares using KeyValueData's Equals, which decides whether a separate record with
		// the same contents counts as present.
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<KeyValueData> obj = (List<KeyValueData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.KeyValueData>");
		List<KeyValueData>.Enumerator o = obj.GetEnumerator();
		// The cast boxes the struct enumerator once. The script then holds that single boxed copy,
		// so its MoveNext and Current calls advance the same state.
		LuaScriptMgr.Push(L, (IEnumerator)o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IndexOf(IntPtr L)
	{
		// The overload follows the stack size. Two values search the whole list, three add a start
		// index, and four add a start and a count. For example, IndexOf(r, 2, 3) looks only at
		// positions 2 to 4. The result is -1 when no match is found.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<KeyValueData> obj = (List<KeyValueData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.KeyValueData>");
			telnorix.proto.msg.KeyValueData arg0 = (telnorix.proto.msg.KeyValueData)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.KeyValueData));
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<KeyValueData> obj = (List<KeyValueData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.KeyValueData>");
			telnorix.proto.msg.KeyValueData arg0 = (telnorix.proto.msg.KeyValueData)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.KeyValueData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<KeyValueData> obj = (List<KeyValueData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.KeyValueData>");
			telnorix.proto.msg.KeyValueData arg0 = (telnorix.proto.msg.KeyValueData)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.KeyValueData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<fogs.proto.msg.KeyValueData>.IndexOf");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<KeyValueData> obj = (List<KeyValueData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.KeyValueData>");
		telnorix.proto.msg.KeyValueData arg0 = (telnorix.proto.msg.KeyValueData)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.KeyValueData));
		// Only the first matching record is removed. When nothing matches, the list is left
		// unchanged and false is pushed.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<KeyValueData> obj = (List<KeyValueData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.KeyValueData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Later records shift down by one. An index outside 0 to Count-1 makes List throw.
		obj.RemoveAt(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<KeyValueData> obj = (List<KeyValueData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.KeyValueData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The index must lie in 0 to Count-1, otherwise List throws ArgumentOutOfRangeException.
		telnorix.proto.msg.KeyValueData o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<KeyValueData> obj = (List<KeyValueData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.KeyValueData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		telnorix.proto.msg.KeyValueData arg1 = (telnorix.proto.msg.KeyValueData)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.KeyValueData));
		// This replaces an existing slot and cannot append, so setting index Count throws; scripts
		// grow the list with Add instead.
		obj[arg0] = arg1;
		return 0;
	}
}
