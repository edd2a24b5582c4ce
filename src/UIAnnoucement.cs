/*
 * Shows a global announcement banner. Its visibility follows AnnouncementManager's isShow through
 * the onStateChange callback, and PlayTween scrolls a message across the mask and raises onFinish
 * when the pass ends.
 */
using UnityEngine;
using System;

public class UIAnnoucement : MonoBehaviour
{
    private UIPanel uiMask;
    private UILabel uiMessage;
    private TweenPosition tweenPos;
    public Action onFinish;

    [HideInInspector]
    public bool isRunning;

    private void Awake()
    {
        uiMask = Find<UIPanel>("Sprite");
        uiMessage = Find<UILabel>("Sprite/Message");

        // Plain assignment replaces any callback already held, so only the latest banner follows
        // state changes.
        Singleton<AnnouncementManager>.Instance.onStateChange = ShowOrNot;
        isRunning = false;
    }

    void Start()
    {
        ShowOrNot();
    }

    public void ShowOrNot()
    {
        uiMask.gameObject.SetActive(Singleton<AnnouncementManager>.Instance.isShow);
    }

    void OnDestroy()
    {
        Singleton<AnnouncementManager>.Instance.onStateChange -= ShowOrNot;
        Destroy(gameObject);
    }

    private T Find<T>(string path)
    {
        return transform.Find(path).GetComponent<T>();
    }

    public void PlayTween(string msg)
    {
        uiMessage.text = msg;
        
        Vector3 from = uiMessage.transform.localPosition;
        // Start and end sit half the mask plus half the label off centre, so the text enters fully
        // off the right edge and leaves fully off the left; a mask of 800 and a label of 300 give
        // 550 to -550.
        float fromX = (uiMask.width / 2) + (uiMessage.width / 2);
        float toX = -(uiMask.width / 2) - (uiMessage.width / 2);
        tweenPos = uiMessage.gameObject.AddComponent<TweenPosition>();

        from.x = fromX;
        tweenPos.from = from;
        from.x = toX;
        tweenPos.to = from;

        // A config value of 0 falls back to 10 seconds.
        int duration = (int)GameSystem.Instance.CommonConfig.GetUInt("NoticeDuration");
        if (duration <= 0)
        {
            duration = 10;
        }

        tweenPos.duration = duration;
        tweenPos.SetOnFinished(OnFinish);
        tweenPos.enabled = true;
        tweenPos.PlayForward();
        isRunning = true;
    }

    /// <summary>
    /// The tween component is destroyed so the next PlayTween adds a fresh one instead of stacking
    /// them on the label.
    /// </summary>
    void OnFinish()
    {
        isRunning = false;
        if (tweenPos != null)
        {
            Destroy(tweenPos);
        }
        if (onFinish != null)
        {
            onFinish();
        }
    }
}
