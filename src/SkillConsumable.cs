/*
 * An entry that the Lua side keeps in the list SkillConsumableListWrap exposes; the wrapper calls none of
 * its members.
 */
public class SkillConsumable
{
}
