/*
 * The in-match screen (its prefab Prefab/GUI/UIMatch): the match clock, the shot clock, both
 * score boards (the user's side on the left) and the score to win, the back button, the quick
 * messages of both sides, the check-ball and shot-clock messages, the points of a goal, the MVP,
 * the user's statistics. The match view pushes its state in; here it keeps what it shows.
 */
using System.Collections.Generic;
using UIWidgets;
using UnityEngine;

public class UIMatch : MonoBehaviour, IMatchUI
{
    public enum MSGType
    {
        eNone,
        eCheckBall,
        eFoul_24,
        eTimeUp,
    }

    public MatchView matchView { get; set; }
    public TimerBoard timerBoard { get; private set; }
    public GameObject goExit { get; private set; }
    public ScoreBoard_new leftScoreBoard { get; private set; }
    public ScoreBoard_new rightScoreBoard { get; private set; }
    public UIMatchMessageBlob m_msgHomeBlobs { get; private set; }
    public UIMatchMessageBlob m_msgAwayBlobs { get; private set; }
    /// <summary>The quick messages the user may send in the match.</summary>
    public List<MatchCustomMsg> friendChatMsgs = new List<MatchCustomMsg>();
    private UILabel m_winScore;
    private UILabel m_counter24;
    private UILabel m_scoreGoal;
    private UILabel m_mvp;
    private GameObject m_statistics;
    private GameObject m_timeHighlight;

    /// <summary>The screen of its prefab, under the UI root.</summary>
    public static UIMatch Create()
    {
        return UIManager.Instance.CreateUI("UIMatch").GetComponent<UIMatch>();
    }

    void Awake()
    {
        timerBoard = transform.FindChild("Top/TimerBoard").GetComponent<TimerBoard>();
        leftScoreBoard = transform.FindChild("Top/LeftScore").GetComponent<ScoreBoard_new>();
        rightScoreBoard = transform.FindChild("Top/RightScore").GetComponent<ScoreBoard_new>();
        m_winScore = transform.FindChild("Top/WinScore").GetComponent<UILabel>();
        m_counter24 = transform.FindChild("Top/Counter24").GetComponent<UILabel>();
        goExit = transform.FindChild("Exit").gameObject;
        m_msgHomeBlobs = transform.FindChild("HomeBlobs").GetComponent<UIMatchMessageBlob>();
        m_msgAwayBlobs = transform.FindChild("AwayBlobs").GetComponent<UIMatchMessageBlob>();
        m_scoreGoal = transform.FindChild("ScoreGoal").GetComponent<UILabel>();
        m_mvp = transform.FindChild("Mvp").GetComponent<UILabel>();
        m_statistics = transform.FindChild("Statistics").gameObject;
    }

    public int leftScore { set { leftScoreBoard.score = value; } }
    public int rightScore { set { rightScoreBoard.score = value; } }
    public int winScore { set { m_winScore.text = value.ToString(); } }
    public bool enableBack { get { return goExit.activeSelf; } set { goExit.SetActive(value); } }

    public string spritePrefix
    {
        set
        {
            leftScoreBoard.spritePrefix = value;
            rightScoreBoard.spritePrefix = value;
        }
    }

    public int digitCount
    {
        set
        {
            leftScoreBoard.digitCount = value;
            rightScoreBoard.digitCount = value;
        }
    }

    public void UpdateGameTime(float time)
    {
        timerBoard.UpdateTime(time);
    }

    public void ShowGameCounterUI(bool b)
    {
        timerBoard.gameObject.SetActive(b);
    }

    /// <summary>A famous player watches the match: a short notice with how many watch it.</summary>
    public void ShowWatchNotify(string name, uint count)
    {
        CommonFunction.ShowTip(string.Format(CommonFunction.GetConstString("STR_FSERGOD_WATCH"), name, count));
    }

    public void ShowMvpAnimate(PlayerView playerView)
    {
        m_mvp.text = playerView.player.m_name;
        m_mvp.gameObject.SetActive(true);
    }

    public void ShowMsg(MSGType msg, bool bShow)
    {
        Transform node = transform.FindChild("Msg/" + msg);
        if (node != null) node.gameObject.SetActive(bShow);
    }

    public void Show24CounterUI(bool bShow)
    {
        m_counter24.gameObject.SetActive(bShow);
    }

    /// <summary>The shot clock's seconds; a stopped clock keeps its tenths, an invalid one shows nothing.</summary>
    public void Update24CountTime(float time, bool AnimStop = false, bool invali = false)
    {
        m_counter24.text = invali && time <= 0f ? string.Empty : AnimStop ? time.ToString("0.0") : Mathf.CeilToInt(time).ToString();
    }

    public void ShowScoreGoal(UBasketball ball)
    {
        m_scoreGoal.text = "+" + ball.m_pt;
        m_scoreGoal.gameObject.SetActive(true);
    }

    public void HightlightTime(bool bHighlight, GameObject highlightPrefab)
    {
        if (m_timeHighlight != null) Destroy(m_timeHighlight);
        m_timeHighlight = bHighlight && highlightPrefab != null ? CommonFunction.InstantiateObject(highlightPrefab, timerBoard.transform) : null;
    }

    public void VisibleScoreBoardUI(bool visible)
    {
        leftScoreBoard.gameObject.SetActive(visible);
        rightScoreBoard.gameObject.SetActive(visible);
    }

    public void UpdateStatistics(uint score, uint rebound, uint assist, uint block, bool init)
    {
        SetStat("Score", score);
        SetStat("Rebound", rebound);
        SetStat("Assist", assist);
        SetStat("Block", block);
    }

    private void SetStat(string name, uint value)
    {
        m_statistics.transform.FindChild(name).GetComponent<UILabel>().text = value.ToString();
    }

    public void UpdateStatisticsAchieveMent(AchieveMent achieve)
    {
        m_statistics.transform.FindChild("AchieveMent").GetComponent<UILabel>().text = achieve.title;
    }

    public void EnableStatisticsVisible(bool b)
    {
        m_statistics.SetActive(b);
    }

    public void UpdateStatisticsGlory(Player player)
    {
        m_statistics.transform.FindChild("Glory").GetComponent<UILabel>().text = player.m_name;
    }

    /// <summary>The user's quick messages: those of the custom message list the Lua side keeps.</summary>
    public void InitFriendChatMsg()
    {
        friendChatMsgs = Singleton<AudioManager>.Instance.GetMatchMsgs() ?? new List<MatchCustomMsg>();
    }

    public void Destroy()
    {
        HightlightTime(false, null);
        m_msgHomeBlobs.Clear();
        m_msgAwayBlobs.Clear();
    }
}
