/*
 * The base of an item the Lua side handles through ItemBaseWrap: an item is known by its ID.
 */
public class ItemBase
{
    public int ID;
}
