/*
 * Kinds of condition that unlock a function or start or skip a guide module; the tables give them
 * as numbers.
 */
public enum ConditionType
{
}
