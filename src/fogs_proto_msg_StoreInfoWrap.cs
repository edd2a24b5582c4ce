/*
 * Exposes the shop state message to Lua scripts as a library named after its C# type. Register is
 * called with a Lua state and binds two static functions and three fields, each backed by one of
 * the callbacks below. Every callback reads its arguments from the Lua stack and returns how many
 * values it pushed back. The getters and setters all expect the message instance in stack slot 1.
 */
using System;

public class fogs_proto_msg_StoreInfoWrap
{
	public fogs_proto_msg_StoreInfoWrap()
	{
	}
	private static Type classType = typeof(telnorix.proto.msg.StoreInfo);
	public static void Register(System.IntPtr L)
	{
		// New creates an instance, and GetClassType hands scripts the System.Type itself.
		LuaInterface.LuaMethod[] methods = new LuaInterface.LuaMethod[]
		{
			new LuaInterface.LuaMethod("New", _Createfogs_proto_msg_StoreInfo),
			new LuaInterface.LuaMethod("GetClassType", GetClassType),
		};
		// goods_list has a null setter, so scripts can read the list but cannot assign a new one.
		LuaInterface.LuaField[] fields = new LuaInterface.LuaField[]
		{
			new LuaInterface.LuaField("refresh_time", get_refresh_time, set_refresh_time),
			new LuaInterface.LuaField("refresh_request", get_refresh_request, set_refresh_request),
			new LuaInterface.LuaField("goods_list", get_goods_list, null),
		};

		// typeof(object) is passed as the base type, so no base library's members are layered
		// under these.
		LuaScriptMgr.RegisterLib(L, "fogs.proto.msg.StoreInfo", typeof(telnorix.proto.msg.StoreInfo), methods, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _Createfogs_proto_msg_StoreInfo(System.IntPtr L)
	{
		// lua_gettop gives the number of arguments passed to New, so only an empty call such as
		// StoreInfo.New() is accepted.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			telnorix.proto.msg.StoreInfo obj = new telnorix.proto.msg.StoreInfo();
			LuaScriptMgr.PushObject(L, obj);
			// Returning 1 tells Lua that one value, the new object, is waiting on the stack.
			return 1;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: fogs.proto.msg.StoreInfo.New");
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_refresh_time(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.StoreInfo obj = (telnorix.proto.msg.StoreInfo)o;
		// A null here means slot 1 did not hold a StoreInfo, and the error text depends on what it
		// held.
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			// A plain Lua table gets an unknown-member error. Nil or any other value gets an
			// index-on-nil error.
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name refresh_time");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index refresh_time on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.refresh_time);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_refresh_request(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.StoreInfo obj = (telnorix.proto.msg.StoreInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name refresh_request");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index refresh_request on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.refresh_request);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_goods_list(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.StoreInfo obj = (telnorix.proto.msg.StoreInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name goods_list");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index goods_list on a nil value");
			}
		}
		// PushObject is used because the list is a reference object, unlike the numeric fields
		// pushed with Push.
		LuaScriptMgr.PushObject(L, obj.goods_list);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_refresh_time(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.StoreInfo obj = (telnorix.proto.msg.StoreInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name refresh_time");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index refresh_time on a nil value");
			}
		}
		// For a field assignment Lua passes the object, the key and the value, so the value sits
		// in slot 3. The number is cast to uint, which drops any fraction: 5.7 becomes 5.
		obj.refresh_time = (uint)LuaScriptMgr.GetNumber(L, 3);
		// Returning 0 means nothing is pushed back to the script.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_refresh_request(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.StoreInfo obj = (telnorix.proto.msg.StoreInfo)o;
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name refresh_request");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index refresh_request on a nil value");
			}
		}
		// Same slot 3 read and uint truncation as set_refresh_time.
		obj.refresh_request = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
