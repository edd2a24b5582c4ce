/*
 * The MatchAchievement table: the levels of each kind of match statistic worth a word on screen -
 * the count a level takes (value), its title and the lines that introduce it.
 */
using System.Collections.Generic;

public class MatchAchievementConfig : ConfigBase
{
    private class Row
    {
        public uint id;
        public uint type;
        public uint level;
        public string value;
        public string title;
        public string intro = "";
    }

    private readonly List<MatchAchievement> achievements = new List<MatchAchievement>();

    public MatchAchievementConfig()
    {
        RegisterFile(CoreConst.DIR_XML_MATCH_ACHIEVEMENT, ReadConfig_txt);
    }

    private void ReadConfig_txt(string text)
    {
        achievements.Clear();
        ReadTable(CoreConst.DIR_XML_MATCH_ACHIEVEMENT, text, cells =>
        {
            Row row = FillRow<Row>(cells);
            achievements.Add(new MatchAchievement
            {
                type = (PlayerStatistics.StatType)row.type,
                level = row.level,
                value = row.value,
                title = row.title,
                intro = row.intro.Split('|'),
            });
        });
    }

    /// <summary>The highest level of the kind whose count the value reaches, or null.</summary>
    public MatchAchievement GetMatchAchievement(PlayerStatistics.StatType type, uint value)
    {
        CheckState();
        MatchAchievement best = null;
        foreach (MatchAchievement achievement in achievements)
        {
            uint count;
            if (achievement.type != type || !uint.TryParse(achievement.value, out count) || count > value) continue;
            if (best == null || achievement.level > best.level) best = achievement;
        }
        return best;
    }
}
