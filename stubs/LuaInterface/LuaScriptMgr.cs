/*
 * Stand-in for uLua's LuaScriptMgr over the real Lua 5.4 VM of the KeraLua package. It owns the
 * Lua state, registers the generated wrappers' libraries and carries C# objects through userdata.
 *
 * RegisterLib makes one Lua table per class, published under its dotted name, holding the class's
 * functions; its fields are reached through metatables whose __index/__newindex call the wrapper's
 * getter (self, key) or setter (self, key, value). Objects pushed to Lua are userdata with the
 * metatable of their class (or nearest registered base class), so obj.field, obj.field = v and
 * obj:Method(...) reach the same callbacks. Every callback runs inside a dispatcher that catches
 * C# exceptions (luaL_error throws one) and has the Lua side raise them with error(), so a Lua
 * error never unwinds through managed frames.
 */
using System;
using System.Collections.Generic;
using KeraLua;
using LuaInterface;

public class LuaScriptMgr
{
    public static LuaScriptMgr Instance;

    public LuaState lua;

    private static readonly Dictionary<IntPtr, LuaScriptMgr> managers = new Dictionary<IntPtr, LuaScriptMgr>();
    private static readonly KeraLua.LuaFunction dispatch = Dispatch;

    private readonly Lua state;
    private readonly List<LuaMethod> callbacks = new List<LuaMethod>();
    private readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object>();
    private readonly Dictionary<object, IntPtr> addresses = new Dictionary<object, IntPtr>(ReferenceEqualityComparer.Instance);
    private readonly Dictionary<Type, int> classIds = new Dictionary<Type, int>();
    private readonly Dictionary<int, int> metatables = new Dictionary<int, int>();
    private readonly int cache;
    private readonly LuaInterface.LuaFunction define;
    private readonly LuaInterface.LuaFunction find;
    private int lastId;
    private string current = "?";

    // Class records: lib (the published table of functions), get/set (field callbacks), base, meta.
    private const string Bootstrap = @"
local gc, tostr, eq = ...
local rawget, rawset, error, pairs, type, tostring, setmetatable = rawget, rawset, error, pairs, type, tostring, setmetatable
local function check(ok, ...)
    if ok then return ... end
    error((...), 0)
end
local function wrap(f) return function(...) return check(f(...)) end end
gc, tostr, eq = wrap(gc), wrap(tostr), wrap(eq)
local classes = {}
local function index(c, self, key)
    repeat
        local v = rawget(c.lib, key)
        if v ~= nil then return v end
        local get = c.get[key]
        if get then return get(self, key) end
        c = c.base
    until c == nil
end
local function newindex(c, self, key, value, lib)
    repeat
        local set = c.set[key]
        if set then return set(self, key, value) end
        if c.get[key] then error('field or property ' .. key .. ' is read-only', 3) end
        c = c.base
    until c == nil
    if lib then return rawset(self, key, value) end
    error('field or property ' .. tostring(key) .. ' does not exist', 3)
end
local function class(id)
    local c = classes[id]
    if c then return c end
    c = { lib = {}, get = {}, set = {} }
    c.meta = {
        __index = function(self, key) return index(c, self, key) end,
        __newindex = function(self, key, value) newindex(c, self, key, value, false) end,
        __gc = gc, __tostring = tostr, __eq = eq,
    }
    setmetatable(c.lib, {
        __index = function(self, key) return index(c, self, key) end,
        __newindex = function(self, key, value) newindex(c, self, key, value, true) end,
    })
    classes[id] = c
    return c
end
local function publish(name, lib)
    local t = _G
    for part, dot in name:gmatch('([^.]+)(%.?)') do
        local old = rawget(t, part)
        if dot == '' then
            if type(old) == 'table' and old ~= lib then
                for k, v in pairs(old) do rawset(lib, k, v) end
            end
            rawset(t, part, lib)
        else
            if old == nil then old = {} rawset(t, part, old) end
            t = old
        end
    end
end
local function define(id, name, funcs, get, set, base)
    local c = class(id)
    for k, f in pairs(funcs) do
        if k:sub(1, 2) == '__' then c.meta[k] = wrap(f) else rawset(c.lib, k, wrap(f)) end
    end
    for k, f in pairs(get) do c.get[k] = wrap(f) end
    for k, f in pairs(set) do c.set[k] = wrap(f) end
    if base then c.base = class(base) end
    if name then publish(name, c.lib) end
    return c.meta
end
local function find(path)
    local v = _G
    for part in path:gmatch('[^.]+') do
        if type(v) ~= 'table' then return nil end
        v = v[part]
    end
    return v
end
return define, find
";

