/*
 * Builds the protocol requests the client sends when a match ends or when watching one is left.
 * AssembleExitGameReq fills the common fields from the match config and the team data from
 * ResultHelper, then attaches at most one extra block: career data for practice-league matches, or
 * the goal count for special training. AssembleExitWatchGameReq lists every player as a watch
 * member and reorders the team scores around the given account. Core enum and data types are
 * turned into wire types with ToOrigin.
 */
using telnorix.proto.msg;
using telnorix.proto.msg.core.conv;
using LeagueType = telnorix.proto.msg.core.LeagueType;
using MatchType = telnorix.proto.msg.core.MatchType;
using System;
using UnityEngine;

/// <summary>
/// 数据结果辅助
/// </summary>
public static class ResultHelperEx
{
    /// <summary>
    /// 组装结束比赛请求协议
    /// </summary>
    /// <param name="match"></param>
    /// <returns></returns>
    public static ExitGameReq AssembleExitGameReq(string acc_id, string session_id, GameMatch match)
    {
        ExitGameReq req = new ExitGameReq();
        // Local time, with month and day written without leading zeros and a 24-hour clock.
        req.client_time = DateTime.Now.ToString("yyyy-M-d HH:mm:ss");
        req.acc_id = acc_id;
        req.session_id = session_id;
        req.room_id = match.m_config.room_id;
        req.match_type = match.m_config.matchType.ToOrigin();
        req.league_type = match.m_config.leagueType.ToOrigin();
        req.team_data = ResultHelper.AssembleTeamMatchData(match).ToOrigin();
        // The league check comes first, so a practice-league match gets only career data even when
        // its match type is special training, and req.practice stays unset then.
        if (match.m_config.leagueType == LeagueType.Match_Practice)
        {
            req.career = AssembleCareerReq(match);
        }
        else if (match.m_config.matchType == MatchType.Special_Train)
        {
            req.practice = AssembleSpecialTainReq(match);
        }

        return req;
    }

    /// <summary>
    /// 退出观看比赛
    /// </summary>
    /// <param name="acc_id"></param>
    /// <param name="match"></param>
    /// <returns></returns>
    public static ExitWatchGameReq AssembleExitWatchGameReq(string acc_id, GameMatch match)
    {
        // Logs the passed account next to the main player's account.
        Debug.LogFormat("EixtWatchGameReq:{0},{1}",acc_id,Singleton<MainPlayer>.Instance.AccountID);
        ExitWatchGameReq req = new ExitWatchGameReq();
        req.acc_id = acc_id;
        req.watch_id = match.m_config.watchID;
        req.team_data = ResultHelper.AssembleTeamMatchData(match).ToOrigin();
        // Every player becomes a member, including the one whose account was passed in.
        foreach (var player in match.playerMgr)
        {
            var member = new WatchMember();
            member.acc_id = player.m_roleInfo.acc_id;
            member.name = player.m_name;
            req.members.Add(member);

            if (acc_id == player.m_roleInfo.acc_id)
            {
                // Scores are swapped only when the matching player is on the away team, so
                // home_score holds that player's side; home 10 and away 12 with the player away
                // give home_score 12 and away_score 10. A home-side player leaves ResultHelper's
                // values unchanged.
                if (player.m_team == match.m_awayTeam)
                {
                    req.team_data.home_score = (uint)match.m_awayScore;
                    req.team_data.away_score = (uint)match.m_homeScore;
                }
            }
        }
        return req;
    }

