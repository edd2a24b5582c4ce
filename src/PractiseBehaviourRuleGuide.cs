/*
 * Runs the rules tutorial as a short match. Its steps come from PractiseStepConfig's rule
 * sequence, the clock starts at 120 with a full shot clock, and the match UI is shown without a
 * back button. Goals are counted here at 2 or 3 points unless EnableGoalState is true.
 */
using IM;
using System.Collections;

public class PractiseBehaviourRuleGuide : PractiseBehaviourGuide
{
    protected override PractiseStep GetFirstStep()
    {
        return Singleton<ConfigManager>.Instance.GetConfig<PractiseStepConfig>().GetRuleFirstStep();
    }

    protected override PractiseStep GetStep(uint ID)
    {
        return Singleton<ConfigManager>.Instance.GetConfig<PractiseStepConfig>().GetRuleStep(ID);
    }

    protected override void OnMatchSetted()
    {
        base.OnMatchSetted();

        match.mCurScene.mBasket.onGoal += OnGoal;

        // Config time and remaining clock are both set to 120 so the match starts at full time.
        match.m_config.MatchTime = 120;
        match.m_gameTime.remainingTime = 120;
        match.m_gameTime.m_count24Time = match.m_gameTime.MAX_COUNT24_TIME;
    }

    public override void OnCreateUIMatch()
    {
        base.OnCreateUIMatch();

        (matchView.m_uiMatch as UIMatch).enableBack = false;
    }

    public override bool EnableMatchUI()
    {
        return true;
    }

    public override bool EnablePractiseUI()
    {
        return false;
    }

    void OnGoal(UBasket basket, UBasketball ball)
    {
        // When EnableGoalState returns true, this returns before adding any score.
        if(EnableGoalState())
            return;

        // Any area other than OUTSIDE scores 2; a shot from OUTSIDE adds 3 to the shooter's side.
        int score = ball.m_shootArea != telnorix.proto.msg.core.Area.OUTSIDE ? 2 : 3;

        if (ball.m_actor.m_team.m_side == Team.Side.HOST)
        {
            match.m_homeScore += score;
        }
        else
        {
            match.m_awayScore += score;
        }
    }

    /// <summary>
    /// Invokes onOver if any, then yields Step_Complete(true).
    /// </summary>
    protected override IEnumerator Step_Over()
    {
        if (onOver != null)
            onOver();

        yield return Step_Complete(true);
    }
}
