/*
 * The commands a player can give (by button, input frame or AI). The match files name the same
 * command in several ways (Shoot, SHOOT, _C01_Offense_Shoot), so each spelling stands for one
 * value; the numbered spellings give the value that travels in input frames.
 */
public enum Command
{
    None = 0,
    Shoot = 1,
    SHOOT = Shoot,
    _C01_Offense_Shoot = Shoot,
    Layup = 2,
    Dunk = 3,
    Block = 4,
    _C04_BasField_Block = Block,
    Rebound = 5,
    REBOUND = Rebound,
    _C05_BasField_Rebound = Rebound,
    Steal = 6,
    Pass = 7,
    _C07_Offense_Pass = Pass,
    Cross = 8,
    Defense = 9,
    CMD_DEF = Defense,
    GRAB = 10,
    RequireBall = 14,
    _C14_OffBall_RequireBall = RequireBall,
    OffenseTakeOver = 15,
    Max = 16,
    // The guide's names of the commands it teaches.
    BACKBOARD_SELECTION = Shoot,
    SLAM_DUNK = Rebound,
    BLOCK_SHOT = Block,
    // Kinds of skill actions that the skill effects single out; no player gives them.
    COMMAND_CARD_EXTEND_CHECKINFO_MIN = 100,
    MSG_EXTEND_CHECKINFO,
    MSG_EXTEND_EQUIPINFO,
    COMMAND_CARD_EXTEND_CHECKINFO_MAX,
    COMMAND_PLAYER_ATTACH_BALLING,
}
