/*
 * Gives Lua scripts the ModelShowItem.CameraAlignmentType values. Register installs a library
 * table under the dotted enum name, and each entry is a small callback that pushes one enum value
 * onto the Lua stack. IntToEnum turns a number from Lua into the enum. Register must run on a Lua
 * state before scripts can use that table.
 */
using System;
using LuaInterface;

public class ModelShowItem_CameraAlignmentTypeWrap
{
    public ModelShowItem_CameraAlignmentTypeWrap()
    {
    }

    /// <summary>
    /// Maps each Lua-side name to its callback, and RegisterLib receives this array as the table's
    /// contents. A new enum member needs its own getter and entry here, or Lua can reach it only
    /// through IntToEnum.
    /// </summary>
    static LuaMethod[] enums = new LuaMethod[]
    {
        new LuaMethod("Top", GetTop),
        new LuaMethod("Bottom", GetBottom),
        new LuaMethod("Left", GetLeft),
        new LuaMethod("Right", GetRight),
        new LuaMethod("LeftTop", GetLeftTop),
        new LuaMethod("LeftBottom", GetLeftBottom),
        new LuaMethod("RightTop", GetRightTop),
        new LuaMethod("RightBottom", GetRightBottom),
        new LuaMethod("Center", GetCenter),
        new LuaMethod("IntToEnum", IntToEnum),
    };

    public static void Register(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "ModelShowItem.CameraAlignmentType", typeof(ModelShowItem.CameraAlignmentType), enums);
    }

    /// <summary>
    /// Every getter follows the Lua C function rule: push the result, then return how many values
    /// were pushed, here always 1.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetTop(IntPtr L)
    {
        LuaScriptMgr.Push(L, ModelShowItem.CameraAlignmentType.Top);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetBottom(IntPtr L)
    {
        LuaScriptMgr.Push(L, ModelShowItem.CameraAlignmentType.Bottom);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetLeft(IntPtr L)
    {
        LuaScriptMgr.Push(L, ModelShowItem.CameraAlignmentType.Left);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetRight(IntPtr L)
    {
        LuaScriptMgr.Push(L, ModelShowItem.CameraAlignmentType.Right);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetLeftTop(IntPtr L)
    {
        LuaScriptMgr.Push(L, ModelShowItem.CameraAlignmentType.LeftTop);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetLeftBottom(IntPtr L)
    {
        LuaScriptMgr.Push(L, ModelShowItem.CameraAlignmentType.LeftBottom);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetRightTop(IntPtr L)
    {
        LuaScriptMgr.Push(L, ModelShowItem.CameraAlignmentType.RightTop);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetRightBottom(IntPtr L)
    {
        LuaScriptMgr.Push(L, ModelShowItem.CameraAlignmentType.RightBottom);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetCenter(IntPtr L)
    {
        LuaScriptMgr.Push(L, ModelShowItem.CameraAlignmentType.Center);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // lua_tonumber yields a double and the cast truncates toward zero, so 2.9 becomes 2 and
        // -0.5 becomes 0. In standard Lua, an argument that is not a number gives 0.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        // The cast does not check the range, so a number with no matching member still becomes an
        // enum value and is pushed as is.
        ModelShowItem.CameraAlignmentType o = (ModelShowItem.CameraAlignmentType)arg0;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
