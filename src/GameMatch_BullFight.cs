/*
 * Bull fight: the first side to WIN_SCORE points wins. After each point the players take their
 * places for the next possession (listeners hear when the placing starts and when play goes on).
 */
public class GameMatch_BullFight : GameMatch, MatchStateMachine.IListener
{
    public int WIN_SCORE = 11;
    public event System.Action onStartPositioning;
    public event System.Action onEndPositioning;
    private bool m_positioning;

    public GameMatch_BullFight(Config config) : base(config)
    {
        m_stateMachine.AddListener(this);
    }

    public override bool EnableShowRule()
    {
        return true;
    }

    public override void OnPointOver()
    {
        if (m_homeScore >= WIN_SCORE || m_awayScore >= WIN_SCORE)
        {
            GameOver();
            return;
        }
        m_positioning = true;
        if (onStartPositioning != null) onStartPositioning();
        base.OnPointOver();
    }

    void MatchStateMachine.IListener.OnEnterState(MatchState lastState, MatchState state)
    {
        if (state.m_eState != MatchState.State.COMBAT || !m_positioning) return;
        m_positioning = false;
        if (onEndPositioning != null) onEndPositioning();
    }

    void MatchStateMachine.IListener.OnExitState(MatchState state)
    {
    }
}
