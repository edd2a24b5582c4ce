/*
 * An entry that the Lua side keeps in the list TrialDataListWrap exposes; the wrapper calls none of
 * its members.
 */
public class TrialData
{
}
