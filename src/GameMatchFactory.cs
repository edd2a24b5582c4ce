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

    /// <summary>The plain match plays every type it is handed.</summary>
    protected virtual GameMatch CreateMatch(GameMatch.Config config)
    {
        return new GameMatch(config);
    }
}
