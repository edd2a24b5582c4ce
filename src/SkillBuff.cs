/*
 * A buff on a player from a skill or talent (its name is the talent's id) and where it stands.
 * The match gives no buffs yet; the views show one when a player's listeners hear of it.
 */
public class SkillBuff
{
    public enum BName
    {
        None = 0,
        Alleyoop = 1,
    }

    public enum BState
    {
        BS_ADDED,
        KeepingSkip,
        Done,
        BS_REMOVED,
    }

    public BName m_name;
    public BState m_state;
    public Player m_player;
}

/// <summary>Why a command the user gave could not be performed.</summary>
public enum SkillFailReason
{
    None,
    /// <summary>The player's state does not take the command now.</summary>
    InvalidState,
    /// <summary>The rim is too far for the layup or dunk.</summary>
    OutOfRange,
}
