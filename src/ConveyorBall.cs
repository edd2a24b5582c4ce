/*
 * The conveyor of the storm modes' balls on the match screen: one icon a ball still to come (the
 * special ones marked), in the order they came; the front one leaves when the shooter takes it.
 * The first icon of the conveyor's prefab is the one the others copy.
 */
using System.Collections.Generic;
using UnityEngine;

public class ConveyorBall : MonoBehaviour
{
    public const string NORMAL_SPRITE = "gameInterface_ball";
    public const string SPECIAL_SPRITE = "gameInterface_ball_special";
    public static ConveyorBall firstBall;
    private static readonly List<GameObject> balls = new List<GameObject>();
    public bool special;

    public static int count
    {
        get { return balls.Count; }
    }

    public static void AddNewBall(bool special)
    {
        if (firstBall == null) return;
        firstBall.gameObject.SetActive(false);
        GameObject go = CommonFunction.InstantiateObject(firstBall.gameObject, firstBall.transform.parent);
        go.transform.localPosition = firstBall.transform.localPosition + Vector3.right * 60f * balls.Count;
        go.GetComponent<ConveyorBall>().special = special;
        UISprite sprite = go.GetComponent<UISprite>();
        if (sprite != null) sprite.spriteName = special ? SPECIAL_SPRITE : NORMAL_SPRITE;
        go.SetActive(true);
        balls.Add(go);
    }

    public static void DestroyFront()
    {
        if (balls.Count == 0) return;
        Destroy(balls[0]);
        balls.RemoveAt(0);
        for (int i = 0; i < balls.Count; i++) balls[i].transform.localPosition = firstBall.transform.localPosition + Vector3.right * 60f * i;
    }

    public static void Clear()
    {
        foreach (GameObject go in balls) Destroy(go);
        balls.Clear();
        firstBall = null;
    }
}

/// <summary>The slot machine of the bull fight's screen: how many items its reels turn over.</summary>
public class SlotMachine : MonoBehaviour
{
    public int itemCount;
}

/// <summary>Calls back once when the object's animation has played to its end.</summary>
public class AnimationResp : MonoBehaviour
{
    private System.Action m_onEnd;
    private Animation m_animation;
    private bool m_seenPlaying;

    public void SetResp(System.Action onEnd, GameObject go)
    {
        m_onEnd = onEnd;
        m_animation = go.GetComponent<Animation>();
        m_seenPlaying = false;
    }

    void Update()
    {
        if (m_animation == null || m_onEnd == null) return;
        if (m_animation.isPlaying)
        {
            m_seenPlaying = true;
            return;
        }
        if (!m_seenPlaying) return;
        m_seenPlaying = false;
        System.Action onEnd = m_onEnd;
        m_onEnd = null;
        onEnd();
    }
}
