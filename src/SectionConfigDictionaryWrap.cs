/*
 * Exposes a Dictionary keyed by uint with SectionConfig values to Lua under the name
 * SectionConfigDictionary. Register builds a table of named static callbacks and read-only fields
 * and passes them to LuaScriptMgr.RegisterLib. Each callback reads its arguments from the Lua
 * stack of L, with slot 1 holding the dictionary for instance calls. It then calls the matching
 * dictionary member, pushes the results back, and returns how many values it pushed. The only
 * state shared between calls is the type cached in classType.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no per-instance data; Lua reaches the dictionary only through the static callbacks
/// registered below.
/// </summary>
public class SectionConfigDictionaryWrap
{
	public SectionConfigDictionaryWrap()
	{
	}

	/// <summary>
	/// Computed once and returned by GetClassType, so scripts can get the wrapped dictionary type
	/// without spelling out the generic type themselves.
	/// </summary>
	private static Type classType = typeof(System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig>);

	public static void Register(IntPtr L)
	{
		// Each name becomes a Lua-callable function bound to the callback beside it; New maps to
		// the constructor dispatcher _CreateSectionConfigDictionary.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("get_Item", get_Item),
			new LuaMethod("set_Item", set_Item),
			new LuaMethod("Add", Add),
			new LuaMethod("ContainsKey", ContainsKey),
			new LuaMethod("Remove", Remove),
			new LuaMethod("TryGetValue", TryGetValue),
			new LuaMethod("GetEnumerator", GetEnumerator),
			new LuaMethod("New", _CreateSectionConfigDictionary),
			new LuaMethod("GetClassType", GetClassType)
		};
		// Passing null as the setter makes all four properties read-only from Lua; only getters
		// are supplied.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Count", get_Count, null),
			new LuaField("Comparer", get_Comparer, null),
			new LuaField("Keys", get_Keys, null),
			new LuaField("Values", get_Values, null)
		};		
		// The final argument registers System.Object as the base type of the library.
		LuaScriptMgr.RegisterLib(L, "SectionConfigDictionary", typeof(System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig>), regs, fields, typeof(System.Object));
	}	

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 _CreateSectionConfigDictionary(IntPtr L)
	{
        // The number of values on the stack decides which constructor overloads are tried.
        Int32 count = LuaDLL.lua_gettop(L);

		// No arguments gives an empty dictionary with the default capacity and the default uint
		// comparer.
		if (count == 0)
		{
            System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig> obj = new System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
        {
            // This branch is checked before the IDictionary and comparer branches, so a single
            // number always picks the capacity overload; a negative capacity makes the Dictionary
            // constructor throw ArgumentOutOfRangeException.
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
            System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig> obj = new System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig>(arg0);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IDictionary<uint, telnorix.proto.config.SectionConfig>)))
		{
			// Copies every entry of the source, so later adds or removes on either dictionary do
			// not affect the other.
			System.Collections.Generic.IDictionary<uint, telnorix.proto.config.SectionConfig> arg0 = (System.Collections.Generic.IDictionary<uint, telnorix.proto.config.SectionConfig>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IDictionary<uint, telnorix.proto.config.SectionConfig>));
			System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig> obj = new System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEqualityComparer<uint>)))
        {
            // The given comparer decides equality and hashing for every later lookup, so two
            // different uint keys it treats as equal share one entry.
            System.Collections.Generic.IEqualityComparer<uint> arg0 = (System.Collections.Generic.IEqualityComparer<uint>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEqualityComparer<uint>));
            System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig> obj = new System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig>(arg0);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(System.Collections.Generic.IEqualityComparer<uint>)))
        {
            // With two arguments the capacity-plus-comparer shape is tested before the
            // dictionary-plus-comparer shape, and the first match wins.
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
            System.Collections.Generic.IEqualityComparer<uint> arg1 = (System.Collections.Generic.IEqualityComparer<uint>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEqualityComparer<uint>));
            System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig> obj = new System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig>(arg0, arg1);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IDictionary<uint, telnorix.proto.config.SectionConfig>), typeof(System.Collections.Generic.IEqualityComparer<uint>)))
        {
            // If the source holds keys that this comparer treats as equal, the copying constructor
            // throws ArgumentException for the duplicate.
            System.Collections.Generic.IDictionary<uint, telnorix.proto.config.SectionConfig> arg0 = (System.Collections.Generic.IDictionary<uint, telnorix.proto.config.SectionConfig>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IDictionary<uint, telnorix.proto.config.SectionConfig>));
            System.Collections.Generic.IEqualityComparer<uint> arg1 = (System.Collections.Generic.IEqualityComparer<uint>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEqualityComparer<uint>));
            System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig> obj = new System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig>(arg0, arg1);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
		// Every other argument count or type combination, such as two numbers or three arguments,
		// ends here with a Lua error naming New.
		LuaDLL.luaL_error(L, "invalid arguments to method: Dictionary<uint,fogs.proto.config.SectionConfig>.New");
		return 0;
	}	

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 get_Count(IntPtr L)
	{
		// Property getters take the dictionary from slot 1 through GetLuaObject, without the named
		// self-check used by the methods further down.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig> o = (System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig>)obj;

		// When no dictionary is found, the message depends on the Lua type of slot 1: a table gets
		// the unknown-member message, and anything else, nil included, gets the nil-index message.
		if (o == null)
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

		LuaScriptMgr.Push(L, o.Count);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 get_Comparer(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig> o = (System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig>)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Comparer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Comparer on a nil value");
			}
		}

		// The comparer is pushed as an object, so a script can pass it back to New to build
		// another dictionary with the same key equality.
		LuaScriptMgr.PushObject(L, o.Comparer);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 get_Keys(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig> o = (System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig>)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Keys");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Keys on a nil value");
			}
		}	

		// Keys and Values are live views over this dictionary, so they reflect later changes to it
		// rather than a snapshot.
		LuaScriptMgr.PushObject(L, o.Keys);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 get_Values(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig> o = (System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig>)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Values");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Values on a nil value");
			}
		}	

		LuaScriptMgr.PushObject(L, o.Values);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 get_Item(IntPtr L)
	{
		// Expects two values: the dictionary in slot 1 and the key in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig> obj = (System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,fogs.proto.config.SectionConfig>");
        // The Lua number is cast to uint, so a fractional value such as 12.9 is truncated to key
        // 12; the same cast is used by every keyed method below.
        uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
        // A missing key makes the indexer throw KeyNotFoundException; scripts that expect misses
        // should use ContainsKey or TryGetValue instead.
        telnorix.proto.config.SectionConfig o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig> obj = (System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,fogs.proto.config.SectionConfig>");
        uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		telnorix.proto.config.SectionConfig arg1 = (telnorix.proto.config.SectionConfig)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.config.SectionConfig));
		// Unlike Add, assignment replaces the entry for an existing key instead of failing.
		obj[arg0] = arg1;
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 Add(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig> obj = (System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,fogs.proto.config.SectionConfig>");
        uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		telnorix.proto.config.SectionConfig arg1 = (telnorix.proto.config.SectionConfig)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.config.SectionConfig));
		// Throws ArgumentException when the key is already present, for example when key 5 is
		// added twice.
		obj.Add(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 ContainsKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig> obj = (System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,fogs.proto.config.SectionConfig>");
        uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.ContainsKey(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig> obj = (System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,fogs.proto.config.SectionConfig>");
        uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		// Pushes false instead of failing when the key was absent, and true when an entry was
		// removed.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 TryGetValue(IntPtr L)
	{
		// Three arguments are counted, but slot 3 is never read; the found value comes back as a
		// second result instead.
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig> obj = (System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,fogs.proto.config.SectionConfig>");
        uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
        telnorix.proto.config.SectionConfig arg1;
		// On a miss, arg1 holds the default value of SectionConfig, and that value is pushed as
		// the second result after false.
		bool o = obj.TryGetValue(arg0, out arg1);
		LuaScriptMgr.Push(L, o);
		LuaScriptMgr.PushObject(L, arg1);
		return 2;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static Int32 GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig> obj = (System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,fogs.proto.config.SectionConfig>");
		// Dictionary's enumerator is a struct, and the cast to IEnumerator boxes it once, so every
		// MoveNext from Lua advances that same boxed copy. Adding or removing entries while it is
		// in use makes the next MoveNext throw InvalidOperationException.
		System.Collections.Generic.Dictionary<uint, telnorix.proto.config.SectionConfig>.Enumerator o = obj.GetEnumerator();
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}
}
