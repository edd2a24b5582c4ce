/*
 * The dialogue box of the guided matches: a role (shown left or right) says a line; the user's
 * tap on Next - or the time given running out - moves the dialogue on (onNext).
 */
using UnityEngine;

public class UIPlayPlot : MonoBehaviour
{
    public bool bPractise;
    public System.Action onNext;
    public int side { get; private set; }
    public uint roleId { get; private set; }
    public string text { get; private set; }
    private float m_left;

    void Awake()
    {
        Transform next = transform.FindChild("Next");
        if (next != null) UIEventListener.Get(next.gameObject).onClick = go => Next();
    }

    /// <summary>The role's line on the side (0 left, 1 right), moving on by itself after the seconds (none when zero).</summary>
    public void Show(int side, uint roleId, string text, float time)
    {
        this.side = side;
        this.roleId = roleId;
        this.text = text;
        m_left = time;
        UILabel label = GetComponentInChildren<UILabel>();
        if (label != null) label.text = text;
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }

    /// <summary>The dialogue's clock is the user's: it runs on unscaled time, also while the match is paused.</summary>
    void Update()
    {
        if (m_left <= 0f) return;
        m_left -= Time.unscaledDeltaTime;
        if (m_left <= 0f) Next();
    }

    private void Next()
    {
        m_left = 0f;
        if (onNext != null) onNext();
    }
}
