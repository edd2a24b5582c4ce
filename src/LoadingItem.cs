/*
 * A player's card on the match loading screen with the player and the loading progress it shows.
 */
public class LoadingItem
{
    public int index;
    public ChallengeLoadingItem item;
    public Player player;
    public uint percentage;
    public bool isCompleted;
}
