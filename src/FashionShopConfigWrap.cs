/*
 * Exposes FashionShopConfig to Lua through LuaInterface: Register builds one table of method
 * bindings and one of field getter/setter pairs, then hands both to LuaScriptMgr.RegisterLib under
 * the Lua name "FashionShopConfig". Each callback reads its arguments from the Lua stack of state
 * L, calls the matching member of a FashionShopConfig instance, pushes any result, and returns how
 * many values it pushed. Field getters and setters share GetSelf, which resolves the instance at
 * stack slot 1 and raises a Lua error when none is there. Setters take the new value from slot 3
 * through GetItemList or GetItemMap, which GetFashionSortBySomatotype also uses for its list
 * argument. Register has to run on a state before Lua code there can call New or use any of these
 * members.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LuaInterface;

public class FashionShopConfigWrap {
	/// <summary>
	/// Every member of the wrapper is static, so this constructor does nothing and no wrapper
	/// instance is needed to use the bindings.
	/// </summary>
	public FashionShopConfigWrap()
    {
	}

	/// <summary>
	/// Cached once so that GetClassType can push the same Type object on every call instead of
	/// evaluating typeof each time.
	/// </summary>
	static Type classType = typeof(FashionShopConfig);

	/// <summary>
	/// Publishes the bindings on state L; the strings in both arrays are the names Lua code sees,
	/// so renaming one changes the Lua API even if the C# member keeps its name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method bindings called from Lua; "New" is bound to _CreateFashionShopConfig, so Lua
		// constructs instances with FashionShopConfig.New() rather than by the C# name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetFashionSortBySomatotype", GetFashionSortBySomatotype),
			new LuaMethod("GetMakeConfig", GetMakeConfig),
			new LuaMethod("GetConfig", GetConfig),
			new LuaMethod("HasMakeFashionRedot", HasMakeFashionRedot),
			new LuaMethod("GetMakeFashionListByCategory", GetMakeFashionListByCategory),
			new LuaMethod("SetReadTagByCategory", SetReadTagByCategory),
			new LuaMethod("New", _CreateFashionShopConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each LuaField pairs a getter and a setter for one public field; every accessor passes
		// this same name to GetSelf, so the name in an error message matches the key Lua used.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("configs", get_configs, set_configs),
			new LuaField("configsSort", get_configsSort, set_configsSort),
			new LuaField("configsSort_m", get_configsSort_m, set_configsSort_m),
			new LuaField("configsSort_w", get_configsSort_w, set_configsSort_w),
			new LuaField("cAllSort", get_cAllSort, set_cAllSort),
			new LuaField("cHeadSort", get_cHeadSort, set_cHeadSort),
			new LuaField("cClothesSort", get_cClothesSort, set_cClothesSort),
			new LuaField("cTrouserseSort", get_cTrouserseSort, set_cTrouserseSort),
			new LuaField("cShoesSort", get_cShoesSort, set_cShoesSort),
			new LuaField("cBackSort", get_cBackSort, set_cBackSort),
			new LuaField("cSuiteSort", get_cSuiteSort, set_cSuiteSort),
			new LuaField("cPendant", get_cPendant, set_cPendant),
			new LuaField("cAllSort_w", get_cAllSort_w, set_cAllSort_w),
			new LuaField("cHeadSort_w", get_cHeadSort_w, set_cHeadSort_w),
			new LuaField("cClothesSort_w", get_cClothesSort_w, set_cClothesSort_w),
			new LuaField("cTrouserseSort_w", get_cTrouserseSort_w, set_cTrouserseSort_w),
			new LuaField("cShoesSort_w", get_cShoesSort_w, set_cShoesSort_w),
			new LuaField("cBackSort_w", get_cBackSort_w, set_cBackSort_w),
			new LuaField("cSuiteSort_w", get_cSuiteSort_w, set_cSuiteSort_w),
			new LuaField("cPendant_w", get_cPendant_w, set_cPendant_w),
			new LuaField("cExclusiveSort", get_cExclusiveSort, set_cExclusiveSort),
			new LuaField("makeConfigs", get_makeConfigs, set_makeConfigs),
			new LuaField("kAllSort", get_kAllSort, set_kAllSort),
			new LuaField("kHeadSort", get_kHeadSort, set_kHeadSort),
			new LuaField("kClothesSort", get_kClothesSort, set_kClothesSort),
			new LuaField("kTrouserseSort", get_kTrouserseSort, set_kTrouserseSort),
			new LuaField("kShoesSort", get_kShoesSort, set_kShoesSort),
			new LuaField("kBackSort", get_kBackSort, set_kBackSort),
			new LuaField("kPendant", get_kPendant, set_kPendant),
			new LuaField("kSuiteSort", get_kSuiteSort, set_kSuiteSort),
			new LuaField("kExclusiveSort", get_kExclusiveSort, set_kExclusiveSort),
		};

		// Registers the library with the method and field tables, passing typeof(ConfigBase) as
		// the parent type alongside typeof(FashionShopConfig).
		LuaScriptMgr.RegisterLib(L, "FashionShopConfig", typeof(FashionShopConfig), regs, fields, typeof(ConfigBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFashionShopConfig(IntPtr L)
	{
		// lua_gettop gives the number of values passed; a colon call such as
		// FashionShopConfig:New() passes the class table as self, giving 1 and taking the error
		// branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			FashionShopConfig obj = new FashionShopConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any argument count other than zero is reported as a Lua error naming
			// FashionShopConfig.New.
			LuaDLL.luaL_error(L, "invalid arguments to method: FashionShopConfig.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Resolves the FashionShopConfig instance at stack slot 1 for the field accessors; memberName
	/// is used only to build the error text.
	/// </summary>
	static FashionShopConfig GetSelf(IntPtr L, string memberName)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A cast of null succeeds, so a missing object reaches the null check below instead of
		// failing here.
		FashionShopConfig obj = (FashionShopConfig)o;

		if (obj == null)
		{
			// The Lua type of slot 1 chooses the message: a table in that slot, for example the
			// class table itself when FashionShopConfig.configs is read, gives "unknown member
			// name configs"; anything else, such as nil, gives "attempt to index configs on a nil
			// value".
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name " + memberName);
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
			}
		}

		return obj;
	}

	/// <summary>
	/// Reads the value at stackPos as a List&lt;FashionShopConfigItem&gt; through GetNetObject,
	/// which is given the expected type, and casts the result to that type.
	/// </summary>
	static List<FashionShopConfigItem> GetItemList(IntPtr L, int stackPos)
	{
		return (List<FashionShopConfigItem>)LuaScriptMgr.GetNetObject(L, stackPos, typeof(List<FashionShopConfigItem>));
	}

	/// <summary>
	/// Same as GetItemList but for the uint-keyed Dictionary&lt;uint, FashionShopConfigItem&gt;
	/// form used by configs and makeConfigs.
	/// </summary>
	static Dictionary<uint, FashionShopConfigItem> GetItemMap(IntPtr L, int stackPos)
	{
		return (Dictionary<uint, FashionShopConfigItem>)LuaScriptMgr.GetNetObject(L, stackPos, typeof(Dictionary<uint, FashionShopConfigItem>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_configs(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "configs");
		// configs is the uint-keyed map; the other fields pushed by these getters, except
		// makeConfigs, are lists that GetItemList reads back in the setters.
		LuaScriptMgr.PushObject(L, obj.configs);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_configsSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "configsSort");
		LuaScriptMgr.PushObject(L, obj.configsSort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_configsSort_m(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "configsSort_m");
		LuaScriptMgr.PushObject(L, obj.configsSort_m);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_configsSort_w(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "configsSort_w");
		LuaScriptMgr.PushObject(L, obj.configsSort_w);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cAllSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cAllSort");
		LuaScriptMgr.PushObject(L, obj.cAllSort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cHeadSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cHeadSort");
		LuaScriptMgr.PushObject(L, obj.cHeadSort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cClothesSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cClothesSort");
		LuaScriptMgr.PushObject(L, obj.cClothesSort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cTrouserseSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cTrouserseSort");
		LuaScriptMgr.PushObject(L, obj.cTrouserseSort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cShoesSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cShoesSort");
		LuaScriptMgr.PushObject(L, obj.cShoesSort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cBackSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cBackSort");
		LuaScriptMgr.PushObject(L, obj.cBackSort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cSuiteSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cSuiteSort");
		LuaScriptMgr.PushObject(L, obj.cSuiteSort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cPendant(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cPendant");
		LuaScriptMgr.PushObject(L, obj.cPendant);
		return 1;
	}

	/// <summary>
	/// The _w getters mirror the c-prefixed getters above one for one, each reading its own
	/// separate field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cAllSort_w(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cAllSort_w");
		LuaScriptMgr.PushObject(L, obj.cAllSort_w);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cHeadSort_w(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cHeadSort_w");
		LuaScriptMgr.PushObject(L, obj.cHeadSort_w);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cClothesSort_w(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cClothesSort_w");
		LuaScriptMgr.PushObject(L, obj.cClothesSort_w);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cTrouserseSort_w(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cTrouserseSort_w");
		LuaScriptMgr.PushObject(L, obj.cTrouserseSort_w);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cShoesSort_w(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cShoesSort_w");
		LuaScriptMgr.PushObject(L, obj.cShoesSort_w);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cBackSort_w(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cBackSort_w");
		LuaScriptMgr.PushObject(L, obj.cBackSort_w);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cSuiteSort_w(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cSuiteSort_w");
		LuaScriptMgr.PushObject(L, obj.cSuiteSort_w);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cPendant_w(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cPendant_w");
		LuaScriptMgr.PushObject(L, obj.cPendant_w);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cExclusiveSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cExclusiveSort");
		LuaScriptMgr.PushObject(L, obj.cExclusiveSort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_makeConfigs(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "makeConfigs");
		LuaScriptMgr.PushObject(L, obj.makeConfigs);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kAllSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "kAllSort");
		LuaScriptMgr.PushObject(L, obj.kAllSort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kHeadSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "kHeadSort");
		LuaScriptMgr.PushObject(L, obj.kHeadSort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kClothesSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "kClothesSort");
		LuaScriptMgr.PushObject(L, obj.kClothesSort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kTrouserseSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "kTrouserseSort");
		LuaScriptMgr.PushObject(L, obj.kTrouserseSort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kShoesSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "kShoesSort");
		LuaScriptMgr.PushObject(L, obj.kShoesSort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kBackSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "kBackSort");
		LuaScriptMgr.PushObject(L, obj.kBackSort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kPendant(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "kPendant");
		LuaScriptMgr.PushObject(L, obj.kPendant);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kSuiteSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "kSuiteSort");
		LuaScriptMgr.PushObject(L, obj.kSuiteSort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kExclusiveSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "kExclusiveSort");
		LuaScriptMgr.PushObject(L, obj.kExclusiveSort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_configs(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "configs");
		// configs is replaced with the whole map object taken from slot 3; no entries are merged
		// into the existing map.
		obj.configs = GetItemMap(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_configsSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "configsSort");
		// The list setters assign the object read by GetItemList directly, replacing the previous
		// list reference on the instance.
		obj.configsSort = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_configsSort_m(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "configsSort_m");
		obj.configsSort_m = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_configsSort_w(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "configsSort_w");
		obj.configsSort_w = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cAllSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cAllSort");
		obj.cAllSort = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cHeadSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cHeadSort");
		obj.cHeadSort = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cClothesSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cClothesSort");
		obj.cClothesSort = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cTrouserseSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cTrouserseSort");
		obj.cTrouserseSort = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cShoesSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cShoesSort");
		obj.cShoesSort = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cBackSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cBackSort");
		obj.cBackSort = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cSuiteSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cSuiteSort");
		obj.cSuiteSort = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cPendant(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cPendant");
		obj.cPendant = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cAllSort_w(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cAllSort_w");
		obj.cAllSort_w = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cHeadSort_w(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cHeadSort_w");
		obj.cHeadSort_w = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cClothesSort_w(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cClothesSort_w");
		obj.cClothesSort_w = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cTrouserseSort_w(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cTrouserseSort_w");
		obj.cTrouserseSort_w = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cShoesSort_w(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cShoesSort_w");
		obj.cShoesSort_w = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cBackSort_w(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cBackSort_w");
		obj.cBackSort_w = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cSuiteSort_w(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cSuiteSort_w");
		obj.cSuiteSort_w = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cPendant_w(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cPendant_w");
		obj.cPendant_w = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cExclusiveSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "cExclusiveSort");
		obj.cExclusiveSort = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_makeConfigs(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "makeConfigs");
		// makeConfigs is the only setter besides set_configs that reads a map rather than a list.
		obj.makeConfigs = GetItemMap(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_kAllSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "kAllSort");
		// The k-prefixed setters repeat the list pattern for the third group of fields.
		obj.kAllSort = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_kHeadSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "kHeadSort");
		obj.kHeadSort = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_kClothesSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "kClothesSort");
		obj.kClothesSort = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_kTrouserseSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "kTrouserseSort");
		obj.kTrouserseSort = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_kShoesSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "kShoesSort");
		obj.kShoesSort = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_kBackSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "kBackSort");
		obj.kBackSort = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_kPendant(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "kPendant");
		obj.kPendant = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_kSuiteSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "kSuiteSort");
		obj.kSuiteSort = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_kExclusiveSort(IntPtr L)
	{
		FashionShopConfig obj = GetSelf(L, "kExclusiveSort");
		obj.kExclusiveSort = GetItemList(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFashionSortBySomatotype(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Unlike the field accessors, the methods fetch self with GetNetObjectSelf, passing the
		// class name "FashionShopConfig", and do not use GetSelf.
		FashionShopConfig obj = (FashionShopConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FashionShopConfig");
		List<FashionShopConfigItem> list = GetItemList(L, 2);
		// The Lua number is converted with a (uint) cast, which drops any fraction, so 2.7 is
		// passed as 2.
		uint somatotype = (uint)LuaScriptMgr.GetNumber(L, 3);
		// The list to work on comes from Lua rather than from a field of obj, so any of the list
		// fields or another list can be passed.
		List<FashionShopConfigItem> result = obj.GetFashionSortBySomatotype(list, somatotype);
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMakeConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FashionShopConfig obj = (FashionShopConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FashionShopConfig");
		uint id = (uint)LuaScriptMgr.GetNumber(L, 2);
		FashionShopConfigItem item = obj.GetMakeConfig(id);
		LuaScriptMgr.PushObject(L, item);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FashionShopConfig obj = (FashionShopConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FashionShopConfig");
		uint id = (uint)LuaScriptMgr.GetNumber(L, 2);
		FashionShopConfigItem item = obj.GetConfig(id);
		LuaScriptMgr.PushObject(L, item);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasMakeFashionRedot(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		FashionShopConfig obj = (FashionShopConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FashionShopConfig");
		// GetBoolean reads slot 2 as the flag handed to HasMakeFashionRedot along with the
		// category.
		bool flag = LuaScriptMgr.GetBoolean(L, 2);
		uint category = (uint)LuaScriptMgr.GetNumber(L, 3);
		bool result = obj.HasMakeFashionRedot(flag, category);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMakeFashionListByCategory(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FashionShopConfig obj = (FashionShopConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FashionShopConfig");
		uint category = (uint)LuaScriptMgr.GetNumber(L, 2);
		List<FashionShopConfigItem> result = obj.GetMakeFashionListByCategory(category);
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetReadTagByCategory(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FashionShopConfig obj = (FashionShopConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "FashionShopConfig");
		uint category = (uint)LuaScriptMgr.GetNumber(L, 2);
		obj.SetReadTagByCategory(category);
		// Returns 0 because SetReadTagByCategory gives nothing back, so the Lua call yields no
		// values.
		return 0;
	}
}