    public LuaScriptMgr()
    {
        Instance = this;
        lua = new LuaState();
        state = lua.lua;
        managers[state.Handle] = this;

        state.NewTable();
        state.NewTable();
        state.PushString("v");
        state.SetField(-2, "__mode");
        state.SetMetaTable(-2);
        cache = state.Ref(LuaRegistry.Index);

        int top = state.GetTop();
        if (state.LoadString(Bootstrap, "LuaScriptMgr") != LuaStatus.OK) throw new LuaScriptException(state.ToString(-1, false));
        PushCallback(state, "__gc", Collect);
        PushCallback(state, "__tostring", ToText);
        PushCallback(state, "__eq", Same);
        object[] made = PCall(state, top, 3);
        define = (LuaInterface.LuaFunction)made[0];
        find = (LuaInterface.LuaFunction)made[1];
        Define(ClassId(typeof(object)), null, null, null, 0);
    }

    public object[] DoString(string chunk)
    {
        int top = state.GetTop();
        if (state.LoadString(chunk, "chunk") != LuaStatus.OK)
        {
            string message = state.ToString(-1, false);
            state.SetTop(top);
            throw new LuaScriptException(message);
        }
        return PCall(state, top, 0);
    }

    /// <summary>Calls the global function at a dotted path ("Module.Func"); null when there is none.</summary>
    public object[] CallLuaFunction(string name, params object[] args)
    {
        LuaInterface.LuaFunction func = find.Call(name)[0] as LuaInterface.LuaFunction;
        if (func == null)
        {
            UnityEngine.Debug.LogError("Lua function " + name + " does not exist");
            return null;
        }
        return func.Call(args);
    }

    /// <summary>The table at a global dotted path ("_G", "Module.Data"), or null.</summary>
    public LuaTable GetLuaTable(string name)
    {
        return find.Call(name)[0] as LuaTable;
    }

    public void Destroy()
    {
        IntPtr handle = state.Handle;
        state.Close();
        managers.Remove(handle);
        if (Instance == this) Instance = null;
    }

    public static void RegisterLib(IntPtr L, string libName, Type t, LuaMethod[] regs, LuaField[] fields, Type baseType)
    {
        LuaScriptMgr mgr = Of(Lua.FromIntPtr(L));
        mgr.Define(mgr.ClassId(t), libName, regs, fields, baseType == null ? 0 : mgr.ClassId(baseType));
    }

    public static void RegisterLib(IntPtr L, string libName, Type t, LuaMethod[] regs)
    {
        LuaScriptMgr mgr = Of(Lua.FromIntPtr(L));
        mgr.Define(mgr.ClassId(t), libName, regs, null, 0);
    }

    public static void RegisterLib(IntPtr L, string libName, LuaMethod[] regs)
    {
        LuaScriptMgr mgr = Of(Lua.FromIntPtr(L));
        mgr.Define(++mgr.lastId, libName, regs, null, 0);
    }

    public static void Push(IntPtr L, object o)
    {
        PushAny(Lua.FromIntPtr(L), o);
    }

    public static void PushObject(IntPtr L, object o)
    {
        PushAny(Lua.FromIntPtr(L), o);
    }

    public static void PushValue(IntPtr L, object o)
    {
        PushAny(Lua.FromIntPtr(L), o);
    }

    public static void PushArray(IntPtr L, Array array)
    {
        PushAny(Lua.FromIntPtr(L), array);
    }

    public static void CheckArgsCount(IntPtr L, int count)
    {
        Lua s = Lua.FromIntPtr(L);
        int n = s.GetTop();
        if (n != count)
            throw new LuaScriptException(string.Format("no overload for method '{0}' takes '{1}' arguments", Of(s).current, n));
    }

