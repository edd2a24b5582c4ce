/*
 * Makes CDNActiveFileManager usable from Lua. Register gives LuaScriptMgr.RegisterLib a set of
 * static callbacks and a read-only CDNFolder field, all under the name CDNActiveFileManager. Each
 * callback reads the manager from stack index 1 and its arguments from the indexes after it. It
 * then calls the matching manager method and returns how many values it pushed back to Lua.
 * LoadTexture turns a Lua function into a C# Action, so the manager can call into Lua once the
 * texture is ready.
 */
using System;
using LuaInterface;

public class CDNActiveFileManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("DownLoadFile", DownLoadFile),
			new LuaMethod("ClearCache", ClearCache),
			new LuaMethod("LoadTexture", LoadTexture),
			new LuaMethod("New", _CreateCDNActiveFileManager),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("CDNFolder", get_CDNFolder, null),
		};
		LuaScriptMgr.RegisterLib(L, "CDNActiveFileManager", typeof(CDNActiveFileManager), regs, fields, typeof(Singleton<CDNActiveFileManager>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCDNActiveFileManager(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New accepts no arguments. Any argument raises a Lua error instead of creating a manager.
		if (count == 0)
		{
			CDNActiveFileManager obj = new CDNActiveFileManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: CDNActiveFileManager.New");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	static Type classType = typeof(CDNActiveFileManager);
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CDNFolder(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CDNActiveFileManager obj = (CDNActiveFileManager)o;
		
		// A null result means index 1 holds no manager. A table gets the unknown member error and
		// any other value gets the nil error.
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CDNFolder");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CDNFolder on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.CDNFolder);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DownLoadFile(IntPtr L)
	{
		// The count includes the manager at index 1, so two means the manager plus one file name.
		LuaScriptMgr.CheckArgsCount(L, 2);
		CDNActiveFileManager obj = (CDNActiveFileManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "CDNActiveFileManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.DownLoadFile(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearCache(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CDNActiveFileManager obj = (CDNActiveFileManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "CDNActiveFileManager");
		obj.ClearCache();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadTexture(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		CDNActiveFileManager obj = (CDNActiveFileManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "CDNActiveFileManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		Action<UnityEngine.Texture> arg1 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 3);
		
		// Any third argument that is not a Lua function is read as an existing Action<Texture>
		// object.
		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg1 = (Action<UnityEngine.Texture>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<UnityEngine.Texture>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// The closure keeps L and func. When the texture arrives, it pushes the texture as the
			// only argument and calls the function. EndPCall then restores the stack to the saved
			// top.
			arg1 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
                func.EndPCall(top);
            };
		}
		
		obj.LoadTexture(arg0, arg1);
		return 0;
	}
}
