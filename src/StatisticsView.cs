/*
 * The user's statistics on the match screen: points, rebounds, assists and blocks of the player
 * the user plays, brought up to date as they change.
 */
public class StatisticsView : ViewBase, Player.IListener
{
    private readonly MatchView _matchView;
    /// <summary>
    /// Holds the player this view registered with, so UnregisterListeners removes the listener from
    /// that same player even if the main role changes in the meantime.
    /// </summary>
    private Player m_player;

    public StatisticsView(MatchView matchView) : base(ViewLayer.INFO)
    {
        _matchView = matchView;
    }

    public override string name
    {
        get { return "StatisticsView"; }
    }

    public void InitAllStatisticsData()
    {
        UpdateStatistics(true);
    }

    /// <summary>
    /// Reads the main role's statistics afresh on each call and hands them to the match UI, passing
    /// init through. It does nothing while there is no main role or no match UI.
    /// </summary>
    public void UpdateStatistics(bool init)
    {
        Player player = _matchView.mainRole;
        if (player == null || _matchView.m_uiMatch == null) return;
        PlayerStatistics stats = player.mStatistics;
        _matchView.m_uiMatch.UpdateStatistics(stats.total_score, stats.success_rebound_times, stats.secondary_attack, stats.success_block_times, init);
    }

    protected override void RegisterListeners()
    {
        // Registers on whoever is the main role at this moment; if there is none, no listener is
        // added and no updates arrive until listeners are registered again.
        m_player = _matchView.mainRole;
        if (m_player != null) m_player.AddListener(this);
    }

    protected override void UnregisterListeners()
    {
        if (m_player != null) m_player.RemoveListener(this);
    }

    /// <summary>
    /// A change of any statistic type redraws all four numbers.
    /// </summary>
    void Player.IListener.OnStatisticsUpdated(PlayerStatistics.StatType type, PlayerStatistics playerStatistics)
    {
        UpdateStatistics(false);
    }

    /// <summary>
    /// The remaining events have no effect on the statistics shown.
    /// </summary>
    void Player.IListener.OnInsufficientStamina() { }
    void Player.IListener.OnGrabBall(UBasketball ball, bool bCatch) { }
    void Player.IListener.OnDropBall(UBasketball ball) { }
    void Player.IListener.OnPositioned() { }
    void Player.IListener.OnRotated() { }
    void Player.IListener.OnScaled() { }
    void Player.IListener.OnBuffStateChanged(SkillBuff buff) { }
    void Player.IListener.OnEvent(Player.EventType type, Player player) { }
}
