/*
 * Builds a per-player table of badge recommendations from tab-separated text, keyed by player id,
 * with the seven level columns kept as raw strings. The constructor registers a read callback
 * under the file name. The text reader fills the shared dictionary, and GetConfig and
 * GetAllConfigs serve it after calling CheckState.
 */
using fogs.engine;
using telnorix.proto.msg;
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;
using GameWinSettlePanelType = telnorix.proto.config.GameWinSettlePanelType;

public class BadgeRecommendConfig : ConfigBase {

	private string name = "BadgeRecommend";
	public Dictionary<uint, BadgeRecommendBaseConfig> configs = new Dictionary<uint, BadgeRecommendBaseConfig>();

	public BadgeRecommendConfig(){
		if (!CoreConst.IS_READ_TXT_CONFIG) {
			RegisterFile (name, ReadConfig);
		} else {
			RegisterFile (name, ReadConfig_txt);
		}
	}

	/// <summary>
	/// Returns null when the player id has no row, because TryGetValue leaves the out value at its
	/// default.
	/// </summary>
	public BadgeRecommendBaseConfig GetConfig(uint player_id){
		CheckState ();
		BadgeRecommendBaseConfig config = null;
		configs.TryGetValue (player_id,out config);
		return config;
	}

	private void ReadConfig(string text){
	}

	[NoToLua]
	private void ReadConfig_txt(string text){
		string[] lines = text.Split (new string[]{ "\r\n" }, StringSplitOptions.None);
		if (lines.Length <= 1) {
			Debug.LogErrorFormat ("配置文件{0}，未读出内容！", name);
			return;
		}
		// Header cells name the columns. Data rows keep their empty cells, so cell j stays under
		// header j.
		string[] commands = lines [0].Split (new string[]{ "\t" }, StringSplitOptions.None);
		for (int i = 1, imax = lines.Length; i < imax; i++) {
			if (string.IsNullOrEmpty (lines [i]))
				continue;
			string[] tmp = lines [i].Split (new string[]{ "\t" }, StringSplitOptions.None);
			bool isSuccess = true;
			BadgeRecommendBaseConfig config = new BadgeRecommendBaseConfig ();
			for (int j = 0, jmax = Math.Min (tmp.Length, commands.Length); j < jmax; j++) {
				string command = commands [j];
				string key = tmp [j];
				if (Utils.IsCommented (command, key)) {
					isSuccess = false;
					break;
				} else if (command == "Player_id") {
					// If the cell fails to parse, playerId stays 0 and the row is stored under key
					// 0.
					uint.TryParse(key, out config.playerId);
				} else if (command == "Level1") {
					config.level1 = key;
				} else if (command == "Level2") {
					config.level2 = key;
				} else if (command == "Level3") {
					config.level3 = key;
				} else if (command == "Level4") {
					config.level4 = key;
				} else if (command == "Level5") {
					config.level5 = key;
				}else if (command == "Level6") {
					config.level6 = key;
				}else if (command == "Level7") {
					config.level7 = key;
				}
			}
			// A later row with the same player id overwrites the earlier one.
			if(isSuccess)
				configs[config.playerId] = config;
		}
	}

	/// <summary>
	/// Returns the live dictionary, so any caller change alters the loaded table.
	/// </summary>
	public Dictionary<uint,BadgeRecommendBaseConfig> GetAllConfigs(){
		CheckState ();
		return configs;
	}
}
