/// <summary>
/// Exposes the UILabel.Effect enum to Lua as the library "UILabel.Effect". Register hands the enums
/// table to LuaScriptMgr.RegisterLib, which binds each name to its callback. Each getter pushes one
/// value boxed as System.Enum and returns 1, the number of results left on the Lua stack.
/// </summary>
public class UILabel_EffectWrap
{
    public UILabel_EffectWrap()
    {
    }

    private static LuaInterface.LuaMethod[] enums =
    {
        new LuaInterface.LuaMethod("None", GetNone),
        new LuaInterface.LuaMethod("Shadow", GetShadow),
        new LuaInterface.LuaMethod("Outline", GetOutline),
        new LuaInterface.LuaMethod("IntToEnum", IntToEnum)
    };

    public static void Register(System.IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "UILabel.Effect", typeof(UILabel.Effect), enums);
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int GetNone(System.IntPtr L)
    {
        LuaScriptMgr.Push(L, (System.Enum)UILabel.Effect.None);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int GetShadow(System.IntPtr L)
    {
        LuaScriptMgr.Push(L, (System.Enum)UILabel.Effect.Shadow);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int GetOutline(System.IntPtr L)
    {
        LuaScriptMgr.Push(L, (System.Enum)UILabel.Effect.Outline);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int IntToEnum(System.IntPtr L)
    {
        // The C# cast truncates toward zero, so 2.9 becomes 2. An int with no named member still
        // casts without error and is pushed.
        int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
        UILabel.Effect o = (UILabel.Effect)arg0;
        LuaScriptMgr.Push(L, (System.Enum)o);
        return 1;
    }
}
