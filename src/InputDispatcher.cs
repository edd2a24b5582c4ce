/*
 * Turns a player's inputs (a command and a joystick direction, from the input frames) into
 * movement and the skill that performs the command; the match decides which commands a player
 * may give (the computer's skills are not asked). Disabled, it drops them.
 */
using IM;

/// <summary>A direction relative to where the player faces.</summary>
public enum EDirection
{
    Invalid = -1,
    Forward = 0,
    Right = 1,
    Back = 2,
    Left = 3,
}

public class InputDispatcher
{
    private readonly Player m_player;
    public bool m_enable = true;
    public readonly AutoDefTakeOver _autoDefTakeOver;

    public InputDispatcher(Player player)
    {
        m_player = player;
        _autoDefTakeOver = new AutoDefTakeOver(player);
    }

    /// <summary>Which of the four quarters around the facing direction dir points into.</summary>
    public static EDirection GetMoveDirection(Vector3 forward, Vector3 dir)
    {
        if (dir == Vector3.zero) return EDirection.Invalid;
        Number angle = Vector3.Angle(forward, dir);
        if (angle <= new Number(45)) return EDirection.Forward;
        if (angle >= new Number(135)) return EDirection.Back;
        // Seen from above, with y up, a positive cross y means dir lies to the left of forward.
        return Vector3.Cross(forward, dir).y > Number.zero ? EDirection.Left : EDirection.Right;
    }

    /// <summary>
    /// Applies one frame's input: the joystick direction (-1 none) and a command, if the match
    /// takes that command from a player now.
    /// </summary>
    public void Dispatch(Command command, int dir)
    {
        if (!m_enable) return;
        m_player.m_dir = dir;
        if (command == Command.None || !m_player.m_match.IsCommandValid(command)) return;
        if (command == Command.Pass && m_player.m_passTarget == null)
        {
            foreach (Player mate in m_player.m_team.members)
                if (mate != m_player) { m_player.m_passTarget = mate; break; }
        }
        SkillInstance skill = m_player.m_skillSystem.GetValidSkillInMatch(command, EDirection.Invalid);
        if (skill == null)
        {
            var basics = m_player.m_skillSystem.GetBasicSkillsByCommand(command);
            if (basics.Count > 0) skill = basics[0];
        }
        if (skill != null) m_player.ExecuteSkill(skill);
    }
}

/// <summary>The computer plays the user's player in the user's place (its AI steers it).</summary>
public class AutoDefTakeOver
{
    private readonly Player m_player;

    public AutoDefTakeOver(Player player)
    {
        m_player = player;
    }

    public bool InTakeOver
    {
        get { return m_player.operMode != Player.OperMode.Input && m_player.m_aiMgr != null && m_player.m_aiMgr.m_enable; }
    }
}

/// <summary>Whether a player could reach a ball that comes off the rim.</summary>
public static class ReboundHelper
{
    public static readonly Number REBOUND_RANGE = new Number(2, 500);
    /// <summary>How long before a shot reaches the rim a rebound jump meets it coming off.</summary>
    public static readonly Number REBOUND_LEAD = new Number(0, 300);

    /// <summary>
    /// True when a rebound jump (state) started now meets the ball (the match's ball when null):
    /// a shot about to reach the rim, or a ball off the rim, that comes down within the player's
    /// range.
    /// </summary>
    public static bool InReboundRange(Player player, UBasketball ball, PlayerState.State state)
    {
        if (ball == null) ball = player.m_match.mCurScene.mBall;
        if (ball == null || ball.m_owner != null) return false;
        Vector3 spot;
        if (ball.m_ballState == BallState.Shoot && ball.flyTimeLeft <= REBOUND_LEAD) spot = player.m_match.mCurScene.mBasket.m_vShootTarget;
        else if (ball.m_ballState == BallState.Rebound) spot = ball.position;
        else return false;
        return MatchUtils.HorizonalDistance(spot, player.position) <= REBOUND_RANGE;
    }
}
