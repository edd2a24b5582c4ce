/*
 * The game client that GameSystem creates at start. Smallest version: the match being played
 * (none outside a match) and the UI manager that the client's screens hang under.
 */
public class Client
{
    public GameMatch mCurMatch;
    public UIManager mUIManager;

    public Client()
    {
        mUIManager = UIManager.Instance;
        mUIManager.CreateUIRoot(false);
    }
}
