/*
 * The block storm's match screen: the match screen with the bubble that fills towards the next
 * star (score of maxScore) and the stars earned.
 */
public class UIMatchBlockStorm : UIMatch
{
    private int m_maxScore;
    private int m_score;
    private int m_starNum;

    public int maxScore
    {
        get { return m_maxScore; }
        set { m_maxScore = value; Refresh(); }
    }

    public int score
    {
        get { return m_score; }
        set { m_score = value; Refresh(); }
    }

    public int starNum
    {
        get { return m_starNum; }
        set { m_starNum = value; Refresh(); }
    }

    private void Refresh()
    {
        UnityEngine.Transform bubble = transform.FindChild("Bubble");
        if (bubble != null) bubble.GetComponent<UILabel>().text = string.Format("{0}/{1} {2}", m_score, m_maxScore, new string('*', m_starNum));
    }
}

/// <summary>The rebound storm's match screen (its own prefab, laid out as the match screen).</summary>
public class UIMatchReboundStorm : UIMatch
{
}
