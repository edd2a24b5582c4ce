/*
 * Shows the player's scream-score dial for the current qualifying sub-grade: a filled arc, a
 * pointer, a "score/max" label, a protect marker and a protect status label. Refresh reads the
 * score from MainPlayer, looks up the sub-grade's protect and star-adding scores in
 * QualifyingNewerConfig, and caches them in _maxScore and _protectScore.
 * PlayScoreProcessAnimation, _PlayAnimation and SkipAnimationShow reuse those cached values, so
 * Refresh (run by OnEnable) must happen first. UseType decides which score is drawn and whether
 * the rule button and star tip are used.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using LuaInterface;
using DG.Tweening;
using telnorix.proto.msg;
using telnorix.proto.config;

public class UIScreamScorePanel : MonoBehaviour
{
    /// <summary>
    /// Scales the arc so a full score fills only 74% of the circle. For example, score 50 of max
    /// 100 gives fillAmount 0.37 and a pointer angle of 133.2 degrees.
    /// </summary>
    const float USE_PRCENT = 0.74f;
    /// <summary>
    /// Captured in Awake from the protect label's widget, so _UpdateScoreProtectLabel can restore
    /// it after greying the label.
    /// </summary>
    private Color _defaultColor = new Color();

    //”档期使用的地方比如PVP结算界面头像的排位分数显示用ui都不一样。1是 表示是PVP结算界面 0其他地方
    public int UseType = 0;

    private UILabel _lblProtect;
    private UILabel _lblScoreInfo;
    private UILabel _lblscoreToStarTip;
    private Transform _sprRuling;
    private Transform _sprPointer;
    private UIButton _ruleBtn;
    private UIWidget _widProcted;
    private UISprite _sprProcess;
    private uint _maxScore = 0;
    private uint _protectScore = 0;

    /// <summary>
    /// Child names are fixed; Find returns null when a child is missing, and the GetComponent calls
    /// chained on it then throw.
    /// </summary>
    void Awake()
    {
        _lblProtect = transform.Find("Text2").GetComponent<UILabel>();
        _lblScoreInfo = transform.Find("Num").GetComponent<UILabel>();

        _sprProcess = transform.Find("Circle1").GetComponent<UISprite>();
        _sprRuling = transform.Find("Circle2");
        _sprPointer = transform.Find("Pointer");

        _lblscoreToStarTip = transform.Find("Text3").GetComponent<UILabel>();
        _ruleBtn = transform.Find("Rule").GetComponent<UIButton>();

        _widProcted = _lblProtect.transform.GetComponent<UIWidget>();

        _defaultColor = _widProcted.color;

        UIEventListener.Get(_ruleBtn.gameObject).onClick = _RuleClick;
    }

    void OnEnable()
    {
        Refresh();
    }


    private void _RuleClick(GameObject go)
    {
        object[] param = new object[] { };
        LuaScriptMgr.Instance.CallLuaFunction("showScreamRule", param);
    }

    //刷新段位积分显示
    public void Refresh()
    {
        // The rule button is only hidden here and never shown again, so a component whose UseType
        // changes from 1 back to 0 keeps it hidden.
        if (UseType == 1)  //PVP结算界面
        {
            NGUITools.SetActive(_ruleBtn.gameObject,false); //那边没有这个按钮
        }


        // The overall qualifying score selects the grade row; the scream score drawn below is a
        // separate value.
        uint curtSocre = Singleton<MainPlayer>.Instance.QualifyingNewerScore;

        

        QualifyingNewerConfig config = Singleton<ConfigManager>.Instance.GetConfig<QualifyingNewerConfig>();
        //当前段位积分的配置
        telnorix.proto.config.QualifyingNewerConfig nrConfig = config.GetGrade(curtSocre);

        /// 当前小段位
        uint curtSubSec = nrConfig.sub_section;

        //获取当前小段位的保护点
        uint protectScore = config.GetProtectScreamScore(curtSubSec);

        //获取当前小段位最大的加星分数
        uint maxScore = config.GetAddStarScreamScore(curtSubSec);

        // Cached for the animation and skip paths, which do not reread the config.
        _maxScore = maxScore;

        _protectScore = protectScore;

        // Only logs and does not return, so the divisions by maxScore further on still run with a
        // zero divisor.
        if (maxScore == 0)
            Debug.LogError("配置错误,段位尖叫指数最大分数不能为0");

        uint socre = 0;

        // UseType 0 shows the current scream score and UseType 1 shows the score from before the
        // match. Any other value updates the cached limits but leaves the dial untouched.
        if (UseType == 0)
        {
            //计算精准段位分数的时候才会用到
            socre = Singleton<MainPlayer>.Instance.QualifyingNewerScreamScore;

            _UpdateScreamScoreInfo(socre, protectScore, maxScore);
        }
        else if (UseType == 1)
        {
            socre = Singleton<MainPlayer>.Instance.QualifyingNewerPreScreamScore;
            _UpdateScreamScoreInfo(socre, protectScore, maxScore);
        }
    }

    /// <summary>
    /// Runs from the pre-match score to the new score, or to a full dial when the qualifying score
    /// after the scream is above the stored qualifying score and this is not protect mode. It stops
    /// at once when the two are equal. It depends on _maxScore and _protectScore set by an earlier
    /// Refresh.
    /// </summary>
    public IEnumerator PlayScoreProcessAnimation(bool isProtectMode = false)
    {
        //当前分数段位尖叫指数

        uint preScore = Singleton<MainPlayer>.Instance.QualifyingNewerPreScreamScore;

        uint curScore = Singleton<MainPlayer>.Instance.QualifyingNewerScreamScore;


        //以为今天上线我们就获得了积分，因为我们这边是进度条，所以特殊处理
        if (Singleton<MainPlayer>.Instance.QualifyingNewerScoreAfterScream > Singleton<MainPlayer>.Instance.QualifyingNewerScore && !isProtectMode)
        {
            // A full dial stands in for the new score here, so the bar ends at the maximum even
            // though the stored scream score may be lower.
            curScore = _maxScore;
        }

        if (preScore == curScore)
            yield break;

        // Yielding the enumerator makes the calling coroutine wait until the sweep finishes.
        yield return _PlayAnimation(preScore, curScore);
    }

    private IEnumerator _PlayAnimation(float preScore, float curScore)
    {
        while (true)
        {
            // Each frame closes a share of the remaining gap equal to deltaTime*2; Lerp clamps t
            // to 1. At 60 fps, t is about 0.033, so a 0-to-100 sweep moves about 3.3 on the first
            // frame and slows as it nears the target.
            float nextPreSocre = Mathf.Lerp(preScore, curScore, Time.deltaTime * 2);

            // Lerp only approaches the target, so the loop snaps to curScore once it is within
            // 1.0. Without this test the loop would not end.
            if (Mathf.Abs(curScore - nextPreSocre) < 1.0f)
            {
                _UpdateProcess(curScore, _maxScore);
                _UpdateScoreLabel(curScore, _maxScore);
                _UpdateScoreProtectLabel(curScore, _protectScore);
                yield break;
            }
            else
            {
                _UpdateProcess(nextPreSocre, _maxScore);
                preScore = nextPreSocre;
                _UpdateScoreLabel(nextPreSocre, _maxScore);
                // The protect label uses the final score throughout, so its state is shown at once
                // while the arc is still moving.
                _UpdateScoreProtectLabel(curScore, _protectScore);

            }
            yield return null;
        }
    }


    /// <summary>
    /// Jumps straight to the current scream score using the cached limits, with no check for a full
    /// dial.
    /// </summary>
    public void SkipAnimationShow()
    {
        float curScore = Singleton<MainPlayer>.Instance.QualifyingNewerScreamScore;
        _UpdateProcess(curScore, _maxScore);
        _UpdateScoreLabel(curScore, _maxScore);
        _UpdateScoreProtectLabel(curScore, _protectScore);
    }


    ///刷新进度板的显示
    private void _UpdateProcess(float indexScore, float maxScore)
    {
        // Clamping keeps the arc and pointer from going past the 74% end when the score is above
        // the maximum.
        if (indexScore > maxScore)
        {
            indexScore = maxScore;
        }

        _sprProcess.fillAmount = (indexScore / maxScore) * USE_PRCENT;

        // The pointer angle is derived from the fill, so it always sits at the end of the arc. It
        // is negated so the pointer turns clockwise with the fill.
        float angle = 360 * _sprProcess.fillAmount;

        _sprPointer.transform.rotation = Quaternion.Euler(0, 0, -angle);
    }

    private void _PlayClearProcessAnimation(uint curtScore, uint maxScore)
    {
        _sprProcess.fillAmount = ((float)curtScore / maxScore) * USE_PRCENT;
    }


    void LateUpdate()
    {

    }
        

    /// <summary>
    /// Fills in the whole dial: the protect label, the score label, the star tip (UseType 0 only),
    /// the protect marker's angle and visibility, and finally the arc and pointer.
    /// </summary>
    private void _UpdateScreamScoreInfo(float curtScore, float protectScore, float maxScore)
    {
        ///刷新是否处于保护期间的显示信息
        _UpdateScoreProtectLabel(curtScore, protectScore);

        ///刷新当前的段位积分信息显示
        _UpdateScoreLabel(curtScore, maxScore);

        if (UseType == 0)
        {
            _lblscoreToStarTip.text = string.Format(CommonFunction.GetConstString("STR_Qualifying_scream_1"), maxScore, 1);
        }
        ///刷新保护点显示
        float pcrtcnt = protectScore / maxScore * USE_PRCENT;

        float angle = pcrtcnt * 360;

        _sprRuling.transform.rotation = Quaternion.Euler(0, 0, -angle);

        // A zero protect score means the sub-grade has no protect point, so the marker, its label
        // and the optional "Line" child are hidden.
        if (protectScore <= 0)
        {
            _sprRuling.gameObject.SetActive(false);
            _lblProtect.gameObject.gameObject.SetActive(false);
            if (transform.Find("Line") != null)
            {
                transform.Find("Line").gameObject.SetActive(false);
            }

        }
        else
        {
            _sprRuling.gameObject.SetActive(true);
            _lblProtect.gameObject.gameObject.SetActive(true);
            if (transform.Find("Line") != null)
            {
                transform.Find("Line").gameObject.SetActive(true);
            }

        }

        ///刷新进度板的显示
        _UpdateProcess(curtScore, maxScore);
    }

    /// <summary>
    /// 刷新当前的段位积分信息显示
    /// </summary>
    private void _UpdateScoreLabel(float curtScore, float maxScore)
    {
        // The score label is clamped the same way as the arc, so it never shows more than max/max.
        if (curtScore > maxScore)
        {
            curtScore = maxScore;
        }

        StringBuilder builder = new StringBuilder();

        // The cast drops the fraction during animation, so 37.9 is shown as 37.
        builder.Append((uint)curtScore);

        builder.Append("/");

        // The maximum is wrapped in an NGUI colour tag, which sets its colour and then ends the
        // tag.
        builder.Append(string.Format("[b4ff11]{0}[-]", maxScore));

        _lblScoreInfo.text = builder.ToString();
    }

    /// <summary>
    /// 刷新是否处于保护期间的显示信息
    /// </summary>
    private void _UpdateScoreProtectLabel(float curtScore, float protectScore)
    {
        // Reaching the protect score counts as protected. A zero protect score always lands in
        // this branch.
        if (curtScore >= protectScore)
        {
            _widProcted.color = _defaultColor;
            _lblProtect.text = CommonFunction.GetConstString("STR_Qualifying_scream_4");
        }
        else
        {
            _widProcted.color = Color.gray;
            // Shows how many points are still missing. For example, protect 30 and score 12 show
            // 18.
            _lblProtect.text = string.Format(CommonFunction.GetConstString("STR_Qualifying_scream_2"), (protectScore - curtScore));
        }
    }
}
