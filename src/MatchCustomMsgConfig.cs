/*
 * Builds the list of in-match quick chat messages from a tab-separated table registered as
 * "MatchCustomMsg". The first line names the columns. Every later non-empty line becomes one
 * MatchCustomMsg, whose fields are filled by matching each cell to its column name, and rows are
 * appended in file order.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// Token: 0x020003FE RID: 1022
public class MatchCustomMsgConfig : ConfigBase
{
	// Token: 0x04003CC8 RID: 15560
	private string name1 = "MatchCustomMsg";

	// Token: 0x0600478A RID: 18314 RVA: 0x00190C2F File Offset: 0x0018F02F
	public MatchCustomMsgConfig()
	{
		this.matchMsgs = new List<MatchCustomMsg>();
		// CoreConst.IS_READ_TXT_CONFIG chooses which reader the base class gets for the same file
		// name; the list is created first so the reader can append to it.
		if (!CoreConst.IS_READ_TXT_CONFIG)
		{
			base.RegisterFile(this.name1, new Action<string>(this.ReadConfig));
		}
		else
		{
			base.RegisterFile(this.name1, new Action<string>(this.ReadConfig_txt));
		}
	}

	// Token: 0x17000B7F RID: 2943
	// (get) Token: 0x06004795 RID: 18325 RVA: 0x00190C71 File Offset: 0x0018F071
	// (set) Token: 0x06004796 RID: 18326 RVA: 0x00190C79 File Offset: 0x0018F079
	public List<MatchCustomMsg> matchMsgs { get; set; }

	// Token: 0x06004797 RID: 18327 RVA: 0x001927B0 File Offset: 0x00190BB0
	private void ReadConfig(string text)
	{
	}

	// Token: 0x06004798 RID: 18328 RVA: 0x001927B0 File Offset: 0x00190BB0
	private void ReadConfig_txt(string text)
	{
		this.matchMsgs.Clear();
		string[] array = text.Split(new string[]
		{
			"\r\n"
		}, StringSplitOptions.None);
		if (array.Length < 1)
		{
			Debug.LogErrorFormat("未读到配置文件{0}的数据！", new object[]
			{
				this.name1
			});
		}
		// Header and data cells both keep empty entries, so a blank cell still holds its column
		// position; header and data cells are matched by the same index j.
		string[] array2 = array[0].Split(new string[]
		{
			"\t"
		}, StringSplitOptions.None);
		for (int i = 1; i < array.Length; i++)
		{
			if (string.IsNullOrEmpty(array[i]))
			{
				continue;
			}
			MatchCustomMsg matchCustomMsg = new MatchCustomMsg();
			string[] array3 = array[i].Split(new string[]
			{
				"\t"
			}, StringSplitOptions.None);
			bool flag = true;
			for (int j = 0; j < array3.Length && j < array2.Length; j++)
			{
				// A cell reported as commented out discards the whole row, including fields
				// already parsed from earlier cells.
				if (Utils.IsCommented(array2[j], array3[j]))
				{
					flag = false;
					break;
				}
				if (array2[j] == "ID")
				{
					// When the number is bad, TryParse writes 0, so an invalid numeric cell reads
					// as 0.
					uint.TryParse(array3[j], out matchCustomMsg.id);
				}
				else if (array2[j] == "Conditions")
				{
					// Conditions are '&'-joined numbers; "3&5&x" gives conds [3, 5], and pieces
					// that fail to parse are skipped.
					string[] array4 = array3[j].Split(new char[]
					{
						'&'
					});
					uint num = 0u;
					for (int k = 0; k < array4.Length; k++)
					{
						num = 0u;
						if (uint.TryParse(array4[k], out num))
						{
							matchCustomMsg.conds.Add(num);
						}
					}
				}
				else if (array2[j] == "MenuType")
				{
					uint.TryParse(array3[j], out matchCustomMsg.menu_type);
				}
				else if (array2[j] == "CD")
				{
					uint.TryParse(array3[j], out matchCustomMsg.cd);
				}
				else if (array2[j] == "Desc")
				{
					matchCustomMsg.desc = array3[j];
				}
				else if (array2[j] == "AudioSrc")
				{
					matchCustomMsg.audio_src = array3[j];
				}
				else if (array2[j] == "RecvType")
				{
					int num2 = 0;
					if (int.TryParse(array3[j], out num2))
					{
						matchCustomMsg.recvType = (MatchMsgRecvType)num2;
					}
				}
				else if (array2[j] == "PopText")
				{
					matchCustomMsg.pop_text = array3[j];
				}
				else if (array2[j] == "ActionType")
				{
					int.TryParse(array3[j], out matchCustomMsg.action_type);
				}
				else if (array2[j] == "Alternative")
				{
					uint.TryParse(array3[j], out matchCustomMsg.alternative);
				}
				else if (array2[j] == "AlternativeType")
				{
					int num3 = 0;
					if (int.TryParse(array3[j], out num3))
					{
						matchCustomMsg.alternativeType = (MatchMsgAlternativeType)num3;
					}
				}
			}
			if (flag)
			{
				this.matchMsgs.Add(matchCustomMsg);
			}
		}
	}
}
