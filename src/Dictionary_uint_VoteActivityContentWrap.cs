/*
 * Exposes a generic Dictionary<uint, VoteActivityContent> to Lua scripts through static callbacks.
 * Each callback reads its arguments from the Lua stack at L, calls the matching dictionary member,
 * pushes the results back and returns how many values it pushed. Register must run first so the
 * callbacks are bound under the library name. After that, New creates dictionaries, and every
 * other callback expects the dictionary itself in stack slot 1, with keys arriving as Lua numbers
 * cast to uint. Argument problems surface as Lua errors raised through luaL_error or the
 * stack-checking helpers.
 */
using LuaInterface;

public class Dictionary_uint_VoteActivityContentWrap
{
	public Dictionary_uint_VoteActivityContentWrap()
	{
	}

	/// <summary>
	/// Type object handed back by GetClassType, computed once for the class rather than on every
	/// call.
	/// </summary>
	static System.Type classType = typeof(System.Collections.Generic.Dictionary<uint, VoteActivityContent>);

	/// <summary>
	/// Must be called with a live Lua state before any script uses the library name.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Script-callable methods, matched by name; "New" maps to the overloaded constructor
		// dispatcher below.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("get_Item", get_Item),
			new LuaMethod("set_Item", set_Item),
			new LuaMethod("Add", Add),
			new LuaMethod("ContainsKey", ContainsKey),
			new LuaMethod("Remove", Remove),
			new LuaMethod("TryGetValue", TryGetValue),
			new LuaMethod("GetEnumerator", GetEnumerator),
			new LuaMethod("New", _CreateDictionary_uint_VoteActivityContent),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Properties exposed as fields, each given a getter and null in the setter slot.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Count", get_Count, null),
			new LuaField("Comparer", get_Comparer, null),
			new LuaField("Keys", get_Keys, null),
			new LuaField("Values", get_Values, null),
		};

		// Binds the methods and fields under the global name Dictionary_uint_VoteActivityContent,
		// with object passed as the base type.
		LuaScriptMgr.RegisterLib(L, "Dictionary_uint_VoteActivityContent", typeof(System.Collections.Generic.Dictionary<uint, VoteActivityContent>), regs, fields, typeof(object));
	}

	/// <summary>
	/// Chooses a Dictionary constructor by argument count and the types in the stack slots, trying
	/// the branches in order and taking the first match. For example, New() gives an empty
	/// dictionary, New(16) gives an empty one with room for 16 entries, and New(src) copies the
	/// entries of another dictionary.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateDictionary_uint_VoteActivityContent(System.IntPtr L)
	{
		// Number of arguments the script passed; zero selects the default constructor.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			System.Collections.Generic.Dictionary<uint, VoteActivityContent> obj = new System.Collections.Generic.Dictionary<uint, VoteActivityContent>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// A fractional Lua number is truncated to the int capacity, so 16.9 becomes 16.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.Dictionary<uint, VoteActivityContent> obj = new System.Collections.Generic.Dictionary<uint, VoteActivityContent>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IDictionary<uint, VoteActivityContent>)))
		{
			// The new dictionary is a separate copy, so later changes to the source do not show up
			// in it.
			System.Collections.Generic.IDictionary<uint, VoteActivityContent> arg0 = (System.Collections.Generic.IDictionary<uint, VoteActivityContent>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IDictionary<uint, VoteActivityContent>));
			System.Collections.Generic.Dictionary<uint, VoteActivityContent> obj = new System.Collections.Generic.Dictionary<uint, VoteActivityContent>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEqualityComparer<uint>)))
		{
			// The comparer decides key equality and hashing for every later lookup on this
			// dictionary.
			System.Collections.Generic.IEqualityComparer<uint> arg0 = (System.Collections.Generic.IEqualityComparer<uint>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEqualityComparer<uint>));
			System.Collections.Generic.Dictionary<uint, VoteActivityContent> obj = new System.Collections.Generic.Dictionary<uint, VoteActivityContent>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(System.Collections.Generic.IEqualityComparer<uint>)))
		{
			// The int check on slot 1 is what separates this branch from the
			// dictionary-plus-comparer branch below.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.IEqualityComparer<uint> arg1 = (System.Collections.Generic.IEqualityComparer<uint>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEqualityComparer<uint>));
			System.Collections.Generic.Dictionary<uint, VoteActivityContent> obj = new System.Collections.Generic.Dictionary<uint, VoteActivityContent>(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IDictionary<uint, VoteActivityContent>), typeof(System.Collections.Generic.IEqualityComparer<uint>)))
		{
			System.Collections.Generic.IDictionary<uint, VoteActivityContent> arg0 = (System.Collections.Generic.IDictionary<uint, VoteActivityContent>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IDictionary<uint, VoteActivityContent>));
			System.Collections.Generic.IEqualityComparer<uint> arg1 = (System.Collections.Generic.IEqualityComparer<uint>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEqualityComparer<uint>));
			System.Collections.Generic.Dictionary<uint, VoteActivityContent> obj = new System.Collections.Generic.Dictionary<uint, VoteActivityContent>(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Reached only when no branch matched, for example two numbers or three arguments.
		// luaL_error raises a Lua error, so the return below only satisfies the compiler.
		LuaDLL.luaL_error(L, "invalid arguments to method: Dictionary<uint,VoteActivityContent>.New");
		return 0;
	}

	/// <summary>
	/// Returns the closed generic Dictionary type so scripts can compare or reflect on it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// The four property getters share one shape: slot 1 is converted to the dictionary, and if
	/// that gives null a Lua error is raised. The error text depends on whether slot 1 held a Lua
	/// table (reported as an unknown member) or something else (reported as indexing nil).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.Dictionary<uint, VoteActivityContent> obj = (System.Collections.Generic.Dictionary<uint, VoteActivityContent>)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Count");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
			}
		}

		// Only reached with a non-null dictionary, because luaL_error does not return.
		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Comparer(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.Dictionary<uint, VoteActivityContent> obj = (System.Collections.Generic.Dictionary<uint, VoteActivityContent>)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Comparer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Comparer on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.Comparer);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Keys(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.Dictionary<uint, VoteActivityContent> obj = (System.Collections.Generic.Dictionary<uint, VoteActivityContent>)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Keys");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Keys on a nil value");
			}
		}

		// Keys and Values are live views, so they reflect entries added or removed after they were
		// pushed.
		LuaScriptMgr.PushObject(L, obj.Keys);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Values(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.Dictionary<uint, VoteActivityContent> obj = (System.Collections.Generic.Dictionary<uint, VoteActivityContent>)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Values");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Values on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.Values);
		return 1;
	}

	/// <summary>
	/// Needs exactly the dictionary and a key. The indexer throws KeyNotFoundException for a
	/// missing key, so scripts that may miss should call TryGetValue or ContainsKey instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.Dictionary<uint, VoteActivityContent> obj = (System.Collections.Generic.Dictionary<uint, VoteActivityContent>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,VoteActivityContent>");
		// A fractional key is truncated, so 5.8 looks up key 5.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		VoteActivityContent o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.Dictionary<uint, VoteActivityContent> obj = (System.Collections.Generic.Dictionary<uint, VoteActivityContent>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,VoteActivityContent>");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		VoteActivityContent arg1 = (VoteActivityContent)LuaScriptMgr.GetNetObject(L, 3, typeof(VoteActivityContent));
		// Unlike Add, the indexer setter overwrites an existing entry instead of failing.
		obj[arg0] = arg1;
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.Dictionary<uint, VoteActivityContent> obj = (System.Collections.Generic.Dictionary<uint, VoteActivityContent>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,VoteActivityContent>");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		VoteActivityContent arg1 = (VoteActivityContent)LuaScriptMgr.GetNetObject(L, 3, typeof(VoteActivityContent));
		// Dictionary.Add throws ArgumentException when the key already exists; set_Item is the way
		// to overwrite.
		obj.Add(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ContainsKey(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.Dictionary<uint, VoteActivityContent> obj = (System.Collections.Generic.Dictionary<uint, VoteActivityContent>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,VoteActivityContent>");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.ContainsKey(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.Dictionary<uint, VoteActivityContent> obj = (System.Collections.Generic.Dictionary<uint, VoteActivityContent>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,VoteActivityContent>");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		// Pushes false rather than failing when the key is absent.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TryGetValue(System.IntPtr L)
	{
		// Three slots are required although slot 3 is never read. It stands in for the out
		// parameter, so scripts pass any placeholder there.
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.Dictionary<uint, VoteActivityContent> obj = (System.Collections.Generic.Dictionary<uint, VoteActivityContent>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,VoteActivityContent>");
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		VoteActivityContent arg1 = null;
		// On a miss, arg1 stays null and o is false, so the script receives false plus the null
		// value as its two results.
		bool o = obj.TryGetValue(arg0, out arg1);
		LuaScriptMgr.Push(L, o);
		LuaScriptMgr.PushObject(L, arg1);
		return 2;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.Dictionary<uint, VoteActivityContent> obj = (System.Collections.Generic.Dictionary<uint, VoteActivityContent>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,VoteActivityContent>");
		// Dictionary's enumerator is a struct, and casting it to IEnumerator boxes it once, so the
		// Lua side advances a single shared object. Adding or removing entries while iterating
		// makes its MoveNext throw InvalidOperationException.
		System.Collections.Generic.Dictionary<uint, VoteActivityContent>.Enumerator o = obj.GetEnumerator();
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}
}
