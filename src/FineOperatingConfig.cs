/*
 * Parses a tab-separated table, whose first line holds column names, into FineOperatingStoreConfig
 * rows keyed by id. The constructor registers the reader, ReadConfig_txt fills
 * fineOperatingStoreDic, and GetFineOperatingStoreConfigById returns null for any id not loaded.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 配置对象，来自FineOperatingStore.txt
/// </summary>
public class FineOperatingStoreConfig
{
	public uint id;
	public uint goodsid;
	public uint num;
	public uint consume_type;
	public uint price;
	public uint ori_price;
	public uint event_result_id;
}

/// <summary>
/// 配置管理类，负责所有关联配置的处理
/// </summary>
public class FineOperatingConfig : ConfigBase
{

	//FineOperatingStore配置文件相关
	string name1 = "FineOperatingStore";
	public Dictionary<uint, FineOperatingStoreConfig> fineOperatingStoreDic = new Dictionary<uint, FineOperatingStoreConfig>();

	public FineOperatingConfig()
	{
		RegisterFile(name1, ReadConfig_txt);//注册每一个配置文件名字和读取函数，供框架调用
	}

	// FineOperatingStore.txt
	[NoToLuaAttribute]
	void ReadConfig_txt(string text)
	{
		// Only "\r\n" splits lines, so a file using bare "\n" reads as a single header line and
		// yields no rows.
		string[] line = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);//配置文件按行分割
		if (line.Length < 1)
		{
			Debug.LogErrorFormat("未读到配置文件{0}的数据！", name1);//如果第一行这个不存在，说明这个配置文件没有数据或是没有读到，报错
		}
		// Empty header entries are kept like empty cells, so cell position j maps to title j.
		string[] titles = line[0].Split(new string[] { "\t" }, StringSplitOptions.None);//按tab分割第一行，是列文件名

		for (int i = 1, len = line.Length; i < len; i++)//逐行读每一行，第二行开始到最后就是配置文件的数据，第一行是列文件名称
		{
			if (string.IsNullOrEmpty(line[i]))
			{
				continue;
			}
			var row = new FineOperatingStoreConfig();//配置对象
			string[] words = line[i].Split(new string[] { "\t" }, StringSplitOptions.None);//数据行的数据按tab分离
			// Stays true for rows to keep; it turns false, skipping the remaining cells, once
			// Utils.IsCommented returns true for a cell.
			bool IsCommented = true;
			for (int j = 0, leng = Math.Min(words.Length, titles.Length); j < leng; j++)//逐个读取每一个单元
			{
				string word = words[j];//单元的数据
				string title = titles[j];//单元列的column名，即第一行的这一列

				if (Utils.IsCommented(title, word))
				{
					IsCommented = false;
					break;
				}

				// Cells match by title, not position, so columns may come in any order; unknown
				// titles are ignored and an unparsable cell leaves its field at 0.
				if (title == "id")
				{
					uint.TryParse(word, out row.id);
				}
				else if (title == "goodsid")
				{
					uint.TryParse(word, out row.goodsid);
				}
				else if (title == "num")
				{
					uint.TryParse(word, out row.num);
				}
				else if (title == "consume_type")
				{
					uint.TryParse(word, out row.consume_type);
				}
				else if (title == "price")
				{
					uint.TryParse(word, out row.price);
				}
				else if (title == "ori_price")
				{
					uint.TryParse(word, out row.ori_price);
				}
				else if (title == "event_result_id")
				{
					uint.TryParse(word, out row.event_result_id);
				}

			}

			if (IsCommented)
			{


				// A repeated id replaces the earlier row, so the file's last occurrence wins.
				if (fineOperatingStoreDic.ContainsKey(row.id))//编辑要求要有唯一ID
				{
					fineOperatingStoreDic[row.id] = row;//有就更新
				}
				else
				{
					fineOperatingStoreDic.Add(row.id, row);//没有就创建
				}
			}
		}
	}

	/// <summary>
	/// 通过id查找 FineOperatingStoreConfig对象 ，来自文件 FineOperatingStore.txt
	/// </summary>
	public FineOperatingStoreConfig GetFineOperatingStoreConfigById(uint id)
	{
		if (fineOperatingStoreDic != null && fineOperatingStoreDic.ContainsKey(id))
		{
			return fineOperatingStoreDic[id];
		}
		return null;
	}
}
