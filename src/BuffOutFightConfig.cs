/*
 * Loads out-of-match buff definitions from tab-separated text into a dictionary keyed by buff id.
 * It then answers lookups of a buff's type, sub-type or whole record. The constructor registers a
 * read callback under the file name, and the text reader fills the shared dictionary. For unknown
 * ids the getters log an error and return 0 or null.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;

public class BuffOutFightConfig : ConfigBase {

	private string name = "BuffOutFightAttr";
	public Dictionary<uint, BuffData> configs = new Dictionary<uint, BuffData>();

	[NoToLua] public BuffOutFightConfig()
	{
		if (!CoreConst.IS_READ_TXT_CONFIG) {
			RegisterFile (name, ReadConfig);
		} else {
			RegisterFile (name, ReadConfig_txt);
		}
	}

	private void ReadConfig(string text){
	}

	[NoToLua]
	private void ReadConfig_txt(string text)
	{
		string[] lines = text.Split (new string[]{ "\r\n" }, StringSplitOptions.None);
		if (lines.Length <= 1) {
			Debug.LogErrorFormat ("配置文件{0}，未读出内容！", name);
			return;
		}
		string[] commands = lines [0].Split (new string[]{ "\t" }, StringSplitOptions.None);
		for (int i = 1, imax = lines.Length; i < imax; i++) {
			if (string.IsNullOrEmpty (lines [i]))
				continue;
			string[] tmp = lines [i].Split (new string[]{ "\t" }, StringSplitOptions.None);
			bool isSuccess = true;
			BuffData tempData = new BuffData ();
			// The id lives only in this local and becomes the dictionary key. A row without a
			// parsable id column is stored under 0.
			uint id = 0;
			for (int j = 0, jmax = Math.Min (tmp.Length, commands.Length); j < jmax; j++) {
				string command = commands [j];
				string key = tmp [j];
				if (Utils.IsCommented (command, key)) {
					isSuccess = false;
					break;
				} else if (command == "id") {
					uint.TryParse (key, out id);
				} else if (command == "buff_type") {
					uint.TryParse (key, out tempData.type);
				} else if (command == "buff_goods_id") {
					uint.TryParse (key, out tempData.goodsId);
				} else if (command == "buff_coefficient") {
					uint.TryParse (key, out tempData.coefficient);
				} else if (command == "event") {
					uint.TryParse (key, out tempData.bevent);
				} else if (command == "game_mode") {
					// Game modes are '&'-separated, so "1&3" gives [1, 3]. Parts that fail to
					// parse, including an empty cell, are added as 0. If the column is absent,
					// gmode stays null.
					string[] gms = key.Split ('&');
					tempData.gmode = new List<uint> ();
					for (int k = 0; k < gms.Length; k++) {
						uint temp;
						uint.TryParse (gms [k], out temp);
						tempData.gmode.Add (temp);
					}
				} else if (command == "sub_buff_type") {
					uint.TryParse(key,out tempData.stype);
				} else if (command == "buff_continue") {
					uint.TryParse(key,out tempData.bcontinue);
				} else if (command == "can_buff_addup") {
					uint.TryParse(key,out tempData.baddup);
				}
			}
			// A row with a commented cell is dropped. A repeated id overwrites the earlier entry.
			if (isSuccess)
				configs [id] = tempData;
		}
	}

	/// <summary>
	/// Returns 0 for an unknown id, which callers cannot tell apart from a configured type of 0.
	/// </summary>
	public uint GetType(uint id){
		CheckState ();
		if (configs.ContainsKey (id)) {
			return configs [id].type;
		} else {
			Debug.LogErrorFormat (string.Format ("【配置问题】没有找到对应id:{0}的buff, from 配置文件[BuffOutFightAttr]", id));
		}
		return 0;
	}

	public uint GetSType(uint id){
		CheckState ();
		if (configs.ContainsKey (id)) {
			return configs [id].stype;
		} else {
			Debug.LogErrorFormat (string.Format ("【配置问题】没有找到对应id:{0}的buff, from 配置文件[BuffOutFightAttr]",id));
		}
		return 0;
	}

	/// <summary>
	/// Returns the stored record itself, or null with an error log when the id is missing.
	/// </summary>
	public BuffData GetBuffInfo(uint id){
		if (configs.ContainsKey (id)) {
			return configs [id];
		} else {
			Debug.LogErrorFormat (string.Format ("【配置问题】没有找到对应id:{0}的buff, from 配置文件[BuffOutFightAttr]", id));
		}
		return null;
	}

	public class BuffData
	{
		public uint type;
		public uint goodsId;
		public uint coefficient;
		public uint bevent;
		public List<uint> gmode;
		public uint stype;
		public uint bcontinue;
		public uint baddup;
	}
}
