/*
 * Exposes a List<Goods> to Lua as the library GoodsList: Register gives uLua a table of static
 * callbacks and two fields, and each callback reads its arguments from the Lua stack, acts on the
 * list and pushes any result back. Methods expect the list itself in stack slot 1, so real
 * arguments start at slot 2, and each callback returns how many values it pushed. The Capacity and
 * Count accessors check for a null list themselves and raise a Lua error with a readable message.
 * Register must run on a Lua state before scripts can call GoodsList.New or any other member.
 */
using LuaInterface;

public class GoodsListWrap
{
	public GoodsListWrap()
	{
	}
	/// <summary>
	/// Returned by GetClassType so Lua code can obtain the System.Type of the wrapped list.
	/// </summary>
	private static System.Type classType = typeof(System.Collections.Generic.List<Goods>);

	public static void Register(System.IntPtr L)
	{
		// Each Lua name is bound to a callback below; "New" maps to the constructor wrapper, and
		// the list indexer is reached through get_Item and set_Item.
		LuaMethod[] regs = new LuaMethod[]{new LuaMethod("Add", Add), new LuaMethod("Clear", Clear), new LuaMethod("Contains", Contains), new LuaMethod("GetEnumerator", GetEnumerator), new LuaMethod("IndexOf", IndexOf), new LuaMethod("Remove", Remove), new LuaMethod("RemoveAt", RemoveAt), new LuaMethod("get_Item", get_Item), new LuaMethod("set_Item", set_Item), new LuaMethod("New", _CreateGoodsList), new LuaMethod("GetClassType", GetClassType)};

		// Count gets a null setter, so Lua can read it but not assign it; Capacity can be both
		// read and set.
		LuaField[] fields = new LuaField[]{new LuaField("Capacity", get_Capacity, set_Capacity), new LuaField("Count", get_Count, null)};

		LuaScriptMgr.RegisterLib(L, "GoodsList", typeof(System.Collections.Generic.List<Goods>), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGoodsList(System.IntPtr L)
	{
		// The number of values on the stack is the argument count, which picks the constructor
		// overload below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			System.Collections.Generic.List<Goods> obj = new System.Collections.Generic.List<Goods>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// The cast truncates the Lua number, so New(10.7) asks for capacity 10; a negative
			// value makes the List constructor throw.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<Goods> obj = new System.Collections.Generic.List<Goods>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<Goods>)))
		{
			System.Collections.Generic.IEnumerable<Goods> arg0 = (System.Collections.Generic.IEnumerable<Goods>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<Goods>));
			// Copies the items of the given sequence, so later changes to the source do not reach
			// the new list.
			System.Collections.Generic.List<Goods> obj = new System.Collections.Generic.List<Goods>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any other argument count or type, for example two arguments, raises a Lua error; the
			// return below only satisfies the compiler.
			LuaDLL.luaL_error(L, "invalid arguments to method: List<Goods>.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capacity(System.IntPtr L)
	{
		// The object in slot 1 is cast to the list; null means slot 1 held nil or a plain table,
		// and lua_type picks the matching message.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<Goods> obj = (System.Collections.Generic.List<Goods>)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			else
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
		}

		// luaL_error does not return normally, so this line runs only when obj is a real list.
		LuaScriptMgr.Push(L, obj.Capacity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<Goods> obj = (System.Collections.Generic.List<Goods>)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Count");
			else
				LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
		}

		// Count is the number of items, not the reserved space: after New(10) and one Add, Count
		// is 1 while Capacity stays 10.
		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<Goods> obj = (System.Collections.Generic.List<Goods>)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			else
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
		}

		// The new value comes from slot 3, not slot 2; setting it below Count, such as 3 on a list
		// of 5 items, throws from List.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		// Exactly two stack values are required: the list and the item to append.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<Goods> obj = (System.Collections.Generic.List<Goods>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Goods>");
		Goods arg0 = (Goods)LuaScriptMgr.GetNetObject(L, 2, typeof(Goods));
		obj.Add(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<Goods> obj = (System.Collections.Generic.List<Goods>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Goods>");
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<Goods> obj = (System.Collections.Generic.List<Goods>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Goods>");
		Goods arg0 = (Goods)LuaScriptMgr.GetNetObject(L, 2, typeof(Goods));
		// Matching uses the default equality of Goods, so reference equality unless Goods
		// overrides Equals.
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<Goods> obj = (System.Collections.Generic.List<Goods>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Goods>");
		// The returned enumerator throws on its next MoveNext if the list is changed after it was
		// created.
		System.Collections.Generic.List<Goods>.Enumerator o = obj.GetEnumerator();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(System.IntPtr L)
	{
		// Two values search the whole list, three start at an index, four also limit how many
		// items are searched; indices are zero-based, so on [a, b, a] IndexOf(a, 1) gives 2 and a
		// miss gives -1.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<Goods> obj = (System.Collections.Generic.List<Goods>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Goods>");
			Goods arg0 = (Goods)LuaScriptMgr.GetNetObject(L, 2, typeof(Goods));
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<Goods> obj = (System.Collections.Generic.List<Goods>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Goods>");
			Goods arg0 = (Goods)LuaScriptMgr.GetNetObject(L, 2, typeof(Goods));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<Goods> obj = (System.Collections.Generic.List<Goods>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Goods>");
			Goods arg0 = (Goods)LuaScriptMgr.GetNetObject(L, 2, typeof(Goods));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<Goods>.IndexOf");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<Goods> obj = (System.Collections.Generic.List<Goods>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Goods>");
		Goods arg0 = (Goods)LuaScriptMgr.GetNetObject(L, 2, typeof(Goods));
		// Only the first matching item is removed; the pushed result is false when none matched.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<Goods> obj = (System.Collections.Generic.List<Goods>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Goods>");
		// The index is zero-based and later items shift down: RemoveAt(0) on [a, b, c] leaves [b,
		// c].
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveAt(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<Goods> obj = (System.Collections.Generic.List<Goods>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Goods>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The index must be from 0 to Count - 1, otherwise List throws
		// ArgumentOutOfRangeException.
		Goods o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<Goods> obj = (System.Collections.Generic.List<Goods>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Goods>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Goods arg1 = (Goods)LuaScriptMgr.GetNetObject(L, 3, typeof(Goods));
		// This only replaces an existing item; an index equal to Count throws rather than
		// appending.
		obj[arg0] = arg1;
		return 0;
	}
}
