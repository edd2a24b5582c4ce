// Customized (core) forms of the wire messages: Converter turns each wire message into its form here and back.
using System.Collections.Generic;

namespace telnorix.proto.msg.core
{
    /// <summary>
    /// Plain data forms of a recorded match. MatchTraceData gathers the match's detail, players,
    /// traced entries, role attributes, exit request and answer, skill entries and config file
    /// hashes, built from the smaller classes below, none of which holds any logic.
    /// </summary>
    public class MatchTraceData
    {
        /// <summary>
        /// Starts null, like exit_game_req and exit_game_resp, while every list here starts empty,
        /// so a reader of a fresh trace checks these three before use.
        /// </summary>
        public MatchDetailData detail_data;
        public List<MatchTracePlayerInfo> players = new List<MatchTracePlayerInfo>();
        public List<MatchTraceEntry> trace_data = new List<MatchTraceEntry>();
        public uint version;
        public List<RoleAttrs> attr_data = new List<RoleAttrs>();
        public ExitGameReqInfo exit_game_req;
        public ExitGameRespInfo exit_game_resp;
        public List<MatchTraceSkillInfo> skill_infos = new List<MatchTraceSkillInfo>();
        public List<FileMD5> config_md5 = new List<FileMD5>();
    }

    public class FileMD5
    {
        /// <summary>
        /// Both strings start empty rather than null.
        /// </summary>
        public string file = "";
        public string md5 = "";
    }

    public class MatchTraceSkillInfo
    {
        public uint index;
        public List<MatchTraceSkillInfoEntry> entries = new List<MatchTraceSkillInfoEntry>();
    }

    public class MatchTraceSkillInfoEntry
    {
        public uint dir;
        public uint cmd;
        public uint ID;
    }

    public class MatchTracePlayerInfo
    {
        public uint index;
        public uint side;
        public uint id;
        public string name = "";
    }

    public class MatchTraceEntry
    {
        public uint frame_and_type;
        /// <summary>
        /// Starts empty, and no count of values is enforced here.
        /// </summary>
        public List<int> values = new List<int>();
    }

    public class ExitGameReqInfo
    {
        /// <summary>
        /// Starts null, so a fresh request carries no team data.
        /// </summary>
        public TeamMatchData team_data;
        public ExitMatchType exit_type;
    }

    public class ExitGameRespInfo
    {
        public uint result;
        public ExitMatchType exit_type;
        public uint home_score;
        public uint away_score;
        public uint mark_quite_flag;
        public uint mark_ai_flag;
        public uint home_max_score;
        public uint away_max_score;
    }
}
