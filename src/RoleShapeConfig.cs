/*
 * The RoleShape table: the body shapes of the players, keyed by id: their size and the clips of
 * their goal poses.
 */
using System.Collections.Generic;

public class RoleShapeConfig : TableConfig<RoleShape>
{
    public RoleShapeConfig() : base(CoreConst.DIR_XML_ROLE_SHAPE)
    {
    }
}

public class RoleShape
{
    public uint id;
    public string name;
    public IM.Number scale = IM.Number.one;
    public List<string> goal_pos = new List<string>();
}
