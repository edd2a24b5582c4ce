/*
 * Owns the client's server connections and the session key that the game server hands out.
 */
public class NetworkManager
{
    public uint secretKey;

    public void SetSecretKey(uint key)
    {
        secretKey = key;
    }
}
