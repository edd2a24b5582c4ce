/*
 * Shows the opportunity tip while the main role holds a special ball and hides it when that ball
 * is dropped. Other balls and other owners are ignored. Assist, screenshot and player tips are
 * turned off.
 */
using UnityEngine;

public class MatchView_MassBall : MatchView, Player.IListener
{
	public MatchView_MassBall(GameMatch match) : base(match)
	{
	}

	void Player.IListener.OnGrabBall(UBasketball ball, bool bCatch)
	{
		if (ball.m_owner != mainRole)
		{
			return;
		}

		if (ball.m_special)
		{
			tipView.ShowOpportunity();
		}
	}

	void Player.IListener.OnDropBall(UBasketball ball)
	{
		if (ball.m_owner != mainRole)
		{
			return;
		}

		if (ball.m_special)
		{
			tipView.HideOpportunity();
		}
	}

    public override bool EnableAssistTips()
    {
        return false;
    }

	public override bool EnableScreenShotAnim()
	{
		return false;
	}

	public override bool EnablePlayerTips()
	{
		return false;
	}
}
