/*
 * Parses a tab-separated table, registered under the name WheelSelection, into one
 * WheelSelectionData per LeagueType, and serves lookups by league. The first row holds the column
 * names. Each later row's cells are matched to those names by position, and unknown names are
 * ignored. A row whose switch cell is "#" is dropped. When a league repeats, the first row is kept
 * and the repeat is logged. A league missing from the table returns null.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using telnorix.proto.msg;

/// <summary>
/// One parsed table row. Each field comes from the column of the same meaning, and a field whose
/// column is absent keeps 0 or an empty list.
/// </summary>
public class WheelSelectionData
{
    public LeagueType LeagueType;
    public uint NewEnter;
    public uint Level;
    public uint Grade;
    public uint RoleNum;
    public uint ExperienceCard;
    public uint LimitRole;
    /// <summary>
    /// Flat list of number pairs from the wheel_type cell. For example, "1:2&amp;3:4" gives [1, 2,
    /// 3, 4].
    /// </summary>
    public List<uint> WheelType = new List<uint>();
    public uint SelectTime;
    public uint TeamExchage;
    public uint TeamExchangeTime;
    public uint TeamExchangeTipTime;
    public uint WaitEnterGameTime;
    public uint BothSelect;
    public uint TeamSelect;
    public uint BeforeWheelCD;
}

public class WheelSelectionConfig : ConfigBase
{
    private readonly Dictionary<LeagueType, WheelSelectionData> wheelSelectionDatas = new Dictionary<LeagueType, WheelSelectionData>();

    public WheelSelectionConfig()
    {
        RegisterFile("WheelSelection", ReadWheelSelection);
    }

    /// <summary>
    /// Called with the whole file text. It clears the dictionary first, so a reload replaces all
    /// earlier rows.
    /// </summary>
    private void ReadWheelSelection(string text)
    {
        wheelSelectionDatas.Clear();
        // Rows are split only on "\r\n". Text with bare "\n" line endings therefore arrives as a
        // single line, read as the header alone.
        string[] lines = text.Split(new[] { "\r\n" }, StringSplitOptions.None);
        if (lines.Length < 1)
        {
            UnityEngine.Debug.LogError("[WheelSelectionData] 出错 -> Null Infomation");
            return;
        }

        string[] split = { "\t" };
        string[] titleSplits = lines[0].Split(split, StringSplitOptions.None);
        for (int lineIndex = 1; lineIndex < lines.Length; ++lineIndex)
        {
            if (string.IsNullOrEmpty(lines[lineIndex])) continue;

            var data = new WheelSelectionData();
            var columns = lines[lineIndex].Split(split, StringSplitOptions.None);
            bool isSwitch = true;
            // Reads only up to the shorter of the row and the header. Extra cells are ignored, and
            // missing trailing cells leave their defaults. An empty or non-numeric cell in a
            // numeric column makes uint.Parse throw.
            for (var currentIndex = 0; currentIndex < columns.Length && currentIndex < titleSplits.Length; currentIndex++)
            {
                var s = columns[currentIndex];
                var title = titleSplits[currentIndex];

                // Cells before the switch column have already been parsed, but the break and
                // isSwitch = false discard the whole row.
                if (title == "switch" && s == "#")
                {
                    isSwitch = false;
                    break;
                }
                else if (title == "league_type") { data.LeagueType = (LeagueType)uint.Parse(s); }
                else if (title == "new_enter") { data.NewEnter = uint.Parse(s); }
                else if (title == "level") { data.Level = uint.Parse(s); }
                else if (title == "grade") { data.Grade = uint.Parse(s); }
                else if (title == "role_num") { data.RoleNum = uint.Parse(s); }
                else if (title == "experience_card") { data.ExperienceCard = uint.Parse(s); }
                else if (title == "limit_role") { data.LimitRole = uint.Parse(s); }
                else if (title == "wheel_type")
                {
                    // Each &-separated part must be exactly "a:b". Any other part is logged and
                    // skipped. The LeagueType in the log is set only if league_type comes earlier
                    // in the row.
                    var subStrings = s.Split('&');
                    if(subStrings.Length > 0)
                    {
                        for(var subIndex = 0; subIndex < subStrings.Length; ++subIndex)
                        {
                            var typeString = subStrings[subIndex].Split(':');
                            if(typeString.Length == 2)
                            {
                                data.WheelType.Add(uint.Parse(typeString[0]));
                                data.WheelType.Add(uint.Parse(typeString[1]));
                            }
                            else
                            {
                                UnityEngine.Debug.LogError("WheelSelectionConfig ERROR : "+data.LeagueType);
                            }
                        }
                    }
                    else
                    {
                        UnityEngine.Debug.LogError("WheelSelectionConfig ERROR : "+ data.LeagueType);
                    }
                }
                else if (title == "selec_time") { data.SelectTime = uint.Parse(s); }
                else if (title == "team_exchage") { data.TeamExchage = uint.Parse(s); }
                else if (title == "team_exchange_time") { data.TeamExchangeTime = uint.Parse(s); }
                else if (title == "team_exchange_tip_time") { data.TeamExchangeTipTime = uint.Parse(s); }
                else if (title == "wait_enter_game_time") { data.WaitEnterGameTime = uint.Parse(s); }
                else if (title == "both_select") { data.BothSelect = uint.Parse(s); }
                else if (title == "team_select") { data.TeamSelect = uint.Parse(s); }
                else if (title == "before_wheel_cd") { data.BeforeWheelCD = uint.Parse(s); }
            }

            // A row without a league_type column is stored under the enum's default value.
            if (isSwitch)
            {
                if (!wheelSelectionDatas.ContainsKey(data.LeagueType))
                    wheelSelectionDatas.Add(data.LeagueType, data);
                else
                    UnityEngine.Debug.LogError("Key had repeat : " + data.LeagueType);
            }
        }
    }

    /// <summary>
    /// Returns null when the league was not in the table, so callers must check the result.
    /// </summary>
    public WheelSelectionData GetWheelSelectionData(LeagueType leagueType)
    {
        WheelSelectionData tmp = null;
        if (wheelSelectionDatas.ContainsKey(leagueType))
            tmp = wheelSelectionDatas[leagueType];
        return tmp;
    }
}
