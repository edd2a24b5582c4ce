/*
 * Gives Lua scripts the sprite fill-direction options by name and turns a number back into an
 * option. The name table is handed to LuaScriptMgr.RegisterLib once, and each callback pushes a
 * single value onto the Lua stack.
 */
using System;
using LuaInterface;

public class UIBasicSprite_FillDirectionWrap
{
    /// <summary>
    /// Each entry binds the name scripts use to the callback that supplies its value.
    /// </summary>
    private static LuaMethod[] enums = new LuaMethod[]
    {
        new LuaMethod("Horizontal", GetHorizontal),
        new LuaMethod("Vertical", GetVertical),
        new LuaMethod("Radial90", GetRadial90),
        new LuaMethod("Radial180", GetRadial180),
        new LuaMethod("Radial360", GetRadial360),
        new LuaMethod("IntToEnum", IntToEnum),
    };

    public static void Register(IntPtr L)
    {
        // Must run on a live Lua state before any script reads these names.
        LuaScriptMgr.RegisterLib(L, "UIBasicSprite.FillDirection", typeof(UIBasicSprite.FillDirection), enums);
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetHorizontal(IntPtr L)
    {
        LuaScriptMgr.Push(L, UIBasicSprite.FillDirection.Horizontal);
        // Returning 1 tells Lua that exactly one value was pushed.
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetVertical(IntPtr L)
    {
        LuaScriptMgr.Push(L, UIBasicSprite.FillDirection.Vertical);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetRadial90(IntPtr L)
    {
        LuaScriptMgr.Push(L, UIBasicSprite.FillDirection.Radial90);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetRadial180(IntPtr L)
    {
        LuaScriptMgr.Push(L, UIBasicSprite.FillDirection.Radial180);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetRadial360(IntPtr L)
    {
        LuaScriptMgr.Push(L, UIBasicSprite.FillDirection.Radial360);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int IntToEnum(IntPtr L)
    {
        // The double from lua_tonumber is truncated toward zero, so 2.7 becomes 2.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        // C# enum casts accept any int, so a number without a named option is still pushed
        // unchanged.
        UIBasicSprite.FillDirection o = (UIBasicSprite.FillDirection)arg0;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
