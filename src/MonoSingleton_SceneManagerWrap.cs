/*
 * Exposes MonoSingleton<SceneManager> to Lua under the flat name MonoSingleton_SceneManager, with
 * MonoBehaviour as its base. Register installs table-level calls (IsHasInstance, GetClassType),
 * instance calls (Init, Destroy) that take the singleton at index 1, and a read-only Instance
 * field. A script gets the object from Instance and passes it back to Init or Destroy. New always
 * raises an error.
 */
using System;
using LuaInterface;

public class MonoSingleton_SceneManagerWrap
{
    static Type classType = typeof(MonoSingleton<SceneManager>);
    public static void Register(IntPtr L)
    {
        LuaMethod[] regs =
        {
            new LuaMethod("IsHasInstance", IsHasInstance),
            new LuaMethod("Destroy", Destroy),
            new LuaMethod("Init", Init),
            new LuaMethod("New", _CreateMonoSingleton_SceneManager),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        LuaField[] fields =
        {
            new LuaField("Instance", get_Instance, null),
        };

        LuaScriptMgr.RegisterLib(L, "MonoSingleton_SceneManager", typeof(MonoSingleton<SceneManager>), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateMonoSingleton_SceneManager(IntPtr L)
    {
        LuaDLL.luaL_error(L, "MonoSingleton<SceneManager> class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Instance(IntPtr L)
    {
        // Every read of this field from Lua calls MonoSingleton<SceneManager>.Instance again;
        // nothing is cached in this class.
        LuaScriptMgr.Push(L, MonoSingleton<SceneManager>.Instance);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IsHasInstance(IntPtr L)
    {
        // Takes no arguments, so it must be called with a dot, as
        // MonoSingleton_SceneManager.IsHasInstance(). A colon call would pass the table and fail
        // the count of 0.
        LuaScriptMgr.CheckArgsCount(L, 0);
        bool o = MonoSingleton<SceneManager>.IsHasInstance();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Destroy(IntPtr L)
    {
        // The single argument is the singleton object itself, for example the value read from
        // Instance.
        LuaScriptMgr.CheckArgsCount(L, 1);
        MonoSingleton<SceneManager> obj = (MonoSingleton<SceneManager>)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MonoSingleton<SceneManager>");
        obj.Destroy();
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        MonoSingleton<SceneManager> obj = (MonoSingleton<SceneManager>)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MonoSingleton<SceneManager>");
        obj.Init();
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // This is the same comparison as in ModelsShowWrap: arguments that are not Unity objects
        // become null before Unity's == compares them.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
