/*
 * Registers a Lua library named BuffOutFightConfig.BuffData that lets scripts build empty buff
 * records and read or write each of their eight fields. Every field has a getter and a setter
 * callback. Both find the record in Lua stack slot 1, and a setter takes the new value from slot
 * 3. Numeric fields travel as Lua numbers and are cast to uint on the way in, while gmode is
 * passed as a reference to its list. Records reach scripts either from New here or from the config
 * wrapper's GetBuffInfo.
 */
using System;
using LuaInterface;

public class BuffOutFightConfig_BuffDataWrap
{
	static Type classType = typeof(BuffOutFightConfig.BuffData);

	public static void Register(IntPtr L)
	{
		// Only New and GetClassType are methods; everything else reaches scripts as the fields
		// listed below.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateBuffOutFightConfig_BuffData),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua field name with its getter and setter, so reading record.type
		// calls get_type and assigning to it calls set_type.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("type", get_type, set_type),
			new LuaField("goodsId", get_goodsId, set_goodsId),
			new LuaField("coefficient", get_coefficient, set_coefficient),
			new LuaField("bevent", get_bevent, set_bevent),
			new LuaField("gmode", get_gmode, set_gmode),
			new LuaField("stype", get_stype, set_stype),
			new LuaField("bcontinue", get_bcontinue, set_bcontinue),
			new LuaField("baddup", get_baddup, set_baddup),
		};

		LuaScriptMgr.RegisterLib(L, "BuffOutFightConfig.BuffData", typeof(BuffOutFightConfig.BuffData), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBuffOutFightConfig_BuffData(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments is accepted. BuffData.New() gives count 0, while
		// BuffData:New() passes the table as an argument, giving count 1 and the error below.
		if (count == 0)
		{
			BuffOutFightConfig.BuffData obj = new BuffOutFightConfig.BuffData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any argument count above zero ends here; luaL_error does not return, so the return 0
			// is not reached.
			LuaDLL.luaL_error(L, "invalid arguments to method: BuffOutFightConfig.BuffData.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// The System.Type comes from the static classType, so it is looked up once rather than on
		// every call.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		// GetLuaObject yields the C# object behind slot 1, or null when that slot holds no such
		// object. The same lookup and null check open every accessor below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffOutFightConfig.BuffData obj = (BuffOutFightConfig.BuffData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means a script indexed a Lua table that has no type member, so the
			// message says unknown member. Any other value, such as nil, gets the nil-index
			// message instead.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name type");
			else
				LuaDLL.luaL_error(L, "attempt to index type on a nil value");
		}

		// luaL_error does not return, so this line runs only for a real record; the uint is pushed
		// as a Lua number.
		LuaScriptMgr.Push(L, obj.type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goodsId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffOutFightConfig.BuffData obj = (BuffOutFightConfig.BuffData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name goodsId");
			else
				LuaDLL.luaL_error(L, "attempt to index goodsId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.goodsId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_coefficient(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffOutFightConfig.BuffData obj = (BuffOutFightConfig.BuffData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name coefficient");
			else
				LuaDLL.luaL_error(L, "attempt to index coefficient on a nil value");
		}

		LuaScriptMgr.Push(L, obj.coefficient);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bevent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffOutFightConfig.BuffData obj = (BuffOutFightConfig.BuffData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bevent");
			else
				LuaDLL.luaL_error(L, "attempt to index bevent on a nil value");
		}

		LuaScriptMgr.Push(L, obj.bevent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gmode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffOutFightConfig.BuffData obj = (BuffOutFightConfig.BuffData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name gmode");
			else
				LuaDLL.luaL_error(L, "attempt to index gmode on a nil value");
		}

		// gmode goes out through PushObject rather than Push, so Lua gets a reference to the list
		// itself, and changing its items changes the record.
		LuaScriptMgr.PushObject(L, obj.gmode);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stype(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffOutFightConfig.BuffData obj = (BuffOutFightConfig.BuffData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name stype");
			else
				LuaDLL.luaL_error(L, "attempt to index stype on a nil value");
		}

		LuaScriptMgr.Push(L, obj.stype);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bcontinue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffOutFightConfig.BuffData obj = (BuffOutFightConfig.BuffData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bcontinue");
			else
				LuaDLL.luaL_error(L, "attempt to index bcontinue on a nil value");
		}

		LuaScriptMgr.Push(L, obj.bcontinue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_baddup(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffOutFightConfig.BuffData obj = (BuffOutFightConfig.BuffData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name baddup");
			else
				LuaDLL.luaL_error(L, "attempt to index baddup on a nil value");
		}

		LuaScriptMgr.Push(L, obj.baddup);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		// Setters share the getters' lookup and error messages, so a failed assignment reports the
		// same text as a failed read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffOutFightConfig.BuffData obj = (BuffOutFightConfig.BuffData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name type");
			else
				LuaDLL.luaL_error(L, "attempt to index type on a nil value");
		}

		// Slot 3 holds the assigned value. GetNumber gives a double and the cast to uint drops the
		// fraction, so assigning 2.5 stores 2.
		obj.type = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goodsId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffOutFightConfig.BuffData obj = (BuffOutFightConfig.BuffData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name goodsId");
			else
				LuaDLL.luaL_error(L, "attempt to index goodsId on a nil value");
		}

		obj.goodsId = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_coefficient(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffOutFightConfig.BuffData obj = (BuffOutFightConfig.BuffData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name coefficient");
			else
				LuaDLL.luaL_error(L, "attempt to index coefficient on a nil value");
		}

		// coefficient is stored as uint as well, so a fractional coefficient such as 1.5 is stored
		// as 1.
		obj.coefficient = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bevent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffOutFightConfig.BuffData obj = (BuffOutFightConfig.BuffData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bevent");
			else
				LuaDLL.luaL_error(L, "attempt to index bevent on a nil value");
		}

		// Like the other uint fields, bevent is overwritten in full, with no range check on the
		// number.
		obj.bevent = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gmode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffOutFightConfig.BuffData obj = (BuffOutFightConfig.BuffData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name gmode");
			else
				LuaDLL.luaL_error(L, "attempt to index gmode on a nil value");
		}

		// The value in slot 3 is read as a List<uint> and replaces the record's whole list rather
		// than adding to it.
		obj.gmode = (System.Collections.Generic.List<uint>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<uint>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stype(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffOutFightConfig.BuffData obj = (BuffOutFightConfig.BuffData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name stype");
			else
				LuaDLL.luaL_error(L, "attempt to index stype on a nil value");
		}

		obj.stype = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bcontinue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffOutFightConfig.BuffData obj = (BuffOutFightConfig.BuffData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bcontinue");
			else
				LuaDLL.luaL_error(L, "attempt to index bcontinue on a nil value");
		}

		obj.bcontinue = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_baddup(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuffOutFightConfig.BuffData obj = (BuffOutFightConfig.BuffData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name baddup");
			else
				LuaDLL.luaL_error(L, "attempt to index baddup on a nil value");
		}

		obj.baddup = (uint)LuaScriptMgr.GetNumber(L, 3);
		// An assignment leaves nothing for Lua to receive, so every setter reports 0 pushed
		// values.
		return 0;
	}
}
