/*
 * Drives the rebound mode's match screen through scene, match and player events. Each new scene
 * ball is hidden and queued on a conveyor. When the shooter grabs a ball, it is shown and the
 * conveyor's front entry is removed, so the conveyor follows the shooter's pending balls in
 * creation order. Home scores update the UI and can start a coroutine that keeps the combo tips up
 * while the combo lasts. Listeners are added in RegisterListeners and removed in reverse order in
 * UnregisterListeners.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MatchView_ReboundStorm : MatchView, GameScene.IListener, GameMatch.IListener, Player.IListener 
{
    private GameMatch _match;
    private GameObject ballConveyor;
    public MatchView_ReboundStorm(GameMatch match):base(match)
    {
        _match=match;
    }

    /// <summary>
    /// The ball stays hidden in the scene until the shooter grabs it. The null check skips queueing
    /// before CreateConveyor has run, because CreateConveyor adds the scene's existing balls
    /// itself.
    /// </summary>
    void GameScene.IListener.OnBallCreated(UBasketball ball)
    {
        BallView ballView = sceneView.GetBallView(ball.m_id);
        ballView.gameObject.SetActive(false);

        if(ballConveyor != null)
        {
            ConveyorBall.AddNewBall(ball.m_special);
        }
    }

    void GameScene.IListener.OnBallDestroyed(UBasketball ball)
    {
    }

    void Player.IListener.OnGrabBall(UBasketball ball, bool bCatch)
    {
        // Only the match's shooter counts; grabs by anyone else leave the ball hidden and the
        // conveyor unchanged.
        if(ball.m_owner != ((_match as GameMatch_ReboundStorm)).m_shooter)
        {
            return;
        }

        BallView ballView = sceneView.GetBallView(ball.m_id);
        ballView.gameObject.SetActive(true);
        if(ball.m_special)
        {
            tipView.ShowOpportunity();
        }

        // Always removes the front entry, so the conveyor stays in step only if the shooter grabs
        // balls in the order they were queued.
        ConveyorBall.DestroyFront();
    }

    void Player.IListener.OnDropBall(UBasketball ball)
    {
        if(ball.m_owner != ((_match as GameMatch_ReboundStorm)).m_shooter)
        {
            return;
        }

        // Hides the special-ball tip that OnGrabBall showed for the same shooter.
        if(ball.m_special)
        {
            tipView.HideOpportunity();
        }

    }
    
    void GameMatch.IListener.OnScoreChanged(bool isHome, int delta)
    {
        if(isHome)
        {
            m_uiMatch.leftScore = _match.m_homeScore;
            // Each home score while the combo is above 1 starts another ShowCombo, which refreshes
            // the tip with the current count.
            if (((GameMatch_ReboundStorm)_match).homeCombo > 1)
            {
                StartCoroutine(ShowCombo());
            }
        }
        else
        {
            m_uiMatch.rightScore = _match.m_awayScore;
        }
    }

    protected override void RegisterListeners()
    {
        base.RegisterListeners();

        if(_match.mCurScene != null)
        {
            _match.mCurScene.AddListener(this,1);
        }
        // This handler is removed first in UnregisterListeners, before the scene listener and the
        // base listeners.
        _match.m_gameTime.OnGameTimeUp += GameTimeUp;
    }
    
    protected override void UnregisterListeners()
    {
        _match.m_gameTime.OnGameTimeUp -= GameTimeUp;
        if(_match.mCurScene != null)
        {
            _match.mCurScene.RemoveListener(this);
        }
        base.UnregisterListeners();
    }
    
    protected override void OnUpdate(float deltaTime)
    {
        base.OnUpdate(deltaTime);
        // While counting is disabled or stopped, the board keeps its last value; GameTimeUp later
        // forces it to 0.
        if(!_match.m_gameTime.m_gameMatchCountStop && _match.m_gameTime.m_gameMatchCountEnable)
        {
            if(m_uiMatch!=null)
            {
                m_uiMatch.timerBoard.UpdateTime((float)_match.m_gameTime.remainingTime);
            }
        }
    }

    public override bool EnableAssistTips()
    {
        return false;
    }
    
    protected override void InitPreloadList(out Dictionary<string, int> list)
    {
        base.InitPreloadList(out list);

        // Swaps the base UI prefab for the mode-specific one, so CreateCustomGUI can fetch it and
        // the conveyor with TryGetObject.
        list.Remove("Prefab/GUI/UIMatch");
        list.Add("Prefab/GUI/UIMatchReboundStorm", 1);
        list.Add("Prefab/GUI/BallConveyor", 1);
    }
    
    protected override void CreateCustomGUI()
    {
        m_uiMatchResName = "Prefab/GUI/UIMatchReboundStorm";
        m_uiMatch = TryGetObject(m_uiMatchResName).GetComponent<UIMatchReboundStorm>();
        ObjectPoolManager.ResetParent(m_uiMatch.transform, null, Vector3.zero, Vector3.one);
        m_uiMatch.gameObject.SetActive(true);
        m_uiMatch.timerBoard.isChronograph=true;
        m_uiMatch.timerBoard.UpdateTime((float)_match.m_gameTime.remainingTime);

        // The conveyor is parented to m_uiMatch.transform, so this call must come after m_uiMatch
        // is assigned.
        CreateConveyor();
    

        // The back button is off in battle leagues and on otherwise; GameTimeUp turns it off in
        // every league.
        if(match.m_config.leagueType==telnorix.proto.msg.core.LeagueType.LEAGUE_TYPE_BATTLE)
        {
            m_uiMatch.enableBack=false;
        }
        else
        {
           m_uiMatch.enableBack=true;
        }
    }

    private void CreateConveyor()
    {
        // Clears the conveyor's static state before firstBall is reassigned, so entries from an
        // earlier setup do not carry over.
        ConveyorBall.Clear();
        ballConveyor = TryGetObject("Prefab/GUI/BallConveyor");
        ObjectPoolManager.ResetParent(ballConveyor.transform, m_uiMatch.transform, Vector3.zero, Vector3.one);
        ballConveyor.SetActive(true);

        ConveyorBall.firstBall = ballConveyor.GetComponentInChildren<ConveyorBall>();

        // Seeds one entry per ball that already exists, in the scene's list order.
        foreach(var ball in match.mCurScene.balls)
        {
            ConveyorBall.AddNewBall(ball.m_special);
        }
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // ballConveyor is still null if CreateCustomGUI never ran, so there is nothing to release.
        if(ballConveyor != null)
        {
            ReleaseObject(ballConveyor, "Prefab/GUI/BallConveyor");
        }
    }
    
    public override bool EnablePlayerTips()
    {
        return false;
    }

    public override bool EnableNPCGoalSound()
    {
        return false;
    }
    
    public override bool EnableAODView()
    {
        return false;
    }
    
    private void GameTimeUp()
    {
        m_uiMatch.enableBack=false;
        m_uiMatch.timerBoard.UpdateTime(0);
    }
    
    public override bool EnableScreenShotAnim()
    {
        return false;
    }
    
    /// <summary>
    /// Shows the combo count and its configured bonus ratio, then polls once per frame until the
    /// home combo is 1 or less before hiding both tips. For example, homeCombo 3 shows 3 and the
    /// value of GetComboBonus(matchType, 3).
    /// </summary>
    private IEnumerator ShowCombo()
    {
        tipView.ShowCombo(((GameMatch_ReboundStorm)_match).homeCombo);

        var bonusRatio = Singleton<ConfigManager>.Instance.GetConfig<GameModeConfig>().GetComboBonus(_match.matchType, ((GameMatch_ReboundStorm)_match).homeCombo);
        tipView.ShowComboBonus(bonusRatio);

        while (((GameMatch_ReboundStorm)_match).homeCombo > 1)
        {
            yield return null;
        }

        tipView.HideCombo();
        tipView.HideComboBonus();
    }
}
