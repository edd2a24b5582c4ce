/*
 * The QualifyingNewer table: the newer qualifying grades by score, keyed by score. A grade holds
 * its section (the dan), its sub section and the stars owned in it; every 10 points are a star.
 * The grade of the top section is the star (MRT) grade that only the MVP mark reaches, never a
 * score; from the top score on, a player is a grand master whose extra points count as stars. The
 * cells dan_effect_pos / dan_effect_scale give the dan effect's place per screen as
 * "screen:x,y,z&...", share_bg the share picture of a sub section as "atlas@sprite". The
 * QualifyingNewerTeamRegular table gives each sub section (grade) the scream scores that protect
 * the dan and that add a star.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Grade = telnorix.proto.config.QualifyingNewerConfig;

public class QualifyingNewerConfig : TableConfig<telnorix.proto.config.QualifyingNewerConfig>
{
    private readonly Dictionary<uint, string> shareBgs = new Dictionary<uint, string>();
    private readonly Dictionary<uint, telnorix.proto.config.QualifyingNewerTeamRegularConfig> teamRegulars = new Dictionary<uint, telnorix.proto.config.QualifyingNewerTeamRegularConfig>();

    public QualifyingNewerConfig() : base("QualifyingNewer", "score")
    {
        RegisterFile("QualifyingNewerTeamRegular", text =>
        {
            teamRegulars.Clear();
            ReadTable("QualifyingNewerTeamRegular", text, cells =>
            {
                var row = FillRow<telnorix.proto.config.QualifyingNewerTeamRegularConfig>(cells);
                teamRegulars[row.grade] = row;
            });
        });
    }

    protected override void OnRow(Grade row, Dictionary<string, string> cells)
    {
        string bg;
        if (cells.TryGetValue("share_bg", out bg) && bg.Length > 0) shareBgs[row.sub_section] = bg;
    }

    /// <summary>The grades that scores reach, by score.</summary>
    private List<Grade> Grades
    {
        get
        {
            CheckState();
            uint mrtSection = configs.Values.Max(g => g.section);
            return configs.Values.Where(g => g.section < mrtSection).OrderBy(g => g.score).ToList();
        }
    }

    /// <summary>The grade of the score: the highest one whose score it reaches (the lowest below them all).</summary>
    public Grade GetGrade(uint score)
    {
        List<Grade> grades = Grades;
        Grade grade = grades.LastOrDefault(g => g.score <= score);
        return grade ?? grades.FirstOrDefault();
    }

    /// <summary>The star grade above the top section.</summary>
    public Grade GetMRTGrade()
    {
        CheckState();
        return configs.Values.OrderBy(g => g.section).LastOrDefault();
    }

    /// <summary>The first grade of the sub section.</summary>
    public Grade GetGradeBySubSection(uint subSection)
    {
        return Grades.FirstOrDefault(g => g.sub_section == subSection);
    }

    /// <summary>The grades from the score 'from' up to the score 'to', in order.</summary>
    public LinkedList<Grade> GetGradeBetweenScores(uint from, uint to)
    {
        Grade first = GetGrade(from);
        return new LinkedList<Grade>(Grades.Where(g => g.score >= first.score && g.score <= to));
    }

    public uint MinSubSection
    {
        get { return Grades.Min(g => g.sub_section); }
    }

    public uint MaxSubSection
    {
        get { return Grades.Max(g => g.sub_section); }
    }

    /// <summary>The score of the top grade (a grand master's).</summary>
    public uint MaxScore
    {
        get { return Grades.Last().score; }
    }

    /// <summary>The stars that the section's grades hold at most.</summary>
    public uint GetMaxStarNum(uint section)
    {
        return Grades.Where(g => g.section == section).Select(g => g.star).DefaultIfEmpty(0u).Max();
    }

    public string GetShareBg(uint subSection)
    {
        CheckState();
        string bg;
        shareBgs.TryGetValue(subSection, out bg);
        return bg;
    }

    public uint GetProtectScreamScore(uint subSection)
    {
        CheckState();
        telnorix.proto.config.QualifyingNewerTeamRegularConfig row;
        return teamRegulars.TryGetValue(subSection, out row) ? row.screamscore_protect : 0;
    }

    public uint GetAddStarScreamScore(uint subSection)
    {
        CheckState();
        telnorix.proto.config.QualifyingNewerTeamRegularConfig row;
        return teamRegulars.TryGetValue(subSection, out row) ? row.screamscore_addstar : 0;
    }

    /// <summary>Where the dan effect of the score's grade (or of the star grade) stands on the screen.</summary>
    public Vector3 GetDanEffectPos(uint score, bool isStar, string screen)
    {
        Grade grade = isStar ? GetMRTGrade() : GetGrade(score);
        return ReadVector(grade.dan_effect_pos, screen, Vector3.zero);
    }

    public Vector3 GetDanEffectScale(uint score, bool isStar, string screen)
    {
        Grade grade = isStar ? GetMRTGrade() : GetGrade(score);
        return ReadVector(grade.dan_effect_scale, screen, Vector3.one);
    }

    private static Vector3 ReadVector(string cell, string screen, Vector3 otherwise)
    {
        foreach (string entry in (cell ?? string.Empty).Split('&'))
        {
            string[] parts = entry.Split(':');
            if (parts.Length != 2 || parts[0] != screen) continue;
            float[] v = parts[1].Split(',').Select(s => float.Parse(s, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
            return new Vector3(v[0], v[1], v[2]);
        }
        return otherwise;
    }
}
