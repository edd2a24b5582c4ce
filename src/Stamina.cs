/*
 * A player's stamina: each jump costs some, it comes back over time, and a jump it cannot pay
 * is not made - the player's listeners hear that it was short.
 */
using IM;

public class Stamina
{
    public static readonly Number MAX = new Number(100);
    public static readonly Number JUMP_COST = new Number(10);
    public static readonly Number RECOVERY = new Number(10);
    /// <summary>Below this part of the maximum the player is tired.</summary>
    public static readonly Number fInsufficientValue = new Number(0, 300);

    private readonly Player m_player;
    public Number m_curStamina;
    public Number m_maxStamina = MAX;

    public Stamina(Player player)
    {
        m_player = player;
        m_curStamina = m_maxStamina;
    }

    public void ResetStamina()
    {
        m_curStamina = m_maxStamina;
    }

    /// <summary>Pays the cost if there is enough; otherwise tells the listeners and pays nothing.</summary>
    public bool Consume(Number cost)
    {
        if (m_curStamina < cost)
        {
            m_player.Notify(l => l.OnInsufficientStamina());
            return false;
        }
        m_curStamina -= cost;
        return true;
    }

    public void Update(Number deltaTime)
    {
        m_curStamina = IM.Math.Min(m_maxStamina, m_curStamina + RECOVERY * deltaTime);
    }
}
