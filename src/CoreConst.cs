/*
 * Settings of the game core: how config tables are read and named, and values copied from the
 * Common table when loading is done (ClientConfigCustomizer.OnComplete).
 */
public class CoreConst
{
    /// <summary>Tables are read from their tab-separated text form rather than XML.</summary>
    public static bool IS_READ_TXT_CONFIG = true;

    /// <summary>A row whose cell in the switch column is "#" is commented out.</summary>
    public const string CONFIG_SWITCH_COLUMN = "switch";
    public const string CONFIG_SWITCH = "#";

    /// <summary>Set when the client talks to an appraisal (review) server.</summary>
    public static bool IsAppraisalServer;

    public static uint ALL_HEDGING_ID;
    public static IM.Number MATCHED_KEY_BLOCK_RATE_ADJUST;

    /// <summary>Points of a two- and a three-point goal (the ball's m_pt).</summary>
    public static int PT_2 = 2;
    public static int PT_3 = 3;

    /// <summary>Width of the players' outline shader (PlayerView's "_Outline") and the depth difference that draws it.</summary>
    public static float OUTLINE_WIDTH = 0.03f;
    public static float OUTLINE_THRESHOLD = 0.5f;

    /// <summary>A shot is open when no defender stands within the circle, nor within the fan (radius, degrees) towards the basket.</summary>
    public static IM.Number OPEN_SHOOT_CYCLE_RADIUS = IM.Number.Parse("1.5");
    public static IM.Number OPEN_SHOOT_FAN_RADIUS = IM.Number.Parse("3");
    public static IM.Number OPEN_SHOOT_FAN_ANGLE = IM.Number.Parse("60");

    /// <summary>The fan (degrees, radius) behind a player in which a defender counts as back to back.</summary>
    public static IM.Number BACK_TO_BACK_FAN_ANGLE = IM.Number.Parse("90");
    public static IM.Number BACK_TO_BACK_FAN_RADIUS = IM.Number.Parse("1.5");

    /// <summary>Skin width of the players' character controllers.</summary>
    public static IM.Number CHARACTER_SKIN_WIDTH = IM.Number.Parse("0.08");

    /// <summary>Degrees of one of the 8 move directions.</summary>
    public static readonly IM.Number ANGLE_PER_DIR = IM.Number.Parse("45");

    /// <summary>Suffix of the upper-body copy of an animation clip (AnimationView), and the cross-fade time between clips.</summary>
    public static string MIXING_TAG = "_mixing";
    public static readonly IM.Number CROSS_FADE_LENGTH = IM.Number.Parse("0.3");

    // Config table file names.
    public const string DIR_XML_COMMON = "Common";
    public const string DIR_XML_CONSTSTRING = "ConstString";
    public const string DIR_XML_NPC = "NPC";
    public const string DIR_XML_ROLEBASE = "RoleBase";
    public const string DIR_XML_GOODSATTR = "GoodsAttr";
    public const string DIR_XML_COMBO_BONUS = "ComboBonus";
    public const string DIR_XML_SCENE = "Scene";
    public const string DIR_TXT_DISCOUNTICKET = "DiscountTicket";
    public const string DIR_TXT_INTIMACYSCORE = "IntimacyScore";
    public const string DIR_TXT_MONTHCARD = "MonthCard";
    public const string DIR_TXT_PROMOTIONMATCH = "PromotedMatch";
    public const string DIR_TXT_TRIALSTORE = "TrialStore";
    public const string DIR_XML_AI = "AI";
    public const string DIR_XML_ANIMATIONBLEND = "AnimationBlend";
    public const string DIR_XML_ANIMINFO = "AnimInfo";
    public const string DIR_XML_ARTICLE_STRENGTH = "ArticleStrength";
    public const string DIR_XML_ATTRNAME = "AttrName";
    public const string DIR_XML_BADGE_ATTRIBUTE = "BadgeAttr";
    public const string DIR_XML_BODY_INFO_LIST = "BodyInfoList";
    public const string DIR_XML_CAPACITY_FACTOR = "CapacityFactor";
    public const string DIR_XML_CAREER_HALL = "RoleHall";
    public const string DIR_XML_DEBUG = "Debug";
    public const string DIR_XML_DRILLADDCLASS = "DrillAddClass";
    public const string DIR_XML_FASHION = "Fashion";
    public const string DIR_XML_GOALSHOW = "GoalShowAttr";
    public const string DIR_XML_HEDGING = "Hedging";
    public const string DIR_XML_KEYSETTING = "KeySetting";
    public const string DIR_XML_MASSBALLREFRESHTIME = "MassBallRefresh";
    public const string DIR_XML_MATCH_COMMON = "match_common";
    public const string DIR_XML_PH_REGAIN = "PhRegain";
    public const string DIR_XML_REBOUNDRANGE = "rebound";
    public const string DIR_XML_ROLE_SHAPE = "RoleShape";
    public const string DIR_XML_SKILL_ATTR = "SkillAttr";
    public const string DIR_XML_SKILL_EFFECTS = "SkillEffects";
    public const string DIR_XML_MATCH_SOUND = "MatchSound";
    public const string DIR_XML_MATCH_ACHIEVEMENT = "MatchAchievement";
    public const string DIR_XML_SKILL_UPGRADE = "SkillUp";
    public const string DIR_XML_STEAL_STATE_RATIO = "StealStateRatio";
    public const string DIR_XML_TALENT = "Talent";
    public const string DIR_XML_TITLE = "TitleSystem";
}
