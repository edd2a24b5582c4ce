// Customized (core) forms of the wire messages: Converter turns each wire message into its form here and back.
using System.Collections.Generic;

namespace telnorix.proto.msg.core
{
    /// <summary>
    /// Every enum field starts at its zero member, MT_NONE and LT_NONE here. Every list starts
    /// empty, the remaining uints start at 0 and the strings at "".
    /// </summary>
    public class MatchDetailData
    {
        public MatchType match_type;
        public LeagueType league_type;
        public uint isPvP;
        public uint random_seed;
        public uint game_mode_id;
        /// <summary>
        /// Human players and NPCs are kept in two separate lists of different types. pos and
        /// is_home_field on each entry are plain uints that this class does not check against each
        /// other.
        /// </summary>
        public List<PlayerData> role_players = new List<PlayerData>();
        public List<NpcPlayerData> npc_players = new List<NpcPlayerData>();
        public uint match_time;
        public uint overtime_limit;
        public uint count24_time;
        public uint offline_time_limit;
        public uint award_time;
        public uint scene_id;
        public string room_id = "";
        public uint update_interval;
        public uint enable_trace;
        public string watch_id = "";
        public string home_corps_name = "";
        public string home_corps_icon = "";
        public string home_team_name = "";
        public string away_corps_name = "";
        public string away_corps_icon = "";
        public string away_team_name = "";
        public uint home_champion_gold;
        public uint home_champion_silver;
        public uint home_champion_bronze;
        public uint away_champion_gold;
        public uint away_champion_silver;
        public uint away_champion_bronze;
    }

    public class PlayerData
    {
        public string acc_id = "";
        public string name = "";
        public uint level;
        /// <summary>
        /// roles, like every slot list inside RoleInfoCore, uses the core types of this namespace,
        /// so these objects carry no serializer attributes of their own.
        /// </summary>
        public List<RoleInfoCore> roles = new List<RoleInfoCore>();
        public uint is_room_master;
        public uint is_home_field;
        public uint race_times;
        public uint win_times;
        public uint winning_streak;
        public List<GoodsProto> fashion_items = new List<GoodsProto>();
        /// <summary>
        /// badge_info and drill_info have no initializer, so a new PlayerData holds null in both
        /// until they are set; readers must check them.
        /// </summary>
        public BadgeInfo badge_info;
        public uint score;
        public uint pos;
        public string open_id = "";
        public uint vip;
        public uint is_star;
        public DrillInfo drill_info;
        public uint cur_trophy;
    }

    public class NpcPlayerData
    {
        public uint npc_id;
        public List<NpcRoleInfo> npc_roles = new List<NpcRoleInfo>();
        public uint is_home_field;
        public uint pos;
        public string npc_name = "";
    }

    public class GameData
    {
        public string acc_id = "";
        public uint role_id;
        public uint two_score;
        public uint shoot_times;
        public uint three_score;
        public uint far_shoot_times;
        public uint steal;
        public uint block;
        public uint rebound;
        public uint assist;
        public uint mvp;
        public string name = "";
        public uint index;
        public uint body_throw_catch;
        public uint interception;
        public uint race_times;
        public uint win_times;
        public uint show_win_times;
        public uint show_race_times;
        public string icon = "";
        public uint role_grade;
        public uint platfrom;
    }

    /// <summary>
    /// Each of the three slot lists starts empty. Entries are told apart only by their id field,
    /// which this class does not check for repeats.
    /// </summary>
    public class RoleInfoCore
    {
        public uint id;
        public List<SkillSlotProto> skill_slot_info = new List<SkillSlotProto>();
        public List<FashionSlotProto> fashion_slot_info = new List<FashionSlotProto>();
        public uint index;
        public string acc_id = "";
        public uint badge_book_id;
        public uint is_show_fashion;
        public uint grade;
        public List<GoalShowSlotProto> goal_show_slot_info = new List<GoalShowSlotProto>();
    }

    public class NpcRoleInfo
    {
        public uint npc_role_id;
        public uint index;
        public uint grade;
    }

    public class GameBeginResp
    {
        public uint result;
        public uint enable_sync_check;
        public uint sync_check_interval;
        public string room_id = "";
    }

    public class MatchReplayData
    {
        /// <summary>
        /// match_data has no initializer and stays null until assigned, while frames starts empty.
        /// </summary>
        public MatchDetailData match_data;
        public List<FrameInfo> frames = new List<FrameInfo>();
    }

    public class MatchReplayResult
    {
        public string error = "";
        public string room_id = "";
        public MatchType match_type;
        public LeagueType league_type;
        /// <summary>
        /// team_data, like role_data in PlayerMatchData, is a nested object that starts null.
        /// </summary>
        public TeamMatchData team_data;
    }

