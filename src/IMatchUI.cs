/*
 * Defines the in-match overlay that match logic drives without knowing the concrete screen.
 * Callers push state in through write-only properties: the view, both scores, the win score, the
 * back button, and the score sprite prefix and digit count. They also push it through Show and
 * Update calls for the game clock, the attack countdown, messages, goals, the MVP, highlighting
 * and player statistics. In return they read the scene objects the overlay owns: its game object
 * and transform, the timer board, both score boards, the exit object and the two opening message
 * blobs. Destroy tears the overlay down.
 */
using UnityEngine;
using UIWidgets;

/// <summary>
/// The score properties are set-only, so callers must keep their own totals. In Update24CountTime,
/// AnimStop and invali default to false. HightlightTime takes its highlight prefab from the caller.
/// UpdateStatistics takes unsigned counts, so negative values cannot be passed.
/// </summary>
public interface IMatchUI
{
    /// <summary>
    /// 设置MatchView
    /// </summary>
	MatchView matchView { set; }

    /// 获取比赛内部UI使用的游戏物体
	GameObject gameObject { get; }
    
    /// 获取UI使用的Transform
	Transform transform { get; }
   
    /// 比赛讨论的TimerBoard对象
	TimerBoard timerBoard { get; }

    /// goExit
	GameObject goExit { get; }

    /// 获取主场计分板
    ScoreBoard_new leftScoreBoard { get; }

    /// 获取客场计分板
    ScoreBoard_new rightScoreBoard { get; }

    /// 获取开场信息
    UIMatchMessageBlob m_msgHomeBlobs { get; }

    /// 获取开场信息
    UIMatchMessageBlob m_msgAwayBlobs { get; }

    /// 设置左边得分
    int leftScore { set; }

    /// 设置右边得分
    int rightScore { set; }

    /// 设置胜场积分
    int winScore { set; }

    /// 设置是否显示返回按键
    bool enableBack { set; }

    /// 设置记分牌使用的图片资源前缀
	string spritePrefix { set; }

    /// 设置记分牌数字数目
    int digitCount { set; }

    /// <summary>
    /// 更新倒计时时间
    /// </summary>
    /// <param name="time">Time.</param>
    void UpdateGameTime(float time);

    /// 显示倒计时UI
    void ShowGameCounterUI(bool b);

    /// <summary>
    /// 显示MVP动画
    /// </summary>
    /// <param name="playerView">Player view.</param>
    void ShowMvpAnimate(PlayerView playerView);

    /// <summary>
    /// 显示比赛信息
    /// </summary>
    /// <param name="msg">消息类型.</param>
    /// <param name="bShow">如果为true就显示，为false隐藏.</param>
    void ShowMsg(UIMatch.MSGType msg, bool bShow);

    /// <summary>
    /// 隐藏攻防倒计时
    /// </summary>
    void Show24CounterUI(bool bShow);

    /// <summary>
    /// 更新进攻倒计时
    /// </summary>
    /// <param name="time">Time.</param>
    void Update24CountTime(float time, bool AnimStop = false, bool invali = false);

    /// <summary>
    /// 显示得分数据
    /// </summary>
    /// <param name="ball">Ball.</param>
    void ShowScoreGoal(UBasketball ball);

    /// <summary>
    /// 高亮比赛倒计时
    /// </summary>
    /// <param name="bHighlight">If set to <c>true</c> highlight.</param>
    void HightlightTime(bool bHighlight, GameObject highlightPrefab);

    /// <summary>
    /// 显示计分牌
    /// </summary>
    /// <param name="visible">If set to <c>true</c> visible.</param>
    void VisibleScoreBoardUI(bool visible);

    /// <param name="score">Score.</param>
    /// <param name="rebound">Rebound.</param>
    /// <param name="assist">Assist.</param>
    /// <param name="block">Block.</param>
    void UpdateStatistics(uint score, uint rebound, uint assist, uint block, bool init);

    /// <summary>
    /// 显示成就相关信息
    /// </summary>
    /// <param name="achieve">Achieve.</param>
    void UpdateStatisticsAchieveMent(AchieveMent achieve);

    /// <summary>
    /// 设置数据统计UI显示隐藏
    /// </summary>
    void EnableStatisticsVisible(bool b);

    /// <summary>
    /// 显示球员荣耀
    /// </summary>
    /// <param name="player">Player.</param>
    void UpdateStatisticsGlory(Player player);

    /// 删除
    void Destroy();
}
