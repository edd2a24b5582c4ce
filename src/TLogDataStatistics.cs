/*
 * The security log of a match's end (SecurityEndGame) that the client sends to the platform beside
 * the result: who played which match, the user's role, both scores and the result, the time the
 * match took, and when and for how long the user paused it.
 */
using System;
using System.Collections.Generic;
using telnorix.proto.msg.core;

public class TLogDataStatistics
{
    private MatchDetailData m_matchData;
    private string m_accountId;

    public void SetPlayerData(MatchDetailData matchData, string accountId)
    {
        m_matchData = matchData;
        m_accountId = accountId;
    }

    public SecurityEndGame GenerateSecurityEndGame(GameMatch match, Player player, int pauseTimes, List<long> pauseTimestamps, List<long> pauseIntervals)
    {
        bool home = player == null || player.m_team == match.m_homeTeam;
        uint score = (uint)(home ? match.m_homeScore : match.m_awayScore);
        uint enemyScore = (uint)(home ? match.m_awayScore : match.m_homeScore);
        TurnManager turns = TurnController.Instance.turnManager;
        return new SecurityEndGame
        {
            dteventtime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
            openid = m_accountId,
            clientversion = EngineFramework.svnVersion,
            roundgametype = (uint)m_matchData.match_type,
            subroundgametype = (uint)m_matchData.league_type,
            roundroleid = player != null ? player.m_id : 0,
            roundscore = score,
            roundenemyscore = enemyScore,
            result = score > enemyScore ? 0u : 1u,
            roundtimeuse = turns != null ? (uint)(turns.curExecTurnID * (float)match.frameTime) : 0,
            roundpausecount = (uint)pauseTimes,
            roundpausetimedetail = string.Join(",", pauseTimestamps),
            roundpausetimeintervaldetail = string.Join(",", pauseIntervals),
        };
    }
}