    public class FrameInfo
    {
        public uint frame_num;
        /// <summary>
        /// inputs and client_states are separate lists; nothing here keeps their lengths equal or
        /// ties them to frame_num.
        /// </summary>
        public List<uint> inputs = new List<uint>();
        public List<uint> client_states = new List<uint>();
    }

    /// <summary>
    /// Holds only a frame list, the same element type that MatchReplayData stores alongside its
    /// match_data.
    /// </summary>
    public class PlayFrame
    {
        public List<FrameInfo> frames = new List<FrameInfo>();
    }

    public class PlayerMatchData
    {
        public string acc_id = "";
        /// <summary>
        /// exit_type starts at EMT_VOID, the 0 member, until it is set.
        /// </summary>
        public ExitMatchType exit_type;
        public MatchRoleData role_data;
    }

    public class RoleMatchData
    {
        public uint role_id;
        public uint score_near;
        public uint score_middle;
        public uint score_far;
        /// <summary>
        /// score_total is a field of its own, not computed from score_near, score_middle and
        /// score_far, so whoever fills the record must set it.
        /// </summary>
        public uint score_total;
        public uint rebound;
        public uint block;
        public uint assist;
        public uint steal;
        public uint skill_use;
    }

    public class TeamMatchData
    {
        /// <summary>
        /// The home and away scores are separate uints; nothing in the class derives either one
        /// from player_data.
        /// </summary>
        public uint race_time;
        public List<PlayerMatchData> player_data = new List<PlayerMatchData>();
        public uint home_score;
        public uint away_score;
        public uint extra_time;
        public uint home_short_score;
        public uint away_short_score;
    }

    public class MatchRoleData
    {
        /// <summary>
        /// All counters are independent stored uints. The class does not check, for example, that a
        /// score count stays at or below its shoot count.
        /// </summary>
        public uint near_shoot;
        public uint near_open_shoot;
        public uint near_score;
        public uint mid_shoot;
        public uint mid_open_shoot;
        public uint mid_score;
        public uint far_shoot;
        public uint far_open_shoot;
        public uint far_score;
        public uint layup_near_shoot;
        public uint layup_near_open_shoot;
        public uint layup_near_score;
        public uint layup_mid_shoot;
        public uint layup_mid_open_shoot;
        public uint layup_mid_score;
        public uint dunk_near_shoot;
        public uint dunk_near_open_shoot;
        public uint dunk_near_score;
        public uint dunk_mid_shoot;
        public uint dunk_mid_open_shoot;
        public uint dunk_mid_score;
        public uint block_times;
        public uint valid_block_times;
        public uint success_block_times;
        public uint body_throw_catch_times;
        public uint valid_body_throw_catch_times;
        public uint success_body_throw_catch_times;
        public uint rebound_times;
        public uint valid_rebound_times;
        public uint success_rebound_times;
        public uint steal_times;
        public uint valid_steal_times;
        public uint success_steal_times;
        public uint secondary_attack;
        public uint floor_ball;
        public uint cross_times;
        public uint success_cross_times;
        public uint interception;
        public uint win_times;
        public uint race_times;
        public uint score_king;
        public uint rebound_king;
        public uint block_king;
        public uint assist_king;
        public uint steal_king;
        public uint index;
        public uint role_id;
        /// <summary>
        /// skill_data holds one SkillUsageData per entry added, and nothing stops two entries from
        /// sharing a skill_id.
        /// </summary>
        public List<SkillUsageData> skill_data = new List<SkillUsageData>();
        public uint kill_goal;
        public uint show_win_times;
        public uint show_race_times;
        public string acc_id = "";
        public uint goalshow_times;
        public uint pick_and_role_times;
        public uint open_pass_times;
        public uint continous_score;
        public uint continous_mid_times;
        public uint continous_far_times;
        public uint pick_mate_times;
        public uint continous_rebound_times;
        public uint help_defense_block_times;
        public uint defense_cross_times;
        public uint kill_goal_block;
        public uint ultra_far;
        public uint knock_down;
    }

    public class SkillUsageData
    {
        public uint skill_id;
        public uint usage;
        public uint success;
        public uint score_shot;
    }

    public class Attr
    {
        public string name = "";
        public uint value;
    }

    public class RoleAttrs
    {
        public uint index;
        /// <summary>
        /// attrs is a list, not a map, so it can hold two Attr entries with the same name, and a
        /// lookup by name must scan it and decide which entry wins.
        /// </summary>
        public List<Attr> attrs = new List<Attr>();
    }
}
