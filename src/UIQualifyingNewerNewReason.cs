/*
 * Runs a results panel that replays the player's qualifying progress from score zero up to the
 * current score, one grade at a time. Start reads the score and config, BuildAnimationQueue
 * fetches the ordered grades in that range and draws the first one, and PlayAnimation walks the
 * rest, choosing a star gain, star loss, promotion or demotion from each consecutive pair.
 * curGrade and _starGroup are shared state: each step acts on the grade just dequeued and on the
 * star effects last built by DisplayStar. When the queue is empty the continue button is shown,
 * and clicking it stops any running step, runs ClickOkCallBack and destroys the panel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using telnorix.proto.config;

public class UIQualifyingNewerNewReason : MonoBehaviour
{
    private enum Stage
    {
        ADD_STAR = 1,
        UPGRADE = 2,
        REMOVE_STAR = 3,
        REDUCE = 4,
    }

    public System.Action ClickOkCallBack;

    private GameObject _starObject;
    private Transform _upgradeObject;
    private uint _qualifyingNewerScore;
    private uint _qualifyingNewerPreScore;
    private QualifyingNewerConfig _qualifyingConfig;

    private Queue<Stage> animQueue = new Queue<Stage>();

    private UISprite _leagueIcon;
    private UISprite _leagueName;
    private UISprite _subLeagueName;
    private UISprite _btnContinue;
    private UILabel _starXnLabel;
    private UILabel _tipLabel;
    private UIGrid _starGrid;
    private Transform _explosionNode;
    private Transform _lostSection;
    private UISprite _duanwei1;
    private UISprite _duanwei2;
    private Animation _lostSectionAnim;
    private Animation _xnAnimation;

    /// <summary>
    /// Star effects in grid order; gaining a star fills the first empty one, and losing a star
    /// empties the last filled one.
    /// </summary>
    public List<StarEffect> _starGroup;
    private Vector3 _starGridLocaPostion;
    private Vector3 _starXnLabelLocalPostion;

    void Awake()
    {
        _starGroup = new List<StarEffect>();

        UIParse();
        AddEvent();

        // These are captured once, after the children are found, so the grand master layout can
        // always shift from the original spot rather than from an already shifted one.
        _starGridLocaPostion = _starGrid.transform.localPosition;
        _starXnLabelLocalPostion = _starXnLabel.transform.localPosition;
    }

    void Start()
    {
        _starObject = Singleton<ResourceLoadManager>.Instance.LoadPrefab("Prefab/Effect/UiUse/ui_xingxing", true);

        _qualifyingNewerScore = Singleton<MainPlayer>.Instance.QualifyingNewerScore;
        // With the start score fixed at 0, the replay always covers every grade from zero up to
        // the current score.
        _qualifyingNewerPreScore = 0;
        _qualifyingConfig = GameSystem.Instance.qualifyingNewerConfig;

        RefreshTipLabel();
        BuildAnimationQueue();
        StartCoroutine(PlayAnimation());
    }

    // 刷新联赛信息
    private void RefreshLeagueInfo(telnorix.proto.config.QualifyingNewerConfig grade)
    {
        if (curGrade == null)
        {
            Debug.LogError("Grad Null");
            return;
        }

        SetLeagueIcon(_leagueIcon, grade.icon);
        // The league name sprite is picked by section index minus one, so section 1 uses
        // "match_qualifying_dun0".
        _leagueName.spriteName = string.Concat("match_qualifying_dun", grade.section - 1);
        _leagueName.MakePixelPerfect();

        if (!string.IsNullOrEmpty(grade.sub_league_icon))
        {
            _subLeagueName.spriteName = grade.sub_league_icon;
            _subLeagueName.MakePixelPerfect();

            // 微调偏移
            float adjustX = 0;
            if (grade.sub_league_icon == "match_qualifying_iii") { adjustX = 6f; }
            else if (grade.sub_league_icon == "match_qualifying_ii") { adjustX = 10f; }
            else if (grade.sub_league_icon == "match_qualifying_i") { adjustX = 14f; }

            float localY = _leagueName.transform.localPosition.y;
            if (adjustX != 0)
            {
                // The name is moved left by half the sub league sprite's width, plus a per-level
                // offset; with a width of 40 and level "ii", x = -20 + 10 = -10.
                _leagueName.transform.localPosition = new Vector3(-_subLeagueName.width / 2 + adjustX, localY, 0);
            }
            else
            {
                _leagueName.transform.localPosition = new Vector3(3, localY, 0);
            }
        }
    }

    private void UIParse()
    {
        _leagueIcon = transform.FindChild("Middle/Middle/Icon").GetComponent<UISprite>();
        _leagueName = transform.FindChild("Middle/Middle/danName").GetComponent<UISprite>();
        _subLeagueName = transform.FindChild("Middle/Middle/danLevel").GetComponent<UISprite>();
        _btnContinue = transform.FindChild("Middle/Middle/ButtonOK").GetComponent<UISprite>();
        _starXnLabel = transform.FindChild("Middle/Middle/xN").GetComponent<UILabel>();
        _tipLabel = transform.FindChild("Middle/Middle/Tip/label").GetComponent<UILabel>();
        _starGrid = transform.FindChild("Middle/Middle/StarGrid").GetComponent<UIGrid>();
        _upgradeObject = transform.FindChild("Middle/Middle/upgrade");
        _explosionNode = transform.FindChild("Middle/Middle/explosionNode");
        _duanwei1 = _upgradeObject.transform.FindChild("Win_eff/win_dun/duanwei_ui2").GetComponent<UISprite>();
        _duanwei2 = _upgradeObject.transform.FindChild("Win_eff/win_dun/duanwei_ui1").GetComponent<UISprite>();
        _lostSection = transform.FindChild("Middle/Middle/diao_duan");

        // The demotion effect stays hidden and stopped until a REDUCE step turns it on.
        _lostSection.gameObject.SetActive(false);

        _lostSectionAnim = _lostSection.GetComponent<Animation>();
        _lostSectionAnim.Stop();

        _xnAnimation = transform.FindChild("Middle/Middle/xN").GetComponent<Animation>();
    }

    private void AddEvent()
    {
        UIEventListener.Get(_btnContinue.gameObject).onClick = OnContiuneClick;
    }

    private void OnContiuneClick(GameObject go)
    {
        // This stops any pending animation step first, so no coroutine touches the panel after it
        // is destroyed below.
        StopAllCoroutines();
        if (ClickOkCallBack != null)
        {
            ClickOkCallBack();
        }
        Singleton<MainPlayer>.Instance.NewSeasonStatsInfo = null;
        GameObject.Destroy(gameObject);
    }

    private void SetLeagueIcon(UISprite sprite, string icon_name)
    {
        // The sprite name and the atlas path share the "z_" prefix; icon "x" loads atlas
        // "Texture/qualifying/z_x" and uses sprite "z_x".
        string spriteName = "z_" + icon_name;
        string path = "Texture/qualifying/" + spriteName;
        UIAtlas atlas = Singleton<ResourceLoadManager>.Instance.GetAtlas(path);
        sprite.atlas = atlas;
        sprite.spriteName = spriteName;
        sprite.MakePixelPerfect();
    }

    // 创建星
    private void DisplayStar(telnorix.proto.config.QualifyingNewerConfig grade, bool allEmpty = false)
    {
        if (grade == null)
        {
            Debug.LogError("Grad Null");
            return;
        }

        uint maxScore = _qualifyingConfig.MaxScore;

        uint section = grade.section;
        uint maxStarNum = _qualifyingConfig.GetMaxStarNum(section);
        uint star = grade.star;

        // At or above the config's MaxScore, the grade is drawn as one filled star with a "×N"
        // multiplier instead of a row of stars.
        bool bGrandMaster = grade.score >= maxScore;//是否为大师
        _starXnLabel.gameObject.SetActive(bGrandMaster);
        if (bGrandMaster)
        {
            // Integer division buckets the current player score by tens above MaxScore; a score 25
            // above it gives 25/10 + 1 = 3, shown as "×3".
            uint scale = (_qualifyingNewerScore - maxScore) / 10 + 1;
            if (scale <= 0)
            {
                scale = (uint)Mathf.Ceil(scale);
            }
            else
            {
                float value = Mathf.Ceil(scale);
                // For a whole positive scale this rounding keeps the value as it is: for 3,
                // (uint)(3 - 0.5) = 2 is not above 3, so 3 stays.
                scale = ((uint)(value - 0.5f)) > scale ? (uint)value - 1 : (uint)value;
            }

            _starXnLabel.text = "×" + scale;

            maxStarNum = 1;
            star = 1;
        }

        _starGroup.Clear();
        CommonFunction.ClearGridChild(_starGrid.transform);
        // The old stars are cleared before new ones are built, so _starGroup always matches the
        // grid children; allEmpty draws every star empty even when the grade has stars.
        for (int i = 0; i < maxStarNum; i++)
        {
            GameObject item = CommonFunction.InstantiateObject(_starObject, _starGrid.transform);
            StarEffect effect = item.GetComponent<StarEffect>();
            if (i < star && !allEmpty)
            {
                effect.ShowDefaultStatus(true);
            }
            else
            {
                effect.ShowDefaultStatus(false);
            }
            _starGroup.Add(effect);
        }
        _starGrid.repositionNow = true;

        // The label and grid are shifted only here; this method never restores them to their saved
        // spots.
        if (bGrandMaster)
        {
            AdjustLeagueIconAndXnPostion(bGrandMaster);
        }
    }

    // 生成动画队列
    LinkedList<telnorix.proto.config.QualifyingNewerConfig> grades;
    telnorix.proto.config.QualifyingNewerConfig curGrade;
    private void BuildAnimationQueue()
    {
        // The grades come back in order between the two scores; the first becomes the starting
        // display and the rest stay queued for PlayAnimation.
        grades = _qualifyingConfig.GetGradeBetweenScores(_qualifyingNewerPreScore, _qualifyingNewerScore);

        if (grades.Count > 0)
        {
            curGrade = grades.First.Value;
            grades.RemoveFirst();
        }

        DisplayStar(curGrade);
        RefreshLeagueInfo(curGrade);
    }

    private IEnumerator PlayAnimation()
    {
        // Waits until the end of the current frame before the first step plays.
        yield return new WaitForEndOfFrame();
        if (grades.Count > 0) // 有升降阶段
        {
            while (grades.Count > 0)
            {
                telnorix.proto.config.QualifyingNewerConfig last = curGrade;
                curGrade = grades.First.Value;
                grades.RemoveFirst();
                Stage step;
                // Inside one sub section the star counts decide the step, and equal counts count
                // as a loss; from 2 stars to 3 gives ADD_STAR, from 3 to 3 gives REMOVE_STAR.
                // Across sub sections the direction of the change decides it.
                if (last.sub_section == curGrade.sub_section)//段位相同比较星星多少
                {
                    step = (last.star >= curGrade.star) ? Stage.REMOVE_STAR : Stage.ADD_STAR;
                }
                else
                {
                    step = last.sub_section < curGrade.sub_section ? Stage.UPGRADE : Stage.REDUCE;
                }

                yield return PlayAnimationByStep(step);
                // After a promotion the new grade is drawn empty, so one star is then filled;
                // after a demotion it is drawn with curGrade's stars, so one is then emptied.
                if (step == Stage.UPGRADE || step == Stage.REDUCE)
                {
                    yield return PlayAnimationByStep(step == Stage.UPGRADE ? Stage.ADD_STAR : Stage.REMOVE_STAR);
                }
            }
        }
        else // 无升降阶段
        {
            RefreshLeagueInfo(curGrade);

            // 大师且星星数量变化
            if (_qualifyingNewerScore >= _qualifyingConfig.MaxScore)
            {
                yield return XnStarNumChanged();
            }

        }
        // The continue button is shown only after every step has finished.
        _btnContinue.gameObject.SetActive(true);
    }

    private IEnumerator XnStarNumChanged()
    {
        _xnAnimation.Play("ui_NumChanged");
        yield return new WaitForSeconds(0.5f);
        // This redraws the stars and the "×N" text after the change animation has played for half
        // a second.
        DisplayStar(curGrade);
    }

    private IEnumerator PlayAnimationByStep(Stage step)
    {
        Debug.LogFormat("播放排位赛结算动画：step:{0}", step.ToString());
        // 加星动画
        if (step == Stage.ADD_STAR)
        {
            // Only the first empty star is filled, then the step waits a second so consecutive
            // gains play one after another.
            foreach (StarEffect star in _starGroup)
            {
                if (star.isHas == false)
                {
                    star.GetNewStar();
                    break;
                }
            }
            yield return new WaitForSeconds(1f);
        }
        // 升段动画
        else if (step == Stage.UPGRADE)
        {
            // Each star flashes in turn 0.3 seconds apart, so 3 stars take 0.9 seconds before the
            // badge effect and its 1.08 second wait.
            foreach (StarEffect star in _starGroup)
            {
                star.ShowUpGrade();
                yield return new WaitForSeconds(0.3f);
            }
            yield return ShowSectionUpgrade();
        }
        // 掉星动画
        else if (step == Stage.REMOVE_STAR)
        {
            // This scans from the end, so the rightmost filled star is the one removed; null
            // entries are skipped.
            for (int i = _starGroup.Count - 1; i >= 0; i--)
            {
                StarEffect star = _starGroup[i];
                if (star != null && star.isHas)
                {
                    star.LostStar();
                    break;
                }
            }
            yield return new WaitForSeconds(1f);
        }

        // 掉段动画
        else if (step == Stage.REDUCE)
        {
            PlayReduceAnimation();
            yield return new WaitForSeconds(1f);

            // The league and stars switch to the lower grade only after the demotion effect has
            // played for a second.
            RefreshLeagueInfo(curGrade);
            DisplayStar(curGrade);

            yield return null;
        }
    }

    private IEnumerator ShowSectionUpgrade()
    {
        // The old stars are removed while the badge effect plays; playUpGrade draws the new
        // grade's stars afterwards.
        _starGroup.Clear();
        CommonFunction.ClearGridChild(_starGrid.transform);

        telnorix.proto.config.QualifyingNewerConfig grade = curGrade;
        SetLeagueIcon(_duanwei1, grade.icon);
        SetLeagueIcon(_duanwei2, grade.icon);

        _upgradeObject.gameObject.SetActive(true);
        _leagueIcon.gameObject.SetActive(false);

        Animation anim = _upgradeObject.GetComponent<Animation>();
        anim.Play("Win_eff");

        ParticleSystem pSystem = _upgradeObject.FindChild("xingxing_baokai").GetComponent<ParticleSystem>();
        // The burst is stopped here and started again in playUpGrade, timed 1.08 seconds into the
        // badge animation.
        pSystem.Stop();

        AudioClip starAuidoClip = Singleton<AudioManager>.Instance.GetClip("UI/getDan", ResourceTag.COMMON);
        if (starAuidoClip != null)
        {
            Singleton<AudioManager>.Instance.PlaySound(starAuidoClip, 1, false);
        }

        yield return playUpGrade(pSystem);
    }

    private IEnumerator playUpGrade(ParticleSystem ps)
    {
        yield return new WaitForSeconds(1.08f);

        Debug.LogFormat("段位升星后，更新段位");
        ps.Play();

        RefreshLeagueInfo(curGrade);
        // The new grade is drawn with every star empty so the ADD_STAR step that follows fills the
        // first one.
        DisplayStar(curGrade, true);
    }

    private void PlayReduceAnimation()
    {
        _lostSection.gameObject.SetActive(true);
        _lostSectionAnim.Play("diao_duan");

        AudioClip starAuidoClip = Singleton<AudioManager>.Instance.GetClip("UI/lostDan", ResourceTag.COMMON);
        if (starAuidoClip != null)
        {
            Singleton<AudioManager>.Instance.PlaySound(starAuidoClip, 1, false);
        }
    }

    private void AdjustLeagueIconAndXnPostion(bool layout)
    {
        // Both branches position from the spots saved in Awake; the layout branch moves the label
        // and grid left by half the label width, so a 60-wide label shifts both by 30.
        if (layout)//布局
        {
            float xWidth = _starXnLabel.GetComponent<UIWidget>().width;
            float offset = xWidth / 2;
            _starXnLabel.transform.localPosition = new Vector3(_starXnLabelLocalPostion.x - offset, _starXnLabelLocalPostion.y, _starXnLabelLocalPostion.z);
            _starGrid.transform.localPosition = new Vector3(_starGridLocaPostion.x - offset, _starGridLocaPostion.y, _starGridLocaPostion.z);
        }
        else//恢复布局
        {
            _starXnLabel.transform.localPosition = _starXnLabelLocalPostion;
            _starGrid.transform.localPosition = _starGridLocaPostion;
        }
    }

    private void RefreshTipLabel()
    {
        // Hides the whole tip container, the label's parent, rather than only the label.
        _tipLabel.parent.gameObject.SetActive(false);
    }
}
