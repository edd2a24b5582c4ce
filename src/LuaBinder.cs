/*
 * Registers the generated wrappers into a Lua state: every *Wrap class in the build with a static
 * Register(IntPtr), so a script sees each wrapped class under its library name from the start.
 */
using System;
using System.Reflection;

public static class LuaBinder
{
    public static void Bind(IntPtr L)
    {
        foreach (Type type in typeof(LuaBinder).Assembly.GetTypes())
        {
            if (!type.Name.EndsWith("Wrap")) continue;
            MethodInfo register = type.GetMethod("Register", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(IntPtr) }, null);
            if (register != null) register.Invoke(null, new object[] { L });
        }
    }
}
