/*
 * A player in a match. Smallest version: the role the player plays, as the match began with it.
 */
using telnorix.proto.msg.core;

public class Player
{
    public RoleInfoCore m_roleInfo;
}
