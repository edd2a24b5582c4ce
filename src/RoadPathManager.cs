/*
 * The court round the basket cut into sectors, by the angles (degrees from the baseline) and the
 * distances from the rim: each frame the match marks the sectors its players stand in (taken).
 */
using System.Collections.Generic;
using IM;

public class RoadPathManager
{
    /// <summary>A sector between two angles (range) and two distances from the rim; a sector without an arc is a quad whose far side lies at distance1.</summary>
    public class Sector
    {
        public bool nonArc;
        public Vector2 range;
        public Vector2 distance;
        public Vector2 distance1;
    }

    private readonly GameMatch m_match;
    public List<Number> m_AngleList = new List<Number>();
    public List<Number> m_DistanceList = new List<Number>();
    /// <summary>The angle one sector spans.</summary>
    public Number m_angle = new Number(30);
    public List<Sector> m_Sectors = new List<Sector>();
    public HashSet<int> m_takenSectors = new HashSet<int>();
    /// <summary>The sectors to draw, by index.</summary>
    public Dictionary<int, Sector> m_drawSectors = new Dictionary<int, Sector>();

    public RoadPathManager(GameMatch match)
    {
        m_match = match;
        for (int angle = 0; angle <= 180; angle += 30) m_AngleList.Add(new Number(angle));
        m_DistanceList.Add(UBasket.NEAR_RADIUS);
        m_DistanceList.Add(Ruler.THREE_POINT_RADIUS);
        m_DistanceList.Add(new Number(9));
        for (int a = 0; a + 1 < m_AngleList.Count; a++)
        {
            for (int d = 0; d + 1 < m_DistanceList.Count; d++)
            {
                Sector sector = new Sector
                {
                    range = new Vector2(m_AngleList[a], m_AngleList[a + 1]),
                    distance = new Vector2(m_DistanceList[d], m_DistanceList[d + 1]),
                };
                sector.distance1 = sector.distance;
                m_drawSectors[m_Sectors.Count] = sector;
                m_Sectors.Add(sector);
            }
        }
    }

    /// <summary>The sector a floor spot lies in, or -1.</summary>
    public int GetSectorIndex(Vector3 pos)
    {
        Vector3 rim = m_match.mCurScene.mBasket.m_rim.center;
        Vector3 d = pos - rim;
        d.y = Number.zero;
        Number distance = d.magnitude;
        // Angles run from the baseline on the right (+x) round the front of the basket (-z).
        Number angle = distance == Number.zero ? Number.zero : IM.Math.Rad2Deg(IM.Math.Acos(IM.Math.Clamp(d.x / distance, -Number.one, Number.one)));
        for (int i = 0; i < m_Sectors.Count; i++)
        {
            Sector s = m_Sectors[i];
            if (angle >= s.range.x && angle <= s.range.y && distance >= s.distance.x && distance < s.distance.y) return i;
        }
        return -1;
    }

    public void Update()
    {
        m_takenSectors.Clear();
        foreach (Player player in m_match.playerMgr)
        {
            int index = GetSectorIndex(player.position);
            if (index >= 0) m_takenSectors.Add(index);
        }
    }
}
