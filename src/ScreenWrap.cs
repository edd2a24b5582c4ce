/*
 * Registers a Lua library named UnityEngine.Screen whose static callbacks read and write Unity's
 * Screen properties. Register must run on a Lua state before scripts use it, and each callback
 * returns how many values it pushed.
 */
using System;
using LuaInterface;

public class ScreenWrap
{
    public ScreenWrap()
    {
    }
    static Type classType = typeof(UnityEngine.Screen);

    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("New", _CreateScreen),
            new LuaMethod("GetClassType", GetClassType),
        };

        // A null setter makes width, height and dpi read-only from scripts.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("width", get_width, null),
            new LuaField("height", get_height, null),
            new LuaField("dpi", get_dpi, null),
            new LuaField("fullScreen", get_fullScreen, set_fullScreen),
            new LuaField("orientation", get_orientation, set_orientation),
        };

        LuaScriptMgr.RegisterLib(L, "UnityEngine.Screen", typeof(UnityEngine.Screen), regs, fields, typeof(System.Object));
    }

    /// <summary>
    /// The attribute lets Mono pass this static method to Lua as a native callback on ahead-of-time
    /// platforms.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateScreen(IntPtr L)
    {
        // luaL_error raises a Lua error, so the calling script gets this message rather than an
        // instance.
        LuaDLL.luaL_error(L, "Screen class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_width(IntPtr L)
    {
        LuaScriptMgr.Push(L, UnityEngine.Screen.width);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_height(IntPtr L)
    {
        LuaScriptMgr.Push(L, UnityEngine.Screen.height);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_dpi(IntPtr L)
    {
        LuaScriptMgr.Push(L, UnityEngine.Screen.dpi);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_fullScreen(IntPtr L)
    {
        LuaScriptMgr.Push(L, UnityEngine.Screen.fullScreen);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_orientation(IntPtr L)
    {
        // The cast picks the Enum overload of Push, so the orientation is pushed as an enum value.
        LuaScriptMgr.Push(L, (Enum)UnityEngine.Screen.orientation);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_fullScreen(IntPtr L)
    {
        // The assigned value is read from stack index 3, and the callback pushes nothing, so it
        // returns 0.
        UnityEngine.Screen.fullScreen = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_orientation(IntPtr L)
    {
        UnityEngine.Screen.orientation = (UnityEngine.ScreenOrientation)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.ScreenOrientation));
        return 0;
    }
}
