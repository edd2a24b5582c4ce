/*
 * Exposes a Dictionary<uint, List<StoreGoodsData>> to Lua scripts through static callbacks that
 * take their arguments from the Lua stack. Register builds a table of methods and a table of
 * read-only properties and hands both to LuaScriptMgr.RegisterLib. Each callback treats stack
 * index 1 as the dictionary, reads any further arguments from index 2 onward, calls the matching
 * .NET member, pushes any result and returns how many values it pushed. The "New" factory picks a
 * Dictionary constructor by the number and types of its arguments. Most callbacks log exceptions
 * to the Unity console, while get_Item raises them as Lua errors.
 */
using System;
using LuaInterface;

public class StoreGoodsDataListDictionaryWrap
{
	public StoreGoodsDataListDictionaryWrap()
	{
	}

	/// <summary>
	/// Closed generic type handed back to Lua by GetClassType; it is the same type passed to
	/// RegisterLib.
	/// </summary>
	private static Type classType = typeof(System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>);

	public static void Register(IntPtr L)
	{
		// Each entry binds a Lua-visible name to a static callback; the indexer is exposed as
		// get_Item/set_Item and the constructors as "New".
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("get_Item", get_Item),
			new LuaMethod("set_Item", set_Item),
			new LuaMethod("Add", Add),
			new LuaMethod("Clear", Clear),
			new LuaMethod("ContainsKey", ContainsKey),
			new LuaMethod("ContainsValue", ContainsValue),
			new LuaMethod("GetObjectData", GetObjectData),
			new LuaMethod("OnDeserialization", OnDeserialization),
			new LuaMethod("Remove", Remove),
			new LuaMethod("GetEnumerator", GetEnumerator),
			new LuaMethod("New", _CreateStoreGoodsDataListDictionary),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Property getters only; the null setter slot leaves Count, Comparer, Keys and Values
		// readable but not assignable from Lua.
		LuaField[] fields = new LuaField[]
		{ 
			new LuaField("Count", get_Count, null),
			new LuaField("Comparer", get_Comparer, null),
			new LuaField("Keys", get_Keys, null),
			new LuaField("Values", get_Values, null),
		};

		// Registers both tables under the Lua name StoreGoodsDataListDictionary for the closed
		// generic dictionary type.
		LuaScriptMgr.RegisterLib(L, "StoreGoodsDataListDictionary", typeof(System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute lets Mono's ahead-of-time builds call this static method from native Lua code;
	/// every callback below carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateStoreGoodsDataListDictionary(IntPtr L)
	{
		try
		{
			// The stack top equals the number of arguments the script passed, which selects the
			// overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>> obj = new System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32)))
			{
				// A negative capacity makes the Dictionary constructor throw
				// ArgumentOutOfRangeException, which the catch logs, and New then returns nothing.
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>> obj = new System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>(arg0);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IDictionary<uint, System.Collections.Generic.List<StoreGoodsData>>)))
			{
				// Copies the entries of another dictionary; the List values are shared by
				// reference with the source, not cloned.
				System.Collections.Generic.IDictionary<uint, System.Collections.Generic.List<StoreGoodsData>> arg0 = (System.Collections.Generic.IDictionary<uint, System.Collections.Generic.List<StoreGoodsData>>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IDictionary<uint, System.Collections.Generic.List<StoreGoodsData>>));
				System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>> obj = new System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>(arg0);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEqualityComparer<uint>)))
			{
				// A dictionary built with this comparer uses it for every key lookup, add and
				// remove.
				System.Collections.Generic.IEqualityComparer<uint> arg0 = (System.Collections.Generic.IEqualityComparer<uint>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEqualityComparer<uint>));
				System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>> obj = new System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>(arg0);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(System.Collections.Generic.IEqualityComparer<uint>)))
			{
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				System.Collections.Generic.IEqualityComparer<uint> arg1 = (System.Collections.Generic.IEqualityComparer<uint>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEqualityComparer<uint>));
				System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>> obj = new System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>(arg0, arg1);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IDictionary<uint, System.Collections.Generic.List<StoreGoodsData>>), typeof(System.Collections.Generic.IEqualityComparer<uint>)))
			{
				System.Collections.Generic.IDictionary<uint, System.Collections.Generic.List<StoreGoodsData>> arg0 = (System.Collections.Generic.IDictionary<uint, System.Collections.Generic.List<StoreGoodsData>>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IDictionary<uint, System.Collections.Generic.List<StoreGoodsData>>));
				System.Collections.Generic.IEqualityComparer<uint> arg1 = (System.Collections.Generic.IEqualityComparer<uint>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEqualityComparer<uint>));
				System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>> obj = new System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>(arg0, arg1);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any other argument shape, such as two numbers or three arguments, ends in a Lua
				// error carrying this message.
				LuaDLL.luaL_error(L, "invalid arguments to method: Dictionary<uint,List<StoreGoodsData>>.New");
			}
		}
		catch (Exception e)
		{
			// The exception is only logged here, so control falls through and the script receives
			// no value.
			UnityEngine.Debug.LogException(e);
		}

		// Returning 0 tells Lua that no values were pushed.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type itself rather than an instance, one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		try
		{
			// Index 1 is the receiver, which Lua passes as self when a property is read.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// If the receiver is some other .NET type, this cast throws InvalidCastException,
			// which the catch logs.
			System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>> obj = (System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>)o;

			// With no object, the error text depends on the receiver: a plain Lua table gets
			// "unknown member name", and anything else gets "attempt to index ... on a nil value".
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
		}
		catch (Exception e)
		{
			UnityEngine.Debug.LogException(e);
		}

		// Reports one return value even when the catch path ran.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Comparer(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>> obj = (System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>)o;

			if (obj == null)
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

			// Pushes the comparer the dictionary was built with, or the default uint comparer when
			// none was given.
			LuaScriptMgr.PushObject(L, obj.Comparer);
		}
		catch (Exception e)
		{
			UnityEngine.Debug.LogException(e);
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keys(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>> obj = (System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>)o;

			if (obj == null)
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

			// KeyCollection is a live view, so keys added or removed later show up through this
			// same object.
			LuaScriptMgr.PushObject(L, obj.Keys);
		}
		catch (Exception e)
		{
			UnityEngine.Debug.LogException(e);
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Values(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>> obj = (System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>)o;

			if (obj == null)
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

			// ValueCollection is likewise live and yields the stored List references, not copies.
			LuaScriptMgr.PushObject(L, obj.Values);
		}
		catch (Exception e)
		{
			UnityEngine.Debug.LogException(e);
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		try
		{
			// Expects exactly the receiver and the key.
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>> obj = (System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,List<StoreGoodsData>>");
			// The Lua number becomes a uint key; for example, 1001 looks up key 1001u.
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
			// A missing key throws KeyNotFoundException; scripts that may miss should call
			// ContainsKey first.
			System.Collections.Generic.List<StoreGoodsData> o = obj[arg0];
			LuaScriptMgr.PushObject(L, o);
		}
		catch (Exception e)
		{
			// Unlike the other callbacks, the failure is raised back into Lua as an error carrying
			// the .NET message instead of being only logged.
			LuaDLL.luaL_error(L, e.Message);
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		try
		{
			// Expects the receiver, the key and the list.
			LuaScriptMgr.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>> obj = (System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,List<StoreGoodsData>>");
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
			System.Collections.Generic.List<StoreGoodsData> arg1 = (System.Collections.Generic.List<StoreGoodsData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<StoreGoodsData>));
			// The indexer inserts a new key or overwrites an existing one without throwing, unlike
			// Add.
			obj[arg0] = arg1;
		}
		catch (Exception e)
		{
			UnityEngine.Debug.LogException(e);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>> obj = (System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,List<StoreGoodsData>>");
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
			System.Collections.Generic.List<StoreGoodsData> arg1 = (System.Collections.Generic.List<StoreGoodsData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<StoreGoodsData>));
			// Add throws ArgumentException when the key already exists; the catch logs it and
			// leaves the dictionary unchanged.
			obj.Add(arg0, arg1);
		}
		catch (Exception e)
		{
			UnityEngine.Debug.LogException(e);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			// Takes only the receiver; Clear empties the entries and leaves the comparer in place.
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>> obj = (System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,List<StoreGoodsData>>");
			obj.Clear();
		}
		catch (Exception e)
		{
			UnityEngine.Debug.LogException(e);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ContainsKey(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>> obj = (System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,List<StoreGoodsData>>");
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
			// Pushes a Lua boolean, so scripts can test for a key without the exception that
			// get_Item raises.
			bool o = obj.ContainsKey(arg0);
			LuaScriptMgr.Push(L, o);
		}
		catch (Exception e)
		{
			UnityEngine.Debug.LogException(e);
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ContainsValue(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>> obj = (System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,List<StoreGoodsData>>");
			// The argument must be a List<StoreGoodsData> object.
			System.Collections.Generic.List<StoreGoodsData> arg0 = (System.Collections.Generic.List<StoreGoodsData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<StoreGoodsData>));
			// List<T> does not override Equals, so this is a linear scan comparing references:
			// true only if this exact list instance is stored, not an equal-content copy.
			bool o = obj.ContainsValue(arg0);
			LuaScriptMgr.Push(L, o);
		}
		catch (Exception e)
		{
			UnityEngine.Debug.LogException(e);
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetObjectData(IntPtr L)
	{
		try
		{
			// Receiver, SerializationInfo and StreamingContext, in that order.
			LuaScriptMgr.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>> obj = (System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,List<StoreGoodsData>>");
			System.Runtime.Serialization.SerializationInfo arg0 = (System.Runtime.Serialization.SerializationInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Runtime.Serialization.SerializationInfo));
			System.Runtime.Serialization.StreamingContext arg1 = (System.Runtime.Serialization.StreamingContext)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Runtime.Serialization.StreamingContext));
			// Writes the dictionary's serialization state into the given SerializationInfo;
			// nothing is returned to Lua.
			obj.GetObjectData(arg0, arg1);
		}
		catch (Exception e)
		{
			UnityEngine.Debug.LogException(e);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDeserialization(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>> obj = (System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,List<StoreGoodsData>>");
			// The sender is read as a plain object of any type.
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			obj.OnDeserialization(arg0);
		}
		catch (Exception e)
		{
			UnityEngine.Debug.LogException(e);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>> obj = (System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,List<StoreGoodsData>>");
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
			// Returns false rather than throwing when the key is absent, and that bool is pushed
			// for the script.
			bool o = obj.Remove(arg0);
			LuaScriptMgr.Push(L, o);
		}
		catch (Exception e)
		{
			UnityEngine.Debug.LogException(e);
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>> obj = (System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,List<StoreGoodsData>>");
			// Dictionary.Enumerator is a struct; the cast below boxes it once, so the Lua side
			// holds one object whose MoveNext position persists between calls.
			System.Collections.Generic.Dictionary<uint, System.Collections.Generic.List<StoreGoodsData>>.Enumerator o = obj.GetEnumerator();
			// Changing the dictionary after this point makes the boxed enumerator's next MoveNext
			// throw InvalidOperationException.
			LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		}
		catch (Exception e)
		{
			UnityEngine.Debug.LogException(e);
		}

		return 1;
	}
}
