/*
 * Exposes a generic list of QualifyingStatsInfo records to Lua as the library
 * QualifyingStatsInfoList. Register binds each Lua name to a static callback, and Lua then calls
 * those callbacks with arguments on its stack. Each callback reads its arguments by stack slot,
 * with slot 1 being the list itself, then calls the matching List<T> member and pushes any result
 * back. The integer it returns is the number of values it pushed. The only shared state is the
 * cached list type.
 */
using LuaInterface;

public class QualifyingStatsInfoListWrap {
	public QualifyingStatsInfoListWrap() {
	}
	/// <summary>
	/// Holds the list type once, so GetClassType can push it without building the generic type
	/// again on each call.
	/// </summary>
	private static System.Type classType = typeof(System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo>);

	/// <summary>
	/// Must run on a Lua state before any script uses the library. "New" is bound to the creator,
	/// and Count gets a null setter, which makes it read-only from Lua while Capacity stays
	/// writable.
	/// </summary>
	public static void Register(nint L) {
		LuaMethod[] lualibFuncs = new LuaMethod[] {
			new LuaMethod("Add", new LuaInterface.LuaCSFunction(Add)),
			new LuaMethod("Clear", new LuaInterface.LuaCSFunction(Clear)),
			new LuaMethod("Contains", new LuaInterface.LuaCSFunction(Contains)),
			new LuaMethod("GetEnumerator", new LuaInterface.LuaCSFunction(GetEnumerator)),
			new LuaMethod("IndexOf", new LuaInterface.LuaCSFunction(IndexOf)),
			new LuaMethod("Remove", new LuaInterface.LuaCSFunction(Remove)),
			new LuaMethod("RemoveAt", new LuaInterface.LuaCSFunction(RemoveAt)),
			new LuaMethod("get_Item", new LuaInterface.LuaCSFunction(get_Item)),
			new LuaMethod("set_Item", new LuaInterface.LuaCSFunction(set_Item)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateQualifyingStatsInfoList)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
		};
		LuaField[] lualibFields = new LuaField[] {
			new LuaField("Capacity", new LuaInterface.LuaCSFunction(get_Capacity), new LuaInterface.LuaCSFunction(set_Capacity)),
			new LuaField("Count", new LuaInterface.LuaCSFunction(get_Count), null),
		};

		LuaScriptMgr.RegisterLib(L, "QualifyingStatsInfoList", typeof(System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo>), lualibFuncs, lualibFields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateQualifyingStatsInfoList(nint L) {
		// The number of arguments on the stack picks the constructor overload.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// The branch order matters: the int check comes before the IEnumerable check, so New(8)
		// makes an empty list with capacity 8, not a copy of anything.
		if (count == 0)
		{
			System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo> obj = new System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo> obj = new System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<telnorix.proto.msg.QualifyingStatsInfo>)))
		{
			// List<T>(IEnumerable) copies the elements, so later changes to the source do not
			// reach the new list.
			System.Collections.Generic.IEnumerable<telnorix.proto.msg.QualifyingStatsInfo> arg0 = (System.Collections.Generic.IEnumerable<telnorix.proto.msg.QualifyingStatsInfo>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<telnorix.proto.msg.QualifyingStatsInfo>));
			System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo> obj = new System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Any other argument shape, such as two arguments, raises a Lua error.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<fogs.proto.msg.QualifyingStatsInfo>.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(nint L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Capacity(nint L) {
		// For a field getter, slot 1 holds the object being indexed. A nil or a plain Lua table
		// gives no list, and each case gets its own error message.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo>)o;

		if (obj == null) {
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

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Count(nint L) {
		// Uses the same null and table checks as get_Capacity.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo>)o;

		if (obj == null) {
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

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Capacity(nint L) {
		// Slot 1 is the list and slot 3 is the assigned value; slot 2 is not read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo>)o;

		if (obj == null) {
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

		// List<T> throws ArgumentOutOfRangeException when the capacity is set below Count. For
		// example, a list of 5 records cannot take Capacity = 3.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Add(nint L) {
		// Expects two arguments: the list, called with colon syntax, and the record to append.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.QualifyingStatsInfo>");
		telnorix.proto.msg.QualifyingStatsInfo arg0 = (telnorix.proto.msg.QualifyingStatsInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.QualifyingStatsInfo));
		obj.Add(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(nint L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.QualifyingStatsInfo>");
		// Sets Count to 0. Capacity is left unchanged.
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Contains(nint L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.QualifyingStatsInfo>");
		telnorix.proto.msg.QualifyingStatsInfo arg0 = (telnorix.proto.msg.QualifyingStatsInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.QualifyingStatsInfo));
		// Matches by the record type's equality, which for a class without an override means the
		// same instance.
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEnumerator(nint L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.QualifyingStatsInfo>");
		// List<T>.Enumerator is a struct. The cast to IEnumerator boxes it once, so every MoveNext
		// call from Lua advances that single copy. After the list is changed, the enumerator
		// throws on its next MoveNext.
		System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo>.Enumerator o = obj.GetEnumerator();
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IndexOf(nint L) {
		// The argument count selects the IndexOf overload: 2 searches the whole list, 3 searches
		// from a start index, and 4 takes a start index and a count.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.QualifyingStatsInfo>");
			telnorix.proto.msg.QualifyingStatsInfo arg0 = (telnorix.proto.msg.QualifyingStatsInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.QualifyingStatsInfo));
			// The result is the zero-based position, or -1 when the record is not found.
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.QualifyingStatsInfo>");
			telnorix.proto.msg.QualifyingStatsInfo arg0 = (telnorix.proto.msg.QualifyingStatsInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.QualifyingStatsInfo));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// With 5 records, IndexOf(x, 2) searches indexes 2 to 4. A start above Count throws.
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.QualifyingStatsInfo>");
			telnorix.proto.msg.QualifyingStatsInfo arg0 = (telnorix.proto.msg.QualifyingStatsInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.QualifyingStatsInfo));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// IndexOf(x, 1, 3) searches indexes 1 to 3. Start plus count must not go past Count.
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<fogs.proto.msg.QualifyingStatsInfo>.IndexOf");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Remove(nint L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.QualifyingStatsInfo>");
		telnorix.proto.msg.QualifyingStatsInfo arg0 = (telnorix.proto.msg.QualifyingStatsInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(telnorix.proto.msg.QualifyingStatsInfo));
		// Removes only the first match, and pushes false when there was nothing to remove.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAt(nint L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.QualifyingStatsInfo>");
		// The index is zero-based, unlike Lua's usual one-based indexing. Later elements shift
		// down, so RemoveAt(0) on [a, b, c] leaves [b, c].
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveAt(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Item(nint L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.QualifyingStatsInfo>");
		// The int cast drops any fraction, so 2.7 reads index 2. An index below 0 or at or above
		// Count throws ArgumentOutOfRangeException.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		telnorix.proto.msg.QualifyingStatsInfo o = obj[arg0];
		// Pushes the list's own element rather than a copy, so changes a script makes to it are
		// seen by the list.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Item(nint L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo> obj = (System.Collections.Generic.List<telnorix.proto.msg.QualifyingStatsInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<fogs.proto.msg.QualifyingStatsInfo>");
		// Only replaces an existing slot. Assigning at index Count throws instead of appending, so
		// use Add to grow the list.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		telnorix.proto.msg.QualifyingStatsInfo arg1 = (telnorix.proto.msg.QualifyingStatsInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.QualifyingStatsInfo));
		obj[arg0] = arg1;
		return 0;
	}
}
