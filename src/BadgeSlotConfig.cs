/*
 * The BadgeSlot table: the badge slots and what unlocks them, keyed by id.
 */
public class BadgeSlotConfig : TableConfig<BadgeSlotBaseConfig>
{
    public BadgeSlotConfig() : base("BadgeSlot")
    {
    }
}
