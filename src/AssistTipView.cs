/*
 * Shows a single pooled GuideTip with an assist hint chosen by command and skill-fail reason. The
 * tip hides after DURATION seconds, and the same pair cannot show again for CD seconds. A player
 * pref and the match view can each turn hints off. The tip prefab is preloaded and fetched in
 * OnLoadingCompleteImpl, so ShowTip relies on loading having finished.
 */
using UnityEngine;
using System.Collections.Generic;

public class AssistTipView : ViewBase
{
    private const float DURATION = 1f;
    private const float CD = 3;
    private const string PREF_NAME = "DisableAssistTip";
    private MatchView _matchView;
    private GuideTip _tip;
    private ConstStringConfig _stringConfig;
    //GuideTip显示开始时间
    private float _showTime;
    private Dictionary<int, float> _lastShowTime = new Dictionary<int,float>();
    private bool _enable = true;

    public AssistTipView(MatchView matchView)
        :base(ViewLayer.INFO)
    {
        _matchView = matchView;
        _stringConfig = ConfigManager.Instance.GetConfig<ConstStringConfig>();
        // A stored pref value of 0 enables hints; any other value turns them off.
        _enable = CommonFunction.PreferGetInt(PREF_NAME) == 0;
    }

    public override string name
    {
        get { return "AssistTipView"; }
    }

    /// <summary>
    /// 显示操作提示
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="reason"></param>
    public void ShowTip(Command cmd, SkillFailReason reason)
    {
        if(!_enable)
        {
            return;
        }

        if( !_matchView.EnableAssistTips() )
        {
            return;
        }

        string sKey = string.Format("ASSIST_TIP_{0}_{1}", cmd, reason);
        if ("ASSIST_TIP_None_DoubleDribble" == sKey)
        {
            return;
        }
        // Packs cmd into the high 16 bits and reason into the low bits. For example, cmd 2 and
        // reason 5 give 0x20005.
        int key = (int)cmd << 16 | (int)reason;
        float lastTime;
        // For example, if the pair was last shown at 10.0 and it is now 12.5, then 2.5 < 3 and the
        // hint is skipped.
        if (_lastShowTime.TryGetValue(key, out lastTime) && Time.time - lastTime < CD)
        {
            return;
        }
        _tip.sTip = sKey;
        _tip.Show();
        _showTime = Time.time;
        _lastShowTime[key] = Time.time;
    }

    protected override void InitPreloadList(out Dictionary<string, int> list)
    {
        list = new Dictionary<string, int>();
        list.Add("Prefab/GUI/GuideTip_6", 1);
    }

    protected override void OnLoadingCompleteImpl()
    {
        _tip = TryGetObject("Prefab/GUI/GuideTip_6").GetComponent<GuideTip>();
        _tip.Hide();
        ObjectPoolManager.ResetParent(_tip.transform, null, Vector3.zero, Vector3.one);
    }

    protected override void OnUpdate(float deltaTime)
    {
        base.OnUpdate(deltaTime);
        // A _showTime of 0 means no tip is visible. For example, a tip shown at 5.0 is hidden on
        // the first update after 6.0.
        if (_showTime != 0 && Time.time - _showTime > DURATION)
        {
            _tip.Hide();
            _showTime = 0f;
        }
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (_tip != null)
        {
            // Returns the tip under the same path it was loaded with.
            ReleaseObject(_tip.gameObject, "Prefab/GUI/GuideTip_6");
        }
    }
}
