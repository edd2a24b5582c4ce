/*
 * Registers UnityEngine.Physics as a Lua library with two entries: New raises a Lua error, and
 * GetClassType pushes the Physics System.Type for scripts.
 */
using LuaInterface;

public class PhysicsWrap
{
	public PhysicsWrap()
	{
	}

	private static System.Type classType = typeof(UnityEngine.Physics);
	public static void Register(System.IntPtr L)
	{
	   LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("New", _CreatePhysics),
			new LuaMethod("GetClassType", GetClassType)
		};
		
		// The field list is empty, so the library exposes no properties to scripts.
		LuaField[] fields = new LuaField[]
		{

		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Physics", typeof(UnityEngine.Physics), regs, fields, typeof(object));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreatePhysics(System.IntPtr L)
	{
		LuaDLL.luaL_error(L, "Physics class does not have a constructor function");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// Returns 1 because exactly one value, the type, was pushed for Lua.
		return 1;
	}
}
