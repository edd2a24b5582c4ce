/*
 * The AwardPack table: the award packs by id. A pack's awards cell lists "goods:count" pairs
 * joined by '&', e.g. "1:100&2:5".
 */
using System.Collections.Generic;
using telnorix.proto.config;

public class AwardPackDataConfig : TableConfig<AwardPackConfig>
{
    public AwardPackDataConfig() : base("AwardPack")
    {
    }

    protected override void OnRow(AwardPackConfig pack, Dictionary<string, string> cells)
    {
        string awards;
        if (!cells.TryGetValue("awards", out awards)) return;
        foreach (string part in awards.Split('&'))
        {
            string[] pair = part.Split(':');
            uint id, count;
            if (pair.Length != 2 || !uint.TryParse(pair[0], out id) || !uint.TryParse(pair[1], out count)) continue;
            AwardConfig award = new AwardConfig();
            award.award_id = id;
            award.award_value = count;
            pack.awards.Add(award);
        }
    }

    public AwardPackConfig GetAwardPackByID(uint id)
    {
        return GetConfig(id);
    }

    /// <summary>The awards of the pack, or an empty list when there is no such pack.</summary>
    public List<AwardConfig> GetAwardPackDatasByID(uint id)
    {
        AwardPackConfig pack = GetConfig(id);
        return pack == null ? new List<AwardConfig>() : pack.awards;
    }
}
