/*
 * The SkillSlot table: a role's skill slots, keyed by id; a slot's condition is the level that
 * unlocks it.
 */
public class SkillSlotConfig : TableConfig<telnorix.proto.config.SkillSlotConfig>
{
    public SkillSlotConfig() : base("SkillSlot")
    {
    }

    /// <summary>The level that unlocks the slot; 0 for an unknown slot.</summary>
    public uint GetSlotUnlockLevel(uint id)
    {
        telnorix.proto.config.SkillSlotConfig slot = GetConfig(id);
        uint level;
        return slot != null && uint.TryParse(slot.condition, out level) ? level : 0;
    }
}
