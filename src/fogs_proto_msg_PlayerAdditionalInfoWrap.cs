/*
 * Exposes telnorix.proto.msg.PlayerAdditionalInfo to Lua scripts through LuaInterface. Register
 * publishes a library named fogs.proto.msg.PlayerAdditionalInfo with a zero-argument New, a
 * GetClassType query and twenty-one fields that can be read and written. Each field is backed by a
 * getter and a setter callback. Every accessor recovers the C# object from Lua stack slot 1 and
 * raises a Lua error when none is found. It then copies one member across the boundary: getters
 * push it, and setters read the new value from slot 3. Register must run on a Lua state before
 * scripts can create or index these objects.
 */
using System;
using LuaInterface;

/// <summary>
/// Has only static state and callbacks. Each callback receives the Lua state pointer L, reads its
/// arguments from that state's stack and returns how many results it pushed.
/// </summary>
public class fogs_proto_msg_PlayerAdditionalInfoWrap
{
	public fogs_proto_msg_PlayerAdditionalInfoWrap() {}

	/// <summary>
	/// Cached Type handed back to Lua by GetClassType; it is the same C# type that Register passes
	/// to RegisterLib.
	/// </summary>
	private static Type classType = typeof(telnorix.proto.msg.PlayerAdditionalInfo);

	/// <summary>
	/// Must run on a Lua state before scripts use the library. It builds one table of library
	/// functions and one of field accessors and hands both to LuaScriptMgr.RegisterLib together
	/// with the Lua-side name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Library-level functions reached by name from Lua: New builds an empty message object and
		// GetClassType returns the C# Type.
		LuaMethod[] regs =
		{
			new LuaMethod("New", _Createfogs_proto_msg_PlayerAdditionalInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each LuaField pairs a Lua-visible member name with the callback that reads it and the
		// one that assigns it. The same name appears in both callbacks' error messages, so a
		// script error names the field the script touched. Numeric and string members go through
		// Push and GetNumber or GetString. Message-typed members go through PushObject and
		// GetNetObject instead.
		LuaField[] fields =
		{
			new LuaField("acc_id", get_acc_id, set_acc_id),
			new LuaField("signature", get_signature, set_signature),
			new LuaField("icon_frame", get_icon_frame, set_icon_frame),
			new LuaField("role_show_stand", get_role_show_stand, set_role_show_stand),
			new LuaField("icon", get_icon, set_icon),
			new LuaField("sex", get_sex, set_sex),
			new LuaField("zone_id", get_zone_id, set_zone_id),
			new LuaField("gallenexServiceId", get_gallenexServiceId, set_gallenexServiceId),
			new LuaField("gallenexChannelId", get_gallenexChannelId, set_gallenexChannelId),
			new LuaField("gallenexLocaleId", get_gallenexLocaleId, set_gallenexLocaleId),
			new LuaField("gallenexMac", get_gallenexMac, set_gallenexMac),
			new LuaField("gallenexServiceCode", get_gallenexServiceCode, set_gallenexServiceCode),
			new LuaField("gallenexOrderIds", get_gallenexOrderIds, set_gallenexOrderIds),
			new LuaField("rechargeDoubles1", get_rechargeDoubles1, set_rechargeDoubles1),
			new LuaField("rechargeDoubles2", get_rechargeDoubles2, set_rechargeDoubles2),
			new LuaField("inviteInfo", get_inviteInfo, set_inviteInfo),
			new LuaField("gallenexUserId", get_gallenexUserId, set_gallenexUserId),
			new LuaField("credit_records", get_credit_records, set_credit_records),
			new LuaField("extra_info", get_extra_info, set_extra_info),
			new LuaField("new_player", get_new_player, set_new_player),
			new LuaField("return_player", get_return_player, set_return_player),
		};

		// The Lua-side name uses the fogs.proto.msg prefix while the C# type lives in
		// telnorix.proto.msg, so scripts reach this class as fogs.proto.msg.PlayerAdditionalInfo;
		// typeof(object) is given as the base type argument.
		LuaScriptMgr.RegisterLib(L, "fogs.proto.msg.PlayerAdditionalInfo", typeof(telnorix.proto.msg.PlayerAdditionalInfo), regs, fields, typeof(object));
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets an ahead-of-time compiled runtime produce a native
	/// entry point, so Lua can call this static method as a C function. Every callback in this
	/// class carries it. New accepts only an empty argument list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _Createfogs_proto_msg_PlayerAdditionalInfo(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which on entry to a C function is
		// the number of arguments passed from Lua.
		int count = LuaDLL.lua_gettop(L);

		// Only the no-argument form builds an object; New() yields a default-constructed message
		// whose members hold what the PlayerAdditionalInfo constructor gives them.
		if (count == 0)
		{
			telnorix.proto.msg.PlayerAdditionalInfo obj = new telnorix.proto.msg.PlayerAdditionalInfo();
			// Pushing the new object leaves one value on the stack, and returning 1 tells Lua to
			// take it as the call's result.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any other argument count, for example New(1) with count 1, raises a Lua error
			// carrying this message instead of building an object.
			LuaDLL.luaL_error(L, "invalid arguments to method: fogs.proto.msg.PlayerAdditionalInfo.New");
		}

		// Reached only if luaL_error returns; returning 0 gives the caller no results.
		return 0;
	}

	/// <summary>
	/// Returns the cached classType as one result, so scripts can get the System.Type behind this
	/// library without creating an instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by all twenty-one get_ callbacks: fetch the object at slot 1, fail
	/// with a Lua error if it is missing, else push one member and return 1. This one pushes acc_id
	/// with Push, the path used for numbers and strings.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_acc_id(IntPtr L)
	{
		// GetLuaObject turns the value in slot 1, the object being indexed, into its C#
		// counterpart; when it yields null the error branch below runs.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The cast passes null through unchanged, but a non-null object of another class throws
		// InvalidCastException here, before the null check runs.
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			// The Lua type of slot 1 picks the message. A table means a plain Lua table was
			// indexed under this name with no C# object behind it. Anything else is reported as a
			// nil index.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// Error messages carry the field name, so a script failure points at the member
				// being accessed.
				LuaDLL.luaL_error(L, "unknown member name acc_id");
			}
			else
			{
				// Covers nil and every other non-table Lua type, so a string or number in slot 1
				// also gets this nil message.
				LuaDLL.luaL_error(L, "attempt to index acc_id on a nil value");
			}
		}

