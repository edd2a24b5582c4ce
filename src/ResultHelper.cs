/*
 * The result of a match as the end-of-match requests send it (ResultHelperEx): the final score and
 * each player's statistics.
 */
using telnorix.proto.msg.core;

public static class ResultHelper
{
    /// <summary>
    /// Builds the result from the match's scores and players as they stand when it is called,
    /// adding one entry per player that playerMgr enumerates.
    /// </summary>
    public static TeamMatchData AssembleTeamMatchData(GameMatch match)
    {
        TeamMatchData data = new TeamMatchData { home_score = (uint)match.m_homeScore, away_score = (uint)match.m_awayScore };
        foreach (Player player in match.playerMgr)
        {
            PlayerStatistics stats = player.mStatistics;
            // Only these statistics are copied from the player's record: points by shot distance,
            // rebounds, blocks, steals and secondary attacks.
            MatchRoleData role = new MatchRoleData
            {
                acc_id = player.m_roleInfo.acc_id, role_id = player.m_roleInfo.id, index = player.m_roleInfo.index,
                near_score = stats.near_score, mid_score = stats.mid_score, far_score = stats.far_score,
                success_rebound_times = stats.success_rebound_times, success_block_times = stats.success_block_times,
                success_steal_times = stats.success_steal_times, secondary_attack = stats.secondary_attack,
            };
            // The account id goes both on the entry and in its role data, and every player is
            // reported as having stayed to the end (EMT_END).
            data.player_data.Add(new PlayerMatchData { acc_id = player.m_roleInfo.acc_id, exit_type = ExitMatchType.EMT_END, role_data = role });
        }
        return data;
    }
}