    /// <summary>Whether the values from stack position begin on can be passed as the given types.</summary>
    public static bool CheckTypes(IntPtr L, int begin, params Type[] types)
    {
        Lua s = Lua.FromIntPtr(L);
        for (int k = 0; k < types.Length; k++)
        {
            Type t = types[k];
            int i = begin + k;
            bool fits;
            switch (s.Type(i))
            {
                case LuaType.Nil: fits = !t.IsValueType; break;
                case LuaType.Number: fits = t.IsEnum || (t.IsPrimitive && t != typeof(bool)) || t.IsAssignableFrom(typeof(double)); break;
                case LuaType.String: fits = t.IsAssignableFrom(typeof(string)); break;
                case LuaType.Boolean: fits = t.IsAssignableFrom(typeof(bool)); break;
                case LuaType.Table: fits = t.IsAssignableFrom(typeof(LuaTable)); break;
                case LuaType.Function: fits = t.IsAssignableFrom(typeof(LuaInterface.LuaFunction)); break;
                case LuaType.UserData: fits = t.IsInstanceOfType(GetLuaObject(L, i)); break;
                default: fits = false; break;
            }
            if (!fits) return false;
        }
        return true;
    }

    public static double GetNumber(IntPtr L, int i)
    {
        Lua s = Lua.FromIntPtr(L);
        if (!s.IsNumber(i)) throw ArgumentError(s, i, "number");
        return s.ToNumber(i);
    }

    public static bool GetBoolean(IntPtr L, int i)
    {
        return Lua.FromIntPtr(L).ToBoolean(i);
    }

    public static string GetLuaString(IntPtr L, int i)
    {
        Lua s = Lua.FromIntPtr(L);
        switch (s.Type(i))
        {
            case LuaType.None:
            case LuaType.Nil:
                return null;
            case LuaType.String:
                return s.ToString(i, false);
            case LuaType.Number:
                s.PushCopy(i);
                string text = s.ToString(-1, false);
                s.Pop(1);
                return text;
            case LuaType.UserData:
                object o = GetLuaObject(L, i);
                return o == null ? null : o.ToString();
            default:
                throw ArgumentError(s, i, "string");
        }
    }

    public static string GetString(IntPtr L, int i)
    {
        return GetLuaString(L, i);
    }

    /// <summary>The C# object of a userdata argument; null for any other value.</summary>
    public static object GetLuaObject(IntPtr L, int i)
    {
        Lua s = Lua.FromIntPtr(L);
        if (s.Type(i) != LuaType.UserData) return null;
        Of(s).objects.TryGetValue(s.ToUserData(i), out object o);
        return o;
    }

    /// <summary>The argument as a value of type t: objects of that type, and numbers for enums and number types.</summary>
    public static object GetNetObject(IntPtr L, int i, Type t)
    {
        Lua s = Lua.FromIntPtr(L);
        object o = ToAny(s, i);
        if (o == null || t.IsInstanceOfType(o)) return o;
        if (o is double d)
        {
            if (t.IsEnum) return Enum.ToObject(t, (long)d);
            if (t.IsPrimitive) return Convert.ChangeType(d, t);
        }
        throw ArgumentError(s, i, t.Name);
    }

    public static object GetNetObjectSelf(IntPtr L, int i, string typeName)
    {
        object o = GetLuaObject(L, i);
        if (o == null) throw ArgumentError(Lua.FromIntPtr(L), i, typeName);
        return o;
    }

    public static UnityEngine.Object GetUnityObject(IntPtr L, int i, Type t)
    {
        UnityEngine.Object o = (UnityEngine.Object)GetNetObject(L, i, t);
        return o == null ? null : o;
    }

    public static UnityEngine.Object GetUnityObjectSelf(IntPtr L, int i, string typeName)
    {
        return (UnityEngine.Object)GetNetObjectSelf(L, i, typeName);
    }

    public static LuaTable GetLuaTable(IntPtr L, int i)
    {
        Lua s = Lua.FromIntPtr(L);
        if (s.IsNoneOrNil(i)) return null;
        if (s.Type(i) != LuaType.Table) throw ArgumentError(s, i, "table");
        return (LuaTable)ToAny(s, i);
    }

    public static LuaTable ToLuaTable(IntPtr L, int i)
    {
        return GetLuaTable(L, i);
    }

