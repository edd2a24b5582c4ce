/*
 * A tip box of the guides and the assist tips: its text (given, or a ConstString key in sTip),
 * shown and hidden; its first button may be hidden.
 */
using UnityEngine;

public class GuideTip : MonoBehaviour
{
    private string m_tip = string.Empty;

    public string tip
    {
        get { return m_tip; }
        set
        {
            m_tip = value;
            UILabel label = GetComponentInChildren<UILabel>();
            if (label != null) label.text = value;
        }
    }

    /// <summary>The tip by its ConstString key.</summary>
    public string sTip
    {
        set { tip = CommonFunction.GetConstString(value); }
    }

    public bool firstButtonVisible
    {
        get { Transform button = transform.FindChild("Button1"); return button != null && button.gameObject.activeSelf; }
        set { Transform button = transform.FindChild("Button1"); if (button != null) button.gameObject.SetActive(value); }
    }

    public bool visible
    {
        get { return gameObject.activeSelf; }
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}

/// <summary>The game's guides (tutorials): the module being played, if any.</summary>
public class GuideSystem : Singleton<GuideSystem>
{
    public GuideModule curModule;
}
