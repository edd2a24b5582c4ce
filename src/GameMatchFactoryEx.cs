/*
 * Builds the match object and its on-screen view for a match type. CreateMatch handles the
 * practice, free-shoot and guided one-on-one types itself, passes every other type to the base
 * factory, and then renames NPC players for one league type. CreateMatchView maps the type in the
 * match config to a view class. The static Instance only returns a value when the base factory's
 * singleton was created as this subclass; otherwise the cast yields null.
 */
using telnorix.proto.msg;
using telnorix.proto.msg.core;
using MatchType = telnorix.proto.msg.core.MatchType;
using LeagueType = telnorix.proto.msg.core.LeagueType;
using PositionType = telnorix.proto.msg.core.PositionType;

public class GameMatchFactoryEx : GameMatchFactory {
  public GameMatchFactoryEx() {}
  public static GameMatchFactoryEx Instance {
    get {
      return GameMatchFactory.Instance as GameMatchFactoryEx;
    }
  }
  /// <summary>
  /// Three practice types share one match class, and any type not listed falls through to the base
  /// factory.
  /// </summary>
  protected override GameMatch CreateMatch(GameMatch.Config config) {
    GameMatch match = null;
    MatchType matchType = config.matchType;
    switch (matchType) {
    case MatchType.MT_PRACTISE:
    case MatchType.MT_TRIAL_PRACTISE:
    case MatchType.MT_POSE_PRACTISE:
      match = new GameMatch_Practise(config);
      break;
    case MatchType.MT_GUIDE_1ON1:
      match = new GameMatch_Guide1ON1(config);
      break;
    case MatchType.MT_PRACTISE_FREESHOOT:
      match = new GameMatch_FreePractice(config);
      break;
    default:
      match = base.CreateMatch(config);
      break;
    }

    // This runs after every branch, including the base factory's. For NPCs whose data come from
    // the NPC config, the name becomes the localized position followed by the localized NPC
    // suffix.
    if (match.leagueType == telnorix.proto.msg.core.LeagueType.LT_YZWWZ) {
      foreach (Player player in match.playerMgr)
      {
        if (player.isNPC && player.isNPCDataSource)
        {
          // The enum name of the configured position is split on '_' and the second piece is used
          // as the localization key, so a name of the form A_B looks up B.
          string[] strs = ((PositionType)(int)Singleton<ConfigManager>.Instance.GetConfig<NPCDataConfig>().GetConfigData(player.m_id).position).ToString().Split('_');
          player.m_name = CommonFunction.GetConstString(strs[1]) + CommonFunction.GetConstString("STR_NPC");
        }
      }
    }
    return match;
  }

  public MatchView CreateMatchView(GameMatch match) {
    MatchType matchType = match.m_config.matchType;
    LeagueType leagueType = match.m_config.leagueType;

    MatchView matchView = null;
    switch (matchType) {
    case MatchType.MT_NORMAL:
    case MatchType.MT_TRAINING:
    case MatchType.MT_JOSTLE_VENUES:
      matchView = new MatchView(match);
      break;
    case MatchType.MT_BLOCK_STORM:
      matchView = new MatchView_BlockStorm(match);
      break;
    case MatchType.MT_REBOUND_STORM:
      matchView = new MatchView_ReboundStorm(match);
      break;
    case MatchType.MT_MASSBALL_VENUES:
      matchView = new MatchView_MassBall(match);
      break;
    case MatchType.MT_GRABZONE_VENUES:
      matchView = new MatchView_GrabZone(match);
      break;
    case MatchType.MT_GRABPOINT_VENUES:
      matchView = new MatchView_GrabPoint(match);
      break;
    case MatchType.MT_CROSSBULL_VENUES:
      matchView = new MatchView_BullFight(match);
      break;
    case MatchType.MT_PRACTISE_FREESHOOT:
      matchView = new MatchView_FreePractise(match);
      break;

    case MatchType.MT_PRACTISE:
    case MatchType.MT_TRIAL_PRACTISE:
    case MatchType.MT_POSE_PRACTISE:
      matchView = new MatchView_Practise(match);
      break;
    case MatchType.MT_GUIDE_1ON1:
      matchView = new MatchView_Guide1On1(match);
      break;
    // An unlisted type only logs an error and returns null, so callers must handle a missing view.
    default:
      UnityEngine.Debug.LogErrorFormat("没有对应MatchType:{0}的MatchView类", matchType.ToString());
      break;
    }

    return matchView;
  }
}