    /// <summary>
    /// 组装生涯请求协议
    /// </summary>
    /// <param name="match"></param>
    /// <returns></returns>
    private static EndCareerReq AssembleCareerReq(GameMatch match)
    {
        EndCareerReq req = new EndCareerReq();
        // A null match yields a request with nothing filled in.
        if (match != null)
        {
            req.score_home = (uint)match.m_homeScore;
            req.score_away = (uint)match.m_awayScore;
            var mainSide = Team.Side.Home;
            if (mainSide == Team.Side.Home)
            {
                // Side code 1 marks home as the main role's side; role and opponent data are
                // filled only when home has strictly more points, so a draw or loss sends the two
                // scores alone.
                req.main_role_side = 1;
                if (match.m_homeScore > match.m_awayScore)
                {
                    // One entry per member slot: an empty slot still adds a blank RoleMatchData,
                    // so role_data keeps the team's member count.
                    for (int i = 0; i < match.m_homeTeam.GetMemberCount(); i++)
                    {
                        var member = new RoleMatchData();
                        var player = match.m_homeTeam.GetMember(i);
                        if (player != null)
                        {
                            member.role_id = player.m_roleInfo.id;
                            member.score_near = player.mStatistics.near_score;
                            member.score_middle = player.mStatistics.mid_score;
                            member.score_far = player.mStatistics.far_score;
                            // score_total takes the team's score, not this player's.
                            member.score_total = (uint)match.m_homeScore;
                            member.rebound = player.mStatistics.success_rebound_times;
                            member.block = player.mStatistics.success_block_times;
                            member.assist = player.mStatistics.secondary_attack;
                            member.steal = player.mStatistics.success_steal_times;
                            member.skill_use = player.mStatistics.skill;
                        }
                        req.role_data.Add(member);
                    }

                    // Opponent sums run over every non-empty slot of the other team before
                    // scaling.
                    uint near_score = 0;
                    uint mid_score = 0;
                    uint far_score = 0;
                    for (int i = 0; i < match.m_awayTeam.GetMemberCount(); i++)
                    {
                        var player = match.m_awayTeam.GetMember(i);
                        if (player != null)
                        {
                            near_score += player.mStatistics.near_score;
                            mid_score += player.mStatistics.mid_score;
                            far_score += player.mStatistics.far_score;
                        }
                    }

                    // Opponent sums are scaled by 2, 2 and 3; near 3, middle 1 and far 2 give 6, 2
                    // and 6.
                    req.opposite_score_near = near_score * 2;
                    req.opposite_score_middle = mid_score * 2;
                    req.opposite_score_shoot_far = far_score * 3;
                }
            }
            else
            {
                // Mirror of the home branch with the teams swapped and side code 2.
                req.main_role_side = 2;
                if (match.m_awayScore > match.m_homeScore)
                {
                    for (int i = 0; i < match.m_awayTeam.GetMemberCount(); i++)
                    {
                        var member = new RoleMatchData();
                        var player = match.m_awayTeam.GetMember(i);
                        if (player != null)
                        {
                            member.role_id = player.m_roleInfo.id;
                            member.score_near = player.mStatistics.near_score;
                            member.score_middle = player.mStatistics.mid_score;
                            member.score_far = player.mStatistics.far_score;
                            member.score_total = (uint)match.m_awayScore;
                            member.rebound = player.mStatistics.success_rebound_times;
                            member.block = player.mStatistics.success_block_times;
                            member.assist = player.mStatistics.secondary_attack;
                            member.steal = player.mStatistics.success_steal_times;
                            member.skill_use = player.mStatistics.skill;
                        }
                        req.role_data.Add(member);
                    }

                    uint near_score = 0;
                    uint mid_score = 0;
                    uint far_score = 0;
                    for (int i = 0; i < match.m_homeTeam.GetMemberCount(); i++)
                    {
                        var player = match.m_homeTeam.GetMember(i);
                        if (player != null)
                        {
                            near_score += player.mStatistics.near_score;
                            mid_score += player.mStatistics.mid_score;
                            far_score += player.mStatistics.far_score;
                        }
                    }

                    req.opposite_score_near = near_score * 2;
                    req.opposite_score_middle = mid_score * 2;
                    req.opposite_score_shoot_far = far_score * 3;
                }
            }
        }

        return req;
    }

    /// <summary>
    /// 组装专项训练请求协议
    /// </summary>
    /// <param name="match"></param>
    /// <returns></returns>
    private static EndPractice AssembleSpecialTainReq(GameMatch match)
    {
        var req = new EndPractice();

        // Requires a GameMatch_Practise: for any other match type "as" yields null and reading
        // practise_behaviour throws.
        req.goal_times = (match as GameMatch_Practise).practise_behaviour.num_complete;

        return req;
    }
}
