/*
 * The game client that GameSystem creates at start: the UI manager that the client's screens hang
 * under, and the match side - it creates the match (and its view, which starts loading it) from
 * the match data the server sends, keeps the current one, and each frame runs it: the screen
 * input, the match sounds and the views always; the user's input (and the credit watch on it), the
 * virtual server's frames when the match is offline, and the turn controller that executes the
 * frames unless paused.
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

    private State m_state = State.none;

    /// <summary>Where the client is; once the match is on, its view shows it anew (the screen, the camera).</summary>
    public State curClientState
    {
        get { return m_state; }
        set
        {
            bool started = value == State.gaming && m_state != State.gaming;
            m_state = value;
            if (started && mCurMatchView != null) mCurMatchView.Refresh();
            if (started) Singleton<CreditStatisticsManager>.Instance.Begin();
        }
    }
    public GameMatch mCurMatch;
    public MatchView mCurMatchView;
    public UIManager mUIManager;
    public InputManager mInputManager = new InputManager();
    private bool m_pause;
    /// <summary>The user's pauses of the current match: how many, when each began and how long it lasted (ms), for the match's security log.</summary>
    public int mPauseTimes;
    public System.Collections.Generic.List<long> mPauseTimestampList = new System.Collections.Generic.List<long>();
    public System.Collections.Generic.List<long> mPauseTimeIntervalList = new System.Collections.Generic.List<long>();

    public bool pause
    {
        get { return m_pause; }
        set
        {
            if (value && !m_pause)
            {
                mPauseTimes++;
                mPauseTimestampList.Add(Utils.TickSinceStartup64());
            }
            else if (!value && m_pause)
            {
                mPauseTimeIntervalList.Add(Utils.TickSinceStartup64() - mPauseTimestampList[mPauseTimestampList.Count - 1]);
            }
            m_pause = value;
            // The offline match's server stops its frames with the client (a guide's step checks it).
            VirtualGameServer.paused = value;
        }
    }

    public Client()
    {
        mUIManager = UIManager.Instance;
        mUIManager.CreateUIRoot(false);
        new GameMatchFactoryEx();
    }

    /// <summary>
    /// Replaces the current match with a new one from the data; an offline match (not PvP, not
    /// watched) gets the virtual server. The match starts when its loading is over (Begin); a
    /// match of a type with no view is left at once.
    /// </summary>
    public void CreateNewMatch(MatchDetailData data, MatchDiffDetailData diffData)
    {
        Reset();
        GameMatch.Config config = new GameMatch.Config(data.ToCore());
        mCurMatch = GameMatchFactory.Instance.CreateGameMatch(config);
        MatchMsgCenter.match = mCurMatch;
        TurnController.Instance.Init(mCurMatch);
        if (mCurMatch.isWatching) TurnController.Instance.playMode = TurnController.PlayMode.Watch;
        if (config.matchData.isPvP == 0 && !mCurMatch.isWatching) new VirtualGameServer(mCurMatch);
        GameMatchFactoryEx factory = GameMatchFactoryEx.Instance;
        if (factory != null) mCurMatchView = factory.CreateMatchView(mCurMatch);
        if (mCurMatchView == null)
        {
            // A match type with no view can't be shown: the client leaves it as a failed start does.
            Reset();
            GameSystem.Instance.mNetworkManager.ReturnToLogin(null);
            return;
        }
        curClientState = State.gameLoading;
        mCurMatchView.StartLoading();
    }

    public void Update(float deltaTime)
    {
        if (mCurMatch == null) return;
        mInputManager.Update();
        Singleton<MatchSoundPlayer>.Instance.Update(deltaTime);
        if (mCurMatchView != null && curClientState == State.gaming) mCurMatchView.Update(deltaTime);
        if (pause) return;
        Singleton<InputReader>.Instance.Update(mCurMatch, mCurMatchView);
        Singleton<CreditStatisticsManager>.Instance.Update();
        if (VirtualGameServer.Instance != null) VirtualGameServer.Instance.Update(deltaTime);
        TurnController.Instance.Update(deltaTime);
    }

    /// <summary>The match's views follow the frame's moves (once the match is loaded).</summary>
    public void LateUpdate(float deltaTime)
    {
        if (mCurMatchView != null && curClientState == State.gaming) mCurMatchView.LateUpdate(deltaTime);
    }

    /// <summary>Leaves the current match.</summary>
    public void Reset()
    {
        if (mCurMatch != null) mCurMatch.Destroy();
        if (mCurMatchView != null) mCurMatchView.Destroy();
        if (VirtualGameServer.Instance != null) VirtualGameServer.Instance.Stop();
        TurnController.Instance.Reset();
        if (mCurMatch != null) MatchMsgCenter.match = null;
        mCurMatch = null;
        mCurMatchView = null;
        pause = false;
        mPauseTimes = 0;
        mPauseTimestampList.Clear();
        mPauseTimeIntervalList.Clear();
        curClientState = State.none;
    }
}
