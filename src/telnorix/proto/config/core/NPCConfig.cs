// The NPC table's row (NPCDataConfig) in the core namespace that its readers name: the NPCConfig record as it is.
namespace telnorix.proto.config.core
{
    public class NPCConfig : telnorix.proto.config.NPCConfig
    {
    }
}
