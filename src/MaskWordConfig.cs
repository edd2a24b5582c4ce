/*
 * Loads the banned-word file registered as "maskWord" and keeps each distinct word twice: in a
 * dictionary for membership checks and in a list sorted longest first. Each line is split into
 * words on '&', and the sort runs once after all lines are read.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MaskWordConfig : ConfigBase
{
	// Token: 0x04003CCE RID: 15566
	private string name = "maskWord";

	// Token: 0x04003CCF RID: 15567
	public List<string> allMaskWord = new List<string>();

	// Token: 0x04003CD0 RID: 15568
	public Dictionary<string, string> allMaskWordDic = new Dictionary<string, string>();

	// Token: 0x060047F8 RID: 18424 RVA: 0x00192DC5 File Offset: 0x001911C5
	public MaskWordConfig()
	{
		base.RegisterFile(this.name, new Action<string>(this.ReadConfig));
	}

	// Token: 0x060047F9 RID: 18425 RVA: 0x0019301C File Offset: 0x0019141C
	private void ReadConfig(string text)
	{
		this.allMaskWord.Clear();
		this.allMaskWordDic.Clear();
		string[] array = CommonFunction.SplitLines(text);
		for (int i = 0; i < array.Length; i++)
		{
			if (!string.IsNullOrEmpty(array[i]))
			{
				string text2 = array[i];
				string[] array2 = text2.Split(new char[]
				{
					'&'
				});
				foreach (string text3 in array2)
				{
					if (!text3.Equals(string.Empty))
					{
						// The dictionary rejects repeats, so a word listed on several lines
						// appears only once in the list.
						if (!this.allMaskWordDic.ContainsKey(text3))
						{
							this.allMaskWordDic.Add(text3, text3);
							this.allMaskWord.Add(text3);
						}
					}
				}
			}
		}
		this.allMaskWord.Sort(new Comparison<string>(this.compareMask));
	}

	// Token: 0x060047FA RID: 18426 RVA: 0x0019308F File Offset: 0x0019148F
	private int compareMask(string left, string right)
	{
		// Longer strings sort first; for example, "abcd" against "ab" returns -1. Equal lengths
		// return 0, and List.Sort does not keep the input order of such words.
		if (left.Length > right.Length)
		{
			return -1;
		}
		if (left.Length >= right.Length)
		{
			return 0;
		}
		return 1;
	}
}
