// Customized (core) forms of the wire messages: Converter turns each wire message into its form here and back.
using System.Collections.Generic;

namespace telnorix.proto.msg.core
{
    public enum BadgeCG
    {
        CG_ALL = 0,
        CG_RED = 1,
        CG_BLUE = 2,
        CG_GREEN = 3,
        CG_GLODEN = 4,
    }

    public enum BadgeSlotStatus
    {
        LOCKED = 1,
        LOCKED_CANPRE_OPEN = 2,
        LOCKED_WILL_OPEN = 3,
        UNLOCK = 4,
    }

    public class BadgeSlot
    {
        public uint id;
        public BadgeSlotStatus status;
        public uint badge_id;
    }

    public class BadgeBook
    {
        public uint id;
        public string name = "";
        public uint been_used;
        public List<BadgeSlot> slot_list = new List<BadgeSlot>();
        public uint level;
    }

    public class BadgeInfo
    {
        public List<BadgeBook> badge_book = new List<BadgeBook>();
    }
}
