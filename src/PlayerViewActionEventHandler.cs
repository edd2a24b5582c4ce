/*
 * Forwards player view action events (ball landing, leaving the ground, a block) to the match
 * sound player, each as a one-off sound.
 */
using UnityEngine;

public class PlayerViewActionEventHandler : MonoBehaviour
{
    public void OnBallGrounded()
    {
        Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.BallOnGround, false, false);
    }

    public void OnLeaveGround()
    {
        Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.LeaveGround, false, false);
    }

    public void OnBlock()
    {
        Singleton<MatchSoundPlayer>.Instance.PlaySound(MatchSoundEvent.Block, false, false);
    }
}