		// Both error branches raise through luaL_error, so this push runs only with a non-null
		// obj.
		LuaScriptMgr.Push(L, obj.acc_id);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_signature(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signature");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signature on a nil value");
			}
		}

		// signature is a string member; set_signature reads it back from Lua with GetString.
		LuaScriptMgr.Push(L, obj.signature);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_icon_frame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon_frame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon_frame on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.icon_frame);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_role_show_stand(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name role_show_stand");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index role_show_stand on a nil value");
			}
		}

		// role_show_stand is a nested RoleShowStand message, so it goes through PushObject like
		// the other message-typed fields rather than Push.
		LuaScriptMgr.PushObject(L, obj.role_show_stand);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.icon);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_sex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sex on a nil value");
			}
		}

		// sex is pushed as a number; set_sex stores it as UInt32.
		LuaScriptMgr.Push(L, obj.sex);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_zone_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name zone_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index zone_id on a nil value");
			}
		}

		// zone_id is a string here, unlike the numeric acc_id; set_zone_id reads it with
		// GetString.
		LuaScriptMgr.Push(L, obj.zone_id);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gallenexServiceId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexServiceId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexServiceId on a nil value");
			}
		}

		// The gallenex string members from here through gallenexServiceCode, plus gallenexUserId,
		// share one shape: read slot 1, push the string, return 1.
		LuaScriptMgr.Push(L, obj.gallenexServiceId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gallenexChannelId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexChannelId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexChannelId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gallenexChannelId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gallenexLocaleId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexLocaleId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexLocaleId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gallenexLocaleId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gallenexMac(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexMac");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexMac on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gallenexMac);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gallenexServiceCode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexServiceCode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexServiceCode on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gallenexServiceCode);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gallenexOrderIds(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexOrderIds");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexOrderIds on a nil value");
			}
		}

		// gallenexOrderIds, rechargeDoubles1 and rechargeDoubles2 all hold StringArrayList
		// objects, as their setters show, and are pushed with PushObject.
		LuaScriptMgr.PushObject(L, obj.gallenexOrderIds);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_rechargeDoubles1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rechargeDoubles1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rechargeDoubles1 on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.rechargeDoubles1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_rechargeDoubles2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rechargeDoubles2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rechargeDoubles2 on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.rechargeDoubles2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_inviteInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name inviteInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index inviteInfo on a nil value");
			}
		}

		// inviteInfo holds an InviteFriendInfo message and is pushed as an object.
		LuaScriptMgr.PushObject(L, obj.inviteInfo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gallenexUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexUserId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexUserId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gallenexUserId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_credit_records(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name credit_records");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index credit_records on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.credit_records);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_extra_info(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name extra_info");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index extra_info on a nil value");
			}
		}

		// extra_info is an AdditionalExtraInfo message, pushed with PushObject.
		LuaScriptMgr.PushObject(L, obj.extra_info);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_new_player(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name new_player");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index new_player on a nil value");
			}
		}

		// new_player and return_player share the InvitePlayerInfo type, as set_new_player and
		// set_return_player show.
		LuaScriptMgr.PushObject(L, obj.new_player);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_return_player(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name return_player");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index return_player on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.return_player);
		return 1;
	}

	/// <summary>
	/// Setter pattern shared by every set_ callback: the same slot 1 lookup and errors as the
	/// getters, then the new value is taken from slot 3 and assigned. It returns 0 because nothing
	/// is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_acc_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name acc_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index acc_id on a nil value");
			}
		}

		// GetNumber reads slot 3 as a Lua number, and the explicit cast to UInt64 drops any
		// fraction, so assigning 42.9 stores 42. For a floating-point source, negative or
		// too-large values have no defined result under C#'s unchecked conversion.
		obj.acc_id = (System.UInt64)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_signature(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name signature");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index signature on a nil value");
			}
		}

		// GetString reads slot 3 as a string. The same call fills icon_frame, icon, zone_id,
		// gallenexUserId and each gallenex string member below.
		obj.signature = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_icon_frame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon_frame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon_frame on a nil value");
			}
		}

		obj.icon_frame = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_role_show_stand(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name role_show_stand");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index role_show_stand on a nil value");
			}
		}

		// GetNetObject fetches the C# object at slot 3, asked for as RoleShowStand, and the cast
		// gives it the static type needed for the assignment. The message-typed setters below all
		// follow this form with their own type.
		obj.role_show_stand = (telnorix.proto.msg.RoleShowStand)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.RoleShowStand));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name icon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
			}
		}

		obj.icon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_sex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sex on a nil value");
			}
		}

		// Same conversion as acc_id but to UInt32: assigning 2.0 stores 2 and assigning 1.5 stores
		// 1.
		obj.sex = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_zone_id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name zone_id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index zone_id on a nil value");
			}
		}

		// zone_id is read with GetString, unlike acc_id, which is read as a number and cast.
		obj.zone_id = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gallenexServiceId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexServiceId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexServiceId on a nil value");
			}
		}

		obj.gallenexServiceId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gallenexChannelId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexChannelId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexChannelId on a nil value");
			}
		}

		obj.gallenexChannelId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gallenexLocaleId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexLocaleId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexLocaleId on a nil value");
			}
		}

		obj.gallenexLocaleId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gallenexMac(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexMac");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexMac on a nil value");
			}
		}

		// gallenexMac is stored as the string read from slot 3, like the other gallenex members.
		obj.gallenexMac = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gallenexServiceCode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexServiceCode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexServiceCode on a nil value");
			}
		}

		obj.gallenexServiceCode = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gallenexOrderIds(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexOrderIds");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexOrderIds on a nil value");
			}
		}

		// gallenexOrderIds, rechargeDoubles1 and rechargeDoubles2 all take a StringArrayList from
		// slot 3 in the same way.
		obj.gallenexOrderIds = (telnorix.proto.msg.StringArrayList)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.StringArrayList));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_rechargeDoubles1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rechargeDoubles1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rechargeDoubles1 on a nil value");
			}
		}

		obj.rechargeDoubles1 = (telnorix.proto.msg.StringArrayList)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.StringArrayList));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_rechargeDoubles2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rechargeDoubles2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rechargeDoubles2 on a nil value");
			}
		}

		obj.rechargeDoubles2 = (telnorix.proto.msg.StringArrayList)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.StringArrayList));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_inviteInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name inviteInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index inviteInfo on a nil value");
			}
		}

		// inviteInfo takes an InviteFriendInfo, a different type from the InvitePlayerInfo used by
		// new_player and return_player.
		obj.inviteInfo = (telnorix.proto.msg.InviteFriendInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.InviteFriendInfo));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gallenexUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gallenexUserId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gallenexUserId on a nil value");
			}
		}

		// gallenexUserId is stored as a string, matching the Push used in get_gallenexUserId.
		obj.gallenexUserId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_credit_records(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name credit_records");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index credit_records on a nil value");
			}
		}

		// credit_records is assigned a single CreditLogInfo object from slot 3.
		obj.credit_records = (telnorix.proto.msg.CreditLogInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.CreditLogInfo));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_extra_info(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name extra_info");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index extra_info on a nil value");
			}
		}

		// extra_info takes an AdditionalExtraInfo message from slot 3.
		obj.extra_info = (telnorix.proto.msg.AdditionalExtraInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.AdditionalExtraInfo));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_new_player(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name new_player");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index new_player on a nil value");
			}
		}

		// new_player and return_player both accept InvitePlayerInfo, so an object of that type is
		// valid for either setter.
		obj.new_player = (telnorix.proto.msg.InvitePlayerInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.InvitePlayerInfo));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_return_player(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		telnorix.proto.msg.PlayerAdditionalInfo obj = (telnorix.proto.msg.PlayerAdditionalInfo)o;

		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name return_player");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index return_player on a nil value");
			}
		}

		// Like the other setters, this one returns 0, since an assignment from Lua expects no
		// results.
		obj.return_player = (telnorix.proto.msg.InvitePlayerInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(telnorix.proto.msg.InvitePlayerInfo));
		return 0;
	}
}
