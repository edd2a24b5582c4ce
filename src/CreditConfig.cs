/*
 * Loads credit score punishment bands and credit bonus events from two tab-separated tables,
 * clearing each dictionary before it is refilled. Punishment rows are keyed by index and hold an
 * inclusive score range, a punishment, a duration, a star count, a forbidden list and optional
 * awards. Bonus rows are keyed by event. Rows whose switch column reads "#" are skipped, and for a
 * repeated key the first row is kept. GetCreditDataByScore finds the band holding a score and
 * falls back to the last row loaded; the other getters look up by key and return null when the key
 * is absent.
 */
using UnityEngine;
using System;
using Fogs.GameConfig;
using System.Collections.Generic;

public class CreditPunishmentData
{
    public uint Index;
    /// <summary>
    /// Two entries, start then end, both inclusive; stays empty when the range cell has fewer than
    /// two comma parts.
    /// </summary>
    public List<int> Range = new List<int>();
    public uint Punish;
    public uint Duration;
    public int Stars;
    /// <summary>
    /// Parsed from "&amp;"-separated numbers; a part that is not a number adds 0.
    /// </summary>
    public List<int> Forbidden = new List<int>();
    public string Desc;
    /// <summary>
    /// Pairs parsed from cells shaped "id:value&amp;id:value".
    /// </summary>
    public List<KeyValuePair<uint, uint>> Awards = new List<KeyValuePair<uint, uint>>();
}

public class CreditAddData
{
    public uint Event;
    public uint Times;
    public uint Duration;
    public int Value;
    public string Desc;
}

public class CreditConfig : ConfigBase
{
	/// <summary>
	/// Index of the last row accepted by ReadCreditPunishmentData, used as the fallback band.
	/// </summary>
	public uint CreditPunishmentDataLastIndex { get; private set; }
	/// <summary>
	/// Index of the last accepted row that carries awards; left unchanged when no row has any.
	/// </summary>
	public uint CreditAwardDataLastIndex { get; private set; }
    private readonly static string m_creditPunishmentName = "CreditPunishment";
    private readonly Dictionary<uint, CreditPunishmentData> creditPunishmentDatas = new Dictionary<uint, CreditPunishmentData>();
    private readonly static string m_creditAddName = "CreditAdd";
    private readonly Dictionary<uint,CreditAddData> creditAddDatas = new Dictionary<uint,CreditAddData>();
    public CreditConfig()
    {
        RegisterFile(m_creditPunishmentName, ReadCreditPunishmentData);
        RegisterFile(m_creditAddName, ReadCreditAddData);
    }

    /// <summary>
    /// Parses the punishment table into creditPunishmentDatas, replacing what was there.
    /// </summary>
    private void ReadCreditPunishmentData(string text)
    {
        creditPunishmentDatas.Clear();
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (lines.Length < 1)
        {
            Debug.LogError("[CreditPunishmentData] 出错 -> Null Infomation");
            return;
        }
        string[] split01 = new string[] { "\t" };
        string[] parames = lines[0].Split(split01, StringSplitOptions.None);
        for (int i = 1; i < lines.Length; i++)
        {
            if (lines[i] == string.Empty)
            {
                continue;
            }
            CreditPunishmentData data = new CreditPunishmentData();
            string[] values = lines[i].Split(split01, StringSplitOptions.None);
            bool valid = true;
            // Stopping at the shorter of the two arrays means cells past the header and missing
            // trailing cells are ignored.
            for (int j = 0; j < values.Length && j < parames.Length; j++)
            {
                string value = values[j];
                string param = parames[j];
                // A "#" in the switch column disables the row; cells before the switch column have
                // already been read, but the row is still dropped.
                if (param == "switch" && value == "#")
                {
                    valid = false;
                    break;
                }
                if (param == "index")
                {
                    uint.TryParse(value, out data.Index);
                }
                else if (param == "range")
                {
                    // Example: "0,59" gives Range [0, 59]. A cell with fewer than two parts logs
                    // an error, and continue moves on to the next column, leaving Range empty.
                    string[] range = value.Split(new char[] { ',' });
                    if (range.Length < 2)
                    {
                        Debug.LogError("CreditPunishmentDatas Range Error");
                        continue;
                    }
                    int start = 0;
                    int.TryParse(range[0], out start);
                    data.Range.Add(start);
                    int end = 0;
                    int.TryParse(range[1], out end);
                    data.Range.Add(end);
                }
                else if (param == "punish")
                {
                    uint.TryParse(value, out data.Punish);
                }
                else if (param == "duration")
                {
                    uint.TryParse(value, out data.Duration);
                }
                else if (param == "stars")
                {
                    int.TryParse(value, out data.Stars);
                }
                else if (param == "forbidden")
                {
                    // Example: "3&7" adds 3 and then 7.
                    string[] temp = value.Split(new char[] { '&' });
                    for (int k = 0; k < temp.Length; k++)
                    {
                        int forbidden = 0;
                        int.TryParse(temp[k], out forbidden);
                        data.Forbidden.Add(forbidden);
                    }
                }
                else if (param == "desc")
                {
                    data.Desc = value;
                }
                else if (param == "awards" && !string.IsNullOrEmpty(value))
                {
                    // Example: "1:100&2:5" gives the pairs (1, 100) and (2, 5). Each group must be
                    // two numbers joined by ':', since uint.Parse and the [1] index throw
                    // otherwise.
                    string[] strKeyValues = value.Split(new char[] { '&' });
                    foreach (string strKeyValue in strKeyValues)
                    {
                        string[] strGroup = strKeyValue.Split(new char[] { ':' });
                        var keyValue = new KeyValuePair<uint, uint>(uint.Parse(strGroup[0]), uint.Parse(strGroup[1]));
                        data.Awards.Add(keyValue);
                    }
                }
            }
            // Duplicate indexes keep the first row, and both last-index properties follow the
            // order in which rows are accepted.
            if (valid && !creditPunishmentDatas.ContainsKey(data.Index))
            {
                CreditPunishmentDataLastIndex = data.Index;
                creditPunishmentDatas.Add(data.Index, data);
                if (data.Awards.Count > 0)
                {
                    CreditAwardDataLastIndex = data.Index;
                }
            }
        }
    }

