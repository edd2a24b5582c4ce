/*
 * Shows the qualifying result panel. It reads the player's previous and current qualifying scores
 * from MainPlayer, draws the league icon, name and star row for one of them, and animates the
 * change between them. Awake caches the child widgets and their base positions, and Start decides
 * share mode and whether sharing is offered. Callers then run coroutines such as PlayDanAnimation,
 * which turns the score difference (ten points per star) into a queue of Stage steps and plays
 * them in order, each step ending in the shared DisplayStar and RefreshLeagueInfo redraws. The
 * continue button acts as skip at first; once ShowButtonByStep(2) runs, it invokes the OK callback
 * and destroys the panel.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using telnorix.proto.config;


public class UIQualifyingResultPanel : MonoBehaviour
{

    #region filed
    /// <summary>
    /// Must be set before Start runs. When true the panel only displays the current result: both
    /// buttons are hidden, the share background is loaded and the sub-league sprite is hidden.
    /// </summary>
    public bool isShare = false;
    //当玩家点击继续后的回调函数
    public Action ClickOkCallBack;
    /// <summary>
    /// Invoked from OnContiuneClick while the button is still in step 1, after the score has been
    /// moved to its post-match value; the panel is not destroyed in that case.
    /// </summary>
    public Action ClickSkipCallBack;

    private GameObject _starObject;
    private Transform _upgradeObject;
    /// <summary>
    /// These three hold a snapshot of MainPlayer taken by PlayDanAnimation, RemoveStarForReduceDan
    /// or share-mode Start. RefreshLeagueInfo, BuildAnimationQueue and the animation steps read
    /// them, so one of those must run first.
    /// </summary>
    private telnorix.proto.msg.QualifyingNewerInfo _qualifyingNewerInfo;
    private uint _qualifyingNewerScore = 0;
    private uint _qualifyingNewerPreScore = 0;
    private QualifyingNewerConfig _qualifyingConfig;
    //段位icon
    private UISprite _leagueIcon;
    private UISprite _leagueName;
    private UISprite _subLeagueName;
    private UISprite _btnContinue;
    private UISprite _btnShare;
    private UISprite _spBg;
    private UISprite _contineBtnLabel;
    //xN标签
    private UILabel _starXnLabel;
    private UILabel _tipLabel;
    //星星容器
    private UIGrid _starGrid;
    private UIGrid _btnGrid;
    //传奇标记
    private Transform _uiLegendTran;
    //传奇数量
    private UILabel _uiLegendCountLab;
    //爆炸节点
    private Transform _explosionNode;
    //掉落段位
    private Transform _lostSection;
    //掉落段位动画
    private Animation _lostSectionAnim;
    //星星数量变化后的文字动画
    private Animation _xnAnimation;
    //星星集合
    public List<StarEffect> _starGroup;

    private Vector3 _starGridLocaPostion;
    private Vector3 _starXnLabelLocalPostion;

    /// <summary>
    /// Set in Start only when the new grade's sub_section is above the previous one (or there was
    /// no previous grade) and a share background exists for it; ShowButtonByStep(2) reads it.
    /// </summary>
    private bool _canBeShared = false;

    //动画阶段
    private Queue<Stage> animQueue = new Queue<Stage>();
    /// <summary>
    /// Holds the value last passed to ShowButtonByStep; OnContiuneClick treats 2 as close and any
    /// other value as skip.
    /// </summary>
    private int _btnStep;
    #endregion

    #region init
    void Awake()
    {
        _starGroup = new List<StarEffect>();
        UIParse();
        AddEvent();
        // Cached once so AdjustLeagueIconAndXnPostion always offsets from the original layout and
        // repeated redraws don't drift.
        _starGridLocaPostion = _starGrid.transform.localPosition;
        _starXnLabelLocalPostion = _starXnLabel.transform.localPosition;
    }

    void Start()
    {
        _canBeShared = false;
        // DisplayStar clones this prefab for every star slot.
        _starObject = Singleton<ResourceLoadManager>.Instance.LoadPrefab("Prefab/Effect/UiUse/ui_xingxing", true, ResourceTag.UI_EFFECT);
        _qualifyingConfig = GameSystem.Instance.qualifyingNewerConfig;
        telnorix.proto.config.QualifyingNewerConfig newGradeCfg = _qualifyingConfig.GetGrade(Singleton<MainPlayer>.Instance.QualifyingNewerScore);
        if (!isShare)
        {
            telnorix.proto.config.QualifyingNewerConfig lastGradeCfg = _qualifyingConfig.GetGrade(Singleton<MainPlayer>.Instance.QualifyingNewerPreScore);
            if (newGradeCfg != null)
            {
                // Sharing is offered only for a sub_section gain, and a missing previous grade
                // counts as a gain.
                if (lastGradeCfg == null || newGradeCfg.sub_section > lastGradeCfg.sub_section)
                {
                    string backgroundPath = _qualifyingConfig.GetShareBg(newGradeCfg.sub_section);
                    if (!string.IsNullOrEmpty(backgroundPath))
                    {
                        _canBeShared = true;
                    }
                }
                // Reached only in normal mode with a valid new grade; hides share and shows the
                // skip label until ShowButtonByStep(2) is called.
                ShowButtonByStep(1);
            }
        }
        else
        {
            NGUITools.SetActive(_btnShare.gameObject, false);
            NGUITools.SetActive(_btnContinue.gameObject,false);
        }

        //如果是分享
        if (isShare)
        {
            // Share mode loads the snapshot itself and draws the final league directly, using the
            // is_star flag.
            _qualifyingNewerInfo = Singleton<MainPlayer>.Instance.QualifyingNewerInfo;
            _qualifyingNewerScore = Singleton<MainPlayer>.Instance.QualifyingNewerScore;
            _qualifyingNewerPreScore = Singleton<MainPlayer>.Instance.QualifyingNewerPreScore;
            _qualifyingConfig = GameSystem.Instance.qualifyingNewerConfig;
            RefreshTipLabel();
            RefreshLeagueInfo(_qualifyingNewerScore);    
            if (newGradeCfg != null)
            {
                string backgroundPath = _qualifyingConfig.GetShareBg(newGradeCfg.sub_section);
                if (!string.IsNullOrEmpty(backgroundPath))
                {
                    // The share background string holds an atlas path and a sprite name separated
                    // by '@'; the first part picks the atlas, the second the sprite.
                    string[] arraySplit = backgroundPath.Split('@');
                    _spBg.atlas = Singleton<ResourceLoadManager>.Instance.GetAtlas(arraySplit[0]);
                    _spBg.spriteName = arraySplit[1];
                    NGUITools.SetActive(_spBg.gameObject, true);
                }
                else
                {
                    NGUITools.SetActive(_spBg.gameObject, false);
                }
            }
        }

        // Here the tag shows one less than LegendCount, while ShowSectionUpgrade later shows the
        // full count after a promotion. A count of 0 becomes -1, which hides the tag.
        int legend_count = (int)Singleton<MainPlayer>.Instance.LegendCount - 1;
        RefreshLegendTag(legend_count);
    }

    public void ShowButtonByStep(int step)
    {
        // Step 2 reveals share only when a LuaComponent exists, its FSIDHide entry is false and
        // _canBeShared is set; the grid is then repositioned so the visible buttons close up. Any
        // other step value only updates _btnStep.
        _btnStep = step;
        if (step == 1)
        {
            NGUITools.SetActive(_btnShare.gameObject, false);
            _contineBtnLabel.spriteName = "com_button_skip";
        }
        else if (step == 2)
        {
            var luaComp = this.GetComponent<LuaComponent>();
            if (luaComp != null && !(Boolean)luaComp.table["FSIDHide"])
            {
                if (_canBeShared)
                {
                    NGUITools.SetActive(_btnShare.gameObject, true);
                }
            }
            _contineBtnLabel.spriteName = "com_button_top1";
            _btnGrid.Reposition();
        }
    }

    //跳级动画，降级动画表现（改版排位赛）
    public IEnumerator PlayDanAnimation()
    {
        // Draws the previous score first, taking the RMT flag from isPreRMT, and lights its stars.
        // It then queues and plays the steps that carry it to the current score.
        _qualifyingNewerInfo = Singleton<MainPlayer>.Instance.QualifyingNewerInfo;
        _qualifyingNewerScore = Singleton<MainPlayer>.Instance.QualifyingNewerScore;
        _qualifyingNewerPreScore = Singleton<MainPlayer>.Instance.QualifyingNewerPreScore;
        _qualifyingConfig = GameSystem.Instance.qualifyingNewerConfig;
        RefreshTipLabel();
        RefreshLeagueInfo(_qualifyingNewerPreScore,true);
        DisplayStar(_qualifyingNewerPreScore, false);
        BuildAnimationQueue();
        yield return StartCoroutine(PlayAnimation());
    }

    //专门用于显示升一星的动画
    public IEnumerator AddStarForReduceDan()
    {
        // Runs one ADD_STAR on whatever row is already drawn, so an earlier call such as
        // RemoveStarForReduceDan must have filled _starGroup.
        yield return PlayAnimationByStep(Stage.ADD_STAR);
    }

    //专门用于低星的时候输了扣星
    public IEnumerator RemoveStarForReduceDan()
    {
        _qualifyingNewerInfo = Singleton<MainPlayer>.Instance.QualifyingNewerInfo;
        _qualifyingNewerScore = Singleton<MainPlayer>.Instance.QualifyingNewerScore;
        _qualifyingNewerPreScore = Singleton<MainPlayer>.Instance.QualifyingNewerPreScore;
        _qualifyingConfig = GameSystem.Instance.qualifyingNewerConfig;
        RefreshTipLabel();
        RefreshLeagueInfo(_qualifyingNewerPreScore,true);
        DisplayStar(_qualifyingNewerPreScore, false);
        // Unlike PlayDanAnimation, no queue is built: exactly one star is removed from the
        // previous score's row, whatever the score difference.
        yield return PlayAnimationByStep(Stage.REMOVE_STAR);
    }

    //刷新段位信息（标题、子段位标签）
    //checkRMT ：false 取is_star字段 进入结算界面时检测
    //true 用RMT标记 播放过标个动画的检测
    private void RefreshLeagueInfo(uint score, bool isCheckRMT = false)
    {
        // The score must map to a grade, since gradeCfg is used without a null check.
        telnorix.proto.config.QualifyingNewerConfig gradeCfg = _qualifyingConfig.GetGrade(score);
        bool showRMT = false;
        if (isCheckRMT)
        {
            // From section 10 up, the grade can switch to the special one from GetMRTGrade.
            // isPreRMT decides this when drawing the previous state during animations, and is_star
            // decides it for the current state.
            showRMT = (Singleton<MainPlayer>.Instance.isPreRMT > 0 && gradeCfg.section >= 10);
        }
        else
        {
            showRMT = (_qualifyingNewerInfo.is_star > 0 && gradeCfg.section >= 10);
        }
        if (showRMT)
        {
            gradeCfg = _qualifyingConfig.GetMRTGrade();
        }
        SetLeagueIcon(_leagueIcon, gradeCfg.icon);
        if (showRMT)
        {
            _leagueName.spriteName = "match_qualifying_dun10";
            _leagueName.MakePixelPerfect();
            _leagueName.transform.localPosition = new UnityEngine.Vector3(3, 3, 0);
            _subLeagueName.gameObject.SetActive(false);
        }
        else
        {
            // Name sprites are indexed by section minus one, so section 3 uses
            // match_qualifying_dun2; the RMT branch uses dun10 instead.
            _leagueName.spriteName = "match_qualifying_dun" + (gradeCfg.section - 1); //名称去掉一钻石图标
            _leagueName.MakePixelPerfect();
            // When sub_league_icon is empty, nothing here touches the numeral sprite or the name
            // position.
            if (!String.IsNullOrEmpty(gradeCfg.sub_league_icon))
            {
                _subLeagueName.gameObject.SetActive(true);
                _subLeagueName.spriteName = gradeCfg.sub_league_icon;
                _subLeagueName.MakePixelPerfect();
                // The name is shifted left by half the sub-league sprite's width, then right by a
                // per-numeral offset. With a 40-wide iii sprite, x becomes -20 + 6 = -14.
                float fixWidth = 0;
                if (gradeCfg.sub_league_icon == "match_qualifying_iii")
                {
                    fixWidth = 6;
                }
                else if (gradeCfg.sub_league_icon == "match_qualifying_ii")
                {
                    fixWidth = 10;
                }
                else if (gradeCfg.sub_league_icon == "match_qualifying_i")
                {
                    fixWidth = 14;
                }
                if (fixWidth != 0)
                {
                    _leagueName.transform.localPosition = new UnityEngine.Vector3(-_subLeagueName.width / 2 + fixWidth, 3, 0);
                }
                else
                {
                    _leagueName.transform.localPosition = new UnityEngine.Vector3(3, 3, 0);
                }
                // Share mode always drops the sub-league numeral and recentres the name at (3, 3),
                // overriding the offset just computed.
                if (isShare)
                {
                    _subLeagueName.gameObject.SetActive(false);
                    _leagueName.transform.localPosition = new UnityEngine.Vector3(3, 3, 0);
                }
            }
        }
    }
    
    public void SkipAnimationShow()
    {
        // Jumps to the end state: draws the current score with is_star and lights its stars,
        // enables the close button, and plays Win_eff with its time set to 1 so it shows its last
        // frame at once.
        uint score = Singleton<MainPlayer>.Instance.QualifyingNewerScore;
        RefreshLeagueInfo(score);
        DisplayStar(score);
        ShowButtonByStep(2);
        Animation am = _upgradeObject.GetComponent<Animation>();
        am.Play("Win_eff");
        am["Win_eff"].normalizedTime = 1f;
    }
    
    //解析界面
    private void UIParse()
    {
        _leagueIcon = transform.FindChild("Window/Middle/Middle/Icon").GetComponent<UISprite>();
        _leagueName = transform.FindChild("Window/Middle/Middle/Point/danName").GetComponent<UISprite>();
        _subLeagueName = transform.FindChild("Window/Middle/Middle/Point/danLevel").GetComponent<UISprite>();
        _btnContinue = transform.FindChild("Window/Middle/Grid/1").GetComponent<UISprite>();
        _contineBtnLabel = transform.FindChild("Window/Middle/Grid/1/Sprite").GetComponent<UISprite>();
        _btnShare = transform.FindChild("Window/Middle/Grid/2").GetComponent<UISprite>();
        _btnGrid = transform.FindChild("Window/Middle/Grid").GetComponent<UIGrid>();
        _starXnLabel = transform.FindChild("Window/Middle/Middle/xN").GetComponent<UILabel>();
        _tipLabel = transform.FindChild("Window/Middle/Tip/label").GetComponent<UILabel>();
        // The Bg node is optional; without it _spBg stays null.
        var bgNode = transform.FindChild("Window/Middle/Bg");
        if (bgNode != null)
        {
            _spBg = bgNode.GetComponent<UISprite>();
        }
        _starGrid = transform.FindChild("Window/Middle/Middle/StarGrid").GetComponent<UIGrid>();
        _upgradeObject = transform.FindChild("Window/Middle/Middle/upgrade");
        _explosionNode = transform.FindChild("Window/Middle/Middle/explosionNode");
        _uiLegendTran = transform.FindChild("Window/Middle/Middle/Legend");
        _uiLegendCountLab = _uiLegendTran.FindChild("Icon/Num").GetComponent<UILabel>();
        _lostSection = transform.FindChild("Window/Middle/Middle/diao_duan");
        // The drop effect stays hidden and stopped until a REDUCE step activates it in
        // PlayReduceAnimation.
        _lostSection.gameObject.SetActive(false);
        _lostSectionAnim = _lostSection.GetComponent<Animation>();
        _lostSectionAnim.Stop();
        _xnAnimation = transform.FindChild("Window/Middle/Middle/xN").GetComponent<Animation>();
    }

    /// <summary>
    /// 监听事件
    /// </summary>
    private void AddEvent()
    {
        UIEventListener.Get(_btnContinue.gameObject).onClick = OnContiuneClick;
    }

    /// <summary>
    /// continue 点击操作
    /// </summary>
    /// <param name="go">Go.</param>
    private void OnContiuneClick(GameObject go)
    {
        // Step 2 closes the panel: it stops the panel's coroutines, runs the OK callback and
        // destroys the panel.
        if (_btnStep == 2)
        {
            StopAllCoroutines();
            if (ClickOkCallBack != null)
            {
                ClickOkCallBack();
            }
            Destroy(gameObject);
        }
        else
        {
            // Otherwise the button skips: running animations stop, the player's score is set to
            // QualifyingNewerScoreAfterScream, and isPreRMT takes the current is_star so later
            // isPreRMT-based redraws match the skipped-to state.
            StopAllCoroutines();
            Singleton<MainPlayer>.Instance.QualifyingNewerScore = Singleton<MainPlayer>.Instance.QualifyingNewerScoreAfterScream;
            if (ClickSkipCallBack != null)
            {
                ClickSkipCallBack();
            }

            Singleton<MainPlayer>.Instance.isPreRMT = Singleton<MainPlayer>.Instance.QualifyingNewerInfo.is_star;
        }
    }

    //设置段位icon
    private void SetLeagueIcon(UISprite sprite, string icon_name)
    {
        // For icon "gold" this loads atlas Texture/qualifying/z_gold and sprite z_gold, so the
        // atlas and sprite share one name.
        string spriteName = "z_" + icon_name;
        string atlasPath = "Texture/qualifying/" + spriteName;

        UIAtlas atlas = Singleton<ResourceLoadManager>.Instance.GetAtlas(atlasPath);
        sprite.atlas = atlas;
        sprite.spriteName = spriteName;
        sprite.MakePixelPerfect();
    }

    //刷新传奇标记
    private void RefreshLegendTag(int legend_count)
    {

        Debug.Log("count ---> " + legend_count);
        Debug.Log("score --- > " + Singleton<MainPlayer>.Instance.QualifyingNewerScore);
        // Shown only when the count is positive and the current score is at least 1760; the label
        // text is updated even while hidden.
        _uiLegendTran.gameObject.SetActive(legend_count > 0 && Singleton<MainPlayer>.Instance.QualifyingNewerScore >= 1760);
        _uiLegendCountLab.text = legend_count.ToString();
    }

    //刷星
    private void DisplayStar(uint score,bool allEmpty = false)
    {
        // Rebuilds the star row from scratch for a score. The slot count comes from GetMaxStarNum
        // for its section, and the first gradeCfg.star slots are lit unless allEmpty is true.
        telnorix.proto.config.QualifyingNewerConfig gradeCfg = _qualifyingConfig.GetGrade(score);
        uint maxScore = _qualifyingConfig.MaxScore;
        uint section = gradeCfg.section;
        uint starMaxNum = _qualifyingConfig.GetMaxStarNum(section);
        uint starEmptyNum = gradeCfg.star;
        bool isMaxScore = score >= maxScore;
        _starXnLabel.gameObject.SetActive(isMaxScore);
        if (isMaxScore)
        {
            // At or above MaxScore the row collapses to one lit star plus a ×N label, where N is
            // ten points per star plus one. With MaxScore M and score M+25, N is (25/10)+1 = 3.
            uint extraStar = (score - maxScore) / 10 + 1;
            // extraStar is already a whole number, so the Ceil-based rounding below returns it
            // unchanged and the label reads ×3 in that example.
            if (extraStar <= 0)
            {
                extraStar = (uint)Mathf.Ceil(extraStar);
            }
            else
            {
                var starCeil = Mathf.Ceil(extraStar);
                extraStar = (uint)(starCeil - 0.5f) > extraStar ? (uint)starCeil - 1 : (uint)starCeil;
            }
            _starXnLabel.text = "×" + extraStar;
            starMaxNum = 1;
            starEmptyNum = 1;
        }

        // Both the list and the grid children are cleared so the rebuilt row replaces the old one
        // instead of appending to it.
        _starGroup.Clear();
        CommonFunction.ClearGridChild(_starGrid.transform);
        for (int i = 0; i < starMaxNum; i++)
        {
            GameObject go = CommonFunction.InstantiateObject(_starObject, _starGrid.transform);
            StarEffect cmp = go.GetComponent<StarEffect>();
            if (i < starEmptyNum && !allEmpty)
            {
                cmp.ShowDefaultStatus(true);
            }
            else
            {
                cmp.ShowDefaultStatus(false);
            }
            _starGroup.Add(cmp);
        }
        // repositionNow asks the UIGrid to lay out the new children. The label and grid offset is
        // then applied for the max-score layout or reset.
        _starGrid.repositionNow = true;

        AdjustLeagueIconAndXnPostion(isMaxScore);
    }
    #endregion

    #region animation
    /// <summary>
    /// 构建动画队列
    /// </summary>
    private void BuildAnimationQueue()
    {
        // When both scores are at or above MaxScore the method returns before clearing, leaving
        // the queue as is; an empty queue sends PlayAnimation down its ×N-label path.
        if (_qualifyingNewerPreScore >= _qualifyingConfig.MaxScore && _qualifyingNewerScore >= _qualifyingConfig.MaxScore)
        {
            return;
        }
        telnorix.proto.config.QualifyingNewerConfig preGrade = _qualifyingConfig.GetGrade(_qualifyingNewerPreScore);
        telnorix.proto.config.QualifyingNewerConfig newGrade = _qualifyingConfig.GetGrade(_qualifyingNewerScore);
        animQueue.Clear();
        if (_qualifyingNewerPreScore < _qualifyingNewerScore)
        {
            // Gain: stars first fill the empty slots of the previous section, and any remainder
            // becomes one UPGRADE followed by ADD_STARs. Five slots with three lit and +40 points
            // give ADD, ADD, UPGRADE, ADD, ADD.
            uint delta_star = (_qualifyingNewerScore - _qualifyingNewerPreScore) / 10;
            uint section = preGrade.section;
            uint starMaxNum = _qualifyingConfig.GetMaxStarNum(section);
            uint starEmptyNum = preGrade.star;
            for (uint i = starMaxNum - starEmptyNum; delta_star > 0 && i > 0; delta_star--, i--)//补充之前段位剩余
            {
                animQueue.Enqueue(Stage.ADD_STAR);
            }
            if (delta_star > 0)
            {
                animQueue.Enqueue(Stage.UPGRADE);
                for (; delta_star > 0; delta_star--)
                {
                    animQueue.Enqueue(Stage.ADD_STAR);
                }
            }
        }
        else
        {
            // Loss: lit stars are removed first (only one if the previous score was at max), then
            // REDUCE is queued once they run out, then any remaining REMOVE_STARs. Two lit and -30
            // give REMOVE, REMOVE, REDUCE, REMOVE, and -20 gives REMOVE, REMOVE, REDUCE. Equal
            // scores also land here with nothing queued.
            uint delta_star = (_qualifyingNewerPreScore - _qualifyingNewerScore) / 10;
            uint section = preGrade.section;
            uint starEmptyNum = preGrade.star;
            if (_qualifyingNewerPreScore >= _qualifyingConfig.MaxScore)
            {
                starEmptyNum = 1;
            }
            uint i = starEmptyNum;
            for (; delta_star > 0 && i > 0; delta_star--, i--)
            {
                animQueue.Enqueue(Stage.REMOVE_STAR);
            }
            if (i <= 0 && _qualifyingNewerScore < _qualifyingNewerPreScore)
            {
                animQueue.Enqueue(Stage.REDUCE);
            }
            if (delta_star > 0)
            {
                for (; delta_star > 0; delta_star--)
                {
                    animQueue.Enqueue(Stage.REMOVE_STAR);
                }
            }
        }
    }

    private IEnumerator PlayAnimation()
    {
        // Steps start only after the end of the current frame, so the stars DisplayStar
        // instantiated in the caller exist for one frame first.
        yield return new WaitForEndOfFrame();
        if (animQueue.Count > 0)
        {
            while (animQueue.Count > 0)
            {
                Stage step = animQueue.Dequeue();
                yield return PlayAnimationByStep(step);
            }
        }
        else
        {
            // With nothing queued, the final league is drawn directly, and at max score the ×N
            // label is animated to its new value.
            RefreshLeagueInfo(_qualifyingNewerScore);
            if (_qualifyingNewerScore >= _qualifyingConfig.MaxScore)
            {
                yield return XnStarNumChanged();
            }
        }
    }

    private IEnumerator XnStarNumChanged()
    {
        // The label animation gets half a second before DisplayStar rewrites the ×N text and the
        // single star.
        _xnAnimation.Play("ui_NumChanged");
        yield return new WaitForSeconds(.5f);
        DisplayStar(_qualifyingNewerScore);
    }
    
    private IEnumerator PlayAnimationByStep(Stage step)
    {
        Debug.LogFormat("播放排位赛结算动画：step:{0}", step.ToString());
        switch (step)
        {
            case Stage.ADD_STAR:
                // ADD_STAR lights the first unlit star from the left. If every star is lit,
                // nothing changes, but the one-second wait still happens.
                foreach (StarEffect item in _starGroup)
                {
                    if (!item.isHas)
                    {
                        item.GetNewStar();
                        break;
                    }
                }
                yield return new WaitForSeconds(1f);
                break;
            case Stage.UPGRADE:
                // UPGRADE flashes each current star 0.3 s apart, then ShowSectionUpgrade swaps the
                // row for the new section's stars.
                foreach (StarEffect item in _starGroup)
                {
                    item.ShowUpGrade();
                    yield return new WaitForSeconds(.3f);
                }
                yield return ShowSectionUpgrade();
                break;
            case Stage.REMOVE_STAR:
                // REMOVE_STAR scans from the right for the last lit star, skipping null entries,
                // and unlights only that one.
                int index = _starGroup.Count - 1;
                while (index >= 0)
                {
                    StarEffect item = _starGroup[index];
                    if (item != null && item.isHas)
                    {
                        item.LostStar();
                        break;
                    }
                    index--;
                }
                yield return new WaitForSeconds(1);
                break;
            case Stage.REDUCE:
                // REDUCE lets the drop animation run for a second before redrawing the league and
                // stars at the final score with is_star. This row is lit according to the new
                // grade rather than emptied.
                PlayReduceAnimation();
                yield return new WaitForSeconds(1);
                RefreshLeagueInfo(_qualifyingNewerScore);
                DisplayStar(_qualifyingNewerScore);
                yield return null;
                break;
        }
    }

    /// <summary>
    /// Values are queued by BuildAnimationQueue or passed straight to PlayAnimationByStep.
    /// </summary>
    private enum Stage
    {
        ADD_STAR = 1,
        UPGRADE = 2,
        REMOVE_STAR = 3,
        REDUCE = 4
    }
    #region 段位升级动画

    private IEnumerator ShowSectionUpgrade()
    {
        // Empties the row and puts the new grade's icon on both upgrade sprites, using the
        // GetMRTGrade icon when is_star is set at section 10 or more. It then swaps the static
        // icon for the upgrade effect.
        _starGroup.Clear();
        CommonFunction.ClearGridChild(_starGrid.transform);

        UISprite sprite1 = _upgradeObject.transform.FindChild("Win_eff/win_dun/duanwei_ui2").GetComponent<UISprite>();
        UISprite sprite2 = _upgradeObject.transform.FindChild("Win_eff/win_dun/duanwei_ui1").GetComponent<UISprite>();
        var grade = _qualifyingConfig.GetGrade(_qualifyingNewerScore);
        if (_qualifyingNewerInfo.is_star > 0 && grade.section >= 10)
        {
            grade = _qualifyingConfig.GetMRTGrade();
        }
        SetLeagueIcon(sprite1, grade.icon);
        SetLeagueIcon(sprite2, grade.icon);

        uint legend_count = Singleton<MainPlayer>.Instance.LegendCount;
        // After a promotion the legend tag shows the full LegendCount, not the count minus one
        // used in Start.
        RefreshLegendTag((int)legend_count);

        _upgradeObject.gameObject.SetActive(true);
        _leagueIcon.gameObject.SetActive(false);

        Animation anim = _upgradeObject.GetComponent<Animation>();
        anim.Play("Win_eff");

        ParticleSystem pSystem = _upgradeObject.FindChild("xingxing_baokai").GetComponent<ParticleSystem>();
        // The burst particle is stopped here and restarted by playUpGrade 1.08 s later; the
        // promotion sound plays in between.
        pSystem.Stop();
        AudioClip starAuidoClip = Singleton<AudioManager>.Instance.GetClip("UI/getDan", ResourceTag.UI_SINGLE);
        if (starAuidoClip != null)
        { Singleton<AudioManager>.Instance.PlaySound(starAuidoClip, 1, false, 1, 1, false); }
        yield return playUpGrade(pSystem);
    }

    private IEnumerator playUpGrade(ParticleSystem ps)
    {
        // 1.08 s into Win_eff the particles burst and the league and row switch to the current
        // score.
        yield return new WaitForSeconds(1.08f);
        Debug.LogFormat("段位升星后，更新段位");
        ps.Play();
        RefreshLeagueInfo(_qualifyingNewerScore);
        // The new stars are built all unlit, so the ADD_STAR steps queued after UPGRADE fill them
        // from the left.
        DisplayStar(_qualifyingNewerScore,true);
    }

    #endregion
    #region 掉落动画
    private void PlayReduceAnimation()
    {
        // Activates the drop node, which has been hidden since UIParse, and plays its clip, along
        // with the lost-rank sound if that clip loads.
        _lostSection.gameObject.SetActive(true);
        _lostSectionAnim.Play("diao_duan");
        AudioClip autoClip = Singleton<AudioManager>.Instance.GetClip("UI/lostDan", ResourceTag.UI_SINGLE);
        if (autoClip != null)
        { Singleton<AudioManager>.Instance.PlaySound(autoClip, 1, false, 1, 1, false); }
    } 
    #endregion
    #endregion
    //调整段位icon与Xn标签的位置
    private void AdjustLeagueIconAndXnPostion(bool layout)
    {
        // With layout set, the label and the grid move left by half the label width from their
        // cached positions, so a 60-wide label moves each by 30 units. Otherwise both return to
        // the cached positions.
        if (layout)
        {
            float width = _starXnLabel.GetComponent<UIWidget>().width;
            float v3 = width / 2;
            _starXnLabel.transform.localPosition = new Vector3(_starXnLabelLocalPostion.x - v3,
                _starXnLabelLocalPostion.y, _starXnLabelLocalPostion.z);

            _starGrid.transform.localPosition = new Vector3(_starGridLocaPostion.x - v3,
                _starGridLocaPostion.y, _starGridLocaPostion.z);
        }
        else
        {
            _starXnLabel.transform.localPosition = _starXnLabelLocalPostion;
            _starGrid.transform.localPosition = _starGridLocaPostion;
        }
    }

    private void RefreshTipLabel()
    {
        // The tip's parent is hidden when the current grade's show_rule is 0 or the score is
        // unchanged. Otherwise the text reports whole stars gained or lost, so a 35-point change
        // reads as 3.
        telnorix.proto.config.QualifyingNewerConfig gradeCfg = _qualifyingConfig.GetGrade(_qualifyingNewerScore);
        bool show = gradeCfg.show_rule > 0 && _qualifyingNewerPreScore != _qualifyingNewerScore;
        _tipLabel.parent.gameObject.SetActive(show);
        if (!show)
        {
            return;
        }
        string tip = string.Empty;
        if (_qualifyingNewerScore > _qualifyingNewerPreScore)
        {
            tip = string.Format(CommonFunction.GetConstString("QUALIFYING_GET_STAR"), (_qualifyingNewerScore - _qualifyingNewerPreScore) / 10);
        }
        if (_qualifyingNewerScore < _qualifyingNewerPreScore)
        {
            tip = string.Format(CommonFunction.GetConstString("QUALIFYING_LOST_STAR"), (_qualifyingNewerPreScore - _qualifyingNewerScore) / 10);
        }
        _tipLabel.text = tip;
    }

    public Vector3 GetEmpetStarPostion()
    {
        // Returns the world position of the first unlit star, falling back to the last star when
        // all are lit; _starGroup must hold at least one star.
        foreach (StarEffect item in _starGroup)
        {
            if (!item.isHas)
            {
                return item.transform.position;
            }
        }
        return _starGroup[_starGroup.Count - 1].transform.position;
    }
}
