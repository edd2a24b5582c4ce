/*
 * The game client that GameSystem creates at start: the UI manager that the client's screens hang
 * under, and the match side - it creates the match (and its view) from the match data the server
 * sends (a watched one plays at the watch speed), opens the view's loading screen (whose end begins
 * the match), keeps the current one, and each frame runs it (the user's input, the virtual server's
 * frames when the match is offline, and the turn controller that executes the frames) unless paused.
 */
using telnorix.proto.msg;
using telnorix.proto.msg.core.conv;

public class Client
{
    public enum State
    {
        none,
        loginLoading,
        gameLoading,
        gaming,
    }

    public State curClientState = State.none;
    public GameMatch mCurMatch;
    public MatchView mCurMatchView;
    public UIManager mUIManager;
    public bool pause;

    public Client()
    {
        mUIManager = UIManager.Instance;
        mUIManager.CreateUIRoot(false);
        new GameMatchFactoryEx();
    }

    /// <summary>
    /// Replaces the current match with a new one from the data; an offline match (not PvP, not
    /// watched) gets the virtual server. The match starts when its loading is over (Begin).
    /// </summary>
    public void CreateNewMatch(MatchDetailData data, MatchDiffDetailData diffData)
    {
        Reset();
        GameMatch.Config config = new GameMatch.Config(data.ToCore());
        mCurMatch = GameMatchFactory.Instance.CreateGameMatch(config);
        TurnController.Instance.Init(mCurMatch);
        if (mCurMatch.isWatching) TurnController.Instance.playMode = TurnController.PlayMode.Watch;
        if (config.matchData.isPvP == 0 && !mCurMatch.isWatching) new VirtualGameServer(mCurMatch);
        GameMatchFactoryEx factory = GameMatchFactoryEx.Instance;
        if (factory != null) mCurMatchView = factory.CreateMatchView(mCurMatch);
        curClientState = State.gameLoading;
        if (mCurMatchView != null) mCurMatchView.StartLoading();
    }

    public void Update(float deltaTime)
    {
        if (mCurMatch == null || pause) return;
        Singleton<InputReader>.Instance.Update(mCurMatch, mCurMatchView);
        if (VirtualGameServer.Instance != null) VirtualGameServer.Instance.Update(deltaTime);
        TurnController.Instance.Update(deltaTime);
    }

    /// <summary>Leaves the current match.</summary>
    public void Reset()
    {
        if (mCurMatch != null) mCurMatch.Destroy();
        if (mCurMatchView != null) mCurMatchView.Destroy();
        if (VirtualGameServer.Instance != null) VirtualGameServer.Instance.Stop();
        TurnController.Instance.Reset();
        mCurMatch = null;
        mCurMatchView = null;
        pause = false;
        curClientState = State.none;
    }
}
