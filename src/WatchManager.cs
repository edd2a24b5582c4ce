/// <summary>
/// Holds the state for watching one match and passes the viewer's controls to the game: it pauses
/// the client, sets the turn controller's watch speed and requests frames from the server. Init
/// stores the match and view, and clears the loaded flag and the toggle handler; Reset clears them
/// again. Its two properties compare the server's latest turn with the executed turn.
/// </summary>
public class WatchManager : Singleton<WatchManager>
{



    public string WatchAccId { get; private set; }
    public delegate void TogglePlayEvent(bool isPlay);
    GameMatch gameMatch;
    MatchView matchView;

    public bool HasVaildDataRemain
    {
        get
        {
            // True only when the server is more than 200 turns ahead; for example, server 350 and
            // executed 100 gives 250, which is true.
            return Singleton<TurnController>.Instance.turnManager.curServerTurnID -  Singleton<TurnController>.Instance.turnManager.curExecTurnID  > 200;
        }
    }

    public bool HasMoreDataForPlay
    {
        get
        {
            return Singleton<TurnController>.Instance.turnManager.curExecTurnID >= Singleton<TurnController>.Instance.turnManager.curServerTurnID;
        }
    }

    public bool AllProcessLoaded;

    public TogglePlayEvent TogglePlayHanlder;

    public void Init(GameMatch match, MatchView view)
    {
        gameMatch = match;
        matchView = view;
        AllProcessLoaded = false;
        TogglePlayHanlder = null;
        
    }

    public void SetWatchAccId(string accid)
    {
        WatchAccId = accid;
    }

    public void PlayStatusChanged(bool isPlay)
    {
        GameSystem.Instance.mClient.pause = !isPlay;
    }
    public void PlaySpeedChanged(int speed)
    {
        Singleton<TurnController>.Instance.watchSpeed = speed;
    }
    public void RequestWatchPlayFrame(int frameID = 0)
    {
        GameMsgSender.RequestWatchPlayFrame(frameID);

    }

    public void TogglePlay(bool isPlay)
    {
        // Does nothing when no handler is set; Init and Reset both clear the handler.
        if (TogglePlayHanlder != null)
            TogglePlayHanlder(isPlay);
    }

    public void Reset()
    {
        AllProcessLoaded = false;
        gameMatch = null;
        matchView = null;
        TogglePlayHanlder = null;
    }

}
