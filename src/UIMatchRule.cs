/*
 * The panel with the rules of a match mode (the ConstString MATCH_RULE_<match type number>), shown before
 * the opening until the user taps OK.
 */
using UnityEngine;

public class UIMatchRule : MonoBehaviour
{
    public System.Action onOK;

    /// <summary>The rules panel of the match's mode, or null when the mode has no rules to show.</summary>
    public static UIMatchRule Create(GameMatch match)
    {
        string key = "MATCH_RULE_" + (int)match.matchType;
        string rule = CommonFunction.GetConstString(key);
        if (rule == key) return null;
        GameObject go = UIManager.Instance.CreateUI("UIMatchRule");
        if (go == null) return null;
        go.transform.FindChild("Rule").GetComponent<UILabel>().text = rule;
        UIMatchRule panel = go.GetComponent<UIMatchRule>();
        UIEventListener.Get(go.transform.FindChild("OK").gameObject).onClick = ok =>
        {
            if (panel.onOK != null) panel.onOK();
            Destroy(go);
        };
        return panel;
    }
}