    /// <summary>
    /// Parses bonus events keyed by event, with the same switch and duplicate rules as the
    /// punishment table.
    /// </summary>
    private void ReadCreditAddData(string text)
    {
        creditAddDatas.Clear();
        string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        if (lines.Length < 1)
        {
            Debug.LogError("[CreditAdd] 出错 -> Null Infomation");
            return;
        }
        string[] split01 = new string[] { "\t" };
        string[] parames = lines[0].Split(split01, StringSplitOptions.None);
        for (int i = 1; i < lines.Length; i++)
        {
            if (lines[i] == string.Empty)
            {
                continue;
            }
            CreditAddData data = new CreditAddData();
            string[] values = lines[i].Split(split01, StringSplitOptions.None);
            bool valid = true;
            for (int j = 0; j < values.Length && j < parames.Length; j++)
            {
                string value = values[j];
                string param = parames[j];
                if (param == "switch" && value == "#")
                {
                    valid = false;
                    break;
                }
                if (param == "event")
                {
                    uint.TryParse(value, out data.Event);
                }
                else if (param == "times")
                {
                    uint.TryParse(value, out data.Times);
                }
                else if (param == "duration")
                {
                    uint.TryParse(value, out data.Duration);
                }
                else if (param == "value")
                {
                    int.TryParse(value, out data.Value);
                }
                else if (param == "desc")
                {
                    data.Desc = value;
                }
            }
            if (valid && !creditAddDatas.ContainsKey(data.Event))
            {
                creditAddDatas.Add(data.Event, data);
            }
        }
    }

    /// <summary>
    /// Returns the first band, in dictionary enumeration order, whose inclusive range holds score,
    /// else the row at CreditPunishmentDataLastIndex. Example: with bands [0,59] and [60,100],
    /// score 75 gives the second band and score 150 gives the last loaded row.
    /// </summary>
    public CreditPunishmentData GetCreditDataByScore(int score)
    {
        foreach (KeyValuePair<uint, CreditPunishmentData> kv in creditPunishmentDatas)
        {
            if (score >= kv.Value.Range[0] && score <= kv.Value.Range[1])
            {
                return kv.Value;
            }
        }
        return creditPunishmentDatas[CreditPunishmentDataLastIndex];
    }

    /// <summary>
    /// Returns null for an unknown index, without logging.
    /// </summary>
    public CreditPunishmentData GettCreditDataByIndex(uint index)
    {
        if (creditPunishmentDatas.ContainsKey(index))
        {
            return creditPunishmentDatas[index];
        }
        return null;
    }

    /// <summary>
    /// Logs the missing event id and returns null.
    /// </summary>
    public CreditAddData GetCreditAddDataByIndex(uint index)
    {
        if (!creditAddDatas.ContainsKey(index))
        {
            Debug.LogError("CreditAddDatas : " + index);
            return null;
        }
        return creditAddDatas[index];
    }
}
