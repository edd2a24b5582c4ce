/*
 * The Talent table: the talents of the roles, keyed by id, with the effects a talent's buff shows.
 */
using System.Collections.Generic;

public class TalentConfig : TableConfig<TalentData>
{
    public TalentConfig() : base(CoreConst.DIR_XML_TALENT)
    {
    }

    public TalentData GetConfigData(uint id)
    {
        return GetConfig(id);
    }
}

public class TalentData
{
    public uint id;
    public string name;
    public List<uint> effects_id = new List<uint>();
}
