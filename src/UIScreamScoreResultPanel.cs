/*
 * Drives the post-match scream-score result screen. It builds one achievement row for each nonzero
 * field in MainPlayer's ScreamScoreInfo and reveals the rows one by one. It then plays the star,
 * scale, protect and MVP stages as coroutines that an outside caller sequences, each timed with
 * WaitForSeconds and effects. The child UIScreamScorePanel is refreshed at set points so the dial
 * changes in step with the effects. SkipAnimationShow stops those coroutines, rebuilds the rows
 * and jumps every visual to its final state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using LuaInterface;
using telnorix.proto.msg;
using telnorix.proto.config;

public class UIScreamScoreResultPanel : MonoBehaviour
{

    /// <summary>
    /// The member names are used to build the label keys "STR_AT_" + name, so renaming a member
    /// changes which string is looked up.
    /// </summary>
    private enum AchiveType
    {
        /// <summary>
        /// MVP
        /// </summary>
        MVP = 1,

		/// <summary>
		/// 得分王
		/// </summary>
		SCORE_KING = 2,

		/// <summary>
		/// 盖帽王
		/// </summary>
		BLOCK_KING = 3,

		/// <summary>
		/// 抢断王
		/// </summary>
		STEAL_KING = 4,

		/// <summary>
		/// 助攻王
		/// </summary>
		ASSIST_KING = 5,

		/// <summary>
		/// 篮板王
		/// </summary>
		REBOUND_KING = 6,

		/// <summary>
		/// “连胜2-4”，
		/// </summary>
		TWO_WIN = 7,

		/// <summary>
		/// “连胜5-7”，
		/// </summary>
		THREE_WIN = 8,

		/// <summary>
		/// “连胜8-14”，
		/// </summary>
		FOUR_WIN = 9,

		/// <summary>
		/// “连胜15-up”,
		/// </summary>
		FIVE_WIN_UP = 10,

		/// <summary>
		/// 两段位
		/// </summary>
		TWO_GRADE = 11,

        /// <summary>
        /// 三段位
        /// </summary>
        THREE_GRADE_UP = 12,

		/// <summary>
		/// 攻守积极
		/// </summary>
		NOT_PASSIVE = 13,

		/// <summary>
		/// 关键球命中
		/// </summary>
		CRITICAL_SHOOT = 14,

        /// <summary>
        /// 挡拆掩护
        /// </summary>
        PICK_AND_ROLL = 15,

        /// <summary>
        /// 接球空切
        /// </summary>
        OPEN_PASS = 16,

		/// <summary>
		/// 时装加成
		/// </summary>
		FASHION = 17,
	}
 

    private Transform _totalNode;
    private UILabel _lblTotalScore;
    private UILabel _lblMvpTotalScore;
    private UIScreamScorePanel _screamPanel;
    private UIGrid _screamGrid;

    /// <summary>
    /// The sum of all achievement bonuses, set by ParseData. It keeps its old value when the info
    /// is null.
    /// </summary>
    private uint totalScore = 0;

    private ParticleSystem _explosionEffect; //尖角爆炸的特效
    private ParticleSystem _starMoveEffect; //星星的飞行特效
    private ParticleSystem _danProtectFlashEffect;//段位保护的闪电特效
    private ParticleSystem _danProtectExposionEffect;//段位保护的爆炸特效

    private ParticleSystem _mvpScreamEffect;//mvp的尖叫特效
    private UISprite _spMvpScreamTips;

    private Vector3 _grideDefaultPostion;

    private Vector3 _totalNodeDefaultPostion;

    /// <summary>
    /// Rebuilt by ParseData; it holds only the achievements with a nonzero bonus.
    /// </summary>
    private Dictionary<AchiveType, uint> achiveList = new Dictionary<AchiveType, uint>();

    /// <summary>
    /// Every effect is stopped, and the MVP sprite, MVP label and total node are hidden, so the
    /// stages start from a blank state. The grid and total node default positions are saved here so
    /// later offsets can be measured from them and undone.
    /// </summary>
    void Awake()
    {
        _totalNode = transform.Find("Text0");
        _totalNode.gameObject.SetActive(false);
        _lblTotalScore = transform.Find("Text0/Num").GetComponent<UILabel>();
        _screamGrid = transform.Find("Grid").GetComponent<UIGrid>();
        _screamPanel = transform.GetComponentInChildren<UIScreamScorePanel>();

        _explosionEffect = transform.Find("Node/EffectNode/Jianjiao_Shengji/Jianjiao_Left").GetComponent<ParticleSystem>();
        _starMoveEffect = transform.Find("Node/EffectNode/Jianjiao_Shengji/Center_Trail").GetComponent<ParticleSystem>();
        _explosionEffect.Stop();
        _starMoveEffect.Stop();


        _danProtectFlashEffect = transform.Find("Node/EffectProtect/Duanwei_baohu/Left").GetComponent<ParticleSystem>();
        _danProtectExposionEffect = transform.Find("Node/EffectProtect/Duanwei_baohu/Right").GetComponent<ParticleSystem>();

        _danProtectExposionEffect.Stop();
        _danProtectFlashEffect.Stop();

        _mvpScreamEffect = transform.Find("Text0/ui_jianjiaozhishu/zhuang_bei_sheng_jie").GetComponent<ParticleSystem>();

        _mvpScreamEffect.Stop();
        _spMvpScreamTips = transform.Find("Text0/mvp").GetComponent<UISprite>();
        _spMvpScreamTips.gameObject.SetActive(false);

        _lblMvpTotalScore = transform.Find("Text0/MvpNum").GetComponent<UILabel>();
        _lblMvpTotalScore.gameObject.SetActive(false);
 

        _grideDefaultPostion = _screamGrid.transform.localPosition;

        _totalNodeDefaultPostion = _totalNode.localPosition;
    }

    void Start()
    {

    }

    /// <summary>
    /// Builds the rows, shifts the grid 80 units left of its saved position, then waits until each
    /// row has played.
    /// </summary>
    public IEnumerator PlayAchivementListAnimation()
    {
        List<ScreamScoreAchiveItem> items = CreateItem();



        Vector3 localpos = _grideDefaultPostion;

        _screamGrid.transform.localPosition = new Vector3(localpos.x - 80, localpos.y, localpos.z);

        yield return StartCoroutine(_ShowAchiveAnimtion(items));
    }

    /// <summary>
    /// Creates one prefab row for each entry in achiveList, sets the total label, and lowers the
    /// total node when there are many rows. It returns the rows in enumeration order.
    /// </summary>
    private List<ScreamScoreAchiveItem> CreateItem()
    {
        // Clearing and refilling achiveList here matters because this method also runs in
        // SkipAnimationShow. Without the Clear in ParseData, Add would throw on a duplicate key.
        ParseData();

        _lblTotalScore.text = "+" + totalScore.ToString();
        List<ScreamScoreAchiveItem> items = new List<ScreamScoreAchiveItem>();

        foreach (KeyValuePair<AchiveType, uint> value in achiveList)
        {
            GameObject go = CommonFunction.InstantiateObject("Prefab/GUI/ScreamScoreAchiveItem", _screamGrid.transform);

            ScreamScoreAchiveItem item = go.transform.GetComponent<ScreamScoreAchiveItem>();

            item.SetScoreLabel(CommonFunction.GetConstString("STR_AT_" + value.Key.ToString()));
            item.SetNum(value.Value);

            items.Add(item);
        }

        //这里为了解决项跟项之间的间距留白，所以做一个下移的处理。
        if (achiveList.Count > 5)
        {
            // Each row past the fifth lowers the total node by 25 units. For example, 8 rows give
            // (8-5)*25 = 75. With 5 or fewer rows, the position set on an earlier call is kept.
            int offsety = (achiveList.Count - 5)*25;

            Vector3 vec = _totalNodeDefaultPostion;

            Vector3 nextVec = new Vector3(vec.x, vec.y - offsety, vec.z);

            _totalNode.transform.localPosition = nextVec;
        }

        _totalNode.gameObject.SetActive(true);

        // Reposition lays out the newly added children now, not on a later frame.
        _screamGrid.repositionNow = true;
        _screamGrid.Reposition();

        return items;
    }

    /// <summary>
    /// 跳过动画直接显示 
    /// </summary>
    public void SkipAnimationShow()
    {
        // Stops the row-reveal and stage coroutines started on this component, so none of them
        // overwrites the final state set below.
        StopAllCoroutines();
        // The old rows are removed before CreateItem adds a new set, so the rows are not doubled.
        CommonFunction.ClearGridChild(_screamGrid.transform);

        List<ScreamScoreAchiveItem> items = CreateItem();

        //将所有的成就item全部显示，不播特效
        for (int i = 0; i < items.Count; i++)
        {
            items[i].SetAlpha(1);
        }

        _screamGrid.transform.localPosition = _grideDefaultPostion;

        // The dial jumps to the current scream score without the full-dial case used by the
        // animated path.
        _screamPanel.SkipAnimationShow();//将星星轨迹显示正确活动到精准段位那儿

        // A nonzero is_mvp repeats the final state of PlayMvpScreamAnimation, without its delay or
        // effect.
        uint mvpType = Singleton<MainPlayer>.Instance.QualifyingNewerScreamInfo.is_mvp;
        if (mvpType != 0)
        {
            _lblTotalScore.gameObject.SetActive(false);

            ScreamScoreInfo curtScreamScore = Singleton<MainPlayer>.Instance.QualifyingNewerScreamInfo;

            if (curtScreamScore != null)
            {
                _spMvpScreamTips.gameObject.SetActive(true);


                if (curtScreamScore.is_mvp == 1)
                {
                    _spMvpScreamTips.spriteName = "winup";
                }
                else if (curtScreamScore.is_mvp == 2)
                {
                    _spMvpScreamTips.spriteName = "loseup";
                }
            }

            SetScreamMvpScore();
        }
    }

    /// <summary>
    /// Starts one row every 0.3 s. For example, 4 rows start at 0, 0.3, 0.6 and 0.9 s, and the
    /// method returns about 1.2 s after the first.
    /// </summary>
    private IEnumerator _ShowAchiveAnimtion(List<ScreamScoreAchiveItem> items)
    {

        for (int i = 0; i < items.Count; i++)
        {
            items[i].Play();

            yield return new WaitForSeconds(0.3f);

        }

        yield return null;
    }



    //播放生成星星的动画
    public IEnumerator GenerateStarAnimtion()
    {
        //生成星星动画注意要露出个前置声音
        var starAuidoClip = Singleton<AudioManager>.Instance.GetClip("UI/screamGenStar", ResourceTag.RESOURCES);

        // GetClip may return null, in which case the effect plays silently.
        if (starAuidoClip != null)
        {

            Singleton<AudioManager>.Instance.PlaySound(starAuidoClip, (uint)SoundType.UI, false, 1f, 1f, false);
        }
        _explosionEffect.Play();

        yield return new WaitForSeconds(0.3f);

        // The refresh falls between the two 0.3 s waits, so the dial changes while the explosion
        // is showing.
        _screamPanel.Refresh();

        yield return new WaitForSeconds(0.3f);

        // The trail is left playing; MoveStarAnimtion moves it and stops it later.
        _starMoveEffect.Play();

        _explosionEffect.Stop();
    }

    //刷新尖叫指数的面板显示
    public void RefreshScreamPanel()
    {
        _screamPanel.Refresh();
    }


    public IEnumerator MoveStarAnimtion(Vector3 moveTargetPostion)
    {
        //移动星星动画的前置声音移动星星动画的前置声音
        var starAuidoClip = Singleton<AudioManager>.Instance.GetClip("UI/screamMoveStar", ResourceTag.RESOURCES);

        if (starAuidoClip != null)
        {

            Singleton<AudioManager>.Instance.PlaySound(starAuidoClip, (uint)SoundType.UI, false, 1f, 1f, false);
        }
        
        // Tweens the trail for 0.5 s, and the wait below matches that time, so the trail stops
        // when the move ends.
        TweenPosition.Begin(_starMoveEffect.gameObject, 0.5f,  _starMoveEffect.transform.InverseTransformPoint(moveTargetPostion));

        yield return new WaitForSeconds(.5f);

        _starMoveEffect.Stop();
    }

    //播放刻度动画
    public IEnumerator PlayScoreProcessAnimation(bool isProtectMode = false)
    {
        var starAuidoClip = Singleton<AudioManager>.Instance.GetClip("UI/screamProgress", ResourceTag.RESOURCES);

        if (starAuidoClip != null)
        {

            Singleton<AudioManager>.Instance.PlaySound(starAuidoClip, (uint)SoundType.UI, false, 1f, 1f, false);
        }
       // Waits for the panel's sweep. isProtectMode stops the sweep from being forced to a full
       // dial.
       yield return _screamPanel.PlayScoreProcessAnimation(isProtectMode);
    }

    //播放成就进行段位保护特效
    public IEnumerator PlayProtecdAnimation()
    {
        var starAuidoClip = Singleton<AudioManager>.Instance.GetClip("UI/screamProtect", ResourceTag.RESOURCES);

        if (starAuidoClip != null)
        {

            Singleton<AudioManager>.Instance.PlaySound(starAuidoClip, (uint)SoundType.UI, false, 1f, 1f, false);
        }
        // The flash runs 0.4 s before the dial refresh and the explosion. Both effects are stopped
        // together 0.8 s later.
        _danProtectFlashEffect.Play();

        yield return new WaitForSeconds(0.4f);

        _screamPanel.Refresh();

        _danProtectExposionEffect.Play();

        yield return new WaitForSeconds(0.8f);

        _danProtectFlashEffect.Stop();
        _danProtectExposionEffect.Stop();
    }

    public IEnumerator PlayMvpScreamAnimation()
    {
        // The 0.6 s delay comes before the effect, the label swap and the MVP total.
        yield return new WaitForSeconds(0.6f);

        _mvpScreamEffect.Play();

        // The normal total is hidden so the MVP total can take its place.
        _lblTotalScore.gameObject.SetActive(false);

        ScreamScoreInfo curtScreamScore = Singleton<MainPlayer>.Instance.QualifyingNewerScreamInfo;

        if (curtScreamScore != null)
        {
            _spMvpScreamTips.gameObject.SetActive(true);


            // is_mvp 1 uses the "winup" sprite and 2 uses "loseup". Any other value keeps the
            // sprite name already set.
            if (curtScreamScore.is_mvp == 1)
            {
                _spMvpScreamTips.spriteName = "winup";
            }
            else if (curtScreamScore.is_mvp == 2)
            {
                _spMvpScreamTips.spriteName = "loseup";
            }
        }

        _screamPanel.Refresh();
        SetScreamMvpScore();

        yield return new WaitForSeconds(1f);

        _mvpScreamEffect.Stop();
    }

    /// <summary>
    /// Recomputes the same seventeen-field sum that ParseData uses, then applies the MVP multiplier
    /// and shows the result. It returns early, leaving the label hidden, when the info is null.
    /// </summary>
    public void SetScreamMvpScore()
    {
        ScreamScoreInfo screamInfo = Singleton<MainPlayer>.Instance.QualifyingNewerScreamInfo;

        if (screamInfo == null)

            return;

        uint mvpScreamScore = screamInfo.mvp + screamInfo.score_king + screamInfo.block_king + screamInfo.steal_king + screamInfo.assist_king + screamInfo.rebound_king +
                         screamInfo.two_win + screamInfo.three_win + screamInfo.four_win + screamInfo.five_win_up + screamInfo.two_grade + screamInfo.three_grade_up +
                         screamInfo.not_passive + screamInfo.open_pass + screamInfo.pick_and_role + screamInfo.kill_goal + screamInfo.fashion;

        // is_mvp 1 doubles the sum; for example, 7 becomes 14. is_mvp 2 multiplies it by 1.5 and
        // rounds half away from zero; for example, 7 becomes 10.5, which rounds to 11. Any other
        // value shows the plain sum.
        if (screamInfo.is_mvp == 1)
        {
            //播成就再翻倍,发MVP奖励+成就总分(成就3倍)
            mvpScreamScore *= 2;
        }
        else if (screamInfo.is_mvp == 2)
        {
            //播成就再翻半倍,	发MVP奖励+成就总分（成就1.5倍）
            mvpScreamScore = (uint)Math.Round(mvpScreamScore * 3f / 2f, MidpointRounding.AwayFromZero);
        }

        _lblMvpTotalScore.text = "+" + mvpScreamScore.ToString();

        _lblMvpTotalScore.gameObject.SetActive(true);
    }

    /// <summary>
    /// Copies ScreamScoreInfo into totalScore and achiveList. On a null info it returns before
    /// changing either one, so the previous values remain.
    /// </summary>
    private void ParseData()
    {
        ///服务器端发送的数据仅仅作为相对加分数使用

        ScreamScoreInfo screamInfo = Singleton<MainPlayer>.Instance.QualifyingNewerScreamInfo;

        if (screamInfo == null)

            return;

        // The fields are unsigned, so every bonus is added as a non-negative amount.
        totalScore =   screamInfo.mvp + screamInfo.score_king + screamInfo.block_king + screamInfo.steal_king + screamInfo.assist_king + screamInfo.rebound_king +
                         screamInfo.two_win + screamInfo.three_win + screamInfo.four_win + screamInfo.five_win_up + screamInfo.two_grade + screamInfo.three_grade_up +
                         screamInfo.not_passive + screamInfo.open_pass + screamInfo.pick_and_role + screamInfo.kill_goal + screamInfo.fashion;



        achiveList.Clear();

        // A zero field gets no row. The checks run in this order, with TWO_GRADE checked after
        // CRITICAL_SHOOT, which differs from the enum order.
        if (screamInfo.mvp != 0)
        {
            achiveList.Add(AchiveType.MVP, screamInfo.mvp);
        }

        if (screamInfo.score_king != 0)
        {
            achiveList.Add(AchiveType.SCORE_KING, screamInfo.score_king);
        }

        if (screamInfo.block_king != 0)
        {
            achiveList.Add(AchiveType.BLOCK_KING, screamInfo.block_king);
        }

        if (screamInfo.steal_king != 0)
        {
            achiveList.Add(AchiveType.STEAL_KING, screamInfo.steal_king);
        }

        if (screamInfo.assist_king != 0)
        {
            achiveList.Add(AchiveType.ASSIST_KING, screamInfo.assist_king);
        }

        if (screamInfo.rebound_king != 0)
        {
            achiveList.Add(AchiveType.REBOUND_KING, screamInfo.rebound_king);
        }

        if (screamInfo.two_win != 0)
        {
            achiveList.Add(AchiveType.TWO_WIN, screamInfo.two_win);
        }

        if (screamInfo.three_win != 0)
        {
            achiveList.Add(AchiveType.THREE_WIN, screamInfo.three_win);
        }

        if (screamInfo.four_win != 0)
        {
            achiveList.Add(AchiveType.FOUR_WIN, screamInfo.four_win);
        }

        if (screamInfo.five_win_up != 0)
        {
            achiveList.Add(AchiveType.FIVE_WIN_UP, screamInfo.five_win_up);
        }

        if (screamInfo.three_grade_up != 0)
        {
            achiveList.Add(AchiveType.THREE_GRADE_UP, screamInfo.three_grade_up);
        }

        if (screamInfo.not_passive != 0)
        {
            achiveList.Add(AchiveType.NOT_PASSIVE, screamInfo.not_passive);
        }

        if (screamInfo.open_pass != 0)
        {
            achiveList.Add(AchiveType.OPEN_PASS, screamInfo.open_pass);
        }

        if (screamInfo.pick_and_role != 0)
        {
            achiveList.Add(AchiveType.PICK_AND_ROLL, screamInfo.pick_and_role);
        }

        if (screamInfo.kill_goal != 0)
        {
            achiveList.Add(AchiveType.CRITICAL_SHOOT, screamInfo.kill_goal);
        }

        if (screamInfo.two_grade != 0)
        {
            achiveList.Add(AchiveType.TWO_GRADE, screamInfo.two_grade);
        }

		if (screamInfo.fashion != 0)
		{
			achiveList.Add(AchiveType.FASHION, screamInfo.fashion);
		}


    }

}
