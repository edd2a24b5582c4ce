/*
 * Parses a tab-separated championship reward table, turning each data row into a ChampionshipsMsg
 * of winner and participant reward counts and item id lists. The constructor registers a reader
 * for the table, and the text reader walks rows after the header, matching cells to column names
 * by position. Rows containing a commented cell are dropped, and each accepted row replaces
 * chamMsg.
 */
using System.Collections.Generic;
using UnityEngine;

// 冠军遗产 数据

public class ChampionshipsMsg
{
    public uint winAwardCount;
    public List<uint> winAward;
    public uint raceAwardCount;
    public List<uint> raceAward;
}

public class ChampionshipsMsgConfig : ConfigBase
{
    private string name1 = "CorpsChampionBox";

    public ChampionshipsMsgConfig()
    {
        // The flag decides which reader RegisterFile binds; only ReadConfig_txt fills chamMsg.
        if (CoreConst.IS_READ_TXT_CONFIG)
        {
            RegisterFile(name1, ReadConfig_txt);
        }
        else
        {
            RegisterFile(name1, ReadConfig);
        }
    }

    public ChampionshipsMsg chamMsg { get; set; }

    private void ReadConfig(string text)
    {

    }

    private void ReadConfig_txt(string text)
    {
        // Rows are split on CRLF only.
        string[] lines = text.Split(new string[] { "\r\n" }, System.StringSplitOptions.None);

        if (lines.Length < 1)
        {
            Debug.LogErrorFormat("未读到配置文件{0}的数据！", name1);
        }

        // The first line is the header, and cell j of every later row is read under titles[j].
        string[] titles = lines[0].Split(new string[] { "\t" }, System.StringSplitOptions.None);

        for (int i = 1, count = lines.Length; i < count; i++)
        {
            if (string.IsNullOrEmpty(lines[i]))
                continue;
            var msg = new ChampionshipsMsg();
            string[] infos = lines[i].Split(new string[] { "\t" }, System.StringSplitOptions.None);
            bool isCon = true;
            for (int j = 0, max = System.Math.Min(infos.Length, titles.Length); j < max; j++)
            {
                // One commented cell rejects the whole row; the break stops parsing, so the partly
                // filled msg is discarded.
                if (Utils.IsCommented(titles[j], infos[j]))
                {
                    isCon = false;
                    break;
                }
                if (titles[j] == "win_award")
                {
                    // The cell form is "count,id:id", so "3,101:102" gives winAwardCount 3 and
                    // winAward [101, 102]; with other than one comma, the count stays 0 and
                    // winAward stays null.
                    string[] temp = infos[j].Split(',');
                    uint tempp = 0;
                    if (temp.Length == 2)
                    {
                        if (uint.TryParse(temp[0], out tempp))
                        {
                            msg.winAwardCount = tempp;
                        }
                        string[] temp1 = temp[1].Split(':');
                        msg.winAward = new List<uint>();
                        for (int k = 0, count1 = temp1.Length; k < count1; k++)
                        {
                            // Ids that are not numbers are skipped without error.
                            if (uint.TryParse(temp1[k], out tempp))
                            {
                                msg.winAward.Add(tempp);
                            }
                        }
                    }

                }
                else if (titles[j] == "race_award")
                {
                    // Uses the same format as win_award, filling the participant fields.
                    string[] temp = infos[j].Split(',');
                    uint tempp = 0;
                    if (temp.Length == 2)
                    {
                        if (uint.TryParse(temp[0], out tempp))
                        {
                            msg.raceAwardCount = tempp;
                        }
                        string[] temp1 = temp[1].Split(':');
                        msg.raceAward = new List<uint>();
                        for (int k = 0, count1 = temp1.Length; k < count1; k++)
                        {
                            if (uint.TryParse(temp1[k], out tempp))
                            {
                                msg.raceAward.Add(tempp);
                            }
                        }
                    }
                }
            }
            // Each accepted row overwrites chamMsg, so the last valid row wins.
            if (isCon)
                chamMsg = msg;
        }
    }

}
