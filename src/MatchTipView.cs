/*
 * The tips over the match: a word over a player or the basket (an assist, a three-pointer, a
 * perfect defence...), a line in the middle of the screen (the equaliser, the lead taken, the
 * last goal), the prompts of the score (when the view shows match tips), the achievements, the
 * animated messages (deciding the ball, the ball changing hands...), the combo with its bonus and
 * the special ball's chance. A tip shows for TIP_TIME unless it stays until it is hidden.
 */
using System.Collections.Generic;
using UnityEngine;

public class MatchTipView : ViewBase
{
    public const float TIP_TIME = 2f;

    private class Tip
    {
        public GameObject go;
        public float left;
    }

    private readonly MatchView _matchView;
    private readonly Dictionary<string, Tip> m_tips = new Dictionary<string, Tip>();

    public MatchTipView(MatchView matchView) : base(ViewLayer.INFO)
    {
        _matchView = matchView;
    }

    public override string name
    {
        get { return "MatchTipView"; }
    }

    private void Show(string key, string text, float time, Vector3 position)
    {
        Tip tip;
        if (!m_tips.TryGetValue(key, out tip))
        {
            GameObject go = new GameObject("Tip_" + key, typeof(UILabel));
            Transform parent = _matchView.m_uiInGamePanel != null ? _matchView.m_uiInGamePanel.transform : UIManager.Instance.m_uiRootBasePanel.transform;
            go.transform.SetParent(parent, false);
            m_tips[key] = tip = new Tip { go = go };
        }
        tip.go.GetComponent<UILabel>().text = text;
        tip.go.transform.position = position;
        tip.go.SetActive(true);
        tip.left = time;
    }

    private void Hide(string key)
    {
        Tip tip;
        if (m_tips.TryGetValue(key, out tip)) tip.go.SetActive(false);
    }

    private Vector3 Over(Player player)
    {
        PlayerView view = _matchView.GetPlayerView(player.index);
        return view != null && view.model != null ? view.model.head.position + Vector3.up : Vector3.zero;
    }

    public void ShowPlayerTip(Player player, string tip)
    {
        if (_matchView.EnablePlayerTips()) Show("player" + player.index, tip, TIP_TIME, Over(player));
    }

    public void ShowBasketTip(Player player, string tip)
    {
        if (_matchView.EnablePlayerTips()) Show("basket", tip, TIP_TIME, IM.Utils.Convert(_matchView.match.mCurScene.mBasket.m_vShootTarget));
    }

    public void ShowHeadTip(PlayerView playerView, string tip)
    {
        Show("head" + playerView.player.index, CommonFunction.GetConstString("MATCH_TIPS_" + tip), TIP_TIME, playerView.model.head.position + Vector3.up);
    }

    public void ShowTips(Vector3 position, string text, Color color, bool stay)
    {
        Show("tips", text, stay ? -1f : TIP_TIME, position);
        m_tips["tips"].go.GetComponent<UILabel>().color = color;
    }

    public void ShowCenterTip(string tip)
    {
        Show("center", tip, TIP_TIME, Vector3.zero);
    }

    public void ShowFinalGoalTip()
    {
        Show("center", "gameInterface_tip_final", TIP_TIME, Vector3.zero);
    }

    /// <summary>A prompt of the score: by how much the user's side trails (or leads), or a prompt's text.</summary>
    public void ShowMatchPromptTip(bool showScore, string prompt, int scoreDiff)
    {
        if (!_matchView.EnableMatchTips()) return;
        Show("prompt", showScore ? scoreDiff.ToString("+0;-0;0") : CommonFunction.GetConstString(prompt), TIP_TIME, Vector3.zero);
    }

    public void ShowMatchAchievement(Player player, MatchAchievement achievement)
    {
        Show("achievement", achievement.title, TIP_TIME, Over(player));
    }

    public void ShowAnimTip(string tip)
    {
        Show("anim_" + tip, tip, -1f, Vector3.zero);
    }

    public void HideAnimTip(string tip)
    {
        Hide("anim_" + tip);
    }

    public void ShowCombo(int combo)
    {
        Show("combo", "x" + combo, -1f, Vector3.zero);
    }

    public void HideCombo()
    {
        Hide("combo");
    }

    public void ShowComboBonus(float bonus)
    {
        Show("comboBonus", "+" + Mathf.RoundToInt(bonus * 100f) + "%", -1f, Vector3.zero);
    }

    public void HideComboBonus()
    {
        Hide("comboBonus");
    }

    public void ShowOpportunity()
    {
        Show("opportunity", "gameInterface_tip_opportunity", -1f, Vector3.zero);
    }

    public void HideOpportunity()
    {
        Hide("opportunity");
    }

    public void HideAllTip()
    {
        foreach (string key in m_tips.Keys) Hide(key);
    }

    protected override void OnUpdate(float deltaTime)
    {
        foreach (Tip tip in m_tips.Values)
        {
            if (tip.left <= 0f || !tip.go.activeSelf) continue;
            tip.left -= deltaTime;
            if (tip.left <= 0f) tip.go.SetActive(false);
        }
    }

    protected override void OnDestroy()
    {
        foreach (Tip tip in m_tips.Values) Object.Destroy(tip.go);
        m_tips.Clear();
    }
}
