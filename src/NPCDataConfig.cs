/*
 * The NPC table: the computer-played roles by npc_id, with their role, shape and position.
 */
using telnorix.proto.config.core;

public class NPCDataConfig : TableConfig<NPCConfig>
{
    public NPCDataConfig() : base(CoreConst.DIR_XML_NPC, "npc_id")
    {
    }

    public NPCConfig GetConfigData(uint id)
    {
        return GetConfig(id);
    }
}
