/*
 * Exposes a `Dictionary<uint, NewComerTotalData>` to Lua. `Register` binds a library table whose
 * methods and read-only fields each map to a static callback. Each callback reads its arguments
 * from the Lua stack `L`, runs one dictionary operation, pushes any results and returns how many
 * values it pushed. Scripts first obtain an instance through `New`, then pass it as the first
 * argument (self) to every method or field getter. Apart from the static `classType`, no state is
 * kept here between calls; all data lives in the dictionary instances themselves.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class NewComerTotalDataDictionaryWrap {
    public NewComerTotalDataDictionaryWrap() {
    }
    /// <summary>
    /// Computed once and handed back unchanged by `GetClassType`, so scripts can compare or reflect
    /// on the exact .NET type.
    /// </summary>
    private static Type classType = typeof(Dictionary<uint, NewComerTotalData>);
    public static void Register(nint L) {
        // The Lua names `get_Item` and `set_Item` stand for the C# indexer's getter and setter;
        // `New` and `GetClassType` are static entry points that take no self argument.
        LuaMethod[] regs = new LuaMethod[]{new LuaMethod("get_Item", get_Item), new LuaMethod("set_Item", set_Item), new LuaMethod("Add", Add), new LuaMethod("ContainsKey", ContainsKey), new LuaMethod("Remove", Remove), new LuaMethod("TryGetValue", TryGetValue), new LuaMethod("GetEnumerator", GetEnumerator), new LuaMethod("New", _CreateNewComerTotalDataDictionary), new LuaMethod("GetClassType", GetClassType)};
        // Every field passes null as its setter, so `Count`, `Comparer`, `Keys` and `Values` can
        // be read from Lua but not assigned.
        LuaField[] fields = new LuaField[]{new LuaField("Count", get_Count, null), new LuaField("Comparer", get_Comparer, null), new LuaField("Keys", get_Keys, null), new LuaField("Values", get_Values, null)};
        LuaScriptMgr.RegisterLib(L, "NewComerTotalDataDictionary", typeof(Dictionary<uint, NewComerTotalData>), regs, fields, typeof(object));
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int _CreateNewComerTotalDataDictionary(nint L) {
        // Picks a constructor overload from the argument count and then the argument types,
        // testing branches in order. For example, `New()` gives an empty dictionary, `New(16)`
        // reserves room for 16 entries, and `New(src, cmp)` copies `src` using `cmp`.
        int count = LuaDLL.lua_gettop(L);
        if (count == 0) {
            Dictionary<uint, NewComerTotalData> obj = new Dictionary<uint, NewComerTotalData>();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        } else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int))) {
            // A Lua number arrives as a double and is cast to int, so 16.7 becomes 16; a negative
            // capacity makes the Dictionary constructor throw.
            int capacity = (int)LuaScriptMgr.GetNumber(L, 1);
            Dictionary<uint, NewComerTotalData> objArg1 = new Dictionary<uint, NewComerTotalData>(capacity);
            LuaScriptMgr.PushObject(L, objArg1);
            return 1;
        } else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IDictionary<uint, NewComerTotalData>))) {
            System.Collections.Generic.IDictionary<uint, NewComerTotalData> arg0 = (System.Collections.Generic.IDictionary<uint, NewComerTotalData>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IDictionary<uint, NewComerTotalData>));
            // Copies every entry of the source, so later changes to either dictionary do not
            // affect the other.
            Dictionary<uint, NewComerTotalData> objArg2 = new Dictionary<uint, NewComerTotalData>(arg0);
            LuaScriptMgr.PushObject(L, objArg2);
            return 1;
        } else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEqualityComparer<uint>))) {
            System.Collections.Generic.IEqualityComparer<uint> arg0 = (System.Collections.Generic.IEqualityComparer<uint>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEqualityComparer<uint>));
            // The given comparer, not the default uint equality, decides which keys count as the
            // same.
            Dictionary<uint, NewComerTotalData> objArg3 = new Dictionary<uint, NewComerTotalData>(arg0);
            LuaScriptMgr.PushObject(L, objArg3);
            return 1;
        } else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(System.Collections.Generic.IEqualityComparer<uint>))) {
            int capacity = (int)LuaScriptMgr.GetNumber(L, 1);
            System.Collections.Generic.IEqualityComparer<uint> arg1 = (System.Collections.Generic.IEqualityComparer<uint>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEqualityComparer<uint>));
            Dictionary<uint, NewComerTotalData> objArg4 = new Dictionary<uint, NewComerTotalData>(capacity, arg1);
            LuaScriptMgr.PushObject(L, objArg4);
            return 1;
        } else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IDictionary<uint, NewComerTotalData>), typeof(System.Collections.Generic.IEqualityComparer<uint>))) {
            System.Collections.Generic.IDictionary<uint, NewComerTotalData> arg0 = (System.Collections.Generic.IDictionary<uint, NewComerTotalData>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IDictionary<uint, NewComerTotalData>));
            System.Collections.Generic.IEqualityComparer<uint> arg1 = (System.Collections.Generic.IEqualityComparer<uint>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEqualityComparer<uint>));
            Dictionary<uint, NewComerTotalData> objArg5 = new Dictionary<uint, NewComerTotalData>(arg0, arg1);
            LuaScriptMgr.PushObject(L, objArg5);
            return 1;
        }
        // Reached when no overload matches, such as three arguments or a string. `luaL_error`
        // raises a Lua error, so the `return 0` after it is only there for the compiler.
        LuaDLL.luaL_error(L, "invalid arguments to method: Dictionary<uint,NewComerTotalData>.New");
        return 0;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetClassType(nint L) {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_Count(nint L) {
        // Property getters receive the instance at stack index 1. A null result means the script
        // used a plain table or nil instead of a dictionary, and the two cases get different error
        // messages.
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Dictionary<uint, NewComerTotalData> target = (Dictionary<uint, NewComerTotalData>)obj;
        if (object.ReferenceEquals(target, null)) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name Count");
            } else {
                LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
            }
        }
        LuaScriptMgr.Push(L, target.Count);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_Comparer(nint L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Dictionary<uint, NewComerTotalData> target = (Dictionary<uint, NewComerTotalData>)obj;
        if (object.ReferenceEquals(target, null)) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name Comparer");
            } else {
                LuaDLL.luaL_error(L, "attempt to index Comparer on a nil value");
            }
        }
        // When no comparer was passed to `New`, this is the default equality comparer for uint.
        LuaScriptMgr.PushObject(L, target.Comparer);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_Keys(nint L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Dictionary<uint, NewComerTotalData> target = (Dictionary<uint, NewComerTotalData>)obj;
        if (object.ReferenceEquals(target, null)) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name Keys");
            } else {
                LuaDLL.luaL_error(L, "attempt to index Keys on a nil value");
            }
        }
        // `Keys` is a live view of the dictionary rather than a copy, so it reflects later adds
        // and removes. The same holds for `Values`.
        LuaScriptMgr.PushObject(L, target.Keys);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_Values(nint L) {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        Dictionary<uint, NewComerTotalData> target = (Dictionary<uint, NewComerTotalData>)obj;
        if (object.ReferenceEquals(target, null)) {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            if (types == LuaTypes.LUA_TTABLE) {
                LuaDLL.luaL_error(L, "unknown member name Values");
            } else {
                LuaDLL.luaL_error(L, "attempt to index Values on a nil value");
            }
        }
        LuaScriptMgr.PushObject(L, target.Values);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_Item(nint L) {
        // Expects exactly self and the key; any other count raises an error before the dictionary
        // is touched.
        LuaScriptMgr.CheckArgsCount(L, 2);
        Dictionary<uint, NewComerTotalData> obj = (Dictionary<uint, NewComerTotalData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,NewComerTotalData>");
        // The key is read as a double and cast to uint, so a fractional key is truncated toward
        // zero, for example 7.9 becomes 7.
        uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
        // A missing key throws `KeyNotFoundException`, so scripts unsure of a key should use
        // `ContainsKey` or `TryGetValue` instead.
        NewComerTotalData o = obj[arg0];
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_Item(nint L) {
        LuaScriptMgr.CheckArgsCount(L, 3);
        Dictionary<uint, NewComerTotalData> obj = (Dictionary<uint, NewComerTotalData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,NewComerTotalData>");
        uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
        NewComerTotalData arg1 = (NewComerTotalData)LuaScriptMgr.GetNetObject(L, 3, typeof(NewComerTotalData));
        // The indexer setter adds the key if it is absent and replaces the value if it is present,
        // so it never fails on duplicates.
        obj[arg0] = arg1;
        return 0;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int Add(nint L) {
        LuaScriptMgr.CheckArgsCount(L, 3);
        Dictionary<uint, NewComerTotalData> obj = (Dictionary<uint, NewComerTotalData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,NewComerTotalData>");
        uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
        NewComerTotalData arg1 = (NewComerTotalData)LuaScriptMgr.GetNetObject(L, 3, typeof(NewComerTotalData));
        // Unlike `set_Item`, `Add` throws `ArgumentException` when the key already exists.
        obj.Add(arg0, arg1);
        return 0;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int ContainsKey(nint L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Dictionary<uint, NewComerTotalData> obj = (Dictionary<uint, NewComerTotalData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,NewComerTotalData>");
        uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
        bool o = obj.ContainsKey(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int Remove(nint L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Dictionary<uint, NewComerTotalData> obj = (Dictionary<uint, NewComerTotalData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,NewComerTotalData>");
        uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
        // Returns false instead of failing when the key is absent, and the script receives that
        // bool.
        bool o = obj.Remove(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int TryGetValue(nint L) {
        // Three arguments are required even though the third is never read, so Lua callers must
        // pass a placeholder such as nil.
        LuaScriptMgr.CheckArgsCount(L, 3);
        Dictionary<uint, NewComerTotalData> obj = (Dictionary<uint, NewComerTotalData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,NewComerTotalData>");
        uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
        NewComerTotalData arg1 = null;
        // The out value stays null when the key is missing. The call then returns two values:
        // whether the key was found, and the value (null if not found).
        bool o = obj.TryGetValue(arg0, out arg1);
        LuaScriptMgr.Push(L, o);
        LuaScriptMgr.PushObject(L, arg1);
        return 2;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetEnumerator(nint L) {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Dictionary<uint, NewComerTotalData> obj = (Dictionary<uint, NewComerTotalData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Dictionary<uint,NewComerTotalData>");
        // The struct enumerator is boxed when cast to `IEnumerator`, so Lua advances that single
        // boxed copy. If the dictionary is modified while it is in use, the next `MoveNext` throws
        // `InvalidOperationException`.
        System.Collections.Generic.Dictionary<uint, NewComerTotalData>.Enumerator o = obj.GetEnumerator();
        LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
        return 1;
    }
}
