/*
 * Runs the display for a block-storm match. Balls are hidden when they are created and become
 * visible only when the NPC grabs them. A conveyor of ball icons in the UI follows the stream of
 * balls: each created ball adds an icon, marked as special or not, and each NPC grab removes the
 * front icon. A grabbed special ball also shows an opportunity tip until the ball has no owner.
 * Home score changes drive a star meter and combo tips. The custom UI must exist before the
 * conveyor is built, because the conveyor is parented under it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MatchView_BlockStorm : MatchView, UBasket.IListener, GameScene.IListener, GameMatch.IListener, Player.IListener
{
    private GameMatch_BlockStorm _match;

    private UIMatchBlockStorm uiMatch;

    // 球传送带
    private GameObject ballConveyor;

    public MatchView_BlockStorm(GameMatch match)
        : base(match)
    {
        _match = (GameMatch_BlockStorm)match;
        m_bShowGoalUIEffect = false;
    }

#region UBasket.IListener

    /// <summary>
    /// A goal clears the combo and bonus tips. OnScoreChanged shows them again whenever the combo
    /// is above 1.
    /// </summary>
    void UBasket.IListener.OnGoal(UBasket basket, UBasketball ball)
    {
        tipView.HideCombo();
        tipView.HideComboBonus();
    }

#endregion

#region GameScene.IListener

    void GameScene.IListener.OnBallCreated(UBasketball ball)
    {
        BallView ballView = sceneView.GetBallView(ball.m_id);
        //不显示球,只有接球时才显示
        ballView.gameObject.SetActive(false);

        //处理球传送带
        if (ballConveyor != null)
        {
            // Only balls created after CreateConveyor has run reach this point. Balls that already
            // exist at that time are added from the scene's ball list instead.
            ConveyorBall.AddNewBall(ball.m_special);
        }
    }

    void GameScene.IListener.OnBallDestroyed(UBasketball ball)
    {
        
    }

#endregion

#region Player.IListener
     // 接球
    void Player.IListener.OnGrabBall(UBasketball ball, bool bCatch)
    {
        // Grabs by any owner other than the NPC are ignored, so those balls stay hidden and the
        // conveyor keeps its front icon.
        if(ball.m_owner!=_match.npc)
            return;

        BallView ballView = sceneView.GetBallView(ball.m_id);

        //显示球
        ballView.gameObject.SetActive(true);

        // 传送带出现特殊球,出现机会提示
        if (ball.m_special)
        {
            // The tip is handled by a coroutine because it must stay up across frames while it
            // polls the ball's owner.
            StartCoroutine(ShowOpportunity(ball));
        }

        // 如果已经接到球,则球传送带球图标消失
        ConveyorBall.DestroyFront();
    }

    void Player.IListener.OnDropBall(UBasketball ball)
    {
    
    }
#endregion

    /// <summary>
    /// Example with thresholds of 100/200/300. A score of 150 gives 1 star and a meter maximum of
    /// 200. A score of 250 gives 2 stars and a maximum of 300. A score of 50 changes neither value,
    /// so the meter keeps the one-star maximum set in CreateCustomGUI.
    /// </summary>
    void GameMatch.IListener.OnScoreChanged(bool isHome, int delta)
    {
        if (!isHome)
            return;

        //更新气泡进度
        uiMatch.score = _match.m_homeScore;

        //更新气泡星
        if (_match.m_homeScore >= _match.threeStarScore)
        {
            uiMatch.starNum = 3;
            uiMatch.maxScore = _match.threeStarScore;
        }
        else if (_match.m_homeScore >= _match.twoStarScore)
        {
            uiMatch.starNum = 2;
            uiMatch.maxScore = _match.threeStarScore;
        }
        else if (_match.m_homeScore >= _match.oneStarScore)
        {
            uiMatch.starNum = 1;
            uiMatch.maxScore = _match.twoStarScore;
        }

        // 连击数
        if (_match.myCombo > 1)
        {
            tipView.ShowCombo(_match.myCombo);

            // 连击奖励
            float bonus = GameSystem.Instance.GameModeConfig.GetComboBonus(match.matchType, _match.myCombo);
            // The bonus comes from the game-mode config, keyed by the match type and the current
            // combo count.
            tipView.ShowComboBonus(bonus);
        }
    }

    protected override void RegisterListeners()
    {
        base.RegisterListeners();
        // Registering with the scene delivers OnBallCreated and OnBallDestroyed.
        // UnregisterListeners removes it before the base unregister, in reverse order.
        _match.mCurScene.AddListener(this, 1);
    }

    protected override void UnregisterListeners()
    {
        _match.mCurScene.RemoveListener(this);
        base.UnregisterListeners();
    }

#region LoadObjects
    protected override void InitPreloadList(out Dictionary<string, int> list)
    {
        base.InitPreloadList(out list);

        // The default match UI prefab is swapped for the block-storm one. The conveyor prefab is
        // preloaded so TryGetObject can supply it later.
        list.Remove("Prefab/GUI/UIMatch");
        list.Add("Prefab/GUI/UIMatchBlockStorm", 1);
        list.Add("Prefab/GUI/BallConveyor", 1);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // The guard covers the case where the conveyor was never created.
        if (ballConveyor != null)
        {
            ReleaseObject(ballConveyor, "Prefab/GUI/BallConveyor");
        }
    }

    protected override void CreateCustomGUI()
    {
        m_uiMatchResName = "Prefab/GUI/UIMatchBlockStorm";
        uiMatch = TryGetObject(m_uiMatchResName).GetComponent<UIMatchBlockStorm>();
        ObjectPoolManager.ResetParent(uiMatch.transform, null, Vector3.zero, Vector3.one);
        uiMatch.gameObject.SetActive(true);

        // The meter starts out aiming at the one-star threshold, and OnScoreChanged raises the
        // target as stars are earned.
        uiMatch.maxScore = _match.oneStarScore;
        // The timer starts at the full match time. OnUpdate then feeds it the remaining time.
        uiMatch.timerBoard.isChronograph = true;
        uiMatch.timerBoard.UpdateTime(_match.m_gameTime.matchTime);

        // Assigning the base field lets shared MatchView code work on this UI.
        m_uiMatch = uiMatch;

        //创建球传送带
        CreateConveyor();
    }

    //创建球传送带
    void CreateConveyor()
    {
        // ConveyorBall is used through static members, so clearing first stops icons from a
        // previous match from carrying over.
        ConveyorBall.Clear();
        ballConveyor =TryGetObject("Prefab/GUI/BallConveyor");
        ObjectPoolManager.ResetParent(ballConveyor.transform, uiMatch.transform, Vector3.zero, Vector3.one);
        ballConveyor.SetActive(true);

        // The first ConveyorBall found under the prefab is assigned before any icons are added.
        ConveyorBall.firstBall = ballConveyor.GetComponentInChildren<ConveyorBall>();

        foreach (var ball in match.mCurScene.balls)
        {
            ConveyorBall.AddNewBall(ball.m_special);
        }
    }
#endregion

#region MatchView Impl
    public override bool EnablePlayerTips()
    {
        return false;
    }

    public override bool EnableNPCGoalSound()
    {
        return false;
    }

    public override bool EnableAssistTips()
    {
        return false;
    }
#endregion

    protected override void OnUpdate(float deltaTime)
    {
        base.OnUpdate(deltaTime);

        // The timer only refreshes while the match count is enabled and not stopped.
        if (!_match.m_gameTime.m_gameMatchCountStop && _match.m_gameTime.m_gameMatchCountEnable && uiMatch != null)
        {
            uiMatch.timerBoard.UpdateTime(_match.m_gameTime.remainingTime);
        }
    }

    //特殊球机会提示
    IEnumerator ShowOpportunity(UBasketball ball)
    {
        // The tip stays up while the ball has an owner. It is hidden in the first frame that finds
        // the owner null.
        tipView.ShowOpportunity();
        //球被接走了，机会提示消失
        while (ball.m_owner!=null)
        {
            yield return null;
        }
        tipView.HideOpportunity();
    }

    public override bool EnableScreenShotAnim()
    {
        return false;
    }
}
