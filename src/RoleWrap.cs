/*
 * Makes Role objects usable from Lua: Register gives LuaScriptMgr the static callbacks and
 * property accessors under the name "Role". Each callback reads its arguments from the Lua stack,
 * calls the matching Role member, pushes any result and returns the count of values pushed.
 * Scripts create a Role with Role.New(roleInfo) and call its methods with colon syntax, which puts
 * the Role at stack index 1.
 */
using System;
using LuaInterface;

public class RoleWrap
{
	public RoleWrap() {}
	/// <summary>
	/// Cached once so GetClassType can push the Role type on every call without repeating typeof.
	/// </summary>
	private static Type classType = typeof(Role);

	public static void Register(IntPtr L) {
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("RoleType", RoleType),
			new LuaMethod("GetQuality", GetQuality),
			new LuaMethod("OwnLimitTime", OwnLimitTime),
			new LuaMethod("Getproficiency", Getproficiency),
			new LuaMethod("GetGrade", GetGrade),
			new LuaMethod("SetQuality", SetQuality),
			new LuaMethod("New", _CreateRole),
			new LuaMethod("GetClassType", GetClassType),
		};
		// RoleInfo gets both accessors, while ID passes null as its setter, so scripts can read ID
		// but not assign it.
		LuaField[] fields = new LuaField[] {
			new LuaField("RoleInfo", get_RoleInfo, set_RoleInfo),
			new LuaField("ID", get_ID, null),
		};

		// The names in regs and fields exist in Lua only after this call, so it must run before
		// any script touches Role.
		LuaScriptMgr.RegisterLib(L, "Role", typeof(Role), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRole(IntPtr L) {
		int count = LuaDLL.lua_gettop(L);

		// Only the one-argument form builds a Role; Role.New() with no arguments or with extra
		// ones raises a Lua error.
		if (count == 1)
		{
			telnorix.proto.msg.RoleInfo arg0 = (telnorix.proto.msg.RoleInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(telnorix.proto.msg.RoleInfo));
			Role obj = new Role(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Role.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleInfo(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Role obj = (Role)o;

		// A null object is reported two ways: a table at index 1 means the script named a member
		// Role lacks, and anything else means it indexed a nil value.
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name RoleInfo");
			else
				LuaDLL.luaL_error(L, "attempt to index RoleInfo on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.RoleInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Role obj = (Role)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ID");
			else
				LuaDLL.luaL_error(L, "attempt to index ID on a nil value");
		}

		LuaScriptMgr.Push(L, obj.ID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RoleInfo(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Role obj = (Role)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name RoleInfo");
			else
				LuaDLL.luaL_error(L, "attempt to index RoleInfo on a nil value");
		}

		// Property assignment arrives as (object, key, value), so the new RoleInfo is read from
		// index 3, not 2.
		obj.RoleInfo = (telnorix.proto.msg.RoleInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.RoleInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RoleType(IntPtr L) {
		// A count of one means only the Role itself, as a colon call such as role:RoleType()
		// passes it.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Role obj = (Role)LuaScriptMgr.GetNetObjectSelf(L, 1, "Role");
		uint o = obj.RoleType();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetQuality(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Role obj = (Role)LuaScriptMgr.GetNetObjectSelf(L, 1, "Role");
		uint o = obj.GetQuality();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OwnLimitTime(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Role obj = (Role)LuaScriptMgr.GetNetObjectSelf(L, 1, "Role");
		uint o = obj.OwnLimitTime();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Getproficiency(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Role obj = (Role)LuaScriptMgr.GetNetObjectSelf(L, 1, "Role");
		uint o = obj.Getproficiency();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGrade(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Role obj = (Role)LuaScriptMgr.GetNetObjectSelf(L, 1, "Role");
		uint o = obj.GetGrade();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetQuality(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Role obj = (Role)LuaScriptMgr.GetNetObjectSelf(L, 1, "Role");
		// Lua numbers arrive as double, and the cast drops the fraction, so role:SetQuality(3.7)
		// stores 3.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		obj.SetQuality(arg0);
		return 0;
	}
}
