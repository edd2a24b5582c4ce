/*
 * Binds List<FashionExclusive> into Lua as the library List_FashionExclusive, with object as its
 * base type. Register passes the method table and the Capacity/Count property table to
 * LuaScriptMgr.RegisterLib. Each callback reads its receiver and arguments from the Lua stack by
 * position, calls the matching List member, and returns how many values it pushed. Methods fetch
 * the list with GetNetObjectSelf, while property accessors use GetLuaObject and raise their own
 * errors.
 */
using System;
using LuaInterface;

public class List_FashionExclusiveWrap
{
	/// <summary>
	/// Each LuaMethod pairs the name Lua calls with its callback, and element access is published
	/// as the plain methods get_Item and set_Item.
	/// </summary>
	public static void Register(System.IntPtr L)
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
			new LuaMethod("New", _CreateList_FashionExclusive),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};

		LuaScriptMgr.RegisterLib(L, "List_FashionExclusive", typeof(System.Collections.Generic.List<FashionExclusive>), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateList_FashionExclusive(IntPtr L)
	{
		// The stack height is the constructor argument count: 0 builds an empty list, and 1 is
		// dispatched on the argument's type.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			System.Collections.Generic.List<FashionExclusive> obj = new System.Collections.Generic.List<FashionExclusive>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<FashionExclusive> obj = new System.Collections.Generic.List<FashionExclusive>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<FashionExclusive>)))
		{
			System.Collections.Generic.IEnumerable<FashionExclusive> arg0 = (System.Collections.Generic.IEnumerable<FashionExclusive>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<FashionExclusive>));
			System.Collections.Generic.List<FashionExclusive> obj = new System.Collections.Generic.List<FashionExclusive>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Reached with two or more arguments, or with one that is neither an int nor a
		// FashionExclusive sequence.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<FashionExclusive>.New");
		return 0;
	}

	static System.Type classType = typeof(System.Collections.Generic.List<FashionExclusive>);

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Capacity(IntPtr L)
	{
		// Property accessors read slot 1 with GetLuaObject and report a null receiver themselves.
		// A Lua table gets the unknown-member message, and any other value gets the nil-index
		// message.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<FashionExclusive> obj = (System.Collections.Generic.List<FashionExclusive>)o;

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

		// In standard Lua, luaL_error raises an error and does not return, so this line is reached
		// with a non-null list.
		LuaScriptMgr.Push(L, obj.Capacity);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<FashionExclusive> obj = (System.Collections.Generic.List<FashionExclusive>)o;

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

		// Count can be below Capacity: after New(10), Count is 0 while Capacity is 10.
		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Capacity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<FashionExclusive> obj = (System.Collections.Generic.List<FashionExclusive>)o;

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

		// The new value comes from stack slot 3, and slot 2 is not read. A Capacity below Count
		// makes List throw ArgumentOutOfRangeException.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Add(IntPtr L)
	{
		// The count includes the list in slot 1, so Lua calls this as list:Add(item).
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<FashionExclusive> obj = (System.Collections.Generic.List<FashionExclusive>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FashionExclusive>");
		FashionExclusive arg0 = (FashionExclusive)LuaScriptMgr.GetNetObject(L, 2, typeof(FashionExclusive));
		obj.Add(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<FashionExclusive> obj = (System.Collections.Generic.List<FashionExclusive>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FashionExclusive>");
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<FashionExclusive> obj = (System.Collections.Generic.List<FashionExclusive>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FashionExclusive>");
		FashionExclusive arg0 = (FashionExclusive)LuaScriptMgr.GetNetObject(L, 2, typeof(FashionExclusive));
		// Contains, IndexOf and Remove match items using FashionExclusive's default equality, so
		// results for distinct items depend on that type's Equals.
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<FashionExclusive> obj = (System.Collections.Generic.List<FashionExclusive>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FashionExclusive>");
		System.Collections.Generic.List<FashionExclusive>.Enumerator o = obj.GetEnumerator();
		// Casting the struct enumerator to IEnumerator boxes it, so Lua holds one shared copy. Its
		// MoveNext throws InvalidOperationException once the list is modified.
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		// The height includes the list, so 2, 3 and 4 select IndexOf(item), IndexOf(item, start)
		// and IndexOf(item, start, count). The result is an absolute index, or -1 when the item is
		// not found.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<FashionExclusive> obj = (System.Collections.Generic.List<FashionExclusive>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FashionExclusive>");
			FashionExclusive arg0 = (FashionExclusive)LuaScriptMgr.GetNetObject(L, 2, typeof(FashionExclusive));
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<FashionExclusive> obj = (System.Collections.Generic.List<FashionExclusive>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FashionExclusive>");
			FashionExclusive arg0 = (FashionExclusive)LuaScriptMgr.GetNetObject(L, 2, typeof(FashionExclusive));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<FashionExclusive> obj = (System.Collections.Generic.List<FashionExclusive>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FashionExclusive>");
			FashionExclusive arg0 = (FashionExclusive)LuaScriptMgr.GetNetObject(L, 2, typeof(FashionExclusive));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Start and count must fit inside the list or List throws ArgumentOutOfRangeException.
			// For example, with Count 5, IndexOf(x, 3, 2) checks only indices 3 and 4.
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<FashionExclusive>.IndexOf");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<FashionExclusive> obj = (System.Collections.Generic.List<FashionExclusive>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FashionExclusive>");
		FashionExclusive arg0 = (FashionExclusive)LuaScriptMgr.GetNetObject(L, 2, typeof(FashionExclusive));
		// Only the first match is removed; when nothing matches, false is pushed rather than an
		// error raised.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<FashionExclusive> obj = (System.Collections.Generic.List<FashionExclusive>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FashionExclusive>");
		// Indices are zero-based as in C#, not one-based as in Lua: RemoveAt(0) drops the first
		// element. An index outside 0 to Count-1 makes List throw ArgumentOutOfRangeException, as
		// in get_Item and set_Item.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveAt(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<FashionExclusive> obj = (System.Collections.Generic.List<FashionExclusive>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FashionExclusive>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		FashionExclusive o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<FashionExclusive> obj = (System.Collections.Generic.List<FashionExclusive>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FashionExclusive>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		FashionExclusive arg1 = (FashionExclusive)LuaScriptMgr.GetNetObject(L, 3, typeof(FashionExclusive));
		// Assignment only replaces an existing element; index Count does not append but throws.
		obj[arg0] = arg1;
		return 0;
	}
}