    /// <summary>A string argument's bytes, unchanged (binary-safe); null for nil.</summary>
    public static LuaStringBuffer GetStringBuffer(IntPtr L, int i)
    {
        Lua s = Lua.FromIntPtr(L);
        if (s.IsNoneOrNil(i)) return null;
        if (s.Type(i) != LuaType.String) throw ArgumentError(s, i, "string");
        return new LuaStringBuffer(s.ToBuffer(i, false));
    }

    public static LuaInterface.LuaFunction GetLuaFunction(IntPtr L, int i)
    {
        Lua s = Lua.FromIntPtr(L);
        if (s.IsNoneOrNil(i)) return null;
        if (s.Type(i) != LuaType.Function) throw ArgumentError(s, i, "function");
        return (LuaInterface.LuaFunction)ToAny(s, i);
    }

    public static object GetVarObject(IntPtr L, int i)
    {
        return ToAny(Lua.FromIntPtr(L), i);
    }

    public static string[] GetArrayString(IntPtr L, int i)
    {
        return GetArrayObject<string>(L, i);
    }

    /// <summary>A Lua sequence (or a pushed C# array) as a T[]; each element converts as GetNetObject does.</summary>
    public static T[] GetArrayObject<T>(IntPtr L, int i)
    {
        Lua s = Lua.FromIntPtr(L);
        if (s.Type(i) == LuaType.Table)
        {
            T[] array = new T[s.RawLen(i)];
            for (int k = 0; k < array.Length; k++)
            {
                s.RawGetInteger(i, k + 1);
                array[k] = (T)GetNetObject(L, s.GetTop(), typeof(T));
                s.Pop(1);
            }
            return array;
        }
        return (T[])GetNetObject(L, i, typeof(T[]));
    }

    private static LuaScriptMgr Of(Lua s)
    {
        return managers[s.MainThread.Handle];
    }

    private static LuaScriptException ArgumentError(Lua s, int i, string expected)
    {
        return new LuaScriptException(string.Format("bad argument #{0} to '{1}' ({2} expected, got {3})",
            i, Of(s).current, expected, s.TypeName(i)));
    }

    private int ClassId(Type t)
    {
        if (!classIds.TryGetValue(t, out int id)) classIds[t] = id = ++lastId;
        return id;
    }

    private void Define(int id, string name, LuaMethod[] regs, LuaField[] fields, int baseId)
    {
        int top = state.GetTop();
        define.PushSelf();
        state.PushInteger(id);
        if (name == null) state.PushNil(); else state.PushString(name);
        state.NewTable();
        foreach (LuaMethod m in regs ?? new LuaMethod[0])
        {
            PushCallback(state, m.name, m.func);
            state.SetField(-2, m.name);
        }
        state.NewTable();
        state.NewTable();
        foreach (LuaField f in fields ?? new LuaField[0])
        {
            if (f.getter != null)
            {
                PushCallback(state, f.name, f.getter);
                state.SetField(-3, f.name);
            }
            if (f.setter != null)
            {
                PushCallback(state, f.name, f.setter);
                state.SetField(-2, f.name);
            }
        }
        if (baseId == 0) state.PushNil(); else state.PushInteger(baseId);
        metatables[id] = ((LuaTable)PCall(state, top, 6)[0]).reference;
    }

    private void PushCallback(Lua s, string name, LuaCSFunction func)
    {
        callbacks.Add(new LuaMethod(name, func));
        s.PushInteger(callbacks.Count - 1);
        s.PushCClosure(dispatch, 1);
    }

    /// <summary>Runs one registered callback; returns (true, results...) or (false, message) to the Lua wrapper.</summary>
    private static int Dispatch(IntPtr L)
    {
        Lua s = Lua.FromIntPtr(L);
        if (!managers.TryGetValue(s.MainThread.Handle, out LuaScriptMgr mgr)) return 0;
        LuaMethod m = mgr.callbacks[(int)s.ToInteger(Lua.UpValueIndex(1))];
        string outer = mgr.current;
        mgr.current = m.name;
        try
        {
            int n = m.func(L);
            s.PushBoolean(true);
            s.Rotate(-(n + 1), 1);
            return n + 1;
        }
        catch (Exception e)
        {
            s.PushBoolean(false);
            s.PushString(e.Message);
            return 2;
        }
        finally
        {
            mgr.current = outer;
        }
    }

