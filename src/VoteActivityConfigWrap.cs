/*
 * Exposes VoteActivityConfig to Lua scripts through the LuaInterface binding. Register publishes
 * ten callable methods and four read/write fields under the library name VoteActivityConfig, with
 * ConfigBase as its parent type. Each callback receives the Lua state, reads its arguments from
 * the Lua stack, calls into a VoteActivityConfig instance and returns how many values it pushed
 * back. Field accessors find the instance in stack slot 1 and raise Lua errors when it is missing.
 * Method wrappers first check the exact argument count, then convert Lua numbers to uint ids.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class VoteActivityConfigWrap
{
	public VoteActivityConfigWrap()
	{
	}

	/// <summary>
	/// Held so GetClassType can hand Lua the System.Type of the wrapped class on each call.
	/// </summary>
	private static Type classType = typeof(VoteActivityConfig);

	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua code calls with the static callback that runs it. New maps
		// to the constructor wrapper rather than to a method of the config.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("GetVoteActivity", new LuaCSFunction(VoteActivityConfigWrap.GetVoteActivity)),
			new LuaMethod("GetVoteContent", new LuaCSFunction(VoteActivityConfigWrap.GetVoteContent)),
			new LuaMethod("GetVoteLottery", new LuaCSFunction(VoteActivityConfigWrap.GetVoteLottery)),
			new LuaMethod("GetVoteActivityDic", new LuaCSFunction(VoteActivityConfigWrap.GetVoteActivityDic)),
			new LuaMethod("GetVoteContentDic", new LuaCSFunction(VoteActivityConfigWrap.GetVoteContentDic)),
			new LuaMethod("GetVoteLotteryDic", new LuaCSFunction(VoteActivityConfigWrap.GetVoteLotteryDic)),
			new LuaMethod("GetVoteExtendDic", new LuaCSFunction(VoteActivityConfigWrap.GetVoteExtendDic)),
			new LuaMethod("GetVoteExtend", new LuaCSFunction(VoteActivityConfigWrap.GetVoteExtend)),
			new LuaMethod("New", new LuaCSFunction(VoteActivityConfigWrap._CreateVoteActivityConfig)),
			new LuaMethod("GetClassType", new LuaCSFunction(VoteActivityConfigWrap.GetClassType))
		};
		// Each field gets both a getter and a setter callback, so Lua can read and also replace
		// the four dictionaries on an instance.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("voteActivityDic", new LuaCSFunction(VoteActivityConfigWrap.get_voteActivityDic), new LuaCSFunction(VoteActivityConfigWrap.set_voteActivityDic)),
			new LuaField("voteContentDic", new LuaCSFunction(VoteActivityConfigWrap.get_voteContentDic), new LuaCSFunction(VoteActivityConfigWrap.set_voteContentDic)),
			new LuaField("voteLotteryDic", new LuaCSFunction(VoteActivityConfigWrap.get_voteLotteryDic), new LuaCSFunction(VoteActivityConfigWrap.set_voteLotteryDic)),
			new LuaField("voteExtendDic", new LuaCSFunction(VoteActivityConfigWrap.get_voteExtendDic), new LuaCSFunction(VoteActivityConfigWrap.set_voteExtendDic))
		};
		// The last argument names ConfigBase as the parent type of the class being registered.
		LuaScriptMgr.RegisterLib(L, "VoteActivityConfig", typeof(VoteActivityConfig), array, array2, typeof(ConfigBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateVoteActivityConfig(IntPtr L)
	{
		// lua_gettop gives the number of arguments New received, and only a call with none creates
		// an object. For example, VoteActivityConfig.New() pushes one new instance and reports 1
		// result, while New(5) reaches the error below.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			VoteActivityConfig o = new VoteActivityConfig();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: VoteActivityConfig.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type and reports one return value.
		LuaScriptMgr.Push(L, VoteActivityConfigWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_voteActivityDic(IntPtr L)
	{
		// Slot 1 holds the object being indexed. The cast yields null when the slot maps to no
		// managed object.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivityConfig voteActivityConfig = (VoteActivityConfig)luaObject;
		if (voteActivityConfig == null)
		{
			// With no object found, the Lua type of slot 1 picks the message. A plain table means
			// the key is not a known member, and anything else is reported as indexing a nil
			// value.
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name voteActivityDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index voteActivityDic on a nil value");
			}
		}
		// Pushes the instance's dictionary and reports one return value to Lua.
		LuaScriptMgr.PushObject(L, voteActivityConfig.voteActivityDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_voteContentDic(IntPtr L)
	{
		// Uses the same lookup and the same error choice as get_voteActivityDic, but for the
		// content dictionary.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivityConfig voteActivityConfig = (VoteActivityConfig)luaObject;
		if (voteActivityConfig == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name voteContentDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index voteContentDic on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, voteActivityConfig.voteContentDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_voteLotteryDic(IntPtr L)
	{
		// Uses the same lookup and the same error choice as get_voteActivityDic, but for the
		// lottery dictionary.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivityConfig voteActivityConfig = (VoteActivityConfig)luaObject;
		if (voteActivityConfig == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name voteLotteryDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index voteLotteryDic on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, voteActivityConfig.voteLotteryDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_voteExtendDic(IntPtr L)
	{
		// Uses the same lookup and the same error choice as get_voteActivityDic. The value pushed
		// here is the nested extend dictionary.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivityConfig voteActivityConfig = (VoteActivityConfig)luaObject;
		if (voteActivityConfig == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name voteExtendDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index voteExtendDic on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, voteActivityConfig.voteExtendDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_voteActivityDic(IntPtr L)
	{
		// Slot 1 is the object being assigned to. The new value is read from slot 3, because an
		// assignment passes the object, the member name and the value in that order.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivityConfig voteActivityConfig = (VoteActivityConfig)luaObject;
		if (voteActivityConfig == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name voteActivityDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index voteActivityDic on a nil value");
			}
		}
		// GetNetObject is asked for this exact dictionary type, so Lua must pass a
		// Dictionary<uint, VoteActivity> object. The setter returns 0 because an assignment yields
		// no values.
		voteActivityConfig.voteActivityDic = (Dictionary<uint, VoteActivity>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<uint, VoteActivity>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_voteContentDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivityConfig voteActivityConfig = (VoteActivityConfig)luaObject;
		if (voteActivityConfig == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name voteContentDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index voteContentDic on a nil value");
			}
		}
		// The value in slot 3 must be a Dictionary<uint, VoteActivityContent>, and nothing is
		// returned to Lua.
		voteActivityConfig.voteContentDic = (Dictionary<uint, VoteActivityContent>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<uint, VoteActivityContent>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_voteLotteryDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivityConfig voteActivityConfig = (VoteActivityConfig)luaObject;
		if (voteActivityConfig == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name voteLotteryDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index voteLotteryDic on a nil value");
			}
		}
		// The value in slot 3 must be a Dictionary<uint, VoteActivityLottery>, and nothing is
		// returned to Lua.
		voteActivityConfig.voteLotteryDic = (Dictionary<uint, VoteActivityLottery>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<uint, VoteActivityLottery>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_voteExtendDic(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		VoteActivityConfig voteActivityConfig = (VoteActivityConfig)luaObject;
		if (voteActivityConfig == null)
		{
			LuaTypes lua_type = LuaDLL.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name voteExtendDic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index voteExtendDic on a nil value");
			}
		}
		// The value must match the nested type exactly: an outer uint-keyed dictionary whose
		// values are uint-keyed dictionaries of VoteActivityExtend.
		voteActivityConfig.voteExtendDic = (Dictionary<uint, Dictionary<uint, VoteActivityExtend>>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<uint, Dictionary<uint, VoteActivityExtend>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetVoteActivity(IntPtr L)
	{
		// Exactly two arguments are required: the instance, as passed by a colon call, and the id.
		// GetNetObjectSelf checks slot 1 against the VoteActivityConfig type name.
		LuaScriptMgr.CheckArgsCount(L, 2);
		VoteActivityConfig voteActivityConfig = (VoteActivityConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "VoteActivityConfig");
		// Lua numbers arrive as doubles and are cast to uint, dropping any fraction, so 12.7 looks
		// up id 12.
		uint voteId = (uint)LuaScriptMgr.GetNumber(L, 2);
		VoteActivity voteActivity = voteActivityConfig.GetVoteActivity(voteId);
		// Whatever GetVoteActivity returns for the id is pushed as the single result.
		LuaScriptMgr.PushObject(L, voteActivity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetVoteContent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		VoteActivityConfig voteActivityConfig = (VoteActivityConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "VoteActivityConfig");
		// The id in slot 2 is converted to uint in the same way as in GetVoteActivity.
		uint voteId = (uint)LuaScriptMgr.GetNumber(L, 2);
		VoteActivityContent voteContent = voteActivityConfig.GetVoteContent(voteId);
		LuaScriptMgr.PushObject(L, voteContent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetVoteLottery(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		VoteActivityConfig voteActivityConfig = (VoteActivityConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "VoteActivityConfig");
		// The second argument is taken as a lottery id and truncated to uint before the lookup.
		uint lotteryId = (uint)LuaScriptMgr.GetNumber(L, 2);
		VoteActivityLottery voteLottery = voteActivityConfig.GetVoteLottery(lotteryId);
		LuaScriptMgr.PushObject(L, voteLottery);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetVoteActivityDic(IntPtr L)
	{
		// Only the instance itself is expected, so a call such as cfg:GetVoteActivityDic() passes
		// exactly one argument.
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoteActivityConfig voteActivityConfig = (VoteActivityConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "VoteActivityConfig");
		Dictionary<uint, VoteActivity> voteActivityDic = voteActivityConfig.GetVoteActivityDic();
		LuaScriptMgr.PushObject(L, voteActivityDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetVoteContentDic(IntPtr L)
	{
		// Takes no arguments beyond the instance and pushes the content dictionary that the
		// instance returns.
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoteActivityConfig voteActivityConfig = (VoteActivityConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "VoteActivityConfig");
		Dictionary<uint, VoteActivityContent> voteContentDic = voteActivityConfig.GetVoteContentDic();
		LuaScriptMgr.PushObject(L, voteContentDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetVoteLotteryDic(IntPtr L)
	{
		// Takes no arguments beyond the instance and pushes the lottery dictionary that the
		// instance returns.
		LuaScriptMgr.CheckArgsCount(L, 1);
		VoteActivityConfig voteActivityConfig = (VoteActivityConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "VoteActivityConfig");
		Dictionary<uint, VoteActivityLottery> voteLotteryDic = voteActivityConfig.GetVoteLotteryDic();
		LuaScriptMgr.PushObject(L, voteLotteryDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetVoteExtendDic(IntPtr L)
	{
		// Unlike the other dictionary getters, this one needs a group id as well as the instance.
		// It pushes one inner dictionary rather than the whole nested voteExtendDic.
		LuaScriptMgr.CheckArgsCount(L, 2);
		VoteActivityConfig voteActivityConfig = (VoteActivityConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "VoteActivityConfig");
		uint groupId = (uint)LuaScriptMgr.GetNumber(L, 2);
		Dictionary<uint, VoteActivityExtend> voteExtendDic = voteActivityConfig.GetVoteExtendDic(groupId);
		LuaScriptMgr.PushObject(L, voteExtendDic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetVoteExtend(IntPtr L)
	{
		// Three arguments are required: the instance, a group id and an extend id. For example,
		// cfg:GetVoteExtend(3, 7) reads 3 from slot 2 and 7 from slot 3.
		LuaScriptMgr.CheckArgsCount(L, 3);
		VoteActivityConfig voteActivityConfig = (VoteActivityConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "VoteActivityConfig");
		uint groupId = (uint)LuaScriptMgr.GetNumber(L, 2);
		uint extendId = (uint)LuaScriptMgr.GetNumber(L, 3);
		VoteActivityExtend voteExtend = voteActivityConfig.GetVoteExtend(groupId, extendId);
		// Pushes the single VoteActivityExtend that GetVoteExtend returns for that pair of ids.
		LuaScriptMgr.PushObject(L, voteExtend);
		return 1;
	}
}
