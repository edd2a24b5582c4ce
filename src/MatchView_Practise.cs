/*
 * The view of a practice drill: the match view plus the drill's guide tip (the text the drill
 * sets, clicked to go on), the arrow that points at it, and button highlights. Creating it hands
 * the drill its match and view, and the in-match screen when the drill shows one.
 */
using UnityEngine;

public class MatchView_Practise : MatchView
{
    public const string TAP_EFFECT = "TapEffect(Clone)";

    /// <summary>The text of the guide tip.</summary>
    public string tip;
    public UIEventListener.VoidDelegate onTipClick;
    public GameObject guideTip { get; private set; }
    public GameObject tipArrow { get; private set; }

    public MatchView_Practise(GameMatch match) : base(match)
    {
        guideTip = new GameObject("GuideTip");
        Object.DontDestroyOnLoad(guideTip);
        guideTip.SetActive(false);
        UIEventListener.Get(guideTip).onClick += go =>
        {
            if (onTipClick != null) onTipClick(go);
        };
        tipArrow = new GameObject("TipArrow");
        Object.DontDestroyOnLoad(tipArrow);
        tipArrow.SetActive(false);
        Object.DontDestroyOnLoad(guideTip);
        Object.DontDestroyOnLoad(tipArrow);
        GameMatch_Practise practise = match as GameMatch_Practise;
        if (practise == null) return;
        practise.practise_behaviour.SetMatch(practise, this);
        if (practise.practise_behaviour.EnableMatchUI())
        {
            m_uiMatch = UIMatch.Create();
            m_uiMatchResName = "Prefab/GUI/UIMatch";
            practise.practise_behaviour.OnCreateUIMatch();
        }
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Object.Destroy(guideTip);
        Object.Destroy(tipArrow);
    }

    public void ShowGuideTip()
    {
        guideTip.SetActive(true);
    }

    public void HideGuideTip()
    {
        guideTip.SetActive(false);
    }

    public void ShowTipArrow()
    {
        tipArrow.SetActive(true);
    }

    public void HideTipArrow()
    {
        tipArrow.SetActive(false);
    }

    /// <summary>
    /// Puts the tap effect on (or takes it off) the button that gives the command now; returns the
    /// button, or null when none gives it. tipText is the hint shown beside it on screen.
    /// </summary>
    public UIButton HighlightButton(Command cmd, bool highlight, string tipText = "")
    {
        if (m_uiController == null) return null;
        UController.Button button = m_uiController.GetButton(cmd);
        if (button == null || button.btn == null) return null;
        Transform effect = button.btn.transform.FindChild(TAP_EFFECT);
        if (highlight && effect == null)
        {
            GameObject go = new GameObject(TAP_EFFECT);
            go.transform.SetParent(button.btn.transform);
        }
        else if (!highlight && effect != null)
        {
            Object.Destroy(effect.gameObject);
        }
        return button.btn;
    }
}