    private static int Collect(IntPtr L)
    {
        Lua s = Lua.FromIntPtr(L);
        LuaScriptMgr mgr = Of(s);
        IntPtr address = s.ToUserData(1);
        if (mgr.objects.Remove(address, out object o) && mgr.addresses.TryGetValue(o, out IntPtr known) && known == address)
            mgr.addresses.Remove(o);
        return 0;
    }

    private static int ToText(IntPtr L)
    {
        object o = GetLuaObject(L, 1);
        Push(L, o == null ? "nil" : o.ToString());
        return 1;
    }

    private static int Same(IntPtr L)
    {
        Push(L, Equals(GetLuaObject(L, 1), GetLuaObject(L, 2)));
        return 1;
    }

    internal static object[] PCall(Lua s, int oldTop, int argCount)
    {
        if (s.PCall(argCount, -1, 0) != LuaStatus.OK)
        {
            string message = s.ToString(-1, false) ?? "error object is not a string";
            s.SetTop(oldTop);
            throw new LuaScriptException(message);
        }
        object[] results = new object[s.GetTop() - oldTop];
        for (int k = 0; k < results.Length; k++) results[k] = ToAny(s, oldTop + 1 + k);
        s.SetTop(oldTop);
        return results;
    }

    internal static void PushAny(Lua s, object o)
    {
        switch (o)
        {
            case null: s.PushNil(); break;
            case string text: s.PushString(text); break;
            case LuaStringBuffer bytes: s.PushBuffer(bytes.buffer); break;
            case bool b: s.PushBoolean(b); break;
            case LuaBase value: s.RawGetInteger(LuaRegistry.Index, value.reference); break;
            case double or float or decimal: s.PushNumber(Convert.ToDouble(o)); break;
            // Integer types reach Lua 5.4 as its integer subtype, so math.type gives 'integer',
            // and a ulong above long.MaxValue arrives negative through the unchecked cast. uLua
            // runs on the Lua 5.1 API, where every number, integers and ulong included, is a
            // double.
            case ulong big: s.PushInteger(unchecked((long)big)); break;
            case int or uint or long or short or ushort or byte or sbyte: s.PushInteger(Convert.ToInt64(o)); break;
            default: Of(s).PushUserData(s, o); break;
        }
    }

    /// <summary>The Lua value at i as C#: bool, double, string, LuaTable, LuaFunction, the object of a userdata, or null.</summary>
    internal static object ToAny(Lua s, int i)
    {
        switch (s.Type(i))
        {
            case LuaType.Boolean: return s.ToBoolean(i);
            case LuaType.Number: return s.ToNumber(i);
            case LuaType.String: return s.ToString(i, false);
            case LuaType.Table:
                s.PushCopy(i);
                return new LuaTable(Of(s).state, s.Ref(LuaRegistry.Index));
            case LuaType.Function:
                s.PushCopy(i);
                return new LuaInterface.LuaFunction(Of(s).state, s.Ref(LuaRegistry.Index));
            case LuaType.UserData:
                Of(s).objects.TryGetValue(s.ToUserData(i), out object o);
                return o;
            default: return null;
        }
    }

    /// <summary>Pushes an object as userdata with its class's metatable; a live object keeps one userdata.</summary>
    private void PushUserData(Lua s, object o)
    {
        Type type = o.GetType();
        bool byReference = !type.IsValueType;
        if (byReference && addresses.TryGetValue(o, out IntPtr known))
        {
            s.RawGetInteger(LuaRegistry.Index, cache);
            s.PushLightUserData(known);
            if (s.RawGet(-2) == LuaType.UserData)
            {
                s.Remove(-2);
                return;
            }
            s.Pop(2);
        }
        IntPtr address = s.NewUserData(IntPtr.Size);
        objects[address] = o;
        int meta = 0;
        for (Type t = type; meta == 0 && t != null; t = t.BaseType)
            if (classIds.TryGetValue(t, out int id)) metatables.TryGetValue(id, out meta);
        s.RawGetInteger(LuaRegistry.Index, meta);
        s.SetMetaTable(-2);
        if (!byReference) return;
        addresses[o] = address;
        s.RawGetInteger(LuaRegistry.Index, cache);
        s.PushLightUserData(address);
        s.PushCopy(-3);
        s.RawSet(-3);
        s.Pop(1);
    }
}
