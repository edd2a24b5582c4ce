/*
 * Makes the match object for a match's start data. The one made first is the factory all use
 * (Instance); a subclass may make its own modes and hand the others back here.
 */
public class GameMatchFactory
{
    public static GameMatchFactory Instance { get; private set; }

    public GameMatchFactory()
    {
        Instance = this;
    }

    public GameMatch CreateGameMatch(GameMatch.Config config)
    {
        return CreateMatch(config);
    }

    /// <summary>The modes with rules of their own; the plain match plays every other type it is handed.</summary>
    protected virtual GameMatch CreateMatch(GameMatch.Config config)
    {
        switch (config.matchType)
        {
            case telnorix.proto.msg.core.MatchType.MT_BLOCK_STORM: return new GameMatch_BlockStorm(config);
            case telnorix.proto.msg.core.MatchType.MT_REBOUND_STORM: return new GameMatch_ReboundStorm(config);
            case telnorix.proto.msg.core.MatchType.MT_GRABZONE: return new GameMatch_GrabZone(config);
            case telnorix.proto.msg.core.MatchType.MT_GRABPOINT: return new GameMatch_GrabPoint(config);
            case telnorix.proto.msg.core.MatchType.MT_BULLFIGHT: return new GameMatch_BullFight(config);
            case telnorix.proto.msg.core.MatchType.MT_MASSBALL: return new GameMatch_MassBall(config);
        }
        return new GameMatch(config);
    }
}
