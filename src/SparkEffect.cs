/*
 * Makes an object flash: its material and a spark material take turns, each for the interval,
 * as many times as asked (-1 for no end) - once on EnableSpark, over and over while the frequent
 * spark is on - and the object's own material comes back at the end.
 */
using UnityEngine;

public class SparkEffect
{
    public interface ISparkTarget
    {
        void RestoreMaterial();
        void SetSparkMaterial(Material mat);
    }

    private readonly Material m_material;
    private readonly ISparkTarget m_target;
    private readonly float m_interval;
    private readonly int m_times;
    private int m_left;
    private float m_elapsed;
    private bool m_sparking;
    private bool m_freq;

    public SparkEffect(Material sparkMaterial, ISparkTarget target, float interval = 0.1f, int times = 3)
    {
        m_material = sparkMaterial;
        m_target = target;
        m_interval = interval;
        m_times = times;
    }

    public void EnableSpark(bool enable)
    {
        m_left = enable ? m_times * 2 : 0;
        if (!enable) Restore();
    }

    public void EnableFreqSpark(bool enable)
    {
        if (enable == m_freq) return;
        m_freq = enable;
        EnableSpark(enable);
    }

    public void Update(float deltaTime)
    {
        if (m_left == 0) return;
        m_elapsed += deltaTime;
        if (m_elapsed < m_interval) return;
        m_elapsed = 0f;
        m_sparking = !m_sparking;
        if (m_sparking) m_target.SetSparkMaterial(m_material);
        else m_target.RestoreMaterial();
        if (m_left > 0 && --m_left == 0) Restore();
        if (m_left == 0 && m_freq) m_left = m_times * 2;
    }

    public void OnDestroy()
    {
        m_freq = false;
        EnableSpark(false);
    }

    private void Restore()
    {
        if (m_sparking) m_target.RestoreMaterial();
        m_sparking = false;
        m_elapsed = 0f;
    }
}
