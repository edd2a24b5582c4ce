/*
 * The trace of one match, for looking into a match that went out of sync or ended oddly: entries
 * of what happened at which frame (the frame number in the high bits, the TraceType in the low
 * byte) with their values as raw fixed-point numbers, and the match's end as the client asked for
 * it and as the server answered. TurnController.SaveTraceData writes it to a file.
 */
using IM;
using telnorix.proto.msg.core;

public enum TraceType
{
    CLIENT_END = 1,
}

public class MatchTracer
{
    public readonly MatchTraceData data = new MatchTraceData();

    public MatchTracer(GameMatch match)
    {
        data.detail_data = match.m_config.matchData;
    }

    public void Log(TraceType type, params Number[] values)
    {
        TurnManager turns = TurnController.Instance.turnManager;
        MatchTraceEntry entry = new MatchTraceEntry { frame_and_type = ((turns != null ? turns.curExecTurnID : 0) << 8) | (uint)type };
        foreach (Number value in values) entry.values.Add((int)value.raw);
        data.trace_data.Add(entry);
    }

    public void SetExitGameReq(ExitMatchType exitType, TeamMatchData teamData)
    {
        data.exit_game_req = new ExitGameReqInfo { exit_type = exitType, team_data = teamData };
    }

    public void SetExitGameResp(uint result, ExitMatchType exitType, uint homeScore, uint awayScore,
        uint markQuiteFlag, uint markAIFlag, uint homeMaxScore, uint awayMaxScore)
    {
        data.exit_game_resp = new ExitGameRespInfo
        {
            result = result, exit_type = exitType, home_score = homeScore, away_score = awayScore,
            mark_quite_flag = markQuiteFlag, mark_ai_flag = markAIFlag, home_max_score = homeMaxScore, away_max_score = awayMaxScore,
        };
    }
}
