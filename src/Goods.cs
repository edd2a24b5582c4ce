/*
 * An entry that the Lua side keeps in the list GoodsListWrap exposes; the wrapper calls none of
 * its members.
 */
public class Goods
{
}
