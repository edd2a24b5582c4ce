/*
 * Kinds of extra skill a store goods can carry; the tables give them as numbers.
 */
public enum SkillExType
{
}
