/*
 * Binds the ModelsShow component to Lua. Register installs a library table with two methods, two
 * fields served by getter and setter callbacks, an equality metamethod, and MonoBehaviour as the
 * base type. Every callback reads its arguments from the Lua stack, works on the ModelsShow
 * instance at index 1, and returns the number of results it pushed. Field reads and writes arrive
 * as get_ and set_ calls, while RefreshCamera and ChangeModePos receive the instance as an
 * explicit first argument. New always raises an error, so scripts cannot create instances through
 * this table.
 */
using System;
using LuaInterface;
using UnityEngine;
using System.Collections.Generic;

public class ModelsShowWrap
{
    /// <summary>
    /// Pushed by GetClassType so that scripts can get the CLR type of the component.
    /// </summary>
    static Type classType = typeof(ModelsShow);
    public static void Register(IntPtr L)
    {
        LuaMethod[] regs =
        {
            new LuaMethod("RefreshCamera", RefreshCamera),
            new LuaMethod("ChangeModePos", ChangeModePos),
            new LuaMethod("New", _CreateModelsShow),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        LuaField[] fields =
        {
            new LuaField("models", get_models, set_models),
            new LuaField("nguiTexture", get_nguiTexture, set_nguiTexture),
        };

        LuaScriptMgr.RegisterLib(L, "ModelsShow", typeof(ModelsShow), regs, fields, typeof(MonoBehaviour));
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateModelsShow(IntPtr L)
    {
        LuaDLL.luaL_error(L, "ModelsShow class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_models(IntPtr L)
    {
        // Index 1 holds the Lua value being indexed, and the cast passes null through, so the
        // check below reports an unknown member or a nil receiver.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ModelsShow obj = (ModelsShow)o;
        
		if (obj == null)
        {
            // The message tells apart a Lua table that lacks this member from a missing object,
            // such as indexing a nil variable. luaL_error raises a Lua error, and the code relies
            // on that to keep from reaching obj.models while obj is null.
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
			if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name models");
            else
                LuaDLL.luaL_error(L, "attempt to index models on a nil value");
        }

        LuaScriptMgr.PushObject(L, obj.models);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_nguiTexture(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ModelsShow obj = (ModelsShow)o;
        
		if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
			if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name nguiTexture");
            else
                LuaDLL.luaL_error(L, "attempt to index nguiTexture on a nil value");
        }

        LuaScriptMgr.Push(L, obj.nguiTexture);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_models(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ModelsShow obj = (ModelsShow)o;
        
		if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
			if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name models");
            else
                LuaDLL.luaL_error(L, "attempt to index models on a nil value");
        }

        // In a Lua assignment such as show.models = list, the stack holds the object, then the
        // key, then the new value, so the value is read from index 3 and converted to
        // List<ModelShowItem>.
        obj.models = (List<ModelShowItem>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<ModelShowItem>));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_nguiTexture(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ModelsShow obj = (ModelsShow)o;
        
		if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
			if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name nguiTexture");
            else
                LuaDLL.luaL_error(L, "attempt to index nguiTexture on a nil value");
        }

        // The same index-3 rule applies, with the value fetched as a UITexture.
        obj.nguiTexture = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int RefreshCamera(IntPtr L)
    {
        // The only argument is the instance itself, as passed by show:RefreshCamera(), and
        // CheckArgsCount rejects any other count.
        LuaScriptMgr.CheckArgsCount(L, 1);
        ModelsShow obj = (ModelsShow)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ModelsShow");
        obj.RefreshCamera();
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ChangeModePos(IntPtr L)
    {
        // Takes two arguments: show:ChangeModePos(t) puts show at index 1 and the Transform t at
        // index 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        ModelsShow obj = (ModelsShow)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ModelsShow");
        Transform arg0 = (Transform)LuaScriptMgr.GetUnityObject(L, 2, typeof(Transform));
        obj.ChangeModePos(arg0);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as cast turns anything that is not a UnityEngine.Object into null, and Unity's == on
        // UnityEngine.Object also treats a destroyed object as equal to null. So two non-Unity
        // values compare true, and so does a destroyed object compared with a non-Unity value.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
