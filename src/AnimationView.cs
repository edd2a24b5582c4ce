/*
 * Drives the Unity Animation component on the player's GameObject from AnimationManager requests.
 * The constructor reuses or adds that component and then builds upper-body mixing copies of clips
 * for several player states. The explicit IView methods turn the manager's play, cross-fade, stop,
 * speed and time calls into Animation calls, converting the manager's numbers to float. The view
 * registers itself with the manager as a high-priority listener. OnEnable and ForceSync read the
 * manager's curPlayInfo to bring the visible clip back in line with the manager.
 */
using Double;
using UnityEngine;

/// <summary>
/// 动画相关
/// </summary>
public class AnimationView: ViewBase, AnimationManager.IView
{
    private enum AnimBlendType
    {
        eFullBody = 0,
        eUppderBody,
        eAdditive,
    }

    private AnimationManager _animMgr;
    private PlayerView _playerView;

    // Animation
    private Animation _animation;

    public AnimationView(AnimationManager animMgr, PlayerView playerView)
        : base(ViewLayer.INFO)
    {

        _animMgr = animMgr;

        _playerView = playerView;
        // Reuses an existing Animation component, or adds one, so _animation is set before
        // InitAnimations copies clips from it.
        _animation = playerView.gameObject.GetComponent<Animation>();
        if (_animation == null)
        {
            _animation = playerView.gameObject.AddComponent<Animation>();
        }

        InitAnimations();
    }

    #region IAnimationView

    void AnimationManager.IView.CrossFade(string lastClip, string newClip, IM.Number length)
    {
        // The new clip's time is reset to 0 so it starts from its beginning even if it was already
        // playing when the fade begins.
        _animation.CrossFade(newClip, (float)length);
        _animation[newClip].time = 0;
    }

    void AnimationManager.IView.Play(string clip)
    {
        _animation.Play(clip);
    }

    void AnimationManager.IView.Stop()
    {
        if (_animation != null)
        {
            _animation.Stop();
        }
    }

    void AnimationManager.IView.SetSpeed(string clip, IM.Number speed)
    {
        _animation[clip].speed = (float)speed;
    }

    void AnimationManager.IView.SetTime(string clip, IM.Number time)
    {
        _animation[clip].time = (float)time;
    }

    #endregion

    #region implement ViewBase

    public override string name
    {
        get { return string.Format("AnimationView({0})", _playerView.player); }
    }

    #endregion

    public Animation animation
    {
        get { return _animation; }
    }

    private void _InitMixingAnimByPlayerState(PlayerState.State eState, Transform[] mixingBones)
    {
        // For each clip the state lists, a copy is made under the name plus MIXING_TAG. The copy
        // sits on layer 1 in Blend mode and is limited to the given bones, so it can play over
        // layer-0 clips on those bones only. A null list adds nothing.
        PlayerState iState = _playerView.player.m_StateMachine.GetState(eState);
        string[] mixAnimList = iState.GetMixingAnimationList();

        if (mixAnimList == null) return;

        for (int i = 0; i != mixAnimList.Length; ++i)
        {
            string strSrcClip = mixAnimList[i];
            string strDstClip = strSrcClip + CoreConst.MIXING_TAG;
            // The source clip must already be in _animation, because its state is read through the
            // indexer.
            _animation.AddClip(_animation[strSrcClip].clip, strDstClip);
            AnimationState iClipState = _animation[strDstClip];
            iClipState.layer = 1;
            iClipState.weight = 1.0f;
            iClipState.blendMode = AnimationBlendMode.Blend;
            for (int j = 0; j != mixingBones.Length; ++j)
            {
                iClipState.AddMixingTransform(mixingBones[j]);
            }
        }
    }

    public void InitAnimations()
    {
        // Bone filter.
        string strPath = "root/Bip001/Bip001 Pelvis/Bip001 Spine";
        Transform onlyUpperBody = _playerView.transform.FindChild(strPath);

        strPath = "root/ball";
        Transform ballTransform = _playerView.transform.FindChild(strPath);

        // Shoot mixes only the spine subtree. The other four states also mix the ball transform,
        // so the ball follows the upper-body clip.
        _InitMixingAnimByPlayerState(PlayerState.State.Shoot, new Transform[] { onlyUpperBody });
        _InitMixingAnimByPlayerState(PlayerState.State.SteadyShooting, new Transform[] { onlyUpperBody, ballTransform });
        _InitMixingAnimByPlayerState(PlayerState.State.Pass, new Transform[] { onlyUpperBody, ballTransform });
        _InitMixingAnimByPlayerState(PlayerState.State.Dribble, new Transform[] { onlyUpperBody, ballTransform });
        _InitMixingAnimByPlayerState(PlayerState.State.DribbleBack, new Transform[] { onlyUpperBody, ballTransform });
    }


    #region implement MonoBehaviour

    protected override void RegisterListeners()
    {
        _animMgr.AddListener(this, EventPriority.PRIORITY_HIGH);
    }

    protected override void UnregisterListeners()
    {
        _animMgr.RemoveListener(this);
    }

    protected override void OnEnable()
    {
        if (_animMgr.curPlayInfo != null)
        {
            // Restores the manager's current clip, using realTime and speed, so the view matches
            // the manager after it was disabled.
            string strClip = _animMgr.curPlayInfo.clipName;
            _animation.Play(strClip);
            _animation[strClip].time = (float)_animMgr.curPlayInfo.realTime;
            _animation[strClip].speed = (float)_animMgr.curPlayInfo.speed;
        }
    }

    /// <summary>
    /// 强制同步动画
    /// </summary>
    public void ForceSync()
    {
        // Unlike OnEnable, this does not check curPlayInfo for null, so it must be set before
        // calling. Sample applies the pose at once, without waiting for the next frame.
        _animation[_animMgr.curPlayInfo.clipName].time = (float)_animMgr.curPlayInfo.time;
        _animation.Sample();
    }

    #endregion
}
