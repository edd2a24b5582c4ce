/*
 * Exposes List<SkillConsumable> to Lua as a library named "SkillConsumableList". Register hands
 * tables of method and property callbacks to LuaScriptMgr.RegisterLib, and Lua calls then reach
 * the static functions below. Each callback reads its arguments from the Lua stack, with the list
 * itself at index 1 for instance calls, and forwards them to the matching List member. It then
 * pushes any result and returns how many values it pushed. The only shared state is the cached
 * class type; every other call works on the list passed in from Lua.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class SkillConsumableListWrap
{
	/// <summary>
	/// Cached once and returned by GetClassType.
	/// </summary>
	private static Type classType = typeof(List<SkillConsumable>);

	public static void Register(IntPtr L)
	{
		// get_Item and set_Item back the indexer, and "New" maps to the constructor overloads in
		// _CreateSkillConsumableList.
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
			new LuaMethod("New", _CreateSkillConsumableList),
			new LuaMethod("GetClassType", GetClassType)
		};
		// The null setter for Count makes it read-only from Lua, while Capacity can be both read
		// and written.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null)
		};
		LuaScriptMgr.RegisterLib(L, "SkillConsumableList", typeof(List<SkillConsumable>), methods, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSkillConsumableList(IntPtr L)
	{
		// The constructor overload is chosen by argument count and type. The Int32 check comes
		// before the IEnumerable check, so New(8) gives an empty list with capacity 8, while
		// New(otherList) copies the elements of otherList.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			List<SkillConsumable> obj = new List<SkillConsumable>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Int32)))
		{
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 1);
			List<SkillConsumable> obj = new List<SkillConsumable>(arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(IEnumerable<SkillConsumable>)))
		{
			IEnumerable<SkillConsumable> arg1 = (IEnumerable<SkillConsumable>)LuaScriptMgr.GetNetObject(L, 1, typeof(IEnumerable<SkillConsumable>));
			List<SkillConsumable> obj = new List<SkillConsumable>(arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error instead of returning, so the final return is reached
			// only if it ever returns.
			LuaDLL.luaL_error(L, "invalid arguments to method: List<SkillConsumable>.New");
		}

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
		// When the object at index 1 is null, the error message depends on the Lua type there: a
		// plain table means the member is missing, and anything else is reported as indexing nil.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		List<SkillConsumable> v = (List<SkillConsumable>)obj;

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

		// Reached only with a non-null list, because each null branch raises a Lua error first.
		LuaScriptMgr.Push(L, v.Capacity);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		List<SkillConsumable> v = (List<SkillConsumable>)obj;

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

		LuaScriptMgr.Push(L, v.Count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		List<SkillConsumable> v = (List<SkillConsumable>)obj;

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

		// The new value is read from stack index 3, not 2. List throws ArgumentOutOfRangeException
		// if the value is below Count.
		v.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		// Exactly two arguments are required: the list and the item.
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SkillConsumable> obj = (List<SkillConsumable>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillConsumable>");
		SkillConsumable arg0 = (SkillConsumable)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillConsumable));
		obj.Add(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<SkillConsumable> obj = (List<SkillConsumable>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillConsumable>");
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SkillConsumable> obj = (List<SkillConsumable>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillConsumable>");
		SkillConsumable arg0 = (SkillConsumable)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillConsumable));
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<SkillConsumable> obj = (List<SkillConsumable>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillConsumable>");
		// The struct enumerator is boxed as IEnumerator, so Lua holds a single copy whose MoveNext
		// advances. If the list changes during the walk, MoveNext throws
		// InvalidOperationException.
		List<SkillConsumable>.Enumerator o = obj.GetEnumerator();
		LuaScriptMgr.Push(L, (IEnumerator)o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		// The overload follows the argument count: 2 searches the whole list, 3 searches from a
		// start index, and 4 searches a range. For example, IndexOf(x, 2, 3) checks indices 2 to 4
		// and returns -1 if x is absent.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<SkillConsumable> obj = (List<SkillConsumable>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillConsumable>");
			SkillConsumable arg0 = (SkillConsumable)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillConsumable));
			Int32 o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<SkillConsumable> obj = (List<SkillConsumable>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillConsumable>");
			SkillConsumable arg0 = (SkillConsumable)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillConsumable));
			// Lua numbers arrive as doubles, and the cast truncates, so 2.9 becomes 2.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			Int32 o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<SkillConsumable> obj = (List<SkillConsumable>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillConsumable>");
			SkillConsumable arg0 = (SkillConsumable)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillConsumable));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			Int32 o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<SkillConsumable>.IndexOf");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SkillConsumable> obj = (List<SkillConsumable>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillConsumable>");
		SkillConsumable arg0 = (SkillConsumable)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillConsumable));
		// Removes only the first equal item and returns false when none is found.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SkillConsumable> obj = (List<SkillConsumable>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillConsumable>");
		// Indices are zero-based, unlike Lua tables: RemoveAt(0) removes the first item, and an
		// index at or above Count throws.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveAt(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SkillConsumable> obj = (List<SkillConsumable>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillConsumable>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Zero-based as well, so obj[Count] throws rather than returning nil.
		SkillConsumable o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		// Takes the list, an index and a value. The index must already exist, so this cannot
		// append.
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<SkillConsumable> obj = (List<SkillConsumable>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillConsumable>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		SkillConsumable arg1 = (SkillConsumable)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillConsumable));
		obj[arg0] = arg1;
		return 0;
	}
}
