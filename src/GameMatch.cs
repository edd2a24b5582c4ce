/*
 * A match the client plays. Smallest version: the league the match belongs to.
 */
using telnorix.proto.msg.core;

public class GameMatch
{
    public LeagueType leagueType;
}
