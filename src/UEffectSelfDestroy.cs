/*
 * An effect that takes itself off when it is over: after its particles' time (one second without
 * any), or - on a ball - once the ball has left the state the effect was shown for. It goes back
 * to the object pool (or the match view's pool) under its path, its name, and tells who listens.
 * An effect of a buff stays until the buff ends (DoDestory).
 */
using UnityEngine;

public class UEffectSelfDestroy : MonoBehaviour
{
    public MatchView matchView;
    public System.Action<GameObject> onFinish;
    public bool isApplyToBuff;
    public bool ReleaseToPool;
    public UBasketball m_ballDetecting;
    public SkillEffect skillEffect;
    private float m_elapsed;
    public bool IsDestory { get; private set; }

    void OnEnable()
    {
        m_elapsed = 0f;
        IsDestory = false;
    }

    void Update()
    {
        if (IsDestory || isApplyToBuff) return;
        m_elapsed += Time.deltaTime;
        if (m_ballDetecting != null && skillEffect != null)
        {
            if ((uint)m_ballDetecting.m_ballState != uint.Parse(skillEffect.data.tagPoints[0])) DoDestory();
            return;
        }
        ParticleSystem particles = GetComponentInChildren<ParticleSystem>();
        if (m_elapsed >= (particles != null ? particles.duration : 1f)) DoDestory();
    }

    public void DoDestory()
    {
        if (IsDestory) return;
        IsDestory = true;
        if (onFinish != null) onFinish(gameObject);
        if (matchView != null) matchView.ReleaseObject(gameObject, gameObject.name);
        else if (ReleaseToPool) ObjectPoolManager.Instance.Release(gameObject, gameObject.name);
        else Destroy(gameObject);
    }
}
