/*
 * Constants of the match logic.
 */
public static class Const
{
    /// <summary>The joystick direction that points at the basket the player attacks.</summary>
    public const EDirection DIR_TO_OPPONENT_BASKET = EDirection.Forward;
}
