/*
 * Loads per-scene effect lists from the tab-separated "MatchEffect" table and looks them up by
 * scene name. Each load clears the map first. Then every non-empty row after the header becomes
 * one MatchEffectData keyed by its SceneName.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// Token: 0x02000400 RID: 1024
public class MatchEffectConfig : ConfigBase
{
	// Token: 0x0600479F RID: 18335 RVA: 0x00190D1C File Offset: 0x0018F11C
	public MatchEffectConfig()
	{
		base.RegisterFile(this.name, new Action<string>(this.ReadData));
	}

	// Token: 0x060047A0 RID: 18336 RVA: 0x0019242C File Offset: 0x0019082C
	private void ReadData(string text)
	{
		this.matchEffectByScene.Clear();
		string[] array = text.Split(new string[]
		{
			"\r\n"
		}, StringSplitOptions.None);
		if (array.Length < 1)
		{
			Debug.LogError("[MatchEffectConfig] 出错 -> Null Infomation");
			return;
		}
		string[] separator = new string[]
		{
			"\t"
		};
		string[] array2 = array[0].Split(separator, StringSplitOptions.None);
		for (int i = 1; i < array.Length; i++)
		{
			if (!(array[i] == string.Empty))
			{
				MatchEffectData matchEffectData = new MatchEffectData();
				string[] array3 = array[i].Split(separator, StringSplitOptions.None);
				bool flag = true;
				for (int j = 0; j < array3.Length && j < array2.Length; j++)
				{
					string text2 = array3[j];
					string text3 = array2[j];
					// A "#" in the switch column turns the row off, and that row is never stored.
					if (text3 == "switch" && text2 == "#")
					{
						flag = false;
						break;
					}
					if (text3 == "SceneName")
					{
						matchEffectData.SceneName = text2;
					}
					else if (text3 == "Effects")
					{
						// Effects are '&'-joined name:number pairs stored as (number, name);
						// "fx_a:3&fx_b:7" yields (3, fx_a) and then (7, fx_b), in that order.
						// uint.Parse throws if the number part is not a valid uint.
						string[] array4 = text2.Split(new char[]
						{
							'&'
						});
						for (int k = 0; k < array4.Length; k++)
						{
							string[] array5 = array4[k].Split(new char[]
							{
								':'
							});
							if (array5.Length == 2)
							{
								matchEffectData.Effects.AddLast(new KeyValuePair<uint, string>(uint.Parse(array5[1]), array5[0]));
							}
							else
							{
								// A piece without exactly one colon is logged and skipped, and the
								// rest of the row is still used.
								Debug.LogError("Error Scene Effect : " + matchEffectData.SceneName + " => " + array4[k]);
							}
						}
					}
				}
				// The first row for a scene wins; later rows with the same SceneName are dropped.
				if (flag && !this.matchEffectByScene.ContainsKey(matchEffectData.SceneName))
				{
					this.matchEffectByScene.Add(matchEffectData.SceneName, matchEffectData);
				}
			}
		}
	}

	// Token: 0x060047A1 RID: 18337 RVA: 0x00192646 File Offset: 0x00190A46
	public MatchEffectData GetMatchEffectDataByScene(string scene)
	{
		// An unknown scene returns null, so callers must check the result.
		if (this.matchEffectByScene.ContainsKey(scene))
		{
			return this.matchEffectByScene[scene];
		}
		return null;
	}

	// Token: 0x04003CC4 RID: 15556
	private string name = "MatchEffect";

	// Token: 0x04003CC5 RID: 15557
	private Dictionary<string, MatchEffectData> matchEffectByScene = new Dictionary<string, MatchEffectData>();
}
